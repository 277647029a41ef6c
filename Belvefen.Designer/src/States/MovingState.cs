using System;
using System.Collections;
using System.Windows.Forms;
using Belvefen.Drawing;
using Belvefen.Designer.Services;

namespace Belvefen.Designer.States {
    
    /// <summary>
    /// Drag state for moving or copying the selection. Enter runs the whole OLE drag modally and
    /// changes state to "ObjectsSelected" when DoDragDrop returns.
    /// </summary>
    public class MovingState : ModificationState 
    {
        /// <summary>
        /// One location per selected element, in selection order. Move, undo and drop all index
        /// this list in the same order as they walk the elements.
        /// </summary>
        private PointCollection originalLocations;
        /// <summary>
        /// Holds clip rectangles only for Picture elements whose clip rectangle is set, so its
        /// indices follow a separate counter from originalLocations.
        /// </summary>
        private FRectangleCollection originalClipRectangles;
        private Vector originalReferencePoint;
        private bool duplicate;
        private Vector start;
        private Vector lastDelta;
        private Timer scrollTimer;
        private bool dragging;
        private DragDropEffects lastEffect;
        private bool inHot;
        private DateTime lastTime;
        private Vector lastMouse;
        
        /// <summary>
        /// Shared static scratch list used during the drop. It is cleared in a finally block so no
        /// elements stay referenced after a drop.
        /// </summary>
        private static readonly ElementCollection temp = new ElementCollection();

        public MovingState() : base("Moving") {
            this.originalLocations = new PointCollection();
            this.originalClipRectangles = new FRectangleCollection();
            this.scrollTimer = new Timer();
            // Ticks every 100 ms. The edge-scroll speed test in ScrollTimerTick also waits at
            // least 0.1 s between samples.
            scrollTimer.Interval = 100;
            scrollTimer.Tick += new EventHandler(ScrollTimerTick);
        }

        //
        // We don't store a direct (and therefore persistent) reference to the
        // duplicates because they are cleared and then re-added during a drag.
        //
        
        private ElementCollection Duplicates {
            get {return Surface.Duplicates;}
        }

        protected override void Enter() {
            base.Enter();
            
            // The drag delta is measured from the reference bounds location, so snapping applies
            // to the selection's corner and not to the pointer.
            start = Designer.ReferenceBounds.Location;
            lastDelta = Vector.Empty;
            
            originalLocations.Clear();
            originalClipRectangles.Clear();
            
            // Duplicate cleanup.  It should probably be at exit time.
            Designer.DuplicateLocations.Clear();
            Designer.DuplicateClipRectangles.Clear();
            
            // Save original locations/clip rectangles

            foreach(Element element in Selector.Elements) {
                originalLocations.Add(element.Location);
                Picture picture = element as Picture;
                if(picture != null && picture.ClipRectangleIsSet) {
                    // Added only when ClipRectangleIsSet. Every reader must apply the same test to
                    // stay aligned with this list.
                    originalClipRectangles.Add(picture.ClipRectangle);
                }
            }
            originalReferencePoint = Designer.ReferencePoint;
            
            duplicate = false;

            // Begin OLE drag, starts PAD.DragOver events.
            
            dragging = true;
            // DoDragDrop blocks until the drop or cancel. The DragOver, DragEffectChanged and drop
            // handlers all run inside this call.
            DragDropEffects effect;
            try {
                effect = Surface.Control.DoDragDrop(
                    Converter.CreateDragDropData(),
                    DragDropEffects.Copy|DragDropEffects.Move
                    );
            }
            finally {
                // Cleared in finally so ScrollTimerTick stops panning even if the drag throws.
                dragging = false;
            }
            
            scrollTimer.Enabled = false;
            inHot = false;

            // A Move effect returned here means the data was dropped somewhere that took it as a
            // move. The originals are then deleted as a recorded edit. ClientDragDrop sets its own
            // effect to None, so a drop on this surface never gets here.
            if(effect == DragDropEffects.Move) {
                Recorder.ElementsRemoveSelected(Strings.Editing.Delete);
            }
            // The duplicates picture is emptied on every exit. A committed drop has already moved
            // its elements into the content.
            Surface.DuplicatesPicture.Elements.DisposeAll();
            ChangeState("ObjectsSelected");
        }
        
        #region DragDrop event handling methods

        // Client Side Drag Drop Events
        
