/*
 * Draws one cabinet section as a picture built from an engineering element and its neighbours.
 * UpdateProperties copies the element's properties, and those of its coupling-module child, into
 * fields. UpdateView then rebuilds the child drawings from those fields or their defaults: back
 * plate, busbars, frames, content, plinth, door and breaker front. It resizes the bounds rectangle
 * and places the section beside its left neighbour. The busbar builders read the neighbours'
 * properties and write shared fields (busbarLeft/Right, pENBusbarLeft/Right,
 * TransportSplitOptionLeft, PENSplitOptionLeft) that later builders read, so the call order in
 * CreateCabinetFrame matters.
 */
using System;

using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

using Configurator.Business;
using Configurator.Business.AssemblyPlan;
namespace Configurator.Pictures.Dallatia.privaRen
{

	/// <summary>
	/// Picture for a coupling section. It holds configuration fields, rebuilds its child drawing
	/// elements on each UpdateView, and positions itself relative to the picture of the element on
	/// its left.
	/// </summary>
	public class privaRenXPCouplingFieldNew : EngineeringElementPicture
	{	
		bool motorOperation = false;
		
		/// <summary>
		/// White rectangle created in InitializeComponent and registered with SetBoundsElement.
		/// UpdateView resizes it to the section width plus the intermediate frame width, and the
		/// section height plus the plinth height.
		/// </summary>
		private Belvefen.Drawing.Rectangle rectangleBounds;

		//
		// Private fields
		//
		float sectionWidth = 600.0f;
		float sectionHeight = 2000.0f;
		float sectionDepth = 600.0f;
		string backPlate = "ventilated";
		string sectionType = "XF";
		string mainBusbarPosition = "back";
		string mainBusbarLocation = "top";
		/// <summary>
		/// The busbar builders skip drawing only when a rating equals "without" exactly. The ==
		/// test is case-sensitive, so the capitalised default does not count as absent.
		/// </summary>
		string secondMainBusbarRatingMax = "Without";
		string mainBusbar1RatingMax = "Without";
		string positionBusbarNConductor = "none";
		string positionBusbarPEConductor = "none";
		string busbarConductorsCount = "4";
		/// <summary>
		/// CreateBusbarL123 and CreateSecoundBusbarL123 overwrite TransportSplitOptionLeft from the
		/// left neighbour's TransportSplitOption whenever a left neighbour exists. The N and PE
		/// builders then read that value.
		/// </summary>
		bool transportSplitOption = true;
		bool transportSplitOptionLeft = true;
		/// <summary>
		/// The N and PE busbar builders recompute this to "NTop", "NBottom", "PETop", "PEBottom" or
		/// "none", and pass it to the busbar element they create.
		/// </summary>
		string pENSplitOptionLeft = "NTop";
		string switchType = "IZM";
		/// <summary>
		/// CheckFrontPanel sets this to true only for the two-switch types "2NZM3" and "2NZM4", and
		/// CreateBusbarNZM passes it on.
		/// </summary>
		bool switchTwoType = true;
		string internalPartition = "form4b";
		string sectionName = String.Empty;
		string doorHinged = "Right";
		string kindOfDoor = "1";
		bool doorWithWindow = true;
		string poleofSwitches = "3";
		float ratedCurrentMax = 800;
		bool intermediateFrame = true;
		float plinthHeight = 100;
		bool plinth = true;
		bool componentAreaDoorOption = true;
		string connectionDirection = "top";
		string mountingType = "fixed";
		/// <summary>
		/// Horizontal offset of the breaker front from the section's left edge, copied from the
		/// coupling module in CheckFrontPanel and used by CreateFrontIZM.
		/// </summary>
		float aCBCoverCutOutPosition = 204;
		/// <summary>
		/// Vertical offset added to (SectionHeight / 2 - 320) when placing the breaker front. It is
		/// also passed to both coupling busbar elements.
		/// </summary>
		float aCBCoverCutOutPositionV = 204;
		/// <summary>
		/// UpdateProperties fills this from the element, but CreateBusbarL123 and
		/// CreateSecoundBusbarL123 replace it with a value derived from the neighbours before it is
		/// drawn.
		/// </summary>
		string busbarLeft = "without";
		string busbarRight = "without";
		/// <summary>
		/// Shared by the N and PE builders. Each builder sets it from the left neighbour before
		/// creating its own element, so the value seen afterwards is the one written by the last
		/// builder that ran.
		/// </summary>
		string pENBusbarLeft = "none";
		string pENBusbarRight = "none";
		string doorStyle = "closed";
		/// <summary>
		/// Copied from the coupling module and passed only to the door element.
		/// </summary>
		float moduleWidth = 425;
		string measureCutOutList = "without";
		/// <summary>
		/// Switch geometry is copied from the coupling module's XPPowerModulNew picture in
		/// CheckFrontPanel. The X and Y values offset the coupling busbars from the section's left
		/// edge.
		/// </summary>
		float switchPositionX = 50;
		float switchPositionY = 50;
		float switchTwoPositionX = 50;
		float switchTwoPositionY = 50;
		float switchWidth = 400;
		float switchHeight = 600;
		string typeOfPowerModul = "Incoming";
		string interlocking = "twowaykey";

		/// <summary>
		/// Builds the bounds rectangle with no element attached. UpdateProperties and UpdateView
		/// return immediately until EngineeringElement is set.
		/// </summary>
		public privaRenXPCouplingFieldNew() 
		{
			Initialize();
		}

		/// <summary>
		/// Initialize runs before the element is assigned, so the bounds rectangle exists before
		/// anything reads the element.
		/// </summary>
		public privaRenXPCouplingFieldNew(EngineeringElement element)
		{
			Initialize();
			EngineeringElement = element;
		}

		/// <summary>
		/// InitializeComponent must run first so that rectangleBounds is not null when it is passed
		/// to SetBoundsElement.
		/// </summary>
		public override void Initialize() 
		{
			InitializeComponent();
			SetBoundsElement( rectangleBounds );
		}

		#region Properties

		/// <summary>
		/// Section width in drawing units. UpdateView adds IntermediateFrameWidth to it for the
		/// bounds, and the add-on frame and socket are placed at this offset.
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
		/// Setters that compare before assigning still only store the value, so they behave the
		/// same as the plain setters.
		/// </summary>
		public bool TransportSplitOption
		{
			get { return transportSplitOption; }
			set
			{
				if (transportSplitOption != value)
				{
					transportSplitOption = value;                
				}    
			}
		}

		public bool TransportSplitOptionLeft
		{
			get { return transportSplitOptionLeft; }
			set
			{
				if (transportSplitOptionLeft != value)
				{
					transportSplitOptionLeft = value;              
				}
			}
		}

