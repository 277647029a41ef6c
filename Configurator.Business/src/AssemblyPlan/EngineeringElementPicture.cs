/*
 * Graphical picture bound to one EngineeringElement; it lays out the pictures of that element's
 * children. Assigning EngineeringElement subscribes to the element's update event, and each event
 * runs UpdateProperties and UpdateAccessoryProperties inside a BeginUpdate/EndUpdate bracket.
 * Mounting a child works in several steps: the child's named mounting area is looked up, and its
 * location is derived from that area, the child's reference point and its mounting offsets. The
 * child picture is then added to Elements and reordered relative to the picture chosen by
 * GetMountingPicture. Most layout members are virtual hooks that return empty results here, and
 * subclasses supply the real areas, reference points and ordering.
 */
using System;
using Belvefen.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using mitato.datastructures;
using mitato.datastructures.contracts;
using System.ComponentModel;
using App.Licensing;
using Rectangle = Belvefen.Drawing.Rectangle;

namespace Configurator.Business.AssemblyPlan
{
    /// <summary>
    /// 工程图片
    /// </summary>
    [LicenseProvider(typeof(LicenseKeyProvider))]
    public class EngineeringElementPicture : BoundsPicture
    {
        public EngineeringElementPicture()
        {
            LicenseManager.Validate(typeof(Configurator.Business.AssemblyPlan.EngineeringElementPicture));
            autoShowPicture = true;
        }

        /// <summary>
        /// Initialize runs before the element is attached, so the first refresh triggered by the
        /// EngineeringElement setter works on an initialized picture. Because Initialize is
        /// virtual, a subclass override runs here.
        /// </summary>
        public EngineeringElementPicture(EngineeringElement element)
        {
            LicenseManager.Validate(typeof(Configurator.Business.AssemblyPlan.EngineeringElementPicture));
            autoShowPicture = true;
            Initialize();
            EngineeringElement = element;
        }

        /// <summary>
        /// 初始化图片
        /// </summary>
        public virtual void Initialize()
        {
            // The empty BeginInit/EndInit pair around this object is the whole of the base
            // initialization.
            this.InitializeComponent();
        }

		private EngineeringElement engineeringElement;
        public EngineeringElement EngineeringElement
        {
            get
            {
                return engineeringElement;
            }
            set
            {
                // Detaching first means the previous element no longer drives this picture. It
                // also means that assigning the same element again leaves a single subscription
                // rather than two.
                Disconnect();
                engineeringElement = value;

                // Assigning null only detaches, and no refresh runs.
                if (engineeringElement == null) return;
                engineeringElement.OnUpdatePictureViewHandler += engineeringElement_OnUpdatePictureViewHandler;
                // The picture is refreshed once at attach time, so it reflects the element without
                // waiting for the element's first update event.
                UpdatePictureViewProc();
            }
        }

        void engineeringElement_OnUpdatePictureViewHandler(object sender, EventArgs e)
        {
            UpdatePictureViewProc();
        }

        /// <summary>
        /// 断开工程部件
        /// </summary>
        public void Disconnect()
        {
            if (engineeringElement != null)
                engineeringElement.OnUpdatePictureViewHandler -= new EventHandler(engineeringElement_OnUpdatePictureViewHandler);
        }

        #region 布局

        /// <summary>
        /// 获取或设置父级图片
        /// </summary>
		private EngineeringElementPicture parentElement;
        public EngineeringElementPicture ParentElement
        {
            get { return parentElement; }
            set { parentElement = value; }
        }

        private bool autoShowPicture;
        public bool AutoShowPicture
        {
            get { return autoShowPicture; }
            set { autoShowPicture = value; }
        }

		private Element mountingSupport;
        public Element MountingSupport
        {
            get { return mountingSupport; }
            set { mountingSupport = value; }
        }

        /// <summary>
        /// 更新图片显示
        /// </summary>
        private void UpdatePictureViewProc()
        {
            // EndUpdate sits in finally so that the update bracket is closed even when
            // UpdateProperties or an override of UpdateAccessoryProperties throws.
            BeginUpdate();
            try
            {
                UpdateProperties();
                UpdateAccessoryProperties();
            }
            finally
            {
                EndUpdate();
            }
            // Raised only when the update above completes without throwing.
            OnPropertyValueChanged();
        }

