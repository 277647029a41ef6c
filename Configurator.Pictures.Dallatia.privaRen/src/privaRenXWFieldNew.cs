/*
 * Builds the drawing of one switchgear section from the properties of its EngineeringElement and
 * exposes where child units may be mounted in it. UpdateProperties copies the element's property
 * values into the fields, then lets DrawerUnit children override the module width and pole count.
 * UpdateView then draws the cabinet from those fields: back plate, busbars, front frame, child
 * pictures, cover, add-on frame, plinths and door, each on its own layer. Finally it places the
 * picture to the right of its left neighbour. The busbar builders also rewrite shared neighbour
 * fields (busbarLeft/Right, pENBusbarLeft/Right, transportSplitOptionLeft, PENSplitOptionLeft) as
 * they run, so their call order decides the values each busbar picture receives. GetMountingAreas
 * returns one grid-snapped area placed from the picture's current Left and Top.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using mitato.datastructures;
using mitato.datastructures.contracts;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Area = mitato.datastructures.Area;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public partial class privaRenXWFieldNew : EngineeringElementPicture
	{
		/// <summary>
		/// Snap steps for the grid that GetMountingAreas attaches to its mounting area. The X step
		/// of 565 equals the width of the area built in GetInstallationUnitMountingArea.
		/// </summary>
		private float mountingGridX = 565f;
		private float mountingGridY = 25f;
		/// <summary>
		/// The field defaults hold only until UpdateProperties overwrites them from the engineering
		/// element. busbarLeft, busbarRight, pENBusbarLeft, pENBusbarRight,
		/// transportSplitOptionLeft and pENSplitOptionLeft are also reassigned during drawing from
		/// the neighbouring elements' properties.
		/// </summary>
		private bool transportSplitOption = false;
		private bool pEConductorInConnectionArea = false;
		private bool nConductorInConnectionArea = false;
		private float sectionWidth = 650;
		private float sectionHeight = 2000;
		private float sectionDepth = 600;
		private string backPlate = "ventilated";
		private string sectionType = "XW";
		private string moduleType = "fixed";
		private float moduleWidth = 425;
		private string internalPartition = "form2b";
		private string connectionAreaPosition = "left";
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
		private bool transportSplitOptionLeft = true;
		private string pENSplitOptionLeft = "NTop";
		private string poleofSwitches = "3";
		private string connectionAreaWidth = "200";
		private bool intermediateFrame = true;
		private float plinthHeight = 100; 
		private bool plinth = true;
		private string busbarLeft = "without";
		private string busbarRight = "without";
		private string pENBusbarLeft = "none";
		private string pENBusbarRight = "none";
		private string doorStyle = "closed";
		private string interlocking = "twowaykey";
		private string dropperBusbarConductorsCount = "3";

		/// <summary>
		/// Without an engineering element, UpdateProperties, UpdateView and UpdateDimensioning all
		/// return at once, so this instance draws only the bounds rectangle until
		/// EngineeringElement is set.
		/// </summary>
		public privaRenXWFieldNew()
		{
			Initialize();
		}

		/// <summary>
		/// Initialize runs before the element is assigned, so rectangleBounds already exists when
		/// later update calls resize it.
		/// </summary>
		public privaRenXWFieldNew(EngineeringElement element)
		{
			Initialize();
			this.EngineeringElement = element;
		}

		/// <summary>
		/// InitializeComponent creates rectangleBounds and adds it to Elements, and
		/// SetBoundsElement registers it. UpdateView later resizes that rectangle to give the
		/// picture its overall width and height.
		/// </summary>
		public override void Initialize()
		{
			InitializeComponent();
			this.SetBoundsElement(rectangleBounds);
	
		}

		/// <summary>
		/// Returns an empty list when element is null, otherwise exactly one area. The mounting
		/// direction is read from this.EngineeringElement, not from the element argument.
		/// </summary>
		public override List<IMountingArea> GetMountingAreas(EngineeringElement element)
		{
			List<IMountingArea> ret = new List<IMountingArea>();

			if (element == null)
			{
				return ret;
			}

			// Grid snapping is 565 horizontally and 25 vertically, taken from the mountingGridX
			// and mountingGridY fields.
			Grid grid = new Grid();
			grid.Active = true;
			grid.SnapIncrementX = mountingGridX;
			grid.SnapIncrementY = mountingGridY;

			Area area = this.GetInstallationUnitMountingArea();

			// The comparison ignores case, so "Top" or "TOP" also flips the direction to Down. A
			// null or any other value sorts unequal to "top" and leaves it Up.
			MountingDirection direction = MountingDirection.Up;
			string prop = this.EngineeringElement.GetPropertyValue("ConnectionDirection");
			if (string.Compare(prop, "top", true) == 0)
			{
				direction = MountingDirection.Down;
			}

			MountingArea mountingArea = new MountingArea
				{
					Area = area,
					MountingDirection = direction,
					Grid = grid
				};

			ret.Add(mountingArea);

			return ret;
		}

		/// <summary>
		/// Produces a 565 by 1875 area starting 50 below the picture's top. Its horizontal offset
		/// is 4, except when the connection area is on the left, where the offset depends on the
		/// module width.
		/// </summary>
		private Area GetInstallationUnitMountingArea()
		{
			float gridX = 565;
			float gridY = 1875;
			float moveX = 4;
			float moveY = 50;


			if (this.ConnectionAreaPosition == "right" || this.ConnectionAreaPosition == "back")
			{
				moveX = 4;
			}

			// Only the exact, case-sensitive value "left" moves the area. Example: SectionWidth
			// 650 with ModuleWidth 425 gives moveX 294, and ModuleWidth 600 on a 1000 wide section
			// gives 460. Every other position value keeps 4.
			if (this.ConnectionAreaPosition == "left")
			{
				if (this.ModuleWidth == 425)
				{
					moveX = this.SectionWidth - 356;
				}
				else
				{
					moveX = this.SectionWidth - 540;
				}
			}

			// The location is relative to this.Left and this.Top at call time, so the area
			// reflects wherever the picture currently sits.
			Area ret = new Area
				{
					AreaType = AreaType.Undefined, 
					Width = gridX,
					Height = gridY,
					Location =
						new mitato.datastructures.Point
							{
								X = this.Left + moveX,
								Y = this.Top + moveY
							}
				};

			return ret;
		}

		/// <summary>
		/// This and the properties that follow are plain field accessors with no validation. The
		/// Create* methods read their values at the next UpdateView.
		/// </summary>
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

		public string ModuleType
		{
			get
			{
				return this.moduleType;
			}
			set
			{
				this.moduleType = value;
			}
		}

		public float ModuleWidth
		{
			get
			{
				return this.moduleWidth;
			}
			set
			{
				this.moduleWidth = value;
			}
		}

		public string InternalPartition
		{
			get
			{
				return this.internalPartition;
			}
			set
			{
				this.internalPartition = value;
			}
		}

		public string ConnectionAreaPosition
		{
			get
			{
				return this.connectionAreaPosition;
			}
			set
			{
				this.connectionAreaPosition = value;
			}
		}

		public bool HorizontalMounting
		{
			get
			{
				return this.horizontalMounting;
			}
			set
			{
				this.horizontalMounting = value;
			}
		}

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

		public bool WithDeviceDoor
		{
			get
			{
				return this.withDeviceDoor;
			}
			set
			{
				this.withDeviceDoor = value;
			}
		}

		public string Operation
		{
			get
			{
				return this.operation;
			}
			set
			{
				this.operation = value;
			}
		}

		public bool ConnectionAreaReduced
		{
			get
			{
				return this.connectionAreaReduced;
			}
			set
			{
				this.connectionAreaReduced = value;
			}
		}

		public string DegreeOfProtection
		{
			get
			{
				return this.degreeOfProtection;
			}
			set
			{
				this.degreeOfProtection = value;
			}
		}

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

		public string DoorHinged
		{
			get
			{
				return this.doorHinged;
			}
			set
			{
				this.doorHinged = value;
			}
		}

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

		public bool TransportSplitOption
		{
			get
			{
				return this.transportSplitOption;
			}
			set
			{
				this.transportSplitOption = value;
			}
		}

		public bool TransportSplitOptionLeft
		{
			get
			{
				return this.transportSplitOptionLeft;
			}
			set
			{
				this.transportSplitOptionLeft = value;
			}
		}

		public string PENSplitOptionLeft
		{
			get
			{
				return this.pENSplitOptionLeft;
			}
			set
			{
				this.pENSplitOptionLeft = value;
			}
		}

		public string PoleofSwitches
		{
			get
			{
				return this.poleofSwitches;
			}
			set
			{
				this.poleofSwitches = value;
			}
		}

		public string ConnectionAreaWidth
		{
			get
			{
				return this.connectionAreaWidth;
			}
			set
			{
				this.connectionAreaWidth = value;
			}
		}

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
		/// Used for the bounds height and the plinth elements only while Plinth is true.
		/// </summary>
		public float PlinthHeight
		{
			get
			{
				return this.plinthHeight;
			}
			set
			{
				this.plinthHeight = value;
			}
		}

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

		public string BusbarLeft
		{
			get
			{
				return this.busbarLeft;
			}
			set
			{
				this.busbarLeft = value;
			}
		}

		public string BusbarRight
		{
			get
			{
				return this.busbarRight;
			}
			set
			{
				this.busbarRight = value;
			}
		}

		public string PENBusbarLeft
		{
			get
			{
				return this.pENBusbarLeft;
			}
			set
			{
				this.pENBusbarLeft = value;
			}
		}

		public string PENBusbarRight
		{
			get
			{
				return this.pENBusbarRight;
			}
			set
			{
				this.pENBusbarRight = value;
			}
		}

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

		public bool PEConductorInConnectionArea
		{
			get
			{
				return this.pEConductorInConnectionArea;
			}
			set
			{
				this.pEConductorInConnectionArea = value;
			}
		}

		public bool NConductorInConnectionArea
		{
			get
			{
				return this.nConductorInConnectionArea;
			}
			set
			{
				this.nConductorInConnectionArea = value;
			}
		}

		public string Interlocking
		{
			get
			{
				return this.interlocking;
			}
			set
			{
				this.interlocking = value;
			}
		}

		public string DropperBusbarConductorsCount
		{
			get
			{
				return this.dropperBusbarConductorsCount;
			}
			set
			{
				this.dropperBusbarConductorsCount = value;
			}
		}
		

		/// <summary>
		/// Does nothing, and skips BeginUpdate, when no element is attached. Otherwise every field
		/// is refreshed between BeginUpdate and EndUpdate. Integer property values are stored as
		/// floats.
		/// </summary>
		public override void UpdateProperties()
		{
			if (EngineeringElement == null)
			{
				return;
			}

			BeginUpdate();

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
			// The property key starts with a digit, so it differs from the
			// SecondMainBusbarRatingMax field name it fills.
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


			// Runs after all copies so drawer-unit children can override ModuleWidth and
			// PoleofSwitches read from the section itself.
			CheckModulProperties();
		
			EndUpdate();
		}

		/// <summary>
		/// Puts this picture directly after the left neighbour's picture: the neighbour's X plus
		/// its width, at the neighbour's Y. If any link in the chain is missing, the current
		/// location stays.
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

			float leftPictureX;
			float leftPictureY;

			Belvefen.Drawing.Vector loc = this.EngineeringElement.Left.Picture.Location;

			leftPictureX = loc.X + this.EngineeringElement.Left.Picture.Size.Width;
			// A corner field neighbour adds a 100 gap. Example: a neighbour at X 0 with width 725
			// gives X 725, or 825 when the neighbour is a privaRenCornerField.
			if(this.EngineeringElement.Left.Picture is privaRenCornerField)
			{
				leftPictureX += 100;
			}
			leftPictureY = this.EngineeringElement.Left.Picture.Location.Y;

			this.Location = new Belvefen.Drawing.Vector(leftPictureX, leftPictureY);
		}

		/// <summary>
		/// Asks the right neighbour's picture to redraw itself. If that picture is of this class,
		/// its UpdateView ends with UpdateLocation and re-anchors it to this picture's new right
		/// edge.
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
			if (EngineeringElement == null)
			{
				return;
			}

			// A horizontal dimension along the top edge is always added, at a distance of 100.
			AddDimensionLine(new Belvefen.Drawing.Vector(Left, Top), new Belvefen.Drawing.Vector(Right, Top), 100);

			// idx stays -1 when there is no current sheet page or the element is not on it. In
			// that case only a missing left neighbour triggers the vertical dimension.
			int idx = -1;
			if (PictureViewContext.CurrentDrawingSheetPage != null)
			{
				idx = PictureViewContext.CurrentDrawingSheetPage.EngineeringElements.IndexOf(EngineeringElement);
			}

			// The vertical height dimension goes only on the first section of a row: one with no
			// left neighbour or the first element of the page.
			if (EngineeringElement.Left == null || idx == 0)
			{
				AddDimensionLine(new Belvefen.Drawing.Vector(Left, Bottom), new Belvefen.Drawing.Vector(Left, Top), 100);
			}
		}


		/// <summary>
		/// 0 without an intermediate frame, 150 when SectionDepth is exactly 1000, and 75 for every
		/// other depth. Example: the default depth of 600 gives 75.
		/// </summary>
		public float IntermediateFrameWidth 
		{
			get
			{
				if (IntermediateFrame == true)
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

		public override void UpdateView()
		{
			if (EngineeringElement == null)
			{
				return;
			}

			// Runs before CreateCabinet so that this drawing pass starts from the elements that
			// removal leaves in place.
			RemoveAdditionalElements();

			CreateCabinet(SectionWidth, SectionHeight);

			// Example: with the default plinth of 100 and height 2000 the bounds become 2100 high.
			// With the default width 650 and a 75 frame they become 725 wide.
			float plinthHeigh = Plinth == true ? PlinthHeight : 0;

			rectangleBounds.Width = SectionWidth + IntermediateFrameWidth;
			rectangleBounds.Height = SectionHeight + plinthHeigh;

			// Runs after the sub-elements were placed from the old Left and Top.
			UpdateLocation();
		}

	

		/// <summary>
		/// Only forwards to CreateCabinetFrame; the height is used only by the door.
		/// </summary>
		private void CreateCabinet(float width, float height)
		{
			CreateCabinetFrame(width, height);

		}

	
		/// <summary>
		/// Adds the parts back to front: back plate and rear frame, five busbar kinds, front frame,
		/// the child unit pictures, then cover, add-on frame, plinths and door. The busbar builders
		/// run in a fixed order and each rewrites the shared neighbour fields, so a busbar picture
		/// receives the values current at its creation. Later builders leave the fields holding
		/// their own results.
		/// </summary>
		private void CreateCabinetFrame(float width, float height)
		{

			// A hidden enclosure layer suppresses everything below, including busbars, components
			// and door, even when those layers are visible.
			if (!PictureViewContext.IsLayerVisible("enclosure"))
			{
				return;
			}

			// All parts are placed relative to this corner; the two plinths use this.Location
			// instead.
			float xPos = Left;
			float yPos = Top;

			//----------------------
			//Cabinet back plate
			CreateCabinetBackPlate(width, BackPlate, xPos, yPos);

			//Frame on back side
			CreateAddOnFrameBack(xPos, yPos);

			//Main Busbar
			CreateBusbarL123(width, xPos, yPos);

			//Second Main Busbar
			CreateSecoundBusbarL123(width, xPos, yPos);

			//Main Busbar N-Conductor
			CreateBusbarN(width, xPos, yPos);

			//Main Busbar N-Conductor TopBottom
			CreateBusbarNTopBottom(width, xPos, yPos);

			//Main Busbar NPE-Conductor
			CreateBusbarNPE(width, xPos, yPos);

			//Main Busbar NPE-Conductor TopBottom
			CreateBusbarNPETopBottom(width, xPos, yPos);

			//Busbar for XF field plugin units
			CreateBuabarXFPlugIn(width, xPos, yPos);

			//Busbars in the conection area
			CreateBusbarConnectionArea(width, xPos, yPos);

			//Cabinet front frame
			CreateCabinetFrontFrame(width, xPos, yPos);
			//----------------------

			// content
			CreateContent();
			//----------------------


			//Front cover XW with cut out for XF units
			CreateCoverXW(xPos, yPos);

			//Frame on front
			CreateAddOnFrame(xPos, yPos);

			//Plinth at the bottom
			CreateCabinetSocket();

			//Plinth below the add-on frame
			CreateCabinetSocketAddOnFrame();

			//Door
			CreateCabinetConnectionAreaDoor(width, height, xPos, yPos);
		}

		/// <summary>
		/// The outer layer check repeats the caller's check, so the null return happens only when
		/// the method is called elsewhere. The back is configured with the fixed type "XPI" and
		/// module "plugin", not this section's own SectionType.
		/// </summary>
		private privaRenCabinetBack CreateCabinetBackPlate(float width, string backPlate, float xPos, float yPos)
		{

			if (!PictureViewContext.IsLayerVisible("enclosure"))
			{
				return null;
			}


			privaRenCabinetBack back = new privaRenCabinetBack();
			// Added before it is configured and positioned; the property assignments below act on
			// the element already in the picture.
			this.AddElement(back);

			back.SectionWidth = width;
			back.SectionType = "XPI";
			back.ModuleType = "plugin";
			back.ModuleWidth = this.ModuleWidth;
			back.InternalPartition = this.InternalPartition;
			back.ConnectionAreaPosition = this.ConnectionAreaPosition;
			back.ConnectionAreaWidth = this.ConnectionAreaWidth;
			back.HorizontalMounting = this.HorizontalMounting;
			back.BackPlate = this.BackPlate;

			back.Left = xPos;
			back.Top = yPos;

			return back;
		}

		/// <summary>
		/// Drawn only on the "mountingframe" layer. Its settings mirror the back plate, including
		/// the fixed "XPI" and "plugin" types.
		/// </summary>
		private privaRenCabinetFrame CreateCabinetFrontFrame(float width, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("mountingframe"))
			{
				return null;
			}


			privaRenCabinetFrame frame = new privaRenCabinetFrame();
			this.AddElement(frame);

			frame.Left = xPos;
			frame.Top = yPos;

			frame.SectionWidth = width;
			frame.SectionType = "XPI";
			frame.ModuleType = "plugin";
			frame.ModuleWidth = this.ModuleWidth;
			frame.InternalPartition = this.InternalPartition;
			frame.ConnectionAreaPosition = this.ConnectionAreaPosition;
			frame.ConnectionAreaWidth = this.ConnectionAreaWidth;
			frame.HorizontalMounting = this.HorizontalMounting;

			return frame;
		}

		/// <summary>
		/// Draws the main L1-L3 busbar and decides, from each neighbour, whether the bar continues
		/// left or right and at which height. The results go into busbarLeft, busbarRight and
		/// transportSplitOptionLeft before they are copied to the busbar picture.
		/// </summary>
		private MainBusbarL123 CreateBusbarL123(float width, float xPos, float yPos)
		{

			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}

			// Case-sensitive check: only the exact lowercase "without" skips the busbar.
			if (this.MainBusbar1RatingMax == "without")
			{
				return null;
			}

			if (this.EngineeringElement.Left == null) { this.busbarLeft = "without"; }
			else
			{
				string left1MainBusbarRatingMax = this.EngineeringElement.Left.GetPropertyValue("MainBusbar1RatingMax");
				string left1MainBusbarLocation = this.EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
				bool PowerSectionCouplingLeftTransportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

				// A left neighbour whose rating is anything but the exact lowercase "without"
				// counts as having a busbar. Its location is then compared ignoring case. A
				// location that is neither top nor bottom leaves busbarLeft unchanged.
				if (left1MainBusbarRatingMax != "without")
				{
					// For a PowerSectionCoupling neighbour the mapping is swapped: its "top"
					// location yields "leftBottom" and its "bottom" yields "leftTop".
					if (this.EngineeringElement.Left.Is("PowerSectionCoupling"))
					{

						if (string.Compare(left1MainBusbarLocation, "top", true) == 0)
						{
							this.busbarLeft = "leftBottom";
						}
						if (string.Compare(left1MainBusbarLocation, "bottom", true) == 0)
						{
							this.busbarLeft = "leftTop";
						}
					}
					else
					{
						if (string.Compare(left1MainBusbarLocation, "top", true) == 0)
						{
							this.busbarLeft = "leftTop";
						}
						if (string.Compare(left1MainBusbarLocation, "bottom", true) == 0)
						{
							this.busbarLeft = "leftBottom";
						}
					}
				}
				else
				{
					this.busbarLeft = "without";
				}

				// The left neighbour's TransportSplitOption replaces the value UpdateProperties
				// read for this section. The N and PE builders rely on this updated flag
				// afterwards.
				if (PowerSectionCouplingLeftTransportSplitOption)
				{
					this.transportSplitOptionLeft = true;
				}
				else
				{
					this.transportSplitOptionLeft = false;
				}
			}

			// Same derivation on the right, without the coupling swap. With no right neighbour the
			// bar is marked "without".
			if (this.EngineeringElement.Right == null) { this.busbarRight = "without"; }
			else
			{
				string right1MainBusbarRatingMax = this.EngineeringElement.Right.GetPropertyValue("MainBusbar1RatingMax");
				string right1MainBusbarLocation = this.EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");

				if (right1MainBusbarRatingMax != "without")
				{
					if (string.Compare(right1MainBusbarLocation, "top", true) == 0)
					{
						this.busbarRight = "rightTop";
					}
					if (string.Compare(right1MainBusbarLocation, "bottom", true) == 0)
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
			// UpdateView runs before Top is set because the bottom placement needs the busbar's
			// height.
			busbar.UpdateView();

			// Top placement applies for position "top", or for position "back" with location
			// "top".
			if ((this.mainBusbarPosition == "top") || ((this.mainBusbarPosition == "back") && (this.mainBusbarLocation == "top")))
			{
				busbar.Top = yPos + 50;
			}

			// Checked after the top case, so location "bottom" wins even with position "top". The
			// bar ends 50 above a fixed 2000 height. Example: busbar height 40 gives Top yPos +
			// 1910. Any other combination leaves Top unset.
			if (this.mainBusbarLocation == "bottom")
			{
				busbar.Top = yPos + 2000 - busbar.Height - 50;
			}

			return busbar;
		}
 
		/// <summary>
		/// Draws the second main busbar at the height opposite the first. It is skipped when its
		/// rating is "without" or the main busbar position is "top". Neighbours are judged by their
		/// "2MainBusbarRatingMax", with no coupling swap. busbarLeft and busbarRight are
		/// overwritten, so after this call those fields hold the second busbar's values.
		/// </summary>
		private MainBusbarL123 CreateSecoundBusbarL123(float width, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}

			if (this.SecondMainBusbarRatingMax == "without" || this.MainBusbarPosition == "top")
			{
				return null;
			}

			if (this.EngineeringElement.Left == null) { this.busbarLeft = "without"; }
			else
			{
				string left2MainBusbarRatingMax = this.EngineeringElement.Left.GetPropertyValue("2MainBusbarRatingMax");
				string left2MainBusbarLocation = this.EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
				bool PowerSectionCouplingLeftTransportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

				if(left2MainBusbarRatingMax != "without")
				{
					if (string.Compare(left2MainBusbarLocation, "top", true) == 0)
					{
						this.busbarLeft = "leftTop";
					}
					if (string.Compare(left2MainBusbarLocation, "bottom", true) == 0)
					{
						this.busbarLeft = "leftBottom";
					}
				}
				else
				{
					this.busbarLeft = "without";
				}

				if (PowerSectionCouplingLeftTransportSplitOption)
				{
					this.transportSplitOptionLeft = true;
				}
				else
				{
					this.transportSplitOptionLeft = false;
				}
			}

		
			if (this.EngineeringElement.Right == null) { this.busbarRight = "without"; }
			else
			{
				string right2MainBusbarRatingMax = this.EngineeringElement.Right.GetPropertyValue("2MainBusbarRatingMax");
				string right2MainBusbarLocation = this.EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");

				if (right2MainBusbarRatingMax != "without")
				{
					if (string.Compare(right2MainBusbarLocation, "top", true) == 0)
					{
						this.busbarRight = "rightTop";
					}
					if (string.Compare(right2MainBusbarLocation, "bottom", true) == 0)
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

			// Opposite of the main busbar: a top location puts this bar at the bottom, 50 above
			// the fixed 2000 height, and a bottom location puts it 50 below the top.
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
		/// Draws the neutral busbar, or its upper half when the position is "topandbottom". It
		/// derives pENBusbarLeft and pENBusbarRight from the neighbours' PositionBusbarNConductor,
		/// and PENSplitOptionLeft from the transport split flag.
		/// </summary>
		private MainBusbarNPE CreateBusbarN(float width, float xPos, float yPos)
		{

			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}

			if (this.positionBusbarNConductor == "none")
			{
				return null;
			}

			if (this.EngineeringElement.Left != null)
			{

				string left1MainBusbarNPositon = this.EngineeringElement.Left.GetPropertyValue("PositionBusbarNConductor");
				bool PowerSectionCouplingLeftTransportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

				// Neighbour values are matched ignoring case. "topandbottom" counts as top here
				// because the lower half is handled by CreateBusbarNTopBottom. Unmatched values
				// keep whatever pENBusbarLeft held before.
				if (string.Compare(left1MainBusbarNPositon, "top", true) == 0 || string.Compare(left1MainBusbarNPositon, "topandbottom", true) == 0)
				{
					this.pENBusbarLeft = "PENleftTop";
				}
				if (string.Compare(left1MainBusbarNPositon, "bottom", true) == 0)
				{
					this.pENBusbarLeft = "PENleftBottom";
				}
				if (string.Compare(left1MainBusbarNPositon, "none", true) == 0)
				{
					this.pENBusbarLeft = "none";
				}

				// TransportSplitOptionLeft may already have been replaced from the left neighbour
				// by CreateBusbarL123. Example: a split neighbour with an N bar at the bottom
				// gives "NBottom".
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
				// Without a left neighbour only pENBusbarLeft is reset; PENSplitOptionLeft keeps
				// its previous value.
				this.pENBusbarLeft = "none";
			}

		

			if (this.EngineeringElement.Right != null)
			{
				string right1MainBusbarNPositon = this.EngineeringElement.Right.GetPropertyValue("PositionBusbarNConductor");

				if (string.Compare(right1MainBusbarNPositon, "top", true) == 0 || string.Compare(right1MainBusbarNPositon, "topandbottom", true) == 0)
				{
					this.pENBusbarRight = "PENrightTop";
				}
				if (string.Compare(right1MainBusbarNPositon, "bottom", true) == 0)
				{
					this.pENBusbarRight = "PENrightBottom";
				}
				if (string.Compare(right1MainBusbarNPositon, "none", true) == 0)
				{
					this.pENBusbarRight = "none";
				}
			}
			else
			{
				this.pENBusbarRight = "none";
			}

			MainBusbarNPE busbar = new MainBusbarNPE();
			this.AddElement(busbar);

			busbar.SectionWidth = width;
			busbar.TransportSplitOption = this.TransportSplitOption;
			busbar.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
			busbar.PENSplitOptionLeft = this.PENSplitOptionLeft;
			busbar.PENBusbarLeft = this.PENBusbarLeft;
			busbar.PENBusbarRight = this.PENBusbarRight;
			busbar.SectionDepth = this.SectionDepth;
			busbar.IntermediateFrame = this.IntermediateFrame;
			// The picture gets "top" for "topandbottom", so this busbar draws only the upper bar.
			if (string.Compare(this.PositionBusbarNConductor, "topandbottom", true) == 0)
			{
				busbar.PositionBusbarNConductor = "top";
			}
			else
			{
				busbar.PositionBusbarNConductor = this.PositionBusbarNConductor; ;
			}


			busbar.Left = xPos;

			// The Top checks are case-sensitive, unlike the "topandbottom" check above. A value
			// like "Top" leaves Top unset.
			if (this.positionBusbarNConductor == "top")
			{
				busbar.Top = yPos + 50;
			}

			if (this.positionBusbarNConductor == "topandbottom")
			{
				busbar.Top = yPos + 50;
			}

			if (this.positionBusbarNConductor == "bottom")
			{
				busbar.Top = yPos + 2000 - busbar.Height - 50;
			}

			return busbar;

		}

		/// <summary>
		/// Draws the lower bar for an N conductor placed "topandbottom", exactly matched. Any
		/// neighbour is treated as connecting at the bottom, regardless of its own properties. It
		/// runs after CreateBusbarN and overwrites pENBusbarLeft, pENBusbarRight and
		/// PENSplitOptionLeft.
		/// </summary>
		private MainBusbarNPE CreateBusbarNTopBottom(float width, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}

			if (this.positionBusbarNConductor != "topandbottom")
			{
				return null;
			}

			if (this.EngineeringElement.Left != null)
			{
				this.pENBusbarLeft = "PENleftBottom";
				bool PowerSectionCouplingLeftTransportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

				// pENBusbarLeft was just set to "PENleftBottom", so this reduces to the transport
				// split flag: "NBottom" when it is set, otherwise "none".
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
				this.pENBusbarRight = "PENrightBottom";

			}
			else
			{
				this.pENBusbarRight = "none";
			}

			MainBusbarNPE busbar = new MainBusbarNPE();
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
			// Always bottom placed, 50 above a fixed 2000 height.
			busbar.Top = yPos + 2000 - busbar.Height - 50;
	
			return busbar;
		}

		/// <summary>
		/// Same neighbour logic as CreateBusbarN, but it reads PositionBusbarPEConductor and yields
		/// "PETop" or "PEBottom" split options. It runs after both N builders, so it replaces their
		/// shared field values. The N pictures already received the values they were given at
		/// creation.
		/// </summary>
		private MainBusbarNPE CreateBusbarNPE(float width, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}

			if (this.positionBusbarPEConductor == "none")
			{
				return null;
			}

			if (this.EngineeringElement.Left != null)
			{
				string left1MainBusbarNPositon = this.EngineeringElement.Left.GetPropertyValue("PositionBusbarPEConductor");
				bool PowerSectionCouplingLeftTransportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

				if (string.Compare(left1MainBusbarNPositon, "top", true) == 0 || string.Compare(left1MainBusbarNPositon, "topandbottom", true) == 0)
				{
					this.pENBusbarLeft = "PENleftTop";
				}
				if (string.Compare(left1MainBusbarNPositon, "bottom", true) == 0)
				{
					this.pENBusbarLeft = "PENleftBottom";
				}
				if (string.Compare(left1MainBusbarNPositon, "none", true) == 0)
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
				string right1MainBusbarNPositon = this.EngineeringElement.Right.GetPropertyValue("PositionBusbarPEConductor");

				if (string.Compare(right1MainBusbarNPositon, "top", true) == 0 || string.Compare(right1MainBusbarNPositon, "topandbottom", true) == 0)
				{
					this.pENBusbarRight = "PENrightTop";
				}
				if (string.Compare(right1MainBusbarNPositon, "bottom", true) == 0)
				{
					this.pENBusbarRight = "PENrightBottom";
				}
				if (string.Compare(right1MainBusbarNPositon, "none", true) == 0)
				{
					this.pENBusbarRight = "none";
				}
			}
			else
			{
				this.pENBusbarRight = "none";
			}

			MainBusbarNPE busbar = new MainBusbarNPE();
			this.AddElement(busbar);

			busbar.SectionWidth = width;
			busbar.TransportSplitOption = this.TransportSplitOption;
			busbar.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
			busbar.PENSplitOptionLeft = this.PENSplitOptionLeft;
			busbar.PENBusbarLeft = this.PENBusbarLeft;
			busbar.PENBusbarRight = this.PENBusbarRight;
			busbar.SectionDepth = this.SectionDepth;
			busbar.IntermediateFrame = this.IntermediateFrame;
			
			
			// As for N, "topandbottom" is drawn as "top" here and the lower bar comes from
			// CreateBusbarNPETopBottom.
			if(string.Compare(this.PositionBusbarPEConductor, "topandbottom", true) == 0)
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
				busbar.Top = yPos + 50;
			}

			if (this.positionBusbarPEConductor == "topandbottom")
			{
				busbar.Top = yPos + 50;
			}

			if (this.positionBusbarPEConductor == "bottom")
			{
				busbar.Top = yPos + 2000 - busbar.Height - 50;
			}

			return busbar;
		}

		/// <summary>
		/// PE counterpart of CreateBusbarNTopBottom: with an exact "topandbottom" position it draws
		/// the lower bar. It treats every present neighbour as connecting at the bottom.
		/// </summary>
		private MainBusbarNPE CreateBusbarNPETopBottom(float width, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}

			if (this.positionBusbarPEConductor != "topandbottom")
			{
				return null;
			}

			if (this.EngineeringElement.Left != null)
			{
				this.pENBusbarLeft = "PENleftBottom";
				bool PowerSectionCouplingLeftTransportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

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
				this.pENBusbarRight = "PENrightBottom";

			}
			else
			{
				this.pENBusbarRight = "none";
			}

			MainBusbarNPE busbar = new MainBusbarNPE();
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
			busbar.Top = yPos + 2000 - busbar.Height - 50;

			return busbar;
		}

		/// <summary>
		/// Each DrawerUnit child overwrites ModuleWidth and PoleofSwitches, so the last drawer unit
		/// in ChildElements wins. Example: widths 425 then 600 leave 600. Without drawer units the
		/// section's own values remain.
		/// </summary>
		private void CheckModulProperties()
		{

			if (this.EngineeringElement == null)
			{
				return;
			}

			foreach (EngineeringElement child in this.EngineeringElement.ChildElements)
			{
				if (child.Is("DrawerUnit"))
				{

					this.ModuleWidth = child.GetPropertyIntValue("ModuleWidth");
					this.PoleofSwitches = child.GetPropertyValue("PoleofSwitches");
				}
			}

		}
	
		/// <summary>
		/// Drawn whenever the busbars layer is visible, with no rating or position condition. It is
		/// aligned to the section's left edge, 50 below the top.
		/// </summary>
		private BusbarXFPlugInModule CreateBuabarXFPlugIn(float width, float xPos, float yPos)
		{

			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}

			BusbarXFPlugInModule busbar = new BusbarXFPlugInModule();
			this.AddElement(busbar);

			busbar.SectionWidth = width;
			busbar.ModuleWidth = this.ModuleWidth;
			busbar.DropperBusbarConductorsCount = this.DropperBusbarConductorsCount;
			busbar.ConnectionAreaPosition = this.ConnectionAreaPosition;
			busbar.MainBusbarLocation = this.MainBusbarLocation;
			busbar.PositionBusbarNConductor = this.PositionBusbarNConductor;

			busbar.Left = xPos;

			busbar.Top = yPos + 50;

			return busbar;
		}

		/// <summary>
		/// Placed 260 from the section's right edge, e.g. xPos + 390 for width 650. int.Parse
		/// throws when ConnectionAreaWidth is not a plain integer string, such as an empty string
		/// or null.
		/// </summary>
		private BusbarConnectionArea CreateBusbarConnectionArea(float width, float xPos, float yPos)
		{

			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}

			BusbarConnectionArea busbar = new BusbarConnectionArea();
			this.AddElement(busbar);

			busbar.SectionWidth = width;
			busbar.SectionType = "XW";
			busbar.NConductorInConnectionArea = this.NConductorInConnectionArea;
			busbar.PEConductorInConnectionArea = this.PEConductorInConnectionArea;
			busbar.IntConnectionAreaWitdth = int.Parse(this.ConnectionAreaWidth);
			busbar.ConnectionAreaPosition = this.ConnectionAreaPosition;

			busbar.Left = xPos + sectionWidth - 260;

			busbar.Top = yPos + 50;

			return busbar;
		}

		/// <summary>
		/// Adds the existing pictures of the child elements into this picture, in ChildElements
		/// order. The layer is tested per child, so a hidden "components" layer adds nothing.
		/// Children without a picture are skipped. It relies on UpdateView having already checked
		/// EngineeringElement for null.
		/// </summary>
		private void CreateContent()
		{
			foreach (EngineeringElement childElement in this.EngineeringElement.ChildElements)
			{
				if (childElement.Picture != null)
				{
					if (!PictureViewContext.IsLayerVisible("components"))
					{
						continue;
					}

					this.AddElement(childElement.Picture);
				}
			}

		}

		/// <summary>
		/// The cover sits 4 in from the left edge and 25 below the top.
		/// </summary>
		private CoverSetModularSystem CreateCoverXW(float xPos, float yPos)
		{

			if (!PictureViewContext.IsLayerVisible("enclosure"))
			{
				return null;
			}

			CoverSetModularSystem cover = new CoverSetModularSystem();
			this.AddElement(cover);

			cover.DegreeOfProtection = this.DegreeOfProtection;

			cover.Left = xPos + 4;
			cover.Top = yPos + 25;

			return cover;
		}
		
		/// <summary>
		/// Only with an intermediate frame. It is placed just right of the section at xPos +
		/// sectionWidth, with width IntermediateFrameWidth (75, or 150 at depth 1000).
		/// </summary>
		private privaRenAddOnFrame CreateAddOnFrame(float xPos, float yPos)
		{
			if (!this.intermediateFrame)
			{
				return null;
			}
			

			if (!PictureViewContext.IsLayerVisible("mountingframe"))
			{
				return null;

			}

			privaRenAddOnFrame addOn = new privaRenAddOnFrame();
			this.AddElement(addOn);
			addOn.FrameWidth = this.IntermediateFrameWidth;
	
			addOn.Left = xPos + sectionWidth;
			addOn.Top = yPos;

			return addOn;
		}

		/// <summary>
		/// Rear counterpart of the add-on frame on the enclosure layer. It is drawn early so the
		/// busbars and front parts are added after it.
		/// </summary>
		private privaRenAddOnFrameBack CreateAddOnFrameBack(float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("enclosure"))
			{
				return null;
			}

			if (!this.intermediateFrame)
			{
				return null;
			}
			

			privaRenAddOnFrameBack addOnBack = new privaRenAddOnFrameBack();
			this.AddElement(addOnBack);
			addOnBack.FrameWidth = this.IntermediateFrameWidth;
	
			addOnBack.Left = xPos + sectionWidth;
			addOnBack.Top = yPos;

			return addOnBack;
		}

		/// <summary>
		/// Positioned from this.Location rather than the xPos and yPos used by the other parts. It
		/// starts right under the section: Y 0 with height 2000 gives Top 2000.
		/// </summary>
		private privaRenCabinetSocket CreateCabinetSocket()
		{
			if (!PictureViewContext.IsLayerVisible("enclosure"))
			{
				return null;
			}

			if (!this.Plinth)
			{
				return null;
			}


			privaRenCabinetSocket socket = new privaRenCabinetSocket();
			this.AddElement(socket);
			socket.PlinthWith = this.SectionWidth;
			socket.PlinthHeight = this.plinthHeight;

			socket.Left = this.Location.X;
			socket.Top = this.Location.Y + SectionHeight;

			return socket;
		}

		/// <summary>
		/// Plinth under the add-on frame, with a fixed width of 75. It starts where the section
		/// plinth ends, at Location.X + SectionWidth.
		/// </summary>
		private privaRenCabinetSocket CreateCabinetSocketAddOnFrame()
		{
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

			privaRenCabinetSocket socket = new privaRenCabinetSocket();
			this.AddElement(socket);
			socket.PlinthWith = 75;
			socket.PlinthHeight = this.plinthHeight;

			socket.Left = this.Location.X + SectionWidth;
			socket.Top = this.Location.Y + SectionHeight;

			return socket;
		}

		/// <summary>
		/// A door is added only on the "door" layer, when ConnectionAreaWidth is not "0" and the
		/// partition is not "form2b". With the field defaults no door is drawn.
		/// </summary>
		private DoorXFfield CreateCabinetConnectionAreaDoor(float width, float height, float xPos, float yPos)
		{

			if (!PictureViewContext.IsLayerVisible("door"))
			{
				return null;
			}

			if (this.ConnectionAreaWidth == "0" || this.internalPartition == "form2b")
			{
				return null;
			}


			DoorXFfield door = new DoorXFfield();
			this.AddElement(door);

			door.SectionWidth = width;
			door.SectionHeight = height;
			door.SectionType = "XW";
			door.ModuleWidth = this.ModuleWidth;
			door.KindOfDoor = this.KindOfDoor;
			door.ConnectionAreaPosition = this.ConnectionAreaPosition;
			door.ConnectionAreaWidth = this.ConnectionAreaWidth;
			door.WithDeviceDoor = this.WithDeviceDoor;
			door.Operation = this.Operation;
			door.ConnectionAreaReduced = this.ConnectionAreaReduced;
			door.DegreeOfProtection = this.DegreeOfProtection;
			door.DoorWithWindow = this.DoorWithWindow;
			door.Interlocking = this.Interlocking;
			// The door is always hinged right, whatever DoorHinged holds.
			door.DoorHinged = "right";

			// door.Width is read after configuring, so right alignment uses the configured size, 4
			// inside the right edge. Example: width 650 and door width 200 give xPos + 446.
			door.Left = xPos + width - door.Width - 4;
			door.Top = yPos + 30;
 
		


			return door;
		}
	}
}
