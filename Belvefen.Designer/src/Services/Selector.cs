using System;
using System.Collections;
using System.Windows.Forms;
using Belvefen.Drawing;

namespace Belvefen.Designer.Services {
    
    /// <summary>
    /// The <b>Selector</b> class is a service that maintains a collection
    /// of objects that are highlighted by the <see cref="PictureDesigner"/>.
    /// </summary>
    /// <remarks>
    /// An instance of this is constructed when the <see cref="PictureDesigner"/>
    /// is constructed. 
    /// </remarks>
    public class Selector : Belvefen.Designer.Services.SelectorBase {

        /// <summary>
        /// The <see cref="PictureDesigner"/> required a selection changed event.
        /// </summary>
        public event EventHandler SelectionChanged;
        
        /// <summary>
        /// Initializes a new instance of the <see cref='Selector'/>.
        /// Clients should not call this contructor unless building
        /// their own <see cref="PictureDesigner"/>.
        /// </summary>
        public Selector() {
        }

        /// <summary>
        /// The primary selected object or <b>null</b> when <see cref="Selector.Count"/> is 0.
        /// </summary>
        public object Primary {
            get {return primary;}
            set {
                Check.ArgumentNotNull(value, "value");
                if(value == primary) return;
                // The primary must always be a member of the selection.
                Check.Argument(IsSelected(value), "value", "Only a selected object can be made the primary selected object.");
                primary = value;
                OnSelectionChanged(EventArgs.Empty);
            }
        }
        
        /// <summary>
        /// The primary selected object as an <see cref="Element"/> or 
        /// <b>null</b> if the primary selected object is not an element, the
        /// there is no selection, or the picture itself is selected.
        /// </summary>
        public Element PrimaryChild {
            get {
                Element child = Primary as Element;
                // Returns null when the picture itself is primary, so it is never treated as a
                // child.
                if(Designer == null || child == Designer.Content) return null;
                return child;
            }
            set {
                Primary = value;
            }
        }

        /// <summary>
        /// The default selection for the <see cref="Selector"/> is the active picture.
        /// </summary>
        public virtual void SelectDefault() {
            Replace(Designer.Content);
        }
        
        /// <summary>
        /// Replaces the current selection with a single selected object.
        /// </summary>
        /// <param name="toSelect">The object to select.</param>
        public virtual void Replace(object toSelect) {
            if(toSelect == null) return;
            // A one-item selection that already holds this object raises no event.
            if(Count == 1 && IsSelected(toSelect)) return;

            ClearCore();
            AddCore(toSelect);
            
            // need to make sure there's a visible primary that changes
            
            primary = toSelect;
            OnSelectionChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Removes an object from the <see cref="Selector"/>.
        /// </summary>
        /// <param name="toRemove">The object to remove.</param>
        public virtual void Remove(object toRemove) {
            if(toRemove == null) return;

            RemoveCore(toRemove);

            // Make sure there is a primary.            
            if(toRemove == primary) PickDefaultPrimary();
            
            OnSelectionChanged(EventArgs.Empty);
        }
        
        /// <summary>
        /// Replaces the current selection with a set of selected objects.
        /// </summary>
        /// <param name="toSelect">The objects to select.</param>
        public virtual void Replace(ICollection toSelect) {
            if(toSelect == null) return;
            
            ClearCore();
            AddRangeCore(toSelect);
            
            // After a bulk replace the first object becomes primary, or null when the collection
            // is empty.
            PickDefaultPrimary();

            OnSelectionChanged(EventArgs.Empty);
        }
        
        /// <summary>
        /// Removes a set of objects from the <see cref="Selector"/>.
        /// </summary>
        /// <param name="toRemove">The objects to remove.</param>
        public virtual void Remove(ICollection toRemove) {
            if(toRemove == null) return;

            RemoveCore(toRemove);
            
            // Make sure there is a primary.            
            if(!IsSelected(primary)) PickDefaultPrimary();
            
            OnSelectionChanged(EventArgs.Empty);
        }
        
        private void PickDefaultPrimary() {
            if(Count > 0) {
                primary = Objects[0];
            }
            else {
                primary = null;
            }       
        }
        
        /// <summary>
        /// Responds to a mouse click in the <see cref="PictureDesigner.Surface"/> by
        /// by updating the <see cref="Selector"/>.
        /// </summary>
        /// <param name="clicked">The object clicked or <b>null</b> if no objects clicked.</param>
        public virtual void Click(object clicked) {
            if(clicked == null) return;
            
            // Either Shift or Control toggles or extends the selection.
            bool extend = (Control.ModifierKeys & (Keys.Shift|Keys.Control)) != 0;

            bool primaryChanged = false;

            if(IsSelected(clicked)) {
                if(extend) {
                    // Toggle the selection off.
                    Remove(clicked);
                }
                else {
                    // Make the clicked object the primary one.
                    if(primary != clicked) {
                        primary = clicked;
                        primaryChanged = true;
                    }
                }
            }
            else {
                if(extend) {
                    // Extend
                    AddCore(clicked);
                    primary = clicked;
                    primaryChanged = true;
                }
                else {
                    // Single selection.
                    Replace(clicked);
                }
            }
            
            if(primaryChanged) {
                OnSelectionChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Performs a select all without developer intervention.
        /// </summary>
        public virtual void ElementsSelectAll() {
            PictureDesigner designer = Designer;
            if(designer == null) return;
            
            Composite active = designer.ActiveComposite;
            if(active == null) return;
            
            Replace(active.Elements);
        }
        
        /// <summary>
        /// Triggers the <see cref="SelectionChanged"/> event.
        /// </summary>
        /// <param name="args">The args to pass through the event.</param>
        protected virtual void OnSelectionChanged(EventArgs args) {
            if(Designer != null) Designer.SelectionChanged();
            if(SelectionChanged != null) SelectionChanged(this, args);
        }
        
        private object primary;
    }
}