		public string PENSplitOptionLeft
		{
			get { return pENSplitOptionLeft; }
			set
			{
				if (pENSplitOptionLeft != value)
				{
					pENSplitOptionLeft = value;
				}
			}
		}

		public string SwitchType
		{	
			get { return switchType; }
			set { switchType = value; }
		}

		public bool SwitchTwoType
		{
			get { return switchTwoType; }
			set { switchTwoType = value; }
		}

		public string InternalPartition
		{
			get { return internalPartition; }
			set
			{
				if (internalPartition != value)
				{
					internalPartition = value;
				}
			}
		}

		public string SectionName
		{
			get { return sectionName; }
			set { sectionName = value; }
		}

		public string DoorHinged
		{
			get { return doorHinged; }
			set
			{
				if (doorHinged != value)
				{
					doorHinged = value;
				}
			}
		}

		public string KindOfDoor
		{
			get { return kindOfDoor; }
			set { kindOfDoor = value; }
		}

		public bool DoorWithWindow
		{
			get { return doorWithWindow; }
			set { doorWithWindow = value; }
		}

		public string PoleofSwitches
		{
			get { return poleofSwitches; }
			set
			{
				if (poleofSwitches != value)
				{
					poleofSwitches = value;
				}
			}
		}

		public float RatedCurrentMax
		{
			get { return ratedCurrentMax; }
			set
			{
				if (ratedCurrentMax != value)
				{
					ratedCurrentMax = value;
				}
			}
		}

		public bool IntermediateFrame
		{
			get { return intermediateFrame; }
			set { intermediateFrame = value; }
		}

		public float PlinthHeight
		{
			get { return plinthHeight; }
			set
			{
				if (plinthHeight != value)
				{
					plinthHeight = value;
				}
			}
		}

		public bool Plinth
		{
			get { return plinth; }
			set { plinth = value; }
		}

		public bool MotorOperation
		{
			get { return motorOperation; }
			set
			{
				if (motorOperation != value)
				{
					motorOperation = value;
				}
			}
		}

		public bool ComponentAreaDoorOption
		{
			get { return componentAreaDoorOption; }
			set
			{
				if (componentAreaDoorOption != value)
				{
					componentAreaDoorOption = value;
				}
			}
		}

		public string ConnectionDirection
		{
			get { return connectionDirection; }
			set
			{
				if (connectionDirection != value)
				{
					connectionDirection = value;
				}
			}
		}

		public string MountingType
		{
			get { return mountingType; }
			set
			{
				if (mountingType != value)
				{
					mountingType = value;
				}
			}
		}

		public float ACBCoverCutOutPosition
		{
			get { return aCBCoverCutOutPosition; }
			set
			{
				if (aCBCoverCutOutPosition != value)
				{
					aCBCoverCutOutPosition = value;
				}
			}
		}

		public float ACBCoverCutOutPositionV
		{
			get { return aCBCoverCutOutPositionV; }
			set
			{
				if (aCBCoverCutOutPositionV != value)
				{
					aCBCoverCutOutPositionV = value;
				}
			}
		}

		public string BusbarLeft
		{
			get { return busbarLeft; }
			set
			{
				if (busbarLeft != value)
				{
					busbarLeft = value;
				}
			}
		}

		public string BusbarRight
		{
			get { return busbarRight; }
			set
			{
				if (busbarRight != value)
				{
					busbarRight = value;
				}
			}
		}

		public string PENBusbarLeft
		{
			get { return pENBusbarLeft; }
			set
			{
				if (pENBusbarLeft != value)
				{
					pENBusbarLeft = value;
				}
			}
		}

		public string PENBusbarRight
		{
			get { return pENBusbarRight; }
			set
			{
				if (pENBusbarRight != value)
				{
					pENBusbarRight = value;
				}
			}
		}

		public string DoorStyle
		{
			get { return doorStyle; }
			set { doorStyle = value; }
		}  
		
		public float ModuleWidth
		{
			get { return moduleWidth; }
			set
			{
				if (moduleWidth != value)
				{
					moduleWidth = value;
				}
			}
		}

		public string MeasureCutOutList
		{
			get { return measureCutOutList; }
			set { measureCutOutList = value; }
		}

		public float SwitchPositionX
		{
			get { return switchPositionX; }
			set
			{
				if (switchPositionX != value)
				{
					switchPositionX = value;
				}
			}
		}

		public float SwitchPositionY
		{
			get { return switchPositionY; }
			set
			{
				if (switchPositionY != value)
				{
					switchPositionY = value;
				}
			}
		}
		
		public float SwitchTwoPositionX
		{
			get { return switchTwoPositionX; }
			set
			{
				if (switchTwoPositionX != value)
				{
					switchTwoPositionX = value;
				}
			}
		}
		
		public float SwitchTwoPositionY
		{
			get { return switchTwoPositionY; }
			set
			{
				if (switchTwoPositionY != value)
				{
					switchTwoPositionY = value;
				}
			}
		}

		public float SwitchWidth
		{
			get { return switchWidth; }
			set
			{
				if (switchWidth != value)
				{
					switchWidth = value;
				}
			}
		}

		public float SwitchHeight
		{
			get { return switchHeight; }
			set
			{
				if (switchHeight != value)
				{
					switchHeight = value;
				}
			}
		}

		public string  TypeOfPowerModul
		{
			get { return typeOfPowerModul; }
			set
			{
				if (typeOfPowerModul != value)
				{
					typeOfPowerModul = value;
				}
			}
		}

		public string Interlocking
		{
			get { return interlocking; }
			set { interlocking = value; }
		}

		#endregion

