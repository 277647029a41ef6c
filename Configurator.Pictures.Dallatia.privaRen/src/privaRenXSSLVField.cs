/*
 * Draws one cabinet section of a switchgear line-up as a picture, with its back plate, frames,
 * busbars, plinth, child pictures and door, all scaled from a set of section properties.
 * UpdateProperties copies those properties from the attached EngineeringElement, and UpdateView
 * then rebuilds the drawing from them. During the rebuild the busbar builders also read the left
 * and right neighbour elements and write the derived busbarLeft, busbarRight, pENBusbarLeft,
 * pENBusbarRight, transportSplitOptionLeft and PENSplitOptionLeft fields straight into this
 * object, so each builder sees what the one before it wrote. After the drawing, UpdateLocation
 * moves the section to sit right of its left neighbour's picture. GetMountingAreas and
 * GetMountingPicture give the line where switches can be mounted and the door built during the
 * last draw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Belvefen.Drawing;
using mitato.datastructures.contracts;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public class privaRenXSSLVField : EngineeringElementPicture
    {
        /// <summary>
        /// Bounding rectangle of the picture, registered through SetBoundsElement in Initialize;
        /// UpdateView resizes it so that it covers the section, the intermediate frame and the
        /// plinth.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleBounds;

        /// <summary>
        /// Builds the drawing elements with no element attached; UpdateView returns at once until
        /// EngineeringElement is set.
        /// </summary>
        public privaRenXSSLVField()
        {
            Initialize();
        }

        /// <summary>
        /// Initialize runs before the element is assigned, so the bounds rectangle exists by the
        /// time anything reacts to the new EngineeringElement.
        /// </summary>
        public privaRenXSSLVField(EngineeringElement element)
        {
            Initialize();
            EngineeringElement = element;
        }

        /// <summary>
        /// Creates the bounds rectangle at the origin with a white fill, a size of 600 by 2000 that
        /// matches the default section size, and a stroke whose alpha is 0 so no outline shows. It
        /// then adds the rectangle to Elements, all between BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.rectangleBounds = new Belvefen.Drawing.Rectangle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleBounds
            // 
            this.rectangleBounds.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
            this.rectangleBounds.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleBounds.Size = new Belvefen.Drawing.FSize(600F, 2000F);
            this.rectangleBounds.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
            // 
            // privaRenXSSLVField
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleBounds});
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #region Properties

        /// <summary>
        /// Snap steps of the mounting grid that GetMountingAreas hands out: 25 across and 662 down.
        /// </summary>
        float mountingGridX = 25f;
        float mountingGridY = 662f;

        /// <summary>
        /// Width of the section body. It sets the width passed to every part in CreateCabinetFrame,
        /// the x offset of the add-on frame and its plinth, and the width of the mounting line
        /// (SectionWidth minus 100).
        /// </summary>
        private float sectionWidth = 600f;
        public float SectionWidth
        {
            get
            {
                return this.sectionWidth;
            }
            set
            {
                this.sectionWidth = value;
            }
        }
        /// <summary>
        /// Height of the section body. The bounds and the plinth position use it, but the busbar
        /// builders place bottom bars against a fixed 2000 below the section top.
        /// </summary>
        private float sectionHeight = 2000f;
        public float SectionHeight
        {
            get
            {
                return this.sectionHeight;
            }
            set
            {
                this.sectionHeight = value;
            }
        }
        /// <summary>
        /// Depth of the section. Only an exact value of 1000 changes anything here: the
        /// intermediate frame and its plinth become 150 wide instead of 75.
        /// </summary>
        private float sectionDepth = 600f;
        public float SectionDepth
        {
            get
            {
                return this.sectionDepth;
            }
            set
            {
                this.sectionDepth = value;
            }
        }

        private string backPlate = "ventilated";
        public string BackPlate
        {
            get
            {
                return this.backPlate;
            }
            set
            {
                this.backPlate = value;
            }
        }

        /// <summary>
        /// Section kind passed on to the back plate, the front frame and the SL busbar.
        /// UpdateProperties sets it to "XSSLV" only when the element is an SSLVSection and
        /// otherwise leaves the current value, which starts as "XF".
        /// </summary>
        private string sectionType = "XF";
        public string SectionType
        {
            get
            {
                return this.sectionType;
            }
            set
            {
                this.sectionType = value;
            }
        }

        /// <summary>
        /// Mounting position of the main busbar as compared by the busbar builders: "top" places
        /// the first bar at the top and suppresses the second main busbar, while "back" defers to
        /// MainBusbarLocation.
        /// </summary>
        private string mainBusbarPosition = "back";
        public string MainBusbarPosition
        {
            get
            {
                return this.mainBusbarPosition;
            }
            set
            {
                this.mainBusbarPosition = value;
            }
        }

        /// <summary>
        /// Location of the main busbar, "top" or "bottom", which sets whether the first main busbar
        /// sits near the top or the bottom and puts the second main busbar on the opposite side.
        /// </summary>
        private string mainBusbarLocation = "top";
        public string MainBusbarLocation
        {
            get
            {
                return this.mainBusbarLocation;
            }
            set
            {
                this.mainBusbarLocation = value;
            }
        }

        /// <summary>
        /// Rating of the second main busbar, read from the element property "2MainBusbarRatingMax";
        /// CreateSecoundBusbarL123 draws nothing when it equals "without".
        /// </summary>
        private string secondMainBusbarRatingMax = "Without";
        public string SecondMainBusbarRatingMax
        {
            get
            {
                return this.secondMainBusbarRatingMax;
            }
            set
            {
                this.secondMainBusbarRatingMax = value;
            }
        }

        private string mainBusbar1RatingMax = "Without";
        public string MainBusbar1RatingMax
        {
            get
            {
                return this.mainBusbar1RatingMax;
            }
            set
            {
                this.mainBusbar1RatingMax = value;
            }
        }

        private bool mainBusbarLinkOption = true;
        public bool MainBusbarLinkOption
        {
            get
            {
                return this.mainBusbarLinkOption;
            }
            set
            {
                this.mainBusbarLinkOption = value;
            }
        }

        /// <summary>
        /// Neutral bar position as the builders compare it: "none" draws no N bar, "top" or
        /// "bottom" draws one bar, and "topandbottom" draws one bar at the top in CreateBusbarN and
        /// a second at the bottom in CreateBusbarNTopBottom.
        /// </summary>
        private string positionBusbarNConductor = "none";
        public string PositionBusbarNConductor
        {
            get
            {
                return this.positionBusbarNConductor;
            }
            set
            {
                this.positionBusbarNConductor = value;
            }
        }

        /// <summary>
        /// Same set of values as the N position, used by CreateBusbarNPE and
        /// CreateBusbarNPETopBottom for the PE bar.
        /// </summary>
        private string positionBusbarPEConductor = "none";
        public string PositionBusbarPEConductor
        {
            get
            {
                return this.positionBusbarPEConductor;
            }
            set
            {
                this.positionBusbarPEConductor = value;
            }
        }

        private string busbarConductorsCount = "4";
        public string BusbarConductorsCount
        {
            get
            {
                return this.busbarConductorsCount;
            }
            set
            {
                this.busbarConductorsCount = value;
            }
        }

        /// <summary>
        /// Like the other guarded setters here, the equality check only skips a repeated
        /// assignment; no change notification follows either way.
        /// </summary>
        private bool transportSplitOption = true;
        public bool TransportSplitOption
        {
            get
            {
                return this.transportSplitOption;
            }
            set
            {
                if (this.transportSplitOption == value)
                {
                    return;
                }
                this.transportSplitOption = value;
            }
        }

        /// <summary>
        /// Whether the left neighbour has a transport split. The main busbar builders overwrite
        /// this field with the neighbour's TransportSplitOption whenever a left neighbour exists,
        /// and the N and PE builders read it afterwards to choose PENSplitOptionLeft.
        /// </summary>
        private bool transportSplitOptionLeft = true;
        public bool TransportSplitOptionLeft
        {
            get
            {
                return this.transportSplitOptionLeft;
            }
            set
            {
                if (this.transportSplitOptionLeft == value)
                {
                    return;
                }
                this.transportSplitOptionLeft = value;
            }
        }

        /// <summary>
        /// Split marker handed to the N and PE bars. The N and PE builders recompute it on each
        /// draw as "NTop", "NBottom", "PETop", "PEBottom" or "none", based on
        /// TransportSplitOptionLeft and the left PEN position.
        /// </summary>
        private string pENSplitOptionLeft = "NTop";
        public string PENSplitOptionLeft
        {
            get
            {
                return this.pENSplitOptionLeft;
            }
            set
            {
                if (this.pENSplitOptionLeft == value)
                {
                    return;
                }
                this.pENSplitOptionLeft = value;
            }
        }

        private string switchType = "IZM";
        public string SwitchType
        {
            get
            {
                return this.switchType;
            }
            set
            {
                this.switchType = value;
            }
        }

        private bool switchTwoType = true;
        public bool SwitchTwoType
        {
            get
            {
                return this.switchTwoType;
            }
            set
            {
                this.switchTwoType = value;
            }
        }

        private string internalPartition = "form4b";
        public string InternalPartition
        {
            get
            {
                return this.internalPartition;
            }
            set
            {
                if (this.internalPartition == value)
                {
                    return;
                }
                this.internalPartition = value;
            }
        }

        private string doorHinged = "Right";
        public string DoorHinged
        {
            get
            {
                return this.doorHinged;
            }
            set
            {
                if (this.doorHinged == value)
                {
                    return;
                }
                this.doorHinged = value;
            }
        }

        /// <summary>
        /// Door kind code passed to the door; the horizontal stripe is drawn only for the value
        /// "3".
        /// </summary>
        private string kindOfDoor = "1";
        public string KindOfDoor
        {
            get
            {
                return this.kindOfDoor;
            }
            set
            {
                this.kindOfDoor = value;
            }
        }

        private bool doorWithWindow = true;
        public bool DoorWithWindow
        {
            get
            {
                return this.doorWithWindow;
            }
            set
            {
                this.doorWithWindow = value;
            }
        }

        private string poleofSwitches = "3";
        public string PoleofSwitches
        {
            get
            {
                return this.poleofSwitches;
            }
            set
            {
                if (this.poleofSwitches == value)
                {
                    return;
                }
                this.poleofSwitches = value;
            }
        }

        /// <summary>
        /// Read from the element as an integer and stored as a float; the drawing code shown here
        /// does not use it.
        /// </summary>
        private float ratedCurrentMax = 800;
        public float RatedCurrentMax
        {
            get
            {
                return ratedCurrentMax;
            }
            set
            {
                if (this.ratedCurrentMax == value)
                {
                    return;
                }
                this.ratedCurrentMax = value;
            }
        }

        /// <summary>
        /// Turns on the intermediate frame beside the section. It drives IntermediateFrameWidth,
        /// the add-on frame and back, the extra plinth, and the frame flag given to each busbar.
        /// </summary>
        private bool intermediateFrame = true;
        public bool IntermediateFrame
        {
            get
            {
                return this.intermediateFrame;
            }
            set
            {
                this.intermediateFrame = value;
            }
        }

        /// <summary>
        /// Plinth height, added to the bounds height and passed to both plinth pictures, but only
        /// when Plinth is true.
        /// </summary>
        private float plinthHeight = 100f;
        public float PlinthHeight
        {
            get
            {
                return this.plinthHeight;
            }
            set
            {
                if (this.plinthHeight == value)
                {
                    return;
                }
                this.plinthHeight = value;
            }
        }

        private bool plinth = true;
        public bool Plinth
        {
            get
            {
                return this.plinth;
            }
            set
            {
                this.plinth = value;
            }
        }

        private bool motorOperation = false;
        public bool MotorOperation
        {
            get
            {
                return this.motorOperation;
            }
            set
            {
                if (this.motorOperation == value)
                {
                    return;
                }
                this.motorOperation = value;
            }
        }

        private bool componentAreaDoorOption = true;
        public bool ComponentAreaDoorOption
        {
            get
            {
                return this.componentAreaDoorOption;
            }
            set
            {
                if (this.componentAreaDoorOption == value)
                {
                    return;
                }
                this.componentAreaDoorOption = value;
            }
        }

        private string connectionDirection = "top";
        public string ConnectionDirection
        {
            get
            {
                return this.connectionDirection;
            }
            set
            {
                if (this.connectionDirection == value)
                {
                    return;
                }
                this.connectionDirection = value;
            }
        }

        private string mountingType = "fixed";
        public string MountingType
        {
            get
            {
                return this.mountingType;
            }
            set
            {
                if (this.mountingType == value)
                {
                    return;
                }
                this.mountingType = value;
            }
        }

        /// <summary>
        /// Cut-out positions read as floats from the element; the drawing methods here do not use
        /// them.
        /// </summary>
        private float aCBCoverCutOutPosition = 204f;
        public float ACBCoverCutOutPosition
        {
            get
            {
                return this.aCBCoverCutOutPosition;
            }
            set
            {
                if (this.aCBCoverCutOutPosition == value)
                {
                    return;
                }

                this.aCBCoverCutOutPosition = value;
            }
        }

        private float aCBCoverCutOutPositionV = 204f;
        public float ACBCoverCutOutPositionV
        {
            get
            {
                return this.aCBCoverCutOutPositionV;
            }
            set
            {
                if (this.aCBCoverCutOutPositionV == value)
                {
                    return;
                }

                this.aCBCoverCutOutPositionV = value;
            }
        }

        /// <summary>
        /// Where the main busbar meets the left neighbour: "without", "leftTop" or "leftBottom".
        /// The main busbar builders recompute it on each draw, and the value from the last builder
        /// that ran remains.
        /// </summary>
        private string busbarLeft = "without";
        public string BusbarLeft
        {
            get
            {
                return this.busbarLeft;
            }
            set
            {
                if (this.busbarLeft == value)
                {
                    return;
                }

                this.busbarLeft = value;
            }
        }

        /// <summary>
        /// Right-neighbour connection of the main busbar: "without", "rightTop" or "rightBottom",
        /// recomputed on each draw like BusbarLeft.
        /// </summary>
        private string busbarRight = "without";
        public string BusbarRight
        {
            get
            {
                return this.busbarRight;
            }
            set
            {
                if (this.busbarRight == value)
                {
                    return;
                }

                this.busbarRight = value;
            }
        }

        /// <summary>
        /// Left connection of the N or PE bar: "none", "PENleftTop" or "PENleftBottom". The N and
        /// PE builders share this field, so each builder overwrites the value left by the one
        /// before it in CreateCabinetFrame.
        /// </summary>
        private string pENBusbarLeft = "none";
        public string PENBusbarLeft
        {
            get
            {
                return this.pENBusbarLeft;
            }
            set
            {
                if (this.pENBusbarLeft == value)
                {
                    return;
                }

                this.pENBusbarLeft = value;
            }
        }

        /// <summary>
        /// Right-side counterpart of PENBusbarLeft, set to "PENrightTop", "PENrightBottom" or
        /// "none" by the same builders.
        /// </summary>
        private string pENBusbarRight = "none";
        public string PENBusbarRight
        {
            get
            {
                return this.pENBusbarRight;
            }
            set
            {
                if (this.pENBusbarRight == value)
                {
                    return;
                }

                this.pENBusbarRight = value;
            }
        }
        private bool dropperBusbarLinkOption = false;
        public bool DropperBusbarLinkOption
        {
            get
            {
                return this.dropperBusbarLinkOption;
            }
            set
            {
                if (this.dropperBusbarLinkOption == value)
                {
                    return;
                }
                this.dropperBusbarLinkOption = value;
            }
        }
        private string doorStyle = "closed";
        public string DoorStyle
        {
            get
            {
                return this.doorStyle;
            }
            set
            {
                this.doorStyle = value;
            }
        }

        /// <summary>
        /// Module width read from the element. The door gets the section width as its module width
        /// instead of this value.
        /// </summary>
        private float moduleWidth = 425f;
        public float ModuleWidth
        {
            get
            {
                return this.moduleWidth;
            }
            set
            {
                if (this.moduleWidth == value)
                {
                    return;
                }

                this.moduleWidth = value;
            }
        }

        /// <summary>
        /// Cut-out list handed unchanged to the door.
        /// </summary>
        private string measureCutOutList = "without";
        public string MeasureCutOutList
        {
            get
            {
                return this.measureCutOutList;
            }
            set
            {
                this.measureCutOutList = value;
            }
        }

		/// <summary>
		/// Interlocking kind handed to the door.
		/// </summary>
		private string interlocking = "twowaykey";
        public string Interlocking
        {
            get
            {
                return this.interlocking;
            }
            set
            {
                this.interlocking = value; 
                // Unlike every other setter in this class, this one raises OnPropertyValueChanged
                // on each assignment, even when the value is the same as before.
                OnPropertyValueChanged();
            }
        }

		#endregion
        #region Initialization

        /// <summary>
        /// Builds the drawing elements, then registers the bounds rectangle; SetBoundsElement needs
        /// the rectangle that InitializeComponent creates, so the order matters.
        /// </summary>
        public override void Initialize()
        {
            InitializeComponent();

            SetBoundsElement(this.rectangleBounds);
        }

        /// <summary>
        /// Copies every section property from the attached element into the matching property here,
        /// inside a BeginUpdate/EndUpdate pair. With no element nothing changes. Integer reads are
        /// widened to float, so a SectionWidth of 800 becomes 800f.
        /// </summary>
        public override void UpdateProperties()
        {
            EngineeringElement element = EngineeringElement;
            if (element == null)
            {
                return;
            }
            // Brackets the bulk assignment; EndUpdate below closes it on the only path that
            // reaches here.
            BeginUpdate();
            SectionWidth = element.GetPropertyIntValue("SectionWidth");
            SectionHeight = element.GetPropertyIntValue("SectionHeight");
            SectionDepth = element.GetPropertyIntValue("SectionDepth");
            BackPlate = element.GetPropertyValue("BackPlate");
            ModuleWidth = element.GetPropertyIntValue("ModuleWidth");
            InternalPartition = element.GetPropertyValue("InternalPartition");
            KindOfDoor = element.GetPropertyValue("KindOfDoor");
            DoorWithWindow = element.GetPropertyBoolValue("DoorWithWindow");
            DoorHinged = element.GetPropertyValue("DoorHinged");
            DoorStyle = element.GetPropertyValue("DoorStyle");
            MainBusbarLocation = element.GetPropertyValue("MainBusbarLocation");
            MainBusbarPosition = element.GetPropertyValue("MainBusbarPosition");
            SecondMainBusbarRatingMax = element.GetPropertyValue("2MainBusbarRatingMax");
            MainBusbar1RatingMax = element.GetPropertyValue("MainBusbar1RatingMax");
            MainBusbarLinkOption = element.GetPropertyBoolValue("MainBusbarLinkOption");
            PositionBusbarNConductor = element.GetPropertyValue("PositionBusbarNConductor");
            PositionBusbarPEConductor = element.GetPropertyValue("PositionBusbarPEConductor");
            BusbarConductorsCount = element.GetPropertyValue("BusbarConductorsCount");
            TransportSplitOption = element.GetPropertyBoolValue("TransportSplitOption");
            TransportSplitOptionLeft = element.GetPropertyBoolValue("TransportSplitOptionLeft");
            PENSplitOptionLeft = element.GetPropertyValue("PENSplitOptionLeft");
            SwitchType = element.GetPropertyValue("SwitchType");
            SwitchTwoType = element.GetPropertyBoolValue("SwitchTwoType");
            PoleofSwitches = element.GetPropertyValue("PoleofSwitches");
            RatedCurrentMax = element.GetPropertyIntValue("RatedCurrentMax");
            IntermediateFrame = element.GetPropertyBoolValue("IntermediateFrame");
            PlinthHeight = element.GetPropertyIntValue("PlinthHeight");
            Plinth = element.GetPropertyBoolValue("Plinth");
            ComponentAreaDoorOption = element.GetPropertyBoolValue("ComponentAreaDoorOption");
            ConnectionDirection = element.GetPropertyValue("ConnectionDirection");
            MountingType = element.GetPropertyValue("MountingType");
            ACBCoverCutOutPosition = element.GetPropertyFloatValue("ACBCoverCutOutPosition");
            ACBCoverCutOutPositionV = element.GetPropertyFloatValue("ACBCoverCutOutPositionV");
            BusbarLeft = element.GetPropertyValue("BusbarLeft");
            BusbarRight = element.GetPropertyValue("BusbarRight");
            PENBusbarLeft = element.GetPropertyValue("PENBusbarLeft");
            PENBusbarRight = element.GetPropertyValue("PENBusbarLeft");
            MeasureCutOutList = element.GetPropertyValue("MeasureCutOutList");
            DropperBusbarLinkOption = element.GetPropertyBoolValue("DropperBusbarLinkOption");
            Interlocking = element.GetPropertyValue("Interlocking");
            // The type test sets SectionType only for SSLV sections and never resets it, so a
            // value set by an earlier call stays when the test fails.
            if (element.Is("SSLVSection"))
            {
                SectionType = "XSSLV";
            }
            EndUpdate();
        }

        #endregion

        #region Mounting

        /// <summary>
        /// Returns either one grid-snapped mounting line or no areas at all. The list is empty when
        /// the element is null or when its ArrangementOfSwitches is anything but "vertical",
        /// compared ignoring case. The position comes from this picture's Left and Top, not from
        /// the element argument.
        /// </summary>
        public override List<IMountingArea> GetMountingAreas(EngineeringElement element)
        {
            List<IMountingArea> mountingAreas = new List<IMountingArea>();
            if (element == null)
            {
                return mountingAreas;
            }

            string arrangementOfSwitches =
                element.GetPropertyValue("ArrangementOfSwitches");
            // A null property value compares as less than "vertical", so a missing arrangement
            // also yields the empty list.
            if (string.Compare(arrangementOfSwitches, "vertical", true) != 0)
            {
                return mountingAreas;
            }

            // The grid snaps mounted items in steps of mountingGridX by mountingGridY.
            mitato.datastructures.Grid grid = new mitato.datastructures.Grid
            {
                Active = true,
                SnapIncrementX = this.mountingGridX,
                SnapIncrementY = this.mountingGridY
            };

            mitato.datastructures.Area installationUnitMountingArea = GetInstallationUnitMountingArea();

            mitato.datastructures.MountingArea installationUnitMountingAreas = new mitato.datastructures.MountingArea()
            {
                Area = installationUnitMountingArea,
                Grid = grid
            };
            
            mountingAreas.Add(installationUnitMountingAreas);

            return mountingAreas;
        }

        /// <summary>
        /// Builds a line-type area, 50 in from the left and 1006 below the top of the picture,
        /// whose width leaves 50 free on each side.
        /// </summary>
        private mitato.datastructures.Area GetInstallationUnitMountingArea()
        {
            // With the default SectionWidth of 600, the line is 500 wide and spans from Left+50 to
            // Left+550.
            float offsetWidth = this.SectionWidth - 100;
            float offsetX = 50f;
            float offsetY = 1006f;

            mitato.datastructures.Area area =
                new mitato.datastructures.Area
                {
                    AreaType = mitato.datastructures.contracts.AreaType.Line,
                    Location = new mitato.datastructures.Point()
                    {
                        X = this.Left + offsetX,
                        Y = this.Top + offsetY
                    },
                    Width = offsetWidth
                };
            return area;
        }
        #endregion

        #region View

        /// <summary>
        /// Width of the intermediate frame: 0 with no frame, 150 when SectionDepth is exactly 1000,
        /// and 75 for any other depth. For example, a depth of 800 gives 75, so a 600 section has
        /// bounds 675 wide.
        /// </summary>
        public float IntermediateFrameWidth
        {
            get
            {
                if (IntermediateFrame)
                {
                    if (this.SectionDepth != 1000f)
                    {
                        return  75f;
                    }
                    else
                    {
                        return 150f; //Width for Deth 1000
                    }
                }
                return 0f;
            }
        }

        /// <summary>
        /// Rebuilds the whole drawing. It removes the additional elements, draws the cabinet parts,
        /// resizes the bounds, and then places the section next to its left neighbour. Child
        /// changes land here through OnAfterChildElementChanged.
        /// </summary>
        public override void UpdateView()
        {
            if (EngineeringElement == null)
            {
                return;
            }
            RemoveAdditionalElements();

            // The parts are placed from Left and Top as they are before UpdateLocation runs at the
            // end of this method.
            CreateCabinet(SectionWidth, SectionHeight);

            // The plinth adds height only when it is enabled; with the defaults the bounds become
            // 600+75 wide and 2000+100 tall.
            float height = this.Plinth ? PlinthHeight : 0;
            
            this.rectangleBounds.Width = SectionWidth + IntermediateFrameWidth;
            this.rectangleBounds.Height = SectionHeight + height;

            // Comes last, after the bounds are sized, so the new location applies to the finished
            // picture.
            UpdateLocation();
        }

        /// <summary>
        /// Puts the section directly right of the left neighbour's picture and level with its top.
        /// The location stays unchanged when there is no element, no left neighbour, or no picture
        /// for that neighbour.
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
            //Left side is preferred
            Vector leftLocation = EngineeringElement.Left.Picture.Location;
            // The new left edge is the neighbour's X plus its width; for example, a neighbour at X
            // 0 and 675 wide puts this section at 675.
            float left = leftLocation.X + EngineeringElement.Left.Picture.Size.Width;
            // A corner field as the left neighbour adds a 100 gap, so the same example gives 775.
            if (EngineeringElement.Left.Picture is privaRenCornerField)
            {
                left += 100;
            }

            float top = EngineeringElement.Left.Picture.Location.Y;
            Location = new Vector(left, top);
        }

        /// <summary>
        /// Asks the right neighbour's picture to redraw itself and stops silently when there is no
        /// element, no right neighbour or no picture.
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
        /// Adds a horizontal dimension line along the top edge of the section. It adds a vertical
        /// line on the left edge only for the first section on the page or for a section with no
        /// left neighbour, so sections in a row share one height dimension.
        /// </summary>
        public override void UpdateDimensioning()
        {
            if (EngineeringElement == null)
            {
                return;
            }
            AddDimensionLine(new Vector(this.Left, this.Top), new Vector(this.Right, this.Top), 100);

            // Stays -1 when no drawing sheet page is current; IndexOf also gives -1 when the
            // element is not on the page, and in neither case does the index count as first.
            int index = -1;
            if (PictureViewContext.CurrentDrawingSheetPage != null)


                index = PictureViewContext.CurrentDrawingSheetPage.EngineeringElements.IndexOf(EngineeringElement);

            // Each if statement here has no braces, so each one guards only the single statement
            // after it, across the blank lines.
            if (EngineeringElement.Left == null || index == 0)

                AddDimensionLine(new Vector(this.Left, this.Bottom), new Vector(this.Left, this.Top), 100);

        }
        /// <summary>
        /// Kept as a single step that draws the frame and everything inside it.
        /// </summary>
        private void CreateCabinet(float width, float height)
        {
            CreateCabinetFrame(width, height);
        }

        /// <summary>
        /// Adds the parts in a fixed order: enclosure back parts, the main busbars, the N and PE
        /// bars, the SL busbar, the front frame and stripe, the child pictures, the add-on frame,
        /// the plinths and finally the door. When the "enclosure" layer is hidden it returns first,
        /// so no busbar, frame or door is drawn even if their own layers are visible.
        /// </summary>
        private void CreateCabinetFrame(float width, float height)
        {
            if (PictureViewContext.IsLayerVisible("enclosure") == false)
            {
                return;
            }
            float xPos = this.Left;
            float yPos = this.Top;

            // The back plate gets the section kind and back plate style. Its return value, like
            // that of every builder called here, is ignored.
            CreateCabinetBackPlate(width, BackPlate, xPos, yPos);
            CreateAddOnFrameBack(this.Left, this.Top);
            // Must run before the N and PE builders, because it sets transportSplitOptionLeft from
            // the left neighbour and they read that field.
            CreateBusbarL123(width, xPos, yPos);
            CreateSecoundBusbarL123(width, xPos, yPos);
            // Runs before the PE builders, which overwrite the pENBusbarLeft, pENBusbarRight and
            // PENSplitOptionLeft values this call leaves behind.
            CreateBusbarN(width, xPos, yPos);
            CreateBusbarNTopBottom(width, xPos, yPos);
            CreateBusbarNPE(width, xPos, yPos);
            CreateBusbarNPETopBottom(width, xPos, yPos);
            CreateBuabarSLI(width, xPos, yPos); 

            // The front frame is added after the busbars and before the child pictures.
            CreateCabinetFrontFrame(width, xPos, yPos);
            CreateCabinetStripe(xPos, yPos); 
            // Puts the pictures of the child elements into this picture, so they are redrawn with
            // the section.
            CreateContent();
            CreateAddOnFrame(this.Left, this.Top);
            CreateCabinetSocket();
            CreateCabinetSocketAddOnFrame();
			// The door is built last and stored in the door field for GetMountingPicture.
			CreateCabinetDoorXP(width, height, xPos, yPos);

        }



        /// <summary>
        /// Adds the back plate at the given position. It returns null without drawing when the
        /// "enclosure" layer is hidden.
        /// </summary>
        private privaRenCabinetBack CreateCabinetBackPlate(float width, string backPlate, float xPos, float yPos)
        {
            if (PictureViewContext.IsLayerVisible("enclosure") == false)
            {
                return null;
            }
            privaRenCabinetBack picture = new privaRenCabinetBack();
            AddElement(picture);
            picture.SectionWidth = width;
            picture.SectionType = this.SectionType;
            picture.BackPlate = this.BackPlate;
            picture.Left = xPos;
            picture.Top = yPos;
            return picture;
        }

        /// <summary>
        /// Adds the front frame on the "mountingframe" layer, using the same position, width and
        /// section kind as the back plate.
        /// </summary>
        private privaRenCabinetFrame CreateCabinetFrontFrame(float width, float xPos, float yPos)
        {
            if (PictureViewContext.IsLayerVisible("mountingframe") == false)
            {
                return null;
            }
            privaRenCabinetFrame picture = new privaRenCabinetFrame();
            AddElement(picture);
            picture.Left = xPos;
            picture.Top = yPos;
            picture.SectionWidth = width;
            picture.SectionType = this.SectionType;
            return picture;
        }

        /// <summary>
        /// Draws the first main busbar. It first works out how the bar joins each neighbour and
        /// stores the result in the busbarLeft, busbarRight and transportSplitOptionLeft fields,
        /// then copies those into a new MainBusbarL123. It returns null when the "busbars" layer is
        /// hidden or the rating equals "without".
        /// </summary>
        private MainBusbarL123 CreateBusbarL123(float width, float xPos, float yPos)
        {
            if (PictureViewContext.IsLayerVisible("busbars") == false)
            {
                return null;
            }
            if (this.MainBusbar1RatingMax == "without")
            {
                return null;
            }
            //Left side is preferred
            if (this.EngineeringElement.Left == null)
            {
                this.busbarLeft = "without";
            }
            else
            {
                string busbarRatingMax = this.EngineeringElement.Left.GetPropertyValue("MainBusbar1RatingMax");
                string busbarLocation = this.EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
                bool transportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
                
                if (busbarRatingMax != "without")
                {
                    // A left neighbour that is a power section coupling has its top and bottom
                    // swapped: its "top" location gives "leftBottom" and its "bottom" location
                    // gives "leftTop". A location that is neither leaves busbarLeft as it was.
                    if (this.EngineeringElement.Left.Is("PowerSectionCoupling"))
                    {
                        if (string.Compare(busbarLocation, "top", true) == 0)
                        {
                            this.busbarLeft = "leftBottom";
                        }
                        if (string.Compare(busbarLocation, "bottom", true) == 0)
                        {
                            this.busbarLeft = "leftTop";
                        }
                    }
                    else
                    {
                        if (string.Compare(busbarLocation, "top", true) == 0)
                        {
                            this.busbarLeft = "leftTop";
                        }
                        if (string.Compare(busbarLocation, "bottom", true) == 0)
                        {
                            this.busbarLeft = "leftBottom";
                        }
                    }
                }
                else
                {
                    this.busbarLeft = "without";
                }
                // This copies the neighbour's split flag into the field directly, which skips the
                // guarded setter.
                if (transportSplitOption)
                {
                    transportSplitOptionLeft = true;
                }
                else
                {
                    transportSplitOptionLeft = false;
                }
            }

            //Right side just for conductor position
            if (EngineeringElement.Right == null)
            {
                // With no right neighbour the bar has no right-side joint.
                this.busbarRight = "without";
            }
            else
            {
                string busbarRatingMax = this.EngineeringElement.Right.GetPropertyValue("MainBusbar1RatingMax");
                string busbarLocation = this.EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");
                if (busbarRatingMax != "without")
                {
                    if (string.Compare(busbarLocation, "top", true) == 0)
                    {
                        this.busbarRight = "rightTop";
                    }
                    if (string.Compare(busbarLocation, "bottom", true) == 0)
                    {
                        this.busbarRight = "rightBottom";
                    }
                }
                else
                {
                    this.busbarRight = "without";
                }
            }

            // The new bar takes a copy of the joint values now, so later builders that overwrite
            // busbarLeft and busbarRight do not change this bar.
            MainBusbarL123 busbar = new MainBusbarL123();
            AddElement(busbar);
            busbar.SectionWidth = width;
            busbar.BusbarLeft = this.BusbarLeft;
            busbar.BusbarRight = this.BusbarRight;
            busbar.TransportSplitOption = this.TransportSplitOption;
            busbar.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            busbar.MainBusbarLocation = this.MainBusbarLocation;
            busbar.MainBusbarPosition = this.MainBusbarPosition;
            busbar.SectionDepth = SectionDepth;
            busbar.IntermediateFrame = IntermediateFrame;
            busbar.Left = xPos;
            // The Top placement below reads busbar.Height after this call has run.
            busbar.UpdateView();
            // Top placement: position "top", or position "back" with location "top", puts the bar
            // 50 below the section top; with yPos 0 that gives Top 50.
            if (this.mainBusbarPosition == "top" || (this.mainBusbarPosition == "back" && this.mainBusbarLocation == "top"))
            {
                busbar.Top = yPos + 50;
            }
            // A "bottom" location wins even after the branch above, for example position "top"
            // with location "bottom". It places the bar so its lower edge is 50 above yPos+2000: a
            // bar 120 tall gets Top 2000-120-50 = 1830. When neither branch runs, Top is left
            // unset.
            if (this.mainBusbarLocation == "bottom")
            {
                busbar.Top = yPos + 2000 - busbar.Height - 50;
            }
            return busbar;
        }

        /// <summary>
        /// Draws the second main busbar on the side opposite the first. It uses the neighbours'
        /// "2MainBusbarRatingMax" and applies no swap for coupling sections, and it overwrites the
        /// busbarLeft, busbarRight and transportSplitOptionLeft fields that the first builder set.
        /// </summary>
        private MainBusbarL123 CreateSecoundBusbarL123(float width, float xPos, float yPos)
        {
            if (PictureViewContext.IsLayerVisible("busbars") == false)
            {
                return null;
            }
            // With the main busbar at position "top" there is no second bar, and the same holds
            // when the second rating equals "without".
            if (this.SecondMainBusbarRatingMax == "without" 
                || this.MainBusbarPosition == "top")
            {
                return null;
            }
            //Left side is preferred
            if (this.EngineeringElement.Left == null)
            {
                this.busbarLeft = "without";
            }
            else
            {
                // The left joint depends on the neighbour's second rating but on the same shared
                // MainBusbarLocation as the first bar.
                string busbarRatingMax = this.EngineeringElement.Left.GetPropertyValue("2MainBusbarRatingMax");
                string busbarLocation = this.EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
                bool transportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
                
                if (busbarRatingMax != "without")
                {
                    if (string.Compare(busbarLocation, "top", true) == 0)
                    {
                        this.busbarLeft = "leftTop";
                    }
                    if (string.Compare(busbarLocation, "bottom", true) == 0)
                    {
                        this.busbarLeft = "leftBottom";
                    }
                }
                else
                {
                    this.busbarLeft = "without";
                }
                if (transportSplitOption)
                {
                    transportSplitOptionLeft = true;
                }
                else
                {
                    transportSplitOptionLeft = false;
                }
            }

            //Right side just for conductor position
            if (EngineeringElement.Right == null)
            {
                this.busbarRight = "without";
            }
            else
            {
                string busbarRatingMax = this.EngineeringElement.Right.GetPropertyValue("2MainBusbarRatingMax");
                string busbarLocation = this.EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");
                if (busbarRatingMax != "without")
                {
                    if (string.Compare(busbarLocation, "top", true) == 0)
                    {
                        this.busbarRight = "rightTop";
                    }
                    if (string.Compare(busbarLocation, "bottom", true) == 0)
                    {
                        this.busbarRight = "rightBottom";
                    }
                }
                else
                {
                    this.busbarRight = "without";
                }
            }

            MainBusbarL123 busbar = new MainBusbarL123();
            AddElement(busbar);
            busbar.SectionWidth = width;
            busbar.BusbarLeft = this.BusbarLeft;
            busbar.BusbarRight = this.BusbarRight;
            busbar.TransportSplitOption = this.TransportSplitOption;
            busbar.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            busbar.MainBusbarLocation = this.MainBusbarLocation;
            busbar.MainBusbarPosition = this.MainBusbarPosition;
			busbar.SectionDepth = SectionDepth;
			busbar.IntermediateFrame = IntermediateFrame;
            busbar.Left = xPos;
            busbar.UpdateView();
            // The placement is the mirror of the first bar: location "top" puts this bar at the
            // bottom (yPos+2000-Height-50), and location "bottom" puts it 50 below the top.
            if (this.mainBusbarLocation == "top")
            {
                busbar.Top = yPos + 2000 - busbar.Height - 50;
            }
            if (this.mainBusbarLocation == "bottom")
            {
                busbar.Top = yPos + 50;
            }
            return busbar;
        }

        /// <summary>
        /// Draws the N bar. It maps each neighbour's N position to a PEN joint and derives
        /// PENSplitOptionLeft from the left joint and TransportSplitOptionLeft, then hands
        /// everything to a new MainBusbarNPE. It does nothing when the "busbars" layer is hidden or
        /// the position is "none".
        /// </summary>
        private MainBusbarNPE CreateBusbarN(float width, float xPos, float yPos)
        {
            if (PictureViewContext.IsLayerVisible("busbars") == false)
            {
                return null;
            }
            if (this.positionBusbarNConductor == "none")
            {
                return null;
            }
            //Left side is preferred
            if (EngineeringElement.Left != null)
            {
                string busbarPosition = this.EngineeringElement.Left.GetPropertyValue("PositionBusbarNConductor");
                bool transportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
                
                // A neighbour with "topandbottom" joins at the top here; CreateBusbarNTopBottom
                // handles the bottom joint. A position matching none of the tests leaves
                // pENBusbarLeft unchanged.
                if (string.Compare(busbarPosition, "top", true) == 0 
                    || string.Compare(busbarPosition, "topandbottom", true) == 0)
                {
                    this.pENBusbarLeft = "PENleftTop";
                }
                if (string.Compare(busbarPosition, "bottom", true) == 0)
                {
                    this.pENBusbarLeft = "PENleftBottom";
                }
                if (string.Compare(busbarPosition, "none", true) == 0)
                {
                    this.pENBusbarLeft = "none";
                }
                // The tests form an if/else-if chain, so a "PENleftTop" result keeps "NTop", a
                // "PENleftBottom" result gives "NBottom", and any other case gives "none".
                if (TransportSplitOptionLeft == true && this.PENBusbarLeft == "PENleftTop")
                {
                    this.PENSplitOptionLeft = "NTop";
                }
                else if (TransportSplitOptionLeft == true && this.PENBusbarLeft == "PENleftBottom")
                {
                    this.PENSplitOptionLeft = "NBottom";
                }
                else
                {
                    this.PENSplitOptionLeft = "none";
                }
            }
            else
            {
                // Without a left neighbour only the joint is reset; PENSplitOptionLeft keeps its
                // previous value.
                this.pENBusbarLeft = "none";
            }
            
            //Right side just for conductor position
            if (EngineeringElement.Right != null)
            {
                string busbarPosition = this.EngineeringElement.Right.GetPropertyValue("PositionBusbarNConductor");

                if (string.Compare(busbarPosition, "top", true) == 0
                    || string.Compare(busbarPosition, "topandbottom", true) == 0)
                {
                    this.pENBusbarRight = "PENrightTop";
                }
                if (string.Compare(busbarPosition, "bottom", true) == 0)
                {
                    this.pENBusbarRight = "PENrightBottom";
                }
                if (string.Compare(busbarPosition, "none", true) == 0)
                {
                    this.pENBusbarRight = "none";
                }
            }
            else
            {
                this.pENBusbarRight = "none";
            }

            MainBusbarNPE busbar = new MainBusbarNPE();
            AddElement(busbar);
            busbar.SectionWidth = width;
            busbar.TransportSplitOption = this.TransportSplitOption;
            busbar.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            busbar.PENSplitOptionLeft = this.PENSplitOptionLeft;
            busbar.PENBusbarLeft = this.PENBusbarLeft;
            busbar.PENBusbarRight = this.PENBusbarRight;
            busbar.SectionDepth = SectionDepth;
            busbar.IntermediateFrame = IntermediateFrame;
            // This bar stands for the top half of a "topandbottom" setup, so the bar itself is
            // told "top".
            if (string.Compare(this.PositionBusbarNConductor, "topandbottom", true) == 0)
            {
                busbar.PositionBusbarNConductor = "top";
            }
            else
            {
                busbar.PositionBusbarNConductor = this.PositionBusbarNConductor;
            }

            busbar.Left = xPos;
            // "top" and "topandbottom" both place the bar 50 below yPos, and "bottom" uses the
            // same bottom formula as the main busbar.
            if (positionBusbarNConductor == "top")
            {
                busbar.Top = yPos + 50;
            }
            if (positionBusbarNConductor == "topandbottom")
            {
                busbar.Top = yPos + 50;
            }
            if (positionBusbarNConductor == "bottom")
            {
                busbar.Top = yPos + 2000 - busbar.Height - 50;
            }
            return busbar;
        }

        /// <summary>
        /// Adds the lower N bar of a "topandbottom" setup and returns null for every other
        /// position. Both joints are forced to bottom whenever the neighbour exists, without
        /// reading the neighbours' N positions.
        /// </summary>
        private MainBusbarNPE CreateBusbarNTopBottom(float width, float xPos, float yPos)
        {
            if (PictureViewContext.IsLayerVisible("busbars") == false)
            {
                return null;
            }
            if (this.positionBusbarNConductor != "topandbottom")
            {
                return null;
            }
            //Left side is preferred
            if (EngineeringElement.Left != null)
            {
                
                // Forcing the bottom joint makes the check below pick "NBottom" whenever
                // TransportSplitOptionLeft is true.
                this.pENBusbarLeft = "PENleftBottom";

                bool transportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
                
                if (TransportSplitOptionLeft == true && this.PENBusbarLeft == "PENleftBottom")
                {
                    this.PENSplitOptionLeft = "NBottom";
                }
                else
                {
                    this.PENSplitOptionLeft = "none";
                }
            }
            else
            {
                this.pENBusbarLeft = "none";
            }

            //Right side just for conductor position
            if (EngineeringElement.Right != null)
            {
                // The right joint needs only a right neighbour to exist; its properties are not
                // read.
                this.pENBusbarRight = "PENrightBottom";
            }
            else
            {
                this.pENBusbarRight = "none";
            }

            MainBusbarNPE busbar = new MainBusbarNPE();
            AddElement(busbar);
            busbar.SectionWidth = width;
            busbar.PositionBusbarNConductor = "bottom";
            busbar.TransportSplitOption = this.TransportSplitOption;
            busbar.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            busbar.PENSplitOptionLeft = this.PENSplitOptionLeft;
            busbar.PENBusbarLeft = this.PENBusbarLeft;
            busbar.PENBusbarRight = this.PENBusbarRight;
            busbar.SectionDepth = SectionDepth;
            busbar.IntermediateFrame = IntermediateFrame;
            busbar.Left = xPos;
            // The bar is always placed at the bottom, for example Top 1830 for a bar 120 tall with
            // yPos 0.
            busbar.Top = yPos + 2000 - busbar.Height - 50;
            return busbar;
        }
            

        /// <summary>
        /// Draws the PE bar the same way as CreateBusbarN, using the neighbours' PE positions and
        /// "PETop" or "PEBottom" split markers. Because it runs after the N builders, it replaces
        /// their values in the shared PEN fields.
        /// </summary>
        private MainBusbarNPE CreateBusbarNPE(float width, float xPos, float yPos)
        {
            if (PictureViewContext.IsLayerVisible("busbars") == false)
            {
                return null;
            }
            if (this.positionBusbarPEConductor == "none")
            {
                return null;
            }
            //Left side is preferred
            if (EngineeringElement.Left != null)
            {
                string busbarPosition = this.EngineeringElement.Left.GetPropertyValue("PositionBusbarPEConductor");
                bool transportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
                
                // The mapping matches the N bar: "top" or "topandbottom" gives the top joint,
                // "bottom" gives the bottom joint, and "none" clears it.
                if (string.Compare(busbarPosition, "top", true) == 0
                    || string.Compare(busbarPosition, "topandbottom", true) == 0)
                {
                    this.pENBusbarLeft = "PENleftTop";
                }
                if (string.Compare(busbarPosition, "bottom", true) == 0)
                {
                    this.pENBusbarLeft = "PENleftBottom";
                }
                if (string.Compare(busbarPosition, "none", true) == 0)
                {
                    this.pENBusbarLeft = "none";
                }
                // This has the same sequence as the N bar: a "PENleftTop" result keeps "PETop".
                if (TransportSplitOptionLeft == true && this.PENBusbarLeft == "PENleftTop")
                {
                    this.PENSplitOptionLeft = "PETop";
                }
                else if (TransportSplitOptionLeft == true && this.PENBusbarLeft == "PENleftBottom")
                {
                    this.PENSplitOptionLeft = "PEBottom";
                }
                else
                {
                    this.PENSplitOptionLeft = "none";
                }
            }
            else
            {
                this.pENBusbarLeft = "none";
            }

            //Right side just for conductor position
            if (EngineeringElement.Right != null)
            {
                string busbarPosition = this.EngineeringElement.Right.GetPropertyValue("PositionBusbarPEConductor");

                if (string.Compare(busbarPosition, "top", true) == 0
                    || string.Compare(busbarPosition, "topandbottom", true) == 0)
                {
                    this.pENBusbarRight = "PENrightTop";
                }
                if (string.Compare(busbarPosition, "bottom", true) == 0)
                {
                    this.pENBusbarRight = "PENrightBottom";
                }
                if (string.Compare(busbarPosition, "none", true) == 0)
                {
                    this.pENBusbarRight = "none";
                }
            }
            else
            {
                this.pENBusbarRight = "none";
            }

            MainBusbarNPE busbar = new MainBusbarNPE();
            AddElement(busbar);
            busbar.SectionWidth = width;
            busbar.TransportSplitOption = this.TransportSplitOption;
            busbar.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            busbar.PENSplitOptionLeft = this.PENSplitOptionLeft;
            busbar.PENBusbarLeft = this.PENBusbarLeft;
            busbar.PENBusbarRight = this.PENBusbarRight;
            busbar.SectionDepth = SectionDepth;
            busbar.IntermediateFrame = IntermediateFrame;
            // A "topandbottom" PE bar is drawn here as its top half; CreateBusbarNPETopBottom adds
            // the bottom half.
            if (string.Compare(this.PositionBusbarPEConductor, "topandbottom", true) == 0)
            {
                busbar.PositionBusbarPEConductor = "top";
            }
            else
            {
                busbar.PositionBusbarPEConductor = this.PositionBusbarPEConductor;
            }
            busbar.Left = xPos;
            if (positionBusbarPEConductor == "top")
            {
                busbar.Top = yPos + 50;
            }
            if (positionBusbarPEConductor == "topandbottom")
            {
                busbar.Top = yPos + 50;
            }
            if (positionBusbarPEConductor == "bottom")
            {
                busbar.Top = yPos + 2000 - busbar.Height - 50;
            }
            return busbar;
        }

        /// <summary>
        /// Adds the lower PE bar of a "topandbottom" PE setup. It mirrors CreateBusbarNTopBottom,
        /// with "PEBottom" as the split marker and the bar told "bottom".
        /// </summary>
        private MainBusbarNPE CreateBusbarNPETopBottom(float width, float xPos, float yPos)
        {
            if (PictureViewContext.IsLayerVisible("busbars") == false)
            {
                return null;
            }
            if (this.positionBusbarPEConductor != "topandbottom")
            {
                return null;
            }
            //Left side is preferred
            if (EngineeringElement.Left != null)
            {
                this.pENBusbarLeft = "PENleftBottom";

                bool transportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
                
                if (TransportSplitOptionLeft == true && this.PENBusbarLeft == "PENleftBottom")
                {
                    this.PENSplitOptionLeft = "PEBottom";
                }
                else
                {
                    this.PENSplitOptionLeft = "none";
                }
            }
            else
            {
                this.pENBusbarLeft = "none";
            }

            //Right side just for conductor position
            if (EngineeringElement.Right != null)
            {
                this.pENBusbarRight = "PENrightBottom";
            }
            else
            {
                this.pENBusbarRight = "none";
            }

            MainBusbarNPE busbar = new MainBusbarNPE();
            AddElement(busbar);
            busbar.SectionWidth = width;
            busbar.PositionBusbarPEConductor = "bottom";
            busbar.TransportSplitOption = this.TransportSplitOption;
            busbar.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            busbar.PENSplitOptionLeft = this.PENSplitOptionLeft;
            busbar.PENBusbarLeft = this.PENBusbarLeft;
            busbar.PENBusbarRight = this.PENBusbarRight;
            busbar.SectionDepth = SectionDepth;
            busbar.IntermediateFrame = IntermediateFrame;
            busbar.Left = xPos;
            busbar.Top = yPos + 2000 - busbar.Height - 50;
            return busbar;
        }

        /// <summary>
        /// Adds the existing picture of each child element. Children without a picture are skipped,
        /// so they show nothing until a picture is assigned.
        /// </summary>
        private void CreateContent()
        {
            foreach (EngineeringElement element in EngineeringElement.ChildElements)
            {
                if (element.Picture == null)
                {
                    continue;
                }
                AddElement(element.Picture);
            }
        }

        /// <summary>
        /// Any change to a child element rebuilds the whole section, which puts the child pictures
        /// back through CreateContent.
        /// </summary>
        public override void OnAfterChildElementChanged()
        {
            UpdateView();
        }

        /// <summary>
        /// Adds the SL busbar on the "busbars" layer, with the link option always set to true
        /// whatever MainBusbarLinkOption holds.
        /// </summary>
        private BusbarSL CreateBuabarSLI(float width, float xPos, float yPos)
        {

            if (PictureViewContext.IsLayerVisible("busbars") == false)
            {
                return null;
            }
            BusbarSL picture = new BusbarSL();
            AddElement(picture);
            picture.SectionWidth = width;
            picture.MainBusbarLinkOption = true;
            picture.MainBusbarLocation = this.MainBusbarLocation;
            picture.SectionType = this.SectionType;
            picture.Left = xPos;
            picture.Top = yPos;
            // The second pair of assignments overrides the first, so the bar ends up 10 right of
            // and 50 below the section corner.
            picture.Left = xPos + 10;
            picture.Top = yPos + 50; 
            return picture;
        }

        /// <summary>
        /// Adds the front intermediate frame right of the section body, at xPos+sectionWidth, using
        /// IntermediateFrameWidth as its width.
        /// </summary>
        private privaRenAddOnFrame CreateAddOnFrame(float xPos, float yPos)
        {
            if (intermediateFrame == false)
            {
                return null;
            }
            if (PictureViewContext.IsLayerVisible("mountingframe") == false)
            {
                return null;
            }
            privaRenAddOnFrame picture = new privaRenAddOnFrame();
            AddElement(picture);
            picture.FrameWidth = this.IntermediateFrameWidth;
            picture.Left = xPos + this.sectionWidth;
            picture.Top = yPos;
            return picture;
        }
        /// <summary>
        /// Back counterpart of the add-on frame, drawn on the "enclosure" layer from the same width
        /// and position rules.
        /// </summary>
        private privaRenAddOnFrameBack CreateAddOnFrameBack(float xPos, float yPos)
        {
            if (PictureViewContext.IsLayerVisible("enclosure") == false)
            {
                return null;
            }
            if (intermediateFrame == false)
            {
                return null;
            }

            privaRenAddOnFrameBack picture = new privaRenAddOnFrameBack();
            AddElement(picture);
            picture.FrameWidth = this.IntermediateFrameWidth;
            picture.Left = xPos + this.sectionWidth;
            picture.Top = yPos;
            return picture;
        }

        /// <summary>
        /// Adds the plinth under the section body when Plinth is set. Its top starts at
        /// SectionHeight below the location, so with Y 0 and the defaults it spans 2000 to 2100,
        /// matching the bounds height.
        /// </summary>
        private privaRenCabinetSocket CreateCabinetSocket()
        {
            if (PictureViewContext.IsLayerVisible("enclosure") == false)
            {
                return null;
            }
            if (this.Plinth == false)
            {
                return null;
            }
            privaRenCabinetSocket picture = new privaRenCabinetSocket();
            AddElement(picture);
            picture.PlinthWith = this.SectionWidth;
            picture.PlinthHeight = this.PlinthHeight;
            picture.Left = this.Location.X;
            picture.Top = this.Location.Y + this.SectionHeight;
            return picture;
        }

        /// <summary>
        /// Adds a second plinth under the intermediate frame when both the plinth and the frame are
        /// enabled. Its width, 150 for a depth of exactly 1000 and 75 otherwise, matches
        /// IntermediateFrameWidth, and its x offset starts where the section body ends.
        /// </summary>
        private privaRenCabinetSocket CreateCabinetSocketAddOnFrame()
        {
            if (PictureViewContext.IsLayerVisible("enclosure") == false)
            {
                return null;
            }
            if (this.Plinth == false)
            {
                return null;
            }
            if (this.IntermediateFrame == false)
            {
                return null;
            }
            privaRenCabinetSocket picture = new privaRenCabinetSocket();
            AddElement(picture);
            if (this.SectionDepth == 1000f)
            {
                picture.PlinthWith = 150f;
            }
            else
                picture.PlinthWith = 75f;
            picture.PlinthHeight = this.PlinthHeight;
            picture.Left = this.Location.X + this.SectionWidth;
            picture.Top = this.Location.Y + this.SectionHeight;
            return picture;
        }

        /// <summary>
        /// The horizontal stripe appears only for door kind "3" and only when the "mountingframe"
        /// layer is visible.
        /// </summary>
        private privaRenCabinetStripeHorizontal CreateCabinetStripe(float xPos, float yPos)
        {
            if (PictureViewContext.IsLayerVisible("mountingframe") == false)
            {
                return null;
            }
            if (this.kindOfDoor != "3")
            {
                return null;
            }
            privaRenCabinetStripeHorizontal picture = new privaRenCabinetStripeHorizontal();
            AddElement(picture);
            picture.SectionWidth = this.SectionWidth;
            picture.Left = xPos;
            picture.Top = yPos;
            return picture;
        }

		/// <summary>
		/// Adds the door, configured inside a BeginUpdate/EndUpdate pair, and records it in the
		/// door field. The door is always an "XP" door with no window and a back connection area,
		/// whatever SectionType and DoorWithWindow hold here; the module width is the section
		/// width.
		/// </summary>
		private DoorXPfield CreateCabinetDoorXP(float width, float height, float xPos, float yPos)
        {
			if (PictureViewContext.IsLayerVisible("door") == false)
            {
				return null;
            }
			DoorXPfield picture = new DoorXPfield();
            AddElement(picture);
			// The stored door is what GetMountingPicture returns; when the "door" layer is hidden
			// this line is not reached and the field keeps its earlier value.
			this.door = picture;
            picture.BeginUpdate();
			picture.SectionWidth = width;
			picture.SectionHeight = height;
			picture.SectionType = "XP";
			picture.ModuleWidth = width;
			picture.KindOfDoor = KindOfDoor;
			picture.ConnectionAreaPosition = "back";
			picture.DoorWithWindow = false;
			picture.DoorHinged = DoorHinged;
			picture.DoorStyle = DoorStyle;
			picture.InternalPartition = InternalPartition;
			picture.MeasureCutOutList = MeasureCutOutList;
			picture.Interlocking = Interlocking;
            picture.EndUpdate();
			// Top is 30 below yPos, so the door follows a section moved vertically.
			picture.Top = yPos + 30f;
			// The door sits 4 right of the section edge.
			picture.Left = xPos + 4;

            return picture;
        }
		
		/// <summary>
		/// Door built during the most recent draw, null until CreateCabinetDoorXP has run.
		/// </summary>
		DoorXPfield door;

        /// <summary>
        /// Tells the caller which picture a new element mounts on and on which side.
        /// </summary>
        public override mitato.datastructures.contracts.Tuple<Element, MountingPosition> GetMountingPicture(EngineeringElement element)
        {
            if (element == null)
            {
                // A null element gets no picture and the Top position.
                return new mitato.datastructures.contracts.Tuple<Element, MountingPosition>
                {
                    Item1 = null,
                    Item2 = MountingPosition.Top
                };
            }

			// Every other element is mounted on the left of the stored door, which is null if no
			// door has been drawn yet.
			return new mitato.datastructures.contracts.Tuple<Element, MountingPosition>
			{
				Item1 = this.door,
				Item2 = MountingPosition.Left
			};
        }
        #endregion

    }
}
