/*
 * Base for active designer states. It maps device points into content and active-composite
 * coordinates, snaps them to the grid and applies the drag threshold. It also handles drag and
 * drop: DragEnter records the data source, ClientDragOver picks Copy or Move from it, and
 * ClientDragDrop works inside one transaction. That transaction aborts the state, merges the
 * dropped data, then either places a lone dropped Group or replays the source designer's move
 * through FinishMove. Escape and Create both end in Abort.
 */
using System;
using System.Windows.Forms;
using Belvefen.Drawing;
using MitaTo.Designer;
using MitaTo.Designer.Services;

namespace MitaTo.Designer.States
{
    public abstract class ActiveState : State
    {
        /// <summary>
        /// Starts as Unspecified and is only changed through the public property.
        /// </summary>
        private ActivationEvent activationEvent;

        /// <summary>
        /// Set in DragEnter and read by ClientDragOver and ClientDragDrop, so a drag must pass
        /// through DragEnter before these use it.
        /// </summary>
        private ConverterDataSource dragSource;

        protected ActiveState(string name) : base(name)
        {
            this.activationEvent = ActivationEvent.Unspecified;
        }

        public ActivationEvent ActivationEvent { get { return this.activationEvent; } set { this.activationEvent = value; } }

        public override void Create(Element template)
        {
            // The element is created and recorded first, then Abort leaves the current state.
            Designer.Creator.CreateAndRecord(template);
            Abort();
        }
        
        /// <summary>
        /// Snapping happens in content space before conversion, so the grid lines up with the
        /// content rather than with a nested active composite.
        /// </summary>
        protected Vector SnapPointDeviceToActiveComposite(Vector devicePoint)
        {
            Vector containedPoint = this.SnapPointDeviceToContent(devicePoint);
                                  
            return this.PointContentToActiveComposite(containedPoint);
        }

        /// <summary>
        /// When the active composite is nested, this builds its element-to-ancestor matrix up to
        /// Content and applies the inverse, mapping a content point into the composite's own space.
        /// The casts require Content to be a Composite and the active composite to be an Element.
        /// </summary>
        public Vector PointContentToActiveComposite(Vector point)
        {
            // Convert point from content point to active composite point for innermost composite...
            Composite ac = this.Designer.ActiveComposite;

            // Do single convert if active composite is content...
            if(ac == this.Content)
                return point;

            // Determine matrix to convert from element to active composite...
            FMatrix matrix = ((Element) ac).GetElementToAncestorMatrix((Composite)this.Content);

            // Obtain inverse...
            matrix =  matrix.Inverse;

            // Apply the inverse matrix...
            return matrix.TransformPoint(point);
        }

        protected Vector SnapPointDeviceToContent(Vector devicePoint)
        {
            // Same device-to-child mapping as PointDeviceToContent, followed by a grid snap.
            return this.Surface.Grid.SnapPoint( ((Composite) this.Content).PointDeviceToChild(devicePoint));
        }

        protected Vector PointDeviceToContent(Vector devicePoint)
        {
            return ((Composite)this.Content).PointDeviceToChild(devicePoint);
        }
        
        protected Vector VectorDeviceToContent(Vector deviceVector)
        {
            return ((Composite)this.Content).VectorDeviceToChild(deviceVector);
        }

        protected bool IsValidDeviceDrag(Vector devicePoint)
        {
            // Each axis is measured separately against Designer.MousePoint.
            return ActiveState.IsValidDragOffset(Math.Abs(devicePoint.X - this.Designer.MousePoint.X), Math.Abs(devicePoint.Y - this.Designer.MousePoint.Y));
        }

        private static bool IsValidDragOffset(float dx, float dy)
        {
            // The threshold is half the system drag size, using integer division. With a 5x5
            // DragSize the half is 2, so dx 3 counts as a drag and dx 2 does not. Exceeding the
            // threshold on either axis is enough.
            System.Drawing.Size dragminimum = SystemInformation.DragSize;

            if(dx > (dragminimum.Width / 2) ||
               dy > (dragminimum.Height / 2))
            {
                return true;
            }

            return false;
        }

        public override void KeyDownAlt()
        {
            base.KeyDownAlt();
        }
                        
        public override void KeyUpAlt()
        {
            base.KeyUpAlt();
        }
        
        public override void KeyDownEscape()
        {
            // Escape abandons the state through the same Abort path used elsewhere.
            Abort();
        }
        