		/// <summary>
		/// Reads every setting from the element between BeginUpdate and EndUpdate, then derives the
		/// switch data from the coupling-module child. It returns with all fields untouched when no
		/// element is attached.
		/// </summary>
		public override void UpdateProperties()
		{
			if (EngineeringElement == null)
				return;

			BeginUpdate();

			// The integer results are widened to float. SectionHeight also drives the vertical
			// centring of the module and the breaker front.
			SectionWidth = EngineeringElement.GetPropertyIntValue("SectionWidth");
			SectionHeight = EngineeringElement.GetPropertyIntValue("SectionHeight");
			SectionDepth = EngineeringElement.GetPropertyIntValue("SectionDepth");
			BackPlate = EngineeringElement.GetPropertyValue("BackPlate");
			InternalPartition = EngineeringElement.GetPropertyValue("InternalPartition");
			KindOfDoor = EngineeringElement.GetPropertyValue("KindOfDoor");
			DoorWithWindow = EngineeringElement.GetPropertyBoolValue("DoorWithWindow");
			DoorHinged = EngineeringElement.GetPropertyValue("DoorHinged");
			DoorStyle = EngineeringElement.GetPropertyValue("DoorStyle");
            MainBusbarLocation = EngineeringElement.GetPropertyValue("MainBusbarLocation");
            MainBusbarPosition = EngineeringElement.GetPropertyValue("MainBusbarPosition");
            // The element key starts with a digit, "2MainBusbarRatingMax", while the property here
            // is SecondMainBusbarRatingMax.
            SecondMainBusbarRatingMax = EngineeringElement.GetPropertyValue("2MainBusbarRatingMax");   
            MainBusbar1RatingMax = EngineeringElement.GetPropertyValue("MainBusbar1RatingMax");
            PositionBusbarNConductor = EngineeringElement.GetPropertyValue("PositionBusbarNConductor"); 
            PositionBusbarPEConductor = EngineeringElement.GetPropertyValue("PositionBusbarPEConductor");    
            BusbarConductorsCount = EngineeringElement.GetPropertyValue("BusbarConductorsCount");
            TransportSplitOption = EngineeringElement.GetPropertyBoolValue("TransportSplitOption");
            TransportSplitOptionLeft = EngineeringElement.GetPropertyBoolValue("TransportSplitOptionLeft");
            PENSplitOptionLeft = EngineeringElement.GetPropertyValue("PENSplitOptionLeft");
			SwitchTwoType = EngineeringElement.GetPropertyBoolValue("SwitchTwoType");
            SectionName = EngineeringElement.GetPropertyValue("SectionName");

            IntermediateFrame = EngineeringElement.GetPropertyBoolValue("IntermediateFrame");
            PlinthHeight = EngineeringElement.GetPropertyIntValue("PlinthHeight");
            Plinth  = EngineeringElement.GetPropertyBoolValue("Plinth");
			ComponentAreaDoorOption = EngineeringElement.GetPropertyBoolValue("ComponentAreaDoorOption");
            ConnectionDirection = EngineeringElement.GetPropertyValue("ConnectionDirection");
            BusbarLeft = EngineeringElement.GetPropertyValue("BusbarLeft");
            BusbarRight = EngineeringElement.GetPropertyValue("BusbarRight");

            PENBusbarLeft = EngineeringElement.GetPropertyValue("PENBusbarLeft");
            PENBusbarRight = EngineeringElement.GetPropertyValue("PENBusbarLeft");

			MeasureCutOutList = EngineeringElement.GetPropertyValue("MeasureCutOutList");
            Interlocking = EngineeringElement.GetPropertyValue("Interlocking");

            // Runs after the element's own properties are read, so values from the coupling module
            // (switch type, positions, module width) override the defaults.
            CheckFrontPanel();

            // SectionType changes only for "PowerSectionCoupling" elements. Any other element
            // keeps its previous value, starting from the "XF" default, and that value is passed
            // to the front frame.
            if (EngineeringElement.Is("PowerSectionCoupling"))
			{
				SectionType = "XPC";
			}
            
			EndUpdate();							 
        }

		/// <summary>
		/// Width added beside the section for the intermediate frame. It is 0 without the frame,
		/// 150 at depth 1000 and 75 at any other depth. For example, at depth 600 with a frame, a
		/// section 600 wide gets bounds 675 wide.
		/// </summary>
		public float IntermediateFrameWidth
		{
			get
			{
				if(IntermediateFrame == true)
				{
					if (SectionDepth != 1000)
					{
						return 75;
					}
					else
						return 150;
				}
				else
					return 0;
			}
		}

		/// <summary>
		/// Rebuilds the picture from the current field values. It is a no-op without an element,
		/// and it is also triggered by OnAfterChildElementChanged.
		/// </summary>
		public override void UpdateView()
		{
			if (EngineeringElement == null)
				return;

			// Drops the elements added by the previous build, so repeated calls do not stack
			// duplicate drawings.
			RemoveAdditionalElements();

			CreateCabinet(SectionWidth, SectionHeight);

			// Despite its name, this is the height the plinth adds. With Plinth true and
			// PlinthHeight 100, the bounds become 2100 high for a 2000 section.
			float plinthWidth = Plinth? PlinthHeight:0;

            rectangleBounds.Width = SectionWidth + IntermediateFrameWidth;
            rectangleBounds.Height = SectionHeight + plinthWidth;
    	
            // Positioning runs after the bounds are sized. It reads only the neighbour's picture,
            // not this one's size.
            UpdateLocation();
        }

		/// <summary>
		/// Places this picture directly right of the left neighbour's picture, at the same Y. For
		/// example, a neighbour at X 1000 with width 675 gives X 1675. A privaRenCornerField
		/// neighbour adds 100, giving 1775. Without a left neighbour or its picture, the location
		/// is left unchanged.
		/// </summary>
		private void UpdateLocation() 
		{
			if (EngineeringElement == null)
				return;

			if (EngineeringElement.Left == null )
				return;

			if (EngineeringElement.Left.Picture == null)
				return;

			float xPos;
			float yPos;

			Vector pos = EngineeringElement.Left.Picture.Location;

			xPos = pos.X + EngineeringElement.Left.Picture.Size.Width;
            if (EngineeringElement.Left.Picture is privaRenCornerField )
                xPos += 100;

			yPos = EngineeringElement.Left.Picture.Location.Y;

			Location = new Vector(xPos, yPos); 
		}

		/// <summary>
		/// Asks the right neighbour's picture to redraw, so that it can reposition itself against
		/// this section through its own location logic.
		/// </summary>
		private void UpdateLocationRight() 
		{
			if (EngineeringElement == null)
				return;

			if (EngineeringElement.Right == null )
				return;

			if (EngineeringElement.Right.Picture == null)
				return;

            EngineeringElement.Right.Picture.UpdateView();
		}

		/// <summary>
		/// Clears every element, including rectangleBounds, unlike RemoveAdditionalElements in
		/// UpdateView.
		/// </summary>
		private void RemoveAll() 
		{    
			Elements.Clear();
		}

		
		private void CreateCabinet(float width, float height) 
		{
			CreateCabinetFrame(width, height);       

			
		}

		#region Create

