using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Globalization;
using System.Windows.Forms;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using MitaTo.Designer.Commands;
using Rectangle = Belvefen.Drawing.Rectangle;

namespace MitaTo.Designer
{
	//  A Toolbox is a collection of Elements which can be selected and used to create new Elements.
	[ProvideProperty ("IsPointer", typeof (Element))]
	[ProvideProperty ("DisplayName", typeof (Element))]
	public class Toolbox : Picture, IExtenderProvider
	{
		public class NonItemConverter : ReferenceConverter
		{
			public NonItemConverter ()
				: base (typeof (Element))
			{
			}

			protected NonItemConverter (Type type)
				: base (type)
			{
			}

			protected override bool IsValueAllowed (ITypeDescriptorContext context, object value)
			{
				if (context == null)
					return false;
				Toolbox toolbox = context.Instance as Toolbox; 
				Element element = value as Element;
				if (toolbox == null || value == toolbox || element == null || element.Parent != toolbox)
					return false;
				//  The value must not be one of the shown items.
				ToolboxItem toolboxItem = toolbox.ToolboxItems [element];
				if (toolboxItem != null)
					return false;
				return base.IsValueAllowed (context, value);
			}
		}

		public class NonItemRectangleConverter : NonItemConverter
		{
			public NonItemRectangleConverter ()
				: base (typeof (Rectangle))
			{
			}
		}

		public class HostConverter : ReferenceConverter
		{
			public HostConverter ()
				: base (typeof (Host))
			{
			}
		}

		public Toolbox ()
		{
			margin = 20;
			labelMargin = margin / 4;
			selectionIndex = -1;
			hotIndex = -1;
			items = new ToolboxItemCollection (this);
		}

		public override void Dispose ()
		{
			// CancelLayout unhooks DisplayUpdating, so a disposed Toolbox is no longer laid out on
			// the next redraw.
			base.Dispose ();
			CancelLayout ();
		}

		[TypeConverter (typeof (HostConverter))]
		[DefaultValue (null)]
		[Category ("Toolbox")]
		[Description ("The Host object which will receive commands from this Toolbox.")]
		public Host Host
		{
			set
			{
				// Detaching before attaching keeps a Host from staying connected to this Toolbox
				// after it has been replaced.
				if (host == value)
					return;
				if (host != null)
					host.DetachToolbox ();
				host = value;
				if (host != null)
					host.AttachToolbox (this);
			}
			get
			{
				return host;
			}
		}

		[Browsable (false)]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		public ToolboxItemCollection ToolboxItems
		{
			get
			{
				return items;
			}
		}

		internal void ItemsChanged ()
		{
			// The old template group is ungrouped so its Elements return to the Toolbox, and the
			// next layout can regroup them against the changed item list.
			if (itemTemplates != null)
			{
				itemTemplates.Ungroup ();
				itemTemplates = null;
			}
			MarkForLayout ();
		}

		[Browsable (false)]
		public ToolboxItem SelectedItem
		{
			get
			{
				// The index can be stale after the hit rectangles are rebuilt, so it is
				// range-checked rather than trusted.
				if (selectionIndex < 0 || hitRectangles == null || selectionIndex >= hitRectangles.Elements.Count)
					return null;
				return hitRectangles.Elements [selectionIndex].Tag as ToolboxItem;
			}
		}

		[Browsable (false)]
		public bool PointerIsSelected
		{
			get
			{
				ToolboxItem selectedItem = SelectedItem;
				return selectedItem != null && selectedItem.IsPointer;
			}
		}

		public bool SelectedItemIsLatched
		{
			get
			{
				return itemLatched;
			}
		}

		[TypeConverter (typeof (NonItemConverter))]
		[Category ("Toolbox")]
		[Description ("The Element to be used as the background.")]
		[DefaultValue (null)]
		public Element Background
		{
			set
			{
				if (background == value)
					return;
				// This runs before the field is assigned, so an Element with another parent throws
				// and leaves the property unchanged.
				AddCheckNonItem (value, "Background");
				background = value;
				OrderElements ();
			}
			get
			{
				return background;
			}
		}

