/*
 * Draws one boxed-solution switchgear section as a picture built from child pictures, and tells
 * the planner where installation units may be mounted inside it. UpdateProperties copies the
 * engineering element's properties into fields. CheckModulProperties then lets a circuit-breaker
 * child override module width and pole count. UpdateView runs RemoveAdditionalElements and
 * rebuilds the enclosure, busbars, frames, plinths, blind cover and door from those fields,
 * resizes the bounds rectangle and moves the section beside its left neighbour. The busbar
 * builders share the busbarLeft/busbarRight, pENBusbarLeft/pENBusbarRight and split-option fields
 * as working state, so their call order in CreateCabinetFrame matters. GetMountingAreas computes
 * one gridded area that excludes the pictures of the other child elements.
 */
using System.Collections.Generic;

using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Configurator.Business;
using mitato.datastructures;
using mitato.datastructures.contracts;
using Rectangle = Belvefen.Drawing.Rectangle;
using Area = mitato.datastructures.Area;

namespace Configurator.Pictures.Dallatia.privaRen
{
    /// <summary>
    /// Section picture whose fields mirror the engineering element's properties. The fields start
    /// with defaults for a 650 by 2000 section with a 425 module and a top balance plate, and keep
    /// them until UpdateProperties reads real values.
    /// </summary>
    public class privaRenXBSField : Configurator.Business.AssemblyPlan.EngineeringElementPicture
    {
    #region Variables
        #region Dimensions
        /// <summary>
        /// Horizontal snap step. GetMountingAreas overwrites it on every call that gets past the
        /// null check, before building the grid: 325 for a 425 module and 500 otherwise.
        /// </summary>
        private float mountingGridX = 500;
        /// <summary>
        /// Vertical snap step, passed unchanged to the mounting grid.
        /// </summary>
        private float mountingGridY = 50;
        /// <summary>
        /// Default section width. The left mounting offset, the right connection area, the add-on
        /// frames and the blind cover are measured from it.
        /// </summary>
        private float sectionWidth = 650;
        private float sectionHeight = 2000;
        private float sectionDepth = 600;
        #endregion

        #region Settings
        private string backPlate = "ventilated";
        /// <summary>
        /// Changed only to "XBS" in UpdateProperties when the element is a BSSection, otherwise it
        /// keeps its value. Only the door picture receives it; the back plate, front frame and
        /// connection area get a literal "XBS".
        /// </summary>
        private string sectionType = "XF";
        private string moduleType = "fixed";
        /// <summary>
        /// Compared as an exact float to 425, which selects the narrow layout; every other value
        /// uses the 500 layout. CheckModulProperties can replace it with a circuit-breaker child's
        /// width.
        /// </summary>
        private float moduleWidth = 425;
        private string internalPartition = "form2b";
        /// <summary>
        /// Drives horizontal placement. "left" and "right" are matched case-sensitively for the
        /// mounting area, connection area and blind cover, but case-insensitively for the door;
        /// "back" is tested only by the mounting area.
        /// </summary>
        private string connectionAreaPosition = "left";
        /// <summary>
        /// Kept as text and turned into intConnectionAreaWitdth at the end of UpdateProperties.
        /// Only "0", "200", "400" and "600" are recognised there.
        /// </summary>
        private string connectionAreaWidth = "0";
        private bool horizontalMounting = true;
        private string kindOfDoor = "1";
        private bool withDeviceDoor = true;
        private string operation = "behind_door";
        private bool connectionAreaReduced = true;
        private string degreeOfProtection = "31";
        private bool doorWithWindow = true;
        private string doorHinged = "left";

        /// <summary>
        /// Bounds element registered in Initialize. UpdateView resizes it to cover the section, the
        /// add-on frame and the plinth.
        /// </summary>
        private Rectangle rectangleBounds;
        #endregion

        #region Busbars
        private string mainBusbarPosition = "back";
        /// <summary>
        /// Chooses the top or bottom edge for the main busbar. The second busbar goes on the
        /// opposite edge.
        /// </summary>
        private string mainBusbarLocation = "top";
        private string secondMainBusbarRatingMax = "Without";
        private string mainBusbar1RatingMax = "Without";
        /// <summary>
        /// Values used by the builders are "none", "top", "bottom" and "topandbottom".
        /// "topandbottom" produces two pictures: one from CreateBusbarN or CreateBusbarNPE, and one
        /// from the matching TopBottom variant.
        /// </summary>
        private string positionBusbarNConductor = "none";
        private string positionBusbarPEConductor = "none";
        private string busbarConductorsCount = "4";
        private bool transportSplitOption = false;
        /// <summary>
        /// Both L123 builders overwrite this from the left neighbour's TransportSplitOption when
        /// they get past their early returns. The N and PE builders read it afterwards.
        /// </summary>
        private bool transportSplitOptionLeft = true;

        /// <summary>
        /// Each N and PE builder writes this just before handing it to its own picture. The value a
        /// picture receives is the one its builder set, or an earlier one when the builder has no
        /// left neighbour.
        /// </summary>
        private string pENSplitOptionLeft = "NTop";
        private string poleofSwitches = "3";
        #endregion

        #region Makros

        /// <summary>
        /// Numeric connection-area width derived from connectionAreaWidth; an unrecognised string
        /// leaves the previous value, starting at 200. A right-hand connection area is shifted left
        /// by this amount.
        /// </summary>
        private float intConnectionAreaWitdth = 200;
        private bool intermediateFrame = true;
        private float plinthHeight = 100;
        private bool plinth = true;
        /// <summary>
        /// Working values that name how the main busbar joins each neighbour: "leftTop",
        /// "leftBottom", "rightTop", "rightBottom" or "without". Both L123 builders write them just
        /// before creating a picture. A neighbour location that is neither top nor bottom leaves
        /// whatever the previous build wrote.
        /// </summary>
        private string busbarLeft = "without";
        private string busbarRight = "without";
        /// <summary>
        /// Working values that name how the N or PE busbar joins each neighbour. All four N/PE
        /// builders overwrite them in turn, each just before passing them to its own picture.
        /// </summary>
        private string pENBusbarLeft = "none";
        private string pENBusbarRight = "none";
        private string doorStyle = "closed";
        private bool pEConductorInConnectionArea = false;
        private bool nConductorInConnectionArea = false;
        #endregion
        #region BalancePlate
        /// <summary>
        /// Reserved height of the balance plate. It reduces the mounting area height and sets the
        /// blind cover's top when the plate is at the bottom.
        /// </summary>
        private float balancePlateHeight = 150;
        private string balancePlatePosition = "top";
        #endregion
        #region IW
        private string interlocking = "twowaykey";
        #endregion
        #region SLS
        /// <summary>
        /// Passed only to the XF busbar picture.
        /// </summary>
        private string dropperBusbarConductorsCount = "3";
        #endregion

        #endregion Variables

        #region Methods

