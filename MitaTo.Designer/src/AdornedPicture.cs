using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Belvefen.Drawing;

namespace MitaTo.Designer
{
    /// <summary>
    /// Defines a subclass of the <see cref="Picture"/> class that explicitly separates
    /// the hierachical scene that is the primary contents of the <see cref="AdornedPicture"/> from 
    /// a collection of visual objects that are shown over the primary content, but are
    /// independant from it.
    /// </summary>
    /// <remarks>
    /// The <see cref="AdornedPicture"/> class contains two <see cref="Picture"/> elements:
    /// <see cref="Content"/> and <see cref="AdornmentsPicture"/>.  Client code should
    /// generally use the <see cref="Content"/> picture: it provides all the properties and methods
    /// available in the <see cref="Picture"/> class.  
    /// However, the <see cref="AdornmentsPicture"/> is where TransientObjects and other 
    /// elements independant from the primary content are shown.
    /// On rendering, the compontents in the <see cref="AdornmentsPicture"/> will
    /// be drawn on top of the primary content.
    /// </remarks>
    public class AdornedPicture : Picture
    {
        public static readonly FSize DefaultContentPadding = new FSize(20, 20);

        private static readonly UpdateScrollBarEventArgs scrollBarEventArgs = new UpdateScrollBarEventArgs();

        /// <summary>
        /// Raised when a scroll bar must be updated.
        /// </summary>
        [Category("Scrollbar"), Description("Called when a scroll bar must be updated.")]
        public event UpdateScrollBarEventHandler UpdateScrollBar;

        ComponentPicture content;
        Picture adornmentsPicture;
        FRectangle scrollableArea;
        FSize contentPadding;
        bool updateContentScrollableArea;
        bool updatingScrollBars;

        // DisplayUpdate members
        EventHandler updatingHandler;
        bool displayUpdateAttached;
        bool rooted;

        public AdornedPicture()
        {
            content = new ComponentPicture();
            content.Name = "Content";
            Elements.Add(content);

            adornmentsPicture = new Picture();
            adornmentsPicture.Name = "_Adornments";
            Elements.Add(adornmentsPicture);

            contentPadding = DefaultContentPadding;

            Initialize();
        }

        protected AdornedPicture(AdornedPicture original)
            : base(original)
        {
            // The clone finds its overlay by the fixed name set in the public constructor, so that
            // name must not change.
            adornmentsPicture = Elements["_Adornments"] as Picture;
            Check.Operation(adornmentsPicture != null, "Failed to clone Adornments Picture.");

            // Content is looked up by name in the cloned elements; a null or renamed original
            // content makes the check below throw.
            if (original.Content != null)
                content = Elements[original.Content.Name] as ComponentPicture;
            Check.Operation(content != null, "Failed to clone Content.");

            contentPadding = original.ContentPadding;

            Initialize();
        }

        private void Initialize()
        {
            // Property changes drive attaching and detaching of the display update handler.
            PropertyChanged += AdornedPicturePropertyChanged;
            // The delegate is kept in a field so the same instance can later be removed from
            // Display.Updating.
            updatingHandler = PreDisplay;
        }

        public override void Dispose()
        {
            // Setting Content to null removes it from Elements and raises the Content property
            // change before base disposal.
            if (Content != null)
                Content = null;
            base.Dispose();
        }

        protected override Element CloneCore()
        {
            return new AdornedPicture(this);
        }

        /// <summary>
        /// The component content shown by the <see cref="AdornedPicture"/> instance.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ComponentPicture Content
        {
            get { return content; }
            set
            {
                if (content == value)
                    return;

                if (content != null)
                    Elements.Remove(content);
                content = value;
                if (content != null)
                {
                    // An unnamed content gets a name so the cloning constructor can find it by
                    // name.
                    if (content.Name == "")
                        content.Name = "Content";

                    Elements.Add(content);

                    // Reorders so the overlay and content sit at the head of Elements, with
                    // content moved last.
                    OrderElements();
                    // The new content starts panned to its own location.
                    SetPan(content.Location);
                }

                OnPropertyChanged("Content");
            }
        }