        public override void DragLeave() {
            // The user dragged the mouse off the surface or the drag was otherwise cancelled.
        
            // Undo duplicates and undo move before FINISH.
            if(duplicate) {
                // In copy mode only the duplicates picture is hidden. The originals were already
                // put back by BeginDuplicate.
                UndoDuplicate();
            }
            else {
                UndoMove();
            }
            scrollTimer.Enabled = false;
            inHot = false;
        }

        private void UndoMove() {
            // i walks every element and ir only clipped pictures, matching how Enter filled the
            // two lists.
            int i = 0, ir = 0;
            foreach(Element elem in Selector.Elements) {
                elem.Location = originalLocations[i++];
                Picture pic = elem as Picture;
                if(pic != null && pic.ClipRectangleIsSet) {
                    pic.ClipRectangle = originalClipRectangles[ir++];
                }
            }
            Designer.ReferencePoint = originalReferencePoint;
            Adorner.Invalidate();
        }
        
        // Client and Server Side Drag Drop Events.
        
        public override void ClientIdleDragOver(DragEventArgs drgevent, PictureDesigner sourceDesigner) {
            // Drags coming from outside any designer are ignored.
            if(sourceDesigner == null) {
                // Ignore from other apps.
                return;
            }
            ProcessDragOver(new Vector(drgevent.X, drgevent.Y), drgevent.Effect);
            
            // start the scroll timer to scroll the view when at the edge of the
            // surface, do it during an internal drag and only if it's not already going
            if(sourceDesigner == Designer && !scrollTimer.Enabled) {
                scrollTimer.Enabled = true;
            }
        }
        
        private void ProcessDragOver(Vector point, DragDropEffects effect) {
            // The delta is the snapped target minus start. For example, start (100,100) with the
            // pointer moved 13 content units right on a 10-unit grid snaps to (110,100), giving a
            // delta of (10,0).
            Vector delta = SnappedEnd(point) - start;
            
            // We check this because MouseDrag messages come in
            // at a higher frequency.  This effectively decimates them.  
            if(delta != lastDelta) {
                lastDelta = delta;
                DragElements(effect, delta);
            }
        }
        
        private Vector SnappedEnd(Vector point) {
            return Surface.Grid.SnapPoint(
                start + PointDeviceToContent(point)
                      - PointDeviceToContent((Vector) Designer.MousePoint)
                );
        }

        // Client Drag Drop Event Helper Functions

        // This method is called continuously while the drag is in progress,
        // however the MousePoint will no longer be tracked.  This is why we rely
        // on the global mouse position.
        private void ScrollTimerTick(object sender, EventArgs e) {
            // ignore external drags for surface scrolling
            if(!dragging) {
                // Ticks can arrive after DoDragDrop returns and before the timer is disabled. They
                // do nothing.
                return;
            }
            
            // Get the global mouse position and convert it to the device space of the surface.
            Vector mouse = (Vector) Surface.Control.PointToClient(Control.MousePosition);
            
            // See if the mouse is in the edge zone.
            EdgeZone edgeZone = EdgeZoneTest(mouse);
            
            // This algorithm could go to warp speed if the mousemove events aren't landing.
            if(edgeZone == EdgeZone.None) {
                // Not on the edge anymore.
                inHot = false;
            }
            else if(!inHot) {
                // First time on the edge.
                inHot = true;
                // The first tick in the edge zone only records a baseline. Scrolling starts on a
                // later tick.
                lastMouse = mouse;
                lastTime = DateTime.Now;
            }
            else {
                // stop a fast jump to the edge warping
                DateTime timeNow = DateTime.Now;
                double elapsed = (timeNow - lastTime).TotalSeconds;
                // Samples less than 0.1 s apart are skipped, so the speed below is never divided
                // by a tiny interval.
                if(elapsed < 0.1) return;
                
                // Scrolling happens only while the pointer moves slower than 20 device pixels per
                // second. A quick sweep across the edge does not pan.
                bool slow = ((mouse - lastMouse)).Length / elapsed < 20;
                lastMouse = mouse;
                lastTime = timeNow;
                if(!slow) return;

                // Continuing hot on the edge.
                
                FRectangle clientRectangle = Surface.DeviceBounds;
                // Each step pans a twentieth of the view. For example, an 800x600 view scrolls
                // (40,30) device units per tick.
                int divs = 20;
                
                Vector delta = new Vector(
                    (int) (clientRectangle.Width / divs),
                    (int) (clientRectangle.Height / divs)
                    );
                if((edgeZone & EdgeZone.Left) != 0) {
                    // Left wins over Right. A zone never holds both, because the interior is at
                    // least one scroll bar wide.
                    delta.X = -delta.X;
                }
                else if((edgeZone & EdgeZone.Right) == 0) {
                    delta.X = 0;
                }
                if((edgeZone & EdgeZone.Top) != 0) {
                    delta.Y = -delta.Y;
                }
                else if((edgeZone & EdgeZone.Bottom) == 0) {
                    delta.Y = 0;
                }
                
                // The pan is in content units, so the device step is converted and scrolling stays
                // the same on screen at every zoom.
                Surface.Pan += VectorDeviceToContent(delta);

                // Changing the Surface.Pan may cause the Composite to change the
                // MousePoint, but we really want it to stay pinned to the mouse  
                // so that the surface doesn't scroll.  To compensate we shift it
                // by the device amount after changing the pan.

                // The outer zones (corners) are larger than delta, so sometimes
                // there's no location amount for the pointer, that's why
                // we do this.
                Designer.MousePoint = new System.Drawing.Point(
                    (int) (Designer.MousePoint.X - delta.X),
                    (int) (Designer.MousePoint.Y - delta.Y)
                    );
                
                // The mouse in device units may be the same, but in content
                // units it may be different.  We don't want to cancel
                // out the mouse moving away from the edge, we just don't want it
                // to speed up.  To accomplish this we test for inHot differently
                // than before - by comparing to the last mouse position and we
                // call the ProcessDragOver method.
                
                ProcessDragOver(mouse, lastEffect);
            }
        }
        