        /// <summary>
        /// Builds the single bounds rectangle inside an ISupportInitialize BeginInit/EndInit
        /// bracket. FromArgb(-1) sets all four bytes to 0xFF, an opaque white fill.
        /// FromArgb(16777215) leaves alpha at zero, so the stroke is fully transparent. The 600 by
        /// 2000 size lasts only until UpdateView resizes the rectangle.
        /// </summary>
        private void InitializeComponent()
        {
            this.rectangleBounds = new Rectangle();

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.rectangleBounds.Fill = new SolidFill(System.Drawing.Color.FromArgb(-1));
            this.rectangleBounds.Location = new Vector(0.0F, 0.0F);
            this.rectangleBounds.Size = new FSize(600F, 2000F);
            this.rectangleBounds.Stroke = new Stroke(System.Drawing.Color.FromArgb(16777215));
            // 
            // privaRenXBSField
            //
            base.Elements.AddRange(new Belvefen.Drawing.Element[] {
			     this.rectangleBounds});

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        
        /// <summary>
        /// Runs Initialize, so the bounds rectangle exists before any element is attached.
        /// </summary>
        public privaRenXBSField()
        {
            this.Initialize();
        }
        
        /// <summary>
        /// Chains to the parameterless constructor, so Initialize runs first and the element is
        /// assigned afterwards. No properties are read here; that happens in UpdateProperties.
        /// </summary>
        public privaRenXBSField(EngineeringElement element)
            : this()
        {
            base.EngineeringElement = element;
        }
        
        /// <summary>
        /// The order matters: SetBoundsElement receives the rectangleBounds field, which stays null
        /// until InitializeComponent assigns it.
        /// </summary>
        public override void Initialize()
        {
            this.InitializeComponent();
            base.SetBoundsElement(rectangleBounds);
        }

        /// <summary>
        /// Returns an empty list for a null element, otherwise exactly one mounting area. The
        /// argument only identifies the element being placed. The child list, the connection
        /// direction and the geometry come from this picture's own EngineeringElement, which must
        /// therefore be set.
        /// </summary>
        public override List<IMountingArea> GetMountingAreas(EngineeringElement element)
        {
            List<IMountingArea> listMountingAreas = new List<IMountingArea>();
            if (element == null)
            {
                return listMountingAreas;
            }

            // Example: a 425 module snaps in 325 steps, any other width in 500 steps.
            // GetInstallationUnitMountingArea applies the same rule to the area width, so the area
            // is exactly one horizontal snap step wide.
            if (ModuleWidth == 425)
            {
                mountingGridX = 325;
            }
            else
            {
                mountingGridX = 500;
            }

            Grid grid = new Grid
            {
                Active = true,
                SnapIncrementX = mountingGridX,
                SnapIncrementY = mountingGridY,
            };

            Area area = GetInstallationUnitMountingArea();

            // Every child that has a picture, except the element being placed, becomes an
            // exclusion rectangle at its picture's left, top, width and height. A moved unit
            // therefore cannot overlap its siblings, but is not blocked by its own old position.
            List<IArea> listExcludeAreas = new List<IArea>();
            foreach (EngineeringElement privaRenElement in base.EngineeringElement.ChildElements)
            {
                if (privaRenElement.Picture != null)
                {
                     // Ids are compared ignoring case; an equal id marks the element being placed
                     // and is skipped.
                     if (string.Compare(privaRenElement.Id, element.Id, true) != 0)
                     {
                        Area excludeArea = new Area
                        {
                            AreaType = AreaType.MountingArea,
                            Width = privaRenElement.Picture.Width,
                            Height = privaRenElement.Picture.Height,
                            Location = new Point
                            {
                                X = privaRenElement.Picture.Left,
                                Y = privaRenElement.Picture.Top,
                            },
                        };

                        listExcludeAreas.Add(excludeArea);
                     }
                }
            }

            MountingDirection mountingDirection = MountingDirection.Forward;

            // A ConnectionDirection of "top", in any letter case, mounts from the back side. Every
            // other value keeps Forward.
            string connectionDirection = base.EngineeringElement.GetPropertyValue("ConnectionDirection");
            if (string.Compare(connectionDirection, "top", true) == 0)
            {
                mountingDirection = MountingDirection.BackSide;
            }

            MountingArea mountingArea = new MountingArea
            {
                Area = area,
                MountingDirection = mountingDirection,
                ExcludeAreas = listExcludeAreas,
                Grid = grid,
            };

            listMountingAreas.Add(mountingArea);

            return listMountingAreas;
        }
        /// <summary>
        /// Computes the mountable rectangle in absolute coordinates by adding local offsets to this
        /// picture's Left and Top. Width follows ModuleWidth, the left offset follows the
        /// connection side, and height and top follow the balance plate position. A plate position
        /// other than "top" or "bottom" keeps height 1900 at top 55.
        /// </summary>
        private Area GetInstallationUnitMountingArea()
        {
            float width = 500;
            float height = 1900;
            float left = 50;
            float top = 55;

            if (ModuleWidth == 425)
            {
                width = 325;
            }

            else
            {
                width = 500;
            }

            // This sets the same 50 as the default, so every position other than "left" ends up 50
            // in from the section edge.
            if (connectionAreaPosition == "right" || connectionAreaPosition == "back")
            {
                left = 50;
            }

            // With the connection area on the left, the mounting area moves toward the right edge.
            // Example with the default 650 section: a 425 module gives 650 - 356 = 294, any other
            // module 650 - 540 = 110.
            if (connectionAreaPosition == "left")
            {
                if (ModuleWidth == 425)
                {
                    left = SectionWidth - 356;
                }
                else
                {
                    left = SectionWidth - 540;
                }
            }

            // Example with a 150 plate: at the top the height is 1900 - 150 + 50 = 1800, starting
            // at 150; at the bottom the height is 1900 - 150 + 60 = 1810, starting at 50.
            if (BalancePlatePosition == "top") { height = 1900 - BalancePlateHeight + 50; top = BalancePlateHeight; }
            if (BalancePlatePosition == "bottom") { height = 1900 - BalancePlateHeight + 60; top = 50; }

            Area area = new Area
            {
                AreaType = AreaType.MountingArea,
                Width = width,
                Height = height,
                Location = new Point
                {
                    X = Left + left,
                    Y = Top + top,
                },
            };

            return area;
        }

        #endregion Methods

        #region Properties

        #region Dimensions
        public float SectionWidth
        {
            get { return sectionWidth; }
            set { sectionWidth = value; }
        }
        public float SectionHeight
        {
            get { return sectionHeight; }
            set { sectionHeight = value; }
        }
        public float SectionDepth
        {
            get { return sectionDepth; }
            set { sectionDepth = value; }
        }
        #endregion

        #region Settings
        public string BackPlate
        {
            get { return backPlate; }
            set { backPlate = value; }
        }

        public string SectionType
        {
            get { return sectionType; }
            set { sectionType = value; }
        }

        public string ModuleType
        {
            get { return moduleType; }
            set { moduleType = value; }
        }

        public float ModuleWidth
        {
            get { return moduleWidth; }
            set { moduleWidth = value; }
        }
        public string InternalPartition
        {
            get { return internalPartition; }
            set { internalPartition = value; }
        }
        public string ConnectionAreaPosition
        {
            get { return connectionAreaPosition; }
            set { connectionAreaPosition = value; }
        }
        public string ConnectionAreaWidth
        {
            get { return connectionAreaWidth; }
            set { connectionAreaWidth = value; }
        }
        public bool HorizontalMounting
        {
            get { return horizontalMounting; }
            set { horizontalMounting = value; }
        }
        public string KindOfDoor
        {
            get { return kindOfDoor; }
            set { kindOfDoor = value; }
        }
        public bool WithDeviceDoor
        {
            get { return withDeviceDoor; }
            set { withDeviceDoor = value; }
        }
        public string Operation
        {
            get { return operation; }
            set { operation = value; }
        }
        public bool ConnectionAreaReduced
        {
            get { return connectionAreaReduced; }
            set { connectionAreaReduced = value; }
        }
        public string DegreeOfProtection
        {
            get { return degreeOfProtection; }
            set { degreeOfProtection = value; }
        }
        public bool DoorWithWindow
        {
            get { return doorWithWindow; }
            set { doorWithWindow = value; }
        }
        public string DoorHinged
        {
            get { return doorHinged; }
            set { doorHinged = value; }
        }
        #endregion

        #region Busbars
        public string MainBusbarPosition
        {
            get { return mainBusbarPosition; }
            set { mainBusbarPosition = value; }
        }
        public string MainBusbarLocation
        {
            get { return mainBusbarLocation; }
            set { mainBusbarLocation = value; }
        }
        public string SecondMainBusbarRatingMax
        {
            get { return secondMainBusbarRatingMax; }
            set { secondMainBusbarRatingMax = value; }
        }
        public string MainBusbar1RatingMax
        {
            get { return mainBusbar1RatingMax; }
            set { mainBusbar1RatingMax = value; }
        }
        public string PositionBusbarNConductor
        {
            get { return positionBusbarNConductor; }
            set { positionBusbarNConductor = value; }
        }
        public string PositionBusbarPEConductor
        {
            get { return positionBusbarPEConductor; }
            set { positionBusbarPEConductor = value; }
        }

        public string BusbarConductorsCount
        {
            get { return busbarConductorsCount; }
            set { busbarConductorsCount = value; }
        }

        public bool TransportSplitOption
        {
            get { return transportSplitOption; }
            set { transportSplitOption = value; }
        }
        public bool TransportSplitOptionLeft
        {
            get { return transportSplitOptionLeft; }
            set { transportSplitOptionLeft = value; }
        }

        public string PENSplitOptionLeft
        {
            get { return pENSplitOptionLeft; }
            set { pENSplitOptionLeft = value; }
        }
        public string PoleofSwitches
        {
            get { return poleofSwitches; }
            set { poleofSwitches = value; }
        }

        #endregion
        #region Makros
        public float IntConnectionAreaWitdth
        {
            get { return intConnectionAreaWitdth; }
            set { intConnectionAreaWitdth = value; }
        }
        public bool IntermediateFrame
        {
            get { return intermediateFrame; }
            set { intermediateFrame = value; }
        }
        public float PlinthHeight
        {
            get { return plinthHeight; }
            set { plinthHeight = value; }
        }
        public bool Plinth
        {
            get { return plinth; }
            set { plinth = value; }
        }

        public string BusbarLeft
        {
            get { return busbarLeft; }
            set { busbarLeft = value; }
        }
        public string BusbarRight
        {
            get { return busbarRight; }
            set { busbarRight = value; }
        }
        public string PENBusbarLeft
        {
            get { return pENBusbarLeft; }
            set { pENBusbarLeft = value; }
        }
        public string PENBusbarRight
        {
            get { return pENBusbarRight; }
            set { pENBusbarRight = value; }
        }

        public string DoorStyle
        {
            get { return doorStyle; }
            set { doorStyle = value; }
        }
        public bool PEConductorInConnectionArea
        {
            get { return pEConductorInConnectionArea; }
            set { pEConductorInConnectionArea = value; }
        }
        public bool NConductorInConnectionArea
        {
            get { return nConductorInConnectionArea; }
            set { nConductorInConnectionArea = value; }
        }
        #endregion
        #region BalancePlate
        public float BalancePlateHeight
        {
            get { return balancePlateHeight; }
            set { balancePlateHeight = value; }
        }
        public string BalancePlatePosition
        {
            get { return balancePlatePosition; }
            set { balancePlatePosition = value; }
        }
        #endregion
        #region IW
        public string Interlocking
        {
            get { return interlocking; }
            set { interlocking = value; }
        }
        #endregion
        #region SLS
        public string DropperBusbarConductorsCount
        {
            get { return dropperBusbarConductorsCount; }
            set { dropperBusbarConductorsCount = value; }
        }
        #endregion
        #endregion Properties
#region EngineeringElement
        #region UpdateProperties

        /// <summary>
        /// Copies every element property into its field between BeginUpdate and EndUpdate. It then
        /// derives SectionType and the numeric connection-area width, and lets CheckModulProperties
        /// override ModuleWidth and PoleofSwitches. Nothing is drawn here; UpdateView uses the
        /// values later. With no element it returns before BeginUpdate, so no EndUpdate is owed.
        /// </summary>
        public override void UpdateProperties()
        {
            if (this.EngineeringElement == null)
                return;

            BeginUpdate();
            #region Dimensions
            SectionWidth = this.EngineeringElement.GetPropertyIntValue("SectionWidth");
            SectionHeight = this.EngineeringElement.GetPropertyIntValue("SectionHeight");
            SectionDepth = this.EngineeringElement.GetPropertyIntValue("SectionDepth");
            #endregion
            #region Settings
            BackPlate = this.EngineeringElement.GetPropertyValue("BackPlate");

            ModuleType = this.EngineeringElement.GetPropertyValue("ModuleType");
            // May be replaced by a circuit-breaker child's width in CheckModulProperties at the
            // end of this method.
            ModuleWidth = this.EngineeringElement.GetPropertyIntValue("ModuleWidth");
            InternalPartition = this.EngineeringElement.GetPropertyValue("InternalPartition");
            ConnectionAreaPosition = this.EngineeringElement.GetPropertyValue("ConnectionAreaPosition");
            ConnectionAreaWidth = this.EngineeringElement.GetPropertyValue("ConnectionAreaWidth");
            HorizontalMounting = this.EngineeringElement.GetPropertyBoolValue("HorizontalMounting");
            KindOfDoor = this.EngineeringElement.GetPropertyValue("KindOfDoor");
            DoorStyle = this.EngineeringElement.GetPropertyValue("DoorStyle");
            WithDeviceDoor = this.EngineeringElement.GetPropertyBoolValue("WithDeviceDoor");
            Operation = this.EngineeringElement.GetPropertyValue("Operation");
            ConnectionAreaReduced = this.EngineeringElement.GetPropertyBoolValue("ConnectionAreaReduced");
            DegreeOfProtection = this.EngineeringElement.GetPropertyValue("DegreeOfProtection");
            DoorWithWindow = this.EngineeringElement.GetPropertyBoolValue("DoorWithWindow");
            DoorHinged = this.EngineeringElement.GetPropertyValue("DoorHinged");
            #endregion
            #region Busbars
            MainBusbarLocation = this.EngineeringElement.GetPropertyValue("MainBusbarLocation");
            MainBusbarPosition = this.EngineeringElement.GetPropertyValue("MainBusbarPosition");
            MainBusbar1RatingMax = this.EngineeringElement.GetPropertyValue("MainBusbar1RatingMax");
            // The element property name begins with a digit and so differs from the field name.
            SecondMainBusbarRatingMax = this.EngineeringElement.GetPropertyValue("2MainBusbarRatingMax");
            PositionBusbarNConductor = this.EngineeringElement.GetPropertyValue("PositionBusbarNConductor");
            PositionBusbarPEConductor = this.EngineeringElement.GetPropertyValue("PositionBusbarPEConductor");
            BusbarConductorsCount = this.EngineeringElement.GetPropertyValue("BusbarConductorsCount");
            TransportSplitOption = this.EngineeringElement.GetPropertyBoolValue("TransportSplitOption");
            // Read here, but the L123 builders overwrite it from the left neighbour during
            // drawing.
            TransportSplitOptionLeft = this.EngineeringElement.GetPropertyBoolValue("TransportSplitOptionLeft");
            PENSplitOptionLeft = this.EngineeringElement.GetPropertyValue("PENSplitOptionLeft");
            PoleofSwitches = this.EngineeringElement.GetPropertyValue("PoleofSwitches");

            #endregion
            #region Makros
            IntermediateFrame = this.EngineeringElement.GetPropertyBoolValue("IntermediateFrame");
            PlinthHeight = this.EngineeringElement.GetPropertyIntValue("PlinthHeight");
            Plinth = this.EngineeringElement.GetPropertyBoolValue("Plinth");
            BusbarLeft = this.EngineeringElement.GetPropertyValue("BusbarLeft");
            BusbarRight = this.EngineeringElement.GetPropertyValue("BusbarRight");
            PENBusbarLeft = this.EngineeringElement.GetPropertyValue("PENBusbarLeft");
            PENBusbarRight = this.EngineeringElement.GetPropertyValue("PENBusbarLeft");
            NConductorInConnectionArea = this.EngineeringElement.GetPropertyBoolValue("NConductorInConnectionArea");
            PEConductorInConnectionArea = this.EngineeringElement.GetPropertyBoolValue("PEConductorInConnectionArea");
            #endregion
            #region BalancePlate
            BalancePlateHeight = this.EngineeringElement.GetPropertyIntValue("BalancePlateHeight");
            BalancePlatePosition = this.EngineeringElement.GetPropertyValue("BalancePlatePosition");
            #endregion
            #region IW
            Interlocking = this.EngineeringElement.GetPropertyValue("Interlocking");
            #endregion
            #region SLS
            DropperBusbarConductorsCount = this.EngineeringElement.GetPropertyValue("DropperBusbarConductorsCount");
            #endregion
            // Only BSSection elements switch SectionType; other elements keep the value already in
            // the field.
            if (this.EngineeringElement.Is("BSSection")) {SectionType = "XBS"; }
            // Maps the text width to a number; for example "400" gives 400. Any other string
            // leaves intConnectionAreaWitdth unchanged.
            if (connectionAreaWidth == "0") { intConnectionAreaWitdth = 0 ;}
            if (connectionAreaWidth == "200") { intConnectionAreaWitdth = 200 ;}
            if (connectionAreaWidth == "400") { intConnectionAreaWitdth = 400 ;}
            if (connectionAreaWidth == "600") { intConnectionAreaWitdth = 600 ;}

            // Runs last, so a circuit-breaker child's module width overrides the section's own
            // ModuleWidth property.
            this.CheckModulProperties();

            EndUpdate();
        }

        /// <summary>
        /// Places this section directly right of its left neighbour's picture, at the same Y.
        /// Without an element, a left neighbour or a neighbour picture, the location stays as it
        /// is.
        /// </summary>
        private void UpdateLocation()
        {
            if (EngineeringElement == null)
                return;

            if (EngineeringElement.Left == null)
                return;

            if (EngineeringElement.Left.Picture == null)
                return;

            var pic = EngineeringElement.Left.Picture;

            var xOffset = pic.Location.X;

            // Example: a neighbour at X 0 that is 725 wide puts this section at 725, or at 825
            // when the neighbour is a privaRenCornerField.
            float newXPosition = xOffset + pic.Size.Width;

            if (EngineeringElement.Left.Picture is privaRenCornerField)
            {
                newXPosition += 100;
            }

            float newYPosition = pic.Location.Y;

            Location = new Vector(newXPosition, newYPosition);
        }

        /// <summary>
        /// Redraws the right neighbour's picture through UpdateView. The cast requires that picture
        /// to derive from BoundsPicture, otherwise an InvalidCastException is thrown.
        /// </summary>
        private void UpdateLocationRight()
        {
            if (EngineeringElement == null)
                return;
            if (EngineeringElement.Right == null)
                return;
            if (EngineeringElement.Right.Picture == null)
                return;

            ((Configurator.Business.AssemblyPlan.BoundsPicture)(EngineeringElement.Right.Picture)).UpdateView();          
        }

        /// <summary>
        /// Width of the add-on frame beside the section: 0 without an intermediate frame, 150 when
        /// SectionDepth is exactly 1000, and 75 for any other depth. The bounds rectangle and both
        /// add-on frame pictures use this value, and the add-on plinth repeats the same 150/75
        /// rule.
        /// </summary>
        public float IntermediateFrameWidth
        {
            get
            {
              if (IntermediateFrame) {if (SectionDepth != 1000) { return 75F; } return 150F; }
                
              return 0 ;
            }
        }

        /// <summary>
        /// Calls RemoveAdditionalElements, draws the cabinet, resizes the bounds and only then
        /// moves the section next to its left neighbour. The sub-pictures are therefore positioned
        /// from Left and Top as they were before UpdateLocation runs. Example with defaults: bounds
        /// width 650 + 75 = 725 and height 2000 + 100 = 2100.
        /// </summary>
        public override void UpdateView()
        {
            if (EngineeringElement == null)
                return;

            RemoveAdditionalElements();

            CreateCabinet(SectionWidth, SectionHeight);

            // A disabled plinth adds no height even when PlinthHeight is set.
            float plinthHeight = Plinth ? PlinthHeight : 0;

            rectangleBounds.Width = SectionWidth + IntermediateFrameWidth  ;
            rectangleBounds.Height = SectionHeight + plinthHeight;

            UpdateLocation();
        }
        #endregion

        #region CreateComponents
   
        #region Cabinet
        /// <summary>
        /// Only forwards to CreateCabinetFrame.
        /// </summary>
        private void CreateCabinet(float width, float height)
        {
            // create components 
            CreateCabinetFrame(width, height);

        }
        /// <summary>
        /// Adds every sub-picture relative to this section's Left and Top. The method returns early
        /// when the enclosure layer is hidden, so busbars, mounting frame, child content and door
        /// appear only while that layer is visible. CreateBusbarL123 runs before the N and PE
        /// builders because it rewrites transportSplitOptionLeft, which they read. The N builders
        /// run before the PE builders, and each overwrites the shared PEN fields.
        /// </summary>
        private void CreateCabinetFrame(float width, float height)
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
                return;

            float xPosition = Left;
            float yPosition = Top;

            CreateCabinetBackPlate(width, this.BackPlate, xPosition, yPosition);

            CreateAddOnFrameBack(xPosition, yPosition);

            CreateBusbarL123(width, xPosition, yPosition);
            CreateSecoundBusbarL123(width, xPosition, yPosition);
            CreateBusbarN(width, xPosition, yPosition);
            CreateBusbarNTopBottom(width, xPosition, yPosition);
            CreateBusbarNPE(width, xPosition, yPosition);
            CreateBusbarNPETopBottom(width, xPosition, yPosition);
            CreateBuabarXF(width, xPosition, yPosition);
            CreateBusbarConnectionArea(width, xPosition, yPosition);
            CreateCabinetFrontFrame(width, xPosition, yPosition);
            // Adds the child elements' own pictures after the front frame.
            CreateContent();
            CreateBlindCover(xPosition, yPosition);
            CreateAddOnFrame(xPosition, yPosition);
            
            CreateCabinetSocket();
            CreateCabinetSocketAddOnFrame();
            CreateCabinetConnectionAreaDoor(width, height, xPosition, yPosition);

        }
        /// <summary>
        /// Creates the back plate with fixed "XBS" and "boxed" types instead of this picture's
        /// SectionType and ModuleType. Returns null when the enclosure layer is hidden.
        /// </summary>
        private privaRenCabinetBack CreateCabinetBackPlate(float width, string backPlate, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
                return null;

            var pictureCabinetBack = new privaRenCabinetBack();
            AddElement(pictureCabinetBack);

            pictureCabinetBack.SectionWidth = width;

            pictureCabinetBack.SectionType = "XBS";
            pictureCabinetBack.ModuleType = "boxed";

            pictureCabinetBack.ModuleWidth = ModuleWidth;

            pictureCabinetBack.InternalPartition = InternalPartition;
            pictureCabinetBack.ConnectionAreaPosition = ConnectionAreaPosition;
            pictureCabinetBack.ConnectionAreaWidth = ConnectionAreaWidth;
            pictureCabinetBack.HorizontalMounting = HorizontalMounting;
            pictureCabinetBack.BackPlate = BackPlate;

            pictureCabinetBack.Left = xPos;
            pictureCabinetBack.Top = yPos;
            return pictureCabinetBack;

        }
        /// <summary>
        /// Drawn only with an intermediate frame. It sits immediately right of the section, at xPos
        /// plus the section width, and is IntermediateFrameWidth wide.
        /// </summary>
        private privaRenAddOnFrameBack CreateAddOnFrameBack(float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
                return null;

            if (!intermediateFrame)
                return null;

            var pictureAddOnFrame = new privaRenAddOnFrameBack();
            
            AddElement(pictureAddOnFrame);

            pictureAddOnFrame.FrameWidth = IntermediateFrameWidth ;
            

            pictureAddOnFrame.Left = xPos + sectionWidth ;
            pictureAddOnFrame.Top = yPos;
            return pictureAddOnFrame;
        }
        /// <summary>
        /// Front frame on the mountingframe layer, with the same fixed "XBS" and "boxed" types as
        /// the back plate.
        /// </summary>
        private privaRenCabinetFrame CreateCabinetFrontFrame(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("mountingframe"))
                return null;

