using System;
using System.Collections;
using System.Windows.Forms;
using Belvefen.Drawing;

namespace MitaTo.Designer.Services
{
	//  Clients which want to manage selections should use this service.
	//  See <see cref="Objects"/> for the raw list of objects which are selected.
	//  See <see cref="Elements"/> for the filtered list of Elements in the selection.
	//  See <see cref="OrderedElements"/> for an ordered list of selected Elements. This is considerably more expensive than the regular Elements list.
	public class Selector : SelectorBase
	{
		public event EventHandler SelectionChanged;

		public Selector ()
		{
		}

		//  The primary object is the last object to change, or the one which is the center of editing,
		//  such as the active composite.
		//  It may or may not be an Element.
		public object Primary
		{
			get
			{
				return primary;
			}
			set
			{
				Check.ArgumentNotNull (value, "value");
				if (value == primary)
					return;
				// Primary must always be a member of the selection, or null.
				Check.Argument (IsSelected (value), "value", "Only a selected object can be made the primary selected object.");
				primary = value;
				OnSelectionChanged (EventArgs.Empty);
			}
		}

		//  PrimaryChild return the primary object if and only if it is a Composite's child.
		//  This is used to signal the change of the active composite.
		//  The composite's parent will become selected, but the primary selection will be the selected composite itself.
		public Element PrimaryChild
		{
			get
			{
				Element child = Primary as Element;
				if (Designer == null || child == Designer.Content)
					return null;
				return child;
			}
			set
			{
				Primary = value;
			}
		}

		//  SelectDefault replaces the current selection with the content element, which is the default selection.
		public virtual void SelectDefault ()
		{
			// While the Magnifying state is current, every selection change is ignored.
			if (Designer.CurrentState.Name == "Magnifying") return;
			Replace (Designer.Content);
		}

		//  Replace replaces whatever selection already exists with the given object (or objects).
		public virtual void Replace (object toSelect)
		{
			if (Designer.CurrentState.Name == "Magnifying") return;
			if (toSelect == null)
				return;
			//  Not a change if we're only selecting the only selected object.
			if (Count == 1 && IsSelected (toSelect))
				return;
			ClearCore ();
			AddCore (toSelect);
			primary = toSelect;
			OnSelectionChanged (EventArgs.Empty);
		}

		//  Remove removes the given object from the selection.
		public virtual void Remove (object toRemove)
		{
			if (Designer.CurrentState.Name == "Magnifying") return;
			if (toRemove == null)
				return;
			RemoveCore (toRemove);
			if (toRemove == primary)
				PickDefaultPrimary ();
			OnSelectionChanged (EventArgs.Empty);
		}

		//  Replace replaces whatever selection already exists with the given objects.
		public virtual void Replace (ICollection toSelect)
		{
			if (Designer.CurrentState.Name == "Magnifying") return;
			if (toSelect == null)
				return;
			ClearCore ();
			AddRangeCore (toSelect);
			PickDefaultPrimary ();
			OnSelectionChanged (EventArgs.Empty);
		}
		//  Remove removes the given objects from the selection.
		public virtual void Remove (ICollection toRemove)
		{
			if (Designer.CurrentState.Name == "Magnifying") return;
			if (toRemove == null)
				return;
			RemoveCore (toRemove);
			// IsSelected is also checked when primary is null; if nothing remains,
			// PickDefaultPrimary sets it to null.
			if (!IsSelected (primary))
				PickDefaultPrimary ();
			OnSelectionChanged (EventArgs.Empty);
		}

		private void PickDefaultPrimary ()
		{
			if (Designer.CurrentState.Name == "Magnifying") return;
			// The first object in insertion order becomes primary, because the selection is kept
			// unordered.
			if (Count > 0)
				primary = Objects [0];
			else
				primary = null;
		}

		//  Click is the basic selection routine called when the user clicks on something.
		//  The something may or may not be an Element.
		public virtual void Click (object clicked)
		{
			if (Designer.CurrentState.Name == "Magnifying") return;
			if (clicked == null)
				return;
			//  Just identify if we're selecting.
			bool changing = (System.Windows.Forms.Control.ModifierKeys & (Keys.Shift | Keys.Control)) != 0;
			bool primaryChange = false;
			if (IsSelected (clicked))
			{
				if (changing)
					Remove (clicked);
				//  We don't want primary to change if we're already selected.
				//  Otherwise, just pick the already selected object.
				else if (primary != clicked)
				{
					primary = clicked;
					primaryChange = true;
				}
			}
			else
			{
				if (changing)
				{
					AddCore (clicked);
					primary = clicked;
					primaryChange = true;
				}
				else
					Replace (clicked);
			}
			if (primaryChange)
				OnSelectionChanged (EventArgs.Empty);
		}

		//  SelectAll selects all the objects on the active composite.
		public virtual void ElementsSelectAll ()
		{
			if (Designer != null && Designer.CurrentState.Name == "Magnifying") return;
			PictureDesigner designer = Designer;
			if (designer == null)
				return;
			Composite composite = designer.ActiveComposite;
			if (composite == null)
				return;
			// The cast picks the collection overload, so the children become the selection rather
			// than the collection itself.
			Replace ((ICollection)composite.Elements);
		}

		protected virtual void OnSelectionChanged (EventArgs args)
		{
			if (Designer != null && Designer.CurrentState.Name == "Magnifying") return;
			// Designer is read on the line above only when it is not null, so a null Designer
			// still reaches the event below.
			if (Designer != null)
				Designer.SelectionChanged ();
			if (SelectionChanged != null)
				SelectionChanged (this, args);
		}

		private object primary;
	}
}
