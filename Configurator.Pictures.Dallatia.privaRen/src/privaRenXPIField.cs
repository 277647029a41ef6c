/*
 * Draws one plug-in cabinet section as a picture made of child drawing elements, and offers the
 * zone where installation modules snap onto a grid. UpdateProperties copies the section's settings
 * from its EngineeringElement into fields. CheckModulProperties then lets plug-in child modules
 * override the module width and pole count. UpdateView rebuilds the drawing through
 * CreateCabinetFrame, which adds parts in a fixed order, and then sizes the bounds rectangle and
 * moves the picture beside its left neighbour. The busbar creators share and overwrite the
 * busbarLeft/Right, pENBusbarLeft/Right and split-option fields, and GetMountingAreas and
 * GetMountingPicture read the holder and door kept from the last drawing pass.
 */
using Belvefen.Drawing;
using System.Collections.Generic;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using mitato.datastructures.contracts;
using mitato.datastructures;
using Rectangle = Belvefen.Drawing.Rectangle;
using Area = mitato.datastructures.Area;

namespace Configurator.Pictures.Dallatia.privaRen
{
    /// <summary>
    /// Summary description for privaRenXPIField.
    /// </summary>
    public class privaRenXPIField : EngineeringElementPicture
    {
        /// <summary>
        /// These defaults hold until UpdateProperties overwrites them from the engineering element.
        /// Most are string codes that the drawing methods compare literally, some with == and some
        /// case-insensitively through string.Compare.
        /// </summary>
        private bool transportSplitOption = false; 
        private bool pEConductorInConnectionArea = false;
        private bool nConductorInConnectionArea = false;
        /// <summary>
        /// Holder picture from the last drawing pass that ran with the enclosure layer visible;
        /// GetMountingAreas cuts its exclude areas out of the mounting zone. It is not replaced
        /// while that layer is hidden, because CreateCabinetFrame returns before assigning it.
        /// </summary>
        private HolderPlugInModule holderPlugIn;
        /// <summary>
        /// Device-area door stored by CreateCabinetDeviceAreaDoor, the only method that assigns it;
        /// GetMountingPicture hands it out as the picture modules mount in front of, and it is null
        /// until a device door has been drawn.
        /// </summary>
        private DoorXFfield door;
        /// <summary>
        /// Bounds rectangle created in InitializeComponent and registered through Initialize;
        /// UpdateView resizes it to the section width plus frame width by the section height plus
        /// plinth.
        /// </summary>
        private Rectangle rectangleBounds;
        /// <summary>
        /// Horizontal snap step, reset by GetMountingAreas on every call to 325 for a 425 module
        /// and to 500 otherwise, matching the zone width; the vertical step stays at 25.
        /// </summary>
        private float mountingGridX = 500;
        private float mountingGridY = 25;
     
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
        /// Kept as a string code. UpdateProperties turns the codes 0, 200, 400 and 600 into the
        /// numeric intConnectionAreaWitdth, and the connection-area door is skipped while the code
        /// is "0".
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
        /// The L123 busbar creators copy the left neighbour's TransportSplitOption into this field,
        /// and the N and PE busbar creators read it later in the same pass.
        /// </summary>
        private bool transportSplitOptionLeft = true;
        /// <summary>
        /// The N and PE busbar creators set this to NTop, NBottom, PETop, PEBottom or none, so the
        /// value left at the end of a pass comes from the last creator that drew.
        /// </summary>
        private string pENSplitOptionLeft = "NTop";
        private string poleofSwitches = "3";        
        /// <summary>
        /// Numeric form of connectionAreaWidth; it sets the right-hand placement of the
        /// connection-area busbar and is handed to that busbar.
        /// </summary>
        private float intConnectionAreaWitdth = 200;
        
        private bool intermediateFrame = true;
        private float plinthHeight = 100;
        private bool plinth = true;
        /// <summary>
        /// The busbar creators work out busbarLeft/Right and pENBusbarLeft/Right during drawing
        /// from the neighbouring sections' properties, overwriting whatever UpdateProperties copied
        /// in.
        /// </summary>
        private string busbarLeft = "without";
        private string busbarRight = "without";
        private string pENBusbarLeft = "none";
        private string pENBusbarRight = "none";
        private string doorStyle = "closed";
        private string interlocking = "twowaykey";
        private string dropperBusbarConductorsCount = "3";
        private string dropperBusbarShortCircuitRating1s = "50";

        #region Constructors
        /// <summary>
        /// Builds the bounds rectangle through Initialize. Without an element, UpdateProperties,
        /// UpdateView and UpdateDimensioning return at once until EngineeringElement is set.
        /// </summary>
        public privaRenXPIField()
            : base()
        {
            Initialize();
        }

        public privaRenXPIField(EngineeringElement element)
            : base()
        {
            // Initialize runs first so the bounds element exists before the element is attached.
            Initialize();
            this.EngineeringElement = element;
        }
        #endregion
        #region Methods
        /// <summary>
        /// InitializeComponent must run before SetBoundsElement, because it creates the
        /// rectangleBounds instance handed over here.
        /// </summary>
        public override void Initialize()
        {
            InitializeComponent();
            SetBoundsElement(rectangleBounds);
        }

        /// <summary>
        /// Returns one mounting area for the installation-module zone, or an empty list for a null
        /// element. The grid step and the zone width both follow ModuleWidth, and the holder's
        /// exclude areas are cut out once a holder has been drawn.
        /// </summary>
        public override List<mitato.datastructures.contracts.IMountingArea> GetMountingAreas(EngineeringElement element)
        {
            List<IMountingArea> mountingAreas = new List<IMountingArea>();
            if (element == null)
            {
                return mountingAreas;
                
            }

            // This is an exact float comparison. Only a width of exactly 425 gives the narrow 325
            // step; every other width uses 500, including a width set to 0 by the element.
            if (this.ModuleWidth == 425)
            {
                mountingGridX = 325;
            }
            else
            {
                mountingGridX = 500;
            }

            // SnapIncrementX equals the zone width, so a module is placed in steps of one zone
            // width across and 25 down.
            Grid mountingGrid = new Grid() { Active = true, SnapIncrementX = mountingGridX, SnapIncrementY = mountingGridY };
            Area area = this.GetInstallationUnitMountingArea();

            // Without a holder the exclude list stays empty and the whole zone is free for
            // mounting.
            List<IArea> excludeAreas = new List<IArea>();
            if (holderPlugIn != null)
            {
                excludeAreas.AddRange(holderPlugIn.GetExcludeAreas());
            }

            MountingArea mountingArea = new MountingArea() { Area = area, ExcludeAreas = excludeAreas, Grid = mountingGrid, };
            mountingAreas.Add(mountingArea);
            return mountingAreas;
        }

        /// <summary>
        /// Computes the module zone rectangle in drawing coordinates. It is 1900 high and starts 50
        /// below the top, is 325 or 500 wide according to ModuleWidth, and its X offset depends on
        /// where the connection area sits.
        /// </summary>
        private Area GetInstallationUnitMountingArea()
        {
            float mountingWidth = 500;
            float mountingHeight = 1900;
            float mountingX = 50;
            float mountingY = 50;

            if (this.ModuleWidth == 425)
            {
                mountingWidth = 325;
            }
            else
            {
                mountingWidth = 500;
            }

            // For right or back the zone starts 50 in from the left edge. Any value not handled
            // below also keeps that default of 50.
            if (this.ConnectionAreaPosition == "right" || this.ConnectionAreaPosition == "back")
            {
                mountingX = 50;
            }
            // With the connection area on the left, the zone is pushed toward the right edge. For
            // SectionWidth 650 and ModuleWidth 425, X = 650 - 366 = 284 and the zone spans 284 to
            // 609; for ModuleWidth 500, X = 100 and the zone spans 100 to 600.
            if (this.ConnectionAreaPosition == "left")
            {
                if (this.ModuleWidth == 425)
                {
                    mountingX = this.SectionWidth - 366;
                }
                else
                {
                    mountingX = this.SectionWidth - 550;
                }
            }

            // The offsets are relative to the picture and are added to Left and Top here, so after
            // the picture moves the area must be requested again.
            return new Area() { AreaType = AreaType.Rectangle, Width = mountingWidth, Height = mountingHeight, Location = new mitato.datastructures.Point() { X = this.Left + mountingX, Y = this.Top + mountingY } };
        }
        #endregion
        #region Properties
        /// <summary>
        /// Width of section
        /// </summary>
        public float SectionWidth
        {
            get
            {
                return sectionWidth;
            }
            set
            {
                sectionWidth = value;
            }
        }

        /// <summary>
        ///  Height of section
        /// </summary>
        public float SectionHeight
        {
            get
            {
                return sectionHeight;
            }
            set
            {
                sectionHeight = value;
            }
        }

        /// <summary>
        /// Depth of section
        /// </summary>
        public float SectionDepth
        {
            get
            {
                return sectionDepth;
            }
            set
            {
                sectionDepth = value;
            }
        }

