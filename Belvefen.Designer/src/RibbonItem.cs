using System;
using System.ComponentModel;
using Belvefen;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Belvefen.Designer
{
	/// <summary>
	/// Stores a single item in a Ribbon.
	/// </summary>
	public class RibbonItem: IDisposable
	{
		//* RibbonItem Constructor(string)
		//* RibbonItem Constructor
		/// <overloads>
		/// Initializes a RibbonItem.
		/// </overloads>
		/// <summary>
		/// Creates a new RibbonItem with the given name.
		/// </summary>
		public RibbonItem (string displayName)
		{
			// A null name is accepted here; only the property setter compares values before
			// raising Changed.
			this.displayName = displayName;
		}

		//* RibbonItem Constructor()
		//* RibbonItem Constructor
		/// <summary>
		/// Creates a new RibbonItem with all default settings.
		/// </summary>
		public RibbonItem (): this ("")
		{
		}


		#region Release Resources

		//* Dispose
		//* Dispose
		/// <summary>
		/// Releases resources held by this object.
		/// </summary>
		public virtual void Dispose ()
		{
			// Only the template reference is dropped; the name and flags keep their values after
			// disposal.
			template = null;
		}

		//* DisposeFromToolbox
		//* DisposeFromToolbox
		/// <summary>
		/// Disposes from the IDisposeable interface in an Ribbon collection,
		/// when this RibbonItem is only referenced by the Ribbon.
		/// </summary>
		internal void DisposeFromToolbox ()
		{
			// Release any other references.
			Dispose();
		}

		#endregion // Release Resources


		// Properties

		//* Prop: DisplayName
		//* Prop: DisplayName
		/// <summary>
		/// The label shown when the item is displayed.
		/// </summary>
		[DefaultValue ("")]
		public string DisplayName
		{
			get {
				return displayName;
			}
			set {
				// Setting an equal value returns early, so Changed runs only on a real change.
				if (displayName == value)
					return;
				displayName = value;
				Changed ();
			}
		}

		//* Prop: Template
		//* Prop: Template
		/// <summary>
		/// A hidden Element used to produce a copy of an ribbon item.
		/// </summary>
		[DefaultValue ((string) null)]
		public Element Template
		{
			get {
				return template;
			}
			set {
				// Reference comparison: assigning the same Element again does not call Changed.
				if (Template == value)
					return;
				template = value;
				Changed ();
			}
		}

		//* Prop: IsPointer
		//* Prop: IsPointer
		/// <summary>
		/// When true, the item is used to implement the pointer, and should not
		/// create any new objects.
		/// </summary>
		[DefaultValue (false)]
		public bool IsPointer
		{
			get {
				return isPointer;
			}
			set {
				if (isPointer == value)
					return;
				isPointer = value;
				Changed ();
			}
		}

		//* Prop: IsSelected
		//* Prop: IsSelected
		/// <summary>
		/// When true, the item is the currently active one in the picture.
		/// </summary>
		[Browsable (false)]
		public bool IsSelected
		{
			get {
				return isSelected;
			}
			set {
				if (isSelected == value)
					return;
				isSelected = value;
				Changed ();
			}
		}

		//* Changed
		//* Changed
		/// <summary>
		/// Called whenever any property of the item changes.
		/// </summary>
		protected virtual void Changed ()
		{
		}

		/// <summary>
		/// Unlike ToolboxItem, selection is stored on the item itself and not derived from a
		/// toolbox.
		/// </summary>
		private string displayName;
		private Element template;
		private bool isPointer;
		private bool isSelected;
	}
}
