/*
 * Draws one switchboard section: back plate, main and N/PE busbars, the plug-in and
 * connection-area busbars, the front frame, child device pictures, covers, an optional
 * intermediate frame and plinth, and two doors. The section's engineering element supplies the
 * values. UpdateProperties copies the element's property values into the fields, and UpdateView
 * then discards the previous drawing elements and rebuilds them from those fields through
 * CreateCabinetFrame. It then sizes the bounds rectangle and moves the section next to its left
 * neighbour. The busbar builders read the neighbouring sections' properties and write shared
 * fields such as busbarLeft, transportSplitOptionLeft, pENBusbarLeft and PENSplitOptionLeft, which
 * later builders in the same pass read again, so the call order inside CreateCabinetFrame matters.
 * GetMountingAreas and GetMountingPicture tell the placement logic where a child device may sit
 * and which door picture it is mounted against.
 */
using System;
using System.Collections.Generic;

using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

using mitato.datastructures;
using mitato.datastructures.contracts;

using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using Rectangle = Belvefen.Drawing.Rectangle;
using Area = mitato.datastructures.Area;

namespace Configurator.Pictures.Dallatia.privaRen
{
	/// <summary>
	/// Picture of one section. The fields below are drawing parameters whose defaults apply until
	/// UpdateProperties overwrites them from EngineeringElement; UpdateView must follow
	/// UpdateProperties for a change to show.
	/// </summary>
	public class privaRenXSSLH : EngineeringElementPicture
	{
        /// <summary>
        /// Three flags that UpdateProperties copies from the element and that are handed on to the
        /// busbar pictures.
        /// </summary>
        bool transportSplitOption = false;
        bool pEConductorInConnectionArea = false;
        bool nConductorInConnectionArea = false;

        /// <summary>
        /// The device-area door picture. Only CreateCabinetDeviceAreaDoor assigns it, so it stays
        /// null until a device door has been drawn. GetMountingPicture returns it as the element
        /// that children mount against.
        /// </summary>
        private DoorXFfield door;

		/// <summary>
		/// The bounds rectangle created in InitializeComponent and registered through
		/// SetBoundsElement. UpdateView resizes it to the section width plus the intermediate frame
		/// width, and the section height plus the plinth height.
		/// </summary>
		Rectangle rectangleBounds;

        /// <summary>
        /// Snap increments for the mounting grid built in GetMountingAreas: 600 horizontally, 25
        /// vertically.
        /// </summary>
        private float mountingGridX = 600;
        private float mountingGridY = 25;

        /// <summary>
        /// Section size in drawing units. UpdateProperties replaces these values with the element's
        /// integer properties.
        /// </summary>
        private float sectionWidth = 650;
        private float sectionHeight = 2000;
        private float sectionDepth = 600;
        private string backPlate = "ventilated";
        private string sectionType = "XF";
        private string moduleType = "fixed";
        private float moduleWidth = 425;
        private string internalPartition = "form2b";
        private string connectionAreaPosition = "left";
        /// <summary>
        /// Kept as a string. UpdateProperties maps six exact values ("0", "200", "325", "400",
        /// "525", "600") onto intConnectionAreaWitdth, and CreateCabinetConnectionAreaDoor compares
        /// it with "0".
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
        private string mainBusbarPosition = "back";
        private string mainBusbarLocation = "top";
        private string secondMainBusbarRatingMax = "Without";
        private string mainBusbar1RatingMax = "Without";
        private string positionBusbarNConductor = "none";
        private string positionBusbarPEConductor = "none";
        private string busbarConductorsCount = "4";
        /// <summary>
        /// Describes the left neighbour's transport split. CreateBusbarL123 and
        /// CreateSecoundBusbarL123 overwrite it from the neighbour's TransportSplitOption before it
        /// reaches the busbar pictures.
        /// </summary>
        private bool transportSplitOptionLeft = true;
        /// <summary>
        /// Rewritten by each N/PE busbar builder just before that builder passes it to its own
        /// busbar picture.
        /// </summary>
        private string pENSplitOptionLeft = "NTop";
        private string poleofSwitches = "3";

        /// <summary>
        /// Numeric connection-area width used to place BusbarConnectionArea. It holds 200 until
        /// UpdateProperties maps a recognised connectionAreaWidth string onto it.
        /// </summary>
        private float intConnectionAreaWitdth = 200;
        private bool intermediateFrame = true;
        private float plinthHeight = 100;
        private bool plinth = true;

        /// <summary>
        /// Neighbour-dependent busbar ends. UpdateProperties reads them from the element, but the
        /// busbar builders recompute them from the left and right neighbours during each redraw.
        /// </summary>
        private string busbarLeft = "without";
        private string busbarRight = "without";
        private string pENBusbarLeft = "none";
        private string pENBusbarRight = "none";

        private string doorStyle = "closed";
        private string interlocking = "twowaykey";

        private string dropperBusbarConductorsCount = "3";

		/// <summary>
		/// Builds only the bounds rectangle. EngineeringElement stays unset, so the update methods
		/// return early until an element is assigned.
		/// </summary>
		public privaRenXSSLH()
		{
			Initialize();
		}

        /// <summary>
        /// Initialize runs before the element is attached, so the bounds rectangle already exists
        /// when later updates for that element arrive.
        /// </summary>
        public privaRenXSSLH(EngineeringElement element)
        {
            Initialize();

            EngineeringElement = element;
        }

        /// <summary>
        /// InitializeComponent must run first because it creates rectangleBounds; SetBoundsElement
        /// would otherwise receive null.
        /// </summary>
        public override void Initialize()
        {
            InitializeComponent();

            SetBoundsElement(rectangleBounds);
        }

        /// <summary>
        /// Returns at most one mounting area. The list is empty for a null element or for any
        /// element whose ArrangementOfSwitches is not "horizontal". Otherwise the area is the fixed
        /// installation rectangle, snapped to the section grid, with every other child's picture
        /// excluded.
        /// </summary>
        public override List<IMountingArea> GetMountingAreas(EngineeringElement element)
        {
            List<IMountingArea> list = new List<IMountingArea>();

            if (element == null)
            {
                return list;
            }

            // The comparison ignores case, so "Horizontal" also passes. A missing (null) value
            // compares as unequal, so the result is an empty list.
            string arrangementOfSwitches = element.GetPropertyValue("ArrangementOfSwitches");
            if (String.Compare(arrangementOfSwitches, "horizontal", true) != 0)
            {
                return list;
            }

            // Snapping positions to steps of 600 in X and 25 in Y means a horizontally arranged
            // unit lands on whole 25-unit rows within the area.
            Grid grid = new Grid() { Active = true, SnapIncrementX = mountingGridX, SnapIncrementY = mountingGridY };

            IArea mountingArea = GetInstallationUnitMountingArea();

            List<IArea> excludeAreas = new List<IArea>();
            // The loop walks this section's own children. It skips the element being placed
            // (matched by Id, ignoring case) so it does not block itself, and skips children
            // without a picture because they occupy no drawn space.
            foreach (EngineeringElement child in EngineeringElement.ChildElements)
            {
                if (child.Picture != null && String.Compare(child.Id, element.Id, true) != 0)
                {
                    // Each exclusion is the child picture's current rectangle in the same
                    // coordinates as the mounting area.
                    var area = new Area() { AreaType = AreaType.Rectangle, Width = child.Picture.Width, Height = child.Picture.Height, Location = new Point() { X = child.Picture.Left, Y = child.Picture.Top } };
                    excludeAreas.Add(area);
                }
            }

            list.Add(new MountingArea() { Area = mountingArea, ExcludeAreas = excludeAreas, Grid = grid });
            return list;
        }

