/*
 * Builds the drawing of one cabinet section from the properties of an EngineeringElement and
 * places it to the right of its left neighbour's picture. UpdateProperties copies the element's
 * values into the fields here. UpdateView then rebuilds the child pictures (back plate, frames,
 * busbars, content, plinth and door), resizes the bounds rectangle and moves the section into
 * place, so UpdateProperties has to run first for the drawing to match the element. The busbar
 * builders also read the neighbouring elements and write their results into shared fields such as
 * busbarLeft, pENBusbarLeft and PENSplitOptionLeft. Because of that, the fixed call order in
 * CreateCabinetFrame decides which values each new busbar picture gets. Vertical placements are
 * offsets from the section top, and bars at the bottom are measured from a fixed 2000.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

using Configurator.Business;
using Configurator.Business.AssemblyPlan;

using Configurator.Pictures.Dallatia.privaRen;

namespace Configurator.Pictures.Dallatia.privaRen
{
	/// <summary>
	/// Section picture whose outline is rectangleBounds; every other drawn part is a child picture
	/// added again on each UpdateView pass.
	/// </summary>
	public class privaRenXGField : EngineeringElementPicture
	{
        /// <summary>
        /// Leaves EngineeringElement unset, so UpdateProperties and UpdateDimensioning return early
        /// until an element is assigned.
        /// </summary>
        public privaRenXGField()
        {
            this.Initialize();

        }

        /// <summary>
        /// Initialize runs before the element is assigned, so rectangleBounds already exists and
        /// has been passed to SetBoundsElement by the time the element is set.
        /// </summary>
        public privaRenXGField(EngineeringElement element)
        {
            this.Initialize();

            this.EngineeringElement = element;
        }

        bool motorOperation;
        #region Initialize

        /// <summary>
        /// Must run before UpdateView, because rectangleBounds is only created in
        /// InitializeComponent and UpdateView writes its Width and Height.
        /// </summary>
        public override void Initialize()
        {
            InitializeComponent();

            this.SetBoundsElement(this.rectangleBounds);
        }

        #endregion

        #region Rectangle

        /// <summary>
        /// Outline of the section, created at 600 by 2000; UpdateView resizes it to section width
        /// plus IntermediateFrameWidth and section height plus the plinth share.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleBounds;

        #endregion

        #region Width
        /// <summary>
        /// The default 600 wide and 2000 high match the size rectangleBounds gets in
        /// InitializeComponent.
        /// </summary>
        private float sectionWidth = 600;

        public float SectionWidth
        {
            get { return this.sectionWidth; }
            set {
                this.sectionWidth = value;
            }
        }

        
        #endregion

        #region Height
		private float sectionHeight = 2000;

        public float SectionHeight
        {
            get { return this.sectionHeight; }
            set
            {
                this.sectionHeight = value;
            }
        }
        #endregion

        #region Depth
		/// <summary>
		/// SectionDepth sets the width of the intermediate frame and of its plinth: exactly 1000
		/// gives 150, and any other depth gives 75.
		/// </summary>
		private float sectionDepth = 600;

		public float SectionDepth
		{
			get { return this.sectionDepth; }
			set { this.sectionDepth = value; }
		}
		#endregion

        #region BackPlate
        private string backPlate = "ventilated";

        public string BackPlate
        {
            get { return this.backPlate; }
            set { this.backPlate = value; }
        }
        #endregion

        #region SectionType
        /// <summary>
        /// Starts as "XF" and is switched to "XG" by UpdateProperties only when the element
        /// Is("XGSection"); nothing sets it back, and it is passed to the front frame and to the
        /// door.
        /// </summary>
        private string sectionType = "XF";

        public string SectionType
        {
            get { return this.sectionType; }
            set { this.sectionType = value; }
        }
        #endregion

        #region MainBusbarPosition
        /// <summary>
        /// Compared exactly (case-sensitive) with "top" and "back" in CreateBusbarL123 to pick the
        /// vertical slot of the first main busbar; the value "top" also stops the second busbar
        /// from being drawn.
        /// </summary>
        private string mainBusbarPosition = "back";

        public string MainBusbarPosition
        {
            get { return this.mainBusbarPosition; }
            set { this.mainBusbarPosition = value; }
        }
        #endregion

        #region MainBusbarLocation
        /// <summary>
        /// "top" or "bottom" decides where the first main busbar sits, and the second busbar set
        /// takes the opposite slot.
        /// </summary>
        private string mainBusbarLocation = "top";

        public string MainBusbarLocation
        {
            get { return this.mainBusbarLocation; }
            set { this.mainBusbarLocation = value; }
        }
        #endregion

        #region SecondMainBusbarRatingMax
        /// <summary>
        /// Filled from the element key "2MainBusbarRatingMax"; CreateSecoundBusbarL123 draws
        /// nothing when it equals "without" in an exact comparison.
        /// </summary>
        private string secondMainBusbarRatingMax = "Without";

        public string SecondMainBusbarRatingMax
        {
            get { return this.secondMainBusbarRatingMax; }
            set { this.secondMainBusbarRatingMax = value; }
        }
        #endregion

        #region MainBusbar1RatingMax
        /// <summary>
        /// CreateBusbarL123 draws nothing when this equals "without" in an exact, case-sensitive
        /// comparison, unlike the case-insensitive checks on neighbour values.
        /// </summary>
        private string mainBusbar1RatingMax = "Without";

        public string MainBusbar1RatingMax
        {
            get { return this.mainBusbar1RatingMax; }
            set { this.mainBusbar1RatingMax = value; }
        }
        #endregion

        #region PositionBusbarNConductor
        /// <summary>
        /// With "topandbottom", CreateBusbarN draws a top bar and CreateBusbarNTopBottom adds a
        /// second bar at the bottom; "none" suppresses both.
        /// </summary>
        private string positionBusbarNConductor = "none";

        public string PositionBusbarNConductor
        {
            get { return this.positionBusbarNConductor; }
            set { this.positionBusbarNConductor = value; }
        }
        #endregion

        #region PositionBusbarPEConductor
        /// <summary>
        /// Same value set as the N conductor field, handled by CreateBusbarNPE and
        /// CreateBusbarNPETopBottom.
        /// </summary>
        private string positionBusbarPEConductor = "none";

        public string PositionBusbarPEConductor
        {
            get { return this.positionBusbarPEConductor; }
            set { this.positionBusbarPEConductor = value; }
        }
        #endregion

        #region BusbarConductorsCount
        private string busbarConductorsCount = "4";

        public string BusbarConductorsCount
        {
            get { return this.busbarConductorsCount; }
            set { this.busbarConductorsCount = value; }
        }
        #endregion

        #region TransportSplitOption
        /// <summary>
        /// Passed unchanged to every busbar picture; the left-hand counterpart below is taken from
        /// the left neighbour instead.
        /// </summary>
        private bool transportSplitOption = true;

        public bool TransportSplitOption
        {
            get { return this.transportSplitOption; }
            set { this.transportSplitOption = value; }
        }
        #endregion

        #region TransportSplitOptionLeft
        /// <summary>
        /// Read from the element in UpdateProperties, then overwritten in the main busbar builders
        /// with the left neighbour's TransportSplitOption. CreateBusbarN and CreateBusbarNPE read
        /// it afterwards, so their result depends on those builders having run first.
        /// </summary>
        private bool transportSplitOptionLeft = true;

        public bool TransportSplitOptionLeft
        {
            get { return this.transportSplitOptionLeft; }
            set { this.transportSplitOptionLeft = value; }
        }
        #endregion

        #region PENSplitOptionLeft
        /// <summary>
        /// Recomputed by each N and PE builder from TransportSplitOptionLeft and pENBusbarLeft:
        /// "NTop" or "NBottom" for N bars, "PETop" or "PEBottom" for PE bars, otherwise "none".
        /// Each picture keeps the value it was given when it was built.
        /// </summary>
        private string pENSplitOptionLeft = "NTop";

        public string PENSplitOptionLeft
        {
            get { return this.pENSplitOptionLeft; }
            set { this.pENSplitOptionLeft = value; }
        }
        #endregion

        #region SwitchType
        private string switchType = "IZM";

        public string SwitchType
        {
            get { return this.switchType; }
            set { this.switchType = value; }
        }
        #endregion

        #region SwitchTwoType
        private bool switchTwoType = true;

        public bool SwitchTwoType
        {
            get { return this.switchTwoType; }
            set { this.switchTwoType = value; }
        }
        #endregion
        
        #region InternalPartition
        private string internalPartition = "form4b";

        public string InternalPartition
        {
            get { return this.internalPartition; }
            set { if (this.internalPartition == value) return; this.internalPartition = value; }
        }
        #endregion

        #region DoorHinged
        private string doorHinged = "Right";

        public string DoorHinged
        {
            get { return this.doorHinged; }
            set { this.doorHinged = value; }
        }
        #endregion

        #region KindOfDoor
        /// <summary>
        /// "0" means no door is drawn and "3" adds the horizontal stripe; any other value is only
        /// passed on to the door picture.
        /// </summary>
        private string kindOfDoor = "1";

        public string KindOfDoor
        {
            get { return this.kindOfDoor; }
            set { this.kindOfDoor = value; }
        }
        #endregion


        #region DoorWithWindow
        private bool doorWithWindow = true;

        public bool DoorWithWindow
        {
            get { return this.doorWithWindow; }
            set { this.doorWithWindow = value; }
        }
        #endregion

        #region PoleofSwitches
        private string poleofSwitches = "3";

        public string PoleofSwitches
        {
            get { return this.poleofSwitches; }
            set { this.poleofSwitches = value; }
        }
        #endregion

        #region IntermediateFrame

        /// <summary>
        /// When true, a frame strip of IntermediateFrameWidth is drawn to the right of the section
        /// (front, back and plinth parts), and the bounds widen by the same amount.
        /// </summary>
        private bool intermediateFrame = true;

        public bool IntermediateFrame
        {
            get { return this.intermediateFrame; }
            set { this.intermediateFrame = value; }
        }

        #endregion

        #region RatedCurrentMax
		private float ratedCurrentMax = 800;

		public float RatedCurrentMax
		{
			get { return this.ratedCurrentMax; }
			set { this.ratedCurrentMax = value; }
		}
		#endregion

        #region PlinthHeight
		/// <summary>
		/// Adds to the bounds height only while Plinth is true.
		/// </summary>
		private float plinthHeight = 100;

		public float PlinthHeight
		{
			get { return this.plinthHeight; }
			set { this.plinthHeight = value; }
		}
        #endregion

        #region Plinth
		/// <summary>
		/// Controls both plinth pictures and whether PlinthHeight counts toward the bounds height.
		/// </summary>
		private bool plinth = true;

		public bool Plinth
		{
			get { return this.plinth; }
			set { this.plinth = value; }
		}

        public bool MotorOperation
        {
            get { return this.motorOperation; }
            set { this.motorOperation = value; }
        }
		#endregion

        private bool componentAreaDoorOption = true;

        public bool ComponentAreaDoorOption
        {
            get { return componentAreaDoorOption; }
            set { componentAreaDoorOption = value; }
        }

        private string connectionDirection = "top";

        public string ConnectionDirection
        {
            get { return connectionDirection; }
            set { connectionDirection = value; }
        }

        private string mountingType = "fixed";

        public string MountingType
        {
            get { return mountingType; }
            set { mountingType = value; }
        }

        private float aCBCoverCutOutPosition = 204;
        
        public float ACBCoverCutOutPosition
        {
            get { return aCBCoverCutOutPosition; }
            set { aCBCoverCutOutPosition = value; }
        }

        private float aCBCoverCutOutPositionV = 204;

        public float ACBCoverCutOutPositionV
        {
            get { return aCBCoverCutOutPositionV; }
            set { aCBCoverCutOutPositionV = value; }
        }

        

        /// <summary>
        /// UpdateProperties sets this from the element, and the main busbar builders then recompute
        /// it from the left neighbour as "leftTop", "leftBottom" or "without". A busbar picture
        /// gets whatever the value is at the moment it is built.
        /// </summary>
        private string busbarLeft = "without";
          public string BusbarLeft
        {
            get { return this.busbarLeft; }
            set { this.busbarLeft = value; }
        }

        
        /// <summary>
        /// Recomputed from the right neighbour as "rightTop", "rightBottom" or "without" by the
        /// same builders, under the same rules as busbarLeft.
        /// </summary>
        private string busbarRight = "without";
      public string BusbarRight
        {
            get { return this.busbarRight; }
            set { this.busbarRight = value; }
        }

        /// <summary>
        /// Each N and PE builder recomputes this as "PENleftTop", "PENleftBottom" or "none" and
        /// copies it into its own picture, so later builders can replace it without affecting
        /// pictures already made.
        /// </summary>
        private string pENBusbarLeft = "none";
        public string PENBusbarLeft
        {
            get { return this.pENBusbarLeft; }
            set { this.pENBusbarLeft = value; }
        }

        /// <summary>
        /// Right-side counterpart, with the values "PENrightTop", "PENrightBottom" or "none".
        /// </summary>
        private string pENBusbarRight = "none";
        public string PENBusbarRight
        {
            get { return this.pENBusbarRight; }
            set { this.pENBusbarRight = value; }
        }

        private string doorStyle = "closed";

        public string DoorStyle
        {
            get { return this.doorStyle; }
            set { this.doorStyle = value; }
        }

        private float moduleWidth = 425;
        public float ModuleWidth
        {
            get { return moduleWidth; }
            set { moduleWidth = value; }
        }

        private string measureCutOutList = "without";

        public string MeasureCutOutList
        {
            get { return this.measureCutOutList; }
            set { this.measureCutOutList = value; }
        }

        private string interlocking = "twowaykey";

        public string Interlocking
        {
            get { return this.interlocking; }
            set { this.interlocking = value; }
        }

		/// <summary>
		/// Copies the drawing-related properties from EngineeringElement into this picture between
		/// BeginUpdate and EndUpdate. It returns before BeginUpdate when there is no element, so
		/// the two calls stay paired. Nothing is drawn here; UpdateView uses the stored values
		/// later.
		/// </summary>
		public override void UpdateProperties()
		{
            if (EngineeringElement == null)
            {
                return;
            }

			BeginUpdate();

			// The integer values widen to float here, so a width of 600 is stored as 600f.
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
            // The element key starts with a digit, so it differs from the property name it fills.
            this.SecondMainBusbarRatingMax = EngineeringElement.GetPropertyValue("2MainBusbarRatingMax");
            this.MainBusbar1RatingMax = EngineeringElement.GetPropertyValue("MainBusbar1RatingMax");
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
			this.PlinthHeight= EngineeringElement.GetPropertyIntValue("PlinthHeight");
			this.Plinth= EngineeringElement.GetPropertyBoolValue("Plinth");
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
            this.Interlocking = EngineeringElement.GetPropertyValue("Interlocking");
            // Only the "XG" case is set here; a section that is not an XGSection keeps the
            // SectionType it already had, which is "XF" by default.
            if (EngineeringElement.Is("XGSection"))
            {
                this.SectionType = "XG";
            }
            
			EndUpdate();
		}

        /// <summary>
        /// Extra width of the intermediate frame: 150 when IntermediateFrame is true and
        /// SectionDepth is exactly 1000, 75 for any other depth, and 0 without a frame. For
        /// example, a 600-wide, 600-deep section with a frame gets bounds 600 + 75 = 675 wide.
        /// </summary>
        public float IntermediateFrameWidth
        {
            get
            {
                if (IntermediateFrame)
                {
                    if (this.SectionDepth == 1000)
                    {
                        return 150;
                    }          
                    else
                    {
                        return 75;
                    }
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Rebuilds the section drawing: it builds the children through CreateCabinet, resizes
        /// rectangleBounds, and finally moves the picture next to its left neighbour. For example,
        /// with Plinth true, PlinthHeight 100 and SectionHeight 2000 the bounds are 2100 high; with
        /// Plinth false they are 2000.
        /// </summary>
        public override void UpdateView()
        {
            // Runs before CreateCabinet, which adds a new set of child pictures through AddElement
            // on every pass.
            this.RemoveAdditionalElements();

            CreateCabinet(SectionWidth, SectionHeight);

            // This local hides the field of the same name and holds only the plinth's share of the
            // height: PlinthHeight when Plinth is true, otherwise 0.
            float plinthHeight;

            if (Plinth)
            {
                plinthHeight = PlinthHeight;
            }
            else
            {
                plinthHeight = 0;
            }

            rectangleBounds.Width = SectionWidth + IntermediateFrameWidth;
            rectangleBounds.Height = SectionHeight + plinthHeight;

            // Location is set only after the children have been built from the current Left and
            // Top.
            UpdateLocation();

           
        }

        /// <summary>
        /// Places this section directly to the right of the left neighbour's picture, at the same
        /// Y. It returns without moving when there is no element, no left neighbour, or the
        /// neighbour has no picture. For example, a neighbour at X 1000 with width 675 gives x =
        /// 1675.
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

            float x;

            float y;

            Vector maxRightTop = this.EngineeringElement.Left.Picture.Location;

            x = maxRightTop.X + this.EngineeringElement.Left.Picture.Size.Width;

            // A privaRenCornerField neighbour adds a 100 gap, so the example above would give
            // 1775.
            if (this.EngineeringElement.Left.Picture is privaRenCornerField)
            {
                x += 100;
            }

            y = this.EngineeringElement.Left.Picture.Location.Y;

            this.Location = new Vector(x, y);
        }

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

            ((BoundsPicture)this.EngineeringElement.Right.Picture).UpdateView();
        }

        /// <summary>
        /// Adds a horizontal dimension line along the top edge (offset 100) for every section that
        /// has an element. A vertical line along the left edge is added only when the section has
        /// no left neighbour or is at index 0 of the current sheet page's EngineeringElements.
        /// </summary>
        public override void UpdateDimensioning()
        {
            if (this.EngineeringElement == null)
            {
                return;
            }

            AddDimensionLine(new Vector(this.Left, this.Top), new Vector(this.Right, this.Top), 100);
            // Stays -1 when there is no current page (IndexOf also gives -1 when the element is
            // not found), so in those cases only a missing left neighbour draws the vertical line.
            int index = -1;

            if ( PictureViewContext.CurrentDrawingSheetPage != null)
            {
                index = PictureViewContext.CurrentDrawingSheetPage.EngineeringElements.IndexOf(this.EngineeringElement);
            }

            if (this.EngineeringElement.Left == null || index == 0)
            {
                AddDimensionLine(new Vector(this.Left, this.Bottom), new Vector(this.Left, this.Top), 100);
            }
        }

        #region CreateCabinet
        
        /// <summary>
        /// Forwards to CreateCabinetFrame; the height argument is only used by the door.
        /// </summary>
        private void CreateCabinet(float width, float height)
        {
            CreateCabinetFrame(width, height);
        }
       
		#region CreateCabinetFrame
		
		/// <summary>
		/// Builds all child pictures at this section's Left and Top, in a fixed order, and builds
		/// nothing when the "enclosure" layer is hidden, even the parts on the "mountingframe",
		/// "busbars" or "door" layers. The order matters: the main busbar builders set
		/// transportSplitOptionLeft before the N and PE builders read it, and each top-and-bottom
		/// builder runs after its top builder and overwrites the shared pENBusbarLeft,
		/// pENBusbarRight and PENSplitOptionLeft fields.
		/// </summary>
		private void CreateCabinetFrame(float width, float height)
		{
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return;
            }
 
			float xPos = this.Left;
			float yPos = this.Top;

            CreateCabinetBackPlate(width, this.BackPlate, xPos, yPos);
            CreateAddOnFrameBack(xPos, yPos);
            CreateBusbarL123(width, xPos, yPos);
            CreateSecoundBusbarL123(width, xPos, yPos);
            CreateBusbarN(width, xPos, yPos);
            CreateBusbarNTopBottom(width, xPos, yPos);
            CreateBusbarNPE(width, xPos, yPos);
            CreateBusbarNPETopBottom(width, xPos, yPos);
            CreateCabinetFrontFrame(width, xPos, yPos);
            // Content has no layer check of its own, so it is built whenever the enclosure layer
            // is visible.
            CreateContent();
           CreateCabinetStripe(xPos, yPos);
            CreateAddOnFrame(xPos, yPos);
            CreateCabinetSocket();
            CreateCabinetSocketAddOnFrame();
            CreateCabinetDoorXP(width, height, xPos, yPos);

		}
		
        #region CreateCabinetBackPlate

        /// <summary>
        /// Adds a privaRenCabinetBack at the section's top-left with the section width and
        /// this.BackPlate. The layer check repeats the one in CreateCabinetFrame.
        /// </summary>
        private privaRenCabinetBack CreateCabinetBackPlate(float width, string backPlate, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return null;
            }

            
            privaRenCabinetBack backPlatePicture = new privaRenCabinetBack();

            this.AddElement(backPlatePicture);

            backPlatePicture.SectionWidth = width;
            backPlatePicture.BackPlate = this.BackPlate;

            backPlatePicture.Left = xPos;
            backPlatePicture.Top = yPos;

            return backPlatePicture;
        }
		
        #endregion

        #region CreateAddOnFrameBackt

        //dropped at back
        private privaRenAddOnFrameBack CreateAddOnFrameBack(float xPos, float yPos)
        {
            // Draws the back part of the intermediate frame only when the enclosure layer is
            // visible and IntermediateFrame is true. It sits right of the section at xPos +
            // sectionWidth (for example 0 + 600 = 600) and is IntermediateFrameWidth wide.
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return null;
            }    
 
              if (this.intermediateFrame == false)
            {
                return null;
            }

            privaRenAddOnFrameBack addOnFrameBackPicture = new privaRenAddOnFrameBack();

            this.AddElement(addOnFrameBackPicture);

            addOnFrameBackPicture.FrameWidth = IntermediateFrameWidth;

            addOnFrameBackPicture.Left = xPos + this.sectionWidth;
            addOnFrameBackPicture.Top = yPos;

            return addOnFrameBackPicture;

        
        }

        #endregion
       
        #region CreateCabinetFrontFrame
		
		/// <summary>
		/// Adds the front frame on the "mountingframe" layer at the section's top-left, passing
		/// SectionType so that an XG section's frame gets "XG".
		/// </summary>
		private privaRenCabinetFrame CreateCabinetFrontFrame(float width, float xPos, float yPos)
		{
            if (!PictureViewContext.IsLayerVisible("mountingframe"))
            {
                return null;
            }
 
			privaRenCabinetFrame cabinetPicture = new privaRenCabinetFrame();

			this.AddElement(cabinetPicture);

			cabinetPicture.Left= xPos;
			cabinetPicture.Top= yPos;
			cabinetPicture.SectionWidth= width;
            cabinetPicture.SectionType = SectionType;

			return cabinetPicture;
		}
		
        #endregion

        #region CreateBusbarL123

        /// <summary>
        /// Draws the first main busbar set. It first derives busbarLeft from the left neighbour's
        /// MainBusbar1RatingMax and MainBusbarLocation, and busbarRight from the right neighbour,
        /// so the picture knows on which side and at which height the bars continue. A missing
        /// neighbour gives "without" on that side.
        /// </summary>
        private MainBusbarL123 CreateBusbarL123(float width, float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("busbars"))
            {
                return null;
            }
 
            if (this.MainBusbar1RatingMax == "without")
            {
                return null;
            }

            // With no left neighbour, transportSplitOptionLeft is not touched and keeps its value
            // from UpdateProperties or an earlier pass.
            if (this.EngineeringElement.Left == null)
            {
                this.busbarLeft = "without";
            }
            else
            {
                string mainBusbar1RatingMax = this.EngineeringElement.Left.GetPropertyValue("MainBusbar1RatingMax");
                string mainBusbarLocation = this.EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
                bool transportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");


                // Neighbour locations are compared ignoring case. When the neighbour's location is
                // neither "top" nor "bottom", busbarLeft keeps its previous value.
                if (mainBusbar1RatingMax != "without")
                {
                    
                    
                    // A PowerSectionCoupling neighbour maps the other way round: its "top" gives
                    // "leftBottom" and its "bottom" gives "leftTop".
                    if (this.EngineeringElement.Left.Is("PowerSectionCoupling"))
                    {
                        if (String.Compare(mainBusbarLocation, "top", true) == 0)
                        {
                            this.busbarLeft = "leftBottom";
                        }

                        if (String.Compare(mainBusbarLocation, "bottom", true) == 0)
                        {
                            this.busbarLeft = "leftTop";
                        }
                    }

                    else
                    {

                        if (String.Compare(mainBusbarLocation, "top", true) == 0)
                        {
                            this.busbarLeft = "leftTop";
                        }

                        if (String.Compare(mainBusbarLocation, "bottom", true) == 0)
                        {
                            this.busbarLeft = "leftBottom";
                        }
                    }
                }
                else
                {
                    this.busbarLeft = "without";
                }

                // Copies the neighbour's TransportSplitOption into transportSplitOptionLeft, which
                // the N and PE builders read later.
                if (transportSplitOption)
                {
                    this.transportSplitOptionLeft = true;
                }
                else
                {
                    this.transportSplitOptionLeft = false;
                }
            }

            // The right side follows the same rules, but without the coupling swap and without
            // changing any split option.
            if (this.EngineeringElement.Right == null)
            {
                this.busbarRight = "without";
            }
            else
            {
                string mainBusbar1RatingMax = this.EngineeringElement.Right.GetPropertyValue("MainBusbar1RatingMax");
                string mainBusbarLocation = this.EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");

                if (mainBusbar1RatingMax != "without")
                {
                    if (String.Compare(mainBusbarLocation, "top", true) == 0)
                    {
                        this.busbarRight = "rightTop";
                    }

                    if (String.Compare(mainBusbarLocation, "bottom", true) == 0)
                    {
                        this.busbarRight = "rightBottom";
                    }
                }
                else
                {
                    this.busbarRight = "without";
                }

            }

            MainBusbarL123 busbarPicture = new MainBusbarL123();

            this.AddElement(busbarPicture);

            busbarPicture.SectionWidth = width;
            busbarPicture.BusbarLeft = this.BusbarLeft;
            busbarPicture.BusbarRight = this.BusbarRight;
            busbarPicture.TransportSplitOption = this.TransportSplitOption;
            busbarPicture.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            busbarPicture.MainBusbarLocation = this.MainBusbarLocation;
            busbarPicture.MainBusbarPosition = this.MainBusbarPosition;
            busbarPicture.SectionDepth = this.SectionDepth;
            busbarPicture.IntermediateFrame = this.IntermediateFrame;
            busbarPicture.Left = xPos;

            // UpdateView runs before Top is set; the bottom placement below reads
            // busbarPicture.Height after this call.
            busbarPicture.UpdateView();

            //back
            if (this.mainBusbarPosition == "top" || (this.mainBusbarPosition == "back" && this.mainBusbarLocation == "top"))
            {
                // Reached when the position is "top", or "back" with location "top"; the bar then
                // sits 50 below the section top.
                busbarPicture.Top = yPos + 50;
            }
            
          	// Location "bottom" puts the bar's lower edge 50 above yPos + 2000; with yPos 0 and a
          	// 200-high picture, Top = 1750. This check runs after the one above and wins if both
          	// match; if neither matches, Top is not set here.
          	if (this.mainBusbarLocation == "bottom")
            {
                busbarPicture.Top = yPos + 2000 - busbarPicture.Height - 50;
            }
            


            return busbarPicture;
        }

		#endregion

        #region CreateSecoundBusbarL123

        /// <summary>
        /// Draws the second main busbar set using the neighbours' "2MainBusbarRatingMax" and no
        /// PowerSectionCoupling swap. Nothing is drawn when SecondMainBusbarRatingMax is "without"
        /// or MainBusbarPosition is "top". It overwrites the busbarLeft, busbarRight and
        /// transportSplitOptionLeft values set by CreateBusbarL123, whose picture already holds its
        /// own copies.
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

            if (this.EngineeringElement.Left == null)
            {
                this.busbarLeft = "without";
            }
            else
            {
                string mainBusbar1RatingMax = this.EngineeringElement.Left.GetPropertyValue("2MainBusbarRatingMax");
                string mainBusbarLocation = this.EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
                bool transportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                if (mainBusbar1RatingMax != "without")
                {
                    if (String.Compare(mainBusbarLocation, "top", true) == 0)
                    {
                        this.busbarLeft = "leftTop";
                    }

                    if (String.Compare(mainBusbarLocation, "bottom", true) == 0)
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
                string mainBusbar1RatingMax = this.EngineeringElement.Right.GetPropertyValue("2MainBusbarRatingMax");
                string mainBusbarLocation = this.EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");

                if (mainBusbar1RatingMax != "without")
                {
                    if (String.Compare(mainBusbarLocation, "top", true) == 0)
                    {
                        this.busbarRight= "rightTop";
                    }

                    if (String.Compare(mainBusbarLocation, "bottom", true) == 0)
                    {
                        this.busbarRight = "rightBottom";
                    }
                }
                else
                {
                    this.busbarRight= "without";
                }
            } 

            MainBusbarL123 busbarPicture = new MainBusbarL123();

            this.AddElement(busbarPicture);

            busbarPicture.SectionWidth = width;
            busbarPicture.BusbarLeft = this.BusbarLeft;
            busbarPicture.BusbarRight = this.BusbarRight;
            busbarPicture.TransportSplitOption = this.TransportSplitOption;
            busbarPicture.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            busbarPicture.MainBusbarLocation = this.MainBusbarLocation;
            busbarPicture.MainBusbarPosition = this.MainBusbarPosition;
            busbarPicture.SectionDepth = this.SectionDepth;
            busbarPicture.IntermediateFrame = this.IntermediateFrame ;
            busbarPicture.Left = xPos;

            busbarPicture.UpdateView();

          	// The second set takes the slot opposite the first: location "top" puts it at yPos +
          	// 2000 - Height - 50, and location "bottom" puts it 50 below the top.
          	if (this.mainBusbarLocation == "top")
            {
                busbarPicture.Top = yPos + 2000 - busbarPicture.Height - 50;
            }

            if (this.mainBusbarLocation == "bottom")
            {
                busbarPicture.Top = yPos + 50;
            }
 

            return busbarPicture;
        }

		#endregion

		#region CreateBusbarN

		/// <summary>
		/// Draws the N conductor bar unless PositionBusbarNConductor is "none". pENBusbarLeft and
		/// pENBusbarRight come from the neighbours' PositionBusbarNConductor: "top" or
		/// "topandbottom" give the Top variant, "bottom" the Bottom variant, and "none" gives
		/// "none". Any other value leaves the field as it was.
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
                string positionBusbarNConductor= this.EngineeringElement.Left.GetPropertyValue("PositionBusbarNConductor");
                bool transportSplitOption= this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
                

                if  (String.Compare( positionBusbarNConductor,  "top", true)==0 || String.Compare( positionBusbarNConductor,  "topandbottom", true)==0)
                {
                    pENBusbarLeft = "PENleftTop";
                }

                if (String.Compare(positionBusbarNConductor, "bottom", true) == 0)
                {
                    pENBusbarLeft = "PENleftBottom";
                }

                if (String.Compare(positionBusbarNConductor, "none", true) == 0)
                {
                    pENBusbarLeft = "none";
                }
                                // The split option is "NTop" or "NBottom" only when
                                // TransportSplitOptionLeft is true. For example, a neighbour at
                                // "bottom" with split true gives "PENleftBottom" and "NBottom";
                                // with split false it gives "none".
                                if (this.TransportSplitOptionLeft == true && pENBusbarLeft == "PENleftTop")
                {
                    PENSplitOptionLeft = "NTop";
                }
                else if (this.TransportSplitOptionLeft == true && pENBusbarLeft == "PENleftBottom")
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
                // With no left neighbour, PENSplitOptionLeft is not recomputed and keeps its
                // previous value.
                pENBusbarLeft = "none";
            }

            if (this.EngineeringElement.Right != null)
            {
                string positionBusbarNConductor = this.EngineeringElement.Right.GetPropertyValue("PositionBusbarNConductor");

                if (String.Compare(positionBusbarNConductor, "top", true) == 0 || String.Compare(positionBusbarNConductor, "topandbottom", true) == 0)
                {
                    pENBusbarRight = "PENrightTop";
                }


                if (String.Compare(positionBusbarNConductor, "bottom", true) == 0)
                {
                    pENBusbarRight = "PENrightBottom";
                }

                if (String.Compare(positionBusbarNConductor, "none", true) == 0)
                {
                    pENBusbarRight = "none";
                }
            }
            else
            {
                pENBusbarRight = "none";
            }
			MainBusbarNPE busbarPicture = new MainBusbarNPE();

			this.AddElement(busbarPicture);

            busbarPicture.SectionWidth = width;
            busbarPicture.TransportSplitOption = this.TransportSplitOption;
            busbarPicture.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            busbarPicture.PENSplitOptionLeft = this.PENSplitOptionLeft;
            busbarPicture.PENBusbarLeft = this.PENBusbarLeft;
            busbarPicture.PENBusbarRight = this.PENBusbarRight;
            busbarPicture.SectionDepth = this.SectionDepth;
            busbarPicture.IntermediateFrame = this.IntermediateFrame;
            // For "topandbottom" this picture is told "top"; the bottom bar comes from
            // CreateBusbarNTopBottom.
            if (String.Compare(this.PositionBusbarNConductor, "topandbottom", true) == 0)
            {
                busbarPicture.PositionBusbarNConductor = "top";
            }
            else
            {
                busbarPicture.PositionBusbarNConductor = this.PositionBusbarNConductor;
            }

			busbarPicture.Left = xPos;


           

			// "top" and "topandbottom" both place the bar 50 below yPos, while "bottom" uses yPos
			// + 2000 - Height - 50.
			if (this.positionBusbarNConductor == "top")
			{          
				busbarPicture.Top = yPos + 50;


			}

			if (this.positionBusbarNConductor == "topandbottom")
			{
                busbarPicture.Top = yPos + 50;
			}
			
			if (this.positionBusbarNConductor == "bottom")
			{
                busbarPicture.Top = yPos + 2000 - busbarPicture.Height - 50;
			}

			return busbarPicture;
		}

		#endregion

        #region CreateBusbarNTopBottom

        /// <summary>
        /// Adds the lower N bar when the position is "topandbottom". Any neighbour on a side is
        /// treated as continuing at the bottom without reading its conductor position. These values
        /// overwrite the shared fields set by CreateBusbarN, whose picture already holds its own
        /// copies.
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
                pENBusbarLeft = "PENleftBottom";

                bool transportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");


                // pENBusbarLeft was just set to "PENleftBottom", so only TransportSplitOptionLeft
                // decides between "NBottom" and "none".
                if (this.TransportSplitOptionLeft == true && pENBusbarLeft == "PENleftBottom")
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

            if (this.EngineeringElement.Right != null)
            {
                pENBusbarRight = "PENrightBottom";
            }
            else
            {
                pENBusbarRight = "none";
            }
            MainBusbarNPE busbarPicture = new MainBusbarNPE();

            this.AddElement(busbarPicture);

            busbarPicture.SectionWidth = width;
            // Telling the picture "bottom" matches the fixed bottom placement below.
            busbarPicture.PositionBusbarNConductor = "bottom";
            busbarPicture.TransportSplitOption = this.TransportSplitOption;
            busbarPicture.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            busbarPicture.PENSplitOptionLeft = this.PENSplitOptionLeft;
            busbarPicture.PENBusbarLeft = this.PENBusbarLeft;
            busbarPicture.PENBusbarRight = this.PENBusbarRight;
            busbarPicture.SectionDepth = this.SectionDepth;
            busbarPicture.IntermediateFrame = this.IntermediateFrame;

            busbarPicture.Left = xPos;
       
			busbarPicture.Top = yPos + 2000 - busbarPicture.Height - 50;
           

            return busbarPicture;
        }

        #endregion

		#region CreateBusbarNPE

		/// <summary>
		/// Applies the rules of CreateBusbarN to PositionBusbarPEConductor, with the split options
		/// "PETop" and "PEBottom". It runs after both N builders and reuses pENBusbarLeft,
		/// pENBusbarRight and PENSplitOptionLeft, so the N values are replaced before this picture
		/// copies them.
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
            if (this.EngineeringElement.Left !=null)
            {
                string positionBusbarPEConductor= this.EngineeringElement.Left.GetPropertyValue("PositionBusbarPEConductor");
                bool transportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

                if (String.Compare(positionBusbarPEConductor, "top", true) == 0 || String.Compare(positionBusbarPEConductor, "topandbottom", true) == 0)
                {
                    pENBusbarLeft = "PENleftTop";
                }


                if (String.Compare(positionBusbarPEConductor, "bottom", true) == 0)
                {
                    pENBusbarLeft = "PENleftBottom";
                }
                if (String.Compare(positionBusbarPEConductor, "none", true) == 0)
                {
                    pENBusbarLeft = "none";
                }
                // For example, a left neighbour at "top" with TransportSplitOptionLeft true gives
                // "PENleftTop" and the split option "PETop".
                if (this.TransportSplitOptionLeft == true && pENBusbarLeft == "PENleftTop")
                {
                    PENSplitOptionLeft = "PETop";
                }
                else if (this.TransportSplitOptionLeft == true && pENBusbarLeft == "PENleftBottom")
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
            if (this.EngineeringElement.Right != null)
            {
                string positionBusbarPEConductor = this.EngineeringElement.Right.GetPropertyValue("PositionBusbarPEConductor");

                if (String.Compare(positionBusbarPEConductor, "top", true) == 0 || String.Compare(positionBusbarPEConductor, "topandbottom", true) == 0)
                {
                    pENBusbarRight = "PENrightTop";
                }


                if (String.Compare(positionBusbarPEConductor, "bottom", true) == 0)
                {
                    pENBusbarRight = "PENrightBottom";
                }

                if (String.Compare(positionBusbarPEConductor, "none", true) == 0)
                {
                    pENBusbarRight = "none";
                }
            }
            else
            {
                pENBusbarRight = "none";
            }
			MainBusbarNPE busbarPicture = new MainBusbarNPE();

			this.AddElement(busbarPicture);

			busbarPicture.SectionWidth= width;
            busbarPicture.TransportSplitOption = this.TransportSplitOption;
            busbarPicture.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            busbarPicture.PENSplitOptionLeft = this.PENSplitOptionLeft;
            busbarPicture.PENBusbarLeft = this.PENBusbarLeft;
            busbarPicture.PENBusbarRight = this.PENBusbarRight;
            busbarPicture.SectionDepth = this.SectionDepth;
            busbarPicture.IntermediateFrame = this.IntermediateFrame;
            // For "topandbottom" this picture is told "top"; the bottom bar comes from
            // CreateBusbarNPETopBottom.
            if( String.Compare(this.PositionBusbarPEConductor, "topandbottom", true)==0)
            {
                busbarPicture.PositionBusbarPEConductor = "top";
            }
            else
            {
                busbarPicture.PositionBusbarPEConductor = this.PositionBusbarPEConductor;
            }
            busbarPicture.Left = xPos;

			if (this.positionBusbarPEConductor == "top")
			{
                busbarPicture.Top = yPos + 50;
			}

            if (this.positionBusbarPEConductor == "topandbottom")
            {
                busbarPicture.Top = yPos + 50;
			}
			
			if (this.positionBusbarPEConductor == "bottom")
			{
                busbarPicture.Top = yPos + 2000 - busbarPicture.Height - 50;
			}

			return busbarPicture;
		}

		#endregion

         #region CreateBusbarNPETopBottom

        /// <summary>
        /// PE counterpart of CreateBusbarNTopBottom: it draws the lower bar only for
        /// "topandbottom", with the split option "PEBottom" or "none".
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
                pENBusbarLeft = "PENleftBottom";

                bool transportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");


                if (this.TransportSplitOptionLeft == true && pENBusbarLeft == "PENleftBottom")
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
            if (this.EngineeringElement.Right != null)
            {
                pENBusbarRight = "PENrightBottom";
            }
            else
            {
                pENBusbarRight = "none";
            }
            MainBusbarNPE busbarPicture = new MainBusbarNPE();

            this.AddElement(busbarPicture);

           busbarPicture.SectionWidth = width;
            busbarPicture.PositionBusbarPEConductor = "bottom";
            busbarPicture.TransportSplitOption = this.TransportSplitOption;
            busbarPicture.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
            busbarPicture.PENSplitOptionLeft = this.PENSplitOptionLeft;
            busbarPicture.PENBusbarLeft = this.PENBusbarLeft;
            busbarPicture.PENBusbarRight = this.PENBusbarRight;
            busbarPicture.SectionDepth = this.SectionDepth;
            busbarPicture.IntermediateFrame = this.IntermediateFrame;

            busbarPicture.Left = xPos;
 
			// Fixed bottom placement: with yPos 0 and a 100-high picture, Top = 2000 - 100 - 50 =
			// 1850.
			busbarPicture.Top = yPos + 2000 - busbarPicture.Height - 50;
           

            return busbarPicture;
        }

        #endregion
        
        #region CreateContent

        /// <summary>
        /// Adds the picture of each child element that has one, all at the same point 50 right of
        /// and 50 below this section's Location; children without a picture are skipped. It uses
        /// Location rather than the xPos and yPos used by the other builders. For example, Location
        /// (1675, 0) puts every child at (1725, 50).
        /// </summary>
        private void CreateContent()
        {

            foreach (EngineeringElement subElement in this.EngineeringElement.ChildElements)
            {
                if (subElement.Picture != null)
                {
                    
                    this.AddElement(subElement.Picture);
                    float xPos;
                    float yPos;

                    xPos = this.Location.X + 50;
                    yPos = this.Location.Y + 50;

                    subElement.Picture.Location = new Vector(xPos, yPos);
                }
            }
            
        }

        #endregion
		
		#region CreateAddOnFrame

		/// <summary>
		/// Front part of the intermediate frame on the "mountingframe" layer, at the same position
		/// and width as the back part built in CreateAddOnFrameBack.
		/// </summary>
		private privaRenAddOnFrame CreateAddOnFrame(float xPos, float yPos)
		{
            if (this.intermediateFrame == false)
            {
                return null;
            }

            if (!PictureViewContext.IsLayerVisible("mountingframe"))
            {
                return null;
            }
 
			privaRenAddOnFrame addOnFramePicture = new privaRenAddOnFrame();

			this.AddElement(addOnFramePicture);

            addOnFramePicture.FrameWidth = IntermediateFrameWidth;

			addOnFramePicture.Left= xPos + this.sectionWidth;
			addOnFramePicture.Top= yPos;

			return addOnFramePicture;
		}
		
		#endregion
		
		#region CreateCabinetSocket

		/// <summary>
		/// Plinth under the section, drawn only when the enclosure layer is visible and Plinth is
		/// true. It is SectionWidth wide and starts at Location.Y + SectionHeight (0 + 2000 =
		/// 2000), matching the plinth share added to the bounds height.
		/// </summary>
		private privaRenCabinetSocket CreateCabinetSocket()
		{
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return null;
            }
 
			if (this.plinth == false)
			{
				return null;
			}

			privaRenCabinetSocket cabinetSocketPicture = new privaRenCabinetSocket();

			this.AddElement(cabinetSocketPicture);

            cabinetSocketPicture.PlinthWith = this.SectionWidth;
            cabinetSocketPicture.PlinthHeight = this.PlinthHeight;

			cabinetSocketPicture.Left= this.Location.X;
			cabinetSocketPicture.Top= this.Location.Y + this.SectionHeight;

			return cabinetSocketPicture;
		}
		
		#endregion
		
		#region CreateCabinetSocketAddOnFrame

		/// <summary>
		/// Plinth under the intermediate frame; it needs the enclosure layer, Plinth and
		/// IntermediateFrame. Its width of 150 for depth 1000 and 75 otherwise follows the same
		/// rule as IntermediateFrameWidth, and it sits at Location.X + SectionWidth.
		/// </summary>
		private privaRenCabinetSocket CreateCabinetSocketAddOnFrame()
		{
            if (!PictureViewContext.IsLayerVisible("enclosure"))
            {
                return null;
            }
 
			if (this.plinth == false)
			{
				return null;
			}

            if (this.intermediateFrame == false)
            {
                return null;
            }

			privaRenCabinetSocket cabinetSocketPicture = new privaRenCabinetSocket();

			this.AddElement(cabinetSocketPicture);

            if (this.SectionDepth == 1000)
            {
                cabinetSocketPicture.PlinthWith = 150;
            }
            else
            {
                cabinetSocketPicture.PlinthWith = 75;
            }

            cabinetSocketPicture.PlinthHeight = this.PlinthHeight;

			cabinetSocketPicture.Left= this.Location.X + this.SectionWidth;
			cabinetSocketPicture.Top= this.Location.Y + this.SectionHeight;

			return cabinetSocketPicture;
		}
		
		#endregion

        #region CreateCabinetStripe

        /// <summary>
        /// Horizontal stripe on the "mountingframe" layer, drawn at the section's top-left with the
        /// section width.
        /// </summary>
        private privaRenCabinetStripeHorizontal CreateCabinetStripe(float xPos, float yPos)
        {
            if (!PictureViewContext.IsLayerVisible("mountingframe"))
            {
                return null;
            }
 
            // only for components area
            if (this.kindOfDoor != "3")
            {
                return null;
            }

            privaRenCabinetStripeHorizontal cabinetStripePicture = new privaRenCabinetStripeHorizontal();

            this.AddElement(cabinetStripePicture);

            cabinetStripePicture.SectionWidth = this.SectionWidth;

            cabinetStripePicture.Left = xPos;
            cabinetStripePicture.Top = yPos;

            return cabinetStripePicture;
        }

        #endregion
		
		#region CreateCabinetDoorXP

		/// <summary>
		/// Door on the "door" layer, skipped when KindOfDoor is "0". Most settings are copied from
		/// this section, but ModuleWidth gets the section width and ConnectionAreaPosition is
		/// always "back".
		/// </summary>
		private DoorXPfield CreateCabinetDoorXP(float width, float height, float xPos, float yPos)
		{
            if (!PictureViewContext.IsLayerVisible("door"))
            {
                return null;
            }
 
			if (String.Compare(this.kindOfDoor, "0", true) == 0)
			{
				return null;
			}

			DoorXPfield doorXPPicture = new DoorXPfield();
	

			this.AddElement(doorXPPicture);

			doorXPPicture.SectionWidth= width;
			doorXPPicture.SectionHeight= height;
			doorXPPicture.SectionType= this.SectionType;
			doorXPPicture.ModuleWidth= width;
			doorXPPicture.KindOfDoor= this.KindOfDoor;
			doorXPPicture.ConnectionAreaPosition= "back";
			// The door always gets false here, whatever DoorWithWindow holds.
			doorXPPicture.DoorWithWindow= false;
			doorXPPicture.DoorHinged= this.DoorHinged;
            doorXPPicture.DoorStyle = this.DoorStyle;
			doorXPPicture.InternalPartition= this.InternalPartition;
            doorXPPicture.MeasureCutOutList = this.MeasureCutOutList;
            doorXPPicture.Interlocking = this.Interlocking;

			// Top is 30 below yPos. Left is 4 right of the section edge.
			doorXPPicture.Top= yPos + 30;
			doorXPPicture.Left= xPos + 4;

			return doorXPPicture;

		}
		
		#endregion

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Creates rectangleBounds at (0, 0), 600 by 2000, with an opaque white fill and a white
        /// outline, and adds it to Elements between BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.rectangleBounds = new Belvefen.Drawing.Rectangle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleBounds
            // 
            this.rectangleBounds.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
            this.rectangleBounds.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleBounds.Size = new Belvefen.Drawing.FSize(600F, 2000F);
            this.rectangleBounds.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleBounds});
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #endregion 
	}
}