            var pictureCabinetFrontFrame = new privaRenCabinetFrame();
            AddElement(pictureCabinetFrontFrame);

            pictureCabinetFrontFrame.Left = xPos;
            pictureCabinetFrontFrame.Top = yPos;

            pictureCabinetFrontFrame.SectionWidth = width;

            pictureCabinetFrontFrame.SectionType =  "XBS";
            pictureCabinetFrontFrame.ModuleType = "boxed";

            pictureCabinetFrontFrame.ModuleWidth = ModuleWidth;
  
            pictureCabinetFrontFrame.InternalPartition = InternalPartition;
            pictureCabinetFrontFrame.ConnectionAreaPosition = ConnectionAreaPosition;
            pictureCabinetFrontFrame.ConnectionAreaWidth = ConnectionAreaWidth;
            pictureCabinetFrontFrame.HorizontalMounting = HorizontalMounting;

            return pictureCabinetFrontFrame;
        }
        /// <summary>
        /// Draws the main busbar picture. First it works out how the bar joins each neighbour from
        /// the neighbour's MainBusbar1RatingMax and MainBusbarLocation. It also copies the left
        /// neighbour's TransportSplitOption into transportSplitOptionLeft. With no neighbour on a
        /// side, that side becomes "without".
        /// </summary>
        private MainBusbarL123 CreateBusbarL123(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            if (MainBusbar1RatingMax == "without")
                return null;

            if (EngineeringElement.Left == null)
            {
                busbarLeft = "without";
            }
            else
            {
                string busbarLeftNeighbor = EngineeringElement.Left.GetPropertyValue("MainBusbar1RatingMax");
                string busbarLocationLeftNeigbor = EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");

                bool transportSplitOptionLeftNeigbor = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                if (busbarLeftNeighbor != "without")
                {

                        // Next to a PowerSectionCoupling the sides swap: a neighbour bar at the
                        // top joins here as "leftBottom", and one at the bottom joins as
                        // "leftTop".
                        if ((EngineeringElement.Left.Is("PowerSectionCoupling")))
                        {
                            if (string.Compare(busbarLocationLeftNeigbor, "top", true) == 0) { busbarLeft = "leftBottom"; }
                            if (string.Compare(busbarLocationLeftNeigbor, "bottom", true) == 0) { busbarLeft = "leftTop"; }
                        }
                        else
                        {
                            if (string.Compare(busbarLocationLeftNeigbor, "top", true) == 0) { busbarLeft = "leftTop"; }
                            if (string.Compare(busbarLocationLeftNeigbor, "bottom", true) == 0) { busbarLeft = "leftBottom"; }
                        }

                }
                else
                {
                    busbarLeft = "without";
                }

                if (transportSplitOptionLeftNeigbor)
                {
                    transportSplitOptionLeft = true;
                }
                else
                {
                    transportSplitOptionLeft = false;
                }
            }

            if (EngineeringElement.Right == null)
            {
                busbarRight = "without";
            }
            else
            {
                string busbarRightNeighbor = EngineeringElement.Right.GetPropertyValue("MainBusbar1RatingMax");
                string busbarLocationRightNeigbor = EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");
                if (busbarRightNeighbor != "without")
                {
                    if (string.Compare(busbarLocationRightNeigbor, "top", true) == 0) { busbarRight = "rightTop"; }
                    if (string.Compare(busbarLocationRightNeigbor, "bottom", true) == 0) { busbarRight = "rightBottom"; }
                }
                else
                {
                    busbarRight = "without";
                }
            }


            var pictureBusbar = new MainBusbarL123();
            AddElement(pictureBusbar);

            pictureBusbar.SectionWidth = width;

            pictureBusbar.BusbarLeft = BusbarLeft;
            pictureBusbar.BusbarRight = BusbarRight;

            pictureBusbar.TransportSplitOption = TransportSplitOption;
            pictureBusbar.TransportSplitOptionLeft = TransportSplitOptionLeft;

            pictureBusbar.MainBusbarLocation = MainBusbarLocation;
            pictureBusbar.MainBusbarPosition = MainBusbarPosition;

            pictureBusbar.SectionDepth = SectionDepth;

            pictureBusbar.IntermediateFrame = IntermediateFrame;


            pictureBusbar.Left = xPos;

            // The bottom placement below reads pictureBusbar.Height after this call.
            pictureBusbar.UpdateView();

            // Top placement is 50 below the section top. Bottom placement assumes a fixed 2000
            // height: a 100-high bar lands at yPos + 2000 - 100 - 50 = yPos + 1850. When position
            // is "top" and location is "bottom", both tests match and the bottom one, running
            // second, wins.
            if (mainBusbarPosition == "top" || (mainBusbarPosition == "back" && mainBusbarLocation == "top")) { pictureBusbar.Top = yPos + 50 ; }
            if (mainBusbarLocation == "bottom") { pictureBusbar.Top = yPos + 2000 - pictureBusbar.Height - 50; }

            return pictureBusbar;

        }
        /// <summary>
        /// Draws the second main busbar on the edge opposite the main one, reading the neighbours'
        /// "2MainBusbarRatingMax" instead. It is skipped when the main busbar position is "top".
        /// Unlike the main busbar, a PowerSectionCoupling neighbour gets no side swap here.
        /// </summary>
        private MainBusbarL123 CreateSecoundBusbarL123(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            if ((SecondMainBusbarRatingMax == "without") || (MainBusbarPosition == "top"))
                return null;

            if (EngineeringElement.Left == null)
            {
                busbarLeft = "without";
            }
            else
            {
                string busbarLeftNeighbor = EngineeringElement.Left.GetPropertyValue("2MainBusbarRatingMax");
                string busbarLocationLeftNeigbor = EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");

                bool transportSplitOptionLeftNeigbor = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                if (busbarLeftNeighbor != "without")
                {
                    if (string.Compare(busbarLocationLeftNeigbor, "top", true) == 0) { busbarLeft = "leftTop"; }
                    if (string.Compare(busbarLocationLeftNeigbor, "bottom", true) == 0) { busbarLeft = "leftBottom"; }
                }
                else
                {
                    busbarLeft = "without";
                }

                if (transportSplitOptionLeftNeigbor)
                {
                    transportSplitOptionLeft = true;
                }
                else
                {
                    transportSplitOptionLeft = false;
                }
            }

            if (EngineeringElement.Right == null)
            {

                busbarRight = "without";
            }
            else
            {
                string busbarRightNeighbor = EngineeringElement.Right.GetPropertyValue("2MainBusbarRatingMax");
                string busbarLocationRightNeigbor = EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");
                if (busbarRightNeighbor != "without")
                {
                    if (string.Compare(busbarLocationRightNeigbor, "top", true) == 0) { busbarRight = "rightTop"; }
                    if (string.Compare(busbarLocationRightNeigbor, "bottom", true) == 0) { busbarRight = "rightBottom"; }
                }
                else
                {
                    busbarRight = "without";
                }
            }


            var picture2ndBusbar = new MainBusbarL123();
            AddElement(picture2ndBusbar);

            picture2ndBusbar.SectionWidth = width;

            picture2ndBusbar.BusbarLeft = BusbarLeft;
            picture2ndBusbar.BusbarRight = BusbarRight;

            picture2ndBusbar.TransportSplitOption = TransportSplitOption;
            picture2ndBusbar.TransportSplitOptionLeft = TransportSplitOptionLeft;

            picture2ndBusbar.MainBusbarLocation = MainBusbarLocation;
            picture2ndBusbar.MainBusbarPosition = MainBusbarPosition;

            picture2ndBusbar.SectionDepth = SectionDepth;

            picture2ndBusbar.IntermediateFrame = IntermediateFrame;

            picture2ndBusbar.Left = xPos;

            picture2ndBusbar.UpdateView();

            // Main bar at the top puts this one at yPos + 2000 - Height - 50; main bar at the
            // bottom puts it at yPos + 50. Any other location leaves Top unset.
            if (mainBusbarLocation == "top") { picture2ndBusbar.Top = yPos + 2000 - picture2ndBusbar.Height - 50 ; }
            if (mainBusbarLocation == "bottom") { picture2ndBusbar.Top = yPos + 50; }

            return picture2ndBusbar;
        }