		/// <summary>
		/// The whole build is skipped when the "enclosure" layer is hidden, even if the busbar,
		/// frame or door layers are visible. Each builder also checks its own layer and condition
		/// and returns null to skip.
		/// </summary>
		private void CreateCabinetFrame(float width, float height)
		{
			if( !PictureViewContext.IsLayerVisible( "enclosure" ) )
				return;

			// Left and Top are captured once, and every builder below is offset from them.
			// CreateContent and the socket builders use Location instead.
			float left = Left;
			float top = Top;						

			
			CreateCabinetBackPlate(width, BackPlate, left, top);

	
			CreateAddOnFrameBack(left, top);

			// CreateBusbarL123 must precede the N and PE builders because it sets
			// TransportSplitOptionLeft, which they read to choose PENSplitOptionLeft.
			CreateBusbarL123( width, left, top );
            CreateSecoundBusbarL123(width, left , top);

			// Each top-and-bottom builder runs after its single-position builder and draws the
			// extra bottom bar for "topandbottom". The PE pair runs after the N pair, so PE values
			// end in the shared fields.
			CreateBusbarN(width, left, top);
			CreateBusbarNTopBottom(width, left, top);

			CreateBusbarNPE(width, left, top);
			CreateBusbarNPETopBottom( width, left, top);

			// Exactly one of the two coupling busbars is drawn: CreateBuabarXPC for switch types
			// other than NZM4, 2NZM3 and 2NZM4, and CreateBusbarNZM for those three.
			CreateBuabarXPC( width, left, top);

			CreateBusbarNZM (width, left, top);

			CreateCabinetFrontFrame(width, left, top);
			
			CreateCabinetStripe(left, top);

			CreateContent();			

			CreateAddOnFrame(left, top);
			
			CreateCabinetSocket();
			CreateCabinetSocketAddOnFrame();

			CreateCabinetDoorXP(width, height, left, top);	
			
			CreateFrontIZM(width, height, left, top);
		}

		/// <summary>
		/// Adds the back plate at the section's origin. It uses the BackPlate property rather than
		/// the backPlate parameter.
		/// </summary>
		private privaRenCabinetBack CreateCabinetBackPlate(float width, string backPlate, float xPos, float yPos)
		{
			if( !PictureViewContext.IsLayerVisible( "enclosure" ) )
				return null;

			privaRenCabinetBack element = new privaRenCabinetBack();
			AddElement(element);

			element.BeginUpdate();
			element.SectionWidth = width;
			element.BackPlate = BackPlate;

			element.Left = xPos;
			element.Top = yPos;

			element.EndUpdate();

			return element;
		}

		/// <summary>
		/// Adds the mounting frame at the section origin on the "mountingframe" layer, passing
		/// SectionType so it can differ between sections.
		/// </summary>
		private privaRenCabinetFrame CreateCabinetFrontFrame(float width, float xPos, float yPos)
		{
			if( !PictureViewContext.IsLayerVisible( "mountingframe" ) )
				return null;

			privaRenCabinetFrame front = new privaRenCabinetFrame();
			AddElement(front);

			front.BeginUpdate();
			front.Left = xPos;
			front.Top = yPos;	
			front.SectionWidth = width;
            front.SectionType = SectionType;

			front.EndUpdate();

			return front;
		}
			
		/// <summary>
		/// Adds the main L1-L3 busbar unless the rating is "without". Before drawing, it sets
		/// busbarLeft and busbarRight from the neighbours: "leftTop"/"leftBottom" or
		/// "rightTop"/"rightBottom" when a neighbour has a rating, matched case-insensitively on
		/// its location. Otherwise the value is "without". A location matching neither word leaves
		/// the previous value in place.
		/// </summary>
		private MainBusbarL123 CreateBusbarL123(float width, float xPos, float yPos)	
		{
			if( !PictureViewContext.IsLayerVisible( "busbars" ) )
				return null;

			if (MainBusbar1RatingMax == "without")
				return null;


            // With no left neighbour, TransportSplitOptionLeft keeps whatever value it already
            // had.
            if (EngineeringElement.Left == null)
            {
                busbarLeft = "without";               
            }
            else
            {
                // These locals shadow the fields of the same name only inside this block. The
                // placement code below reads the fields.
                string mainBusbar1RatingMax = EngineeringElement.Left.GetPropertyValue("MainBusbar1RatingMax");
                string mainBusbarLocation = EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
                bool transportSplitOption = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");         

                if (mainBusbar1RatingMax != "without")
                {
                    if (String.Compare(mainBusbarLocation, "top", true) == 0)
                        busbarLeft = "leftTop";
                    if (String.Compare(mainBusbarLocation, "bottom", true) == 0)
                        busbarLeft = "leftBottom";
                }
                else
                {
                    busbarLeft = "without";
                }
                // The neighbour's split flag is copied so that MainBusbarL123 and the later N and
                // PE builders know whether the left joint is split.
                if (transportSplitOption)
                {
                    TransportSplitOptionLeft = true;
                }
                else
                {
                    TransportSplitOptionLeft = false;
                }
            }


            if (EngineeringElement.Right == null)
            {
                busbarRight = "without";          
            }
            else
            {
                 string mainBusbar1RatingMax = EngineeringElement.Right.GetPropertyValue("MainBusbar1RatingMax");
                 string mainBusbarLocation = EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");
            
                if(mainBusbar1RatingMax != "without")
                {
                    if (String.Compare(mainBusbarLocation, "top", true) == 0)
                        busbarRight = "rightTop";
                    if (String.Compare(mainBusbarLocation, "bottom", true) == 0)
                        busbarRight = "rightBottom";
                }
                 else
                {
                    busbarRight = "without";
                } 
            }

			MainBusbarL123 element = new MainBusbarL123();
			AddElement(element);

			element.SectionWidth = width;
			element.BusbarLeft = BusbarLeft;
			element.BusbarRight = BusbarRight;
            element.TransportSplitOption = TransportSplitOption;
            element.TransportSplitOptionLeft = TransportSplitOptionLeft;
            element.MainBusbarLocation = MainBusbarLocation;
            element.MainBusbarPosition = MainBusbarPosition;
			element.SectionDepth = SectionDepth;
            element.IntermediateFrame = IntermediateFrame;

            element.Left = xPos;
            // UpdateView runs before Top is set, and the bottom case reads element.Height from
            // this point.
            element.UpdateView();

			// && binds tighter than ||, so the bar goes 50 below the top when the position is
			// "top", or when the position is "back" and the location is "top". A busbar that
			// matches neither test keeps its default Top.
			if(mainBusbarPosition == "top" || mainBusbarPosition == "back" && mainBusbarLocation == "top")
				element.Top = yPos + 50;
            // Bottom placement uses a fixed height of 2000, not SectionHeight. For example, a bar
            // 100 high gets Top = yPos + 1850.
            if (mainBusbarLocation == "bottom")
                element.Top = yPos + 2000 - element.Height - 50;;

			return element;
		}
        