		[TypeConverter (typeof (NonItemRectangleConverter))]
		[Category ("Toolbox")]
		[Description ("The Rectangle to be used as a template for labels.")]
		[DefaultValue (null)]
		public Rectangle LabelTemplate
		{
			set
			{
				if (labelTemplate == value)
					return;
				AddCheckNonItem (value, "LabelTemplate");
				labelTemplate = value;
				OrderElements ();
			}
			get
			{
				return labelTemplate;
			}
		}

		[TypeConverter (typeof (NonItemConverter))]
		[Category ("Toolbox")]
		[Description ("The Element indicating the item over which the mouse hovers.")]
		[DefaultValue (null)]
		public Element HotTrackIndicator
		{
			set
			{
				if (hotTrackIndicator == value)
					return;
				AddCheckNonItem (value, "HotTrackIndicator");
				hotTrackIndicator = value;
				OrderElements ();
			}
			get
			{
				return hotTrackIndicator;
			}
		}

		[TypeConverter (typeof (NonItemConverter))]
		[Category ("Toolbox")]
		[Description ("The Element indicating which item is selected.")]
		[DefaultValue (null)]
		public Element SelectionIndicator
		{
			set
			{
				if (selectionIndicator == value)
					return;
				AddCheckNonItem (value, "SelectionIndicator");
				selectionIndicator = value;
				OrderElements ();
			}
			get
			{
				return selectionIndicator;
			}
		}

		private void AddCheckNonItem (Element nonItem, string name)
		{
			if (nonItem != null)
			{
				if (nonItem.Parent == null)
					base.Elements.Add (nonItem);
				else if (nonItem.Parent != this)
				{
					string message = string.Format (CultureInfo.CurrentUICulture, "The {0} must be set to an Element whose immediate Parent is the Toolbox.", name);
					throw new ArgumentOutOfRangeException ("value", message);
				}
			}
			// An Element used as a decoration can no longer be a shown item, so any item built on
			// it is dropped.
			RemoveFromToolboxItems (nonItem);
		}

		private void RemoveFromToolboxItems (Element element)
		{
			if (element == null)
				return;
			ToolboxItem toolboxItem = ToolboxItems [element];
			if (toolboxItem != null)
				ToolboxItems.Remove (toolboxItem);
		}

		private void OrderElements ()
		{
			// The order depends on the background, so nothing is reordered until layout is
			// allowed.
			if (!AllowLayout)
				return;
			// Hit rectangles go to the tail so they lie on top and receive the mouse. The
			// MoveToHead calls run from front to back, so the background ends up first, underneath
			// everything else.
			if (hitRectangles != null)
				base.Elements.MoveToTail (hitRectangles);
			if (labels != null)
				base.Elements.MoveToHead (labels);
			if (itemTemplates != null)
				base.Elements.MoveToHead (itemTemplates);
			if (selectionIndicator != null)
				base.Elements.MoveToHead (selectionIndicator);
			if (hotTrackIndicator != null)
				base.Elements.MoveToHead (hotTrackIndicator);
			if (background != null)
				base.Elements.MoveToHead (background);
		}

		private void MarkForLayout ()
		{
			if (base.Elements.Count == 0)
				return;
			// The flag keeps the Updating handler from being subscribed more than once.
			if (needLayout)
				return;
			needLayout = true;
			//  Update just before the next redraw.
			Display.Updating += new EventHandler (DisplayUpdating);
		}

		private void DisplayUpdating (object sender, EventArgs e)
		{
			if (needLayout && AllowLayout)
			{
				// The layout is cancelled before it runs, so a layout that marks itself again is
				// deferred to the next redraw instead of looping.
				CancelLayout ();
				Layout ();
			}
		}

		private void CancelLayout ()
		{
			if (!needLayout)
				return;
			needLayout = false;
			Display.Updating -= new EventHandler (DisplayUpdating);
		}