        /// <summary>
        /// Cabinetback-plate
        /// </summary>
        public string BackPlate
        {
            get
            {
                return backPlate;
            }
            set
            {
                backPlate = value;
            }
        }

        /// <summary>
        /// sectionType
        /// </summary>
        public string SectionType
        {
            get
            {
                return sectionType;
            }
            set
            {
                sectionType = value;
            }
        }

        /// <summary>
        /// installation module type
        /// </summary>
        public string ModuleType
        {
            get
            {
                return moduleType;
            }
            set
            {
                moduleType = value;
            }
        }

        /// <summary>
        ///  Width of installation module
        /// </summary>
        public float ModuleWidth
        {
            get
            {
                return moduleWidth;
            }
            // CheckModulProperties also overwrites ModuleWidth from plug-in child modules, so a
            // value set here lasts only until the next UpdateProperties.
            set
            {
                moduleWidth = value;
            }
        }

        /// <summary>
        ///  partition 
        /// </summary>

        public string InternalPartition
        {
            get
            {
                return internalPartition;
            }
            set
            {
                internalPartition = value;
            }
        }

        /// <summary>
        /// Position of the connection area
        /// </summary>
        public string ConnectionAreaPosition
        {
            get
            {
                return connectionAreaPosition;
            }
            // The drawing code compares this against left, right and back; other values fall
            // through to the default placements.
            set
            {
                connectionAreaPosition = value;
            }
        }

        /// <summary>
        /// Width of the connection area
        /// </summary>
        public string ConnectionAreaWidth
        {
            get
            {
                return connectionAreaWidth;
            }
            // Setting the code here does not update intConnectionAreaWitdth; only UpdateProperties
            // maps the code to the number.
            set
            {
                connectionAreaWidth = value;
            }
        }

        /// <summary>
        /// Setting the mounting grid horizonally
        /// </summary>
        public bool HorizontalMounting
        {
            get
            {
                return horizontalMounting;
            }
            set
            {
                horizontalMounting = value;
            }
        }

        /// <summary>
        /// kind of door
        /// </summary>
        public string KindOfDoor
        {
            get
            {
                return kindOfDoor;
            }
            set
            {
                kindOfDoor = value;
            }
        }

        /// <summary>
        /// Device area door with inspection cutout
        /// </summary>
        public bool WithDeviceDoor
        {
            get
            {
                return withDeviceDoor;
            }
            set
            {
                withDeviceDoor = value;
            }
        }

        /// <summary>
        /// Operation
        /// </summary>
        public string Operation
        {
            get
            {
                return operation;
            }
            set
            {
                operation = value;
            }
        }

        /// <summary>
        /// Reduced height connectoin area
        /// </summary>
        public bool ConnectionAreaReduced
        {
            get
            {
                return connectionAreaReduced;
            }
            set
            {
                connectionAreaReduced = value;
            }
        }

        /// <summary>
        /// Ingress protection
        /// </summary>

        public string DegreeOfProtection
        {
            get
            {
                return degreeOfProtection;
            }
            set
            {
                degreeOfProtection = value;
            }
        }



        /// <summary>
        /// Door has window
        /// </summary>

        public bool DoorWithWindow
        {
            get
            {
                return doorWithWindow;
            }
            set
            {
                doorWithWindow = value;
            }
        }

        /// <summary>
        /// Door Hinged
        /// </summary>
        public string DoorHinged
        {
            get
            {
                return doorHinged;
            }
            set
            {
                doorHinged = value;
            }
        }

        /// <summary>   
        /// MainBusbarPosition
        /// </summary>
        public string MainBusbarPosition
        {
            get
            {
                return mainBusbarPosition;
            }
            // Read together with MainBusbarLocation to place the L123 bars. A value of top puts
            // the first bar at the top and suppresses the second bar.
            set
            {
                mainBusbarPosition = value;
            }
        }

        /// <summary>
        /// position main busbar in the cabinet
        /// </summary>

        public string MainBusbarLocation
        {
            get
            {
                return mainBusbarLocation;
            }
            // Chooses the height of the first L123 bar. The second L123 bar goes to the opposite
            // height.
            set
            {
                mainBusbarLocation = value;
            }
        }
        /// <summary>
        /// Load rating of the secondary xR3 main bus bar L1-L2-L3
        /// </summary>
        /// 
        public string SecondMainBusbarRatingMax
        {
            get
            {
                return secondMainBusbarRatingMax;
            }
            set
            {
                secondMainBusbarRatingMax = value;
            }
        }
        /// <summary>
        /// Load rating of the primary main bus bar L1-L2-L3
        /// </summary>
        /// 
        public string MainBusbar1RatingMax
        {
            get
            {
                return mainBusbar1RatingMax;
            }
            set
            {
                mainBusbar1RatingMax= value;
            }
        }
        /// <summary>
        ///      Position of the main busbar for the N-conductor  Possible values: none - top- bottom
        /// </summary>

        public string PositionBusbarNConductor
        {
            get
            {
                return positionBusbarNConductor;
            }
            // Besides none, top and bottom, the drawing code also handles topandbottom, which
            // draws two N bars.
            set
            {
                positionBusbarNConductor = value;
            }
        }
        /// <summary>
        /// Position of the main bus bar for the PE conductor  Possible values: none - top- bottom
        /// </summary>

        public string PositionBusbarPEConductor
        {
            get
            {
                return positionBusbarPEConductor;
            }
            set
            {
                positionBusbarPEConductor = value;
            }
        }

        /// <summary>
        /// Number of busbar-conductors (Leiterzahl) 4, 3 oder 2
        /// </summary>

        public string BusbarConductorsCount
        {
            get
            {
                return busbarConductorsCount;
            }
            set
            {
                busbarConductorsCount = value;
            }
        }


        /// <summary>
        /// Split xR3 main bus bar L1-L2-L3 at the center
        /// </summary>
        public bool TransportSplitOption
        {
            get
            {
                return transportSplitOption;
            }
            // Handed unchanged to every main busbar child, unlike the left split option, which is
            // taken from the neighbour.
            set
            {
                transportSplitOption = value;
            }
        }

        /// <summary>
        /// Split xR3 main bus bar L1-L2-L3 at the center  left side
        /// </summary>

        public bool TransportSplitOptionLeft
        {
            get
            {
                return transportSplitOptionLeft;
            }
            set
            {
                transportSplitOptionLeft = value;
            }
        }

        /// <summary>
        /// Version PEN transport split  left side
        /// </summary>
        public string PENSplitOptionLeft
        {
            get
            {
                return pENSplitOptionLeft;
            }
            set
            {
                pENSplitOptionLeft = value;
            }
        }

        /// <summary>
        /// pole of switches
        /// </summary>

        public string PoleofSwitches
        {
            get
            {
                return poleofSwitches;
            }
            set
            {
                poleofSwitches = value;
            }
        }

        /// <summary>
        /// internal connection area witdth
        /// </summary>

        public float IntConnectionAreaWitdth
        {
            get
            {
                return intConnectionAreaWitdth;
            }
            // Setting the number directly is not mirrored back into ConnectionAreaWidth.
            set
            {
                intConnectionAreaWitdth = value;
            }
        }
        
        /// <summary>
        /// Intermidiate Frame
        /// </summary> 

        public bool IntermediateFrame
        {
            get
            {
                return intermediateFrame;
            }
            // Changes the bounds width through IntermediateFrameWidth and switches the add-on
            // frame, the add-on back frame and the add-on plinth.
            set
            {
                intermediateFrame = value;
            }
        }

        /// <summary>
        /// height of plinth
        /// </summary>

        public float PlinthHeight
        {
            get
            {
                return plinthHeight;
            }
            // Counts toward the bounds height only while Plinth is true.
            set
            {
                plinthHeight = value;
            }
        }

        /// <summary>
        /// plinth
        /// </summary>

        public bool Plinth
        {
            get
            {
                return plinth;
            }
            set
            {
                plinth = value;
            }
        }

        /// <summary>
        /// xR3 main bus bar L1-L2-L3
        /// </summary>

        public string BusbarLeft
        {
            get
            {
                return busbarLeft;
            }
            // CreateBusbarL123 and CreateSecoundBusbarL123 overwrite this during each drawing
            // pass.
            set
            {
                busbarLeft = value;
            }
        }

        /// <summary>
        /// xR3 main bus bar L1-L2-L3
        /// </summary>

        public string BusbarRight
        {
            get
            {
                return busbarRight;
            }
            set
            {
                busbarRight = value;
            }
        }

        public string PENBusbarLeft
        {
            get
            {
                return pENBusbarLeft;
            }
            // The N and PE busbar creators overwrite this during each drawing pass, and the last
            // one to draw decides its final value.
            set
            {
                pENBusbarLeft = value;
            }
        }

        public string PENBusbarRight
        {
            get
            {
                return pENBusbarRight;
            }
            set
            {
                pENBusbarRight = value;
            }
        }

        /// <summary>
        /// Doorstyle
        /// </summary>