        /// <summary>
        /// Same neighbour logic as CreateBusbarL123, but keyed on "2MainBusbarRatingMax". The bar
        /// is placed at the edge opposite the main busbar location: "top" puts it at the bottom and
        /// "bottom" puts it at the top.
        /// </summary>
        private MainBusbarL123 CreateSecoundBusbarL123(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            if (SecondMainBusbarRatingMax == "without")
                return null;

            if (EngineeringElement.Left == null)
            {
                busbarLeft = "without";
            }
            else
            {
                string mainBusbar1RatingMax = EngineeringElement.Left.GetPropertyValue("2MainBusbarRatingMax");
                string mainBusbarLocation = EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
                bool transportSplitOption = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                if (mainBusbar1RatingMax != "without")
                {
                    if (String.Compare(mainBusbarLocation, "top", true) == 0)
                        busbarLeft = "leftTop";
                    if (String.Compare(mainBusbarLocation, "bottom", true) == 0)
                        busbarLeft = "leftBottom";
                }
                else
                {
                    busbarLeft = "without";
                }
                if (transportSplitOption)
                {
                    TransportSplitOptionLeft = true;
                }
                else
                {
                    TransportSplitOptionLeft = false;
                }
            }


            if (EngineeringElement.Right == null)
            {
                busbarRight = "without";
            }
            else
            {
                string mainBusbar1RatingMax = EngineeringElement.Right.GetPropertyValue("2MainBusbarRatingMax");
                string mainBusbarLocation = EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");

                if (mainBusbar1RatingMax != "without")
                {
                    if (String.Compare(mainBusbarLocation, "top", true) == 0)
                        busbarRight = "rightBottom";
                    if (String.Compare(mainBusbarLocation, "bottom", true) == 0)
                        busbarRight = "rightTop";
                }
                else
                {
                    busbarRight = "without";
                }
            }

            MainBusbarL123 element = new MainBusbarL123();
            AddElement(element);

            element.SectionWidth = width;
            element.BusbarLeft = BusbarLeft;
            element.BusbarRight = BusbarRight;
            element.TransportSplitOption = TransportSplitOption;
            element.TransportSplitOptionLeft = TransportSplitOptionLeft;
            element.MainBusbarLocation = MainBusbarLocation;
            element.MainBusbarPosition = MainBusbarPosition;
            element.SectionDepth = SectionDepth;
            element.IntermediateFrame = IntermediateFrame;
            element.Left = xPos;
            element.UpdateView();

            if (mainBusbarLocation == "top")
                element.Top = yPos + 2000 - element.Height - 50; ;
            if (mainBusbarLocation == "bottom")
                element.Top = yPos + 50;

            return element;
        }

		/// <summary>
		/// Adds the N busbar unless this section's N position is "none". The left and right
		/// neighbours' N positions become "PENleft…" and "PENright…" end labels. "topandbottom"
		/// counts as top here, and CreateBusbarNTopBottom adds the bottom bar. A neighbour value
		/// that matches no case leaves the previous label.
		/// </summary>
		private MainBusbarNPE CreateBusbarN(float width, float xPos, float yPos)	
		{
			if( !PictureViewContext.IsLayerVisible( "busbars" ) )
				return null;

			if(positionBusbarNConductor == "none")
				return null;

            // TransportSplitOptionLeft was already set by the busbar builders, provided the main
            // busbar was drawn. The local transportSplitOption read here does not enter the
            // result.
            if (EngineeringElement.Left != null )
            {
                string positionBusbarNConductor = EngineeringElement.Left.GetPropertyValue("PositionBusbarNConductor");
                bool transportSplitOption = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");         

                if (String.Compare(positionBusbarNConductor, "top", true) == 0 || String.Compare(positionBusbarNConductor, "topandbottom", true) == 0)
                    pENBusbarLeft = "PENleftTop";
                if (String.Compare(positionBusbarNConductor, "bottom", true) == 0)
                    pENBusbarLeft = "PENleftBottom";
                    if (String.Compare(positionBusbarNConductor, "none", true) == 0)
                        pENBusbarLeft = "none";
                // The split option applies only when the left side has a transport split. Any
                // state other than a left-top or left-bottom connection ends as "none".
                if (TransportSplitOptionLeft && pENBusbarLeft == "PENleftTop")
                    PENSplitOptionLeft = "NTop";
                else if (TransportSplitOptionLeft && pENBusbarLeft == "PENleftBottom")
                    PENSplitOptionLeft = "NBottom";
                else PENSplitOptionLeft = "none";
            }
            else
                pENBusbarLeft = "none";

            if (EngineeringElement.Right != null)
            {
                string positionBusbarNConductor = EngineeringElement.Right.GetPropertyValue("PositionBusbarNConductor");            
                if (String.Compare(positionBusbarNConductor, "top", true) == 0 || String.Compare(positionBusbarNConductor, "topandbottom", true) == 0)
                    pENBusbarRight = "PENrightTop";
                if (String.Compare(positionBusbarNConductor, "bottom", true) == 0)
                    pENBusbarRight = "PENrightBottom";
                    if (String.Compare(positionBusbarNConductor, "none", true) == 0)
                        pENBusbarRight = "none";
            }
            else
                pENBusbarRight = "none";


			MainBusbarNPE element = new MainBusbarNPE();
			AddElement(element);

			element.SectionWidth = width;
		    element.TransportSplitOption = TransportSplitOption;
            element.TransportSplitOptionLeft = TransportSplitOptionLeft;
            element.PENSplitOptionLeft = PENSplitOptionLeft;
            element.PENBusbarLeft = PENBusbarLeft;
            element.PENBusbarRight = PENBusbarRight;
			element.SectionDepth = SectionDepth;
            element.IntermediateFrame = IntermediateFrame;

            // For "topandbottom", this element is drawn as the top bar only. The bottom bar is a
            // separate MainBusbarNPE.
            if (String.Compare(PositionBusbarNConductor, "topandbottom", true) == 0)
                element.PositionBusbarNConductor = "top";
            else element.PositionBusbarNConductor = PositionBusbarNConductor;

            element.Left = xPos;

            // These tests read the field, not the neighbour locals, and are case-sensitive. A
            // value matching none of them keeps the element's default Top.
            if (positionBusbarNConductor == "top")
                element.Top = yPos + 50;
            if(positionBusbarNConductor == "topandbottom")
                element.Top = yPos + 50;
            if (positionBusbarNConductor == "bottom")
				element.Top = yPos + 2000 - element.Height - 50;

            return element;
        
		}