        protected virtual void OrderElements()
        {
            if (adornmentsPicture != null)
                Elements.MoveToHead(adornmentsPicture);
            Elements.MoveToHead(Content);
        }

        /// <summary>
        /// The picture containing the independant visual elements drawn above the <see cref="Content"/> picture.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Picture AdornmentsPicture
        {
            get { return adornmentsPicture; }
        }

        /// <summary>
        /// The collection of independant visual elements drawn above the <see cref="Content"/> picture.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ChildCollection Adornments
        {
            get { return adornmentsPicture.Elements; }
        }

        /// <summary>
        /// The minimum distance between the edge of the Content TransformedBounds and 
        /// the edge of the ClipRectangle.
        /// </summary>
        [Description("The minimum distance between the edge of the Content TransformedBounds and the edge of the ClipRectangle.")]
        public FSize ContentPadding
        {
            get { return contentPadding; }
            set
            {
                if (value == contentPadding)
                    return;

                contentPadding = value;
                InvalidateContentScrollableArea();
            }
        }

        private bool ShouldSerializeContentPadding()
        {
            // Only a non-default padding is serialized by the designer.
            return contentPadding != DefaultContentPadding;
        }

        /// <summary>
        /// Reset the ContentPadding property to the default value.
        /// </summary>
        public void ResetContentPadding()
        {
            // Unlike the setter, this does not invalidate the scrollable area.
            contentPadding = DefaultContentPadding;
        }

        /// <summary>
        /// Recompute the ContentScrollableArea before next display
        /// </summary>
        public void InvalidateContentScrollableArea()
        {
            // Repeated invalidations before a display collapse into one recomputation.
            if (updateContentScrollableArea)
                return;

            updateContentScrollableArea = true;
            UpdatePreDisplayHandler();
        }

        void AdornedPicturePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The element is rooted once it has a parent or a control; only then is the display
            // hook attached.
            if (e.PropertyName == "Parent" || e.PropertyName == "Control")
                rooted = (Parent != null) || (Control != null);

            UpdatePreDisplayHandler();
        }

        internal void UpdatePreDisplayHandler()
        {
            // The handler stays on Display.Updating only while a recomputation is pending, and the
            // flag keeps it from being added twice.
            if (rooted && PreDisplayNeeded)
            {
                if (!displayUpdateAttached)
                {
                    Display.Updating += updatingHandler;
                    displayUpdateAttached = true;
                }
            }
            else
            {
                if (displayUpdateAttached)
                {
                    Display.Updating -= updatingHandler;
                    displayUpdateAttached = false;
                }
            }
        }

        internal virtual bool PreDisplayNeeded
        {
            get
            {
                return updateContentScrollableArea;
            }
        }

        internal virtual void PreDisplay(object sender, EventArgs e)
        {
            UpdateContentScrollableArea();
            // Detaches the handler once the flag has been cleared.
            UpdatePreDisplayHandler();
        }

        private void UpdateContentScrollableArea()
        {
            if (!updateContentScrollableArea || content == null)
                return;

            FRectangle visible = VisibleArea;
            FRectangle bounds = content.ScrollableArea;

            // Fallback order: content ScrollableArea, then content Bounds, then the visible area.
            if (bounds.IsEmpty)
                bounds = content.Bounds;

            if (bounds.IsEmpty)
                bounds = visible;

            // With a zero-sized view nothing is computed and the flag stays set, so the next
            // display tries again.
            if (visible.Width <= 0 || visible.Height <= 0 || bounds.IsEmpty)
                return;

            Vector padding;
            FMatrix matrix = content.GetChildToParentMatrix();
            // The inverse converts the padding from parent units into content units; at a zoom of
            // 2, padding 20 becomes 10.
            matrix = matrix.Inverse;
            padding = matrix.TransformVector(new Vector(ContentPadding));
            
            ContentScrollableArea = ComputeContentScrollableArea(visible, bounds, padding);
        }

        protected virtual FRectangle ComputeContentScrollableArea(FRectangle visible, FRectangle bounds, Vector padding)
        {
            bounds.Inflate(padding.X, padding.Y);
            // The union keeps the current view inside the area, so scrolling never jumps away from
            // what is shown.
            return FRectangle.Union(bounds, visible);
        }

