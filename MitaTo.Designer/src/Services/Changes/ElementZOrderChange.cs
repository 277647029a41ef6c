/*
 * Records an undoable move of one element to a new position among its parent's elements. It keeps
 * the old position so that reversing the change puts the element back.
 */
using System;
using Belvefen.Drawing;

namespace MitaTo.Designer.Services.Changes
{
	/// <summary>
	/// Changes the z-indexing of an element within its parent collection.
	/// </summary>
	public class ElementZOrderChange : CompositeChildChange
	{
		#region Fields

		private readonly int previousIndex;
		private readonly int index;
		
		#endregion
		
		#region Construction

		public ElementZOrderChange(PictureDesigner designer, Element child, int newIndex) : base (designer, child.Parent, child)
		{
			ChildCollection collection = child.Parent.Elements;
			// The old index is captured when the change is built. Build it just before applying,
			// after any earlier moves of siblings.
			this.previousIndex = collection.IndexOf (child);
			// newIndex must lie within 0..Count-1, for example 0 to 4 for five siblings.
			Check.Argument (newIndex >= 0 && newIndex < collection.Count, "newIndex");
			this.index = newIndex;
		}

		protected override string Description { get { return base.Description + " Index=" + this.index + " PreviousIndex=" + this.previousIndex; } }

		#endregion
		
		#region Members

		protected override void ApplyCore()
		{
			this.CompositeTarget.Elements.MoveToIndex (this.Child, this.index);
		}
		
		protected override void ReverseCore()
		{
			this.CompositeTarget.Elements.MoveToIndex (this.Child, this.previousIndex);
		}

		#endregion
	}
}