        /// <summary>
        /// Draws the N conductor busbar. Each neighbour's PositionBusbarNConductor sets
        /// pENBusbarLeft and pENBusbarRight, and a neighbour with both bars counts as top. An
        /// unmatched neighbour value leaves the field as an earlier builder wrote it.
        /// </summary>
        private MainBusbarNPE CreateBusbarN(float width, float xPos, float yPos)
        {
            
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            if (positionBusbarNConductor == "none")
                return null;

            if (EngineeringElement.Left != null)
            {
                string positionBusbarNConductorNeigbor = EngineeringElement.Left.GetPropertyValue("PositionBusbarNConductor");
                bool transportSplitOptionLeftNeigbor = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
                if ((string.Compare(positionBusbarNConductorNeigbor, "top", true) == 0) || (string.Compare(positionBusbarNConductorNeigbor, "topandbottom", true) == 0)) { pENBusbarLeft = "PENleftTop"; }
                if (string.Compare(positionBusbarNConductorNeigbor, "bottom", true) == 0) { pENBusbarLeft = "PENleftBottom"; }
                if (string.Compare(positionBusbarNConductorNeigbor, "none", true) == 0) {pENBusbarLeft = "none"; }

                // The split marker depends on transportSplitOptionLeft, which the L123 builders
                // copied from the left neighbour. Example: a split option with the neighbour's N
                // at the top gives "NTop", otherwise "none". With no left neighbour,
                // PENSplitOptionLeft keeps its previous value.
                if (TransportSplitOptionLeft && (pENBusbarLeft == "PENleftTop")) { PENSplitOptionLeft = "NTop"; }
                else if (TransportSplitOptionLeft && (pENBusbarLeft == "PENleftBottom")) { PENSplitOptionLeft = "NBottom"; } else { PENSplitOptionLeft = "none"; }                               
            }
            else
            {
                pENBusbarLeft = "none";
            }

            if (EngineeringElement.Right != null )
            {
                string positionBusbarNConductorNeigbor = EngineeringElement.Right.GetPropertyValue("PositionBusbarNConductor");
                if ((string.Compare(positionBusbarNConductorNeigbor, "top", true) == 0) || (string.Compare(positionBusbarNConductorNeigbor, "topandbottom", true) == 0)){ pENBusbarRight = "PENrightTop"; }
                if (string.Compare(positionBusbarNConductorNeigbor, "bottom", true) == 0) { pENBusbarRight = "PENrightBottom"; }
                if (string.Compare(positionBusbarNConductorNeigbor, "none", true) == 0) { pENBusbarRight = "none"; }
            }
            else
            {
                pENBusbarRight = "none";
            }

            var pictureBusbarNPE = new MainBusbarNPE();
            AddElement(pictureBusbarNPE);

            pictureBusbarNPE.SectionWidth = width;
            
            pictureBusbarNPE.TransportSplitOption = TransportSplitOption;
            pictureBusbarNPE.TransportSplitOptionLeft = TransportSplitOptionLeft;
            pictureBusbarNPE.PENSplitOptionLeft = PENSplitOptionLeft;

            pictureBusbarNPE.PENBusbarLeft = PENBusbarLeft;
            pictureBusbarNPE.PENBusbarRight = PENBusbarRight;

            pictureBusbarNPE.SectionDepth = SectionDepth;

            pictureBusbarNPE.IntermediateFrame = IntermediateFrame;



            // For "topandbottom" this picture draws only the top bar; CreateBusbarNTopBottom adds
            // the bottom one.
            if (string.Compare(this.PositionBusbarNConductor, "topandbottom", true) == 0)
            { pictureBusbarNPE.PositionBusbarNConductor = "top" ; }
            else
            { pictureBusbarNPE.PositionBusbarNConductor = PositionBusbarNConductor; }




            pictureBusbarNPE.Left = xPos;

            // Top and both-sides place the bar 50 below the section top. Bottom uses the fixed
            // 2000 height minus the picture's Height and 50.
            if (positionBusbarNConductor == "top") { pictureBusbarNPE.Top = yPos + 50; }
            if (positionBusbarNConductor == "topandbottom") { pictureBusbarNPE.Top = yPos + 50; }
            if (positionBusbarNConductor == "bottom") { pictureBusbarNPE.Top = yPos  + 2000 - pictureBusbarNPE.Height - 50 ; }


            return pictureBusbarNPE;

        }
        /// <summary>
        /// Adds the bottom bar of a "topandbottom" N conductor. Any existing neighbour is taken to
        /// join at the bottom, so the neighbours' positions are not read.
        /// </summary>
        private MainBusbarNPE CreateBusbarNTopBottom(float width, float xPos, float yPos)
        {

            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            if (positionBusbarNConductor != "topandbottom")
                return null;

                if (EngineeringElement.Left != null)
                    {
                    pENBusbarLeft = "PENleftBottom";
                    bool transportSplitOptionLeftNeigbor = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
                    // Example: with transportSplitOptionLeft true this gives "NBottom", with false
                    // it gives "none".
                    if (TransportSplitOptionLeft && (pENBusbarLeft == "PENleftBottom")) { PENSplitOptionLeft = "NBottom"; } else { PENSplitOptionLeft = "none"; }  
                    }
                    else
                    {
                        pENBusbarLeft = "none";
                    }

                    if (EngineeringElement.Right != null)
                    {
                        pENBusbarRight = "PENrightBottom";
                    }
                    else
                    {
                        pENBusbarRight = "none";
                    }

                    var pictureBusbarNPE = new MainBusbarNPE();
                    AddElement(pictureBusbarNPE);

                    pictureBusbarNPE.SectionWidth = width;
                    pictureBusbarNPE.PositionBusbarNConductor = "bottom";
                    pictureBusbarNPE.TransportSplitOption = TransportSplitOption;
                    pictureBusbarNPE.TransportSplitOptionLeft = TransportSplitOptionLeft;
                    pictureBusbarNPE.PENSplitOptionLeft = PENSplitOptionLeft;

                    pictureBusbarNPE.PENBusbarLeft = PENBusbarLeft;
                    pictureBusbarNPE.PENBusbarRight = PENBusbarRight;

                    pictureBusbarNPE.SectionDepth = SectionDepth;

                    pictureBusbarNPE.IntermediateFrame = IntermediateFrame;

                    pictureBusbarNPE.Left = xPos;

                    pictureBusbarNPE.Top = yPos + 2000 - pictureBusbarNPE.Height - 50;

                    return pictureBusbarNPE;

                }
        /// <summary>
        /// Same steps as CreateBusbarN applied to the PE conductor, with split markers "PETop" and
        /// "PEBottom". It runs after both N builders and rewrites the same shared fields. The N
        /// pictures already received their string values, so they keep them.
        /// </summary>
        private MainBusbarNPE CreateBusbarNPE(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            if (positionBusbarPEConductor == "none")
                return null;

            if (EngineeringElement.Left != null)
            {
                string positionBusbarPEConductorNeigbor = EngineeringElement.Left.GetPropertyValue("PositionBusbarPEConductor");
                bool transportSplitOptionLeftNeigbor = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
                if ((string.Compare(positionBusbarPEConductorNeigbor, "top", true) == 0) || (string.Compare(positionBusbarPEConductorNeigbor, "topandbottom", true) == 0)) { pENBusbarLeft = "PENleftTop"; }
                if (string.Compare(positionBusbarPEConductorNeigbor, "bottom", true) == 0) { pENBusbarLeft = "PENleftBottom"; }
                if (string.Compare(positionBusbarPEConductorNeigbor, "none", true) == 0) { pENBusbarLeft = "none"; }

                if (TransportSplitOptionLeft && (pENBusbarLeft == "PENleftTop")) { PENSplitOptionLeft = "PETop"; }
                else if (TransportSplitOptionLeft && (pENBusbarLeft == "PENleftBottom")) { PENSplitOptionLeft = "PEBottom"; } else { PENSplitOptionLeft = "none"; }  
            }
            else
            {
                pENBusbarLeft = "none";
            }

            if (EngineeringElement.Right != null)
            {
                string positionBusbarPEConductorNeigbor = EngineeringElement.Right.GetPropertyValue("PositionBusbarPEConductor");
                if ((string.Compare(positionBusbarPEConductorNeigbor, "top", true) == 0) || (string.Compare(positionBusbarPEConductorNeigbor, "topandbottom", true) == 0)){ pENBusbarRight = "PENrightTop"; }
                if (string.Compare(positionBusbarPEConductorNeigbor, "bottom", true) == 0) { pENBusbarRight = "PENrightBottom"; }
                if (string.Compare(positionBusbarPEConductorNeigbor, "none", true) == 0) { pENBusbarRight = "none"; }
            }
            else
            {
                pENBusbarRight = "none";
            }

            var pictureBusbarPE = new MainBusbarNPE();
            AddElement(pictureBusbarPE);

            pictureBusbarPE.SectionWidth = width;

            pictureBusbarPE.TransportSplitOption = TransportSplitOption;
            pictureBusbarPE.TransportSplitOptionLeft = TransportSplitOptionLeft;
            pictureBusbarPE.PENSplitOptionLeft = PENSplitOptionLeft;

            pictureBusbarPE.PENBusbarLeft = PENBusbarLeft;
            pictureBusbarPE.PENBusbarRight = PENBusbarRight;

            pictureBusbarPE.SectionDepth = SectionDepth;

            pictureBusbarPE.IntermediateFrame = IntermediateFrame;

            // As with N, a "topandbottom" PE conductor is drawn here as the top bar only, and
            // CreateBusbarNPETopBottom draws the bottom one.
            if (string.Compare(this.PositionBusbarPEConductor, "topandbottom", true) == 0)
            { pictureBusbarPE.PositionBusbarPEConductor = "top" ; }
            else
            { pictureBusbarPE.PositionBusbarPEConductor = PositionBusbarPEConductor; }


            pictureBusbarPE.Left = xPos;

            if (positionBusbarPEConductor == "top") { pictureBusbarPE.Top = yPos + 50; }
            if (positionBusbarPEConductor == "topandbottom") { pictureBusbarPE.Top = yPos + 50; }
            if (positionBusbarPEConductor == "bottom") { pictureBusbarPE.Top = yPos  + 2000 - pictureBusbarPE.Height - 50; }

                return pictureBusbarPE;

            }
        /// <summary>
        /// Adds the bottom bar of a "topandbottom" PE conductor. Neighbours are assumed to join at
        /// the bottom, and the split marker becomes "PEBottom" or "none".
        /// </summary>
        private MainBusbarNPE CreateBusbarNPETopBottom(float width, float xPos, float yPos)
        {

            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            if (positionBusbarPEConductor != "topandbottom")
                return null;

                if (EngineeringElement.Left != null)
                    {
                    pENBusbarLeft = "PENleftBottom";
                    bool transportSplitOptionLeftNeigbor = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
                    if (TransportSplitOptionLeft && (pENBusbarLeft == "PENleftBottom")) { PENSplitOptionLeft = "PEBottom"; } else { PENSplitOptionLeft = "none"; }  
                    }
                    else
                    {
                        pENBusbarLeft = "none";
                    }

                    if (EngineeringElement.Right != null)
                    {
                        pENBusbarRight = "PENrightBottom";
                    }
                    else
                    {
                        pENBusbarRight = "none";
                    }

                    var pictureBusbarPE = new MainBusbarNPE();
                    AddElement(pictureBusbarPE);

                    pictureBusbarPE.SectionWidth = width;
                    pictureBusbarPE.PositionBusbarPEConductor = "bottom";
                    pictureBusbarPE.TransportSplitOption = TransportSplitOption;
                    pictureBusbarPE.TransportSplitOptionLeft = TransportSplitOptionLeft;
                    pictureBusbarPE.PENSplitOptionLeft = PENSplitOptionLeft;

                    pictureBusbarPE.PENBusbarLeft = PENBusbarLeft;
                    pictureBusbarPE.PENBusbarRight = PENBusbarRight;

                    pictureBusbarPE.SectionDepth = SectionDepth;

                    pictureBusbarPE.IntermediateFrame = IntermediateFrame;

                    pictureBusbarPE.Left = xPos;

                    pictureBusbarPE.Top = yPos + 2000 - pictureBusbarPE.Height - 50;

                    return pictureBusbarPE;

                }