        public string DoorStyle
        {
            get
            {
                return doorStyle;
            }
            set
            {
                doorStyle = value;
            }
        }        

        /// <summary>
        /// PEConductor
        /// </summary>
        public bool PEConductorInConnectionArea
        {
            get
            {
                return pEConductorInConnectionArea;
            }
            set
            {
                pEConductorInConnectionArea = value;
            }
        }

        /// <summary>
        /// NConductor
        /// </summary>
        public bool NConductorInConnectionArea
        {
            get
            {
                return nConductorInConnectionArea;
            }
            set
            {
                nConductorInConnectionArea = value;
            }
        }

        /// <summary>
        /// Interlocking
        /// </summary>
     public string Interlocking
        {
        get
        {
            return interlocking;
        }
        // Handed to both the device-area door and the connection-area door.
        set
        {
            interlocking = value;
        }
    }

     public string DropperBusbarConductorsCount
     {
         get
         {
             return dropperBusbarConductorsCount;
         }
         // Handed to the dropper plug-in busbar.
         set
         {
             dropperBusbarConductorsCount = value;
         }
     }

    public string DropperBusbarShortCircuitRating1s
     {
         get
         {
             return dropperBusbarShortCircuitRating1s;
         }
         // Handed to the holder picture.
         set
         {
             dropperBusbarShortCircuitRating1s = value;
         }
     }

        #endregion
        /// <summary>
        /// Updates the view properties.
        /// </summary>
        public override void UpdateProperties()
        {
            // Without an element there is nothing to read. BeginUpdate has not been called yet, so
            // no EndUpdate is needed on this path.
            if (this.EngineeringElement == null)
            {
                return;
            }
            // BeginUpdate and EndUpdate bracket the bulk property writes, and every path after
            // this call reaches EndUpdate.
            BeginUpdate();
            // Integer properties are widened to float, and booleans and strings are taken as
            // returned. None is checked against the value sets the drawing code expects.
            this.SectionWidth = EngineeringElement.GetPropertyIntValue("SectionWidth");
            this.SectionHeight = EngineeringElement.GetPropertyIntValue("SectionHeight");
            this.SectionDepth = EngineeringElement.GetPropertyIntValue("SectionDepth");
            this.BackPlate = EngineeringElement.GetPropertyValue("BackPlate");
            this.ModuleType = EngineeringElement.GetPropertyValue("ModuleType");
            this.ModuleWidth = EngineeringElement.GetPropertyIntValue("ModuleWidth");
            this.InternalPartition = EngineeringElement.GetPropertyValue("InternalPartition");
            this.ConnectionAreaPosition = EngineeringElement.GetPropertyValue("ConnectionAreaPosition");
            this.ConnectionAreaWidth = EngineeringElement.GetPropertyValue("ConnectionAreaWidth");
            this.HorizontalMounting = EngineeringElement.GetPropertyBoolValue("HorizontalMounting");
            this.KindOfDoor = EngineeringElement.GetPropertyValue("KindOfDoor");
            this.DoorStyle = EngineeringElement.GetPropertyValue("DoorStyle");
            this.WithDeviceDoor = EngineeringElement.GetPropertyBoolValue("WithDeviceDoor");
            this.Operation = EngineeringElement.GetPropertyValue("Operation");
            this.ConnectionAreaReduced = EngineeringElement.GetPropertyBoolValue("ConnectionAreaReduced");
            this.DegreeOfProtection = EngineeringElement.GetPropertyValue("DegreeOfProtection");
            this.DoorWithWindow = EngineeringElement.GetPropertyBoolValue("DoorWithWindow");
            this.DoorHinged = EngineeringElement.GetPropertyValue("DoorHinged");
            this.MainBusbarLocation = EngineeringElement.GetPropertyValue("MainBusbarLocation");
            this.MainBusbarPosition = EngineeringElement.GetPropertyValue("MainBusbarPosition");
            this.MainBusbar1RatingMax = EngineeringElement.GetPropertyValue("MainBusbar1RatingMax");
            // The element's property key starts with a digit, unlike the C# property name.
            this.SecondMainBusbarRatingMax = EngineeringElement.GetPropertyValue("2MainBusbarRatingMax");
            this.PositionBusbarNConductor = EngineeringElement.GetPropertyValue("PositionBusbarNConductor");
            this.PositionBusbarPEConductor = EngineeringElement.GetPropertyValue("PositionBusbarPEConductor");
            this.BusbarConductorsCount = EngineeringElement.GetPropertyValue("BusbarConductorsCount");
            this.TransportSplitOption = EngineeringElement.GetPropertyBoolValue("TransportSplitOption");
            this.TransportSplitOptionLeft = EngineeringElement.GetPropertyBoolValue("TransportSplitOptionLeft");
            this.PENSplitOptionLeft = EngineeringElement.GetPropertyValue("PENSplitOptionLeft");
            this.PoleofSwitches = EngineeringElement.GetPropertyValue("PoleofSwitches");
            this.IntermediateFrame = EngineeringElement.GetPropertyBoolValue("IntermediateFrame");
            this.PlinthHeight = EngineeringElement.GetPropertyIntValue("PlinthHeight");
            this.Plinth = EngineeringElement.GetPropertyBoolValue("Plinth");
            this.BusbarLeft = EngineeringElement.GetPropertyValue("BusbarLeft");
            this.BusbarRight = EngineeringElement.GetPropertyValue("BusbarRight");
            this.PENBusbarLeft = EngineeringElement.GetPropertyValue("PENBusbarLeft");
            this.PENBusbarRight = EngineeringElement.GetPropertyValue("PENBusbarLeft");
            this.NConductorInConnectionArea = EngineeringElement.GetPropertyBoolValue("NConductorInConnectionArea");
            this.PEConductorInConnectionArea = EngineeringElement.GetPropertyBoolValue("PEConductorInConnectionArea");
            this.Interlocking = EngineeringElement.GetPropertyValue("Interlocking");
            this.DropperBusbarConductorsCount = EngineeringElement.GetPropertyValue("DropperBusbarConductorsCount");
            this.DropperBusbarShortCircuitRating1s = EngineeringElement.GetPropertyValue("DropperBusbarShortCircuitRating1s");

            // SectionType keeps its current value, XF by default, unless the element is a
            // PISection. Several parts are given XPI directly no matter what SectionType holds.
            if (EngineeringElement.Is("PISection"))
            {
            this.SectionType = "XPI";
            }

            // Only these four codes update the numeric width, and any other code leaves the
            // previous number in place. For example, "400" sets 400, which puts a right-hand
            // connection busbar at 650 - 400 = 250 from the left edge of a 650-wide section.
            if (this.connectionAreaWidth == "0")
            {
                this.intConnectionAreaWitdth = 0;
            
            }
            if (this.connectionAreaWidth == "200")
            {
                this.intConnectionAreaWitdth = 200;
                
            }
            if (this.connectionAreaWidth == "400")
            {
                this.intConnectionAreaWitdth = 400;
             
            }
            if (this.connectionAreaWidth == "600")
            {
                this.intConnectionAreaWitdth = 600;
               
            }

            // Runs after ModuleWidth and PoleofSwitches were read from the element, so a plug-in
            // module child overrides the section's own values.
            CheckModulProperties();
            EndUpdate();
        }
        
        /// <summary>
        /// Places this picture directly right of the left neighbour's picture at the same Y, and
        /// does nothing if there is no neighbour or it has no picture. A neighbour at X 0 with
        /// width 725 puts this section at X 725; a privaRenCornerField neighbour adds a 100 gap,
        /// giving 825.
        /// </summary>
        private void UpdateLocation()
        {
            if (this.EngineeringElement == null)
            {
                return;
            }

            if (this.EngineeringElement.Left == null)
            {
                return;
            }

            if (this.EngineeringElement.Left.Picture == null)
            {
                return;
            }

                       float x, y;
            x = this.EngineeringElement.Left.Picture.Location.X + this.EngineeringElement.Left.Picture.Size.Width;

            if (this.EngineeringElement.Left.Picture is privaRenCornerField)
            {
                x = x + 100;
            }

            y = this.EngineeringElement.Left.Picture.Location.Y;
            this.Location = new Vector(x, y);
        }

        /// <summary>
        /// Updates the picture of the right engineering element
        /// </summary>
        private void UpdateLocationRight()
        {
            if (this.EngineeringElement == null)
            {
                return;
            }

            if (this.EngineeringElement.Right == null)
            {
                return;
            }

            if (this.EngineeringElement.Right.Picture == null)
            {
                return;
            }

            (this.EngineeringElement.Right.Picture as BoundsPicture).UpdateView();
        }