		protected virtual void Layout ()
		{
			FitToBackground ();
			UpdateHotTrackIndicator ();
			UpdateSelectionIndicator ();
			OrderElements ();
		}

		private bool AllowLayout
		{
			get
			{
				//  Don't update if layout is suspended (because we're between BeginInit and EndInit).
				//  Don't update if there's no background Element.
				//  Don't update if we're the root in an element editor (since the background is the root).
				if (layoutSuspended || background == null)
					return false;
				ISite site = ((IComponent)this).Site;
				if (site != null)
				{
					IDesignerHost designerHost = site.GetService (typeof (IDesignerHost)) as IDesignerHost;
					if (designerHost != null && designerHost.RootComponent == this)
						return false;
				}
				return true;
			}
		}

		private float MinimumWidth
		{
			//  Three times the margin is the smallest width for the size of the background which will result in a nonzero array of items.
			get
			{
				return margin * 3;
			}
		}

		private void FitToBackground ()
		{
			// This is only reached through Layout, and AllowLayout guarantees a background there.
			FRectangle bounds = background.Bounds;
			if (labels != null)
				labels.Elements.DisposeAll ();
			float labelHeight = 0;
			float labelPadding = 0;
			if (labelTemplate == null)
			{
				// With no template supplied, an invisible zero-size Rectangle is made, so labels
				// take no height.
				labelTemplate = new Rectangle ();
				labelTemplate.DrawAction = ShapeDrawAction.Fill;
				labelTemplate.Fill = new SolidFill (Color.Transparent, 0);
				base.Elements.Add (labelTemplate);
			}
			labelTemplate.Visible = false;
			//  We use the height of the template as the maximum item height.
			labelHeight = labelTemplate.Height;
			TextAppearance textAppearance = labelTemplate.GetDisplayedTextAppearance (this);
			//  We assume that every item label has the same characteristics as our template.
			//  Therefore the padding is the same for each label.
			labelPadding = textAppearance.BottomPadding;
			float tileMargin = margin;
			float tileWidth = bounds.Width - 2 * margin;
			// With the background narrower than two margins no tiles fit, and the previous layout
			// is left in place.
			if (tileWidth < 0)
				return;
			float totalHeight = bounds.Height - 2 * margin;
			float requiredTotalHeight = labelHeight * ToolboxItems.Count - labelPadding;
			//  With no items only the old hit rectangles need clearing.
			if (ToolboxItems.Count == 0)
			{
				if (hitRectangles != null)
					hitRectangles.Elements.DisposeAll ();
				return;
			}
			// Each tile gets an equal share of the height left over after the labels. With a
			// background 200 high, margin 20, labels 20 high, padding 4 and 3 items: (160 - 56) /
			// 3 is about 34.7.
			float tileHeight = (totalHeight - requiredTotalHeight) / ToolboxItems.Count;
			//  The minimum height of a tile is the margin, but only if we have enough width.
			if (tileHeight < tileMargin)
				tileHeight = tileMargin;
			//  The maximum height of a tile should be square, unless we don't have enough width.
			else if (tileHeight > tileWidth)
				tileHeight = tileWidth;
			float tileTop = bounds.Top + margin;
			float itemX = bounds.Left + margin;
			float labelX = bounds.Left + labelMargin;
			float labelWidth = bounds.Width - 2 * labelMargin;
			if (itemTemplates == null)
				CreateItemTemplatesGroup ();
			if (labels == null)
			{
				labels = new Group ();
				labels.Name = "Labels";
				base.Elements.Add (labels);
			}
			//  We need a new set of label elements if we have a new set of item templates.
			labels.Elements.DisposeAll ();
			if (hitRectangles == null)
			{
				hitRectangles = new Group ();
				hitRectangles.Name = "HitRectangles";
				hitRectangles.Fill = new SolidFill (Color.Transparent, 0);
				hitRectangles.MouseDown += new ElementMouseEventHandler (HitRectanglesMouseDown);
				hitRectangles.DoubleClick += new InputEventHandler (HitRectanglesDoubleClick);
				base.Elements.Add (hitRectangles);
			}
			//  We need a new set of hit rectangle elements if we have a new set of item templates.
			hitRectangles.Elements.DisposeAll ();
			foreach (Element itemTemplate in itemTemplates.Elements)
			{
				ToolboxItem toolboxItem = ToolboxItems [itemTemplate];
				if (toolboxItem == null)
					continue;
				//  Each item is put on its own tile, above its label.
				float hitTop = tileTop;
				FRectangle newBounds = new FRectangle (itemX, tileTop, tileWidth, tileHeight);
				// The transformation is reset first, so repeated layouts scale from the
				// untransformed bounds instead of compounding.
				itemTemplate.ResetTransformation ();
				itemTemplate.TransformBy (new ScalingTranslation (itemTemplate.Bounds, newBounds, true));
				tileTop += tileHeight;
				//  At the moment labels are the only supported item decoration, so we can just use the label template for each item.
				Rectangle itemLabel = labelTemplate.Clone () as Rectangle;
				itemLabel.Visible = true;
				itemLabel.Text = toolboxItem.DisplayName;
				itemLabel.Bounds = new FRectangle (labelX, tileTop, labelWidth, labelHeight);
				labels.Elements.Add (itemLabel);
				// The next tile starts below this label, and the hit rectangle spans both the tile
				// and its label.
				tileTop = itemLabel.Bounds.Bottom;
				AddHitRectangle (toolboxItem, hitTop, tileTop);
			}
		}