        /// <summary>
        /// Copies ModuleWidth and PoleofSwitches from each XFCircuitBreakerModule child. With
        /// several such children the last one in ChildElements wins; with none, the section keeps
        /// its own values.
        /// </summary>
        private void CheckModulProperties()
        {
            if (this.EngineeringElement == null)
                return;

            foreach (EngineeringElement privaRenElement in this.EngineeringElement.ChildElements)
            {
                if (privaRenElement.Is("XFCircuitBreakerModule"))
                 {  ModuleWidth = privaRenElement.GetPropertyIntValue("ModuleWidth");
                    PoleofSwitches = privaRenElement.GetPropertyValue("PoleofSwitches"); }
            }
        }

        /// <summary>
        /// Draws the XF busbar picture whenever the busbars layer is visible, without any neighbour
        /// logic, always 50 below the section top.
        /// </summary>
        private BusbarXFfield CreateBuabarXF(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            var pictureBusbar = new BusbarXFfield();
            AddElement(pictureBusbar);

            pictureBusbar.SectionWidth = width;
            pictureBusbar.ModuleWidth = ModuleWidth;
            pictureBusbar.DropperBusbarConductorsCount = DropperBusbarConductorsCount; 
            pictureBusbar.ConnectionAreaPosition = ConnectionAreaPosition;
            pictureBusbar.BusbarConductorsCount = BusbarConductorsCount;
            pictureBusbar.MainBusbarLocation = MainBusbarLocation;
            pictureBusbar.PositionBusbarNConductor = PositionBusbarNConductor;
            pictureBusbar.Left = xPos;
            pictureBusbar.Top = yPos + 50;
      
            return pictureBusbar;

        }
        /// <summary>
        /// Places the connection-area busbar at the left edge, or flush with the right edge for
        /// "right". Example: a 650 section with a 200 area gives xPos + 450. Other positions leave
        /// Left unset. The right offset uses the sectionWidth field, which equals the width passed
        /// down from UpdateView.
        /// </summary>
        private BusbarConnectionArea CreateBusbarConnectionArea(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            var BusbarConnectionArea = new BusbarConnectionArea();
            AddElement(BusbarConnectionArea);

            BusbarConnectionArea.SectionWidth = width;
            BusbarConnectionArea.SectionType = "XBS";
            BusbarConnectionArea.NConductorInConnectionArea = NConductorInConnectionArea;
            BusbarConnectionArea.PEConductorInConnectionArea = PEConductorInConnectionArea;
            BusbarConnectionArea.IntConnectionAreaWitdth = IntConnectionAreaWitdth;
            BusbarConnectionArea.ConnectionAreaPosition = ConnectionAreaPosition;

            if (connectionAreaPosition == "left") { BusbarConnectionArea.Left = xPos; }
            if (connectionAreaPosition == "right") { BusbarConnectionArea.Left = xPos + sectionWidth  - intConnectionAreaWitdth; }
            BusbarConnectionArea.Top = yPos + 50;

            return BusbarConnectionArea;

        }
        /// <summary>
        /// Adds each child element's existing picture to this section's elements, so installed
        /// units are drawn as part of it. Children without a picture are skipped.
        /// </summary>
        private void CreateContent()
        {
            foreach (EngineeringElement childElement in this.EngineeringElement.ChildElements)
            {
                if (childElement.Picture != null)
                {
                    AddElement(childElement.Picture);
                }
            }
        }