        /// <summary>
        /// This rectangle defines the area that should be 
        /// shown by scrollbars provided by the container of this instance.  It ranges
        /// from the point at the top-left most point of the content bounds down to
        /// the point at the bottom-right most point of the content bounds, and
        /// always includes the current position of the <see cref="AdornedPicture"/>.
        /// </summary>
        /// <remarks>
        /// The content bounds rectangle is the ScrollableArea of the content picture,
        /// inflated by the <see cref="ContentPadding"/>.  If that area is empty, the
        /// content picture's Bounds rectangle is used; if this too is empty, the
        /// visible area is used.
        /// </remarks>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public FRectangle ContentScrollableArea
        {
            get
            {
                return scrollableArea;
            }
            set
            {
                scrollableArea = value;
                // Resets the content transformation reference to an absolute origin whenever the
                // area is assigned.
                content.TransformationReference = TransformationReference.CreateAbsolute(Vector.Empty);

                UpdateScrollBars();
            }
        }

        internal void UpdateScrollBars()
        {
            // The flag makes ScrollBarValueChanged ignore value changes raised while the bars are
            // being set.
            updatingScrollBars = true;
            try
            {
                FRectangle view = VisibleArea;
                // One shared args instance is reused for both bars, so handlers must not keep it
                // after returning.
                scrollBarEventArgs.Init(
                    Orientation.Horizontal,
                    scrollableArea.Left,
                    scrollableArea.Right,
                    view.Width,
                    view.Left);

                OnUpdateScrollBar(scrollBarEventArgs);

                scrollBarEventArgs.Init(
                    Orientation.Vertical,
                    scrollableArea.Top,
                    scrollableArea.Bottom,
                    view.Height,
                    view.Top);

                OnUpdateScrollBar(scrollBarEventArgs);
            }
            finally
            {
                updatingScrollBars = false;
            }
            // Clearing the flag here means any assignment of ContentScrollableArea counts as a
            // completed recomputation.
            updateContentScrollableArea = false;
        }


        protected virtual void OnUpdateScrollBar(UpdateScrollBarEventArgs args)
        {
            if (UpdateScrollBar != null)
                UpdateScrollBar(this, args);
        }

        /// <summary>
        /// This method should be called whenever the client receives a change notification
        /// from a horizontal or vertical scroll bar.  The <see cref="AdornedPicture"/> object will update
        /// its <see cref="Pan"/> property to match the new value of the scrollbar.
        /// </summary>
        /// <param name="orientation">The orientation of the scroll bar.</param>
        /// <param name="value">The new value of the scrollbar.</param>
        public void ScrollBarValueChanged(Orientation orientation, float value)
        {
            if (updatingScrollBars)
                return;

            if (orientation == Orientation.Horizontal)
            {
                // The value is taken as a coordinate; a value equal to the area's Left pans to its
                // left edge.
                float dx = value - ContentScrollableArea.Left;
                ContentScrollableAreaOffset = new Vector(dx, ContentScrollableAreaOffset.Y);
            }
            else
            {
                float dy = value - ContentScrollableArea.Top;
                ContentScrollableAreaOffset = new Vector(ContentScrollableAreaOffset.X, dy);
            }
        }

        /// <summary>
        /// This method should be called whenever the client receives a change notification
        /// from a horizontal or vertical scroll bar.  The <see cref="AdornedPicture"/> object will update
        /// its <see cref="Pan"/> property to match the new value of the scrollbar.
        /// </summary>
        /// <param name="orientation">The orientation of the scroll bar.</param>
        /// <param name="value">The new value of the scrollbar.</param>
        public void ScrollBarValueChanged(Orientation orientation, int value)
        {
            if (updatingScrollBars)
                return;
            
            if (orientation == Orientation.Horizontal)
            {
                // The integer value is scaled by the area size over 1073741824 (2^30); a value of
                // 2^29 is half the width.
                float dx = value * scrollableArea.Width / 1073741824f;
                ContentScrollableAreaOffset = new Vector(dx, ContentScrollableAreaOffset.Y);
            }
            else
            {
                float dy = value * scrollableArea.Height / 1073741824f;
                ContentScrollableAreaOffset = new Vector(ContentScrollableAreaOffset.X, dy);
            }
        }

