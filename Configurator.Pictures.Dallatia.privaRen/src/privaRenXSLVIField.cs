using System;
using System.Collections.Generic;
using System.ComponentModel;
using mitato.datastructures;
using mitato.datastructures.contracts;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Point=mitato.datastructures.Point;
using Rectangle = Belvefen.Drawing.Rectangle;
using Area = mitato.datastructures.Area;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public class privaRenXSLVIField : EngineeringElementPicture
    {
        private bool motorOperation;
        private bool dropperBusbarLinkOption;
        private bool dropperBusbarLinkOptionLeft;
        private Dictionary<string, string> nhFuseList;
        private DoorXPfield door;

        #region Variables

        /// <summary>
        /// Mounting grid.
        /// </summary>
        private float mountingGridX = 50f;

        /// <summary>
        /// Mounting grid.
        /// </summary>
        private float mountingGridY = 662f; // Befestigungsraster

        /// <summary>
        /// Boundings rectangle.
        /// </summary>
        private Rectangle rectangleBounds; // Grenzen Rechteck

        /// <summary>
        /// Width of the schrank in mm.
        /// </summary>
        private float sectionWidth = 600f; // Breite von Schrank in mm

        /// <summary>
        /// Height of the schrank in mm.
        /// </summary>
        private float sectionHeight = 2000f; // Höhe von Schrank in mm

        /// <summary>
        /// Depth of the schrank in mm.
        /// </summary>
        private float sectionDepth = 600f; // Schranktiefe in mm

        /// <summary>
        /// The back plate of the schrank, whether ventilated or not.
        /// </summary>
        private string backPlate = "ventilated"; // Rückplatte des Schranks, ob mit belüftung

        /// <summary>
        /// Section type.
        /// </summary>
        private string sectionType = "XF";

        /// <summary>
        /// The position of the shelf for mounting; e.g. back, front.
        /// </summary>
        private string mainBusbarPosition = "back"; // Montageregal Position z.B. hinten, vorne

        /// <summary>
        /// Location of the bottom side of the shelseff. (Top or bottom)
        /// </summary>
        private string mainBusbarLocation = "top"; // Position der Montageregalunterseite (Oben oder Unten)

        /// <summary>
        /// Whether a second bottom bar is mounted or not. (With or Without)
        /// </summary>
        private string secondMainBusbarRatingMax = "Without"; // Ob eine second sammelschienen Montiert oder nicht (Mit oder Ohne)

        /// <summary>
        /// Rated current for the busbar in amperes.
        /// </summary>
        private string mainBusbar1RatingMax = "Without"; // Nennstrom der Sammelschiene in Ampere

        /// <summary>
        /// Link to the busbar.
        /// </summary>
        private bool mainBusbarLinkOption = true; // Verbindung mit Sammelschiene 

        /// <summary>
        /// Position of the busbar N conductor.
        /// </summary>
        private string positionBusbarNConductor = "none"; // Position der Sammelschiene N Leiter.

        /// <summary>
        /// Position of the busbar PE conductor.
        /// </summary>
        private string positionBusbarPEConductor = "none"; // Position der Sammelschiene PE Leiter.

        /// <summary>
        /// Busbar for 4 or 5 conductors.
        /// </summary>
        private string busbarConductorsCount = "4"; // Sammelschiene für 4 oder 5 Leitern

        /// <summary>
        /// For splitting during transportation. (Both left and right)
        /// </summary>
        private bool transportSplitOption = true; // Für den transportstrennen. (Beide links und rechts)

        /// <summary>
        /// For splitting during transportation. (Left port)
        /// </summary>
        private bool transportSplitOptionLeft = true; // Für den Transportstrennen. (linke Hafen)

        /// <summary>
        /// For splitting during transportation. (Left port)
        /// </summary>
        private string pENSplitOptionLeft = "NTop"; // Für den Transportstrennen. (linke Hafen)

        /// <summary>
        /// Type of the protection switch.
        /// </summary>
        private string switchType = "IZM"; // Art des Schutzschalters

        /// <summary>
        /// Whether it is a switch of two types.
        /// </summary>
        private bool switchTwoType = true; // Ob es ein Schalter von zwei Typen ist.

        /// <summary>
        /// Type of the internal partition.
        /// </summary>
        private string internalPartition = "form4b"; //Art der internen Partition.

        /// <summary>
        /// Whether the door is hinged left, right or both.
        /// </summary>
        private string doorHinged = "Right"; // Ob die Tür links, rechts angelaschen ist oder beide

        /// <summary>
        /// Class of the door
        /// </summary>
        private string kindOfDoor = "1"; // Klasse der Tür

        /// <summary>
        /// Whether the door has a viewing window.
        /// </summary>
        private bool doorWithWindow = true; // Ob die Tür ein Sichtfenster hat.

        /// <summary>
        /// Number of switch poles.
        /// </summary>
        private string poleofSwitches = "3"; // Anzahl Schaltpole

        /// <summary>
        /// Rated currents of the switches in a section not Schatlanlage (SLA) in amperes.
        /// </summary>
        private float ratedCurrentMax = 800f; // Bemessungsströme der Schalter in einem Abschnitt Schatlanlage (SLA) in Ampere

        /// <summary>
        /// Whether an intermediate frame is mounted or not.
        /// </summary>
        private bool intermediateFrame = true; // Ob ein Zwischenrahmen montiert oder nicht.

        /// <summary>
        /// Height of the plinth in mm.
        /// </summary>
        private float plinthHeight = 100f; // Höhe der Sockelleiste in mm

        /// <summary>
        /// Whether it is a plinth or not.
        /// </summary>
        private bool plinth = true; // Ob es ein Sockelleiste oder nicht

        /// <summary>
        /// Door for component areas.
        /// </summary>
        private bool componentAreaDoorOption = true; // Tür für Komponentenbereiche.

        /// <summary>
        /// The connection direction of the cables; e.g. from top, from bottom.
        /// </summary>
        private string connectionDirection = "top"; // Die Verbindungsrichtung der Kabel z.B. von oben, von unten

        /// <summary>
        /// The type of installation; e.g. fixed, withdrawable.
        /// </summary>
        private string mountingType = "fixed"; // Die Montage Type z.B. fest angebracht, verschiebbar 

        /// <summary>
        /// The position of the ACB cover cutout in case of connection direction is from above in mm, which is measured at the top of the switch.
        /// </summary>
        private float aCBCoverCutOutPosition = 204f; // Die Position der Öffnung im ACB-Abdeckung wird im Falle der Anschlussrichtung von oben in mm gemessen, die Oberseite des Schalters.

        /// <summary>
        /// The position of the ACB cover cutout in case of connection direction is from above in mm, which is measured at the bottom of the switch.
        /// </summary>
        private float aCBCoverCutOutPositionV = 204f; // Die Position der Öffnung im ACB-Abdeckung wird im Fall der Anschlussrichtung von oben in mm gemessen, an der Unterseite des Schalters.

        /// <summary>
        /// Position of the power cover on the left.
        /// </summary>
        private string busbarLeft = "without"; // Position der linken-position Leistungsabdeckung.

        /// <summary>
        /// Position of the power cover on the right.
        /// </summary>
        private string busbarRight = "without"; // Position der rechten-position Leistungsabdeckung.

        /// <summary>
        /// Whether a PE or N conductors are mounted on the busbar on the left.
        /// </summary>
        private string pENBusbarLeft = "none"; // Ob eine PE oder N leiter auf Montageregalen links montiert sind.

        /// <summary>
        /// Whether a PE or N conductors are mounted on the busbar on the right.
        /// </summary>
        private string pENBusbarRight = "none"; // Ob eine PE oder N leiter auf Montageregalen recht montiert sind.

        /// <summary>
        /// Style of the door, whether closed or opened.
        /// </summary>
        private string doorStyle = "closed"; // Stil der tür, unabhängig davon, ob sie geschlossen oder geöffnet

        /// <summary>
        /// Width of the module in mm.
        /// </summary>
        private float moduleWidth = 425f; // Breite des Moduls in mm

        /// <summary>
        /// The relation between enclosure an the busbars.
        /// </summary>
        private string measureCutOutList = "without"; // Die Beziehung zwischen Gehäuse und Sammelschienen.

        /// <summary>
        /// Interlocking of ACB and Door when switch position zero.
        /// </summary>
        private string interlocking = "twowaykey";  

        #endregion Variables

        /// <summary>
        /// Constructor.
        /// </summary>
        public privaRenXSLVIField()
        {
            this.Initialize();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="element">Shaft engineering element.</param>
        public privaRenXSLVIField(EngineeringElement element)
        {
            Initialize();
            // The element is assigned after Initialize, so Initialize cannot depend on it.
            EngineeringElement = element;
        }

        /// <summary>
        /// Initilialize.
        /// </summary>
        public override void Initialize()
        {
            // rectangleBounds is created here, so it must run before SetBoundsElement.
            InitializeComponent();
            SetBoundsElement(this.rectangleBounds);
        }

        /// <summary>
        /// Gets the mounting area.
        /// </summary>
        /// <param name="element">Engineering element.</param>
        /// <returns>Area.</returns>
        public override List<IMountingArea> GetMountingAreas(EngineeringElement element)
        {
            var list = new List<IMountingArea>();

            // A null element gets an empty list, not a null one.
            if (element == null) return list;

            // Modules snap to a 50 mm horizontal and 662 mm vertical grid.
            var grid = new Grid { Active = true, SnapIncrementX = this.mountingGridX, SnapIncrementY = this.mountingGridY };

            var area = this.GetInstallationUnitMountingArea();

            // Every element receives the same single area, whatever its type.
            var mountingArea = new MountingArea { Area = area, MountingDirection = MountingDirection.Setup, Grid = grid };
            list.Add(mountingArea);
            return list;
        }

        /// <summary>
        /// Gets the mounting area.
        /// </summary>
        /// <returns>Mounting area.</returns>
        private Area GetInstallationUnitMountingArea()
        {
            // The mounting area is inset 50 mm on each side. A 600 mm section gives a 500 mm wide
            // area starting at Left + 50.
            var offset = this.SectionWidth - 100f;
            const float offsetX = 50f;
            // The area starts 1006 mm below the section top.
            const float offsetY = 1006f;

            var mountingArea = new Area { AreaType = AreaType.Module, Width = offset, Location = new Point { X = Left + offsetX, Y = Top + offsetY } };


            return mountingArea;
        }

        /// <summary>
        /// Width of the schrank in mm.
        /// </summary>
        public float SectionWidth
        {
            get { return this.sectionWidth; }
            set
            {
                this.sectionWidth = value;
            }
        }

        /// <summary>
        /// Height of the schrank in mm.
        /// </summary>
        public float SectionHeight
        {
            get { return this.sectionHeight; }
            set
            {
                this.sectionHeight = value;
            }
        }

        /// <summary>
        /// Depth of the schrank in mm.
        /// </summary>
        public float SectionDepth
        {
            get { return this.sectionDepth; }
            set
            {
                this.sectionDepth = value;
            }
        }

        /// <summary>
        /// The back plate of the schrank, whether ventilated or not.
        /// </summary>
        public string BackPlate
        {
            get { return this.backPlate; }
            set
            {
                this.backPlate = value;
            }
        }

        /// <summary>
        /// Section type.
        /// </summary>
        public string SectionType
        {
            get { return this.sectionType; }
            set
            {
                this.sectionType = value;
            }
        }

        /// <summary>
        /// The position of the shelf for mounting; e.g. back, front.
        /// </summary>
        public string MainBusbarPosition
        {
            get { return this.mainBusbarPosition; }
            set
            {
                this.mainBusbarPosition = value;
            }
        }

        /// <summary>
        /// Location of the bottom side of the shelf. (Top or bottom)
        /// </summary>
        public string MainBusbarLocation
        {
            get { return this.mainBusbarLocation; }
            set
            {
                this.mainBusbarLocation = value;
            }
        }

        /// <summary>
        /// Whether a second bottom bar is mounted or not. (With or Without)
        /// </summary>
        public string SecondMainBusbarRatingMax
        {
            get { return this.secondMainBusbarRatingMax; }
            set
            {
                this.secondMainBusbarRatingMax = value;
            }
        }

        /// <summary>
        /// Rated current for the busbar in amperes.
        /// </summary>
        public string MainBusbar1RatingMax
        {
            get { return this.mainBusbar1RatingMax; }
            set
            {
                this.mainBusbar1RatingMax = value;
            }
        }

        /// <summary>
        /// Link to the busbar.
        /// </summary>
        public bool MainBusbarLinkOption
        {
            get { return this.mainBusbarLinkOption; }
            set
            {
                this.mainBusbarLinkOption = value;
            }
        }

        /// <summary>
        /// Position of the busbar N conductor.
        /// </summary>
        public string PositionBusbarNConductor
        {
            get { return this.positionBusbarNConductor; }
            set
            {
                this.positionBusbarNConductor = value;
            }
        }

        /// <summary>
        /// Position of the busbar PE conductor.
        /// </summary>
        public string PositionBusbarPEConductor
        {
            get { return this.positionBusbarPEConductor; }
            set
            {
                this.positionBusbarPEConductor = value;
            }
        }

        /// <summary>
        /// Busbar for 4 or 5 conductors.
        /// </summary>
        public string BusbarConductorsCount
        {
            get { return this.busbarConductorsCount; }
            set
            {
                this.busbarConductorsCount = value;
            }
        }

        /// <summary>
        /// For splitting during transportation. (Both left and right)
        /// </summary>
        public bool TransportSplitOption
        {
            get { return this.transportSplitOption; }
            set
            {
                // Assigning the same value does nothing.
                if (this.transportSplitOption.Equals(value))
                {
                    return;
                }

                this.transportSplitOption = value;
            }
        }

        /// <summary>
        /// For splitting during transportation. (Left port)
        /// </summary>
        public bool TransportSplitOptionLeft
        {
            get { return this.transportSplitOptionLeft; }
            set
            {
                if (this.transportSplitOptionLeft.Equals(value))
                {
                    return;
                }

                this.transportSplitOptionLeft = value;
            }
        }
        /// <summary>
        /// This is set from the left N and PE links while the busbars are created.
        /// </summary>
        public string PENSplitOptionLeft
        {
            get { return this.pENSplitOptionLeft; }
            set
            {
                if (this.pENSplitOptionLeft == value)
                {
                    return;
                }

                this.pENSplitOptionLeft = value;
            }
        }
        /// <summary>
        /// Type of the protection switch.
        /// </summary>
        public string SwitchType
        {
            get { return this.switchType; }
            set
            {
                this.switchType = value;
            }
        }

        /// <summary>
        /// Whether it is a switch of two types.
        /// </summary>
        public bool SwitchTwoType
        {
            get { return this.switchTwoType; }
            set
            {
                this.switchTwoType = value;
            }
        }

        /// <summary>
        /// Type of the internal partition.
        /// </summary>
        public string InternalPartition
        {
            get { return this.internalPartition; }
            set
            {
                if (this.internalPartition == value)
                {
                    return;
                }

                this.internalPartition = value;
            }
        }

        /// <summary>
        /// Whether the door is hinged left, right or both.
        /// </summary>
        public string DoorHinged
        {
            get { return this.doorHinged; }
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
        /// Class of the door
        /// </summary>
        public string KindOfDoor
        {
            get { return this.kindOfDoor; }
            set
            {
                this.kindOfDoor = value;
            }
        }

        /// <summary>
        /// Whether the does have a viewing window.
        /// </summary>
        public bool DoorWithWindow
        {
            get { return this.doorWithWindow; }
            set
            {
                this.doorWithWindow = value;
            }
        }

        /// <summary>
        /// Number of switch poles.
        /// </summary>
        public string PoleofSwitches
        {
            get { return this.poleofSwitches; }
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
        /// Rated currents of the switches in a section not Schatlanlage (SLA) in amperes.
        /// </summary>
        public float RatedCurrentMax
        {
            get { return this.ratedCurrentMax; }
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
        /// Whether an intermediate frame is mounted or not.
        /// </summary>
        public bool IntermediateFrame
        {
            get { return this.intermediateFrame; }
            set
            {
                this.intermediateFrame = value;
            }
        }

        /// <summary>
        /// Height of the plinth in mm.
        /// </summary>
        public float PlinthHeight
        {
            get { return this.plinthHeight; }
            set
            {
                if (this.plinthHeight == value)
                {
                    return;
                }

                this.plinthHeight = value;
            }
        }

        /// <summary>
        /// Whether it is a plinth or not.
        /// </summary>
        public bool Plinth
        {
            get { return this.plinth; }
            set
            {
                this.plinth = value;
            }
        }

        /// <summary>
        /// Motor Operation.
        /// </summary>
        public bool MotorOperation
        {
            get { return this.motorOperation; }
            set
            {
                if (this.motorOperation.Equals(value))
                {
                    return;
                }

                this.motorOperation = value;
            }
        }

        /// <summary>
        /// Door for component areas.
        /// </summary>
        public bool ComponentAreaDoorOption
        {
            get { return this.componentAreaDoorOption; }
            set
            {
                if(this.componentAreaDoorOption.Equals(value))
                {
                    return;
                }

                this.componentAreaDoorOption = value;
            }
        }

        /// <summary>
        /// The connection direction of the cables; e.g. from top, from bottom.
        /// </summary>
        public string ConnectionDirection
        {
            get { return this.connectionDirection; }
            set
            {
                if(this.connectionDirection == value)
                {
                    return;
                }

                this.connectionDirection = value;
            }
        }

        /// <summary>
        /// The type of installation; e.g. fixed, withdrawable.
        /// </summary>
        public string MountingType
        {
            get { return this.mountingType; }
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
        /// The position of the ACB cover cutout in case of connection direction is from above in mm, which is measured at the top of the switch.
        /// </summary>
        public float ACBCoverCutOutPosition
        {
            get { return this.aCBCoverCutOutPosition; }
            set
            {
                if(this.aCBCoverCutOutPosition == value)
                {
                    return;
                }

                this.aCBCoverCutOutPosition = value;
            }
        }

        /// <summary>
        /// The position of the ACB cover cutout in case of connection direction is from above in mm, which is measured at the bottom of the switch.
        /// </summary>
        public float ACBCoverCutOutPositionV
        {
            get { return this.aCBCoverCutOutPositionV; }
            set
            {
                if(this.aCBCoverCutOutPositionV == value)
                {
                    return;
                }

                this.aCBCoverCutOutPositionV = value;
            }
        }

        /// <summary>
        /// Position of the power cover on the left.
        /// </summary>
        public string BusbarLeft
        {
            get { return this.busbarLeft; }
            set
            {
                if(this.busbarLeft == value)
                {
                    return;
                }

                this.busbarLeft = value;
            }
        }

        /// <summary>
        /// Position of the power cover on the right.
        /// </summary>
        public string BusbarRight
        {
            get { return this.busbarRight; }
            set
            {
                if(this.busbarRight == value)
                {
                    return;
                }

                this.busbarRight = value;
            }
        }

        /// <summary>
        /// Whether a PE or N conductors are mounted on the busbar on the left.
        /// </summary>
        public string PENBusbarLeft
        {
            get { return this.pENBusbarLeft; }
            set
            {
                if(this.pENBusbarLeft == value)
                {
                    return;
                }

                this.pENBusbarLeft = value;
            }
        }

        /// <summary>
        /// Whether a PE or N conductors are mounted on the busbar on the right.
        /// </summary>
        public string PENBusbarRight
        {
            get { return this.pENBusbarRight; }
            set
            {
                if(this.pENBusbarRight == value)
                {
                    return;
                }

                this.pENBusbarRight = value;
            }
        }

        /// <summary>
        /// This option is read from the element and handed to the SL busbar.
        /// </summary>
        public bool DropperBusbarLinkOption
        {
            get { return this.dropperBusbarLinkOption; }
            set
            {
                if(this.dropperBusbarLinkOption.Equals(value))
                {
                    return;
                }

                this.dropperBusbarLinkOption = value;
            }
        }

        /// <summary>
        /// This is set from an SLVI or SSLV left neighbour when the SL busbar is created.
        /// </summary>
        public bool DropperBusbarLinkOptionLeft
        {
            get { return this.dropperBusbarLinkOptionLeft; }
            set
            {
                if(this.dropperBusbarLinkOptionLeft.Equals(value))
                {
                    return;
                }

                this.dropperBusbarLinkOptionLeft = value;
            }
        }

        /// <summary>
        /// Style of the door, whether closed or opened.
        /// </summary>
        public string DoorStyle
        {
            get { return this.doorStyle; }
            set
            {
                this.doorStyle = value;
            }
        }

        /// <summary>
        /// Width of the module in mm.
        /// </summary>
        public float ModuleWidth
        {
            get { return this.moduleWidth; }
            set
            {
                if(this.moduleWidth == value)
                {
                    return;
                }

                this.moduleWidth = value;
            }
        }

        /// <summary>
        /// The relation between enclosure an the busbars.
        /// </summary>
        public string MeasureCutOutList
        {
            get { return this.measureCutOutList; }
            set
            {
                this.measureCutOutList = value;
            }
        }

        /// <summary>
        /// Interlocking of ACB and Door.
        /// </summary>
        public string Interlocking
        {
            get { return this.interlocking; }
            set
            {
                this.interlocking = value;
                OnPropertyValueChanged();
            }
        }

        /// <summary>
        /// Update properties.
        /// </summary>
        public override void UpdateProperties()
        {
            // With no element the picture keeps its current field values.
            if (EngineeringElement == null)
            {
                return;
            }

            // BeginUpdate and EndUpdate batch the many setter calls below into one update.
            BeginUpdate();

            {
                this.SectionWidth = EngineeringElement.GetPropertyIntValue("SectionWidth");
                this.SectionHeight = EngineeringElement.GetPropertyIntValue("SectionHeight");
                this.SectionDepth = EngineeringElement.GetPropertyIntValue("SectionDepth");
                this.BackPlate = EngineeringElement.GetPropertyValue("BackPlate");
                this.ModuleWidth = EngineeringElement.GetPropertyIntValue("ModuleWidth");
                this.InternalPartition = EngineeringElement.GetPropertyValue("InternalPartition");
                this.KindOfDoor = EngineeringElement.GetPropertyValue("KindOfDoor");
                this.DoorWithWindow = EngineeringElement.GetPropertyBoolValue("DoorWithWindow");
                this.DoorHinged = EngineeringElement.GetPropertyValue("DoorHinged");
                this.DoorStyle = EngineeringElement.GetPropertyValue("DoorStyle");
                this.MainBusbarLocation = EngineeringElement.GetPropertyValue("MainBusbarLocation");
                this.MainBusbarPosition = EngineeringElement.GetPropertyValue("MainBusbarPosition");
                // The element property is named "2MainBusbarRatingMax". That name differs from
                // this member's name.
                this.SecondMainBusbarRatingMax = EngineeringElement.GetPropertyValue("2MainBusbarRatingMax");
                this.MainBusbar1RatingMax = EngineeringElement.GetPropertyValue("MainBusbar1RatingMax");
                this.MainBusbarLinkOption = EngineeringElement.GetPropertyBoolValue("MainBusbarLinkOption");
                this.PositionBusbarNConductor = EngineeringElement.GetPropertyValue("PositionBusbarNConductor");
                this.PositionBusbarPEConductor = EngineeringElement.GetPropertyValue("PositionBusbarPEConductor");
                this.BusbarConductorsCount = EngineeringElement.GetPropertyValue("BusbarConductorsCount");
                this.TransportSplitOption = EngineeringElement.GetPropertyBoolValue("TransportSplitOption");
                this.TransportSplitOptionLeft = EngineeringElement.GetPropertyBoolValue("TransportSplitOptionLeft");
                this.PENSplitOptionLeft = EngineeringElement.GetPropertyValue("PENSplitOptionLeft");
                this.SwitchType = EngineeringElement.GetPropertyValue("SwitchType");
                this.SwitchTwoType = EngineeringElement.GetPropertyBoolValue("SwitchTwoType");
                this.PoleofSwitches = EngineeringElement.GetPropertyValue("PoleofSwitches");
                this.RatedCurrentMax = EngineeringElement.GetPropertyIntValue("RatedCurrentMax");
                this.IntermediateFrame = EngineeringElement.GetPropertyBoolValue("IntermediateFrame");
                this.PlinthHeight = EngineeringElement.GetPropertyIntValue("PlinthHeight");
                this.Plinth = EngineeringElement.GetPropertyBoolValue("Plinth");
                this.ComponentAreaDoorOption = EngineeringElement.GetPropertyBoolValue("ComponentAreaDoorOption");
                this.ConnectionDirection = EngineeringElement.GetPropertyValue("ConnectionDirection");
                this.MountingType = EngineeringElement.GetPropertyValue("MountingType");
                this.ACBCoverCutOutPosition = EngineeringElement.GetPropertyFloatValue("ACBCoverCutOutPosition");
                this.ACBCoverCutOutPositionV = EngineeringElement.GetPropertyFloatValue("ACBCoverCutOutPositionV");
                this.BusbarLeft = EngineeringElement.GetPropertyValue("BusbarLeft");
                this.BusbarRight = EngineeringElement.GetPropertyValue("BusbarRight");
                this.PENBusbarLeft = EngineeringElement.GetPropertyValue("PENBusbarLeft");
                this.PENBusbarRight = EngineeringElement.GetPropertyValue("PENBusbarLeft");
                this.MeasureCutOutList = EngineeringElement.GetPropertyValue("MeasureCutOutList");
                this.DropperBusbarLinkOption = EngineeringElement.GetPropertyBoolValue("DropperBusbarLinkOption");
                this.DropperBusbarLinkOptionLeft = EngineeringElement.GetPropertyBoolValue("DropperBusbarLinkOptionLeft");
                // This setter raises OnPropertyValueChanged on every assignment, even when the
                // value is unchanged.
                Interlocking = EngineeringElement.GetPropertyValue("Interlocking");

            }

            // SectionType is only ever changed to "XSLVI" here. For other elements it keeps its
            // previous value, "XF" by default.
            if (this.EngineeringElement.Is("SLVISection"))
            {
                this.SectionType = "XSLVI";
            }

            // The fuse list is rebuilt after the properties are read and before EndUpdate.
            this.CheckSLProperties();

            EndUpdate();
        }

        /// <summary>
        /// Width of the intermediate frame in mm.
        /// </summary>
        public float IntermediateFrameWidth
        {
            // The intermediate frame adds 150 mm for a depth of 1000 and 75 mm for any other
            // depth. Without the frame it adds 0.
            get
            {
                if (IntermediateFrame)
                {
                    if (SectionDepth != 1000)
                    {
                        return 75f;
                    }

                    return 150f;
                }

                return 0f;
            }
        }

        /// <summary>
        /// Update view.
        /// </summary>
        public override void UpdateView()
        {
            // With no element nothing is removed or redrawn.
            if (this.EngineeringElement == null)
            {
                return;
            }

            // The added elements are removed before redrawing, so repeated updates don't stack
            // copies.
            this.RemoveAdditionalElements();
            this.CreateCabinet(this.SectionWidth, this.SectionHeight);
            // Without a plinth no plinth height is added to the bounds.
            var plinthHeight = Plinth ? PlinthHeight : 0;

            // Set base element widht and height.
            this.rectangleBounds.Width = this.SectionWidth + IntermediateFrameWidth;
            // With the defaults the bounds are 600 + 75 = 675 wide and 2000 + 100 = 2100 high.
            this.rectangleBounds.Height = this.SectionHeight + plinthHeight;

            // The location is updated after the bounds because it depends on the left neighbour's
            // size, not on this section's own.
            this.UpdateLocation();
        }

        /// <summary>
        /// This places the section directly right of its left neighbour's picture, on the same Y.
        /// With no neighbour or no picture, the location is left unchanged.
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

            // For example, a neighbour at X = 0 with width 675 gives X = 675.
            var x = this.EngineeringElement.Left.Picture.Location.X + this.EngineeringElement.Left.Picture.Size.Width;

            if (this.EngineeringElement.Left.Picture is privaRenCornerField)
            {
                // A 100 mm gap follows a corner field, so the example gives X = 775.
                x += 100f;
            }

            var y = this.EngineeringElement.Left.Picture.Location.Y;
            Location = new Vector(x, y);
        }

        /// <summary>
        /// This redraws the right neighbour's picture when it exists, so it can follow this
        /// section's new size.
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

            this.EngineeringElement.Right.Picture.UpdateView();
        }

        public override void UpdateDimensioning()
        {
            // With no element no dimension lines are added.
            if (this.EngineeringElement == null)
            {
                return;
            }

            // The width dimension is drawn 100 above the top edge.
            this.AddDimensionLine(new Vector(this.Left, this.Top), new Vector(this.Right, this.Top), 100f);

            int index = -1;
            // Without a current sheet page the index stays -1, and only the missing-neighbour test
            // applies.
            if ((PictureViewContext.CurrentDrawingSheetPage != null))
            {
                index = PictureViewContext.CurrentDrawingSheetPage.EngineeringElements.IndexOf(EngineeringElement);
            }

            // The height dimension is drawn only on the first section of the sheet, or one with no
            // left neighbour, so adjacent sections don't repeat it.
            if ((this.EngineeringElement.Left == null) || (index == 0))
            {
                this.AddDimensionLine(new Vector(this.Left, this.Bottom), new Vector(this.Left, this.Top), 100f);
            }
        }

        /// <summary>
        /// Creates the cabinet.
        /// </summary>
        /// <param name="width">Width of the cabinet.</param>
        /// <param name="height">Height of the cabinet.</param>
        private void CreateCabinet(float width, float height)
        {
            this.CreateCabinetFrame(width, height);
        }

        /// <summary>
        /// Creates the cabinet frame.
        /// </summary>
        /// <param name="width">Width of the cabinet.</param>
        /// <param name="height">Height of the cabinet.</param>
        private void CreateCabinetFrame(float width, float height)
        {
            // When the enclosure layer is hidden nothing is drawn at all, including busbars,
            // modules and the door.
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return;
            }

            var xPos = Left;
            var yPos = Top;
            // Parts are added back to front, so later elements draw over earlier ones. The back
            // plate comes first, then the busbars, front frame, modules, add-on frame, plinth, and
            // the door last.
            this.CreateCabinetBackPlate(width, this.BackPlate, xPos, yPos);
            this.CreateAddOnFrameBack(xPos, yPos);
            this.CreateBusbarL123(width, xPos, yPos);
            this.CreateSecoundBusbarL123(width, xPos, yPos);
            // The N and PE methods share pENBusbarLeft, pENBusbarRight and pENSplitOptionLeft.
            // Each one hands its values to its own busbar before the next overwrites them, so
            // their order matters.
            this.CreateBusbarN(width, xPos, yPos);
            this.CreateBusbarNTopBottom(width, xPos, yPos);
            this.CreateBusbarNPE(width, xPos, yPos);
            this.CreateBusbarNPETopBottom(width, xPos, yPos);
            this.CreateBuabarSLI(width, xPos, yPos);

            if (PictureViewContext.IsLayerVisible("mountingframe"))
            {
                this.CreateCabinetFrontFrame(width, xPos, yPos);
                this.CreateCabinetStripe(xPos, yPos);
            }

            // Modules are added after the front frame and before the add-on frame and door, which
            // sets their stacking.
            this.CreateContent();

            if (PictureViewContext.IsLayerVisible("mountingframe"))
            {
                this.CreateAddOnFrame(xPos, yPos);
            }

            if (PictureViewContext.IsLayerVisible("enclosure"))
            {
                this.CreateCabinetSocket();
                this.CreateCabinetSocketAddOnFrame();
            }

            if (PictureViewContext.IsLayerVisible("door"))
            {
                this.CreateCabinetDoorXP(width, height, xPos, yPos);
            }
        }

        /// <summary>
        /// Creates the cabinet back plate.
        /// Depends on the width of the cabinet and the back plate type.
        /// </summary>
        /// <param name="width">Width of the cabinet.</param>
        /// <param name="backPlate">Back plate.</param>
        /// <param name="xPos">X position.</param>
        /// <param name="yPos">Y position</param>
        private privaRenCabinetBack CreateCabinetBackPlate(float width, string backPlate, float xPos, float yPos)
        {
            // With the enclosure layer hidden no back plate is created, and null is returned.
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return null;
            }

            // The back plate takes its type from this.BackPlate, not from the backPlate parameter.
            var back = new privaRenCabinetBack();
            this.AddElement(back);

            back.SectionWidth = width;
            back.SectionType = this.SectionType;
            back.BackPlate = this.BackPlate;
            back.Left = xPos;
            back.Top = yPos;
            return back;
        }

        /// <summary>
        /// Creates the cabinet's front frame.
        /// </summary>
        /// <param name="width">Cabinet width.</param>
        private privaRenCabinetFrame CreateCabinetFrontFrame(float width, float xPos, float yPos)
        {
            // With the mounting-frame layer hidden no front frame is created, and null is
            // returned.
            if (!PictureViewContext.IsLayerVisible("mountingframe"))
            {
                return null;
            }


            // The front frame is added before its size and type are set.
            var frameFront = new privaRenCabinetFrame();
            this.AddElement(frameFront);
            frameFront.Left = xPos;
            frameFront.Top = yPos;

            frameFront.SectionWidth = width;
            frameFront.SectionType = SectionType;
            return frameFront;
        }

        /// <summary>
        /// Creates the main busbar L.
        /// </summary>
        /// <param name="width">Width of the cabinet.</param>
        /// <param name="xPos">X position.</param>
        /// <param name="yPos">Y position</param>
        private MainBusbarL123 CreateBusbarL123(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
            {
                return null;
            }
            

            // No main busbar is drawn while the rating is "without".
            if (this.MainBusbar1RatingMax == "without")
            {
                return null;
            }

            // With no left neighbour there is nothing to join, so the left side is drawn without a
            // connection.
            if (this.EngineeringElement.Left == null)
            {
                // This writes the fields directly, so the setter equality checks are bypassed. The
                // values are then handed to the busbar below.
                this.busbarLeft = "without";
            }
            else
            {
                // This local named Left hides the Left property for the rest of the block. The
                // busbar position therefore comes from xPos, not from Left.
                var Left = this.EngineeringElement.Left.GetPropertyValue("MainBusbar1RatingMax");
                var LeftLoc = this.EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
                var leftsplit = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                // "without" is compared case-sensitively here, while the locations below are
                // compared ignoring case.
                if (Left != "without")
                {
                    // A PowerSectionCoupling neighbour links on the opposite side. Its "top"
                    // location gives "leftBottom" here, and its "bottom" gives "leftTop".
                    if (this.EngineeringElement.Left.Is("PowerSectionCoupling"))
                    {
                        if (string.Compare(LeftLoc, "top", true) == 0)
                        {
                            this.busbarLeft = "leftBottom";
                        }

                        if (string.Compare(LeftLoc, "bottom", true) == 0)
                        {
                            this.busbarLeft = "leftTop";
                        }
                    }
                    else
                    {
                        if (string.Compare(LeftLoc, "top", true) == 0)
                        {
                            this.busbarLeft = "leftTop";
                        }

                        if (string.Compare(LeftLoc, "bottom", true) == 0)
                        {
                            this.busbarLeft = "leftBottom";
                        }
                    }
                }
                else
                {
                    this.busbarLeft = "without";
                }

                // The left transport split follows the neighbour's own TransportSplitOption, not
                // this section's setting.
                if (leftsplit == true)
                {
                    this.transportSplitOptionLeft = true;
                }
                else
                {
                    this.transportSplitOptionLeft = false;
                }
            }

            // The right side follows the same rule, using only the neighbour's rating and
            // location. A neighbour's type does not change the side here.
            if (this.EngineeringElement.Right == null)
            {
                this.busbarRight = "without";
            }
            else
            {
                var Right = this.EngineeringElement.Right.GetPropertyValue("MainBusbar1RatingMax");
                var RightLoc = this.EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");

                if (Right != "without")
                {
                    if (string.Compare(RightLoc, "top", true) == 0)
                    {
                        this.busbarRight = "rightTop";
                    }

                    if (string.Compare(RightLoc, "bottom", true) == 0)
                    {
                        this.busbarRight = "rightBottom";
                    }
                }
                else
                {
                    this.busbarRight = "without";
                }
            }

            var busbar = new MainBusbarL123();
            this.AddElement(busbar);

            busbar.SectionWidth = width;
            busbar.BusbarLeft = this.BusbarLeft;
            busbar.BusbarRight = this.BusbarRight;
            busbar.TransportSplitOption = this.TransportSplitOption;
            busbar.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            busbar.MainBusbarLocation = this.MainBusbarLocation;
            busbar.MainBusbarPosition = this.MainBusbarPosition;
            busbar.SectionDepth = this.SectionDepth;
            busbar.IntermediateFrame = this.IntermediateFrame;
            busbar.Left = xPos;
            // UpdateView runs before Top is set because the bottom placement reads busbar.Height.
            busbar.UpdateView();

            // The && binds tighter than ||. The busbar goes to the top when the position is "top",
            // or when it is "back" with location "top". A "front" position with location "top"
            // gets no Top here.
            if (mainBusbarPosition == "top" || mainBusbarPosition == "back" && mainBusbarLocation == "top")
            {
                busbar.Top = yPos + 50f;
            }

            // The bottom placement counts from a fixed 2000 mm, not from SectionHeight, and leaves
            // a 50 mm gap. For a 100 mm high busbar, Top = yPos + 2000 - 100 - 50 = yPos + 1850.
            if (mainBusbarLocation == "bottom")
            {
                busbar.Top = yPos + 2000f - busbar.Height - 50f;
            }

            return busbar;
        }
        /// <summary>
        /// Creates the main busbar L.
        /// </summary>
        /// <param name="width">Width of the cabinet.</param>
        /// <param name="xPos">X position.</param>
        /// <param name="yPos">Y position</param>
        private MainBusbarL123 CreateSecoundBusbarL123(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
            {
                return null;
            }
            // No second busbar is drawn when the position is "top", whatever its rating.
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
                var Left = this.EngineeringElement.Left.GetPropertyValue("2MainBusbarRatingMax");
                var LeftLoc = this.EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
                var leftsplit = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                if (Left != "without")
                {
                    if (string.Compare(LeftLoc, "top", true) == 0)
                    {
                        this.busbarLeft = "leftTop";
                    }

                    if (string.Compare(LeftLoc, "bottom", true) == 0)
                    {
                        this.busbarLeft = "leftBottom";
                    }
                }
                else
                {
                    this.busbarLeft = "without";
                }

                if (leftsplit == true)
                {
                    this.transportSplitOptionLeft = true;
                }
                else
                {
                    this.transportSplitOptionLeft = false;
                }
            }

            if (this.EngineeringElement.Right == null)
            {
                this.busbarRight = "without";
            }
            else
            {
                var Right = this.EngineeringElement.Right.GetPropertyValue("2MainBusbarRatingMax");
                var RightLoc = this.EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");

                if (Right != "without")
                {
                    if (string.Compare(RightLoc, "top", true) == 0)
                    {
                        this.busbarRight = "rightTop";
                    }

                    if (string.Compare(RightLoc, "bottom", true) == 0)
                    {
                        this.busbarRight = "rightBottom";
                    }
                }
                else
                {
                    this.busbarRight = "without";
                }
            }

            var busbar = new MainBusbarL123();
            this.AddElement(busbar);

            busbar.SectionWidth = width;
            busbar.BusbarLeft = this.BusbarLeft;
            busbar.BusbarRight = this.BusbarRight;
            busbar.TransportSplitOption = this.TransportSplitOption;
            busbar.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            busbar.MainBusbarLocation = this.MainBusbarLocation;
            busbar.MainBusbarPosition = this.MainBusbarPosition;
            busbar.SectionDepth = this.SectionDepth;
            busbar.IntermediateFrame = this.IntermediateFrame;
            busbar.Left = xPos;
            busbar.UpdateView();

            // The second busbar sits at the edge opposite the first one. Location "top" puts it at
            // the bottom, and "bottom" puts it 50 mm below the top.
            if (mainBusbarLocation == "top")
            {
                busbar.Top = yPos + 2000f - busbar.Height - 50f;
            }

            if (mainBusbarLocation == "bottom")
            {
                busbar.Top = yPos + 50f;
            }

            return busbar;
        }

        /// <summary>
        /// Creates the Busbar N.
        /// </summary>
        /// <param name="width">Width of the cabinet.</param>
        /// <param name="xPos">X position.</param>
        /// <param name="yPos">Y position</param>
        private MainBusbarNPE CreateBusbarN(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
            {
                return null;
            }

            // No N busbar is drawn while its position is "none". Otherwise it is drawn at the top
            // or bottom edge.
            if (this.PositionBusbarNConductor == "none")
            {
                return null;
            }

            if (this.EngineeringElement.Left != null)
            {
                var LeftPositionN = this.EngineeringElement.Left.GetPropertyValue("PositionBusbarNConductor");
                var leftsplit = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                // A neighbour with "topandbottom" is linked at the top here. Its bottom bar is
                // linked by CreateBusbarNTopBottom.
                if (string.Compare(LeftPositionN, "top", true) == 0 || string.Compare(LeftPositionN, "topandbottom", true) == 0)
                {
                    this.pENBusbarLeft = "PENleftTop";
                }

                if (string.Compare(LeftPositionN, "bottom", true) == 0)
                {
                    this.pENBusbarLeft = "PENleftBottom";
                }

                // If the neighbour's value matches none of these, pENBusbarLeft keeps whatever an
                // earlier busbar method left in it.
                if (string.Compare(LeftPositionN, "none", true) == 0)
                {
                    this.pENBusbarLeft = "none";
                }

                if (this.TransportSplitOptionLeft && this.pENBusbarLeft == "PENleftTop")
                {
                    this.PENSplitOptionLeft = "NTop";
                }
                else if (this.TransportSplitOptionLeft && this.pENBusbarLeft == "PENleftBottom")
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

            if (this.EngineeringElement.Right != null)
            {
                var RightPositionN = this.EngineeringElement.Right.GetPropertyValue("PositionBusbarNConductor");

                if (string.Compare(RightPositionN, "top", true) == 0 || string.Compare(RightPositionN, "topandbottom", true) == 0)
                {
                    this.pENBusbarRight = "PENrightTop";
                }

                if (string.Compare(RightPositionN, "bottom", true) == 0)
                {
                    this.pENBusbarRight = "PENrightBottom";
                }

                if (string.Compare(RightPositionN, "none", true) == 0)
                {
                    this.pENBusbarRight = "none";
                }
            }
            else
            {
                this.pENBusbarRight = "none";
            }

            var busbar = new MainBusbarNPE();
            this.AddElement(busbar);

            busbar.SectionWidth = width;
            busbar.TransportSplitOption = this.TransportSplitOption;
            busbar.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            busbar.PENSplitOptionLeft = this.PENSplitOptionLeft;
            busbar.PENBusbarLeft = this.PENBusbarLeft;
            busbar.PENBusbarRight = this.PENBusbarRight;
            busbar.SectionDepth = this.SectionDepth;
            busbar.IntermediateFrame = this.IntermediateFrame;

            // For "topandbottom" this method draws only the top bar. CreateBusbarNTopBottom adds
            // the bottom one.
            if (string.Compare(this.PositionBusbarNConductor, "topandbottom", true) == 0)
            {
                busbar.PositionBusbarNConductor = "top";
            }
            else
            {
                busbar.PositionBusbarNConductor = this.PositionBusbarNConductor;
            }

            busbar.Left = xPos;

            if (this.positionBusbarNConductor == "top")
            {
                busbar.Top = yPos + 50f;
            }

            if (this.positionBusbarNConductor == "topandbottom")
            {
                busbar.Top = yPos + 50f;
            }

            if (this.positionBusbarNConductor == "bottom")
            {
                busbar.Top = yPos + 2000f - busbar.Height - 50f;
            }

            return busbar;
        }

        /// <summary>
        /// Creates the Busbar N TopBottom.
        /// </summary>
        /// <param name="width">Width of the cabinet.</param>
        /// <param name="xPos">X position.</param>
        /// <param name="yPos">Y position</param>
        private MainBusbarNPE CreateBusbarNTopBottom(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
            {
                return null;
            }

            // This bar exists only for "topandbottom" and is always placed at the bottom.
            if (this.PositionBusbarNConductor != "topandbottom")
            {
                return null;
            }

            if (this.EngineeringElement.Left != null)
            {
                // The bottom N bar always links to an existing neighbour at the bottom, without
                // reading that neighbour's N position.
                this.pENBusbarLeft = "PENleftBottom";
                var leftsplit = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                if (this.TransportSplitOptionLeft && this.pENBusbarLeft == "PENleftBottom")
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

            if (this.EngineeringElement.Right != null)
            {
                // Likewise, any right neighbour is assumed to have a bottom bar.
                this.pENBusbarRight = "PENrightBottom";
            }
            else
            {
                this.pENBusbarRight = "none";
            }

            var busbar = new MainBusbarNPE();
            this.AddElement(busbar);

            busbar.SectionWidth = width;
            busbar.PositionBusbarNConductor = "bottom";
            busbar.TransportSplitOption = this.TransportSplitOption;
            busbar.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            busbar.PENSplitOptionLeft = this.PENSplitOptionLeft;
            busbar.PENBusbarLeft = this.PENBusbarLeft;
            busbar.PENBusbarRight = this.PENBusbarRight;
            busbar.SectionDepth = this.SectionDepth;
            busbar.IntermediateFrame = this.IntermediateFrame;

            busbar.Left = xPos;
            // This uses the same fixed 2000 mm bottom rule as the main busbar.
            busbar.Top = yPos + 2000f - busbar.Height - 50f;

            return busbar;
        }

        /// <summary>
        /// Creates the Busbar PE.
        /// </summary>
        /// <param name="width">Width of the cabinet.</param>
        /// <param name="xPos">X position.</param>
        /// <param name="yPos">Y position</param>
        private MainBusbarNPE CreateBusbarNPE(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
            {
                return null;
            }


            // No PE busbar is drawn while its position is "none".
            if (this.PositionBusbarPEConductor == "none")
            {
                return null;
            }

            if (this.EngineeringElement.Left != null)
            {
                var LeftPositionN = this.EngineeringElement.Left.GetPropertyValue("PositionBusbarPEConductor");
                var leftsplit = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                // This mirrors the N rules for the PE conductor, with "PETop"/"PEBottom" as the
                // split values.
                if (string.Compare(LeftPositionN, "top", true) == 0 || string.Compare(LeftPositionN, "topandbottom", true) == 0)
                {
                    this.pENBusbarLeft = "PENleftTop";
                }

                if (string.Compare(LeftPositionN, "bottom", true) == 0)
                {
                    this.pENBusbarLeft = "PENleftBottom";
                }

                if (string.Compare(LeftPositionN, "none", true) == 0)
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
                else
                {
                    this.PENSplitOptionLeft = "none";
                }
            }
            else
            {
                this.pENBusbarLeft = "none";
            }

            if (this.EngineeringElement.Right != null)
            {
                var RightPositionN = this.EngineeringElement.Right.GetPropertyValue("PositionBusbarPEConductor");

                if (string.Compare(RightPositionN, "top", true) == 0 || string.Compare(RightPositionN, "topandbottom", true) == 0)
                {
                    this.pENBusbarRight = "PENrightTop";
                }

                if (string.Compare(RightPositionN, "bottom", true) == 0)
                {
                    this.pENBusbarRight = "PENrightBottom";
                }

                if (string.Compare(RightPositionN, "none", true) == 0)
                {
                    this.pENBusbarRight = "none";
                }
            }
            else
            {
                this.pENBusbarRight = "none";
            }

            var busbar = new MainBusbarNPE();
            this.AddElement(busbar);

            busbar.SectionWidth = width;
            busbar.TransportSplitOption = this.TransportSplitOption;
            busbar.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            busbar.PENSplitOptionLeft = this.PENSplitOptionLeft;
            busbar.PENBusbarLeft = this.PENBusbarLeft;
            busbar.PENBusbarRight = this.PENBusbarRight;
            busbar.SectionDepth = this.SectionDepth;
            busbar.IntermediateFrame = this.IntermediateFrame;

            if (string.Compare(this.PositionBusbarPEConductor, "topandbottom", true) == 0)
            {
                busbar.PositionBusbarPEConductor = "top";
            }
            else
            {
                busbar.PositionBusbarPEConductor = this.PositionBusbarPEConductor;
            }

            busbar.Left = xPos;

            if (this.positionBusbarPEConductor == "top")
            {
                busbar.Top = yPos + 50f;
            }

            if (this.positionBusbarPEConductor == "topandbottom")
            {
                busbar.Top = yPos + 50f;
            }

            if (this.positionBusbarPEConductor == "bottom")
            {
                busbar.Top = yPos + 2000f - busbar.Height - 50f;
            }

            return busbar;
        }

        /// <summary>
        /// Creates the Busbar PE TopBottom.
        /// </summary>
        /// <param name="width">Width of the cabinet.</param>
        /// <param name="xPos">X position.</param>
        /// <param name="yPos">Y position</param>
        private MainBusbarNPE CreateBusbarNPETopBottom(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
            {
                return null;
            }

            // This bar exists only for "topandbottom" and is always placed at the bottom.
            if (this.PositionBusbarPEConductor != "topandbottom")
            {
                return null;
            }

            if (this.EngineeringElement.Left != null)
            {
                // The bottom PE bar always links to an existing left neighbour at the bottom.
                this.pENBusbarLeft = "PENleftBottom";
                var leftsplit = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                if (this.TransportSplitOptionLeft && this.pENBusbarLeft == "PENleftBottom")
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

            if (this.EngineeringElement.Right != null)
            {
                // Any right neighbour is assumed to have a bottom PE bar.
                this.pENBusbarRight = "PENrightBottom";
            }
            else
            {
                this.pENBusbarRight = "none";
            }

            var busbar = new MainBusbarNPE();
            this.AddElement(busbar);

            busbar.SectionWidth = width;
            busbar.PositionBusbarPEConductor = "bottom";
            busbar.TransportSplitOption = this.TransportSplitOption;
            busbar.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            busbar.PENSplitOptionLeft = this.PENSplitOptionLeft;
            busbar.PENBusbarLeft = this.PENBusbarLeft;
            busbar.PENBusbarRight = this.PENBusbarRight;
            busbar.SectionDepth = this.SectionDepth;
            busbar.IntermediateFrame = this.IntermediateFrame;

            busbar.Left = xPos;
            // A 50 mm gap is left above the fixed 2000 mm bottom edge.
            busbar.Top = yPos + 2000f - busbar.Height - 50f;

            return busbar;
        }
        /// <summary>
        /// This maps module Ids to their NHFuse values.
        /// </summary>
        public Dictionary<string, string> NHFuseList
        {
            get
            {
                // The dictionary is created on first access, so callers never get null.
                if (nhFuseList == null)
                    nhFuseList = new Dictionary<string, string>();
                return nhFuseList;
            }
        }
        /// <summary>
        /// This collects the NHFuse value of each XFSLModule child.
        /// </summary>
        private void CheckSLProperties()
        {
            // Clearing first drops the entries of modules that have been removed. This happens
            // even when there is no element.
            NHFuseList.Clear();
            if (EngineeringElement == null)
                return;
            foreach (EngineeringElement child in EngineeringElement.ChildElements)
            {
                if (child.Is("XFSLModule"))
                {
                    // Entries are keyed by child Id, so a repeated Id overwrites the earlier
                    // entry.
                    NHFuseList[child.Id] = child.GetPropertyValue("NHFuse");
                }
            }
        }

        /// <summary>
        /// Creates the cabinet content.
        /// </summary>
        private void CreateContent()
        {
            // Only children that already have a picture are drawn. Their own pictures are added as
            // they are, not copied.
            foreach (EngineeringElement childElement in this.EngineeringElement.ChildElements)
            {
                if (childElement.Picture != null)
                {
                    this.AddElement(childElement.Picture);
                }
            }
        }
        /// <summary>
        /// Any child change redraws the whole section.
        /// </summary>
        public override void OnAfterChildElementChanged()
        {
            this.UpdateView();
        }
        /// <summary>
        /// Creates the Busbar SL .
        /// </summary>
        /// <param name="width">Width of the cabinet.</param>
        /// <param name="xPos">X position.</param>
        /// <param name="yPos">Y position</param>
        private BusbarSL CreateBuabarSLI(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
            {
                return null;
            }
            if (this.EngineeringElement.Left != null)
            {
                // The dropper link is taken only from SLVI or SSLV neighbours. For other
                // neighbours, and with no neighbour, the previous value stays.
                if (this.EngineeringElement.Left.Is("SLVISection") || this.EngineeringElement.Left.Is("SSLVSection"))
                {
                    var dropleft = this.EngineeringElement.Left.GetPropertyBoolValue("DropperBusbarLinkOption");

                    if (dropleft)
                    {
                        this.dropperBusbarLinkOptionLeft = true;
                    }
                    else
                    {
                        this.dropperBusbarLinkOptionLeft = false;
                    }
                }
            }

            // The SL busbar is drawn whenever the busbars layer is visible. Unlike the other
            // busbars, it has no rating or position check.
            var busSL = new BusbarSL();
            this.AddElement(busSL);

            busSL.SectionWidth = width;
            busSL.MainBusbarLinkOption = this.MainBusbarLinkOption;
            busSL.DropperBusbarLinkOption = this.DropperBusbarLinkOption;
            busSL.DropperBusbarLinkOptionLeft = this.DropperBusbarLinkOptionLeft;
            busSL.MainBusbarLocation = this.MainBusbarLocation;
            busSL.IntermediateFrame = this.IntermediateFrame;
            busSL.SectionDepth = this.SectionDepth;
            busSL.SectionType = SectionType;
            busSL.Left = xPos;
            busSL.Top = yPos;
            busSL.Left = xPos;
            // The later assignments win, so the final position is xPos and yPos + 50.
            busSL.Top = yPos + 50f;
            return busSL;
        }

        /// <summary>
        /// Creates an add on frame.
        /// </summary>
        /// <param name="xPos">X position.</param>
        /// <param name="yPos">Y position</param>
        private privaRenAddOnFrame CreateAddOnFrame(float xPos, float yPos)
        {
            // The add-on frame sits right of the section at xPos + sectionWidth. Its width is the
            // intermediate frame width.
            if (!IntermediateFrame)
            {
                return null;
            }

            if (!PictureViewContext.IsLayerVisible("mountingframe"))
            {
                return null;
            }

            var addOnFrame = new privaRenAddOnFrame();
            AddElement(addOnFrame);
            addOnFrame.FrameWidth = IntermediateFrameWidth;
            addOnFrame.Left = xPos + this.sectionWidth;
            addOnFrame.Top = yPos;

            return addOnFrame;
        }
        /// <summary>
        /// Creates an add on frame Back.
        /// </summary>
        /// <param name="xPos">X position.</param>
        /// <param name="yPos">Y position</param>
        private privaRenAddOnFrameBack CreateAddOnFrameBack(float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return null;
            }

            // The back add-on frame is drawn only when an intermediate frame is fitted.
            if (!IntermediateFrame)
            {
                return null;
            }

            var addOnFrame = new privaRenAddOnFrameBack();
            AddElement(addOnFrame);

            addOnFrame.FrameWidth = IntermediateFrameWidth;
            // The back add-on frame uses the same position and width as the front one.
            addOnFrame.Left = xPos + this.sectionWidth;
            addOnFrame.Top = yPos;
            

            return addOnFrame;
        }
        /// <summary>
        /// Creates the cabinet socket.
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

            // The plinth spans only SectionWidth. The part under the intermediate frame is drawn
            // separately.
            var socket = new privaRenCabinetSocket();
            this.AddElement(socket);
            socket.PlinthWith = SectionWidth;
            socket.PlinthHeight = PlinthHeight;
            // The plinth uses Location, not xPos, and starts at the section bottom. A 2000 mm
            // section puts it at Location.Y + 2000.
            socket.Left = this.Location.X;
            socket.Top = this.Location.Y + SectionHeight;

            return socket;
        }

        /// <summary>
        /// Creates the cabinet socket Add on frame.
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

            // The plinth under the add-on frame needs both a plinth and an intermediate frame.
            if (!IntermediateFrame)
            {
                return null;
            }

            var socket = new privaRenCabinetSocket();
            this.AddElement(socket);
            
            // These widths match IntermediateFrameWidth, 150 mm at depth 1000 and otherwise 75 mm.
            // Keep the two in step.
            if (this.SectionDepth == 1000)
            {
                socket.PlinthWith = 150f;
            }
            else
            {
                socket.PlinthWith = 75f;
            }
            socket.PlinthHeight = PlinthHeight;
            // The second plinth starts where the section's own plinth ends.
            socket.Left = this.Location.X + SectionWidth;
            socket.Top = this.Location.Y + SectionHeight;
            

            return socket;
        }

        /// <summary>
        /// Creates the cabinet stripe horizontal.
        /// </summary>
        /// <param name="xPos">X position.</param>
        /// <param name="yPos">Y position</param>
        private privaRenCabinetStripeHorizontal CreateCabinetStripe(float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("mountingframe"))
            {
                return null;
            }
            // The horizontal stripe is drawn only for door kind "3".
            if (this.kindOfDoor != "3")
            {
                return null;
            }

            var stripe = new privaRenCabinetStripeHorizontal();
            this.AddElement(stripe);
            stripe.SectionWidth = SectionWidth;
            stripe.Left = xPos;
            stripe.Top = yPos;

            return stripe;
        }

        /// <summary>
        /// Creates the cabinet's side doors XP.
        /// </summary>
        private DoorXPfield CreateCabinetDoorXP(float width, float height, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("door"))
            {
                return null;
            }
            

            var doorXP = new DoorXPfield();
            this.AddElement(doorXP);
            // The door is kept so that GetMountingPicture can return it. Until a door has been
            // drawn it is null.
            this.door = doorXP;

            // BeginUpdate and EndUpdate batch the door's settings into one update.
            doorXP.BeginUpdate();
            doorXP.SectionWidth = width;
            doorXP.SectionHeight = height;
            doorXP.SectionType = "XP";
            doorXP.ModuleWidth = width;
            doorXP.KindOfDoor = KindOfDoor;
            doorXP.ConnectionAreaPosition = "back";
            // The door is drawn without a window and with section type "XP", whatever this
            // section's own settings are.
            doorXP.DoorWithWindow = false;
            doorXP.DoorHinged = DoorHinged;
            doorXP.DoorStyle = DoorStyle;
            doorXP.InternalPartition = InternalPartition;
            doorXP.MeasureCutOutList = MeasureCutOutList;
            doorXP.Interlocking = Interlocking;
            doorXP.EndUpdate();
            // Top is 30 below yPos, and the door is inset 4 mm from the left.
            doorXP.Top = yPos + 30;
            doorXP.Left = xPos + 4;
            return doorXP;
        }

        public override mitato.datastructures.contracts.Tuple<Element, MountingPosition> GetMountingPicture(
            EngineeringElement element)
        {
            // A null element is mounted nowhere.
            if (element == null)
            {
                return new mitato.datastructures.contracts.Tuple<Element, MountingPosition>
                           {
                               Item1 = null,
                               Item2 = MountingPosition.None
                           };
            }

            // Every non-null element is mounted inside the last drawn door.
            return new mitato.datastructures.contracts.Tuple<Element, MountingPosition>
                       {
                           Item1 = this.door,
                           Item2 = MountingPosition.Inside
                       };
        }

        //-- Auto Generiert ---

        /// <summary>
        /// Initialized the diagram with their mountings etc.
        /// </summary>
        private void InitializeComponent()
        {
            this.rectangleBounds = new Rectangle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleBounds
            // 
            this.rectangleBounds.Fill = new SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
            this.rectangleBounds.Location = new Vector(0F, 0F);
            this.rectangleBounds.Size = new FSize(600F, 2000F);
            this.rectangleBounds.Stroke = new Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
            this.Elements.AddRange(new Element[] {this.rectangleBounds});
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