        /// <summary>
        /// Adds the bottom N bar only for "topandbottom". Any neighbour is assumed to connect at
        /// the bottom, without reading its N position. PENSplitOptionLeft becomes "NBottom" only
        /// when the left joint is split.
        /// </summary>
        private MainBusbarNPE CreateBusbarNTopBottom(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
                return null;

            if (positionBusbarNConductor != "topandbottom")
                return null;
            
            if (EngineeringElement.Left != null)
            {
                // This overwrites the left and right labels written by CreateBusbarN, so each bar
                // gets its own ends.
                pENBusbarLeft = "PENleftBottom";
                bool transportSplitOption = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                if (TransportSplitOptionLeft && pENBusbarLeft == "PENleftBottom")
                    PENSplitOptionLeft = "NBottom";
                else PENSplitOptionLeft = "none";
            }
            else
                pENBusbarLeft = "none";

            if (EngineeringElement.Right != null)
            {
                pENBusbarRight = "PENrightBottom";
            }
            else
                pENBusbarRight = "none";


            MainBusbarNPE element = new MainBusbarNPE();
            AddElement(element);

            element.SectionWidth = width;
            element.PositionBusbarNConductor = "bottom";
            element.TransportSplitOption = TransportSplitOption;
            element.TransportSplitOptionLeft = TransportSplitOptionLeft;
            element.PENSplitOptionLeft = PENSplitOptionLeft;
            element.PENBusbarLeft = PENBusbarLeft;
            element.PENBusbarRight = PENBusbarRight;
            element.SectionDepth = SectionDepth;
            element.IntermediateFrame = IntermediateFrame;
            
            element.Left = xPos;
            // Uses the same fixed-2000 bottom placement as the other bottom bars: 50 above the
            // lower edge, minus the element's height.
            element.Top = yPos + 2000 - element.Height - 50;

            return element;

        }

		/// <summary>
		/// Mirrors CreateBusbarN for the PE conductor, but uses split labels "PETop"/"PEBottom". It
		/// shares the pENBusbarLeft/Right and PENSplitOptionLeft fields with the N builders and
		/// replaces their values.
		/// </summary>
		private MainBusbarNPE CreateBusbarNPE(float width, float xPos, float yPos)	
		{
			if( !PictureViewContext.IsLayerVisible( "busbars" ) )
				return null;

			if(positionBusbarPEConductor == "none")
				return null;

			if (EngineeringElement.Left != null )
			{
				string positionBusbarPEConductor= EngineeringElement.Left.GetPropertyValue("PositionBusbarPEConductor");
				bool transportSplitOption = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");         

				if (String.Compare(positionBusbarPEConductor, "top", true) == 0 || String.Compare(positionBusbarPEConductor, "topandbottom", true) == 0)
					pENBusbarLeft = "PENleftTop";
				if (String.Compare(positionBusbarPEConductor, "bottom", true) == 0)
					pENBusbarLeft = "PENleftBottom";
				if (String.Compare(positionBusbarPEConductor, "none", true) == 0)
					pENBusbarLeft = "none";
				if (TransportSplitOptionLeft && pENBusbarLeft == "PENleftTop")
					PENSplitOptionLeft = "PETop";
				else if (TransportSplitOptionLeft && pENBusbarLeft == "PENleftBottom")
					PENSplitOptionLeft = "PEBottom";
				else PENSplitOptionLeft = "none";
			}
			else
				pENBusbarLeft = "none";

			if (EngineeringElement.Right != null)
			{
				string positionBusbarPEConductor = EngineeringElement.Right.GetPropertyValue("PositionBusbarPEConductor");            
				if (String.Compare(positionBusbarPEConductor, "top", true) == 0 || String.Compare(positionBusbarPEConductor, "topandbottom", true) == 0)
					pENBusbarRight = "PENrightTop";
				if (String.Compare(positionBusbarPEConductor, "bottom", true) == 0)
					pENBusbarRight = "PENrightBottom";
					if (String.Compare(positionBusbarPEConductor, "none", true) == 0)
						pENBusbarRight = "none";
			}
			else
				pENBusbarRight = "none";

			MainBusbarNPE element = new MainBusbarNPE();
			AddElement(element);

			element.SectionWidth = width;
			element.TransportSplitOption = TransportSplitOption;
			element.TransportSplitOptionLeft = TransportSplitOptionLeft;
			element.PENSplitOptionLeft = PENSplitOptionLeft;
			element.PENBusbarLeft = PENBusbarLeft;
			element.PENBusbarRight = PENBusbarRight;
			element.SectionDepth = SectionDepth;
            element.IntermediateFrame = IntermediateFrame;

			// As with N, "topandbottom" is drawn here as the top bar, and CreateBusbarNPETopBottom
			// adds the bottom one.
			if (String.Compare(PositionBusbarPEConductor, "topandbottom", true) == 0)
				element.PositionBusbarPEConductor = "top";
			else element.PositionBusbarPEConductor = PositionBusbarPEConductor;

			element.Left = xPos;

			if (positionBusbarPEConductor == "top")
				element.Top = yPos + 50;
			if(positionBusbarPEConductor == "topandbottom")
				element.Top = yPos + 50;
			if (positionBusbarPEConductor == "bottom")
				element.Top = yPos + 2000 - element.Height - 50;

			return element;
        
		}

		/// <summary>
		/// Adds the bottom PE bar for "topandbottom". It treats any neighbour as bottom-connected
		/// and uses "PEBottom" as the split label when the left joint is split.
		/// </summary>
		private MainBusbarNPE CreateBusbarNPETopBottom(float width, float xPos, float yPos)
		{
			if( !PictureViewContext.IsLayerVisible( "busbars" ) )
				return null;

			if (positionBusbarPEConductor != "topandbottom")
				return null;

			if (EngineeringElement.Left != null)
			{
				pENBusbarLeft = "PENleftBottom";
				bool transportSplitOption = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

				if (TransportSplitOptionLeft && pENBusbarLeft == "PENleftBottom")
					PENSplitOptionLeft = "PEBottom";
				else PENSplitOptionLeft = "none";
			}
			else
				pENBusbarLeft = "none";

			if (EngineeringElement.Right != null)
			{
				pENBusbarRight = "PENrightBottom";
			}
			else
				pENBusbarRight = "none";


			MainBusbarNPE element = new MainBusbarNPE();
			AddElement(element);

			element.SectionWidth = width;
			element.PositionBusbarPEConductor = "bottom";
			element.TransportSplitOption = TransportSplitOption;
			element.TransportSplitOptionLeft = TransportSplitOptionLeft;
			element.PENSplitOptionLeft = PENSplitOptionLeft;
			element.PENBusbarLeft = PENBusbarLeft;
			element.PENBusbarRight = PENBusbarRight;
			element.SectionDepth = SectionDepth;
            element.IntermediateFrame = IntermediateFrame;
            
			element.Left = xPos;
			element.Top = yPos + 2000 - element.Height - 50;

			return element;

		}