        Vector ContentScrollableAreaOffset { 
            get 
            {
                // The pan relative to the area origin, which is what scroll bars measure.
                return Pan - scrollableArea.Location;
            } 
            set 
            {
                SetPan(value + scrollableArea.Location);
            }
        }

        /// <summary>
        /// Gets or sets the pan associated with the content elementTransformation object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Vector Pan
        {
            get
            {
                return VisibleArea.Location;
            }
            set
            {
                // Invalidation happens only when the translation actually changed.
                if (SetPan(value))
                    InvalidateContentScrollableArea();
            }
        }

        private bool SetPan(Vector value)
        {
            Vector co;
            FMatrix matrix = GetChildToParentMatrix();
            matrix = matrix.Inverse;
            co = matrix.TransformPoint(ViewPort.Location);
            // Translation places the pan point at the viewport origin, scaled by the content zoom.
            Vector newValue = co - content.Scaling * value;
                      
            if (content.Translation == newValue)
                return false;

            content.Translation = newValue;
            OnPanChanged();
            return true;
        }

        /// <summary>
        /// Virtual method called whenever the <see cref="Pan"/> property changes.
        /// </summary>
        protected virtual void OnPanChanged()
        {
        }

        /// <summary>
        /// Visible area rectangle - in the coordinate system of this element.
        /// </summary>
        private FRectangle VisibleArea
        {
            get
            {
                FMatrix matrix = Content.GetChildToParentMatrix();
                matrix = matrix.Inverse;
                // The viewport mapped into content coordinates, so its location is the current
                // pan.
                return matrix.TransformRectangle(ViewPort);
            }
        }

        /// <summary>
        /// ViewPort rectangle - defines the visible area, in the PARENT of this element, that
        /// should be displayed within the control.  If not set, the entire control area
        /// is shown.
        /// </summary>
        [Browsable(false)]
        protected virtual FRectangle ViewPort
        {
            get
            {
                FRectangle cr = ClipRectangle;
                // An empty clip rectangle falls back to the canvas client area; with no canvas the
                // empty rectangle is returned.
                if (cr.IsEmpty)
                {
                    Canvas c = GetCanvas();
                    if (c != null)
                    {
                        FMatrix matrix = GetParentToDeviceMatrix();
                        matrix = matrix.Inverse;
                        return matrix.TransformRectangle(c.ClientRectangle);
                    }
                }
                return cr;
            }
        }