        /// <summary>
        /// A fixed 590 x 1500 rectangle offset 5 right of and 250 below the section's top-left
        /// corner. For example, with Left 1000 and Top 0 it spans X 1005 to 1595 and Y 250 to 1750.
        /// </summary>
        private Area GetInstallationUnitMountingArea()
        {
            var width = 590;
            var height = 1500;

            var shiftX = 5f;
            var shiftY = 250f;
            var area = new Area() { AreaType = AreaType.Rectangle, Width = width, Height = height, Location = new Point() { X = Left + shiftX, Y = Top + shiftY } };

            return area;
        }

        /// <summary>
        /// Plain accessors over the fields above. UpdateProperties writes through them, and the
        /// Create methods read them to configure the child pictures.
        /// </summary>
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

        public Boolean HorizontalMounting
        {
            get { return horizontalMounting; }
            set { horizontalMounting = value; }
        }

        public string KindOfDoor
        {
            get { return kindOfDoor; }
            set { kindOfDoor = value; }
        }

        public Boolean WithDeviceDoor
        {
            get { return withDeviceDoor; }
            set { withDeviceDoor = value; }
        }

        public string Operation
        {
            get { return operation; }
            set { operation = value; }
        }

        public Boolean ConnectionAreaReduced
        {
            get { return connectionAreaReduced; }
            set { connectionAreaReduced = value; }
        }

        public string DegreeOfProtection
        {
            get { return degreeOfProtection; }
            set { degreeOfProtection = value; }
        }

        public Boolean DoorWithWindow
        {
            get { return doorWithWindow; }
            set { doorWithWindow = value; }
        }

        public string DoorHinged
        {
            get { return doorHinged; }
            set { doorHinged = value; }
        }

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

        /// <summary>
        /// Whether this section itself has a transport split. It is copied unchanged onto every
        /// busbar picture, alongside TransportSplitOptionLeft for the neighbour.
        /// </summary>
        public bool TransportSplitOption
        {
            get { return transportSplitOption; }
            set { transportSplitOption = value; }
        }

        public Boolean TransportSplitOptionLeft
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

        /// <summary>
        /// Read by CreateBusbarConnectionArea. Both the picture's own width and the connection-area
        /// offset come from this value.
        /// </summary>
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

        public Boolean PEConductorInConnectionArea
        {
            get { return pEConductorInConnectionArea; }
            set { pEConductorInConnectionArea = value; }
        }

        public Boolean NConductorInConnectionArea
        {
            get { return nConductorInConnectionArea; }
            set { nConductorInConnectionArea = value; }
        }

        public string Interlocking
        {
            get { return interlocking; }
            set { interlocking = value; }
        }

        public string DropperBusbarConductorsCount
        {
            get { return dropperBusbarConductorsCount; }
            set { dropperBusbarConductorsCount = value; }
        }

        /// <summary>
        /// Refreshes every drawing parameter from the element between BeginUpdate and EndUpdate. It
        /// derives SectionType and intConnectionAreaWitdth, then lets a child module override
        /// ModuleWidth and PoleofSwitches. It does nothing without an element.
        /// </summary>
        public override void UpdateProperties()
        {
            if (EngineeringElement == null)
            {
                return;
            }

            BeginUpdate();

            // The integer property values are widened to float for the drawing geometry.
            SectionWidth = EngineeringElement.GetPropertyIntValue("SectionWidth");
            SectionHeight = EngineeringElement.GetPropertyIntValue("SectionHeight");
            SectionDepth = EngineeringElement.GetPropertyIntValue("SectionDepth");
            BackPlate = EngineeringElement.GetPropertyValue("BackPlate");
            ModuleType = EngineeringElement.GetPropertyValue("ModuleType");
            ModuleWidth = EngineeringElement.GetPropertyIntValue("ModuleWidth");
            InternalPartition = EngineeringElement.GetPropertyValue("InternalPartition");
            ConnectionAreaPosition = EngineeringElement.GetPropertyValue("ConnectionAreaPosition");
            ConnectionAreaWidth = EngineeringElement.GetPropertyValue("ConnectionAreaWidth");
            HorizontalMounting = EngineeringElement.GetPropertyBoolValue("HorizontalMounting");
            KindOfDoor = EngineeringElement.GetPropertyValue("KindOfDoor");
            DoorStyle = EngineeringElement.GetPropertyValue("DoorStyle");
            WithDeviceDoor = EngineeringElement.GetPropertyBoolValue("WithDeviceDoor");
            Operation = EngineeringElement.GetPropertyValue("Operation");
            ConnectionAreaReduced = EngineeringElement.GetPropertyBoolValue("ConnectionAreaReduced");
            DegreeOfProtection = EngineeringElement.GetPropertyValue("DegreeOfProtection");
            DoorWithWindow = EngineeringElement.GetPropertyBoolValue("DoorWithWindow");
            DoorHinged = EngineeringElement.GetPropertyValue("DoorHinged");
            MainBusbarLocation = EngineeringElement.GetPropertyValue("MainBusbarLocation");
            MainBusbarPosition = EngineeringElement.GetPropertyValue("MainBusbarPosition");
            MainBusbar1RatingMax = EngineeringElement.GetPropertyValue("MainBusbar1RatingMax");
            // The element stores the second busbar rating under the key "2MainBusbarRatingMax";
            // the same key is read from neighbours in CreateSecoundBusbarL123.
            SecondMainBusbarRatingMax = EngineeringElement.GetPropertyValue("2MainBusbarRatingMax");
            PositionBusbarNConductor = EngineeringElement.GetPropertyValue("PositionBusbarNConductor");
            PositionBusbarPEConductor = EngineeringElement.GetPropertyValue("PositionBusbarPEConductor");
            BusbarConductorsCount = EngineeringElement.GetPropertyValue("BusbarConductorsCount");
            TransportSplitOption = EngineeringElement.GetPropertyBoolValue("TransportSplitOption");
            TransportSplitOptionLeft = EngineeringElement.GetPropertyBoolValue("TransportSplitOptionLeft");
            PENSplitOptionLeft = EngineeringElement.GetPropertyValue("PENSplitOptionLeft");
            PoleofSwitches = EngineeringElement.GetPropertyValue("PoleofSwitches");
            IntermediateFrame = EngineeringElement.GetPropertyBoolValue("IntermediateFrame");
            PlinthHeight = EngineeringElement.GetPropertyIntValue("PlinthHeight");
            Plinth = EngineeringElement.GetPropertyBoolValue("Plinth");
            BusbarLeft = EngineeringElement.GetPropertyValue("BusbarLeft");
            BusbarRight = EngineeringElement.GetPropertyValue("BusbarRight");
            PENBusbarLeft = EngineeringElement.GetPropertyValue("PENBusbarLeft");
            PENBusbarRight = EngineeringElement.GetPropertyValue("PENBusbarLeft");
            NConductorInConnectionArea = EngineeringElement.GetPropertyBoolValue("NConductorInConnectionArea");
            PEConductorInConnectionArea = EngineeringElement.GetPropertyBoolValue("PEConductorInConnectionArea");
            Interlocking = EngineeringElement.GetPropertyValue("Interlocking");
            DropperBusbarConductorsCount = EngineeringElement.GetPropertyValue("DropperBusbarConductorsCount");

            // SectionType is set only for SSLHSection elements. Otherwise it keeps its earlier
            // value, "XF" by default. The back plate, frame, plug-in module and connection-area
            // pictures all receive it.
            if (EngineeringElement.Is("SSLHSection"))
            {
                SectionType = "XSSLH";
            }

            // Exact, case-sensitive string matches. A value outside the six listed, such as "250",
            // leaves intConnectionAreaWitdth at its previous number.
            if (connectionAreaWidth == "0")
            {
                intConnectionAreaWitdth = 0;
            }

            if (connectionAreaWidth == "200")
            {
                intConnectionAreaWitdth = 200;
            }

            if (connectionAreaWidth == "325")
            {
                intConnectionAreaWitdth = 325;
            }

            if (connectionAreaWidth == "400")
            {
                intConnectionAreaWitdth = 400;
            }

            if (connectionAreaWidth == "525")
            {
                intConnectionAreaWitdth = 525;
            }

            if (connectionAreaWidth == "600")
            {
                intConnectionAreaWitdth = 600;
            }

            // Runs after ModuleWidth and PoleofSwitches have been read from the section, so values
            // from an XRSSLModule child take precedence over them.
            CheckModulProperties();

            EndUpdate();
        }

