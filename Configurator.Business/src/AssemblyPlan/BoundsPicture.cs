/*
 * Keeps an outline element for a drawing picture, built from chosen bounds elements plus attached
 * accessory pictures, and routes the picture's own bounds reads, moves and hit tests through that
 * outline. UpdatePicture runs the full rebuild in a fixed order: snapshot the old outline
 * geometry, remove elements added through AddElement, let subclasses redraw, rebuild the outline,
 * rebuild dimensioning, refresh accessories, then compare the new outline with the snapshot. If
 * the outline moved or resized, an EngineeringElementPicture asks its Right element to redraw.
 * BeginUpdate and EndUpdate batch property changes into one rebuild, and a static helper turns
 * colour names into Color values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Belvefen.Drawing;
using System.Resources;
using mitato.datastructures;

namespace Configurator.Business.AssemblyPlan
{
    /// <summary>
    /// Picture whose position and size come from BoundsElement when one exists, and from the base
    /// Picture otherwise.
    /// </summary>
    public class BoundsPicture: Picture
    {
        public BoundsPicture() :
            base()
        {
            // Starts in multi-line mode; while IsSingleLine is true, AddAccessory ignores every
            // accessory.
            isSingleLine = false;
        }


        /// <summary>
        /// Snapshot of the outline's geometry taken at the start of an update, compared afterwards
        /// to decide whether the neighbouring picture must redraw.
        /// </summary>
        float tmpBoundsWidth = 0;
        float tmpBoundsHeight = 0;
        float tmpBoundsTop = 0;
        float tmpBoundsLeft = 0;

        /// <summary>
        /// With no outline the previous snapshot is kept, so the comparison afterwards uses older
        /// values.
        /// </summary>
        void StoreAllTempBounds()
        {
            if (BoundsElement == null)
                return;

            tmpBoundsWidth = BoundsElement.Width;
            tmpBoundsHeight = BoundsElement.Height;
            tmpBoundsTop = BoundsElement.Top;
            tmpBoundsLeft = BoundsElement.Left;
        }

        /// <summary>
        /// Uses exact float equality, so any difference at all counts as a change; with no outline
        /// it reports no change, which also covers an outline cleared during UpdateBounds.
        /// </summary>
        bool IsWidthHeightChanged()
        {
            if (BoundsElement == null)
                return false;

            if ((tmpBoundsWidth == BoundsElement.Width)&&(tmpBoundsHeight == BoundsElement.Height))
                return false;
            else
                return true;
        }

        bool IsTopLeftChanged()
        {
            if (BoundsElement == null)
                return false;

            if ((tmpBoundsTop == BoundsElement.Top) && (tmpBoundsLeft == BoundsElement.Left))
                return false;
            else
                return true;
        }

        /// <summary>
        /// The snapshot must come before UpdateBounds, because UpdateBounds may replace
        /// BoundsElement; for example, a snapshot width of 100 and a new grouped outline of width
        /// 120 after an accessory was added counts as a change and triggers the neighbour redraw.
        /// An exception in any step is swallowed and skips the remaining steps.
        /// </summary>
        public void UpdatePicture()
        {
            try
            {
                StoreAllTempBounds();

                RemoveAdditionalElements();

                UpdateView();

                UpdateBounds();

                UpdateDimensioningComplete();

                UpdateAccessories();

                UpdatePictureLocationIfRequired();
            }
            catch
            { }
        }


        /// <summary>
        /// Lighter variant used when only the bounds element set changed: no view, dimensioning or
        /// accessory refresh, just the outline rebuild and the neighbour check.
        /// </summary>
        public void UpdatePictureBounds()
        {
            try
            {
                StoreAllTempBounds();

                UpdateBounds();

                UpdatePictureLocationIfRequired();
            }
            catch
            { }
        }


        /// <summary>
        /// Elements added through AddElement only last until the next full UpdatePicture, which
        /// calls this first so that subclasses can add them again in UpdateView.
        /// </summary>
        public void RemoveAdditionalElements()
        {
            foreach (AdditionalElementItem item in AdditionalElements)
                item.Remove();
            
            AdditionalElements.Clear();
        }

        public void AddElement(Element element)
        {
            AddElement(this, element);
        }

        /// <summary>
        /// The parent may be another picture; recording the pair lets RemoveAdditionalElements
        /// later undo the addition on the right picture.
        /// </summary>
        public void AddElement(Picture parentPicture, Element element)
        {
            parentPicture.Elements.Add(element);
            AdditionalElements.Add(new AdditionalElementItem(parentPicture, element));
        }


        /// <summary>
        /// Created lazily on first read, so callers never see null.
        /// </summary>
        List<AdditionalElementItem> additionalElements = null;
        public List<AdditionalElementItem> AdditionalElements
        {
            get
            {
                if (additionalElements == null)
                    additionalElements = new List<AdditionalElementItem>();
                return additionalElements;
            }
        }


        /// <summary>
        /// Old dimension lines are always removed first, so turning dimensioning off clears them;
        /// when it is on, the subclass refills the emptied list and the lines are then added to
        /// Elements.
        /// </summary>
        protected void UpdateDimensioningComplete()
        {
            RemoveDimensioning();
            if (PictureViewContext.Dimensioning)
            {
                UpdateDimensioning();
                AddDimensioning();
            }
        }

        /// <summary>
        /// While true, property changes only set OnPropertyValueChangedRequired instead of
        /// rebuilding the picture.
        /// </summary>
        bool isUpdating = false;
        public bool IsUpdating
        {
            get { return isUpdating; }
            set { isUpdating = value; }
        }


        /// <summary>
        /// BeginUpdate resets this flag, and EndUpdate rebuilds regardless of its value.
        /// </summary>
        bool onPropertyValueChangedRequired = false;
        public bool OnPropertyValueChangedRequired
        {
            get { return onPropertyValueChangedRequired; }
            set { onPropertyValueChangedRequired = value; }
        }


        /// <summary>
        /// Either rebuilds now or, inside a BeginUpdate/EndUpdate pair, marks that a rebuild was
        /// skipped.
        /// </summary>
        protected void OnPropertyValueChanged()
        {
            if (IsUpdating)
            {
                OnPropertyValueChangedRequired = true;
                return;
            }

            UpdatePicture();
        }


        /// <summary>
        /// Does nothing unless the outline's size or position differs from the snapshot; on any
        /// other subclass the cast gives null and the helper returns at once.
        /// </summary>
        private void UpdatePictureLocationIfRequired()
        {
            if ((!IsWidthHeightChanged())&&(!IsTopLeftChanged()))
                return;
            
            // Only EngineeringElementPicture instances get the neighbour redraw and the location
            // description refresh.
            EngineeringElementPicture ep = this as EngineeringElementPicture;
            UpdatePictureLocationIfRequired(ep);
            if (this is EngineeringElementPicture)
                (this as EngineeringElementPicture).UpdateLocationDescription();
        }


        /// <summary>
        /// Each guard stops the chain early: no element, no Right neighbour, or a Right neighbour
        /// whose persistent object is marked deleted.
        /// </summary>
        private void UpdatePictureLocationIfRequired(EngineeringElementPicture aa)
        {
            if (aa == null) return;
            if (aa.EngineeringElement == null) return;
            if (aa.EngineeringElement.Right == null) return;
            if (((DevExpress.Xpo.PersistentBase)aa.EngineeringElement.Right).IsDeleted) return;
            aa.EngineeringElement.Right.UpdatePicture();
        }

        private void UpdatePictureLocationIfRequired1(EngineeringElementPicture aa)
        {
            if (aa == null) return;
            if (aa.EngineeringElement == null) return;
            if (aa.EngineeringElement.Right == null) return;
            if (((DevExpress.Xpo.PersistentBase)aa.EngineeringElement.Right).IsDeleted) return;
            aa.EngineeringElement.Right.UpdatePicture();
        }


        /// <summary>
        /// Empty hook that UpdatePicture calls after added elements are removed and before the
        /// outline is rebuilt, so content drawn here can count toward the bounds.
        /// </summary>
        public virtual void UpdateView()
        {
        }


        /// <summary>
        /// Dimension lines built by AddDimensionLine wait here and are only added to Elements by
        /// AddDimensioning.
        /// </summary>
        List<Element> dimensioningElements = null;
        public List<Element> DimensioningElements
        {
            get
            {
                if (dimensioningElements == null)
                    dimensioningElements = new List<Element>();
                return dimensioningElements;
            }
        }

        /// <summary>
        /// Removes the previous lines from the drawing before the list is emptied; the order
        /// matters, since clearing first would leave them drawn.
        /// </summary>
        private void RemoveDimensioning()
        {
            foreach (Element element in DimensioningElements)
                this.Elements.Remove(element);
            DimensioningElements.Clear();
        }


        /// <summary>
        /// Hook called only while dimensioning is enabled, after the list was emptied; overrides
        /// fill it through AddDimensionLine.
        /// </summary>
        public virtual void UpdateDimensioning()
        {
        }



        /// <summary>
        /// A failure partway leaves the lines added so far in Elements, and the exception is
        /// swallowed.
        /// </summary>
        private void AddDimensioning()
        {
            try
            {
                foreach (Element element in DimensioningElements)
                    this.Elements.Add(element);
            }
            catch (Exception)
            {
                 
            }

        }


        /// <summary>
        /// Dimensioning.Factory expands one dimension line into several drawing elements, all
        /// queued together; lines queued outside UpdateDimensioning are dropped by the next
        /// RemoveDimensioning without being drawn.
        /// </summary>
        public void AddDimensionLine(Belvefen.Drawing.Vector startPoint, Belvefen.Drawing.Vector endPoint)
        {
            DimensionLineItem dimensionLine = DimensionLineItem.Factory(startPoint, endPoint);
            DimensioningElements.AddRange(Dimensioning.Factory(dimensionLine));
        }

        /// <summary>
        /// Same as above, with a distance passed on to the line factory.
        /// </summary>
        public void AddDimensionLine(Belvefen.Drawing.Vector startPoint, Belvefen.Drawing.Vector endPoint, float distance)
        {
            DimensionLineItem dimensionLine = DimensionLineItem.Factory(startPoint, endPoint, distance);
            DimensioningElements.AddRange(Dimensioning.Factory(dimensionLine));
        }
        /// <summary>
        /// Same as above, with both a distance and explicit dimension text.
        /// </summary>
        public void AddDimensionLine(Belvefen.Drawing.Vector startPoint, Belvefen.Drawing.Vector endPoint, float distance, string dimensionText)
        {
            DimensionLineItem dimensionLine = DimensionLineItem.Factory(startPoint, endPoint, distance, dimensionText);
            DimensioningElements.AddRange(Dimensioning.Factory(dimensionLine));
        }

        /// <summary>
        /// Same as above, with explicit dimension text and no distance.
        /// </summary>
        public void AddDimensionLine(Belvefen.Drawing.Vector startPoint, Belvefen.Drawing.Vector endPoint, string dimensionText)
        {
            DimensionLineItem dimensionLine = DimensionLineItem.Factory(startPoint, endPoint, dimensionText);
            DimensioningElements.AddRange(Dimensioning.Factory(dimensionLine));
        }

        /// <summary>
        /// Empty hook; UpdatePicture does not call it.
        /// </summary>
        public virtual void UpdateDesignInfo()
        {

        }

        /// <summary>
        /// Empty hook; UpdatePicture does not call it.
        /// </summary>
        public virtual void UpdateProperties()
        { }


        /// <summary>
        /// Empty hook that UpdatePicture calls after dimensioning and before the neighbour check.
        /// </summary>
        public virtual void UpdateAccessories()
        {
        }


        /// <summary>
        /// Raised by the BoundsElement setter each time the outline is replaced by a different
        /// reference.
        /// </summary>
        public event EventHandler OnBoundsChangedHandler;
        protected void OnBoundsChanged()
        {
            if (this.OnBoundsChangedHandler != null)
                this.OnBoundsChangedHandler(this, new EventArgs());
        }


        /// <summary>
        /// There is no nesting counter: the first EndUpdate ends batching even after several
        /// BeginUpdate calls.
        /// </summary>
        public void BeginUpdate()
        {
            IsUpdating = true;
            OnPropertyValueChangedRequired = false;
        }

        /// <summary>
        /// Always rebuilds, even when no property change arrived during the batch.
        /// </summary>
        public void EndUpdate()
        {
            IsUpdating = false;
            UpdatePicture();
        }


        /// <summary>
        /// Bottom-right corner from Location plus size; Location (10, 20) with width 50 and height
        /// 30 gives (60, 50).
        /// </summary>
        public virtual Vector EndPoint
        {
            get { return new Vector(this.Location.X + this.Width, this.Location.Y + this.Height); }
        }

        public virtual Vector StartPoint
        {
            get { return new Vector(this.Location.X, this.Location.Y); }
        }

        /// <summary>
        /// Default leaves the point unchanged and returns 0.
        /// </summary>
        public virtual int AttachAccessoryPoint(AttachAccessoryPointType type, ref Belvefen.Drawing.Vector point)
        {
            return 0;
        }

        /// <summary>
        /// Prefers the outline's width, which includes grouped accessories, over the picture's own
        /// Width.
        /// </summary>
        public virtual float RealWidth
        {
            get
            {
                if (BoundsElement != null)
                    return BoundsElement.Width;
                return Width;
            }
        }

        public virtual float RealLeft
        {
            get
            {
                if (BoundsElement != null)
                    return BoundsElement.Left;
                return Left;
            }
        }



        /// <summary>
        /// Accessories count toward the outline in UpdateBounds when visible, and are kept after
        /// the other elements inside the group.
        /// </summary>
        List<EngineeringElementPicture> accessories = null;
        public List<EngineeringElementPicture> Accessories
        {
            get
            {
                if (accessories == null) {
                    accessories = new List<EngineeringElementPicture>();
                }
                return accessories;
            }
        }

        /// <summary>
        /// Disposes each accessory picture and forgets it; this method does not remove them from
        /// Elements itself.
        /// </summary>
        protected void ClearAccessories()
        {
            foreach (EngineeringElementPicture elementPicture in Accessories)
                elementPicture.Dispose();

            Accessories.Clear();
        }

        public void AddAccessory(EngineeringElementPicture elementPicture)
        {
            AddAccessory(elementPicture, AccesoryPosition.Left);
        }

        /// <summary>
        /// The accessory is centred vertically: Top 100, Height 40 and an accessory Height 10 give
        /// a top of 115. A left accessory ends at the outline's left edge (RealLeft 50 and
        /// RealWidth 20 give Left 30), a right one starts at the right edge. UpdateBounds then
        /// widens the outline, so the next accessory on the same side lines up against this one.
        /// </summary>
        public void AddAccessory(EngineeringElementPicture elementPicture, AccesoryPosition position)
        {
            if (IsSingleLine)
                return;

            float elementTop = this.Top + (this.Height - elementPicture.Height) / 2;

            elementPicture.Top = elementTop;

            if (position == AccesoryPosition.Left)
                elementPicture.Left = GetLeft() - elementPicture.RealWidth;
            else
                elementPicture.Left = GetRight();

            // Hides the accessory's own attachment elements once it is attached.
            elementPicture.MakeAttachmentRequieredInvisibles();

            this.Elements.Add(elementPicture);
            this.Elements.MoveToTail(elementPicture);
            Accessories.Add(elementPicture);

            UpdateBounds();
        }

        /// <summary>
        /// Hides the elements given to SetAttachmentElements; does nothing if none were set.
        /// </summary>
        private void MakeAttachmentRequieredInvisibles()
        {
            if (attachmentElements == null) return;
            foreach (Element element in attachmentElements)
                element.Visible = false;
        }

        private float GetAccessoriesWidth()
        {
            float result = 0;
            foreach (EngineeringElementPicture elementPicture in Accessories)
                result += elementPicture.RealWidth;
            
            return result;
        }

        /// <summary>
        /// Edges come from the outline when there is one, so accessories attach to the drawn
        /// extent.
        /// </summary>
        private float GetLeft() { return RealLeft; }
        private float GetRight() { return RealLeft + RealWidth; }

        List<Element> attachmentElements = null;

        /// <summary>
        /// Stores the caller's list reference and rebuilds now, or later if inside a
        /// BeginUpdate/EndUpdate pair.
        /// </summary>
        public void SetAttachmentElements(List<Element> elements)
        {
            attachmentElements = elements;
            OnPropertyValueChanged();
        }

        public void SetAttachmentElement(Element element)
        {
            List<Element> elements = new List<Element>();
            elements.Add(element);
            SetAttachmentElements(elements);
        }

        List<Element> boundsElements = null;
        /// <summary>
        /// Replaces the whole set with the caller's list and rebuilds only the outline.
        /// </summary>
        public void SetBoundsElements(List<Element> elements)
        {
            boundsElements = elements;
            UpdatePictureBounds();
        }

        public void SetBoundsElement(Element element)
        {
            List<Element> elements = new List<Element>();
            elements.Add(element);
            SetBoundsElements(elements);
        }

        /// <summary>
        /// Unlike SetBoundsElements, this and the clear and remove methods below do not rebuild;
        /// the change shows at the next UpdateBounds.
        /// </summary>
        public void AddBoundsElement(Element element)
        {
            if (boundsElements == null)
                boundsElements = new List<Element>();
            boundsElements.Add(element);
        }

        public void ClearBoundsElements()
        {
            if (boundsElements == null)
                return;
            boundsElements.Clear();
        }

        /// <summary>
        /// Removes only the first occurrence if an element was added twice.
        /// </summary>
        public void RemoveBoundsElement(Element element)
        {
            if (boundsElements == null)
                return;

            if (boundsElements.Contains(element))
                boundsElements.Remove(element);
        }


        /// <summary>
        /// A group built by an earlier call is ungrouped and disposed first, so the outline never
        /// keeps a stale group.
        /// </summary>
        protected void UpdateBounds()
        {
            if (disposeBoundsElement)
            {
                disposeBoundsElement = false;

                Group group = BoundsElement as Group;

                if (group != null)
                {
                    group.Ungroup();
                    group.Dispose();
                    BoundsElement = null;
                }

            }

            // Collects visible, non-null bounds elements first and visible accessories after them.
            List<Element> elements = new List<Element>();

            if (boundsElements != null)
            {
                foreach (Element boundsElement in boundsElements)
                    if (boundsElement != null) 
                        if (boundsElement.Visible)
                            elements.Add(boundsElement);
            }

            foreach (EngineeringElementPicture accessory in Accessories)
                if (accessory.Visible)
                    elements.Add(accessory);

            // With nothing visible the previous BoundsElement is left as it is; a group disposed
            // above has already been cleared from the outline.
            if (elements.Count == 0) 
                return;

            // A single element is used as the outline directly, with no group around it.
            if (elements.Count == 1)
            {
                BoundsElement = elements[0];
                return;
            }


            // Several elements are wrapped in a new group at the head of Elements; bounds elements
            // are moved to the head of the group, while accessories stay where they were added.
            Group group_ = new Group();
            this.Elements.Add(group_);
            this.Elements.MoveToHead(group_);

            foreach (Element element in elements)
            {
                group_.Elements.Add(element);
                bool isAddElementAtEnd = true;
                EngineeringElementPicture elementPicture = element as EngineeringElementPicture;
                if (elementPicture != null)
                    if (Accessories.Contains(elementPicture)) isAddElementAtEnd = false;

                if (isAddElementAtEnd)              
                    group_.Elements.MoveToHead(element);
            }
           
            // Marks the outline as a group made here, so the next call disposes it.
            disposeBoundsElement = true;
            BoundsElement = group_;
        }
        
        /// <summary>
        /// True only while BoundsElement is a group built by UpdateBounds.
        /// </summary>
        bool disposeBoundsElement;

        Element boundsElement = null;
        /// <summary>
        /// Assigning the same reference is ignored, so OnBoundsChangedHandler fires only on a real
        /// change.
        /// </summary>
        public Element BoundsElement
        {
            get { return boundsElement; }
            set 
            {
                if (boundsElement == value)
                    return;
                
                boundsElement = value;
                OnBoundsChanged();
            }
        }

        /// <summary>
        /// Gets a value indicating whether a given point, specified in
        /// device units, is contained within a drawing part instance.
        /// </summary>
        public bool BoundsHitTest(Vector devicePoint)
        {
            // Falls back to the picture's own hit test when there is no outline or it is hidden.
            Element foundElement;
            
            if (BoundsElement == null)
                return HitTest(devicePoint, out foundElement);

            if (!BoundsElement.Visible) 
                return HitTest(devicePoint, out foundElement);
            
            return BoundsElement.HitTest(devicePoint, out foundElement);
        }

        /// <summary>
        /// The picture reports the outline's transformed bounds as its own.
        /// </summary>
        protected override FRectangle GetBoundsCore()
        {
            if (BoundsElement == null) return base.GetBoundsCore();
            return BoundsElement.TransformedBounds;
        }

        /// <summary>
        /// Width and height are forced to the outline's, so only moves apply; a new location (15,
        /// 10) for an outline at (10, 10) gives a delta of (5, 0), and every element shifts right
        /// by 5.
        /// </summary>
        protected override bool SetBoundsCore(FRectangle bounds, BoundsChanges changes)
        {
            if (BoundsElement == null)
                return base.SetBoundsCore(bounds, changes);

            bounds.Width = BoundsElement.Width;
            bounds.Height = BoundsElement.Height;
            if (bounds == BoundsElement.Bounds) return false;

            Vector delta = bounds.Location - BoundsElement.Location;
            foreach (Element e in Elements)
                e.Location += delta;

            return true;
        }

        /// <summary>
        /// Matching ignores case: "DimGray" becomes "dimgray" and gives Color.DimGray. Null, empty
        /// or unlisted names all give White.
        /// </summary>
        public static Color ConvertToSystemColor(string colorText)
        {
            if (String.IsNullOrEmpty(colorText))
                return Color.White;

            colorText = colorText.ToLower();
            switch (colorText)
            {
                case "black":return Color.Black;
                case "dimgray": return Color.DimGray;
                case "lightgray": return Color.LightGray;
                case "pink": return Color.Pink;
                case "brown": return Color.Brown;
                case "green": return Color.Green;
                case "red": return Color.Red;
                case "goldenrod": return Color.Goldenrod;
                case "gray": return Color.Gray;
                case "blue": return Color.Blue;
                case "yellow": return Color.Yellow;
                case "purple": return Color.Purple;
                case "magenta": return Color.Magenta;
                case "white": return Color.White;
                case "indianred": return Color.IndianRed;
                case "silver": return Color.Silver;
            }
            return Color.White;
        }

        bool isSingleLine = false;
        public bool IsSingleLine
        {
            get { return isSingleLine; }
            set
            {
                isSingleLine = value;
            }
        }


        /// <summary>
        /// Only forwards to the base handler.
        /// </summary>
        public override void OnMouseDown(ElementMouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

    }




}