        #endregion

        #region After PictureView

            /// <summary>
            /// After a child changes, rereads only the circuit-breaker module values and redraws.
            /// Other element properties are refreshed only by UpdateProperties.
            /// </summary>
            public override void OnAfterChildElementChanged()
            {
                CheckModulProperties();
                UpdateView();
            }

        #endregion

        #region Makros

        /// <summary>
        /// Front add-on frame, IntermediateFrameWidth wide, placed at xPos plus the section width.
        /// It needs both the intermediateFrame field and the mountingframe layer.
        /// </summary>
        private privaRenAddOnFrame CreateAddOnFrame(float xPos, float yPos)
        {

            if (intermediateFrame == false)
                return null;


            if (!PictureViewContext.IsLayerVisible("mountingframe"))
                return null;

            var privaRenAddOnFrame = new privaRenAddOnFrame();
            AddElement(privaRenAddOnFrame);

            privaRenAddOnFrame.FrameWidth = IntermediateFrameWidth;

            privaRenAddOnFrame.Left = xPos + sectionWidth;
            privaRenAddOnFrame.Top = yPos ;
            return privaRenAddOnFrame;


        }

        /// <summary>
        /// Positions the blind cover by connection side and balance plate. Example with a 650
        /// section and a 425 module: left side gives xPos + 650 - 425 + 60 = xPos + 285, right side
        /// gives xPos + 50. A 150 plate at the bottom gives yPos + 2000 - 150 = yPos + 1850, at the
        /// top yPos + 50. Other values leave the coordinate unset.
        /// </summary>
        private XFBoxSolutionBlindCoverUnit CreateBlindCover(float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
                return null;
            
            var privaRenBlindCoverUnitFillform = new XFBoxSolutionBlindCoverUnit();
            AddElement(privaRenBlindCoverUnitFillform);
            privaRenBlindCoverUnitFillform.BalancePlateHeight = BalancePlateHeight;
            privaRenBlindCoverUnitFillform.ModuleWidth = ModuleWidth;
            privaRenBlindCoverUnitFillform.BoxedSolutionCouver = true;

            if (ConnectionAreaPosition == "right"){ privaRenBlindCoverUnitFillform.Left = xPos + 50 ; }
            if (ConnectionAreaPosition == "left") { privaRenBlindCoverUnitFillform.Left = xPos + SectionWidth - ModuleWidth + 60 ; }

            if (BalancePlatePosition == "top") { privaRenBlindCoverUnitFillform.Top = yPos + 50; }
            if (BalancePlatePosition == "bottom") { privaRenBlindCoverUnitFillform.Top = yPos + SectionHeight - BalancePlateHeight ; }

            return privaRenBlindCoverUnitFillform;
        }