        /// <summary>
        /// Places this section flush against the right edge of its left neighbour at the same Y,
        /// leaving Location unchanged when there is no neighbour picture. For example, a neighbour
        /// at X 0 with width 750 puts this section at X 750, or at X 850 when the neighbour is a
        /// corner field, which adds a 100 gap.
        /// </summary>
        private void UpdateLocation()
        {
            if (EngineeringElement == null)
            {
                return;
            }

            if (EngineeringElement.Left == null)
            {
                return;
            }

            if (EngineeringElement.Left.Picture == null)
            {
                return;
            }

            Vector controlCabinetPosition = EngineeringElement.Left.Picture.Location;
            var x = controlCabinetPosition.X + EngineeringElement.Left.Picture.Size.Width;

            if (EngineeringElement.Left.Picture is privaRenCornerField)
            {
                x += 100;
            }

            var y = EngineeringElement.Left.Picture.Location.Y;

            Location = new Vector(x, y);
        }

        /// <summary>
        /// Asks the right neighbour's picture to redraw itself, so that its position and
        /// neighbour-dependent busbars can follow a change in this section. It does nothing when
        /// there is no right neighbour or picture.
        /// </summary>
        private void UpdateLocationRight()
        {
            if (EngineeringElement == null)
            {
                return;
            }

            if (EngineeringElement.Right == null)
            {
                return;
            }

            if (EngineeringElement.Right.Picture == null)
            {
                return;
            }

            EngineeringElement.Right.Picture.UpdateView();
        }

        /// <summary>
        /// Adds a width dimension along the top edge. It adds a height dimension on the left edge
        /// only for the leftmost section: the one without a left neighbour, or the first element on
        /// the current sheet page. This keeps a row of sections from repeating the height line.
        /// </summary>
        public override void UpdateDimensioning()
        {
            if (EngineeringElement == null)
            {
                return;
            }

            AddDimensionLine(new Vector(Left, Top), new Vector(Right, Top), 100);

            var index = -1;
            // Stays -1 without a current page, so only the missing-left-neighbour test can then
            // add the height line.
            if (PictureViewContext.CurrentDrawingSheetPage != null)
            {
                index = PictureViewContext.CurrentDrawingSheetPage.EngineeringElements.IndexOf(EngineeringElement);
            }

            if (EngineeringElement.Left == null || index == 0)
            {
                AddDimensionLine(new Vector(Left, Bottom), new Vector(Left, Top), 100);
            }
        }

        /// <summary>
        /// Extra width added by the intermediate frame: 0 without a frame, 150 for a section depth
        /// of 1000, and 75 for any other depth. For example, width 650 and depth 600 give bounds
        /// 725 wide.
        /// </summary>
        public float IntermediateFrameWidth
        {
            get
            {
                if (IntermediateFrame)
                {
                    if (SectionDepth != 1000)
                    {
                        return 75;
                    }
                    else
                    {
                        return 150;
                    }
                }
                else
                {
                    return 0;
                }
            }
        }

		/// <summary>
		/// Full redraw. Previously added drawing elements are removed first so repeated calls do
		/// not stack copies. The cabinet is then rebuilt from the current fields, the bounds are
		/// resized, and the section is finally moved next to its left neighbour.
		/// </summary>
		public override void UpdateView()
		{
            if (EngineeringElement == null)
            {
                return;
            }

            RemoveAdditionalElements();

            CreateCabinet(SectionWidth, SectionHeight);

            // The plinth adds to the bounds height only when enabled, for example 2000 + 100 =
            // 2100. The local name hides the field of the same name.
            var plinth = Plinth ? PlinthHeight : 0;

            rectangleBounds.Width = SectionWidth + IntermediateFrameWidth;
            rectangleBounds.Height = SectionHeight + plinth;

            UpdateLocation();
		}

        /// <summary>
        /// Forwards to CreateCabinetFrame with the section's width and height.
        /// </summary>
        private void CreateCabinet(float width, float height)
        {
            CreateCabinetFrame(width, height);
        }