        /// <summary>
        /// Updates the dimensioning of the picture.
        /// </summary>
        public override void UpdateDimensioning()
        {
            // Adds a width dimension along the top edge for every section. A height dimension on
            // the left edge is added only for the first section, so adjoining sections do not
            // repeat it.
            if (this.EngineeringElement == null)
            {
                return;
            }
            this.AddDimensionLine(new Vector(Left, Top), new Vector(Right, Top), 100);

            // index stays -1 when there is no current drawing sheet page, so the vertical line
            // then depends only on whether a left neighbour exists.
            int index = -1;
            if (PictureViewContext.CurrentDrawingSheetPage != null)
            {
                index = PictureViewContext.CurrentDrawingSheetPage.EngineeringElements.IndexOf(EngineeringElement);
            }
            if (this.EngineeringElement.Left == null || index == 0)
            {
                this.AddDimensionLine(new Vector(Left, Bottom), new Vector(Left, Top), 100);
            }

        }
  
        #region Update View
        /// <summary>
        /// Width the add-on frame adds to the right of the section: 0 without the frame, 150 for a
        /// depth of exactly 1000, and 75 for any other depth. It feeds the bounds width and both
        /// add-on frames.
        /// </summary>
        public float IntermediateFrameWidth
        {
            get
            {
                if (this.IntermediateFrame)
                {
                    if (this.SectionDepth != 1000)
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
        ///  Updates the product drawing.
        /// </summary> 
        public override void UpdateView()
        {
            // Rebuilds the drawing. OnAfterChildElementChanged also calls this after every child
            // change, and CreateCabinet recreates the parts each time.
            if (this.EngineeringElement == null)
            {
                return;
            }

            this.RemoveAdditionalElements();

            CreateCabinet(this.SectionWidth, this.SectionHeight);

            // Example: SectionWidth 650, depth 600 with the intermediate frame, and a plinth of
            // 100 give bounds of 725 by 2100. Without a plinth the height is 2000.
            float plinthHeight;
            if (Plinth)
            {
                plinthHeight = this.PlinthHeight;
            }
            else
            {
                plinthHeight = 0;
            }
            this.rectangleBounds.Width = this.SectionWidth + this.IntermediateFrameWidth;
            this.rectangleBounds.Height = this.SectionHeight + plinthHeight;

             // Positioning comes last and moves only this picture, placing it after the left
             // neighbour.
             UpdateLocation();
        }

        /// <summary> 
        /// Removes all contained elements/pictures
        /// </summary> 
        private void RemoveAll()
        {
            Elements.Clear();
        }

        #endregion

        #region Create Cabinets

        private void CreateCabinet(float width, float height)
        {
           
            this.CreateCabinetFrame(width, height);
        }

        /// <summary>
        /// Creats the cabinet frame
        /// </summary>
  
        private void CreateCabinetFrame(float width, float height)
        {
            // While the enclosure layer is hidden, the whole cabinet is skipped, including busbars
            // and doors. Otherwise each creator below also checks its own layer.
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return;
            }

            // Every part except the plinths is positioned from these values of the picture's Left
            // and Top.
            float xPos = this.Left;
            float yPos = this.Top;

            // Back parts come first, then busbars, holder, connection busbar and front frame, then
            // child pictures, then add-on frame, plinths and doors. The parts are added to
            // Elements in this order.
            this.CreateCabinetBackPlate(width, this.BackPlate, xPos, yPos);
           
            this.CreateAddOnFrameBack(xPos, yPos);

            // The busbar creators must keep this order: the L123 creators set
            // transportSplitOptionLeft, which the N and PE creators read, and each later creator
            // overwrites the shared left/right fields.
            this.CreateBusbarL123(width, xPos, yPos);

            this.CreateSecoundBusbarL123(width, xPos, yPos);

            this.CreateBusbarN(width, xPos, yPos);

            this.CreateBusbarNTopBottom(width, xPos, yPos);

            this.CreateBusbarNPE(width, xPos, yPos);

            this.CreateBusbarNPETopBottom(width, xPos, yPos);

           this.CreateBuabarXFPlugIn(width,xPos,yPos);
           
            // Stored for GetMountingAreas. The enclosure layer was checked above, so
            // CreateHolderPlugIn returns a holder here.
            this.holderPlugIn = CreateHolderPlugIn(width, xPos, yPos);
                
            this.CreateBusbarConnectionArea(width, xPos, yPos);
            
            this.CreateCabinetFrontFrame(width,xPos,yPos);

            // Child pictures are added after the front frame and before the add-on frame and
            // doors.
            this.CreateContent();

            this.CreateAddOnFrame(xPos,yPos);

            this.CreateCabinetSocket();
            
            this.CreateCabinetSocketAddOnFrame();
           
            this.CreateCabinetDeviceAreaDoor(width, height, xPos, yPos);

            this.CreateCabinetConnectionAreaDoor(width, height, xPos, yPos);
        }

        /// <summary>
        /// Creates the cabinet back plate
        /// </summary>

        private privaRenCabinetBack CreateCabinetBackPlate(float width, string backPlate, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return null;
            }
            // The part is added before its properties are set. SectionType and ModuleType are
            // fixed to XPI and plugin, whatever this picture's own values are.
            privaRenCabinetBack cabinetBack = new privaRenCabinetBack();
            base.AddElement(cabinetBack);
            cabinetBack.SectionWidth = width;
            cabinetBack.SectionType = "XPI";
            cabinetBack.ModuleType = "plugin";
            cabinetBack.ModuleWidth = this.ModuleWidth;
            cabinetBack.InternalPartition = this.InternalPartition;
            cabinetBack.ConnectionAreaPosition = this.ConnectionAreaPosition;
            cabinetBack.ConnectionAreaWidth = this.ConnectionAreaWidth;
            cabinetBack.HorizontalMounting = this.HorizontalMounting;
            cabinetBack.BackPlate = this.BackPlate;
            cabinetBack.Left = xPos;
            cabinetBack.Top = yPos;

            return cabinetBack;
        }      

        /// <summary>
        /// Creates the cabinet frame
        /// </summary>
        private privaRenCabinetFrame CreateCabinetFrontFrame(float width, float xPos, float yPos)
        {
            // The front frame belongs to the mountingframe layer, so it can be hidden separately
            // while the enclosure stays visible.
            if (!PictureViewContext.IsLayerVisible("mountingframe"))
            {
                return null;
            }
            privaRenCabinetFrame cabinetFrame = new privaRenCabinetFrame();
            base.AddElement(cabinetFrame);
            cabinetFrame.Left = xPos;
            cabinetFrame.Top = yPos;
            cabinetFrame.SectionWidth= width;
            cabinetFrame.SectionType = "XPI";
            cabinetFrame.ModuleType = "plugin";
            cabinetFrame.ModuleWidth = this.ModuleWidth;
            cabinetFrame.InternalPartition = this.InternalPartition;
            cabinetFrame.ConnectionAreaPosition = this.ConnectionAreaPosition;
            cabinetFrame.ConnectionAreaWidth = this.ConnectionAreaWidth;
            cabinetFrame.HorizontalMounting = this.HorizontalMounting;
            
            return cabinetFrame;
        }
        
        /// <summary>
        /// Creats the busbar L123
        /// </summary>

            private MainBusbarL123 CreateBusbarL123(float width, float xPos, float yPos)
            {
                // Draws the main L1-L2-L3 busbar and decides, from the neighbours, whether it
                // continues to the left and right and at which height. The results go into
                // busbarLeft and busbarRight before they are handed to the child.
                if (!PictureViewContext.IsLayerVisible("busbars"))
                {
                    return null;
                }
                //left side
                if (this.MainBusbar1RatingMax == "without")
                {
                    return null;
                }

                // Without a left neighbour the bar ends at this section.
                if (this.EngineeringElement.Left == null)
                {
                    this.busbarLeft = "without";
                }
                else
                {
                    string sectionMaxBBRatingLeft = this.EngineeringElement.Left.GetPropertyValue("MainBusbar1RatingMax");
                    string sectionMainBBPositionLeft = this.EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
                    bool transportSplitOptionLeft = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                    // A rated neighbour is joined at its own busbar location. A neighbour whose
                    // location is neither top nor bottom leaves busbarLeft as it was.
                    if (sectionMaxBBRatingLeft != "without")
                    {
                        // For a PowerSectionCoupling neighbour the sides are swapped: its top
                        // location gives leftBottom and its bottom location gives leftTop.
                        if (this.EngineeringElement.Left.Is("PowerSectionCoupling"))
                        {
                            if (string.Compare(sectionMainBBPositionLeft, "top", true) == 0)
                            {
                                this.busbarLeft = "leftBottom";
                            }
                            if (string.Compare(sectionMainBBPositionLeft, "bottom", true) == 0)
                            {
                                this.busbarLeft = "leftTop";
                            }
                        }
                        else
                        {
                            if (string.Compare(sectionMainBBPositionLeft, "top", true) == 0)
                            {
                                this.busbarLeft = "leftTop";
                            }
                            if (string.Compare(sectionMainBBPositionLeft, "bottom", true) == 0)
                            {
                                this.busbarLeft = "leftBottom";
                            }
                        }
                    }
                    else
                    {
                        this.busbarLeft = "without";
                    }

                    // Copies the neighbour's TransportSplitOption into the shared field, where the
                    // N and PE creators read it later in the same pass.
                    if (transportSplitOptionLeft)
                    {
                        this.transportSplitOptionLeft = true;
                    }
                    else
                    {
                        this.transportSplitOptionLeft = false;
                    }
                }
                //right side
                if (this.EngineeringElement.Right == null)
                {
                    this.busbarRight = "without";
                }
                else
                {
                    string sectionMaxBBRatingRight = this.EngineeringElement.Right.GetPropertyValue("MainBusbar1RatingMax");
                    string sectionMainBBPositionRight = this.EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");

                    if (sectionMaxBBRatingRight != "without")
                    {
                        if (string.Compare(sectionMainBBPositionRight, "top", true) == 0)
                        {
                            this.busbarRight = "rightTop";
                        }
                        if (string.Compare(sectionMainBBPositionRight, "bottom", true) == 0)
                        {
                            this.busbarRight = "rightBottom";
                        }
                    }
                    else
                    {
                        this.busbarRight = "without";
                    }
                }

                // UpdateView is called on the child before Top is set, and its Height is read
                // afterwards for the bottom placement.
                MainBusbarL123 BusbarL123 = new MainBusbarL123();
                base.AddElement(BusbarL123);
                BusbarL123.SectionWidth = width;
                BusbarL123.BusbarLeft = this.BusbarLeft;
                BusbarL123.BusbarRight = this.BusbarRight;
                BusbarL123.TransportSplitOption = this.TransportSplitOption;
                BusbarL123.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
                BusbarL123.MainBusbarLocation = this.MainBusbarLocation;
                BusbarL123.MainBusbarPosition = this.MainBusbarPosition;
                BusbarL123.SectionDepth = this.SectionDepth;
                BusbarL123.IntermediateFrame = this.IntermediateFrame;
                BusbarL123.Left = xPos;
                BusbarL123.UpdateView();
                // If the position is top, or it is back with location top, Top is yPos + 50. For
                // location bottom it is yPos + 2000 - Height - 50, measured from a fixed 2000, so
                // a 100-high bar lands at yPos + 1850. Any other combination leaves Top unchanged.
                if (this.mainBusbarPosition == "top" || (this.mainBusbarPosition == "back" && this.mainBusbarLocation == "top"))
                {
                BusbarL123.Top = yPos + 50;
                }
                if (this.mainBusbarLocation== "bottom")
                {
                    BusbarL123.Top = yPos + 2000 - BusbarL123.Height - 50;
                }

                return BusbarL123;
            }

            private MainBusbarL123 CreateSecoundBusbarL123(float width, float xPos, float yPos)
            {
                // Draws the second L1-L2-L3 bar at the opposite height from the first, and is
                // skipped when its rating is without or the position is top. It repeats the
                // neighbour logic with the 2MainBusbarRatingMax key and overwrites busbarLeft,
                // busbarRight and transportSplitOptionLeft.
                if (!PictureViewContext.IsLayerVisible("busbars"))
                {
                    return null;
                }
                //left side
                if (this.SecondMainBusbarRatingMax == "without" || this.MainBusbarPosition == "top")
                {
                    return null;
                    
                }

                if (this.EngineeringElement.Left == null)
                {
                    this.busbarLeft = "without";
                }
                else
                {
                    string sectionMaxBBRatingLeft = this.EngineeringElement.Left.GetPropertyValue("2MainBusbarRatingMax");
                    string sectionMainBBPositionLeft = this.EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
                    bool transportSplitOptionLeft = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                    // Unlike the first bar, this one has no swap for a coupling neighbour.
                    if (sectionMaxBBRatingLeft != "without")
                    {
                        if (string.Compare(sectionMainBBPositionLeft, "top", true) == 0)
                        {
                            this.busbarLeft = "leftTop";
                        }
                        if (string.Compare(sectionMainBBPositionLeft, "bottom", true) == 0)
                        {
                            this.busbarLeft = "leftBottom";
                        }
                    }
                    else
                    {
                        this.busbarLeft = "without";
                    }

                    if (transportSplitOptionLeft)
                    {
                        this.transportSplitOptionLeft = true;
                    }
                    else
                    {
                        this.transportSplitOptionLeft = false;
                    }
                }
                //right side
                if (this.EngineeringElement.Right == null)
                {
                    this.busbarRight = "without";
                }
                else
                {
                    string sectionMaxBBRatingRight = this.EngineeringElement.Right.GetPropertyValue("2MainBusbarRatingMax");
                    string sectionMainBBPositionRight = this.EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");

                    if (sectionMaxBBRatingRight != "without")
                    {
                        if (string.Compare(sectionMainBBPositionRight, "top", true) == 0)
                        {
                            this.busbarRight = "rightTop";
                        }
                        if (string.Compare(sectionMainBBPositionRight, "bottom", true) == 0)
                        {
                            this.busbarRight = "rightBottom";
                        }
                    }
                    else
                    {
                        this.busbarRight = "without";
                    }
                }

                MainBusbarL123 SecondBusbarL123 = new MainBusbarL123();
                base.AddElement(SecondBusbarL123);
                SecondBusbarL123.SectionWidth = width;
                SecondBusbarL123.BusbarLeft = this.BusbarLeft;
                SecondBusbarL123.BusbarRight = this.BusbarRight;
                SecondBusbarL123.TransportSplitOption = this.TransportSplitOption;
                SecondBusbarL123.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
                SecondBusbarL123.MainBusbarLocation = this.MainBusbarLocation;
                SecondBusbarL123.MainBusbarPosition = this.MainBusbarPosition;
                SecondBusbarL123.SectionDepth = this.SectionDepth;
                SecondBusbarL123.IntermediateFrame = this.IntermediateFrame;
                SecondBusbarL123.Left = xPos;
                SecondBusbarL123.UpdateView();

                // Location top puts this bar at the bottom (yPos + 2000 - Height - 50), and
                // location bottom puts it at yPos + 50. Other locations leave Top unchanged.
                if (this.mainBusbarLocation == "top")
                {
                    SecondBusbarL123.Top = yPos + 2000 - SecondBusbarL123.Height - 50;
                }
                if (this.mainBusbarLocation == "bottom")
                {
                    SecondBusbarL123.Top = yPos + 50;
                }
                return SecondBusbarL123;
            }

    ///
    /// N-Conductor
    /// 
            private MainBusbarNPE CreateBusbarN(float width, float xPos, float yPos)
            {              
                // Draws the N busbar, or only its top bar for topandbottom; CreateBusbarNTopBottom
                // adds the bottom bar. Each neighbour is joined at that neighbour's own N
                // position.
                if (!PictureViewContext.IsLayerVisible("busbars"))
                {
                    return null;
                }

                if (this.positionBusbarNConductor == "none")
                {
                    return null;
                }

                //left side
                if (this.EngineeringElement.Left != null)
                {
                    string sectionPosBBNConductorLeft = this.EngineeringElement.Left.GetPropertyValue("PositionBusbarNConductor");
                    bool TransportSplitOptionLeft = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                    // A neighbour with topandbottom is joined at the top here, and
                    // CreateBusbarNTopBottom sets the bottom join. A neighbour value outside top,
                    // topandbottom, bottom and none leaves pENBusbarLeft as it was.
                    if (string.Compare(sectionPosBBNConductorLeft, "top", true) == 0 || string.Compare(sectionPosBBNConductorLeft, "topandbottom", true) == 0)
                    {
                        this.pENBusbarLeft = "PENleftTop";
                    }
                    if (string.Compare(sectionPosBBNConductorLeft, "bottom", true) == 0)
                    {
                        this.pENBusbarLeft = "PENleftBottom";
                    }
                    if (string.Compare(sectionPosBBNConductorLeft, "none", true) == 0)
                    {
                        this.pENBusbarLeft = "none";
                    }

                    // The split marker follows the join side only while the left split option set
                    // by the L123 creators is on; otherwise it is none.
                    if (this.TransportSplitOptionLeft && this.pENBusbarLeft == "PENleftTop")
                    {
                        this.PENSplitOptionLeft = "NTop";
                    }
                    else if (this.TransportSplitOptionLeft && this.pENBusbarLeft == "PENleftBottom")
                    {
                        this.PENSplitOptionLeft = "NBottom";
                    }
                    else { this.PENSplitOptionLeft = "none"; }

                }
                // no section left
                else
                {
                    this.pENBusbarLeft = "none";
                }
                //right side               
              if (this.EngineeringElement.Right != null)
                {
                    string sectionPosBBNConductorRight = this.EngineeringElement.Right.GetPropertyValue("PositionBusbarNConductor");
                   
                    if (string.Compare(sectionPosBBNConductorRight, "top", true) == 0 || string.Compare(sectionPosBBNConductorRight, "topandbottom", true) == 0)
                    {
                        this.pENBusbarRight = "PENrightTop";
                    }
                    if (string.Compare(sectionPosBBNConductorRight, "bottom", true) == 0)
                    {
                        this.pENBusbarRight = "PENrightBottom";
                    }
                    if (string.Compare(sectionPosBBNConductorRight, "none", true) == 0)
                    {
                        this.pENBusbarRight = "none";
                    }

                }
                // no section right
                else
                {
                    this.pENBusbarRight = "none";
                }
                MainBusbarNPE busbarMainN = new MainBusbarNPE();
                base.AddElement(busbarMainN);
                busbarMainN.SectionWidth = width;
                busbarMainN.TransportSplitOption = this.TransportSplitOption;
                busbarMainN.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
                busbarMainN.PENSplitOptionLeft = this.PENSplitOptionLeft;
                busbarMainN.PENBusbarLeft = this.PENBusbarLeft;
                busbarMainN.PENBusbarRight = this.PENBusbarRight;
                busbarMainN.SectionDepth = this.SectionDepth;
                busbarMainN.IntermediateFrame = this.IntermediateFrame;

                // The child receives only top or bottom, because topandbottom is drawn as two
                // bars.
                if (string.Compare(this.PositionBusbarNConductor, "topandbottom", true) == 0)
                {
                    busbarMainN.PositionBusbarNConductor = "top";
               }
                else
                {
                    busbarMainN.PositionBusbarNConductor = this.PositionBusbarNConductor;
                }
                busbarMainN.Left = xPos;
                // Top is yPos + 50 for top and for topandbottom. For bottom it is measured from a
                // fixed 2000, so a 40-high bar lands at yPos + 1910.
                if (this.positionBusbarNConductor == "top")
                {  
                    busbarMainN.Top = yPos + 50 ;
                }
                if (this.positionBusbarNConductor == "topandbottom")
                {
                    busbarMainN.Top = yPos + 50 ;
                }


                if (this.positionBusbarNConductor== "bottom")
                {
                    busbarMainN.Top = yPos + 2000 - busbarMainN.Height - 50;
                }
                return busbarMainN;
            }

            /// <summary>
            /// Creats privaRen Track System bus bar N
            /// </summary>

            private MainBusbarNPE CreateBusbarNTopBottom(float width, float xPos, float yPos)
            {
                // Adds the bottom N bar for topandbottom. Both neighbour joins are set to the
                // bottom without reading the neighbours, and the split marker becomes NBottom
                // while the left split option is on.
                if (!PictureViewContext.IsLayerVisible("busbars"))
                {
                    return null;
                }
                if (this.positionBusbarNConductor != "topandbottom")
                {
                    return null;
                }
                
                //left side
                if (this.EngineeringElement.Left != null)
                {
                    this.pENBusbarLeft = "PENleftBottom";
                    this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                    if (this.TransportSplitOptionLeft && this.pENBusbarLeft == "PENleftBottom")
                    {
                        this.PENSplitOptionLeft = "NBottom";
                    }
                    else { this.PENSplitOptionLeft = "none"; }

                }
                // no section left
                else
                {
                    this.pENBusbarLeft = "none";
                }
                //right side
                if (this.EngineeringElement.Right != null)
                {
                        this.pENBusbarRight = "PENrightBottom";

                }
                // no section right
                else
                {
                    this.pENBusbarRight = "none";
                }
                MainBusbarNPE busbarMainN = new MainBusbarNPE();
                base.AddElement(busbarMainN);
                busbarMainN.SectionWidth = width;
                busbarMainN.PositionBusbarNConductor = "bottom";
                busbarMainN.TransportSplitOption = this.TransportSplitOption;
                busbarMainN.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
                busbarMainN.PENSplitOptionLeft = this.PENSplitOptionLeft;
                busbarMainN.PENBusbarLeft = this.PENBusbarLeft;
                busbarMainN.PENBusbarRight = this.PENBusbarRight;
                busbarMainN.SectionDepth = this.SectionDepth;
                busbarMainN.IntermediateFrame = this.IntermediateFrame;
                               

                busbarMainN.Left = xPos;
                // Always placed at the bottom, 50 above the fixed 2000 limit less the bar height.
                busbarMainN.Top = yPos + 2000 - busbarMainN.Height - 50;
                return busbarMainN;
            }
        // end N-Conductor

            // PE-Conductor
            private MainBusbarNPE CreateBusbarNPE(float width, float xPos, float yPos)
            {
                // Does for the PE conductor what CreateBusbarN does for N: it reads
                // PositionBusbarPEConductor and writes PETop or PEBottom as the split marker. It
                // reuses and overwrites the same pENBusbarLeft/Right and PENSplitOptionLeft fields
                // the N creators set.
                if (!PictureViewContext.IsLayerVisible("busbars"))
                {
                    return null;
                }
                
                if (this.positionBusbarPEConductor == "none")
                {
                    return null;
                }

                //left side
                if (this.EngineeringElement.Left != null)
                {
                    string sectionPosBBPEConductorLeft = this.EngineeringElement.Left.GetPropertyValue("PositionBusbarPEConductor");
                    bool TransportSplitOptionLeft = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                    if (string.Compare(sectionPosBBPEConductorLeft, "top", true) == 0 || string.Compare(sectionPosBBPEConductorLeft, "topandbottom", true) == 0)
                    {
                        this.pENBusbarLeft = "PENleftTop";
                    }
                    if (string.Compare(sectionPosBBPEConductorLeft, "bottom", true) == 0)
                    {
                        this.pENBusbarLeft = "PENleftBottom";
                    }
                    if (string.Compare(sectionPosBBPEConductorLeft, "none", true) == 0)
                    {
                        this.pENBusbarLeft = "none";
                    }

                    if (this.TransportSplitOptionLeft && this.pENBusbarLeft == "PENleftTop")
                    {
                        this.PENSplitOptionLeft = "PETop";
                    }
                    else if (this.TransportSplitOptionLeft && this.pENBusbarLeft == "PENleftBottom")
                    {
                        this.PENSplitOptionLeft = "PEBottom";
                    }
                    else { this.PENSplitOptionLeft = "none"; }

                }
                // no section left
                else
                {
                    this.pENBusbarLeft = "none";
                }
                //right side
                if (this.EngineeringElement.Right != null)
                {
                    string sectionPosBBNConductorRight = this.EngineeringElement.Right.GetPropertyValue("PositionBusbarPEConductor");

                    if (string.Compare(sectionPosBBNConductorRight, "top", true) == 0 || string.Compare(sectionPosBBNConductorRight, "topandbottom", true) == 0)
                    {
                        this.pENBusbarRight = "PENrightTop";
                    }
                    if (string.Compare(sectionPosBBNConductorRight, "bottom", true) == 0)
                    {
                        this.pENBusbarRight = "PENrightBottom";
                    }
                    if (string.Compare(sectionPosBBNConductorRight, "none", true) == 0)
                    {
                        this.pENBusbarRight = "none";
                    }

                }
                // no section right
                else
                {
                    this.pENBusbarRight = "none";
                }
                MainBusbarNPE busbarMainPE = new MainBusbarNPE();
                base.AddElement(busbarMainPE);
                busbarMainPE.SectionWidth = width;
                busbarMainPE.TransportSplitOption = this.TransportSplitOption;
                busbarMainPE.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
                busbarMainPE.PENSplitOptionLeft = this.PENSplitOptionLeft;
                busbarMainPE.PENBusbarLeft = this.PENBusbarLeft;
                busbarMainPE.PENBusbarRight = this.PENBusbarRight;
                busbarMainPE.SectionDepth = this.SectionDepth;
                busbarMainPE.IntermediateFrame = this.IntermediateFrame;

                // As for N, topandbottom is passed on as top, and the bottom bar comes from
                // CreateBusbarNPETopBottom.
                if (string.Compare(this.PositionBusbarPEConductor, "topandbottom", true) == 0)
                {
                    busbarMainPE.PositionBusbarPEConductor = "top";
                }
                else
                {
                    busbarMainPE.PositionBusbarPEConductor = this.PositionBusbarPEConductor;
                }

                busbarMainPE.Left = xPos;
                if (this.positionBusbarPEConductor == "top")
                {
                    busbarMainPE.Top = yPos + 50;
                }
                if (this.positionBusbarPEConductor == "topandbottom")
                {
                    busbarMainPE.Top = yPos + 50 ;
                }

                if (this.positionBusbarPEConductor == "bottom")
                {
                    busbarMainPE.Top = yPos + 2000 - busbarMainPE.Height - 50;
                }
                return busbarMainPE;

            }

            private MainBusbarNPE CreateBusbarNPETopBottom(float width, float xPos, float yPos)
            {
                // Adds the bottom PE bar for topandbottom, with joins set to the bottom on each
                // side that has a neighbour and PEBottom as the split marker while the left split
                // option is on.
                if (!PictureViewContext.IsLayerVisible("busbars"))
                {
                    return null;
                }
                if (this.positionBusbarPEConductor != "topandbottom")
                {
                    return null;
                }

                //left side
                if (this.EngineeringElement.Left != null)
                {
                    this.pENBusbarLeft = "PENleftBottom";
                    this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                    if (this.TransportSplitOptionLeft && this.pENBusbarLeft == "PENleftBottom")
                    {
                        this.PENSplitOptionLeft = "PEBottom";
                    }
                    else { this.PENSplitOptionLeft = "none"; }

                }
                // no section left
                else
                {
                    this.pENBusbarLeft = "none";
                }
                //right side
                if (this.EngineeringElement.Right != null)
                {
                    this.pENBusbarRight = "PENrightBottom";

                }
                // no section right
                else
                {
                    this.pENBusbarRight = "none";
                }
                MainBusbarNPE busbarMainPE = new MainBusbarNPE();
                base.AddElement(busbarMainPE);
                busbarMainPE.SectionWidth = width;
                busbarMainPE.PositionBusbarPEConductor = "bottom";
                busbarMainPE.TransportSplitOption = this.TransportSplitOption;
                busbarMainPE.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
                busbarMainPE.PENSplitOptionLeft = this.PENSplitOptionLeft;
                busbarMainPE.PENBusbarLeft = this.PENBusbarLeft;
                busbarMainPE.PENBusbarRight = this.PENBusbarRight;
                busbarMainPE.SectionDepth = this.SectionDepth;
                busbarMainPE.IntermediateFrame = this.IntermediateFrame;


                busbarMainPE.Left = xPos;
                // Bottom placement from the fixed 2000, as for the other bottom bars.
                busbarMainPE.Top = yPos + 2000 - busbarMainPE.Height - 50;
             
                return busbarMainPE;
            }
        // end PE-Conductor

            /// <summary>
            /// Checks the installation module properties 
            /// </summary>
            private void CheckModulProperties()
        {

            // Lets plug-in child modules set the module width and pole count. When several
            // children match, the last one in ChildElements wins; with none, the section's own
            // values stay.
            if (this.EngineeringElement == null)
            {
                return;
            }
          
            foreach (EngineeringElement childElement in base.EngineeringElement.ChildElements)
            {
                if (childElement.Is("PICircuitBreakerModule"))
                {
                    this.ModuleWidth = childElement.GetPropertyIntValue("ModuleWidth");
                    this.PoleofSwitches  = childElement.GetPropertyValue("PoleofSwitches");
                }
                if (childElement.Is("PIInstallationDeviceModule"))
                {
                    this.ModuleWidth = childElement.GetPropertyIntValue("ModuleWidth");
                    this.PoleofSwitches = childElement.GetPropertyValue("PoleofSwitches");
                }

            }
        }

        
        /// <summary>
        /// Creats the dropper xPI plugIn busbar
        /// </summary>
        private BusbarXFPlugInModule CreateBuabarXFPlugIn(float width, float xPos, float yPos)
        {
            // Dropper busbar for the plug-in modules, drawn whenever the busbars layer is visible
            // and placed at yPos + 50. It gets the module width, conductor count, connection area
            // and N position.
            if (!PictureViewContext.IsLayerVisible("busbars"))
            {
               return null;
            }

            BusbarXFPlugInModule busbarPluginModule = new BusbarXFPlugInModule();
            base.AddElement(busbarPluginModule);
            busbarPluginModule.SectionWidth = width;
            busbarPluginModule.ModuleWidth = this.ModuleWidth;
            busbarPluginModule.DropperBusbarConductorsCount = this.DropperBusbarConductorsCount;
            busbarPluginModule.ConnectionAreaPosition = this.ConnectionAreaPosition;
            busbarPluginModule.MainBusbarLocation = this.MainBusbarLocation; 
            busbarPluginModule.PositionBusbarNConductor = this.PositionBusbarNConductor;

            busbarPluginModule.Left = xPos;
            busbarPluginModule.Top = yPos + 50;
            return busbarPluginModule;
 
        }


        /// <summary>
        /// Creats the xPI HolderPlugIn
        /// </summary>
        private HolderPlugInModule CreateHolderPlugIn(float width, float xPos, float yPos)
        {
            // Holder for the plug-in modules at the section's top-left corner. It receives the
            // partition and short-circuit rating, and GetMountingAreas later reads its exclude
            // areas.
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return null;
            }

            HolderPlugInModule holderPlugIn = new HolderPlugInModule();
            base.AddElement(holderPlugIn);
            holderPlugIn.SectionWidth = width;
            holderPlugIn.ConnectionAreaPosition = this.ConnectionAreaPosition;
            holderPlugIn.InternalPartition = this.InternalPartition;
            holderPlugIn.DropperBusbarShortCircuitRating1s = this.DropperBusbarShortCircuitRating1s;
            holderPlugIn.Left = xPos;
            holderPlugIn.Top = yPos; 
            return holderPlugIn;

        }
        /// <summary>
        /// Creats the busbar for the connection area in privaRenField
        /// </summary>
        private BusbarConnectionArea CreateBusbarConnectionArea(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
            {
                return null;
            }

            BusbarConnectionArea connectionBusbar = new BusbarConnectionArea();
            base.AddElement(connectionBusbar);
            connectionBusbar.SectionWidth = width;
            connectionBusbar.SectionType = "XPI";
            connectionBusbar.NConductorInConnectionArea = this.NConductorInConnectionArea;
            connectionBusbar.PEConductorInConnectionArea = this.PEConductorInConnectionArea;
            connectionBusbar.IntConnectionAreaWitdth = this.IntConnectionAreaWitdth;
            connectionBusbar.ConnectionAreaPosition = this.ConnectionAreaPosition;
            // On the left, the connection busbar starts at the section edge. On the right it ends
            // at the right edge: for width 650 and a 200 area, Left is xPos + 450. For any other
            // position Left is not set.
            if (this.connectionAreaPosition == "left")
            {
                connectionBusbar.Left = xPos;
            }

            if (this.connectionAreaPosition == "right")
            {
                connectionBusbar.Left = xPos + this.sectionWidth - this.intConnectionAreaWitdth;
            }

            
            connectionBusbar.Top = yPos + 50 ;
            return connectionBusbar;
        }


