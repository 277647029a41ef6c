using System.ComponentModel;
using Belvefen.Drawing;
using Belvefen.Drawing.Design;

namespace MitaTo.Designer
{
	/// <summary>
	/// Item that is displayed on the <see cref="MitaTo.Designer.Toolbox">Toolbox</see> palette.
	/// </summary>
	public class ToolboxItem : System.IDisposable
	{
		#region Construction

		public ToolboxItem (string displayName)
		{
			this.displayName = displayName;
		}

		public ToolboxItem () : this ("")
		{
		}

		public virtual void Dispose()
		{
			// Leaves the owning toolbox's item list before dropping the template.
			this.RemoveFromToolbox();
			this.template = null;
		}

		internal void DisposeFromToolbox()
		{
			// Toolbox is cleared first so Dispose does not call back into a toolbox that is
			// already removing this item.
			this.toolbox = null;
			this.Dispose();
		}

		#endregion

		#region Fields

		private Toolbox toolbox;
		[Browsable (false)]
		public Toolbox Toolbox
		{
			get { return this.toolbox; }
		}
		
		internal void AttachToolbox (Toolbox newToolbox)
		{
			// Attaching to the current toolbox is a no-op, so the item is not removed from its own
			// list.
			if (this.toolbox == newToolbox)
				return;

			this.RemoveFromToolbox ();

			// Don't tell Toolbox here because ToolboxItem.AttachToolbox(this) would only be called by Toolbox.ToolboxItems.Add which would already know about the change.
			this.toolbox = newToolbox;
		}

		private void RemoveFromToolbox ()
		{
			if (this.toolbox != null)
				this.toolbox.ToolboxItems.Remove (this);
		}
		
		internal void DetachToolbox ()
		{
			// Unlike RemoveFromToolbox this does not touch the toolbox's list; it only triggers a
			// repaint and forgets the owner.
			if (this.toolbox == null)
				return;

			// Parent is going to be removed (probably by being deleted)

			// This will cause the parent to repaint since this item is no longer part of the ToolboxItems collection
			this.toolbox.ItemsChanged ();
			this.toolbox = null;
		}

		private string displayName;
		[DefaultValue ("")]
		public string DisplayName
		{
			get { return this.displayName; }
			set
			{
				// Setting an equal value raises no Changed, so the toolbox does not repaint
				// needlessly.
				if (this.displayName == value)
					return;
				this.displayName = value;
				this.Changed ();
			}
		}
		
		private Element template;
		[TypeConverter (typeof(System.ComponentModel.ReferenceConverter))]
		[DesignerSerializationVisibility (DesignerSerializationVisibility.Hidden)]
		[DefaultValue (null)]
		public Element Template
		{
			get { return this.template; }
			set
			{
				if (this.Template == value)
					return;
				this.template = value;
				this.Changed ();
			}
		}
		
		private bool isPointer;
		[DefaultValue (false)]
		public bool IsPointer
		{
			get { return this.isPointer; }
			set
			{
				if (this.isPointer == value)
					return;
				this.isPointer = value;
				this.Changed ();
			}
		}

		/// <summary>
		/// True if this item is currently selected in the parent <see cref="Toolbox"/>.
		/// </summary>
		[Browsable (false)]
		public bool IsSelected
		{
			get
			{
				if (this.toolbox == null)
					return false;
				return this.toolbox.SelectedItem == this;
			}
		}

		// Notifies the parent Toolbox that this element has been changed
		// so that it can repaint itself and notify anyone interested of the change.
		protected virtual void Changed()
		{
			if (this.toolbox == null)
				return;
			this.toolbox.ItemsChanged();
		}

		#endregion
	}
}