		private void CreateItemTemplatesGroup ()
		{
			//  Ungroup the outgoing item templates group if there is one.
			if (itemTemplates != null)
				itemTemplates.Ungroup ();
			//  We'll include those Elements which are associated with an item in our template group.
			itemTemplates = new Group ();
			itemTemplates.Name = "ItemTemplates";
			base.Elements.Add (itemTemplates);
			//  We'll save off the elements we want to put into the new group
			//  because we need to remove them from our own Elements list first.
			ElementCollection toAdd = new ElementCollection ();
			// The Elements still in the Toolbox's own list are grouped here, so only those not yet
			// moved into a group are considered.
			foreach (Element element in base.Elements)
			{
				//  Non-items (template, and general decorations) are not added to itemTemplates.
				if (IsNonItem (element) || element == hitRectangles || element == labels || element == itemTemplates)
					continue;
				ToolboxItem toolboxItem = ToolboxItems [element];
				//  Any element which is not an item should not be included in the item templates group.
				//  We hide it here (not when added) because it may initially be part of the Elements collection
				//  for use as a template.
				if (toolboxItem == null)
				{
					// Elements that are not items are hidden rather than removed, so they stay
					// available as templates.
					element.Visible = false;
					continue;
				}
				toAdd.Add (element);
			}
			itemTemplates.Elements.AddRange (toAdd);
		}

		private void AddHitRectangle (ToolboxItem item, float top, float bottom)
		{
			Rectangle hitRectangle = new Rectangle (background.Location.X, top, background.Width, bottom - top);
			hitRectangle.Tag = item;
			hitRectangle.DrawAction = ShapeDrawAction.Fill;
			hitRectangle.MouseEnter += new InputEventHandler (HitRectangleMouseEnter);
			hitRectangle.MouseLeave += new InputEventHandler (HitRectangleMouseLeave);
			hitRectangles.Elements.Add (hitRectangle);
		}

		private void HitRectangleMouseEnter (object sender, InputEventArgs e)
		{
			Element hitRectangle = sender as Element;
			hotIndex = hitRectangles.Elements.IndexOf (hitRectangle);
			UpdateHotTrackIndicator ();
		}

		private void HitRectangleMouseLeave (object sender, InputEventArgs e)
		{
			hotIndex = -1;
			if (hotTrackIndicator != null)
				hotTrackIndicator.Visible = false;
		}

		private void HitRectanglesMouseDown (object sender, ElementMouseEventArgs e)
		{
			ProcessSelectionEvent (e, false);
		}