        /// <summary>
        /// Adds the pictures of the child elements to the cabinet
        /// </summary>
        private void CreateContent()
        {
            // Child pictures become elements of this picture, and children without a picture are
            // skipped.
            foreach (EngineeringElement childElement in base.EngineeringElement.ChildElements)
            {
                if (childElement.Picture != null)
                {
                    base.AddElement(childElement.Picture);
                }
            }
        }

        /// <summary>
        /// Updates the drawing if the section was changed
        /// </summary>
        public override void OnAfterChildElementChanged()
        {
            // Only redraws. ModuleWidth and PoleofSwitches from child modules are refreshed by
            // UpdateProperties, not here.
            this.UpdateView();
        }
        /// <summary>
        /// Creates the position extension frame xPI
        /// </summary>
        private privaRenAddOnFrame CreateAddOnFrame(float xPos,float yPos)
        {           
            // Placed right of the section at xPos + sectionWidth with width
            // IntermediateFrameWidth; for depth 600 that is at 650 and 75 wide.
            if (!this.intermediateFrame)
            {
                return null;
            }
            if (!PictureViewContext.IsLayerVisible("mountingframe"))
            {
                return null;
            }

            privaRenAddOnFrame AplocanPositionExtensionFrame = new privaRenAddOnFrame();
            base.AddElement(AplocanPositionExtensionFrame);
            AplocanPositionExtensionFrame.FrameWidth = this.IntermediateFrameWidth;
            AplocanPositionExtensionFrame.Left = xPos + this.sectionWidth;
            AplocanPositionExtensionFrame.Top = yPos;
            return AplocanPositionExtensionFrame;
        }

