/*
 * An undoable removal of a child element from a composite that remembers the child's position.
 * Applying removes the child and its names, and reversing reinserts it at the same index and
 * restores its names.
 */
using System;
using Belvefen.Drawing;

namespace MitaTo.Designer.Services.Changes
{
	/// <summary>
	/// Summary description for ElementRemoval.
	/// </summary>
	public class ElementRemoval : CompositeChildChange
	{
		private int previousIndex;

		public ElementRemoval(PictureDesigner designer, Composite composite, Element child) : base(designer, composite, child)
		{
			this.previousIndex = composite.Elements.IndexOf(child);
			Check.Argument(this.previousIndex != -1, "child", "Not found in Composite.Elements.");
		}

		protected override void ApplyCore()
		{
			this.CompositeTarget.Elements.Remove(this.Child);
			this.RemoveNames();
		}
		
		protected override void ReverseCore()
		{
			this.CompositeTarget.Elements.Insert(this.previousIndex, this.Child);
			this.AddNames();
		}
	}
}