        /// <summary>
        /// Plinth under the section, SectionWidth wide, starting at the section's bottom edge. It
        /// is positioned from Location rather than the xPos and yPos the other builders receive.
        /// </summary>
        private privaRenCabinetSocket CreateCabinetSocket()
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
                return null;

            if (Plinth == false)
                return null;

            var plinth = new privaRenCabinetSocket();
            AddElement(plinth);

            plinth.PlinthWith = SectionWidth ;
            plinth.PlinthHeight = PlinthHeight;
            plinth.Left = Location.X;
            plinth.Top = Location.Y + SectionHeight;
            return plinth;

        }

        /// <summary>
        /// Plinth under the add-on frame, placed right of the section plinth. It is 150 wide for a
        /// depth of exactly 1000 and 75 otherwise, matching IntermediateFrameWidth.
        /// </summary>
        private privaRenCabinetSocket CreateCabinetSocketAddOnFrame()
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
                return null;

            if (Plinth == false)
                return null;

            if (IntermediateFrame == false)
                return null;

            var plinth = new privaRenCabinetSocket();
            AddElement(plinth);

            if (SectionDepth == 1000) { plinth.PlinthWith = 150; } else { plinth.PlinthWith = 75; };
            plinth.PlinthHeight = PlinthHeight ;
            plinth.Left = Location.X + SectionWidth;
            plinth.Top = Location.Y + SectionHeight;
            return plinth;

        }

        /// <summary>
        /// Door on the door layer, placed 30 below the section top. The hinge side follows the
        /// connection area, case-insensitively: "left" hinges left and anything else hinges right,
        /// so the DoorHinged field is not passed on.
        /// </summary>
        private DoorXFfield CreateCabinetConnectionAreaDoor(float width, float height, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("door"))
                return null;

            var pictureCabinetFrontDoor = new DoorXFfield();
            AddElement(pictureCabinetFrontDoor);

            pictureCabinetFrontDoor.SectionWidth = width;
            pictureCabinetFrontDoor.SectionHeight = height;

            pictureCabinetFrontDoor.SectionType = SectionType;
            pictureCabinetFrontDoor.ModuleWidth = ModuleWidth;
            pictureCabinetFrontDoor.KindOfDoor = KindOfDoor;
            pictureCabinetFrontDoor.ConnectionAreaPosition = ConnectionAreaPosition;
            pictureCabinetFrontDoor.ConnectionAreaWidth = ConnectionAreaWidth;
            pictureCabinetFrontDoor.WithDeviceDoor = WithDeviceDoor;
            pictureCabinetFrontDoor.Operation = Operation;
            pictureCabinetFrontDoor.ConnectionAreaReduced = ConnectionAreaReduced;
            pictureCabinetFrontDoor.DegreeOfProtection = DegreeOfProtection;
            pictureCabinetFrontDoor.DoorWithWindow = DoorWithWindow;
            pictureCabinetFrontDoor.Interlocking = Interlocking;


            if (string.Compare(ConnectionAreaPosition, "left", true) == 0) { pictureCabinetFrontDoor.DoorHinged = "left"; }
            else { pictureCabinetFrontDoor.DoorHinged = "right"; }

           

            pictureCabinetFrontDoor.InternalPartition = InternalPartition;

            pictureCabinetFrontDoor.Top = yPos + 30;
         

                // A left door sits 4 in from the section edge. A right door aligns its right edge
                // 4 in from the section's right edge, using the door's Width as it stands after
                // the settings above. Example: a 650 section and a 200-wide door give xPos + 446.
                // Any other position leaves Left unset.
                if (string.Compare(ConnectionAreaPosition, "left", true) == 0) { pictureCabinetFrontDoor.Left = xPos + 4; }
                if (string.Compare(ConnectionAreaPosition, "right", true) == 0) { pictureCabinetFrontDoor.Left = xPos + width - pictureCabinetFrontDoor.Width - 4 ; }

            return pictureCabinetFrontDoor;
        }
        #endregion

        #endregion

    #endregion
    }
    }
