/*
 * Adds an element to a composite, either appending it or inserting it at a given index. Reverse
 * removes the element again, then either returns it to its earlier parent and position or removes
 * its names. The earlier parent is kept only when it is the designer's Content or a composite
 * whose PictureParent is Content. Any other parent is dropped, so the child is treated as new.
 */
#region Using Directives

using System;

using Belvefen.Drawing;


#endregion

namespace MitaTo.Designer.Services.Changes
{
    public class ElementAddition : CompositeChildChange
    {
        private Composite previousParent = null;
        private readonly int index;
        private readonly int previousIndex;

        public ElementAddition(PictureDesigner designer, Composite composite, Element child)
            : this(designer, composite, child, -1)
        {
        }
        public ElementAddition(PictureDesigner designer, Composite composite, Element child, int index)
            : base(designer, composite, child)
        {
            previousParent = child.Parent;

            if (previousParent != null && previousParent != this.Designer.Content && ((Element)previousParent).PictureParent != this.Designer.Content)
                previousParent = null;
            if (previousParent == null)
                previousIndex = -1;
            else
                previousIndex = previousParent.Elements.IndexOf(child);

            this.index = index;
            // An index equal to Count is accepted and inserts at the end, while -1 selects Add
            // instead of Insert.
            if (index != -1)
                Check.Argument(index <= composite.Elements.Count, "index");
        }

        protected override string Description
        {
            get
            {
                if (index == -1)
                    return base.Description;
                else
                    return base.Description + " Index=" + index;
            }
        }

        protected override void ApplyCore()
        {
            if (previousParent != null)
            {
                // Confirms the child has not been moved since construction, so the recorded
                // previousIndex still fits.
                Check.Operation(Child.Parent == previousParent, "Child.Parent does not match previous Parent value.");
            }

            if (index == -1)
                CompositeTarget.Elements.Add(Child);
            else
                CompositeTarget.Elements.Insert(index, Child);

            AddNames();
        }

        protected override void ReverseCore()
        {
            CompositeTarget.Elements.Remove(Child);

            // A child with no kept parent is removed together with its names, while any other
            // child returns to its earlier parent at the recorded index.
            if (previousParent == null)
                RemoveNames();
            else
                previousParent.Elements.Insert(previousIndex, Child);
        }

    }
}
