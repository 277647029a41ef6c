using MitaTo.Designer;
using Belvefen.Drawing;

namespace MitaTo.Designer.Services.Changes
{
	/// <summary>
	/// A base class for changes that add or remove a child to a <see cref="Composite"/>.
	/// </summary>
	public abstract class CompositeChildChange : ElementChange
	{
		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="CompositeChildChange"/> class.
		/// </summary>
		/// <param name="designer">The Designer used to undo/redo this change.
		/// </param>
		/// <param name="composite">The Composite being changed.</param>
		/// <param name="child">The child being added or removed.</param>
		public CompositeChildChange(PictureDesigner designer,
			Composite composite, Element child) : base(designer, composite)
		{
			Check.ArgumentNotNull(child, "child");
			var content = Designer.Content;
			// The composite must be the designer's Content or a picture directly inside it,
			// otherwise the constructor throws. The child must be non-null.
			Check.Argument(composite == content ||
				composite.PictureParent == content,
				"composite", "The composite or composite.PictureParent " +
				"must be the Designer.Content.");
			this.child = child;
		}

		#endregion

		#region Members

		/// <summary>
		/// The child being added or removed.
		/// </summary>
		public Element Child
		{
			get { return child; }
		}

		/// <summary>
		/// The <see cref="Composite"/> being changed.
		/// </summary>
		protected Composite CompositeTarget
		{
			get { return Target as Composite; }
		}

		readonly Element child;

		protected override string Description
		{
			// child is never null here, because the constructor rejects a null child.
			get { return base.Description + " Child=" + child.Name; }
		}

		protected void AddNames()
		{
			// The child's names are registered with the designer's name provider. RemoveNames
			// unregisters them.
			Designer.NameProvider.AddNames(child);
		}

		protected void RemoveNames()
		{
			Designer.NameProvider.RemoveNames(child);
		}

		#endregion
	}
}