        /// <summary>
        /// Creates the position extension frame xPI back  for the busbars
        /// </summary>
        private privaRenAddOnFrameBack CreateAddOnFrameBack(float xPos, float yPos)
        {
            // Back part of the add-on frame, at the same place and width as the front one but on
            // the enclosure layer.
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return null;
            }
            if (!this.intermediateFrame)
            {
                return null;
            }
            privaRenAddOnFrameBack AplocanPositionExtensionFrameBack = new privaRenAddOnFrameBack();
            base.AddElement(AplocanPositionExtensionFrameBack);
            AplocanPositionExtensionFrameBack.FrameWidth = this.IntermediateFrameWidth;
            AplocanPositionExtensionFrameBack.Left = xPos + this.sectionWidth;
            AplocanPositionExtensionFrameBack.Top = yPos;
            return AplocanPositionExtensionFrameBack;
        }

        /// <summary>
        /// Creates the cabinet socket
        /// </summary>
        private privaRenCabinetSocket CreateCabinetSocket()
        {
            // Plinth under the section. It is positioned from Location rather than from the xPos
            // and yPos handed to the other parts, with Top at Location.Y + SectionHeight, so 2000
            // below the top for the default height.
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return null;
            }
            if (!this.Plinth)
            {
                return null;
            }