        public override void DragEnter(DragEventArgs drgevent)
        {
            // A designer drag allows Copy or Move, a file drag allows Copy only, and any other
            // source gets None.
            this.dragSource = Converter.GetDataSource(drgevent);

            // Determine whether a local or remote drag...
            if (this.dragSource == ConverterDataSource.DesignerDrag)
                drgevent.Effect = DragDropEffects.Copy | DragDropEffects.Move;
            else if (this.dragSource == ConverterDataSource.FileDrag)
                drgevent.Effect = DragDropEffects.Copy;
            else
                drgevent.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Bit 8 of KeyState is the Ctrl key, so Ctrl selects Copy and no Ctrl selects Move. A
        /// designer drag whose effect holds neither Copy nor Move is left unchanged.
        /// </summary>
        public override void ClientDragOver(DragEventArgs drgevent)
        {
            // Determine whether new drag...
            if (this.dragSource == ConverterDataSource.DesignerDrag)
            {
                // Determine whether drag is valid...
                if ((drgevent.Effect & (DragDropEffects.Copy | DragDropEffects.Move)) != 0)
                {
                    // Determine whether control key down...
                    if ((drgevent.KeyState & 8) != 0)
                        SetDragEffect(drgevent, DragDropEffects.Copy);
                    else
                        SetDragEffect(drgevent, DragDropEffects.Move);
                }
            }
            else if (this.dragSource == ConverterDataSource.FileDrag)
                drgevent.Effect = DragDropEffects.Copy;
            else
                drgevent.Effect = DragDropEffects.None;
       }

        private void SetDragEffect(DragEventArgs drgevent, DragDropEffects newEffect)
        {
            // DragEffectChanged fires only on an actual change, not on every drag-over event.
            if(drgevent.Effect == newEffect)
                return;

            drgevent.Effect = newEffect;

            DragEffectChanged(newEffect);
        }

        /// <summary>
        /// Hook for subclasses, called after the drag effect switches. Empty by default.
        /// </summary>
        public virtual void DragEffectChanged(DragDropEffects newEffect)
        {
        }

        public override void ClientIdleDragOver(DragEventArgs drgevent, PictureDesigner sourceDesigner)
        {
        }

        /// <summary>
        /// The state is aborted before any data is read. If MergeData fails, the transaction is
        /// cancelled and nothing from the drop is committed. Positioning then works on
        /// Selector.Elements.
        /// </summary>
        public override void ClientDragDrop(DragEventArgs drgevent, PictureDesigner sourceDesigner)
        {
            // Processing is necessary ?...
            if (this.dragSource == ConverterDataSource.Invalid)
                return;

            // Create an internal transaction...
            using (Transaction transaction = this.Recorder.CreateTransaction(Strings.Editing.Drop))
            {
                // Abort current state...
                Abort();

                // Obtain data from DragEventArgs...
                ConverterData data = this.Converter.GetDataFromDrag(drgevent);

                // Merge data into known elements...
                if(!this.Converter.MergeData(data))
                {
                    // Abort transaction...
                    transaction.Cancel();
                    return;
                }

                // Determine containing point in active content...
                Vector contPoint = PointDeviceToContent(new Vector(drgevent.X, drgevent.Y));

                // If file or if a single group object, then snap group point...
                if (this.dragSource == ConverterDataSource.FileDrag)
                {
                    // For file drops, only a result that is exactly one Group is moved, to the
                    // snapped drop point. Other file results are not repositioned here.
                    Group g = this.Selector.Elements[0] as Group;

                    // Insert into active composite...
                    if (this.Selector.Elements.Count == 1 && g != null)
                        this.Recorder.PropertySet(g, "Location", this.Surface.Grid.SnapPoint(contPoint));
                }
                else
                {
                    // Determine start location of source designer drag...
                    Vector sourceLocation = sourceDesigner.ReferenceBounds.Location;

                    // Determine drag vector based on point of mouse down relative to element boundary...
                    Vector delta = contPoint - ((Composite)sourceDesigner.Content).PointDeviceToChild((Vector)sourceDesigner.MousePoint);

                    // The delta is the drop point minus the source mouse point, both in content
                    // coordinates. For example, source location (10,10), source mouse (15,12) and
                    // drop (45,32) give a delta of (30,20), so end is the snapped (40,30).
                    Vector start = sourceLocation; 
                    Vector end = this.Surface.Grid.SnapPoint(sourceLocation + delta);
                    // Elements are reset to the source designer's recorded locations and clips,
                    // and the move is then recorded from start to end.
                    this.FinishMove(this.Selector.Elements, sourceDesigner.DuplicateLocations, sourceDesigner.DuplicateClipRectangles, start, end);

                }
                // Commit transaction...
                transaction.Commit();
            }
        }

        /// <summary>
        /// Every element is first reset to startLocations in collection order, so both collections
        /// must follow the same order as elements. Clip rectangles are consumed only for Pictures
        /// whose clip is set. With a nonzero delta each element is then moved through MoveElement
        /// so undo sees the original positions. Returns false for a zero delta or on the first
        /// failed move.
        /// </summary>
        internal bool FinishMove(System.Collections.ICollection elements,
                                 PointCollection startLocations, FRectangleCollection startClipRectangles,
                                 Vector start, Vector end)
        {
            // Determine delta move...
            Vector delta = end - start;
            bool move = true;

            // Do move elements which are not empty ?...
            if (delta.IsEmpty)
                move = false;

            // Need to restore initial elements/clips for Undo...
            int i = 0;
            // Advances only for clipped Pictures, independently of i.
            int j = 0;

            Element element;
            foreach (object o in elements)
            {
                element = (Element)o;

                // Restore location and clip rect...
                element.Location = startLocations[i++];
                
                Picture pic = element as Picture;
                if (pic != null && pic.ClipRectangleIsSet) pic.ClipRectangle = startClipRectangles[j++];
            }
            
            // Now move the elements by calling MoveElement (which will record transactions for element undo)...
            if (move)
            {
                // Taken from the first element whose PictureParent is non-null, then shared by all
                // later moves.
                Picture ancestor = null;
                foreach (object o in elements)
                {
                    element = (Element)o;
                    if (ancestor == null)
                        ancestor = element.PictureParent;

                    if (!MoveElement(element, delta, ancestor))
                        return false;
                }
            }

            return move;
        }

        /// <summary>
        /// Only CheckoutException from RecordMovement becomes false. Any other exception propagates
        /// to the caller.
        /// </summary>
        private bool MoveElement(Element e, Vector delta, Picture ancestor)
        {
            // Do nothing if no delta...
            if (delta.IsEmpty)
                return true;
            try
            {
                this.Designer.Mover.RecordMovement(e, delta, ancestor);
            }
            catch (System.ComponentModel.Design.CheckoutException)
            {
                return false;
            }

            return true;
        }
    }
}