        /// <summary>
        /// Forwards the change notification to the picture of this element's parent. It stops
        /// silently if the element, its parent or the parent's picture is missing.
        /// </summary>
        public virtual void OnAfterChildElementChangedInParent()
        {
            if (this.EngineeringElement == null) return;
            if (this.EngineeringElement.Parent == null) return;
            if (this.EngineeringElement.Parent.Picture == null) return;
            this.EngineeringElement.Parent.Picture.OnAfterChildElementChanged();
        }

        public virtual void UpdateChildElementsLocation()
        {
        }

        public virtual void OnAfterChildElementChanged()
        {
        }

        /// <summary>
        /// 挂接子图片
        /// </summary>
        public void MountChildElements()
        {
            MountChildElements(this.EngineeringElement);
        }

        /// <summary>
        /// 挂接子图片
        /// </summary>
        public void MountChildElements(EngineeringElement element)
        {
            // Walks the tree depth first, mounting each child before its own descendants. The
            // element passed in must not be null, and the parameterless overload passes the bound
            // element.
            foreach (EngineeringElement child in element.ChildElements)
            {
                MountChildElement(child);
                MountChildElements(child);
            }
        }

        private void MountChildElement(EngineeringElement child)
        {
            // A child is skipped when it is not on the current drawing sheet page, has no picture,
            // or is already in the view context. The Contains check keeps a picture from being
            // added twice.
            if (!PictureViewContext.IsElementContainedInDrawingSheetPage(child))
                return;

            if (child.Picture == null) return;
            if (PictureViewContext.Contains(child)) return;
            PictureViewContext.Add(child);

            // When the child does not mount into its parent picture, it is placed directly in the
            // top-level content. If it is marked as mounted, it is positioned at its raw
            // MountingPositionX/Y.
            if (child.MountToParentPicture() == false)
            {
                PictureViewContext.PictureContent.Elements.Add(child.Picture);
                if (child.IsMounted) child.Picture.Location = new Vector((float)child.MountingPositionX, (float)child.MountingPositionY);
            }
        }

        /// <summary>
        /// 更新布局
        /// </summary>
        public virtual void UpdatePlacements()
        {
        }

        /// <summary>
        /// 更新附件
        /// </summary>
        public virtual void UpdateAccessoryProperties()
        {
        }