		/// <summary>
		/// Copies switch data from each "CouplingModule" child. With several such children, the
		/// last one's values remain. The picture, when present, must be an XPPowerModulNew, because
		/// the as cast yields null for any other type and the member reads then fail.
		/// </summary>
		private void CheckFrontPanel()
		{
			if (EngineeringElement == null)
				return;

            foreach (EngineeringElement element in EngineeringElement.ChildElements)
			{
               if ( element.Is("CouplingModule") )
				{
					SwitchType = element.GetPropertyValue("SwitchType");
                    PoleofSwitches = element.GetPropertyValue("PoleofSwitches");
                    RatedCurrentMax = element.GetPropertyIntValue("RatedCurrentMax") ;
					MotorOperation = element.GetPropertyBoolValue("MotorOperation");
					MountingType = element.GetPropertyValue("MountingType");
					ACBCoverCutOutPosition = element.GetPropertyFloatValue("ACBCoverCutOutPosition");
					ACBCoverCutOutPositionV = element.GetPropertyFloatValue("ACBCoverCutOutPositionV");
                    ModuleWidth = element.GetPropertyIntValue("ModuleWidth");

                    if (element.Picture!= null)
                    {
                        SwitchPositionX = (element.Picture as XPPowerModulNew).SwitchPositionX;
                        SwitchPositionY = (element.Picture as XPPowerModulNew).SwitchPositionY;
                        SwitchTwoPositionX = (element.Picture as XPPowerModulNew).SwitchTwoPositionX;
                        SwitchTwoPositionY = (element.Picture as XPPowerModulNew).SwitchTwoPositionY;
                        SwitchWidth = (element.Picture as XPPowerModulNew).SwitchWidth;
                        SwitchHeight = (element.Picture as XPPowerModulNew).SwitchHeight;
                    }

					// The else branch writes the field directly, so only the true case goes
					// through the setter.
					if (SwitchType == "2NZM3" || SwitchType == "2NZM4")
					{
						SwitchTwoType = true;
					}
					else
						switchTwoType = false;
				}
			}
		}

		/// <summary>
		/// Adds each child's picture to this picture, with no layer check. A coupling module is set
		/// 2.5 in from the left and centred vertically. For example, with Location (0,0),
		/// SectionHeight 2000 and picture height 600, it lands at (2.5, 1000 - 302.5 = 697.5).
		/// </summary>
		private void CreateContent()
		{
            foreach (EngineeringElement element in EngineeringElement.ChildElements)
			{
				if (element.Picture != null)
				{
					AddElement(element.Picture);
                    if (element.Is("CouplingModule"))
                    {
                        float w, x, y;
                        w = 2.5f;
                        x = Location.X + w;
                        y = Location.Y + SectionHeight / 2 - (element.Picture.Height / 2 + 2.5f);
                        element.Picture.Location = new Vector(x, y);
                    }
				}			
			}            
		}

        /// <summary>
        /// Any child change rebuilds the whole picture, so module moves or resizes are picked up
        /// through CreateContent.
        /// </summary>
        public override void OnAfterChildElementChanged()
        {
            UpdateView();
        }

		/// <summary>
		/// Adds the coupling busbar for switch types other than NZM4, 2NZM3 and 2NZM4, forcing
		/// SwitchTwoType false. It is offset from the section's left edge by SwitchPositionX and
		/// placed 50 below the top.
		/// </summary>
		private BusbarCoupling CreateBuabarXPC(float width, float xPos, float yPos)
		{
			if( !PictureViewContext.IsLayerVisible( "busbars" ) )
				return null;

            if (SwitchType == "NZM4" || SwitchType == "2NZM3" || SwitchType == "2NZM4")
                return null;

			BusbarCoupling element = new BusbarCoupling();
			AddElement(element);
            
            element.BeginUpdate();
			element.SectionWidth = width;
			element.SwitchTwoType = false;
			element.PoleofSwitches = PoleofSwitches;
			element.MainBusbarLocation = MainBusbarLocation;
			element.PositionBusbarNConductor = PositionBusbarNConductor;

			element.ACBCoverCutOutPositionV = ACBCoverCutOutPositionV;
			element.SwitchPositionX = SwitchPositionX;
			element.SwitchPositionY = SwitchPositionY;
			element.SwitchWidth = SwitchWidth; 
            element.EndUpdate();
            
			element.Left = xPos + SwitchPositionX;		
			element.Top = yPos + 50;
            element.EndUpdate(); 
			
			

			return element;		
		}

		/// <summary>
		/// Adds the NZM coupling busbar for NZM4, 2NZM3 and 2NZM4, 25 further right than the switch
		/// X. It also sets this picture's SwitchHeight: 275 for 2NZM3 and 401 for NZM4 and 2NZM4.
		/// </summary>
		private BusbarCouplingNZM CreateBusbarNZM(float width, float xPos, float yPos)
		{
			if( !PictureViewContext.IsLayerVisible( "busbars" ) )
				return null;

            if (SwitchType != "NZM4" && SwitchType != "2NZM3" && SwitchType != "2NZM4")
				return null;

			BusbarCouplingNZM element = new BusbarCouplingNZM();
			AddElement(element);

            element.BeginUpdate();
			element.SectionWidth = width;
			element.SwitchType = SwitchType;
			element.SwitchTwoType = SwitchTwoType;
			element.PoleofSwitches = PoleofSwitches;
			element.MainBusbarLocation = MainBusbarLocation;
			element.ACBCoverCutOutPositionV = ACBCoverCutOutPositionV;
			element.SwitchPositionX = SwitchPositionX;
			element.SwitchPositionY = SwitchPositionY;

			if (SwitchType == "2NZM3")
			{
				SwitchHeight = 275;
			}
			if (SwitchType == "NZM4" || SwitchType == "2NZM4")
			{
				SwitchHeight = 401;
			}
            
			element.Left = xPos + SwitchPositionX + 25;
			element.Top = yPos + 50;
            element.EndUpdate(); 
			
			

			return element;		
		}

		#endregion

		#region Additionals

		/// <summary>
		/// Draws the intermediate frame on the "mountingframe" layer, starting at the section's
		/// right edge, with width IntermediateFrameWidth (75 or 150).
		/// </summary>
		private privaRenAddOnFrame CreateAddOnFrame(float xPos, float yPos)
		{
			if(intermediateFrame == false)
				return null;

			if( !PictureViewContext.IsLayerVisible( "mountingframe" ) )
				return null;

			privaRenAddOnFrame element = new privaRenAddOnFrame();
			AddElement(element);

			element.FrameWidth = IntermediateFrameWidth;
		
			element.Left = xPos + sectionWidth;
			element.Top = yPos;

			return element;
		}

		/// <summary>
		/// Back-side counterpart of CreateAddOnFrame on the "enclosure" layer, at the same position
		/// and width.
		/// </summary>
		private privaRenAddOnFrameBack CreateAddOnFrameBack(float xPos, float yPos)
		{
			if( !PictureViewContext.IsLayerVisible( "enclosure" ) )
				return null;

			if (intermediateFrame == false)
				return null;

			privaRenAddOnFrameBack element = new privaRenAddOnFrameBack();
			AddElement(element);

			element.FrameWidth = IntermediateFrameWidth;

			element.Left = xPos + sectionWidth;
			element.Top = yPos;

			return element;
		}