            privaRenCabinetSocket plinth = new privaRenCabinetSocket();
            base.AddElement(plinth);
            plinth.PlinthWith = this.SectionWidth;
            plinth.PlinthHeight = this.PlinthHeight;
            plinth.Left = this.Location.X;
            plinth.Top = this.Location.Y + this.SectionHeight;           
            return plinth;
        }

        /// <summary>
        /// Creates the cabinet socket  xPI
        /// </summary>
        private privaRenCabinetSocket CreateCabinetSocketAddOnFrame()
        {
            // Plinth under the add-on frame. Its width follows the same rule as
            // IntermediateFrameWidth: 150 for depth 1000 and 75 otherwise.
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return null;
            }

            if (!this.Plinth)
            {
                return null;
            }
            if (!this.IntermediateFrame)
            {
                return null;
            }

            privaRenCabinetSocket plinthAddOnFrame = new privaRenCabinetSocket();
            base.AddElement(plinthAddOnFrame);
            if (this.SectionDepth == 1000)
            {
                plinthAddOnFrame.PlinthWith = 150;
            }
            else
            {
                plinthAddOnFrame.PlinthWith = 75;
            }

            plinthAddOnFrame.PlinthHeight = this.PlinthHeight;
            plinthAddOnFrame.Left = this.Location.X + this.SectionWidth;
            plinthAddOnFrame.Top = this.Location.Y + this.SectionHeight;
            return plinthAddOnFrame;
        }

        /// <summary>
        /// Creates cabinet device area door
        /// </summary>
        private DoorXFfield CreateCabinetDeviceAreaDoor(float width, float height, float xPos, float yPos)
        {
            // Device-area door, also stored in door for GetMountingPicture, with its
            // ConnectionAreaPosition always set to back. For form4b the hinge is mirrored to the
            // side opposite the connection area, for form2b it takes DoorHinged, and other
            // partitions leave the door's default.
            if (!PictureViewContext.IsLayerVisible("door"))
            {
                return null;
            }
            if (!this.withDeviceDoor)
            {
                return null;
            }

            DoorXFfield doorFrameXFPlugIn = new DoorXFfield();
            base.AddElement(doorFrameXFPlugIn);
            this.door = doorFrameXFPlugIn;
            doorFrameXFPlugIn.SectionWidth = width;
            doorFrameXFPlugIn.SectionHeight = height;
            doorFrameXFPlugIn.SectionType = "XPI";
            doorFrameXFPlugIn.ModuleWidth = this.ModuleWidth;
            doorFrameXFPlugIn.KindOfDoor = this.KindOfDoor;
            doorFrameXFPlugIn.ConnectionAreaPosition = "back";
            doorFrameXFPlugIn.ConnectionAreaWidth = this.ConnectionAreaWidth;
            doorFrameXFPlugIn.WithDeviceDoor = this.WithDeviceDoor;
            doorFrameXFPlugIn.Operation = this.Operation;
            doorFrameXFPlugIn.ConnectionAreaReduced = this.ConnectionAreaReduced;
            doorFrameXFPlugIn.DegreeOfProtection = this.DegreeOfProtection;
            doorFrameXFPlugIn.DoorStyle = this.DoorStyle;
            doorFrameXFPlugIn.Interlocking = this.Interlocking;
            
            // mirroring for InternalPartition = form4b
            if (string.Compare(this.ConnectionAreaPosition, "left", true) == 0 && this.internalPartition == "form4b")
            {
                doorFrameXFPlugIn.DoorHinged = "right"; 
            }
            if (string.Compare(this.ConnectionAreaPosition, "right", true) == 0 && this.internalPartition == "form4b")
            {
                doorFrameXFPlugIn.DoorHinged = "left"; 
            }
            // no mirroring 
            if (string.Compare(this.internalPartition, "form2b", true) == 0)
            {
                doorFrameXFPlugIn.DoorHinged = this.DoorHinged;
            }

            doorFrameXFPlugIn.InternalPartition = this.InternalPartition;
            doorFrameXFPlugIn.Top = yPos + 30;


            // Left is first set from this picture's DoorHinged, and the form4b rules below
            // overwrite it. For form4b with the connection area on the left, a 650-wide section
            // and a 400-wide door, Left = xPos + 650 - 400 - 4 = xPos + 246.
            if (string.Compare(this.DoorHinged, "left", true) == 0)
            {
                doorFrameXFPlugIn.Left = xPos + 4;             
            }

            if (string.Compare(this.DoorHinged, "right", true) == 0)
            {             
                doorFrameXFPlugIn.Left = xPos + width - doorFrameXFPlugIn.Width - 4;     
            }

            // mirroring for InternalPartition = form4b
            if (string.Compare(this.ConnectionAreaPosition, "right", true) == 0 && this.internalPartition == "form4b")
            {
                doorFrameXFPlugIn.Left = xPos + 4;
            }
            if (string.Compare(this.ConnectionAreaPosition, "left", true) == 0 && this.internalPartition == "form4b")
            {
                doorFrameXFPlugIn.Left = xPos + width - doorFrameXFPlugIn.Width - 4;
            }

            return doorFrameXFPlugIn;
        }

        /// <summary>
        /// Creates cabinet connection area door
        /// </summary>
        private DoorXFfield CreateCabinetConnectionAreaDoor(float width, float height, float xPos, float yPos)
        {
            // Drawn only for a nonzero connection area and partitions other than form2b, hinged
            // and aligned on the connection-area side.
            if (!PictureViewContext.IsLayerVisible("door"))
            {
                return null;
            }
            if (this.ConnectionAreaWidth == "0")
            {
                return null;
            }
            if (this.InternalPartition == "form2b")
            {
                return null;
            }

            DoorXFfield doorFrameXFPlugIn = new DoorXFfield();
            base.AddElement(doorFrameXFPlugIn);            
            doorFrameXFPlugIn.SectionWidth = width;
            doorFrameXFPlugIn.SectionHeight = height;
            // Unlike the device door, this door takes this picture's SectionType, which is XF
            // unless the element is a PISection.
            doorFrameXFPlugIn.SectionType = this.SectionType;
            doorFrameXFPlugIn.ModuleWidth = this.ModuleWidth;
            doorFrameXFPlugIn.KindOfDoor = this.KindOfDoor;
            doorFrameXFPlugIn.ConnectionAreaPosition = this.ConnectionAreaPosition;
            doorFrameXFPlugIn.ConnectionAreaWidth = this.ConnectionAreaWidth;
            doorFrameXFPlugIn.WithDeviceDoor = this.WithDeviceDoor;
            doorFrameXFPlugIn.Operation = this.Operation;
            doorFrameXFPlugIn.ConnectionAreaReduced = this.ConnectionAreaReduced;
            doorFrameXFPlugIn.DegreeOfProtection = this.DegreeOfProtection;
            doorFrameXFPlugIn.DoorWithWindow = this.DoorWithWindow;
            doorFrameXFPlugIn.Interlocking = this.Interlocking;

            // Any position other than left, back included, is hinged on the right. Left is set
            // only for left or right below.
            if (string.Compare(this.ConnectionAreaPosition, "left", true) == 0)
            {
                doorFrameXFPlugIn.DoorHinged = "left";
            }
            else
            {
                doorFrameXFPlugIn.DoorHinged = "right";
            }
            doorFrameXFPlugIn.InternalPartition = this.InternalPartition;
            doorFrameXFPlugIn.Top = yPos + 30;


            if (string.Compare(this.ConnectionAreaPosition, "left", true) == 0)
            {
                doorFrameXFPlugIn.Left = xPos + 4;              
            }

            if (string.Compare(this.ConnectionAreaPosition, "right", true) == 0)
            {
                doorFrameXFPlugIn.Left = xPos + width - doorFrameXFPlugIn.Width - 4;
              
            }

            return doorFrameXFPlugIn;
        }
        #endregion

        #region IContextMenu
        public override Tuple<Element, MountingPosition> GetMountingPicture(EngineeringElement element)
        {
            // A null element gives no picture, placed Behind. Otherwise modules mount in front of
            // the device door, which is null if no device door has been drawn yet.
            if (element == null)
            {
                return new Tuple<Element, MountingPosition>() { Item1 = null, Item2 = MountingPosition.Behind };
            }

            return new Tuple<Element, MountingPosition>() { Item1 = this.door, Item2 = MountingPosition.InFront };
        }

        #endregion

        #region Vom Designer generierter Code
        /// <summary>
        /// Creates the bounds rectangle with a starting size of 600 by 2000 at the origin and adds
        /// it as an element. The ISupportInitialize BeginInit and EndInit calls bracket the setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.rectangleBounds = new Rectangle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleBounds
            // 
            this.rectangleBounds.Fill = new Belvefen.Drawing.Styles.SolidFill(0F);
            this.rectangleBounds.Location = new Vector(0F, 0F);
            this.rectangleBounds.Size = new FSize(600F, 2000F);
            this.rectangleBounds.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F));
            // 
            // privaRenXPIField
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleBounds});
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

    }
  
}