        /// <summary>
        /// The combined members are ORs of single sides. For example, LeftTop 0x5 = Left 0x1 | Top
        /// 0x4.
        /// </summary>
        [Flags]
        private enum EdgeZone
        {
            Left    = 0x1,
            Right   = 0x2,
            Top     = 0x4,
            Bottom  = 0x8,
            LeftTop = 0x5,
            LeftBottom = 0x9,
            RightTop = 0x6,
            RightBottom = 0xA,
            None = 0x0
        }

        private EdgeZone EdgeZoneTest(Vector mouse) {
            FRectangle rect = Surface.DeviceBounds;
            if(Surface.Grid.Visible) {
                // When the grid is visible the rulers are excluded, so the edge zone starts inside
                // them.
                float thickness = Surface.Grid.RulerThickness;
                rect.X += thickness;
                rect.Y += thickness;
                rect.Width -= thickness;
                rect.Height -= thickness;
            }
            float scrollBarSize = SystemInformation.VerticalScrollBarWidth;

            // The view must be at least two scroll-bar widths on each side. Otherwise the interior
            // would be empty or inverted.
            if(rect.Width < 2*scrollBarSize || rect.Height < 2*scrollBarSize) {
                return EdgeZone.None; // Surface too small!
            }
            
            FRectangle interior = rect;
            // The hot band is one vertical-scroll-bar width wide on every side.
            interior.Inflate(-scrollBarSize, -scrollBarSize);
            
            EdgeZone zone = EdgeZone.None;
            if(mouse.X < interior.Left) zone |= EdgeZone.Left;
            if(mouse.X > interior.Right) zone |= EdgeZone.Right;
            if(mouse.Y < interior.Top) zone |= EdgeZone.Top;
            if(mouse.Y > interior.Bottom) zone |= EdgeZone.Bottom;
            
            return zone;
        }
        
        // Client and Server Drag Drop Event Helper Functions
       
        private void DragElements(DragDropEffects effect, Vector delta) {
            // Elements are reset to their saved positions and then moved by the full delta. The
            // move is never incremental, so repeated calls do not drift.
            ICollection collection;
            Picture composite;
            PointCollection locations;
            FRectangleCollection clipRectangles;
            
            if(effect == DragDropEffects.Copy) {
                // Have to duplicate first the first time we're called.
                if(!duplicate) {
                    // The first Copy restores the originals and creates the duplicates.
                    BeginDuplicate();
                }
                
                // Duplicate
                collection = Duplicates;
                composite = Surface.DuplicatesPicture;
                locations = Designer.DuplicateLocations;
                clipRectangles = Designer.DuplicateClipRectangles;
            }
            else if(effect == DragDropEffects.Move) {
                // Have to remove duplicates at some point
                if(duplicate) {
                    // Switching back to Move just hides the duplicates. The selection then moves
                    // from its saved positions.
                    UndoDuplicate();
                }
                
                collection = Selector.Elements;
                composite = Surface.Content;
                locations = originalLocations;
                clipRectangles = originalClipRectangles;
            }
            else {
                // Refuse to move (cursor "no drop" was displayed).
                return;
            }
            
            // Move elements.
            
            int ior = 0, icr = 0;
            
            Services.Mover mover = Designer.Mover;
            
            foreach(Element o in collection) {
                // ior and icr must follow the same order and clip filter that filled the lists, or
                // positions get applied to the wrong elements.
                o.Location = locations[ior++];
                Picture picture = o as Picture;
                if(picture != null && picture.ClipRectangleIsSet) {
                    picture.ClipRectangle = clipRectangles[icr++];
                }
                // Add additional movement (will not recurse since o is an element - in the selection).        
                mover.Move(o, delta, composite);
            }

            // The reference point always comes from the saved original, never from its current
            // value, so the handle tracks the total delta.
            Designer.ReferencePoint = originalReferencePoint + delta;
            Adorner.Invalidate();
        }