		private void HitRectanglesDoubleClick (object sender, InputEventArgs e)
		{
			// The pointer is selected before and after, so a double click always reports a change
			// of item and then returns to the pointer.
			SelectPointerItem ();
			ProcessSelectionEvent (e, true);
			SelectPointerItem ();
		}

		private void ProcessSelectionEvent (InputEventArgs e, bool doubleClick)
		{
			// The hit rectangles Group raises this event, so the first affected Element is taken
			// to be the rectangle under the mouse.
			Element hitRectangle = e.AffectedElements [0];
			int previousIndex = selectionIndex;
			selectionIndex = hitRectangles.Elements.IndexOf (hitRectangle);
			//  Don't invoke a command if the item hasn't changed.
			if (previousIndex == selectionIndex && !doubleClick)
				return;
			UpdateSelectionIndicator ();
			InvokeItemCommand (doubleClick);
		}

		public virtual void SelectPointerItem ()
		{
			itemLatched = false;
			if (hitRectangles == null)
				return;
			int index = 0;
			foreach (Element hitRectangle in hitRectangles.Elements)
			{
				ToolboxItem toolboxItem = hitRectangle.Tag as ToolboxItem;
				if (toolboxItem != null && toolboxItem.IsPointer)
				{
					//  Don't send a command if we're already there.
					if (selectionIndex == index)
						return;
					selectionIndex = index;
					UpdateSelectionIndicator ();
					InvokeItemCommand (false);
					break;
				}
				index++;
			}
		}

		private void InvokeItemCommand (bool doubleClick)
		{
			ToolboxItem selectedItem = SelectedItem;
			if (selectedItem == null || host == null)
				return;
			if (selectedItem.IsPointer)
			{
				itemLatched = false;
				// This needs a Host, and the Host must expose these command names.
				Command command = host.Commands ["ToolboxPointerSelected"];
				command.Invoke ();
			}
			else
			{
				string commandName;
				if (doubleClick)
					commandName = "ToolboxItemDoubleClicked";
				else
				{
					commandName = "ToolboxItemSelected";
					//  A double click keeps the item from being latched.
					itemLatched = (System.Windows.Forms.Control.ModifierKeys & Keys.Shift) != 0;
				}
				Command command = host.Commands [commandName];
				command.Invoke (selectedItem.Template);
			}
		}

		private void UpdateSelectionIndicator ()
		{
			if (selectionIndicator == null)
				return;
			UpdateIndicator (selectionIndex, selectionIndicator);
		}

		private void UpdateHotTrackIndicator ()
		{
			if (hotTrackIndicator == null)
				return;
			UpdateIndicator (hotIndex, hotTrackIndicator);
		}

		private void UpdateIndicator (int index, Element indicator)
		{
			indicator.Visible = false;
			if (index < 0 || hitRectangles == null || index >= hitRectangles.Elements.Count)
				return;
			Element hitRectangle = hitRectangles.Elements [index];
			if (hitRectangle == null)
				return;
			indicator.Visible = true;
			// The indicator is inset a quarter margin on each side and raised half a margin. With
			// margin 20 it sits 5 in from each side, is 10 narrower and starts 10 higher.
			float x = hitRectangle.Location.X + margin / 4;
			float width = hitRectangle.Width - margin / 2;
			float y = hitRectangle.Location.Y - margin / 2;
			float height = hitRectangle.Height;
			indicator.Bounds = new FRectangle (x, y, width, height);
		}

		protected override FRectangle GetBoundsCore ()
		{
			//  If we haven't created the background, use the default.
			if (background == null)
				return base.GetBoundsCore ();
			return background.Bounds;
		}

		protected override bool SetBoundsCore (FRectangle newBounds, BoundsChanges changes)
		{
			//  If we haven't created the background, use the default.
			if (background == null)
				return base.SetBoundsCore (newBounds, changes);
			// Returning false when the bounds are unchanged avoids marking an unneeded layout.
			if (background.Bounds == newBounds)
				return false;
			//  Enforce a minimum size.
			float minWidth = margin * 3;
			if (newBounds.Width < minWidth)
				newBounds.Width = minWidth;
			if (newBounds.Height < minWidth)
				newBounds.Height = minWidth;
			background.Bounds = newBounds;
			MarkForLayout ();
			return true;
		}