        /// <summary>
        /// Builds the cabinet in a fixed sequence of AddElement calls. With the enclosure layer
        /// hidden, nothing is drawn, including busbars, child pictures and doors. Each part below
        /// also checks its own layer.
        /// </summary>
        private void CreateCabinetFrame(float width, float height)
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return;
            }

            var xPos = Left;
            var yPos = Top;

            CreateCabinetBackPlate(width, BackPlate, xPos, yPos);

            CreateAddOnFrameBack(xPos, yPos);

            // The main busbars run before the N/PE busbars because they set
            // transportSplitOptionLeft, which the N/PE builders read to choose PENSplitOptionLeft.
            CreateBusbarL123(width, xPos, yPos);
            CreateSecoundBusbarL123(width, xPos, yPos);

            // Each N/PE builder recomputes pENBusbarLeft, pENBusbarRight and PENSplitOptionLeft
            // before passing them to its own busbar picture. The values left after this sequence
            // are those of the last builder that ran.
            CreateBusbarN(width, xPos, yPos);
            CreateBusbarNTopBottom(width, xPos, yPos);
            CreateBusbarNPE(width, xPos, yPos);
            CreateBusbarNPETopBottom(width, xPos, yPos);

            CreateBuabarXFPlugIn(width, xPos, yPos);

            CreateBusbarConnectionArea(width, xPos, yPos);

            CreateCabinetFrontFrame(width, xPos, yPos);

            // Child device pictures are added after the frame and before the covers and doors.
            CreateContent();

            CreateCoverTopSASIL(xPos, yPos);
            CreateCoverBottomSASIL(xPos, yPos);

            CreateAddOnFrame(xPos, yPos);

            CreateCabinetSocket();
            CreateCabinetSocketAddOnFrame();