        /// <summary>
        /// Gets or sets the zoom value on the Content picture.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Scaling Zoom
        {
            get
            {
                if (content != null)
                    return content.Scaling;
                return Scaling.Identity;
            }
            set
            {
                if (content == null || content.Scaling == value)
                    return;

                // Approach: knowing the ViewPort of this Element (which may be the entire area
                // of a control), we first find the rectangle that represents the area in the
                // interior transformation coordinate system of the PictureContents that will be 
                // visible.  Next, we find the center of that rectangle.  We change the zoom level,
                // and update the interior pan and zoom level.  Finally, we find the offset of the
                // center of the visible area in the new coordinate system.  We compute the required
                // translation of the picture to place the center of the visible area in the
                // center of the control.

                // Get the area being shown within the viewport in the 
                // new PICTURE coordinate system.
                // This is the area we will want to maintain in the center of the drawing area
                FMatrix matrix;
                matrix = this.GetChildToParentMatrix();
                matrix = matrix.Inverse;
                FRectangle visibleArea = matrix.TransformRectangle(ViewPort);
                // Find the center of the visible area...
                Vector halfSize = new Vector(visibleArea.Width, visibleArea.Height) / 2;

                // Find the center of the visible area, which is on the contentBounds.
                matrix = content.GetChildToParentMatrix();
                FMatrix matrix0 = matrix.Inverse;
                // Center of the view in content units, taken before the zoom changes so it can be
                // kept centered afterwards.
                Vector centerOfVisibleArea = matrix0.TransformPoint(visibleArea.Location + halfSize);

                content.ResetTransformation();
                content.TransformationReference = TransformationReference.CreateAbsolute(Vector.Empty);
                // Transformation is cleared before scaling so the old translation does not mix
                // with the new scale.
                content.Scaling = value;
                ///////////////////////////////////////////////////////
                // Snap the view to the center of the visible area ////
                ///////////////////////////////////////////////////////
                
                // The halfSize vector is in the original scale...
                matrix = content.GetChildToParentMatrix();
                matrix0 = matrix.Inverse;
                // Half the view size expressed in content units at the new scale; at zoom 2 a
                // half-width of 100 becomes 50.
                Vector vectorToOriginal = matrix0.TransformVector(halfSize);

                // Give the resulting rectangle its maximal size...
                Vector vectorMin = centerOfVisibleArea - vectorToOriginal;
                Vector vectorMax = centerOfVisibleArea + vectorToOriginal;

                FRectangle rectWidthHeightMax = new FRectangle(vectorMin, vectorMax);
                // Transform it so it covers the viewport
                content.ResetTransformation();
                // Maps the content rectangle around the old center onto the visible area, keeping
                // that center in the middle.
                content.TransformBy(new ScalingTranslation(rectWidthHeightMax, visibleArea));

                InvalidateContentScrollableArea();
                OnZoomChanged();
            }
        }

        /// <summary>
        /// Set the Zoom property to Scaling.Identity.
        /// </summary>
        public void ResetZoom()
        {
            Zoom = Scaling.Identity;
        }

        /// <summary>
        /// Virtual method called when the zoom level is changed.
        /// </summary>
        protected virtual void OnZoomChanged()
        {
        }

        /// <summary>
        /// Compute the Zoom and Pan properties value required to put the specified element in the center of the viewport
        /// </summary>
        public void ZoomTo(Element child)
        {
            if (content == null || child == null)
                return;
            // Leaves a 5% margin around the child.
            ZoomTo(child.GetRelativeBounds(content), 0.05f);
        }

        /// <summary>
        /// Compute the Zoom and Pan properties value required to show the completely specified FRectangle, 
        /// with some padding around it.
        /// </summary>
        public void ZoomTo(FRectangle r, float paddingFraction)
        {
            FMatrix matrix = GetChildToParentMatrix();
            matrix = matrix.Inverse;
            FRectangle client = matrix.TransformRectangle(ViewPort);

            // The scaling that fits r into the client area; the true argument presumably keeps
            // aspect ratio.
            ScalingTranslation zoomParms = new ScalingTranslation(r, client, true);
            Vector center = r.Location + new Vector(r.Size) / 2;
            
            content.ResetTransformation();
            content.TransformationReference = TransformationReference.CreateAbsolute(Vector.Empty);
            // Shrinks the fitted scale, e.g. a fraction of 0.05 gives 95% of the fitted zoom.
            content.Scaling = zoomParms.Scaling * (1 - paddingFraction);
            // Places the center of r at the center of the client area.
            content.Translation = -(center * content.Scaling - new Vector(client.Size) / 2) + client.Location;
            
            InvalidateContentScrollableArea();
            OnZoomChanged();
        }

        /// <summary>
        /// Moves the Content with the new bounds; invalidates the ScrollableArea when the location changes
        /// </summary>
        protected override bool SetBoundsCore(FRectangle newBounds, BoundsChanges changes)
        {
            Vector delta = newBounds.Location - this.Location;

            // The content clip rectangle holds this element's bounds, as GetBoundsCore returns it.
            content.ClipRectangle = newBounds;
            // Moves the content with the element so what is shown stays put on screen.
            content.Translation = content.Translation + delta;

            if (changes == BoundsChanges.Location || changes == BoundsChanges.Both)
                InvalidateContentScrollableArea();

            return true;
        }

        /// <summary>
        /// Gets the ClipRectangle of the Content component
        /// </summary>
        protected override FRectangle GetBoundsCore()
        {
            return content.ClipRectangle;
        }

    }
}
