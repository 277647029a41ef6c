using System;
using System.Drawing;
using System.Collections;
using Belvefen.Designer.Services;
using Belvefen.Drawing;

namespace Belvefen.Designer.States {
    
    /// <summary>
    /// Rubber-band selection state. It holds the mouse capture from Enter until Exit.
    /// </summary>
    public class LassoingState : ModificationState {
        private bool extend;
        private bool disjoint;
        private ElementCollection original;
        private EnclosedElementCollection result;
        private Hashtable enclosed;
        
        public LassoingState() : base("Lassoing") {
            this.result = new EnclosedElementCollection();
            this.original = new ElementCollection();
            this.enclosed = new Hashtable();
        }

        protected override void Enter() {
            base.Enter();
            disjoint = Selector.DisjointSelection;
            // Disjoint is tested first, so when both modifiers are set the disjoint mode applies
            // and extend is off.
            extend = !disjoint && Selector.ExtendedSelection; // extend takes precedence
            if(extend || disjoint) {
                // original must be empty here. Exit clears it on every path out of this state.
                Check.OperationDebug(original.Count == 0); // left over collection members
                foreach(Element obj in Selector.Elements) {
                    // The picture itself is left out of the kept selection, so lassoing never
                    // keeps Content selected.
                    if(obj != Content) {
                        original.Add(obj);
                    }
                }
            }
            Surface.CaptureMouse();
        }
        
        #region MouseHandling
        
        public override void MouseMoveLeft(Point point) {
            // compute the lasso rectangle, if the there was an act
            // to change it, ie the mouse moved from an empty spot
            // since the click.  Otherwise there will be an empty
            // rectangle to worry about and more work for next thing.
            bool newRect = Designer.SetLassoRectangle(
                (Vector) Designer.MousePoint,
                (Vector) point
                );
                
            // The rectangle did not change, so the previous preview still holds.
            if(!newRect) return;
        
            // find the enclosed rectangles
            FRectangle newBounds = Designer.LassoRectangle;
            if(newBounds.Width != 0 || newBounds.Height != 0) {
                // Inflate a little to get enclosing rather than intersecting.
                newBounds.Location += new Vector(1,1);
                newBounds.Width -= 2;
                newBounds.Height -= 2;
                
                // This could be intersecting, but it's our best availible.
                
                Designer.ActiveComposite.EnclosedTest(newBounds, ref result);
                
                // The preview is rebuilt from scratch on every move, not updated incrementally.
                FutureSelector.Clear();
                if(extend || disjoint) {
                    Check.OperationDebug(enclosed.Count == 0, "Enclosed hashtable not empty.");
                    
                    if(extend) {
                        FutureSelector.AddRange(original);
                    }

                    foreach(Element obj in result) {
                        if(disjoint) {
                            // Need a little hash lookup for efficiency.
                            enclosed.Add(obj, obj);
                        }
                        // This is tested against the current selection, so originals already added
                        // by extend are not added twice.
                        if(!Selector.IsSelected(obj)) {
                            // Don't add a second copy, since the future
                            // selector is a list.
                            FutureSelector.Add(obj);
                        }
                    }
                    if(disjoint) {
                        int i = 0;
                        foreach(Element obj in original) {
                            // Add back in elements that were original but not being enclosed.
                            if(!enclosed.ContainsKey(obj)) {
                                // The originals that are not enclosed go in front in their
                                // original order. In disjoint mode enclosed elements are toggled:
                                // an enclosed element is kept only when it was not already
                                // selected.
                                FutureSelector.Insert(i++, obj);
                            }
                        }
                        // Cleared at once because the debug check above requires an empty table on
                        // each move.
                        enclosed.Clear();                            
                    } 
                }
                else{
                    FutureSelector.AddRange(result);
                }
            }
            
            Adorner.Invalidate();
        }
        
        public override void MouseMoveNone(Point point) {
            Abort();
        }
        
        public override void MouseLeave() {
            Abort();
        }
        
        public override void MouseUpLeft(Point point) {
            if(FutureSelector.Count > 0) {
                Selector.Replace(FutureSelector.Objects);
            }
            else if(!extend && (!disjoint || Designer.LassoRectangle.Width != 0 || Designer.LassoRectangle.Height != 0)) {
                Selector.SelectDefault();
            }
            Exit();
        }
        
        #endregion

        public override void Abort() {
            Exit();
        }

        private void Exit() {
            Surface.ReleaseMouseCapture();
            Designer.ClearLassoRectangle();
            original.Clear();
            FutureSelector.Clear();
            result.Clear();
            Adorner.Invalidate();
            ChangeState("ObjectsSelected");
        }
    }
}
