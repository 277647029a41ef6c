/*
 * Builds and keeps the drawing of one XF cabinet section from the properties of an engineering
 * element. UpdateProperties copies the element's property values into fields, and
 * CheckModulProperties lets child module elements override the module width and pole count.
 * UpdateView then rebuilds the picture: back plate, frames, main, N and PE busbars,
 * connection-area busbars, child pictures, plinths and doors, each gated by a drawing layer. The
 * busbar builders read the left and right neighbour sections to decide how their bars join and
 * write those join settings into shared fields, so later builders see what earlier ones stored.
 * GetMountingAreas reports where devices may be placed, and GetMountingPicture hands out the
 * device-area door stored by the last rebuild.
 */
namespace Configurator.Pictures.Dallatia.privaRen
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using mitato.datastructures;
    using Configurator.Business;
    using Configurator.Business.AssemblyPlan;
    using Belvefen.Drawing;
    using Belvefen.Drawing.Styles;
    using mitato.datastructures.contracts;
    using Area = mitato.datastructures.Area;


    /// <summary>
    /// Picture class for an XF section: the values it draws from live in plain fields and
    /// properties, and nothing is redrawn until UpdateView runs.
    /// </summary>
    public class privaRenXFField : EngineeringElementPicture
    {
        /// <summary>
        /// Bounds rectangle created in InitializeComponent and registered by Initialize; UpdateView
        /// resizes it to section width plus intermediate frame width, and section height plus
        /// plinth height.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleBounds;
        /// <summary>
        /// Only set from the element's TransportSplitOption in UpdateProperties; passed to every
        /// main and PE/N busbar so they can draw a transport split at this section.
        /// </summary>
        private bool transportSplitOption;
        /// <summary>
        /// Read from the element in UpdateProperties and handed to the connection-area busbar only.
        /// </summary>
        private bool pEConductorInConnectionArea;
        private bool nConductorInConnectionArea;
        /// <summary>
        /// Device-area door from the most recent CreateCabinetDeviceAreaDoor; it is only assigned
        /// when that door is created, so otherwise it keeps its earlier value, null before any door
        /// has been built.
        /// </summary>
        private DoorXFfield door;

        /// <summary>
        /// Designer-style setup: one 600 by 2000 white rectangle at the origin with a fully
        /// transparent stroke (alpha 0), added to Elements between BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.rectangleBounds = new Belvefen.Drawing.Rectangle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleBounds
            // 
            this.rectangleBounds.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(255, 255, 255));
            this.rectangleBounds.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleBounds.Size = new Belvefen.Drawing.FSize(600F, 2000F);
            this.rectangleBounds.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(0, 255, 255, 255));
            // 
            // privaRenXFField
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleBounds});
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Horizontal snap increment for the device mounting grid; GetMountingAreas overwrites it
        /// to 325 or 500 from ModuleWidth before every use, so this start value is never read.
        /// </summary>
        private float mountingGridX = 500;
        /// <summary>
        /// Vertical snap increment of the device mounting grid; nothing in this class changes it.
        /// </summary>
        private float mountingGridY = 50;
        /// <summary>
        /// Defaults below hold until UpdateProperties reads the element; the size fields are in the
        /// same drawing units as the fixed offsets used by the builders.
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
        /// Kept as a string; UpdateProperties turns the values "0", "200", "400" and "600" into
        /// intConnectionAreaWitdth, and any other string leaves that number as it was.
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
        /// Split marker for the left join of the N or PE busbar; the N and PE busbar builders
        /// overwrite it on each rebuild, so its default only matters if neither runs.
        /// </summary>
        private string pENSplitOptionLeft = "NTop";
        /// <summary>
        /// Read from the element in UpdateProperties, then overwritten with the left neighbour's
        /// TransportSplitOption by the main busbar builders when a left neighbour exists.
        /// </summary>
        private bool transportSplitOptionLeft = true;
        private string poleofSwitches = "3";
        /// <summary>
        /// Numeric connection-area width used to place the connection-area busbar on the right;
        /// derived from connectionAreaWidth in UpdateProperties.
        /// </summary>
        private float intConnectionAreaWitdth = 200;
        private bool intermediateFrame = true;
        private float plinthHeight = 100;
        private bool plinth = true;
        /// <summary>
        /// busbarLeft, busbarRight, pENBusbarLeft and pENBusbarRight are first read from the
        /// element, then recomputed from the neighbours by the busbar builders during UpdateView.
        /// </summary>
        private string busbarLeft = "without";
        private string busbarRight = "without";
        private string pENBusbarLeft = "none";
        private string pENBusbarRight = "none";
        private string doorStyle = "closed";
        private string interlocking = "twowaykey";
        private string dropperBusbarConductorsCount = "3";

        /// <summary>
        /// Creates the picture without an element; UpdateProperties, UpdateView and
        /// UpdateDimensioning return at once until EngineeringElement is set.
        /// </summary>
        public privaRenXFField()
        {
            this.Initialize();
        }

        /// <summary>
        /// Builds the components before assigning the element, so rectangleBounds exists before any
        /// code that depends on the element can run.
        /// </summary>
        public privaRenXFField(EngineeringElement element)
        {
            this.Initialize();
            this.EngineeringElement = element;
        }

        /// <summary>
        /// Sets up the designer elements and registers the bounds rectangle.
        /// </summary>
        public override void Initialize()
        {
            // Do NOT delete this line: Initialize components (necessary for DrawingPad design mode)
            this.InitializeComponent();

            // Must follow InitializeComponent, because rectangleBounds is only created there and
            // would be null before it.
            SetBoundsElement(this.rectangleBounds);
        }

        /// <summary>
        /// Returns one device mounting area with a snap grid, or an empty list when element is
        /// null; the connection direction is read from this picture's own element, not from the
        /// argument.
        /// </summary>
        public override List<IMountingArea> GetMountingAreas(EngineeringElement element)
        {
            var result = new List<IMountingArea>();
            if (element == null)
                return result;

            // Example: ModuleWidth 425 gives a horizontal step of 325, any other width gives 500;
            // these match the device area widths chosen in GetInstallationUnitMountingArea, so a
            // horizontal step is as wide as the area.
            if (this.ModuleWidth == 425)
                this.mountingGridX = 325;
            else
                this.mountingGridX = 500;

            var grid = new Grid
            {
                Active = true,
                SnapIncrementX = this.mountingGridX,
                SnapIncrementY = this.mountingGridY,
            };

            var area = this.GetInstallationUnitMountingArea();

            var mountingDirection = MountingDirection.Front;
            // Case-insensitive match on "top" selects Overhead; any other text, including a
            // missing value (string.Compare ranks null before "top"), keeps Front.
            var strConnectionDirection = this.EngineeringElement.GetPropertyValue("ConnectionDirection");
            if (string.Compare(strConnectionDirection, "top", true) == 0)
                mountingDirection = MountingDirection.Overhead;

            var mountingArea = new MountingArea
            {
                Area = area,
                MountingDirection = mountingDirection,
                Grid = grid,
            };
            result.Add(mountingArea);

            return result;
        }

        /// <summary>
        /// Computes the device area rectangle from ModuleWidth and ConnectionAreaPosition, offset
        /// from the picture's Left and Top; the height 1900 and Y offset 55 are fixed and do not
        /// follow SectionHeight.
        /// </summary>
        private Area GetInstallationUnitMountingArea()
        {
            float areaWidth = 500;
            float areaHeight = 1900;

            float locationX = 50;
            float locationY = 55;

            // Area width follows the module: 325 for a 425 module, otherwise 500.
            if (this.ModuleWidth == 425)
            {
                areaWidth = 325;
            }
            else
            {
                areaWidth = 500;
            }

            // Right and back keep the default X offset of 50, so only a left connection area moves
            // the device area.
            if (this.connectionAreaPosition == "right" || this.connectionAreaPosition == "back")
            {
                locationX = 50;
            }

            // With the connection area on the left, the device area is pushed to the right edge.
            // Example with SectionWidth 650: a 425 module gives 650 - (325 + 31) = 294, any other
            // module gives 650 - (500 + 40) = 110. Values other than left, right and back also
            // keep 50.
            if (this.connectionAreaPosition == "left")
            {
                if (this.ModuleWidth == 425)
                {
                    locationX = this.SectionWidth - (325 + 31);
                }
                else
                {
                    locationX = this.SectionWidth - (500 + 40);
                }
            }


           
            // Location is absolute: picture Left and Top plus the offsets worked out above.
            var area = new Area
            {
                AreaType = AreaType.DeviceArea,
                Width = areaWidth,
                Height = areaHeight,
                Location = new mitato.datastructures.Point
                {
                    X = this.Left + locationX,
                    Y = this.Top + locationY,
                },
            };

            return area;
        }

        /// <summary>
        /// Like the other properties below, a plain field accessor with no redraw; set several
        /// values, then call UpdateView.
        /// </summary>
        public float SectionWidth
        {
            get { return this.sectionWidth; }
            set
            {
                this.sectionWidth = value;
            }
        }

        public float SectionHeight
        {
            get { return this.sectionHeight; }
            set
            {
                this.sectionHeight = value;
            }
        }

        
        public float SectionDepth
        {
            get { return this.sectionDepth; }
            set
            {
                this.sectionDepth = value;
                
            }
        }

        public string BackPlate
        {
            get { return this.backPlate; }
            set
            {
                this.backPlate = value;
                
            }
        }

        public string SectionType
        {
            get { return this.sectionType; }
            set
            {
                this.sectionType = value;
            }
        }

        public string ModuleType
        {
            get { return this.moduleType; }
            set
            {
                this.moduleType = value;
            }
        }

        /// <summary>
        /// Compared against 425 by the mounting area code and passed to back plate, frame, busbars
        /// and doors; UpdateProperties sets it, then CheckModulProperties may replace it with a
        /// child module's width.
        /// </summary>
        public float ModuleWidth
        {
            get { return this.moduleWidth; }
            set
            {
                this.moduleWidth = value;
            }
        }

       
        public string InternalPartition
        {
            get { return this.internalPartition; }
            set
            {
                this.internalPartition = value;
            }
        }

        /// <summary>
        /// Compared with exact case ("left", "right", "back") in the mounting area and busbar
        /// placement code, but case-insensitively in the door code.
        /// </summary>
        public string ConnectionAreaPosition
        {
            get { return this.connectionAreaPosition; }
            set
            {
                this.connectionAreaPosition = value;
               
            }
        }

        /// <summary>
        /// String form of the connection-area width; "0" suppresses the connection-area door.
        /// </summary>
        public string ConnectionAreaWidth
        {
            get { return this.connectionAreaWidth; }
            set
            {
                this.connectionAreaWidth = value;

            }
        }


        public bool HorizontalMounting
        {
            get { return this.horizontalMounting; }
            set
            {
                this.horizontalMounting = value;

            }
        }

        public string KindOfDoor
        {
            get { return this.kindOfDoor; }
            set
            {
                this.kindOfDoor = value;
                
            }
        }


        public bool WithDeviceDoor
        {
            get { return this.withDeviceDoor; }
            set
            {
                this.withDeviceDoor = value;
            }
        }

        public string Operation
        {
            get { return this.operation; }
            set
            {
                this.operation = value;
            }
        }


        public bool ConnectionAreaReduced
        {
            get { return this.connectionAreaReduced; }
            set
            {
                this.connectionAreaReduced = value;

            }
        }

        public string DegreeOfProtection
        {
            get { return this.degreeOfProtection; }
            set
            {
                this.degreeOfProtection = value;

            }
        }
      


        public bool DoorWithWindow
        {
            get { return this.doorWithWindow; }
            set
            {
                this.doorWithWindow = value;

            }
        }

        public string DoorHinged
        {
            get { return this.doorHinged; }
            set
            {
                this.doorHinged = value;

            }
        }

        public string MainBusbarPosition
        {
            get { return this.mainBusbarPosition; }
            set
            {
                this.mainBusbarPosition = value;
            }
        }

        public string MainBusbarLocation
        {
            get { return this.mainBusbarLocation; }
            set
            {
                this.mainBusbarLocation = value;
            }
        }

        public string SecondMainBusbarRatingMax
        {
            get { return this.secondMainBusbarRatingMax; }
            set
            {
                this.secondMainBusbarRatingMax = value;
            }
        }


        public string MainBusbar1RatingMax
        {
            get { return this.mainBusbar1RatingMax; }
            set
            {
                this.mainBusbar1RatingMax = value;
            }
        }

        public string PositionBusbarNConductor
        {
            get { return this.positionBusbarNConductor; }
            set
            {
                this.positionBusbarNConductor = value;
            }
        }

        public string PositionBusbarPEConductor
        {
            get { return this.positionBusbarPEConductor; }
            set
            {
                this.positionBusbarPEConductor = value;
            }
        }

        public string BusbarConductorsCount
        {
            get { return this.busbarConductorsCount; }
            set
            {
                this.busbarConductorsCount = value;
            }
        }

      
        /// <summary>
        /// This section's own transport split flag, as opposed to TransportSplitOptionLeft, which
        /// mirrors the left neighbour.
        /// </summary>
        public bool TransportSplitOption
        {
            get { return this.transportSplitOption; }
            set
            {
                this.transportSplitOption = value;
            }
        }

        /// <summary>
        /// Holds "NTop", "NBottom", "PETop", "PEBottom" or "none" after the N and PE busbar
        /// builders run.
        /// </summary>
        public string PENSplitOptionLeft
        {
            get { return this.pENSplitOptionLeft; }
            set
            {
                this.pENSplitOptionLeft = value;
            }
        }

        public bool TransportSplitOptionLeft
        {
            get { return this.transportSplitOptionLeft; }
            set
            {
                this.transportSplitOptionLeft = value;
            }
        }
      

        public string PoleofSwitches
        {
            get { return this.poleofSwitches; }
            set
            {
                this.poleofSwitches = value;
            }
        }

        /// <summary>
        /// Numeric width used to shift the right-hand connection-area busbar; set only through the
        /// string mapping in UpdateProperties.
        /// </summary>
        public float IntConnectionAreaWitdth
        {
            get { return this.intConnectionAreaWitdth; }
            set
            {
                this.intConnectionAreaWitdth = value;
            }
        }


        public bool IntermediateFrame
        {
            get { return this.intermediateFrame; }
            set
            {
                this.intermediateFrame = value;

            }
        }

        public float PlinthHeight
        {
            get { return this.plinthHeight; }
            set
            {
                this.plinthHeight = value;

            }
        }


        public bool Plinth
        {
            get { return this.plinth; }
            set
            {
                this.plinth = value;

            }
        }


        public string BusbarLeft
        {
            get { return this.busbarLeft; }
            set
            {
                this.busbarLeft = value;
            }
        }

        public string BusbarRight
        {
            get { return this.busbarRight; }
            set
            {
                this.busbarRight = value;
            }
        }

        public string PENBusbarLeft
        {
            get { return this.pENBusbarLeft; }
            set
            {
                this.pENBusbarLeft = value;
            }
        }

        public string PENBusbarRight
        {
            get { return this.pENBusbarRight; }
            set
            {
                this.pENBusbarRight = value;
            }
        }

        public string DoorStyle
        {
            get { return this.doorStyle; }
            set
            {
                this.doorStyle = value;
               
            }
        }


        public bool PEConductorInConnectionArea
        {
            get { return this.pEConductorInConnectionArea; }
            set
            {
                this.pEConductorInConnectionArea = value;
            }
        }

        public bool NConductorInConnectionArea
        {
            get { return this.nConductorInConnectionArea; }
            set
            {
                this.nConductorInConnectionArea = value;
            }
        }


        public string Interlocking
        {
            get { return this.interlocking; }
            set
            {
                this.interlocking = value;
            }
        }

        /// <summary>
        /// Passed to the XF dropper busbar as its conductor count.
        /// </summary>
        public string DropperBusbarConductorsCount
        {
            get { return this.dropperBusbarConductorsCount; }

            set
            {
                // Skips the store when the value is unchanged; there is no other side effect
                // either way.
                if (this.dropperBusbarConductorsCount == value)
                    return;

                this.dropperBusbarConductorsCount = value;
            }
        }

        /// <summary>
        /// Copies all element properties into the fields inside a BeginUpdate/EndUpdate pair, then
        /// derives SectionType and the numeric connection-area width, and finally applies child
        /// module values; does nothing without an element.
        /// </summary>
        public override void UpdateProperties()
        {
            if (this.EngineeringElement == null)
                return;

            this.BeginUpdate();

            // Integer property values are stored as floats in the size fields.
            this.SectionWidth = this.EngineeringElement.GetPropertyIntValue("SectionWidth");
            this.SectionHeight = this.EngineeringElement.GetPropertyIntValue("SectionHeight");
            this.SectionDepth = this.EngineeringElement.GetPropertyIntValue("SectionDepth");
            this.BackPlate = this.EngineeringElement.GetPropertyValue("BackPlate");
            this.ModuleType = this.EngineeringElement.GetPropertyValue("ModuleType"); 
            this.ModuleWidth = this.EngineeringElement.GetPropertyIntValue("ModuleWidth");
            this.InternalPartition = this.EngineeringElement.GetPropertyValue("InternalPartition");
            this.ConnectionAreaPosition = this.EngineeringElement.GetPropertyValue("ConnectionAreaPosition");   
            this.ConnectionAreaWidth = this.EngineeringElement.GetPropertyValue("ConnectionAreaWidth");           
            this.HorizontalMounting = this.EngineeringElement.GetPropertyBoolValue("HorizontalMounting");
            this.KindOfDoor = this.EngineeringElement.GetPropertyValue("KindOfDoor");
            this.DoorStyle = this.EngineeringElement.GetPropertyValue("DoorStyle");
            this.WithDeviceDoor = this.EngineeringElement.GetPropertyBoolValue("WithDeviceDoor");
            this.Operation = this.EngineeringElement.GetPropertyValue("Operation");
            this.ConnectionAreaReduced = this.EngineeringElement.GetPropertyBoolValue("ConnectionAreaReduced");
            this.DegreeOfProtection = this.EngineeringElement.GetPropertyValue("DegreeOfProtection");
            this.DoorWithWindow = this.EngineeringElement.GetPropertyBoolValue("DoorWithWindow");
            this.DoorHinged = this.EngineeringElement.GetPropertyValue("DoorHinged");
            this.MainBusbarLocation = this.EngineeringElement.GetPropertyValue("MainBusbarLocation");
            this.MainBusbarPosition = this.EngineeringElement.GetPropertyValue("MainBusbarPosition");
            this.MainBusbar1RatingMax = this.EngineeringElement.GetPropertyValue("MainBusbar1RatingMax");  
            // The second main busbar rating is stored under the element property name
            // "2MainBusbarRatingMax".
            this.SecondMainBusbarRatingMax = this.EngineeringElement.GetPropertyValue("2MainBusbarRatingMax");
            this.PositionBusbarNConductor = this.EngineeringElement.GetPropertyValue("PositionBusbarNConductor");  
            this.PositionBusbarPEConductor = this.EngineeringElement.GetPropertyValue("PositionBusbarPEConductor");
            this.BusbarConductorsCount = this.EngineeringElement.GetPropertyValue("BusbarConductorsCount");
            this.TransportSplitOption = this.EngineeringElement.GetPropertyBoolValue("TransportSplitOption");
            this.TransportSplitOptionLeft = this.EngineeringElement.GetPropertyBoolValue("TransportSplitOptionLeft");
            this.PENSplitOptionLeft = this.EngineeringElement.GetPropertyValue("PENSplitOptionLeft");
            this.PoleofSwitches = this.EngineeringElement.GetPropertyValue("PoleofSwitches");
            this.IntermediateFrame = this.EngineeringElement.GetPropertyBoolValue("IntermediateFrame");
            this.PlinthHeight = this.EngineeringElement.GetPropertyIntValue("PlinthHeight");
            this.Plinth = this.EngineeringElement.GetPropertyBoolValue("Plinth");
            this.BusbarLeft = this.EngineeringElement.GetPropertyValue("BusbarLeft");
            this.BusbarRight = this.EngineeringElement.GetPropertyValue("BusbarRight");
            this.PENBusbarLeft = this.EngineeringElement.GetPropertyValue("PENBusbarLeft");
            this.PENBusbarRight = this.EngineeringElement.GetPropertyValue("PENBusbarRight");
            this.NConductorInConnectionArea = this.EngineeringElement.GetPropertyBoolValue("NConductorInConnectionArea");
            this.PEConductorInConnectionArea = this.EngineeringElement.GetPropertyBoolValue("PEConductorInConnectionArea");
            this.Interlocking = this.EngineeringElement.GetPropertyValue("Interlocking");
            this.DropperBusbarConductorsCount = this.EngineeringElement.GetPropertyValue("DropperBusbarConductorsCount");

            // SectionType is only ever set to "XF" here; an element that is not an XFSection keeps
            // the previous value, whose default is also "XF".
            if (this.EngineeringElement.Is("XFSection"))
                this.SectionType = "XF";

            // Example: "400" sets 400; a string outside "0", "200", "400" and "600" matches none
            // of these checks and leaves the earlier number in place.
            if (this.connectionAreaWidth == "0")
                this.intConnectionAreaWitdth = 0;

            if (this.connectionAreaWidth == "200")
                this.intConnectionAreaWitdth = 200;

            if (this.connectionAreaWidth == "400")
                this.intConnectionAreaWitdth = 400;

            if (this.connectionAreaWidth == "600")
                this.intConnectionAreaWitdth = 600;


            // Runs after ModuleWidth and PoleofSwitches were read from the section, so a matching
            // child module's values replace them.
            this.CheckModulProperties();

            this.EndUpdate();
        }

        /// <summary>
        /// Places this picture directly right of the left neighbour's picture at the same Top, with
        /// 100 extra units after a corner field. Example: neighbour Right 1300 gives X 1300, or
        /// 1400 for a corner field. Without a neighbour or its picture the location is left
        /// unchanged.
        /// </summary>
        private void UpdateLocation()
        {
            if (this.EngineeringElement == null)
                return;
            if (this.EngineeringElement.Left == null)
                return;
            if (this.EngineeringElement.Left.Picture == null)
                return;

            float xPicture = this.EngineeringElement.Left.Picture.Right;         
            if (this.EngineeringElement.Left.Picture is privaRenCornerField)
                xPicture += 100;

            float yPicture = this.EngineeringElement.Left.Picture.Top;
            this.Location = new Vector(xPicture, yPicture);
        }



        /// <summary>
        /// Asks the right neighbour's picture to rebuild itself; returns quietly when there is no
        /// element, neighbour or neighbour picture.
        /// </summary>
        private void UpdateLocationRight()
        {
            if (this.EngineeringElement == null)
                return;
            if (this.EngineeringElement.Right == null)
                return;
            if (this.EngineeringElement.Right.Picture == null)
                return;

            this.EngineeringElement.Right.Picture.UpdateView();
            
        }


        /// <summary>
        /// Width of the intermediate frame strip added on the right: 0 without a frame, 150 for a
        /// section depth of 1000, otherwise 75.
        /// </summary>
        public float IntermediateFrameWidth
        {
            get
            {
                if (this.IntermediateFrame)
                {
                    if (this.SectionDepth != 1000)
                        return 75;
                    else
                        return 150;

                }
                else
                    return 0;
            }
        }



        /// <summary>
        /// Rebuilds the picture: RemoveAdditionalElements runs before any builder adds elements,
        /// the cabinet is built at the current Left and Top, the bounds are resized, and only then
        /// does UpdateLocation move the picture next to its left neighbour.
        /// </summary>
        public override void UpdateView()
        {
            if (this.EngineeringElement == null)
                return;

            this.RemoveAdditionalElements();

            this.CreateCabinet(this.SectionWidth, this.SectionHeight);
            
            // Plinth height only counts when a plinth is present. Example: width 650, depth 600
            // with frame (75), height 2000, plinth 100 gives bounds 725 by 2100.
            float plinthHeight = this.Plinth ? this.PlinthHeight : 0;

            this.rectangleBounds.Width = this.SectionWidth + IntermediateFrameWidth;
            this.rectangleBounds.Height = this.SectionHeight + plinthHeight;

            this.UpdateLocation();
        }


        /// <summary>
        /// Adds a width dimension along the top edge at offset 100, and a height dimension along
        /// the left edge only for the leftmost section.
        /// </summary>
        public override void UpdateDimensioning()
        {
            if (this.EngineeringElement == null)
                return;

            this.AddDimensionLine(
                new Vector(this.Left, this.Top),
                new Vector(this.Right, this.Top),
                100);


            // IndexOf yields -1 when the element is not on the page, and the index stays -1
            // without a current page, so only a missing left neighbour then triggers the height
            // dimension.
            int engineeringElementIndex = -1;
            if (PictureViewContext.CurrentDrawingSheetPage != null)
                engineeringElementIndex = PictureViewContext.CurrentDrawingSheetPage.EngineeringElements.IndexOf(this.EngineeringElement);

            if (this.EngineeringElement.Left == null || engineeringElementIndex == 0)
            {
                this.AddDimensionLine(
                    new Vector(this.Left, this.Bottom),
                    new Vector(this.Left, this.Top),
                    100);
            }

        }

        /// <summary>
        /// Thin wrapper; the whole build is done by CreateCabinetFrame.
        /// </summary>
        private void CreateCabinet(float width, float height)
        {
            this.CreateCabinetFrame(width, height);
        }



        /// <summary>
        /// Runs the builders in a fixed order: back plate and rear add-on frame, main busbars, N
        /// busbars, PE busbars, XF dropper busbar, connection-area busbar, front frame, child
        /// pictures, front add-on frame, plinths, then doors. The busbar builders share the
        /// left/right join fields, so reordering them changes what later ones see. With the
        /// enclosure layer hidden, nothing at all is built, busbars and doors included.
        /// </summary>
        private void CreateCabinetFrame(float width, float height)
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
                return;

            // All part positions are taken from the picture's Left and Top as they are before
            // UpdateLocation runs in UpdateView.
            float xPos = this.Left;
            float yPos = this.Top;

            this.CreateCabinetBackPlate(width, this.BackPlate, xPos, yPos);
            this.CreateAddOnFrameBack(xPos, yPos);

            this.CreateBusbarL123(width, xPos, yPos);
            this.CreateSecoundBusbarL123(width, xPos, yPos);


            this.CreateBusbarN(width, xPos, yPos);
            this.CreateBusbarNTopBottom(width, xPos, yPos);

           
            this.CreateBusbarNPE(width, xPos, yPos);
            this.CreateBusbarNPETopBottom(width, xPos, yPos);
            this.CreateBuabarXF(width, xPos, yPos);

            this.CreateBusbarConnectionArea(width, xPos, yPos);


            this.CreateCabinetFrontFrame(width, xPos, yPos);

            this.CreateContent();

            this.CreateAddOnFrame(xPos, yPos);



            this.CreateCabinetSocket();
            this.CreateCabinetSocketAddOnFrame();
            this.CreateCabinetDeviceAreaDoor(width, height, xPos, yPos);
            this.CreateCabinetConnectionAreaDoor(width, height, xPos, yPos);

         
        }

        /// <summary>
        /// Adds the back plate with the section's partition and connection-area settings;
        /// SectionType and ModuleType are always passed as "XF" and "fixed", whatever the fields
        /// hold. The caller ignores the return value.
        /// </summary>
        private privaRenCabinetBack CreateCabinetBackPlate(float width, string backPlate, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
                return null;

            var result = new privaRenCabinetBack();
            this.AddElement(result);

            result.SectionWidth = width;
            result.SectionType = "XF";
            result.ModuleType = "fixed";
            result.ModuleWidth = this.ModuleWidth;
            result.InternalPartition = this.InternalPartition;
            result.ConnectionAreaPosition = this.ConnectionAreaPosition;
            result.ConnectionAreaWidth = this.ConnectionAreaWidth;
            result.HorizontalMounting = this.HorizontalMounting;
            


            result.BackPlate = this.BackPlate;
            result.Left = xPos;
            result.Top = yPos;

            return result;
        }


        /// <summary>
        /// Adds the rear part of the intermediate frame at the section's right edge, sized by
        /// IntermediateFrameWidth; nothing is added without an intermediate frame.
        /// </summary>
        private privaRenAddOnFrameBack CreateAddOnFrameBack(float xPos, float yPos)
        {
            if (!this.intermediateFrame)
                return null;

            if (!PictureViewContext.IsLayerVisible("enclosure"))
                return null;

            var result = new privaRenAddOnFrameBack();
            this.AddElement(result);

            result.FrameWidth = IntermediateFrameWidth;

            // xPos + sectionWidth is the right edge of the section, so the frame strip lies just
            // outside it, inside the widened bounds.
            result.Left = xPos + this.sectionWidth; 
            result.Top = yPos;


            return result;
        }


        /// <summary>
        /// Front frame on the "mountingframe" layer, given the same section, module and
        /// connection-area settings as the back plate.
        /// </summary>
        private privaRenCabinetFrame CreateCabinetFrontFrame(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("mountingframe"))
                return null;

            var result = new privaRenCabinetFrame();
            this.AddElement(result);

            result.Left = xPos;
            result.Top = yPos;

            // width
            result.SectionWidth = width; // property value

            
            result.SectionType = "XF";
            result.ModuleType = "fixed";
            result.ModuleWidth = this.ModuleWidth;


            result.InternalPartition = this.InternalPartition;
            result.ConnectionAreaPosition = this.ConnectionAreaPosition;
            result.ConnectionAreaWidth = this.ConnectionAreaWidth;
            result.HorizontalMounting = this.HorizontalMounting;

            return result;
        }

        /// <summary>
        /// Adds the first main L1-L3 busbar, after working out how it joins the neighbours:
        /// busbarLeft and busbarRight end up as "leftTop"/"leftBottom", "rightTop"/"rightBottom" or
        /// "without". With no left neighbour, transportSplitOptionLeft keeps its previous value.
        /// </summary>
        private MainBusbarL123 CreateBusbarL123(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            // The rating comparison is case-sensitive.
            if (this.MainBusbar1RatingMax == "without")
                return null;

            // check left neighbour
            if (this.EngineeringElement.Left == null)
                busbarLeft = "without";
            else
            {
                // These locals exist only inside this block, so mainBusbarLocation used later for
                // placement refers to the field, not to the neighbour's value.
                var mainBusbar1RatingMax = this.EngineeringElement.Left.GetPropertyValue("MainBusbar1RatingMax");
                var mainBusbarLocation = this.EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
                var tranSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
                
                if (mainBusbar1RatingMax != "without")
                { 
                    // A power section coupling neighbour joins on the opposite level: its "top"
                    // gives "leftBottom" and its "bottom" gives "leftTop"; other neighbours join
                    // on the same level. A location other than top or bottom leaves busbarLeft
                    // unchanged.
                    if (this.EngineeringElement.Left.Is("PowerSectionCoupling"))
                    {
                        if (string.Compare(mainBusbarLocation, "top", true) == 0)
                            this.busbarLeft = "leftBottom";

                        if (string.Compare(mainBusbarLocation, "bottom", true) == 0)
                            this.busbarLeft = "leftTop";
                    }
                    else
                    {
                        if (string.Compare(mainBusbarLocation, "top", true) == 0)
                            this.busbarLeft = "leftTop";

                        if (string.Compare(mainBusbarLocation, "bottom", true) == 0)
                            this.busbarLeft = "leftBottom";
                    }
                }
                else
                    this.busbarLeft = "without";

                // Copies the left neighbour's transport split flag; the N and PE builders later
                // use it to choose the left split marker.
                if (tranSplitOption == true)
                    this.transportSplitOptionLeft = true;
                else
                    this.transportSplitOptionLeft = false;
            }

            // check right neighbour
            if (this.EngineeringElement.Right == null)
                busbarRight = "without";
            else
            {
                // The right neighbour gets no coupling swap: "top" gives "rightTop", "bottom"
                // gives "rightBottom", and no busbar gives "without".
                var mainBusbar1RatingMax = this.EngineeringElement.Right.GetPropertyValue("MainBusbar1RatingMax");
                var mainBusbarLocation = this.EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");

                if (mainBusbar1RatingMax != "without")
                {
                    if (string.Compare(mainBusbarLocation, "top", true) == 0)
                        this.busbarRight = "rightTop";

                    if (string.Compare(mainBusbarLocation, "bottom", true) == 0)
                        this.busbarRight = "rightBottom";
                }
                else
                    this.busbarRight = "without";

            }

            // create busbar
            var result = new MainBusbarL123();
            this.AddElement(result);

            // The join results are handed over through the properties, which read the fields set
            // just above.
            result.SectionWidth = width; // property value
            result.BusbarLeft = this.BusbarLeft;
            result.BusbarRight = this.BusbarRight;
            result.TransportSplitOption = this.TransportSplitOption;
            result.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            result.MainBusbarLocation = this.MainBusbarLocation;
            result.MainBusbarPosition = this.MainBusbarPosition;

            result.SectionDepth = this.SectionDepth;
            result.IntermediateFrame = this.IntermediateFrame;

            result.Left = xPos;

            // The bottom placement below reads result.Height, so the height is taken after this
            // forced update.
            result.UpdateView(); // it is necessary to force update

            // Top placement from this section's fields: position "top", or "back" with location
            // "top", gives yPos + 50. Example for location "bottom" with yPos 0 and Height 120: 0
            // + 2000 - 120 - 50 = 1830. Any other combination leaves Top as created.
            if (mainBusbarPosition == "top" || (mainBusbarPosition == "back" && mainBusbarLocation == "top"))
                result.Top = yPos + 50; 
            
            if (mainBusbarLocation == "bottom")
                result.Top = yPos + 2000 - result.Height - 50; // 2000 is property SectionHeight + Top

                return result;
        }

        /// <summary>
        /// Adds the second main busbar, skipped when its rating is "without" or the main busbars
        /// sit at "top". The neighbour checks read "2MainBusbarRatingMax" and never swap levels for
        /// couplings, and the shared busbarLeft, busbarRight and transportSplitOptionLeft fields
        /// are overwritten again.
        /// </summary>
        private MainBusbarL123 CreateSecoundBusbarL123(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            if (this.SecondMainBusbarRatingMax == "without" || this.MainBusbarPosition == "top")
                return null;

            // check left neighbour
            if (this.EngineeringElement.Left == null)
                busbarLeft = "without";
            else
            {
                var mainBusbar1RatingMax = this.EngineeringElement.Left.GetPropertyValue("2MainBusbarRatingMax");
                var mainBusbarLocation = this.EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
                var tranSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                if (mainBusbar1RatingMax != "without")
                {
                   
                        if (string.Compare(mainBusbarLocation, "top", true) == 0)
                            this.busbarLeft = "leftTop";

                        if (string.Compare(mainBusbarLocation, "bottom", true) == 0)
                            this.busbarLeft = "leftBottom";
                    
                }
                else
                    this.busbarLeft = "without";

                if (tranSplitOption == true)
                    this.transportSplitOptionLeft = true;
                else
                    this.transportSplitOptionLeft = false;
            }

            // check right neighbour
            if (this.EngineeringElement.Right == null)
                busbarRight = "without";
            else
            {
                var mainBusbar1RatingMax = this.EngineeringElement.Right.GetPropertyValue("2MainBusbarRatingMax");
                var mainBusbarLocation = this.EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");

                if (mainBusbar1RatingMax != "without")
                {
                    if (string.Compare(mainBusbarLocation, "top", true) == 0)
                        this.busbarRight = "rightTop";

                    if (string.Compare(mainBusbarLocation, "bottom", true) == 0)
                        this.busbarRight = "rightBottom";
                }
                else
                    this.busbarRight = "without";

            }

            // create busbar
            var result = new MainBusbarL123();
            this.AddElement(result);

            result.SectionWidth = width; // property value
            result.BusbarLeft = this.BusbarLeft;
            result.BusbarRight = this.BusbarRight;
            result.TransportSplitOption = this.TransportSplitOption;
            result.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            result.MainBusbarLocation = this.MainBusbarLocation;
            result.MainBusbarPosition = this.MainBusbarPosition;

            result.SectionDepth = this.SectionDepth;
            result.IntermediateFrame = this.IntermediateFrame;

            result.Left = xPos;


            // Height must be current before the bottom placement below.
            result.UpdateView(); // it is necessary to force update

            // Placement is the mirror of the first main busbar: location "top" puts this bar at
            // the bottom (example: yPos 0, Height 120 gives 1830), and location "bottom" puts it
            // at yPos + 50.
            if (mainBusbarLocation == "top")
                result.Top = yPos + 2000 - result.Height - 50; // 2000 is property SectionHeight + Top

            if (mainBusbarLocation == "bottom")
                result.Top = yPos + 50;

            return result;
        }



        //PEN-busbar
        private MainBusbarNPE CreateBusbarN(float width, float xPos, float yPos)
        {
            // Adds the N busbar; for "topandbottom" this draws only the top bar, and
            // CreateBusbarNTopBottom adds the bottom one. Left and right joins come from the
            // neighbours' PositionBusbarNConductor, and the left split marker is "NTop" or
            // "NBottom" only when TransportSplitOptionLeft is set and the left join is at that
            // level, otherwise "none".
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            if (this.positionBusbarNConductor == "none")
                return null;

            // check left neighbour
            if (this.EngineeringElement.Left != null)
            {
                var positionBusbarNConductor = this.EngineeringElement.Left.GetPropertyValue("PositionBusbarNConductor");
                var tranSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                // Case-insensitive: a neighbour with "top" or "topandbottom" joins at the top; any
                // value other than top, topandbottom, bottom or none leaves pENBusbarLeft
                // unchanged.
                if (string.Compare(positionBusbarNConductor, "top", true) == 0 || string.Compare(positionBusbarNConductor, "topandbottom", true) == 0)
                    this.pENBusbarLeft = "PENleftTop";

                if (string.Compare(positionBusbarNConductor, "bottom", true) == 0)
                    this.pENBusbarLeft = "PENleftBottom";

                if (string.Compare(positionBusbarNConductor, "none", true) == 0)
                    this.pENBusbarLeft = "none";

                // spilt options left
                if (this.TransportSplitOptionLeft && this.pENBusbarLeft == "PENleftTop")
                    this.PENSplitOptionLeft = "NTop";
                else if (this.TransportSplitOptionLeft && this.pENBusbarLeft == "PENleftBottom")
                    this.PENSplitOptionLeft = "NBottom";
                else
                    this.PENSplitOptionLeft = "none";
            }
            else
                this.pENBusbarLeft = "none";

            // check right neighbour
            if (this.EngineeringElement.Right != null)
            {
                // Same mapping for the right neighbour; without one the right join is "none".
                var positionBusbarNConductor = this.EngineeringElement.Right.GetPropertyValue("PositionBusbarNConductor");

                if (string.Compare(positionBusbarNConductor, "top", true) == 0 || string.Compare(positionBusbarNConductor, "topandbottom", true) == 0)
                    this.pENBusbarRight = "PENrightTop";

                if (string.Compare(positionBusbarNConductor, "bottom", true) == 0)
                    this.pENBusbarRight = "PENrightBottom";

                if (string.Compare(positionBusbarNConductor, "none", true) == 0)
                    this.pENBusbarRight = "none";
            }
            else
                this.pENBusbarRight = "none";

            // END OF Check right neighbour


            var result = new MainBusbarNPE();
            this.AddElement(result);

            result.SectionWidth = width; // property value

            result.TransportSplitOption = this.TransportSplitOption;
            result.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            result.PENSplitOptionLeft = this.PENSplitOptionLeft;

            result.PENBusbarLeft = this.PENBusbarLeft;
            result.PENBusbarRight = this.PENBusbarRight;

            result.SectionDepth = this.SectionDepth;
            result.IntermediateFrame = this.IntermediateFrame;

            // "topandbottom" is passed on as "top" because this call draws only the upper bar.
            if (string.Compare(this.PositionBusbarNConductor, "topandbottom", true) == 0)
                result.PositionBusbarNConductor = "top";
            else
                result.PositionBusbarNConductor = this.PositionBusbarNConductor;

            result.Left = xPos;

            // These Top checks are case-sensitive, unlike the neighbour checks; a value in another
            // case leaves Top as created. Example for "bottom" with yPos 0 and Height 80: 2000 -
            // 80 - 50 = 1870.
            if (this.positionBusbarNConductor == "top")
                result.Top = yPos + 50;

            if (this.positionBusbarNConductor == "topandbottom")
                result.Top = yPos + 50;

            if (this.positionBusbarNConductor == "bottom")
                result.Top = yPos + 2000 - result.Height - 50;


            return result;
        }
        /// <summary>
        /// Adds the lower N busbar for "topandbottom" only. It does not read the neighbours' N
        /// position: any existing neighbour is assumed to join at the bottom.
        /// </summary>
        private MainBusbarNPE CreateBusbarNTopBottom(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            if (this.positionBusbarNConductor != "topandbottom")
                return null;

            // check left neighbour
            if (this.EngineeringElement.Left != null)
            {
              
                // pENBusbarLeft is set to "PENleftBottom" just before the test, so the split
                // marker depends only on TransportSplitOptionLeft here.
                this.pENBusbarLeft = "PENleftBottom";

                var tranSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
                    
                //only bottom, top is already build
                if (this.TransportSplitOptionLeft && this.pENBusbarLeft == "PENleftBottom")
                    this.PENSplitOptionLeft = "NBottom";
                else
                    this.PENSplitOptionLeft = "none";
            }
            else
                this.pENBusbarLeft = "none";

            // check right neighbour

            if (this.EngineeringElement.Right != null)
            {
                // Any right neighbour is likewise joined at the bottom, with no check of its
                // busbar position.
                this.pENBusbarRight = "PENrightBottom";
            }
            else
                this.pENBusbarRight = "none";

            // END OF Check right neighbour

            var result = new MainBusbarNPE();
            this.AddElement(result);

            result.SectionWidth = width; // property value
            result.PositionBusbarNConductor = "bottom";

            result.TransportSplitOption = this.TransportSplitOption;
            result.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            result.PENSplitOptionLeft = this.PENSplitOptionLeft;

            result.PENBusbarLeft = this.PENBusbarLeft;
            result.PENBusbarRight = this.PENBusbarRight;

            result.SectionDepth = this.SectionDepth;
            result.IntermediateFrame = this.IntermediateFrame;

            result.Left = xPos;

            // Always placed 50 units above the fixed 2000 line, at yPos + 2000 - Height - 50.
            result.Top = yPos + 2000 - result.Height - 50;
            
            return result;
        }


        //PE-busbar
        private MainBusbarNPE CreateBusbarNPE(float width, float xPos, float yPos)
        {
            // Adds the PE busbar with the same pattern as CreateBusbarN, but reads the neighbours'
            // PositionBusbarPEConductor and uses "PETop"/"PEBottom" as split markers. It shares
            // pENBusbarLeft, pENBusbarRight and PENSplitOptionLeft with the N builders and
            // overwrites what they stored.
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            if (this.positionBusbarPEConductor == "none")
                return null;

            // check left neighbour
            if (this.EngineeringElement.Left != null)
            {
                // Top, topandbottom, bottom and none are matched case-insensitively; any other
                // value keeps the join left by the N builders.
                var positionBusbarPEConductor = this.EngineeringElement.Left.GetPropertyValue("PositionBusbarPEConductor");
                var tranSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                if (string.Compare(positionBusbarPEConductor, "top", true) == 0 || string.Compare(positionBusbarPEConductor, "topandbottom", true) == 0)
                    this.pENBusbarLeft = "PENleftTop";

                if (string.Compare(positionBusbarPEConductor, "bottom", true) == 0)
                    this.pENBusbarLeft = "PENleftBottom";

                if (string.Compare(positionBusbarPEConductor, "none", true) == 0)
                    this.pENBusbarLeft = "none";

                //spilt options left
                if (this.TransportSplitOptionLeft && this.pENBusbarLeft == "PENleftTop")
                    this.PENSplitOptionLeft = "PETop";
                else if (this.TransportSplitOptionLeft && this.pENBusbarLeft == "PENleftBottom")
                    this.PENSplitOptionLeft = "PEBottom";
                else
                    this.PENSplitOptionLeft = "none";
            }
            else
                this.pENBusbarLeft = "none";

            // check right neighbour
            if (this.EngineeringElement.Right != null)
            {
                var positionBusbarPEConductor = this.EngineeringElement.Right.GetPropertyValue("PositionBusbarPEConductor");

                if (string.Compare(positionBusbarPEConductor, "top", true) == 0 || string.Compare(positionBusbarPEConductor, "topandbottom", true) == 0)
                    this.pENBusbarRight = "PENrightTop";

                if (string.Compare(positionBusbarPEConductor, "bottom", true) == 0)
                    this.pENBusbarRight = "PENrightBottom";

                if (string.Compare(positionBusbarPEConductor, "none", true) == 0)
                    this.pENBusbarRight = "none";
            }
            else
                this.pENBusbarRight = "none";

            // END OF Check right neighbour

            var result = new MainBusbarNPE();
            this.AddElement(result);           

            result.SectionWidth = width; // property value

            result.TransportSplitOption = this.TransportSplitOption;
            result.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            result.PENSplitOptionLeft = this.PENSplitOptionLeft;

            result.PENBusbarLeft = this.PENBusbarLeft;
            result.PENBusbarRight = this.PENBusbarRight;

            result.SectionDepth = this.SectionDepth;
            result.IntermediateFrame = this.IntermediateFrame;

            // As for N, "topandbottom" is drawn here as the top bar and completed by
            // CreateBusbarNPETopBottom.
            if (string.Compare(this.PositionBusbarPEConductor, "topandbottom", true) == 0)
                result.PositionBusbarPEConductor = "top";
            else
                result.PositionBusbarPEConductor = this.PositionBusbarPEConductor;

            result.Left = xPos;

            // Placement checks are case-sensitive; "bottom" sits at yPos + 2000 - Height - 50.
            if (this.positionBusbarPEConductor == "top")
                result.Top = yPos + 50;

            if (this.positionBusbarPEConductor == "topandbottom")
                result.Top = yPos + 50;

            if (this.positionBusbarPEConductor == "bottom")
                result.Top = yPos + 2000 - result.Height - 50;


            return result;
        }
        /// <summary>
        /// Adds the lower PE busbar for "topandbottom", assuming a bottom join with any existing
        /// neighbour on either side.
        /// </summary>
        private MainBusbarNPE CreateBusbarNPETopBottom(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            if (this.positionBusbarPEConductor != "topandbottom")
                return null;

            // check left neighbour
            if (this.EngineeringElement.Left != null)
            {

                this.pENBusbarLeft = "PENleftBottom";

                var tranSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
                   
                //only bottom, top is already build
                if (this.TransportSplitOptionLeft && this.pENBusbarLeft == "PENleftBottom")
                    this.PENSplitOptionLeft = "PEBottom";
                else
                    this.PENSplitOptionLeft = "none";
            }
            else
                this.pENBusbarLeft = "none";

            // check right neighbour

            if (this.EngineeringElement.Right != null)
            {
                this.pENBusbarRight = "PENrightBottom";
            }
            else
                this.pENBusbarRight = "none";

            // END OF Check right neighbour
            var result = new MainBusbarNPE();
            this.AddElement(result);

            result.SectionWidth = width; // property value
            result.PositionBusbarPEConductor = "bottom";

            result.TransportSplitOption = this.TransportSplitOption;
            result.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            result.PENSplitOptionLeft = this.PENSplitOptionLeft;

            result.PENBusbarLeft = this.PENBusbarLeft;
            result.PENBusbarRight = this.PENBusbarRight;

            result.SectionDepth = this.SectionDepth;
            result.IntermediateFrame = this.IntermediateFrame;

            result.Left = xPos;

            result.Top = yPos + 2000 - result.Height - 50;
           
            return result;
        }





        /// <summary>
        /// Scans child elements for circuit-breaker, switch-disconnector and installation-device
        /// modules and copies their ModuleWidth and PoleofSwitches. When several children match,
        /// the last one in ChildElements wins; with none, the section's own values stay.
        /// </summary>
        private void CheckModulProperties()
        {
            if (this.EngineeringElement == null)
                return;


            foreach (EngineeringElement childElement in this.EngineeringElement.ChildElements)
            {
                if (childElement.Is("XFCircuitBreakerModule"))
                {
                    this.ModuleWidth = childElement.GetPropertyIntValue("ModuleWidth");
                    this.PoleofSwitches = childElement.GetPropertyValue("PoleofSwitches");
                }

                if (childElement.Is("XFSwitchDisconnectorModule"))
                {
                    this.ModuleWidth = childElement.GetPropertyIntValue("ModuleWidth");
                    this.PoleofSwitches = childElement.GetPropertyValue("PoleofSwitches");
                }

                if (childElement.Is("XFInstallationDeviceModule"))
                {
                    this.ModuleWidth = childElement.GetPropertyIntValue("ModuleWidth");
                    this.PoleofSwitches = childElement.GetPropertyValue("PoleofSwitches");
                }



            }
        }


        /// <summary>
        /// Adds the XF dropper busbar whenever the busbars layer is visible, with no neighbour
        /// checks, 50 units below the top.
        /// </summary>
        private BusbarXFfield CreateBuabarXF(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

           

            var result = new BusbarXFfield();
            this.AddElement(result);

            result.SectionWidth = width; // property value
            result.ModuleWidth = this.ModuleWidth;
            result.DropperBusbarConductorsCount = this.DropperBusbarConductorsCount;
            result.ConnectionAreaPosition = this.ConnectionAreaPosition;
        
            result.BusbarConductorsCount = this.BusbarConductorsCount;
            result.MainBusbarLocation = this.MainBusbarLocation;



            result.PositionBusbarNConductor = this.PositionBusbarNConductor;

            result.Left = xPos;
            result.Top = yPos + 50;

            return result;

        }




        /// <summary>
        /// Adds the connection-area busbar. Example for "right" with sectionWidth 650 and width
        /// 200: Left = xPos + 450, so the bar ends at the section's right edge. Positions other
        /// than left or right leave Left as created.
        /// </summary>
        private BusbarConnectionArea CreateBusbarConnectionArea(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

           
            var result = new BusbarConnectionArea();
            this.AddElement(result);

            result.SectionWidth = width; 

            result.SectionType = "XF";
            
            result.NConductorInConnectionArea = this.NConductorInConnectionArea;
            result.PEConductorInConnectionArea = this.PEConductorInConnectionArea;

            result.IntConnectionAreaWitdth = this.IntConnectionAreaWitdth;
            result.ConnectionAreaPosition = this.ConnectionAreaPosition;
      
            if (this.connectionAreaPosition == "left")
                result.Left = xPos;

            if(this.connectionAreaPosition == "right")
                result.Left = xPos + this.sectionWidth - this.intConnectionAreaWitdth;

            result.Top = yPos + 50;

            return result;
        }

        /// <summary>
        /// Adds the existing picture of each child element to this picture; children without a
        /// picture are skipped. Child pictures are not rebuilt here.
        /// </summary>
        private void CreateContent()
        {
           

            foreach (EngineeringElement childElement in this.EngineeringElement.ChildElements)
            {
                if (childElement.Picture != null)
                { 
                this.AddElement(childElement.Picture);
                }
            }
        }


        /// <summary>
        /// Child modules can change ModuleWidth and PoleofSwitches, so these are reread before the
        /// whole picture is rebuilt.
        /// </summary>
        public override void OnAfterChildElementChanged()
        {
          this.CheckModulProperties();
          this.UpdateView();
        }

        /// <summary>
        /// Front part of the intermediate frame on the "mountingframe" layer, placed at the
        /// section's right edge like the rear part.
        /// </summary>
        private privaRenAddOnFrame CreateAddOnFrame(float xPos, float yPos)
        {

            if (!this.intermediateFrame)
            return null;

            if (!PictureViewContext.IsLayerVisible("mountingframe"))
                return null;

            var result = new privaRenAddOnFrame();
            this.AddElement(result);

            result.FrameWidth = IntermediateFrameWidth;

            result.Left = xPos + this.sectionWidth;
            result.Top = yPos;
           

            return result;
        }

        /// <summary>
        /// Adds the plinth under the section when Plinth is set. It uses Location rather than the
        /// xPos/yPos passed to the other builders, and places the plinth at X, Y + SectionHeight.
        /// </summary>
        private privaRenCabinetSocket CreateCabinetSocket()  
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
                return null;

            if (!this.Plinth)
                return null;


            var result = new privaRenCabinetSocket();
            this.AddElement(result);

            result.PlinthWith = this.SectionWidth;
            result.PlinthHeight = this.PlinthHeight;

            result.Left = this.Location.X;
            result.Top = this.Location.Y + this.SectionHeight;
           

            return result;
        }


        /// <summary>
        /// Adds the plinth under the intermediate frame strip. Its width of 150 for depth 1000 and
        /// 75 otherwise matches IntermediateFrameWidth.
        /// </summary>
        private privaRenCabinetSocket CreateCabinetSocketAddOnFrame()
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
                return null;

            if (!this.Plinth)
                return null;

            if (!this.IntermediateFrame)
                return null;


            var result = new privaRenCabinetSocket();
            this.AddElement(result);

            //(sectionWidth also for IntermediateFrameWidth)

            if (this.SectionDepth == 1000)
                result.PlinthWith = 150;
            else
                result.PlinthWith = 75;


            // Same height as the main plinth, placed just right of the section at X +
            // SectionWidth.
            result.PlinthHeight = this.PlinthHeight;

            result.Left = this.Location.X + this.SectionWidth;
            result.Top = this.Location.Y + this.SectionHeight;

            return result;
        }

        /// <summary>
        /// Adds the device-area door and stores it in the door field for GetMountingPicture;
        /// skipped without a device door or with the door layer hidden. The door is always told its
        /// connection area is at the back.
        /// </summary>
        private DoorXFfield CreateCabinetDeviceAreaDoor(float width, float height, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("door"))
                return null;

            if (!this.withDeviceDoor)
                return null;


            var result = new DoorXFfield();
            this.AddElement(result);

            // Set Adress to device area door
            this.door = result;

            result.SectionWidth = width; // property value
            result.SectionHeight = height;

            result.SectionType = "XF";
            result.ModuleWidth = this.ModuleWidth;


            result.KindOfDoor = this.KindOfDoor;


            result.ConnectionAreaPosition = "back";
            result.ConnectionAreaWidth = this.ConnectionAreaWidth;
            result.WithDeviceDoor = this.WithDeviceDoor;
            result.Operation = this.Operation;
            result.ConnectionAreaReduced = this.ConnectionAreaReduced;
            result.DegreeOfProtection = this.DegreeOfProtection;
            result.DoorStyle = this.DoorStyle;
            result.Interlocking = this.Interlocking;

            // Hinge choice: form4b (exact case) hinges the door on the side away from the
            // connection area, and form2b (any case) uses DoorHinged; other partitions keep the
            // door's default.
            if (string.Compare(this.ConnectionAreaPosition, "left", true) == 0 && this.internalPartition == "form4b")
                result.DoorHinged = "right";

            if (string.Compare(this.ConnectionAreaPosition, "right", true) == 0 && this.internalPartition == "form4b")
                result.DoorHinged = "left";

            if (string.Compare(this.internalPartition, "form2b", true) == 0)
                result.DoorHinged = this.DoorHinged;



            result.InternalPartition = this.InternalPartition;


            // Horizontal placement: DoorHinged picks left (xPos + 4) or right (xPos + width - door
            // width - 4), then form4b overrides it to the side away from the connection area.
            // Example: width 650, door width 400 on the right gives xPos + 246.
            result.Top = yPos + 30;

            if (string.Compare(this.DoorHinged, "left", true) == 0)
                result.Left = xPos + 4;

            if (string.Compare(this.DoorHinged, "right", true) == 0)
                result.Left = xPos + width - result.Width - 4;

            if (string.Compare(this.ConnectionAreaPosition, "right", true) == 0 && this.internalPartition == "form4b")
                result.Left = xPos + 4;

            if (string.Compare(this.ConnectionAreaPosition, "left", true) == 0 && this.internalPartition == "form4b")
                result.Left = xPos + width - result.Width - 4;



            return result;
        }

        /// <summary>
        /// Adds the separate connection-area door, only when the connection-area width is not "0"
        /// and the partition is not form2b. It is hinged on the connection-area side: "left" gives
        /// left, any other value gives right.
        /// </summary>
        private DoorXFfield CreateCabinetConnectionAreaDoor(float width, float height, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("door"))
                return null;

            if (this.ConnectionAreaWidth == "0" || this.internalPartition == "form2b")
                return null;

            var result = new DoorXFfield();
            this.AddElement(result);

            result.SectionWidth = width; // property value
            result.SectionHeight = height;



            result.SectionType = this.SectionType;
            result.ModuleWidth = this.ModuleWidth;


            result.KindOfDoor = this.KindOfDoor;


            result.ConnectionAreaPosition = this.ConnectionAreaPosition;
            result.ConnectionAreaWidth = this.ConnectionAreaWidth;

            result.WithDeviceDoor = this.WithDeviceDoor;
            result.Operation = this.Operation;

            result.ConnectionAreaReduced = this.ConnectionAreaReduced;


            result.DegreeOfProtection = this.DegreeOfProtection;

            // DoorWithWindow is passed only to this door, not to the device-area door.
            result.DoorWithWindow = this.DoorWithWindow;

            result.Interlocking = this.Interlocking;


            if (string.Compare(this.ConnectionAreaPosition, "left", true) == 0)
                result.DoorHinged = "left";
            else
                result.DoorHinged = "right";


            result.InternalPartition = this.InternalPartition;


            result.Top = yPos + 30;

            // Placed 4 units inside the left or right edge; a position such as "back" matches
            // neither and leaves Left as created.
            if (string.Compare(this.ConnectionAreaPosition, "left", true) == 0)
                result.Left = xPos + 4;

            if (string.Compare(this.ConnectionAreaPosition, "right", true) == 0)
                result.Left = xPos + width - result.Width - 4;

            return result;
        }

        /// <summary>
        /// Returns the device-area door as the Front mounting picture for any non-null element, or
        /// null with MountingPosition.None when element is null. The door can still be null if no
        /// device door has been built.
        /// </summary>
        public override mitato.datastructures.contracts.Tuple<Element, MountingPosition> GetMountingPicture(EngineeringElement element)
        {
            if (element == null)
                return new mitato.datastructures.contracts.Tuple<Element, MountingPosition> { Item1 = null, Item2 = MountingPosition.None, };

            return new mitato.datastructures.contracts.Tuple<Element, MountingPosition> { Item1 = this.door, Item2 = MountingPosition.Front, };
        }

    }
}