		/// <summary>
		/// Adds the plinth under the section, at Location.Y + SectionHeight, with the section's
		/// width. Both plinth builders require Plinth to be true.
		/// </summary>
		private privaRenCabinetSocket CreateCabinetSocket()
		{		
			if( !PictureViewContext.IsLayerVisible( "enclosure" ) )
				return null;

			if( Plinth == false)
				return null;
			

			privaRenCabinetSocket element = new privaRenCabinetSocket();
			AddElement(element);

			element.PlinthWith = SectionWidth;
			element.PlinthHeight = PlinthHeight;

			element.Left = Location.X;
			element.Top = Location.Y + SectionHeight;

			return element;
		}

		/// <summary>
		/// Plinth under the intermediate frame. Its width follows the same rule as
		/// IntermediateFrameWidth: 150 at depth 1000, otherwise 75.
		/// </summary>
		private privaRenCabinetSocket CreateCabinetSocketAddOnFrame()
		{		
			if( !PictureViewContext.IsLayerVisible( "enclosure" ) )
				return null;

			if( Plinth == false )
				return null;

			if( IntermediateFrame == false)
				return null;

			privaRenCabinetSocket element = new privaRenCabinetSocket();
			AddElement(element);

			element.BeginUpdate();
			if (SectionDepth == 1000)
			{
				element.PlinthWith = 150;
			}
			else
				element.PlinthWith = 75;

			element.PlinthHeight = PlinthHeight;

			element.Left = Location.X + SectionWidth;
			element.Top = Location.Y + SectionHeight;
			element.EndUpdate();

			return element;
		}

		/// <summary>
		/// Horizontal stripe drawn only for door kind "3", the same kind that suppresses the
		/// breaker front.
		/// </summary>
		private privaRenCabinetStripeHorizontal CreateCabinetStripe(float xPos, float yPos)	
		{
			if( !PictureViewContext.IsLayerVisible( "mountingframe" ) )
				return null;

			if (kindOfDoor != "3")
				return null;

            privaRenCabinetStripeHorizontal element = new privaRenCabinetStripeHorizontal();
			AddElement(element);

			element.SectionWidth = SectionWidth;

			element.Left = xPos;
			element.Top = yPos;

			return element;
		}  
		      
		/// <summary>
		/// Adds the door with a fixed section type "XP", a back connection area and no window,
		/// whatever DoorWithWindow holds. A section exactly 1350 wide gets doors hinged on both
		/// sides.
		/// </summary>
		private DoorXPfield CreateCabinetDoorXP(float width, float height, float xPos, float yPos)
		{
			if( !PictureViewContext.IsLayerVisible( "door" ) )
				return null;

			DoorXPfield element = new DoorXPfield();
			AddElement(element);

			element.BeginUpdate();
			element.SectionWidth = width;
			element.SectionHeight = height;
			element.SectionType = "XP";
			element.ModuleWidth = ModuleWidth;
			element.KindOfDoor =  KindOfDoor;
			element.ConnectionAreaPosition = "back";
            element.DoorWithWindow = false;

    		//Width = 1350
			if(sectionWidth == 1350)
				element.DoorHinged = "both";
			else
				element.DoorHinged = DoorHinged;

			element.DoorStyle = DoorStyle;		

			element.InternalPartition = InternalPartition;
			element.MeasureCutOutList = MeasureCutOutList;
            element.Interlocking = Interlocking;
			element.EndUpdate();

			// The door is pushed in by 4 from the left edge. Its Top is 30 below yPos.
			element.Top = yPos + 30;
			element.Left = xPos + 4;					

			return element;
		} 

		/// <summary>
		/// Adds the breaker front unless the switch is an NZM type or the door kind is "3". Every
		/// listed IZM type uses the same placement. For example, SectionHeight 2000 with both
		/// offsets 204 gives Left = xPos + 204 and Top = yPos + 680 + 204 = yPos + 884. Unlisted
		/// types keep the element's default position.
		/// </summary>
		private CircuitBreakerFrontIZM CreateFrontIZM(float width, float height, float xPos, float yPos)
		{
			if( !PictureViewContext.IsLayerVisible( "door" ) )
				return null;

			if (switchType == "NZM4" || switchType == "2NZM3" || switchType == "2NZM4" || kindOfDoor == "3")
				return null;

			CircuitBreakerFrontIZM element = new CircuitBreakerFrontIZM();
			AddElement(element);

			element.SwitchType = SwitchType;
			element.MountingType = MountingType;

			if (SwitchType == "IZMX16")
			{           
				element.Left = xPos + ACBCoverCutOutPosition;
				element.Top = yPos + (SectionHeight/2-320)+ ACBCoverCutOutPositionV;  
			}
			
			if (SwitchType == "IZM20" || SwitchType == "IZM32" || SwitchType == "IZM40" || SwitchType == "IZM63")
			{
				element.Left = xPos + ACBCoverCutOutPosition;
				element.Top = yPos + (SectionHeight / 2 - 320)+ ACBCoverCutOutPositionV;  
			}
			
			if (SwitchType == "IZM5" || SwitchType == "IZM6" || SwitchType == "IZM7" || SwitchType == "IZM8")
			{
				element.Left = xPos + ACBCoverCutOutPosition;
				element.Top = yPos + (SectionHeight / 2 - 320)+ ACBCoverCutOutPositionV;
			}

			if (SwitchType == "IZM1" || SwitchType == "IZM2" || SwitchType == "IZM3")
			{
				element.Left = xPos + ACBCoverCutOutPosition;
				element.Top = yPos + (SectionHeight / 2 - 320)+ ACBCoverCutOutPositionV;
			}		                    

			return element;
		} 
		 
		#endregion
		 
		/// <summary>
		/// Creates the bounds rectangle as a white-filled, white-stroked 600 by 2000 rectangle at
		/// the origin. It is added as this picture's first element between BeginInit and EndInit.
		/// </summary>
		private void InitializeComponent() 
		{
			#region Create
			// 
			// rectangleBounds
			// 			
            this.rectangleBounds = new Belvefen.Drawing.Rectangle();

            ((System.ComponentModel.ISupportInitialize)this).BeginInit();

			this.rectangleBounds.Fill = new SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(255)), 
				((System.Byte)(255)), 
				((System.Byte)(255))));
			this.rectangleBounds.Location = new Vector(0F, 0F);
			this.rectangleBounds.Size = new FSize(600F, 2000F);
			this.rectangleBounds.Stroke = new Stroke(System.Drawing.Color.FromArgb(((System.Byte)(255)), 
				((System.Byte)(255)), 
				((System.Byte)(255))));
			// 
			// Element
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
																			this.rectangleBounds});

			((System.ComponentModel.ISupportInitialize)this).EndInit();
			#endregion
		}
	}
}