		public override void BeginInit ()
		{
			layoutSuspended = true;
			base.BeginInit ();
		}

		public override void EndInit ()
		{
			base.EndInit ();
			// Layout is allowed again before Bounds is set, so sizing to the Control can schedule
			// a layout.
			layoutSuspended = false;
			if (Control != null)
				Bounds = new FRectangle (0, 0, Control.Width, Control.Height);
		}

		bool IExtenderProvider.CanExtend (object extendee)
		{
			Element element = extendee as Element;
			if (element == null)
				return false;
			// Decorations and Elements outside the Toolbox get no IsPointer or DisplayName
			// properties.
			return element.Parent == this && !IsNonItem (element);
		}

		[DefaultValue ("")]
		[Category ("Toolbox")]
		[Description ("The label provided for this template Element.")]
		public string GetDisplayName (Element element)
		{
			if (IsNonItem (element))
				return "";
			ToolboxItem toolboxItem = ToolboxItems [element];
			if (toolboxItem == null)
				return "";
			return toolboxItem.DisplayName;
		}

		public void SetDisplayName (Element element, string displayName)
		{
			// The item is looked up before the decoration check, so an item wrongly attached to a
			// decoration can be removed.
			ToolboxItem toolboxItem = ToolboxItems [element];
			if (IsNonItem (element))
			{
				if (toolboxItem != null)
					ToolboxItems.Remove (toolboxItem);
				return;
			}
			//  If the given Element is not already an ToolboxItem
			//  and the new text is empty, do nothing.
			if (toolboxItem == null)
			{
				// An empty name never creates an item. An existing item keeps its entry and is
				// just given the empty name.
				if (displayName == null || displayName == "")
					return;
				toolboxItem = new ToolboxItem (displayName);
				ToolboxItems.Add (toolboxItem);
			}
			toolboxItem.Template = element;
			toolboxItem.DisplayName = displayName;
		}

		[Description ("Specifies if this Element will be used as the default selection, and will exit any object creation state when selected.")]
		[Category ("Toolbox")]
		[DefaultValue (false)]
		public bool GetIsPointer (Element element)
		{
			if (IsNonItem (element))
				return false;
			ToolboxItem toolboxItem = ToolboxItems [element];
			if (toolboxItem == null)
				return false;
			return toolboxItem.IsPointer;
		}

		public void SetIsPointer (Element element, bool isPointer)
		{
			ToolboxItem toolboxItem = ToolboxItems [element];
			if (IsNonItem (element))
			{
				if (toolboxItem != null)
					ToolboxItems.Remove (toolboxItem);
				return;
			}
			if (toolboxItem == null)
			{
				//  Unsetting IsPointer on an Element which is not an item does nothing.
				if (!isPointer)
					return;
				toolboxItem = new ToolboxItem ();
				ToolboxItems.Add (toolboxItem);
			}
			toolboxItem.Template = element;
			toolboxItem.IsPointer = isPointer;
		}

		private bool IsNonItem (Element element)
		{
			if (element == background || element == labelTemplate || element == selectionIndicator || element == hotTrackIndicator)
				return true;
			return false;
		}

		private ToolboxItemCollection items;

		private Element background;
		private Rectangle labelTemplate;
		private Element hotTrackIndicator;
		private Element selectionIndicator;

		//  The Group of item labels.
		private Group labels;
		//  The Group of hit rectangles used to detect mouse events.
		private Group hitRectangles;
		//  The group of templates which will be instanced when an Element is requested.
		private Group itemTemplates;

		//  The margin is the size on all sides of the background not used by anything else.
		//  The minimum height and width is three times the margin.
		//  Each item tile will try to be square, given that size.
		private float margin;
		private float labelMargin;

		private int selectionIndex;
		private int hotIndex;

		private bool needLayout;
		private bool layoutSuspended;

		private Host host;

		private bool itemLatched;
	}
}