        /// <summary>
        /// The base picture accepts any picture as mountable.
        /// </summary>
        public virtual bool CanMount(EngineeringElementPicture elementPicture)
        {
            return true;
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        #region 新设计

        private Rectangle itemDesignationRectangle;
        public Rectangle ItemDesignationRectangle
        {
            get
            {
                // Returns null while no element is bound. Otherwise the rectangle and its text are
                // created once, on first access, from the current Bounds, and both are added to
                // Elements.
                if (EngineeringElement == null) return null;
                if (itemDesignationRectangle == null)
                {
                    itemDesignationRectangle = new Rectangle(this.Bounds);

                    itemDesignationText = new PointText();
                    this.itemDesignationText.Rotation = 270F;
                    this.itemDesignationText.TextAppearance = new Belvefen.Drawing.Styles.TextAppearance();
                    this.itemDesignationText.TextAppearance.Size = 8F;
                    this.itemDesignationText.TextAppearance.FaceName = "Arial Narrow";

                    itemDesignationText.TextAppearance.HorizontalAlignment = System.Drawing.StringAlignment.Center;
                    itemDesignationText.TextAppearance.VerticalAlignment = System.Drawing.StringAlignment.Center;


                    Vector v1 = new Vector(itemDesignationRectangle.Location);
                    // The text is centred on the rectangle. For example, a rectangle at (10, 20)
                    // sized 30 × 100 puts the text at (25, 70), and it is drawn rotated by 270
                    // degrees.
                    itemDesignationText.Location = new Vector(v1.X + (itemDesignationRectangle.Size.Width / 2), v1.Y + itemDesignationRectangle.Size.Height / 2);


                    this.Elements.Add(itemDesignationRectangle);
                    this.Elements.Add(itemDesignationText);
                }

                return itemDesignationRectangle;
            }
        }


        private void UpdateItemDesignation()
        {
            if (EngineeringElement == null) return;

            // Going through the ItemDesignationRectangle getter creates itemDesignationText when
            // it does not exist yet, so the next line never sees it as null while an element is
            // bound.
            ItemDesignationRectangle.Visible = ItemDesignationVisible;
            itemDesignationText.Visible = ItemDesignationVisible;

            itemDesignationText.Text = EngineeringElement.ItemDesignation;
        }

        private bool itemDesignationVisible;
        public bool ItemDesignationVisible
        {
            get { return itemDesignationVisible; }
            set
            {
                // No equality check is made, so every assignment reapplies visibility and text
                // from the element's current ItemDesignation.
                itemDesignationVisible = value;
                UpdateItemDesignation();
            }
        }

        private PointText itemDesignationText;

        /// <summary>
        /// Returns the bound element's LocationDescription, or an empty string when none is bound.
        /// The argument does not affect the result.
        /// </summary>
        public virtual string GetLocationDescription(EngineeringElement element)
        {
            if (EngineeringElement == null) return string.Empty;
            return EngineeringElement.LocationDescription;
        }

        /// <summary>
        /// 更新安装单元说明
        /// </summary>
        public virtual void UpdateLocationDescription()
        {

        }

        public virtual IPoint GetMountingReferencePoint()
        {
            return null;
        }

        public IMountingElement GetMountingElement()
        {
            IMountingElement item = new MountingElement();

            // The wrapper carries this picture together with its mounting bounds. Index 0 is the
            // default bounds.
            item.MountingBounds = GetMountingBounds();
            item.Element = this;

            return item;
        }

        /// <summary>
        /// The default bounds always come first, and any additional bounds from the virtual hook
        /// follow. GetExcludeAreas and GetLocationInMountingArea read only index 0.
        /// </summary>
        public virtual List<IArea> GetMountingBounds()
        {
            List<IArea> items = new List<IArea>();

            items.Add(GetDefaultMountingBounds());
            List<IArea> x = GetAdditionalMountingBounds();
            if (x != null)
                items.AddRange(x);

            return items;
        }

        public virtual IArea GetDefaultMountingBounds()
        {

            
            // Bounds are taken relative to the picture view context. The reference point comes
            // from GetMountingReferencePoint, which is null in the base picture.
            FRectangle rect = PictureViewContext.GetRelativeBounds(this);
            IArea area = new mitato.datastructures.Area()
            {
                AreaType = AreaType.Bounds,
                Height = rect.Height,
                Width = rect.Width,
                Location = new Point()
                {
                    X = rect.Location.X,
                    Y = rect.Location.Y
                },
                ReferencePoint = GetMountingReferencePoint()
            };


            return area;
        }

        public virtual List<IArea> GetAdditionalMountingBounds()
        {
            return null;
        }


        /// <summary>
        /// Returns the first area from GetMountingAreas, or null when there is no list or the list
        /// is empty. In the base picture there is never a list.
        /// </summary>
        public IMountingArea GetDefaultMountingArea(EngineeringElement element)
        {
            List<IMountingArea> areas = GetMountingAreas(element);
            if (areas == null) return null;
            if (areas.Count == 0) return null;
            return areas[0];
        }

        /// <summary>
        /// The first area whose name matches ignoring case is returned. A null or empty area name
        /// also matches an item whose name is null or empty, so an element with no area name finds
        /// an unnamed area.
        /// </summary>
        private IMountingArea GetDefaultMountingArea(EngineeringElement element, string area)
        {
            List<IMountingArea> areas = GetMountingAreas(element);
            if (areas == null) return null;
            foreach (IMountingArea item in areas)
            {
                if (string.IsNullOrEmpty(item.Name) && string.IsNullOrEmpty(area)) return item;
                if (string.Compare(item.Name, area, true) == 0) return item;
            }
            return null;
        }

        public virtual List<IMountingArea> GetMountingAreas(EngineeringElement element)
        {
            return null;
        }

        /// <summary>
        /// Collects the default bounds of every sibling child picture, skipping the element passed
        /// in (matched by Id ignoring case) and children without a picture. It returns null when no
        /// element is bound, and the element passed in must not be null.
        /// </summary>
        public virtual List<IArea> GetExcludeAreas(EngineeringElement element)
        {
            if (this.EngineeringElement == null) return null;
            List<IArea> results = new List<IArea>();

            foreach (EngineeringElement childElement in this.EngineeringElement.ChildElements)
            {
                if (childElement.Picture == null) continue;

                if (string.Compare(childElement.Id, element.Id, true) == 0) continue;
                IArea area = childElement.Picture.GetMountingBounds()[0];

                results.Add(area);
            }
            return results;
        }

        /// <summary>
        /// The location is the area's position minus the child's reference point, plus the
        /// element's mounting offsets. For example, an area at (100, 50), a reference point (5, 10)
        /// and offsets (20, 0) give (115, 40). Without a reference point no subtraction is made.
        /// </summary>
        public bool GetLocationInMountingArea(EngineeringElement element, out Vector location)
        {
            location = new Vector();


            // On each false return, location keeps the default Vector created above. The element's
            // picture must be non-null when the method gets past these checks.
            if (element == null) return false;
            if (!element.IsMounted) return false;
            IMountingArea area = GetDefaultMountingArea(element, element.MountingAreaName);
            if (area == null)
                return false;

            float refx = 0;
            float refy = 0;

            IMountingElement ime = element.Picture.GetMountingElement();
            if (ime.MountingBounds[0].ReferencePoint != null)
            {
                refx = ime.MountingBounds[0].ReferencePoint.X;
                refy = ime.MountingBounds[0].ReferencePoint.Y;
            }

            float x = area.Area.Location.X - refx;
            float y = area.Area.Location.Y - refy;



            location = new Vector(x + (float)element.MountingPositionX, y + (float)element.MountingPositionY);
            return true;
        }

        /// <summary>
        /// Returns false without changing anything when the element or its picture is missing or no
        /// location can be found. Otherwise the picture is positioned, appended to Elements and
        /// then reordered.
        /// </summary>
        public virtual bool Mount(EngineeringElement element)
        {
            if (element == null) return false;
            if (element.Picture == null) return false;

            Vector location = new Vector();
            if (!GetLocationInMountingArea(element, out location))
            {
                return false;
            }

            element.Picture.Location = location;
            this.Elements.Add(element.Picture);
            // Repositions the new picture in this picture's element list relative to the picture
            // returned by GetMountingPicture. Behind moves it to directly before it; Onto moves it
            // to directly after it.
            var result = GetMountingPicture(element);
            if (result.Item1 != null)
            {
                int index = this.Elements.IndexOf(result.Item1);
                if (index >= 0)
                {
                    switch (result.Item2)
                    {
                        case MountingPosition.Behind:
                            // Moving to the reference picture's index puts the new picture
                            // directly before it, and index + 1 puts it directly after. For
                            // example, with the reference picture at index 3, Behind gives 3 and
                            // Onto gives 4.
                            this.Elements.MoveToIndex(element.Picture, index);
                            break;
                        case MountingPosition.Onto:
                            this.Elements.MoveToIndex(element.Picture, index + 1);
                            break;
                        default:
                            break;
                    }
                }

            }
            return true;

        }

        /// <summary>
        /// The base picture names no reference picture and the Unknown position, so Mount leaves
        /// the new picture where it was appended, at the end of Elements.
        /// </summary>
        public virtual mitato.datastructures.contracts.Tuple<Element, MountingPosition> GetMountingPicture(EngineeringElement element)
        {
            mitato.datastructures.contracts.Tuple<Element, MountingPosition> item = new mitato.datastructures.contracts.Tuple<Element, MountingPosition>();
            item.Item1 = null;
            item.Item2 = MountingPosition.Unknown;

            return item;

        }


        #endregion
    }

}