        public override void DragEffectChanged(DragDropEffects newEffect) {
            lastEffect = newEffect;

            // Ignore redundant messages
            if(
                (newEffect == DragDropEffects.Copy && duplicate)
                ||
                (newEffect == DragDropEffects.Move && !duplicate)
                ) {
                return;
            }
            // A Copy/Move toggle with no pointer movement is still applied at once by reusing the
            // last delta.
            DragElements(newEffect, lastDelta); // we also want to allow smooth location changes.
        }

        private void BeginDuplicate() {
            // Undo the move we've been performing so far.
            UndoMove();
            // UndoMove must come first, so the duplicates start at the originals' home positions.
            Designer.InitializeDuplicates();
            Surface.DuplicatesPicture.Visible = true;
            duplicate = true;
        }
        
        private void UndoDuplicate() {
            Surface.DuplicatesPicture.Visible = false;
            duplicate = false;
        }

        // The Server Side Drop Event (client side drops are disallowed)
        
        public override void ClientDragDrop(DragEventArgs drgevent, PictureDesigner sourceDesigner) {
            // Drops from another designer are rejected. Only same-designer drops reach here.
            Check.Argument(sourceDesigner == Designer, "sourceDesigner", "Must be equal to target.");
            
            ICollection collection;
            string what;
            PointCollection locations;
            FRectangleCollection clipRectangles;
            
            if(duplicate) {
                collection = Duplicates;
                locations = Designer.DuplicateLocations;
                clipRectangles = Designer.DuplicateClipRectangles;
                what = Strings.Editing.Duplicate;
            }
            else {
                collection = Selector.Elements;
                locations = originalLocations;
                clipRectangles = originalClipRectangles;
                what = Strings.Editing.Move;
            }
                            
            using(Transaction transaction = Recorder.CreateTransaction(what)) {
                Vector end = SnappedEnd(new Vector(drgevent.X, drgevent.Y));
                // FinishMove reports whether anything actually moved. A move of zero leaves
                // nothing to record.
                bool movedComplete = FinishMove(collection, locations, clipRectangles, start, end);
                
                // A copy with no movement is still committed, so it still adds the duplicates.
                if(!movedComplete && !duplicate) {
                    // If we canceled our duplicate (with an alt without a move)
                    // we want the action completely canceled - don't add it to the transaction.
                    transaction.Cancel();
                }
                else {
                    // for move we should do a parent check through the entire
                    // transaction, if everything moves rooted we can go without
                    // canceling
                    
                    if(duplicate) {
                        // move elements, not duplicates from the dup picture
                        foreach(object o in collection) {
                            // The elements are copied out before Duplicates.Clear, because
                            // clearing empties the collection being enumerated.
                            Element element = (Element) o;
                            temp.Add(element);
                        }
                        Duplicates.Clear();
                        try {
                            foreach(Element duplicate in temp) {
                                // Each duplicate is added through the Recorder, so the addition is
                                // undoable within this transaction.
                                Recorder.ElementsAdd(duplicate);
                            }
                            // well, move them from the temp to the selector and back again
                            Selector.Replace(temp);
                        }
                        finally {
                            temp.Clear();
                        }
                    }
                    transaction.Commit();
                }
            }
            // The effect is set to None so DoDragDrop does not return Move. Otherwise Enter would
            // delete the originals that were just moved here.
            drgevent.Effect = DragDropEffects.None; // deny server drop
            Adorner.Invalidate();
        }
        
        #endregion
        
    }
    
}