            // The doors are added last among these parts.
            CreateCabinetDeviceAreaDoor(width, height, xPos, yPos);
            CreateCabinetConnectionAreaDoor(width, height, xPos, yPos);
        }

        /// <summary>
        /// Adds the back plate at the section's top-left corner and gives it the layout values it
        /// needs: section type, module width, partition, connection-area position and width, and
        /// mounting direction.
        /// </summary>
        private privaRenCabinetBack CreateCabinetBackPlate(float width, string backPlate, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return null;
            }

            // The picture is added before its properties are set, so it is already part of this
            // picture when they are assigned.
            var c = new privaRenCabinetBack();

            AddElement(c);

            c.SectionWidth = width;
            c.SectionType = SectionType;
            c.ModuleWidth = ModuleWidth;
            c.InternalPartition = InternalPartition;
            c.ConnectionAreaPosition = ConnectionAreaPosition;
            c.ConnectionAreaWidth = ConnectionAreaWidth;
            c.HorizontalMounting = HorizontalMounting;
            c.BackPlate = BackPlate;

            // position
            c.Left = xPos;
            c.Top = yPos;

            return c;
        }

        /// <summary>
        /// The front frame is on the "mountingframe" layer and is positioned first, then given the
        /// same layout values as the back plate.
        /// </summary>
        private privaRenCabinetFrame CreateCabinetFrontFrame(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("mountingframe"))
            {
                return null;
            }

            var f = new privaRenCabinetFrame();

            AddElement(f);

            // position
            f.Left = xPos;
            f.Top = yPos;

            f.SectionWidth = width;
            f.SectionType = SectionType; 
            f.ModuleWidth = ModuleWidth;
            f.InternalPartition = InternalPartition;
            f.ConnectionAreaPosition = ConnectionAreaPosition;
            f.ConnectionAreaWidth = ConnectionAreaWidth;
            f.HorizontalMounting = HorizontalMounting;

            return f;
        }

        /// <summary>
        /// Draws the first L1-L3 main busbar, or nothing when the busbars layer is hidden or
        /// MainBusbar1RatingMax is exactly "without" (case-sensitive). Before drawing, it works out
        /// how the busbar continues into each neighbour and records that in busbarLeft, busbarRight
        /// and transportSplitOptionLeft.
        /// </summary>
        private MainBusbarL123 CreateBusbarL123(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
            {
                return null;
            }

            if (MainBusbar1RatingMax == "without")
            {
                return null;
            }

            if (EngineeringElement.Left == null)
            {
                busbarLeft = "without";
            }
            else
            {
                // The neighbour's busbar location decides which end connects. A location that is
                // neither "top" nor "bottom" leaves busbarLeft at its earlier value.
                string leftMainBusbar1RatingMax = EngineeringElement.Left.GetPropertyValue("MainBusbar1RatingMax");
                string leftMainBusbarLocation = EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
                Boolean leftTransportSplitOption = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
                if (leftMainBusbar1RatingMax != "without")
                {
                    // Next to a PowerSectionCoupling the sides are swapped: a neighbour busbar at
                    // "top" gives "leftBottom", and one at "bottom" gives "leftTop".
                    if (EngineeringElement.Left.Is("PowerSectionCoupling"))
                    {
                        if (string.Compare(leftMainBusbarLocation, "top", true) == 0)
                        {
                            busbarLeft = "leftBottom";
                        }

                        if (string.Compare(leftMainBusbarLocation, "bottom", true) == 0)
                        {
                            busbarLeft = "leftTop";
                        }
                    }
                    else
                    {
                        if (string.Compare(leftMainBusbarLocation, "top", true) == 0)
                        {
                            busbarLeft = "leftTop";
                        }

                        if (string.Compare(leftMainBusbarLocation, "bottom", true) == 0)
                        {
                            busbarLeft = "leftBottom";
                        }
                    }
                }
                else
                {
                    busbarLeft = "without";
                }

                // Copies the left neighbour's transport split flag. It is later passed to this
                // busbar and read by the N/PE builders.
                if (leftTransportSplitOption)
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
                // The right side uses the same rules without the coupling swap, giving "rightTop",
                // "rightBottom" or "without".
                string rightMainBusbar1RatingMax = EngineeringElement.Right.GetPropertyValue("MainBusbar1RatingMax");
                string rightMainBusbarLocation = EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");

                if (rightMainBusbar1RatingMax != "without")
                {
                    if (string.Compare(rightMainBusbarLocation, "top", true) == 0)
                    {
                        busbarRight = "rightTop";
                    }

                    if (string.Compare(rightMainBusbarLocation, "bottom", true) == 0)
                    {
                        busbarRight = "rightBottom";
                    }
                }
                else
                {
                    busbarRight = "without";
                }
            }

            var mainBusbar = new MainBusbarL123();

            AddElement(mainBusbar);

            mainBusbar.SectionWidth = width;

            mainBusbar.BusbarLeft = BusbarLeft;
            mainBusbar.BusbarRight = BusbarRight;
            mainBusbar.TransportSplitOption = TransportSplitOption;
            mainBusbar.TransportSplitOptionLeft = TransportSplitOptionLeft;

            mainBusbar.MainBusbarLocation = MainBusbarLocation;
            mainBusbar.MainBusbarPosition = MainBusbarPosition;

            mainBusbar.SectionDepth = SectionDepth;

            mainBusbar.IntermediateFrame = IntermediateFrame;

            // position
            mainBusbar.Left = xPos;

            // The busbar is laid out before its Top is set, because the bottom placement needs its
            // Height.
            mainBusbar.UpdateView();

            // The && binds tighter than ||, so the busbar goes 50 below the top when the position
            // is "top", or when the position is "back" and the location is "top". When both tests
            // fail, Top keeps whatever the new busbar starts with.
            if (mainBusbarPosition == "top" || mainBusbarPosition == "back" && mainBusbarLocation == "top")
            {
                mainBusbar.Top = yPos + 50;
            }

            // Bottom placement is measured from a fixed 2000 height. For example, with yPos 0 and
            // a busbar height of 100, Top = 2000 - 100 - 50 = 1850. This test runs second, so it
            // wins when both apply.
            if (mainBusbarLocation == "bottom")
            {
                mainBusbar.Top = yPos + 2000 - mainBusbar.Height - 50;
            }

            return mainBusbar;
        }

        /// <summary>
        /// Draws the second main busbar when its rating is not "without" and the busbar position is
        /// not "top". The neighbour ends are derived from the neighbours' "2MainBusbarRatingMax"
        /// values, with no coupling swap. This overwrites busbarLeft, busbarRight and
        /// transportSplitOptionLeft.
        /// </summary>
        private MainBusbarL123 CreateSecoundBusbarL123(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
            {
                return null;
            }

            if (SecondMainBusbarRatingMax == "without")
            {
                return null;
            }

            if (MainBusbarPosition == "top")
            {
                return null;
            }

            if (EngineeringElement.Left == null)
            {
                busbarLeft = "without";
            }
            else
            {
                string leftMainBusbar1RatingMax = EngineeringElement.Left.GetPropertyValue("2MainBusbarRatingMax");
                string leftMainBusbarLocation = EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
                Boolean leftTransportSplitOption = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
                if (leftMainBusbar1RatingMax != "without")
                {
                    if (string.Compare(leftMainBusbarLocation, "top", true) == 0)
                    {
                        busbarLeft = "leftTop";
                    }

                    if (string.Compare(leftMainBusbarLocation, "bottom", true) == 0)
                    {
                        busbarLeft = "leftBottom";
                    }
                }
                else
                {
                    busbarLeft = "without";
                }

                if (leftTransportSplitOption)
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
                string rightMainBusbar1RatingMax = EngineeringElement.Right.GetPropertyValue("2MainBusbarRatingMax");
                string rightMainBusbarLocation = EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");

                if (rightMainBusbar1RatingMax != "without")
                {
                    if (string.Compare(rightMainBusbarLocation, "top", true) == 0)
                    {
                        busbarRight = "rightTop";
                    }

                    if (string.Compare(rightMainBusbarLocation, "bottom", true) == 0)
                    {
                        busbarRight = "rightBottom";
                    }
                }
                else
                {
                    busbarRight = "without";
                }
            }

            var mainBusbar = new MainBusbarL123();

            AddElement(mainBusbar);

            mainBusbar.SectionWidth = width;

            mainBusbar.BusbarLeft = BusbarLeft;
            mainBusbar.BusbarRight = BusbarRight;
            mainBusbar.TransportSplitOption = TransportSplitOption;
            mainBusbar.TransportSplitOptionLeft = TransportSplitOptionLeft;

            mainBusbar.MainBusbarLocation = MainBusbarLocation;
            mainBusbar.MainBusbarPosition = MainBusbarPosition;

            mainBusbar.SectionDepth = SectionDepth;

            mainBusbar.IntermediateFrame = IntermediateFrame;

            // position
            mainBusbar.Left = xPos;

            // Laid out before placement so that Height is known.
            mainBusbar.UpdateView();

            // Vertical placement mirrors the first busbar: location "top" puts this one at the
            // bottom (yPos + 2000 - Height - 50), and "bottom" puts it 50 below the top.
            if (mainBusbarLocation == "top")
            {
                mainBusbar.Top = yPos + 2000 - mainBusbar.Height - 50;
            }

            if (mainBusbarLocation == "bottom")
            {
                mainBusbar.Top = yPos + 50;
            }

            return mainBusbar;
        }

        private MainBusbarNPE CreateBusbarN(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
            {
                return null;
            }

            if (positionBusbarNConductor == "none")
            {
                return null;
            }

            if (EngineeringElement.Left != null)
            {
                string leftPositionBusbarNConductor = EngineeringElement.Left.GetPropertyValue("PositionBusbarNConductor");
                Boolean leftTransportSplitOption = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                if (string.Compare(leftPositionBusbarNConductor, "top", true) == 0 || string.Compare(leftPositionBusbarNConductor, "topandbottom", true) == 0)
                {
                    pENBusbarLeft = "PENleftTop";
                }

                if (string.Compare(leftPositionBusbarNConductor, "bottom", true) == 0)
                {
                    pENBusbarLeft = "PENleftBottom";
                }

                if (string.Compare(leftPositionBusbarNConductor, "none", true) == 0)
                {
                    pENBusbarLeft = "none";
                }

                // A split is marked only when the left neighbour has a transport split, with NTop
                // or NBottom matching the neighbour's end; otherwise "none".
                if (TransportSplitOptionLeft && pENBusbarLeft == "PENleftTop")
                {
                    PENSplitOptionLeft = "NTop";
                }
                else if (TransportSplitOptionLeft && pENBusbarLeft == "PENleftBottom")
                {
                    PENSplitOptionLeft = "NBottom";
                }
                else
                {
                    PENSplitOptionLeft = "none";
                }

            }
            else
            {
                pENBusbarLeft = "none";
            }

            if (EngineeringElement.Right != null)
            {
                string rightpositionBusbarNConductor = EngineeringElement.Right.GetPropertyValue("PositionBusbarNConductor");
                if (string.Compare(rightpositionBusbarNConductor, "top", true) == 0 || string.Compare(rightpositionBusbarNConductor, "topandbottom", true) == 0)
                {
                    pENBusbarRight = "PENrightTop";
                }

                if (string.Compare(rightpositionBusbarNConductor, "bottom", true) == 0)
                {
                    pENBusbarRight = "PENrightBottom";
                }

                if (string.Compare(rightpositionBusbarNConductor, "none", true) == 0)
                {
                    pENBusbarRight = "none";
                }
            }
            else
            {
                pENBusbarRight = "none";
            }

            var busbarNPE = new MainBusbarNPE();

            AddElement(busbarNPE);

            busbarNPE.SectionWidth = width;

            busbarNPE.TransportSplitOption = TransportSplitOption;
            busbarNPE.TransportSplitOptionLeft = TransportSplitOptionLeft;
            busbarNPE.PENSplitOptionLeft = PENSplitOptionLeft;
            busbarNPE.PENBusbarLeft = PENBusbarLeft;
            busbarNPE.PENBusbarRight = PENBusbarRight;
            busbarNPE.SectionDepth = SectionDepth;

            busbarNPE.IntermediateFrame = IntermediateFrame;

            // For "topandbottom" this builder draws only the upper bar and reports it as "top";
            // CreateBusbarNTopBottom adds the lower one.
            if (string.Compare(PositionBusbarNConductor, "topandbottom", true) == 0)
            {
                busbarNPE.PositionBusbarNConductor = "top";
            }
            else
            {
                busbarNPE.PositionBusbarNConductor = PositionBusbarNConductor;
            }

            // position
            busbarNPE.Left = xPos;

            // "top" and "topandbottom" both place the bar 50 below the section top. "bottom" uses
            // the fixed 2000 height, for example yPos + 2000 - Height - 50.
            if (positionBusbarNConductor == "top")
            {
                busbarNPE.Top = yPos + 50;
            }

            if (positionBusbarNConductor == "topandbottom")
            {
                busbarNPE.Top = yPos + 50;
            }

            if (positionBusbarNConductor == "bottom")
            {
                busbarNPE.Top = yPos + 2000 - busbarNPE.Height - 50;
            }

            return busbarNPE;
        }

        /// <summary>
        /// Adds the lower N bar only for "topandbottom". Its ends are set to the bottom variants
        /// whenever a neighbour exists, without reading that neighbour's N position. It is drawn as
        /// a "bottom" bar at yPos + 2000 - Height - 50.
        /// </summary>
        private MainBusbarNPE CreateBusbarNTopBottom(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
            {
                return null;
            }

            if (positionBusbarNConductor != "topandbottom")
            {
                return null;
            }

            if (EngineeringElement.Left != null)
            {
                pENBusbarLeft = "PENleftBottom";
                Boolean leftTransportSplitOption = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                // pENBusbarLeft was just set to "PENleftBottom", so the result here depends only
                // on TransportSplitOptionLeft: NBottom or none.
                if (TransportSplitOptionLeft && pENBusbarLeft == "PENleftBottom")
                {
                    PENSplitOptionLeft = "NBottom";
                }
                else
                {
                    PENSplitOptionLeft = "none";
                }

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

            var busbarNPE = new MainBusbarNPE();

            AddElement(busbarNPE);

            busbarNPE.SectionWidth = width;
            busbarNPE.PositionBusbarNConductor = "bottom";

            busbarNPE.TransportSplitOption = TransportSplitOption;
            busbarNPE.TransportSplitOptionLeft = TransportSplitOptionLeft;
            busbarNPE.PENSplitOptionLeft = PENSplitOptionLeft;
            busbarNPE.PENBusbarLeft = PENBusbarLeft;
            busbarNPE.PENBusbarRight = PENBusbarRight;
            busbarNPE.SectionDepth = SectionDepth;

            busbarNPE.IntermediateFrame = IntermediateFrame;

            // position
            busbarNPE.Left = xPos;

            busbarNPE.Top = yPos + 2000 - busbarNPE.Height - 50;

            return busbarNPE;
        }

        /// <summary>
        /// Same scheme as CreateBusbarN, but for the PE conductor. It reads the neighbours'
        /// PositionBusbarPEConductor and marks the split as PETop or PEBottom.
        /// </summary>
        private MainBusbarNPE CreateBusbarNPE(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
            {
                return null;
            }

            if (positionBusbarPEConductor == "none")
            {
                return null;
            }

            if (EngineeringElement.Left != null)
            {
                string leftPositionBusbarPEConductor = EngineeringElement.Left.GetPropertyValue("PositionBusbarPEConductor");
                Boolean leftTransportSplitOption = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                if (string.Compare(leftPositionBusbarPEConductor, "top", true) == 0 || string.Compare(leftPositionBusbarPEConductor, "topandbottom", true) == 0)
                {
                    pENBusbarLeft = "PENleftTop";
                }

                if (string.Compare(leftPositionBusbarPEConductor, "bottom", true) == 0)
                {
                    pENBusbarLeft = "PENleftBottom";
                }

                if (string.Compare(leftPositionBusbarPEConductor, "none", true) == 0)
                {
                    pENBusbarLeft = "none";
                }

                if (TransportSplitOptionLeft && pENBusbarLeft == "PENleftTop")
                {
                    PENSplitOptionLeft = "PETop";
                }
                else if (TransportSplitOptionLeft && pENBusbarLeft == "PENleftBottom")
                {
                    PENSplitOptionLeft = "PEBottom";
                }
                else
                {
                    PENSplitOptionLeft = "none";
                }
            }
            else
            {
                pENBusbarLeft = "none";
            }

            if (EngineeringElement.Right != null)
            {
                string rightPositionBusbarPEConductor = EngineeringElement.Right.GetPropertyValue("PositionBusbarPEConductor");
                if (string.Compare(rightPositionBusbarPEConductor, "top", true) == 0 || string.Compare(rightPositionBusbarPEConductor, "topandbottom", true) == 0)
                {
                    pENBusbarRight = "PENrightTop";
                }

                if (string.Compare(rightPositionBusbarPEConductor, "bottom", true) == 0)
                {
                    pENBusbarRight = "PENrightBottom";
                }

                if (string.Compare(rightPositionBusbarPEConductor, "none", true) == 0)
                {
                    pENBusbarRight = "none";
                }
            }
            else
            {
                pENBusbarRight = "none";
            }

            var busbarNPE = new MainBusbarNPE();

            AddElement(busbarNPE);

            busbarNPE.SectionWidth = width;

            busbarNPE.TransportSplitOption = TransportSplitOption;
            busbarNPE.TransportSplitOptionLeft = TransportSplitOptionLeft;
            busbarNPE.PENSplitOptionLeft = PENSplitOptionLeft;
            busbarNPE.PENBusbarLeft = PENBusbarLeft;
            busbarNPE.PENBusbarRight = PENBusbarRight;
            busbarNPE.SectionDepth = SectionDepth;

            busbarNPE.IntermediateFrame = IntermediateFrame;

            // For "topandbottom" the upper PE bar is reported as "top"; CreateBusbarNPETopBottom
            // draws the lower one.
            if (string.Compare(PositionBusbarPEConductor, "topandbottom", true) == 0)
            {
                busbarNPE.PositionBusbarPEConductor = "top";
            }
            else
            {
                busbarNPE.PositionBusbarPEConductor = PositionBusbarPEConductor;
            }

            // position
            busbarNPE.Left = xPos;

            if (positionBusbarPEConductor == "top")
            {
                busbarNPE.Top = yPos + 50;
            }

            if (positionBusbarPEConductor == "topandbottom")
            {
                busbarNPE.Top = yPos + 50;
            }

            if (positionBusbarPEConductor == "bottom")
            {
                busbarNPE.Top = yPos + 2000 - busbarNPE.Height - 50;
            }

            return busbarNPE;
        }

        /// <summary>
        /// Lower PE bar for "topandbottom". It is placed at the bottom and has its neighbour ends
        /// forced to the bottom variants whenever a neighbour exists.
        /// </summary>
        private MainBusbarNPE CreateBusbarNPETopBottom(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
            {
                return null;
            }

            if (positionBusbarPEConductor != "topandbottom")
            {
                return null;
            }

            if (EngineeringElement.Left != null)
            {
                pENBusbarLeft = "PENleftBottom";
                Boolean leftTransportSplitOption = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                if (TransportSplitOptionLeft && pENBusbarLeft == "PENleftBottom")
                {
                    PENSplitOptionLeft = "PEBottom";
                }
                else
                {
                    PENSplitOptionLeft = "none";
                }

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

            var busbarNPE = new MainBusbarNPE();

            AddElement(busbarNPE);

            busbarNPE.SectionWidth = width;
            busbarNPE.PositionBusbarPEConductor = "bottom";

            busbarNPE.TransportSplitOption = TransportSplitOption;
            busbarNPE.TransportSplitOptionLeft = TransportSplitOptionLeft;
            busbarNPE.PENSplitOptionLeft = PENSplitOptionLeft;
            busbarNPE.PENBusbarLeft = PENBusbarLeft;
            busbarNPE.PENBusbarRight = PENBusbarRight;
            busbarNPE.SectionDepth = SectionDepth;

            busbarNPE.IntermediateFrame = IntermediateFrame;

            // position
            busbarNPE.Left = xPos;

            busbarNPE.Top = yPos + 2000 - busbarNPE.Height - 50;

            return busbarNPE;
        }

        /// <summary>
        /// Copies ModuleWidth and PoleofSwitches from XRSSLModule children. With several such
        /// children, the last one in ChildElements wins; with none, the section's own values stay.
        /// </summary>
        private void CheckModulProperties()
        {
            if (EngineeringElement == null)
            {
                return;
            }

            foreach (EngineeringElement child in EngineeringElement.ChildElements)
            {
                if (child.Is("XRSSLModule"))
                {
                    ModuleWidth = child.GetPropertyIntValue("ModuleWidth");
                    PoleofSwitches = child.GetPropertyValue("PoleofSwitches");
                }
            }
        }

        /// <summary>
        /// The plug-in module busbar is drawn whenever the busbars layer is visible, 50 below the
        /// section top. It receives the dropper conductor count, module width and busbar locations.
        /// </summary>
        private BusbarXFPlugInModule CreateBuabarXFPlugIn(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
            {
                return null;
            }

            var busbarXFPlugInModule = new BusbarXFPlugInModule();

            AddElement(busbarXFPlugInModule);

            busbarXFPlugInModule.SectionWidth = width;

            busbarXFPlugInModule.SectionType = SectionType;
            busbarXFPlugInModule.ModuleWidth = ModuleWidth;
            busbarXFPlugInModule.DropperBusbarConductorsCount = DropperBusbarConductorsCount;
            busbarXFPlugInModule.ConnectionAreaPosition = ConnectionAreaPosition;
            busbarXFPlugInModule.MainBusbarLocation = MainBusbarLocation;

            busbarXFPlugInModule.PositionBusbarNConductor = PositionBusbarNConductor;

            // position
            busbarXFPlugInModule.Left = xPos;
            busbarXFPlugInModule.Top = yPos + 50;

            return busbarXFPlugInModule;
        }

        /// <summary>
        /// Connection-area busbar, drawn whenever the busbars layer is visible.
        /// </summary>
        private BusbarConnectionArea CreateBusbarConnectionArea(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
            {
                return null;
            }

            var busbarConnectionArea = new BusbarConnectionArea();

            AddElement(busbarConnectionArea);

            busbarConnectionArea.SectionWidth = width;

            busbarConnectionArea.SectionType = SectionType;
            busbarConnectionArea.NConductorInConnectionArea = NConductorInConnectionArea;
            busbarConnectionArea.PEConductorInConnectionArea = PEConductorInConnectionArea;
            busbarConnectionArea.IntConnectionAreaWitdth = IntConnectionAreaWitdth;
            busbarConnectionArea.ConnectionAreaPosition = ConnectionAreaPosition;

            // position
            busbarConnectionArea.Left = xPos + sectionWidth - intConnectionAreaWitdth;
            busbarConnectionArea.Top = yPos + 50;

            return busbarConnectionArea;
        }

        /// <summary>
        /// Adds each child element's existing picture into this picture's elements. Children
        /// without a picture are skipped, and no layer check applies here.
        /// </summary>
        private void CreateContent()
        {
            foreach (EngineeringElement child in EngineeringElement.ChildElements)
            {
                if (child.Picture != null)
                {
                    AddElement(child.Picture);
                }
            }
        }

        /// <summary>
        /// Top cover set on the "panels" layer, inset 5 from the left and 30 from the top.
        /// </summary>
        private CoverSetSASIL CreateCoverTopSASIL(float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("panels"))
            {
                return null;
            }

            var coverSASIL = new CoverSetSASIL();

            AddElement(coverSASIL);

            // position
            coverSASIL.Left = xPos + 5;
            coverSASIL.Top = yPos + 30;

            return coverSASIL;
        }

        /// <summary>
        /// Bottom cover set, at the same inset 5 but 1750 below the section top.
        /// </summary>
        private CoverSetSASIL CreateCoverBottomSASIL(float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("panels"))
            {
                return null;
            }

            var coverSASIL = new CoverSetSASIL();

            AddElement(coverSASIL);

            // position
            coverSASIL.Left = xPos + 5;
            coverSASIL.Top = yPos + 1750;

            return coverSASIL;
        }

        /// <summary>
        /// Intermediate frame on the "mountingframe" layer. It is drawn only when enabled, placed
        /// against the section's right edge, and made IntermediateFrameWidth wide (75 or 150).
        /// </summary>
        private privaRenAddOnFrame CreateAddOnFrame(float xPos, float yPos)
        {
            if (!intermediateFrame)
            {
                return null;
            }

            if (!PictureViewContext.IsLayerVisible("mountingframe"))
            {
                return null;
            }

            var compFrame = new privaRenAddOnFrame();

            AddElement(compFrame);

            compFrame.FrameWidth = IntermediateFrameWidth;

            // position
            compFrame.Left = xPos + sectionWidth;
            compFrame.Top = yPos;

            return compFrame;
        }

        /// <summary>
        /// Back part of the intermediate frame on the "enclosure" layer, at the same position and
        /// width as CreateAddOnFrame.
        /// </summary>
        private privaRenAddOnFrameBack CreateAddOnFrameBack(float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return null;
            }

            if (!intermediateFrame)
            {
                return null;
            }

            var compFrameBack = new privaRenAddOnFrameBack();

            AddElement(compFrameBack);

            compFrameBack.FrameWidth = IntermediateFrameWidth;

            // position
            compFrameBack.Left = xPos + sectionWidth;
            compFrameBack.Top = yPos;

            return compFrameBack;
        }

        /// <summary>
        /// Plinth under the section, as wide as SectionWidth and PlinthHeight high. It is
        /// positioned from Location rather than Left/Top, with its top at Location.Y +
        /// SectionHeight (2000 by default).
        /// </summary>
        private privaRenCabinetSocket CreateCabinetSocket()
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return null;
            }

            if (!Plinth)
            {
                return null;
            }

            var cabinetSocket = new privaRenCabinetSocket();

            AddElement(cabinetSocket);

            cabinetSocket.PlinthWith = SectionWidth;
            cabinetSocket.PlinthHeight = PlinthHeight;

            // position
            cabinetSocket.Left = Location.X;
            cabinetSocket.Top = Location.Y + SectionHeight;

            return cabinetSocket;
        }

        /// <summary>
        /// Plinth under the intermediate frame, placed right of the section's plinth. Its width of
        /// 150 for depth 1000 and 75 otherwise matches IntermediateFrameWidth.
        /// </summary>
        private privaRenCabinetSocket CreateCabinetSocketAddOnFrame()
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return null;
            }

            if (!Plinth)
            {
                return null;
            }

            if (!IntermediateFrame)
            {
                return null;
            }

            var cabinetSocket = new privaRenCabinetSocket();

            AddElement(cabinetSocket);

            if (SectionDepth == 1000)
            {
                cabinetSocket.PlinthWith = 150;
            } 
            else
            {
                cabinetSocket.PlinthWith = 75;
            }

            cabinetSocket.PlinthHeight = PlinthHeight;

            // position
            cabinetSocket.Left = Location.X + SectionWidth;
            cabinetSocket.Top = Location.Y + SectionHeight;

            return cabinetSocket;
        }

        /// <summary>
        /// Device-area door, drawn when the "door" layer is visible and WithDeviceDoor is set. It
        /// uses a fixed module width of 600, a left hinge and "back" as connection-area position.
        /// It is stored in door for GetMountingPicture and inset 4 from the left and 30 from the
        /// top.
        /// </summary>
        private DoorXFfield CreateCabinetDeviceAreaDoor(float width, float height, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("door"))
            {
                return null;
            }

            if (!withDeviceDoor)
            {
                return null;
            }

            var doorXF = new DoorXFfield();
            AddElement(doorXF);
            door = doorXF;

            doorXF.SectionWidth = width;
            doorXF.SectionHeight = height;
            doorXF.SectionType = "XSSLHDeviceAreaDoor";
            doorXF.ModuleWidth = 600;
            doorXF.KindOfDoor = KindOfDoor;
            doorXF.ConnectionAreaPosition = "back";
            doorXF.ConnectionAreaWidth = ConnectionAreaWidth;
            doorXF.WithDeviceDoor = WithDeviceDoor;
            doorXF.Operation = Operation;
            doorXF.ConnectionAreaReduced = ConnectionAreaReduced;
            doorXF.DegreeOfProtection = DegreeOfProtection;
            doorXF.Interlocking = Interlocking;
            doorXF.DoorStyle = DoorStyle;
            doorXF.DoorHinged = "left";
            doorXF.InternalPartition = InternalPartition;

            // position
            doorXF.Top = yPos + 30;
            doorXF.Left = xPos + 4;

            return doorXF;
        }

        /// <summary>
        /// Connection-area door, omitted when ConnectionAreaWidth is "0". It is hinged right and
        /// right-aligned with a 4 inset. For example, a width of 650 and a door width of 200 give
        /// xPos + 446.
        /// </summary>
        private DoorXFfield CreateCabinetConnectionAreaDoor(float width, float height, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("door"))
            {
                return null;
            }

            if (ConnectionAreaWidth == "0")
            {
                return null;
            }

            var doorXF = new DoorXFfield();

            AddElement(doorXF);

            doorXF.SectionWidth = width;
            doorXF.SectionHeight = height;
            doorXF.SectionType = "XSSLHConnectionAreaDoor";
            doorXF.ModuleWidth = ModuleWidth;
            doorXF.KindOfDoor = KindOfDoor;
            doorXF.ConnectionAreaPosition = ConnectionAreaPosition;
            doorXF.ConnectionAreaWidth = ConnectionAreaWidth;
            doorXF.WithDeviceDoor = WithDeviceDoor;
            doorXF.Operation = Operation;
            doorXF.ConnectionAreaReduced = ConnectionAreaReduced;
            doorXF.DegreeOfProtection = DegreeOfProtection;
            doorXF.DoorWithWindow = DoorWithWindow;
            doorXF.DoorHinged = "right";
            doorXF.InternalPartition = InternalPartition;
            doorXF.Interlocking = Interlocking;

            // position
            doorXF.Top = yPos + 30;
            // The door's Width is read after all its properties have been assigned, so the
            // alignment uses the size those values produce.
            doorXF.Left = xPos + width - doorXF.Width - 4;

            return doorXF;
        }

        /// <summary>
        /// Tells the placement logic which picture a child mounts against. A null element gets no
        /// picture and Bottom; any other element gets the device-area door and Left, which is null
        /// if no device door has been drawn.
        /// </summary>
        public override mitato.datastructures.contracts.Tuple<Element, MountingPosition> GetMountingPicture(EngineeringElement element)
        {
            if (element == null)
            {
                return new mitato.datastructures.contracts.Tuple<Element, MountingPosition>() { Item1 = null, Item2 = MountingPosition.Bottom };
            }

            return new mitato.datastructures.contracts.Tuple<Element, MountingPosition>() { Item1 = door, Item2 = MountingPosition.Left };
        }

        /// <summary>
		/// This method sets the initial properties of the shape
		/// </summary>
		private void InitializeComponent()
        {
            rectangleBounds = new Rectangle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            rectangleBounds.Fill = new SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
            rectangleBounds.Location = new Vector(0F, 0F);
            rectangleBounds.Size = new FSize(600F, 2000F);
            rectangleBounds.Stroke = ((Stroke)(new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))))));
            base.Elements.AddRange(new Element[] {
            rectangleBounds});
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
