using System;
using System.Diagnostics;
using System.Collections;
using Belvefen.Drawing;


namespace MitaTo.Designer.States
{
    /// <summary>
    /// Rubber-band selection. Extend keeps the earlier selection and adds what the lasso encloses;
    /// disjoint toggles enclosed elements against the earlier selection.
    /// </summary>
    public class LassoingState : ModificationState
    {
        private bool extend;
        private bool disjoint;

        private ElementCollection original;
        private EnclosedElementCollection result;

        // Hashtable of enclosed(hashed) items based on elements of enclosed...
        private Hashtable enclosed;

        // Constructor...
        public LassoingState()
            : base("Lassoing")
        {
            this.result = new EnclosedElementCollection();
            this.original = new ElementCollection();

            this.enclosed = new Hashtable();
        }

        // This is called at entry signaling initialization...
        protected override void Enter()
        {
            base.Enter();

            // Determine whether initial settings regarding... 
            // fine-tuned selection and un-enclosed additional selection...
            this.disjoint = this.Selector.DisjointSelection;
            // Disjoint wins over extend, so at most one of the two is set.
            this.extend = !disjoint && this.Selector.ExtendedSelection;

            // Remember current selection as original (maybe used for finetuning)...
            if (this.extend || this.disjoint)
            {
                // The original selection must be empty on entry, since Exit clears it each time.
                Check.OperationDebug(this.original.Count == 0);
                
                foreach (Element e in this.Selector.Elements)
                {
                    // The content itself is never kept in the original selection, so it cannot
                    // come back through extend or toggle.
                    if(e != this.Content)
                        this.original.Add(e);
                }
            }

            // Capture mouse to make sure all mouse events get to currrent state...
            this.Surface.CaptureMouse();
        }

        // Mouse move while left button down...
        public override void MouseMoveLeft(System.Drawing.Point point)
        {
            // Do null operation if lasso rect has not changed...
            if (this.Designer.SetLassoRectangle((Vector)this.Designer.MousePoint, (Vector)point) == false)
                return;

            // Determine device rectangle...
            FRectangle rect = this.Designer.LassoRectangle;

            // Process lasso if has width and height...
            if (rect.Width != 0 || rect.Height != 0)
            {
                // Shrink lasso for test to insure objects on lines are contained...
                rect.Location += new Vector(1, 1);
                // Shrinking by one pixel on each side takes 2 off the width, for example 100
                // becomes 98 with the origin moved by 1.
                rect.Width -= 2;
                rect.Height -= 2;

                // Do enclosement test...
                this.Designer.ActiveComposite.EnclosedTest(rect, ref this.result);

                // Clear last selection...
                this.FutureSelector.Clear();

                // Add additional stuff...
                if (this.extend || this.disjoint)
                {
                    // Hash set shouldn't have anything in it...
                    Check.OperationDebug(this.enclosed.Count == 0, "Enclosed hashtable not empty.");

                    // Add ALL previously selected objects...
                    if (this.extend)
                        this.FutureSelector.AddRange(this.original);

                    // Add new un-selected elements...
                    foreach (Element e in this.result)
                    {
                        // Hash test if disjoint...
                        if (this.disjoint)
                            this.enclosed.Add(e, e);

                        // Add now ?...
                        if(!this.Selector.IsSelected(e))
                            this.FutureSelector.Add(e);
                    }

                    // If disjooint, then ALL previously selected objects not in "enclosed"...
                    if(this.disjoint)
                    {
                        // Elements that are not toggled go in at the front, in their original
                        // order, ahead of the newly enclosed ones.
                        int i = 0;

                        // Iterate original collection adding non-enclosed items...
                        foreach (Element e in this.original)
                        {
                            if(!this.enclosed.ContainsKey(e))
                                this.FutureSelector.Insert(i++, e);
                        }

                        // Cleared every time, because the hash table must be empty at the next
                        // move and Hashtable.Add would throw on a duplicate key.
                        this.enclosed.Clear();
                    }

                }
                else
                {
                    // Add new itmes only...
                    this.FutureSelector.AddRange(this.result);
                }
            }

            // Refresh adorner...
            this.Adorner.Invalidate();
        }

        // Mouse move without left button down...
        public override void MouseMoveNone(System.Drawing.Point point)
        {
            // Abort (snuck out) if no notification of LostCaptureEvent...
            Abort();
        }

        /// <summary>
        /// Leaving the surface ends lassoing without changing the selection.
        /// </summary>
        public override void MouseLeave()
        {
            // Abort...
            this.Abort();
        }

        /// <summary>
        /// An empty future selection without extend falls back to the default selection, except
        /// for a disjoint click that drew no lasso, which leaves the selection as it is.
        /// </summary>
        public override void MouseUpLeft(System.Drawing.Point point)
        {
            // Selection specified ?...
            if(this.FutureSelector.Count > 0)
                this.Selector.Replace(this.FutureSelector.Objects);

            // Select default and exit state machine...
            else if(!this.extend && (!this.disjoint || this.Designer.LassoRectangle.Width != 0 || this.Designer.LassoRectangle.Height != 0))
                this.Selector.SelectDefault();

            // Every exit path, abort included, ends up in ObjectsSelected.
            Exit();
        }

        public override void Abort()
        {
            this.Exit();
        }

        private void Exit()
        {
            // Release the mouse...
            this.Surface.ReleaseMouseCapture();

            // Clear rectangle without invalidating all surface (overridden method)...
            this.Designer.ClearLassoRectangle();

            // Remove references to original...
            this.original.Clear();
            // The future selection is cleared so nothing from an aborted lasso remains.
            this.FutureSelector.Clear();

            this.result.Clear();

            // Refresh adorner...
            this.Adorner.Invalidate();

            // Change state...
            ChangeState("ObjectsSelected");
        }
    }
}
