/*
 * Builds the drawing for one cabinet section out of child picture elements, sized and configured
 * from the properties of an attached EngineeringElement. UpdateProperties copies named property
 * values from that element into private fields. UpdateView then adds the cabinet parts through
 * CreateCabinetFrame, resizes the bounds rectangle and places the picture against its left
 * neighbour. The busbar builders read neighbour elements and write their results back into shared
 * fields such as busbarLeft, busbarRight, pENBusbarLeft, pENBusbarRight, PENSplitOptionLeft and
 * transportSplitOptionLeft. Later builders therefore see values left by earlier ones, so the call
 * order inside CreateCabinetFrame matters.
 */
using System.Collections.Generic;
using Configurator.Business.AssemblyPlan;
using Configurator.Business;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Configurator.Pictures.Dallatia.privaRen
{
	/// <summary>
	/// Until UpdateProperties runs, the field defaults describe a 600 by 2000 section with depth
	/// 600, a plinth and an intermediate frame, matching the initial bounds rectangle.
	/// </summary>
	public class privaRenXGCableWireField : EngineeringElementPicture
	{
		
		#region Painter
		
		/// <summary>
		/// Creates the one element this picture owns from construction: a white-filled rectangle at
		/// the origin, 600 by 2000, added to Elements between BeginInit and EndInit. The stroke
		/// colour's first FromArgb argument is alpha 0, so its outline is fully transparent.
		/// </summary>
		private void InitializeComponent() {
			this.rectangleBounds = new Belvefen.Drawing.Rectangle();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			
			this.rectangleBounds.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
			this.rectangleBounds.Location = new Belvefen.Drawing.Vector(0F, 0F);
			this.rectangleBounds.Size = new FSize(600F, 2000F);
			this.rectangleBounds.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
			
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
				this.rectangleBounds});
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		/// <summary>
		/// Registered as the bounds element in Initialize; UpdateView changes its Width and Height
		/// to cover the section, the intermediate frame and the plinth.
		/// </summary>
		private Rectangle rectangleBounds;
		#endregion Painter
		
		#region Private Fields
		/// <summary>
		/// These three dimensions start equal to the initial bounds rectangle; UpdateProperties
		/// overwrites them from the element's integer properties.
		/// </summary>
		private float sectionWidth = 600.0f;
		private float sectionHeight = 2000.0f;
		private float sectionDepth = 600.0f;
		private string backPlate = "ventilated";
		private string sectionType = "XF";
		private string mainBusbarPosition = "back";
		private string mainBusbarLocation = "top";
		private string secondMainBusbarRatingMax = "Without";
		private string mainBusbar1RatingMax = "Without";
		private string positionBusbarNConductor = "none";
		private string positionBusbarPEConductor = "none";
		private string busbarConductorsCount = "4";
		/// <summary>
		/// The busbar builders also overwrite transportSplitOptionLeft, pENSplitOptionLeft,
		/// busbarLeft, busbarRight, pENBusbarLeft and pENBusbarRight from neighbour data, so their
		/// values after UpdateView differ from what UpdateProperties loaded.
		/// </summary>
		private bool transportSplitOption = true;
		private bool transportSplitOptionLeft = true;
		private string pENSplitOptionLeft = "NTop";
		private string switchType = "IZM";
		private bool switchTwoType = true;
		private string internalPartition = "form4b";
		private string doorHinged = "Right";
		private string kindOfDoor = "1";
		private bool doorWithWindow = true;
		private string poleofSwitches = "3";
		private float ratedCurrentMax = 800.0f;
		private bool intermediateFrame = true;
		private float plinthHeight = 100.0f;
		private bool plinth = true;
		private bool motorOperation = false;
		private bool componentAreaDoorOption = true;
		private string connectionDirection = "top";
		private string mountingType = "fixed";
		private float aCBCoverCutOutPosition = 204.0f;
		private float aCBCoverCutOutPositionV = 204.0f;
		private string busbarLeft = "without";
		private string busbarRight = "without";
		private string pENBusbarLeft = "none";
		private string pENBusbarRight = "none";
		private string doorStyle = "closed";
		private float moduleWidth = 425.0f;
		private string measureCutOutList = "without";
		private string interlocking = "twowaykey";
		#endregion Private Fields
		
		#region Constructors
		/// <summary>
		/// Without an EngineeringElement, UpdateProperties and UpdateView both return at once, so
		/// this instance keeps its default bounds until an element is assigned.
		/// </summary>
		public privaRenXGCableWireField()
			: base()
		{
			Initialize();
		}
		
		/// <summary>
		/// Initialize runs before the element is assigned, so the bounds rectangle already exists
		/// when EngineeringElement is set.
		/// </summary>
		public privaRenXGCableWireField(EngineeringElement element)
			: base()
		{
			Initialize();
			EngineeringElement = element;
		}
		#endregion Constructors
		
		#region Methods
		
		/// <summary>
		/// SetBoundsElement must follow InitializeComponent, because rectangleBounds is only
		/// created there.
		/// </summary>
		public override void Initialize()
		{
			InitializeComponent();
			SetBoundsElement(this.rectangleBounds);
		}
		#endregion Methods
		
		#region Properties        
		/// <summary>
		/// These properties only store values. Nothing here redraws the picture, so UpdateView must
		/// be called after changing them.
		/// </summary>
		public float SectionWidth {
			get { return sectionWidth; }
			set { sectionWidth = value; }
		}

		public float SectionHeight {
			get { return sectionHeight; }
			set { sectionHeight = value; }
		}
		
		public float SectionDepth {
			get { return sectionDepth; }
			set { sectionDepth = value; }
		}
		
		public string BackPlate {
			get { return backPlate; }
			set { backPlate = value; }
		}
		
		public string SectionType {
			get { return sectionType; }
			set { sectionType = value; }
		}
		
		public string MainBusbarPosition {
			get { return mainBusbarPosition; }
			set { mainBusbarPosition = value; }
		}

		public string MainBusbarLocation {
			get { return mainBusbarLocation; }
			set { mainBusbarLocation = value; }
		}
		
		public string SecondMainBusbarRatingMax {
			get { return secondMainBusbarRatingMax; }
			set { secondMainBusbarRatingMax = value; }
		}
		
		public string MainBusbar1RatingMax {
			get { return mainBusbar1RatingMax; }
			set { mainBusbar1RatingMax = value; }
		}
		
		public string PositionBusbarNConductor {
			get { return positionBusbarNConductor; }
			set { positionBusbarNConductor = value; }
		}
		
		public string PositionBusbarPEConductor {
			get { return positionBusbarPEConductor; }
			set { positionBusbarPEConductor = value; }
		}
		
		public string BusbarConductorsCount {
			get { return busbarConductorsCount; }
			set { busbarConductorsCount = value; }
		}
		
		public bool TransportSplitOption {
			get { return transportSplitOption; }
			set { transportSplitOption = value; }
		}
		
		public bool TransportSplitOptionLeft {
			get { return transportSplitOptionLeft; }
			set { transportSplitOptionLeft = value; }
		}
		
		public string PENSplitOptionLeft {
			get { return pENSplitOptionLeft; }
			set { pENSplitOptionLeft = value; }
		}
		
		public string SwitchType {
			get { return switchType; }
			set { switchType = value; }
		}
		
		public bool SwitchTwoType {
			get { return switchTwoType; }
			set { switchTwoType = value; }
		}
		
		/// <summary>
		/// The early return only skips assigning an equal string; either way the field ends up
		/// equal to value.
		/// </summary>
		public string InternalPartition {
			get { return internalPartition; }
			set {
				if (internalPartition == value) {
					return;
				}
				internalPartition = value;
			}
		}
		
		/// <summary>
		/// Same pattern as InternalPartition: an equal value is ignored, any other value is stored.
		/// </summary>
		public string DoorHinged {
			get { return doorHinged; }
			set {
				if (doorHinged == value) {
					return;
				}
				doorHinged = value;
			}
		}
		
		public string KindOfDoor {
			get { return kindOfDoor; }
			set { kindOfDoor = value; }
		}
		
		public bool DoorWithWindow {
			get { return doorWithWindow; }
			set { doorWithWindow = value; }
		}
		
		public string PoleofSwitches {
			get { return poleofSwitches; }
			set { poleofSwitches = value; }
		}
		
		public float RatedCurrentMax {
			get { return ratedCurrentMax; }
			set { ratedCurrentMax = value; }
		}
		
		public bool IntermediateFrame {
			get { return intermediateFrame; }
			set { intermediateFrame = value; }
		}
		
		public float PlinthHeight {
			get { return plinthHeight; }
			set { plinthHeight = value; }
		}
		
		public bool Plinth {
			get { return plinth; }
			set { plinth = value; }
		}
		
		public bool MotorOperation {
			get { return motorOperation; }
			set { motorOperation = value; }
		}
		
		public bool ComponentAreaDoorOption {
			get { return componentAreaDoorOption; }
			set { componentAreaDoorOption = value; }
		}
		
		public string ConnectionDirection {
			get { return connectionDirection; }
			set { connectionDirection = value; }
		}
		
		public string MountingType {
			get { return mountingType; }
			set { mountingType = value; }
		}
		
		public float ACBCoverCutOutPosition {
			get { return aCBCoverCutOutPosition; }
			set { aCBCoverCutOutPosition = value; }
		}
		
		public float ACBCoverCutOutPositionV {
			get { return aCBCoverCutOutPositionV; }
			set { aCBCoverCutOutPositionV = value; }
		}
		
		public string BusbarLeft {
			get { return busbarLeft; }
			set { busbarLeft = value; }
		}
		
		public string BusbarRight {
			get { return busbarRight; }
			set { busbarRight = value; }
		}
		
		public string PENBusbarLeft {
			get { return pENBusbarLeft; }
			set { pENBusbarLeft = value; }
		}
		
		public string PENBusbarRight {
			get { return pENBusbarRight; }
			set { pENBusbarRight = value; }
		}
		
		public string DoorStyle {
			get { return doorStyle; }
			set { doorStyle = value; }
		}
		
		public float ModuleWidth {
			get { return moduleWidth; }
			set { moduleWidth = value; }
		}

		public string MeasureCutOutList {
			get { return measureCutOutList; }
			set { measureCutOutList = value; }
		}

		public string Interlocking {
			get { return interlocking; }
			set { interlocking = value; }
		}
		#endregion Properties
		
		#region IUpdatable Interface
		
		/// <summary>
		/// Reads each setting by name. Integer results widen implicitly into the float properties;
		/// for example "SectionWidth" 800 becomes 800.0f. BeginUpdate and EndUpdate bracket the
		/// whole batch of assignments.
		/// </summary>
		public override void UpdateProperties()  {
			if (EngineeringElement == null) {
				return;
			}
			
			BeginUpdate();

			// Reading stops at the first step if EngineeringElement is null, so none of these
			// lines runs without an element.
			SectionWidth = EngineeringElement.GetPropertyIntValue("SectionWidth"); 
			SectionHeight = EngineeringElement.GetPropertyIntValue("SectionHeight"); 
			SectionDepth = EngineeringElement.GetPropertyIntValue("SectionDepth"); 
			BackPlate = EngineeringElement.GetPropertyValue("BackPlate"); 
			ModuleWidth = EngineeringElement.GetPropertyIntValue("ModuleWidth"); 
			InternalPartition = EngineeringElement.GetPropertyValue("InternalPartition");
			KindOfDoor = EngineeringElement.GetPropertyValue("KindOfDoor");
			DoorWithWindow = EngineeringElement.GetPropertyBoolValue("DoorWithWindow");
			DoorHinged = EngineeringElement.GetPropertyValue("DoorHinged");
			DoorStyle = EngineeringElement.GetPropertyValue("DoorStyle");
			MainBusbarLocation = EngineeringElement.GetPropertyValue("MainBusbarLocation");
			MainBusbarPosition = EngineeringElement.GetPropertyValue("MainBusbarPosition");
			// The element key "2MainBusbarRatingMax" feeds SecondMainBusbarRatingMax;
			// CreateSecoundBusbarL123 reads the same key from its neighbours.
			SecondMainBusbarRatingMax = EngineeringElement.GetPropertyValue("2MainBusbarRatingMax");
			MainBusbar1RatingMax = EngineeringElement.GetPropertyValue("MainBusbar1RatingMax");
			PositionBusbarNConductor = EngineeringElement.GetPropertyValue("PositionBusbarNConductor");
			PositionBusbarPEConductor = EngineeringElement.GetPropertyValue("PositionBusbarPEConductor");
			BusbarConductorsCount = EngineeringElement.GetPropertyValue("BusbarConductorsCount");
			TransportSplitOption = EngineeringElement.GetPropertyBoolValue("TransportSplitOption");
			TransportSplitOptionLeft = EngineeringElement.GetPropertyBoolValue("TransportSplitOptionLeft");
			PENSplitOptionLeft = EngineeringElement.GetPropertyValue("PENSplitOptionLeft");
			SwitchType = EngineeringElement.GetPropertyValue("SwitchType");
			SwitchTwoType = EngineeringElement.GetPropertyBoolValue("SwitchTwoType");
			PoleofSwitches = EngineeringElement.GetPropertyValue("PoleofSwitches");
			RatedCurrentMax = EngineeringElement.GetPropertyIntValue("RatedCurrentMax");
			IntermediateFrame = EngineeringElement.GetPropertyBoolValue("IntermediateFrame");
			PlinthHeight = EngineeringElement.GetPropertyIntValue("PlinthHeight");
			Plinth = EngineeringElement.GetPropertyBoolValue("Plinth");
			ComponentAreaDoorOption = EngineeringElement.GetPropertyBoolValue("ComponentAreaDoorOption");
			ConnectionDirection = EngineeringElement.GetPropertyValue("ConnectionDirection");
			MountingType = EngineeringElement.GetPropertyValue("MountingType");
			ACBCoverCutOutPosition = EngineeringElement.GetPropertyFloatValue("ACBCoverCutOutPosition");
			ACBCoverCutOutPositionV = EngineeringElement.GetPropertyFloatValue("ACBCoverCutOutPositionV");
			BusbarLeft = EngineeringElement.GetPropertyValue("BusbarLeft");
			BusbarRight = EngineeringElement.GetPropertyValue("BusbarRight");
			PENBusbarLeft = EngineeringElement.GetPropertyValue("PENBusbarLeft");
			PENBusbarRight = EngineeringElement.GetPropertyValue("PENBusbarLeft");
			MeasureCutOutList = EngineeringElement.GetPropertyValue("MeasureCutOutList");
			Interlocking = EngineeringElement.GetPropertyValue("Interlocking");

			// Either type test sets "XG". For any other element type, SectionType keeps its
			// previous value, which is "XF" on a fresh instance. The value is passed on to the
			// front frame and the door.
			if (EngineeringElement.Is("XGSection")) {
				SectionType = "XG";
			}
			
			if (EngineeringElement.Is("XGCableWireSection")) {
				SectionType = "XG";
			}
			EndUpdate();
		}

		/// <summary>
		/// Gives 0 without an intermediate frame, 150 when SectionDepth is exactly 1000, and 75 for
		/// any other depth. For example, depth 600 with a frame gives 75, and depth 1000 gives 150.
		/// CreateCabinetSocketAddOnFrame repeats the 150/75 rule on its own, so the two must change
		/// together.
		/// </summary>
		public float IntermediateFrameWidth {
			get {
				if (IntermediateFrame)  {
					if (SectionDepth != 1000.0f) {
						return 75.0f;
					}
					return 150.0f;
				}
				return 0.0f;
			}
		}


		/// <summary>
		/// Worked example: width 600, height 2000, Plinth true with PlinthHeight 100,
		/// IntermediateFrame true and depth 1000 give bounds of 750 by 2100. With Plinth false, the
		/// height stays 2000 whatever PlinthHeight holds.
		/// </summary>
		public override void UpdateView()  {
			if (EngineeringElement == null) {
				return;
			}
			// Runs before CreateCabinet, whose builders add new child elements on every UpdateView
			// call.
			RemoveAdditionalElements();
			CreateCabinet(SectionWidth, SectionHeight);
			float plinthHeight = 0.0f;
			if (Plinth) {
				plinthHeight = PlinthHeight;
			}
			rectangleBounds.Width = SectionWidth + IntermediateFrameWidth;
			rectangleBounds.Height = SectionHeight + plinthHeight;

			// The location is set last, after the parts have been built from this.Left and
			// this.Top.
			UpdateLocation();
		}
		
		/// <summary>
		/// Puts this picture's left edge at the left neighbour's right edge, at the same Y. If the
		/// neighbour is at X 0 with width 750, X becomes 750; if that neighbour is a
		/// privaRenCornerField, X becomes 850. With no left element or no left picture, Location is
		/// left unchanged.
		/// </summary>
		private void UpdateLocation() {
			if (EngineeringElement == null) {
				return;
			}
			if (EngineeringElement.Left == null) {
				return;
			}
			if (EngineeringElement.Left.Picture == null) {
				return;
			}
			float xPos;
			float yPos;
			Vector pos = EngineeringElement.Left.Picture.Location;
            xPos = pos.X + EngineeringElement.Left.Picture.Size.Width;
            if (EngineeringElement.Left.Picture is privaRenCornerField)
            {
				xPos = xPos + 100;
			}
			yPos = EngineeringElement.Left.Picture.Location.Y;
			this.Location = new Vector(xPos, yPos);
		}

		
		/// <summary>
		/// Makes the right neighbour's picture rebuild itself. The cast to BoundsPicture throws
		/// InvalidCastException if that picture is of another type.
		/// </summary>
		private void UpdateLocationRight() {
			if (EngineeringElement == null) {
				return;
			}
			if (EngineeringElement.Right == null) {
				return;
			}
			if (EngineeringElement.Right.Picture == null) {
				return;
			}
            ((Configurator.Business.AssemblyPlan.BoundsPicture)EngineeringElement.Right.Picture).UpdateView();
		}
		#endregion Updatable
		
		#region PictureView
		//-------------------
		private void RemoveAll()
		{
			// Clears every element, the bounds rectangle included.
			Elements.Clear();
		}
		

		private void CreateCabinet(float width, float height)
		{
			CreateCabinetFrame(width, height);
		}

		/// <summary>
		/// This enclosure check covers the whole build. With the "enclosure" layer hidden, no
		/// busbars, frames or door are added even when their own layers are visible. The busbar
		/// builders must stay in this order, because each overwrites shared fields the next one
		/// reads.
		/// </summary>
		private void CreateCabinetFrame(float width, float height)
		{
			// CheckLayers
			if (!PictureViewContext.IsLayerVisible("enclosure")) {
				return;
			}
			// These come from this.Left and this.Top as they stand when the build starts;
			// UpdateView only moves the picture afterwards.
			float xpos = this.Left;
			float ypos = this.Top;
			CreateCabinetBackPlate(width, BackPlate, xpos, ypos);
			CreateAddOnFrameBack(xpos, ypos);

			CreateBusbarL123(width, xpos, ypos);
			CreateSecoundBusbarL123(width, xpos, ypos);
			CreateBusbarN(width, xpos, ypos);
			CreateBusbarNTopBottom(width, xpos, ypos);
			CreateBusbarNPE(width, xpos, ypos);
			CreateBusbarNPETopBottom(width, xpos, ypos);
			CreateCabinetFrontFrame(width, xpos, ypos);


			CreateCabinetStripe(xpos, ypos);
			CreateAddOnFrame(xpos, ypos);

			CreateCabinetSocket();
			CreateCabinetSocketAddOnFrame();
			
			CreateCabinetDoorXP(width, height, xpos, ypos);
		}


		/// <summary>
		/// Places the back plate at the section's top-left corner. It returns null when the layer
		/// is hidden; CreateCabinetFrame ignores the return value of every builder.
		/// </summary>
		private privaRenCabinetBack CreateCabinetBackPlate(float width, string backPlate, float xPos, float yPos)
		{
			// CheckLayers
			if (!PictureViewContext.IsLayerVisible("enclosure")) {
				return null;
			}
			privaRenCabinetBack back = new privaRenCabinetBack();
			AddElement(back);
			back.SectionWidth = width;
			// The property BackPlate is passed on here, not the backPlate parameter.
			back.BackPlate = BackPlate;
			back.Left = xPos;
			back.Top = yPos;
			return back;
		}

		/// <summary>
		/// Drawn on the "mountingframe" layer. It is passed SectionType, so an "XG" section reaches
		/// the frame element.
		/// </summary>
		private privaRenCabinetFrame CreateCabinetFrontFrame(float width, float xPos, float yPos)
		{
			// CheckLayers
			if (!PictureViewContext.IsLayerVisible("mountingframe")) {
				return null;
			}
			privaRenCabinetFrame front = new privaRenCabinetFrame();
			AddElement(front);
			front.Left = xPos;
			front.Top = yPos;
			front.SectionWidth = width;
			front.SectionType = SectionType;
			return front;
		}

		/// <summary>
		/// Adds the main L1-L2-L3 busbar set, with each end shaped by whether the neighbour on that
		/// side also carries main busbars.
		/// </summary>
		private MainBusbarL123 CreateBusbarL123(float width, float xPos, float yPos)
		{
			// CheckLayers
			if (!PictureViewContext.IsLayerVisible("busbars")) {
				return null;
			}
			
			// Uses an ordinal, case-sensitive ==, while the location tests below use
			// string.Compare with ignoreCase true.
			if (MainBusbar1RatingMax == "without") {
				return null;
			}

			// With a left neighbour, busbarLeft follows that neighbour's busbar location. Behind a
			// PowerSectionCoupling the mapping is reversed: a neighbour at "TOP" gives
			// "leftBottom". A location that is neither top nor bottom leaves busbarLeft as it was.
			if (EngineeringElement.Left == null) {
				this.busbarLeft = "without";
			} else {
				string mainBusbar1RatingMaxLeft = EngineeringElement.Left.GetPropertyValue("MainBusbar1RatingMax");
				string mainBusbarLocationLeft = EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
				bool transportSplitOptionLeft = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
				if (mainBusbar1RatingMaxLeft != "without") {
					if (EngineeringElement.Left.Is("PowerSectionCoupling")) {
	   					if (string.Compare(mainBusbarLocationLeft, "top", true) == 0) {
							busbarLeft = "leftBottom";
						}
						if (string.Compare(mainBusbarLocationLeft, "bottom", true) == 0) {
							busbarLeft = "leftTop";
						}
					} else {
	   					if (string.Compare(mainBusbarLocationLeft, "top", true) == 0) {
							busbarLeft = "leftTop";
						}
						if (string.Compare(mainBusbarLocationLeft, "bottom", true) == 0) {
							busbarLeft = "leftBottom";
						}
					}
				} else {
					busbarLeft = "without";
				}
				// The local variable shadows the field, so this. is needed to store the
				// neighbour's flag. The TransportSplitOptionLeft property used by the later N and
				// PE builders reads this field.
				if (transportSplitOptionLeft) {
					this.transportSplitOptionLeft = true;
				} else {
					this.transportSplitOptionLeft = false;
				}
			}
			// The right side has no coupling reversal: the neighbour's top or bottom maps straight
			// to "rightTop" or "rightBottom".
			if (EngineeringElement.Right == null) {
				this.busbarRight = "without";
			} else {
				string mainBusbar1RatingMaxRight = EngineeringElement.Right.GetPropertyValue("MainBusbar1RatingMax");
				string mainBusbarLocationRight = EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");
				if (mainBusbar1RatingMaxRight != "without") {
					if (string.Compare(mainBusbarLocationRight, "top", true) == 0) {
						busbarRight = "rightTop";
					}
					if (string.Compare(mainBusbarLocationRight, "bottom", true) == 0) {
						busbarRight = "rightBottom";
					}
				} else {
					busbarRight = "without";
				}
			}

			// The element is added before it is configured. Its UpdateView runs before Top is set,
			// so the bottom placement below reads Height after that call.
			MainBusbarL123 mainBusbarL123 = new MainBusbarL123();
			AddElement(mainBusbarL123);
			mainBusbarL123.SectionWidth = width;
			mainBusbarL123.BusbarLeft = BusbarLeft;
			mainBusbarL123.BusbarRight = BusbarRight;
			mainBusbarL123.TransportSplitOption = TransportSplitOption;
			mainBusbarL123.TransportSplitOptionLeft = TransportSplitOptionLeft;
			mainBusbarL123.MainBusbarLocation = MainBusbarLocation;
			mainBusbarL123.MainBusbarPosition = MainBusbarPosition;
			mainBusbarL123.SectionDepth = SectionDepth;
			mainBusbarL123.IntermediateFrame = IntermediateFrame;
			mainBusbarL123.Left = xPos;
			mainBusbarL123.UpdateView();

			// "top", or "back" with location "top", puts the set 50 below the section top.
			// Location "bottom" uses the constant 2000 rather than SectionHeight: with yPos 0 and
			// Height 120, Top is 2000 - 120 - 50 = 1830. When both tests match, the bottom
			// placement wins. When neither matches, Top is not set here.
			if ((mainBusbarPosition == "top") ||
			    (mainBusbarPosition == "back" && mainBusbarLocation == "top")) 
			{
				mainBusbarL123.Top = yPos + 50.0f;
			}
			if (mainBusbarLocation == "bottom") {
				mainBusbarL123.Top = yPos + 2000.0f - mainBusbarL123.Height - 50.0f;
			}
			return mainBusbarL123;
		}

		
		/// <summary>
		/// Adds the second busbar set. It is skipped when its rating is "without" or when the
		/// busbars are in the top position. It reads the neighbours' "2MainBusbarRatingMax" and has
		/// no coupling reversal, and it overwrites the busbarLeft and busbarRight values left by
		/// CreateBusbarL123.
		/// </summary>
		private MainBusbarL123 CreateSecoundBusbarL123(float width, float xPos, float yPos)
		{
			// CheckLayers
			if (!PictureViewContext.IsLayerVisible("busbars")) {
				return null;
			}
			
			if (SecondMainBusbarRatingMax == "without" || MainBusbarPosition == "top") {
				return null;
			}
			if (EngineeringElement.Left == null) {
				this.busbarLeft = "without";
			} else {
				string secondMainBusbarRatingMaxLeft = EngineeringElement.Left.GetPropertyValue("2MainBusbarRatingMax");
				string mainBusbarLocationLeft = EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
				bool transportSplitOptionLeft = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
				if (secondMainBusbarRatingMaxLeft != "without") {
					if (string.Compare(mainBusbarLocationLeft, "top", true) == 0) {
						busbarLeft = "leftTop";
					}
					if (string.Compare(mainBusbarLocationLeft, "bottom", true) == 0) {
						busbarLeft = "leftBottom";
					}
				} else {
					busbarLeft = "without";
				}
				if (transportSplitOptionLeft) {
					this.transportSplitOptionLeft = true;
				} else {
					this.transportSplitOptionLeft = false;
				}
			}
			if (EngineeringElement.Right == null) {
				this.busbarRight = "without";
			} else {
				string secondMainBusbarRatingMaxRight = EngineeringElement.Right.GetPropertyValue("2MainBusbarRatingMax");
				string mainBusbarLocationRight = EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");
				if (secondMainBusbarRatingMaxRight != "without") {
					if (string.Compare(mainBusbarLocationRight, "top", true) == 0) {
						busbarRight = "rightTop";
					}
					if (string.Compare(mainBusbarLocationRight, "bottom", true) == 0) {
						busbarRight = "rightBottom";
					}
				} else {
					busbarRight = "without";
				}
			}

			MainBusbarL123 mainBusbarL123 = new MainBusbarL123();
			AddElement(mainBusbarL123);
			mainBusbarL123.SectionWidth = width;
			mainBusbarL123.BusbarLeft = BusbarLeft;
			mainBusbarL123.BusbarRight = BusbarRight;
			mainBusbarL123.TransportSplitOption = TransportSplitOption;
			mainBusbarL123.TransportSplitOptionLeft = TransportSplitOptionLeft;
			mainBusbarL123.MainBusbarLocation = MainBusbarLocation;
			mainBusbarL123.MainBusbarPosition = MainBusbarPosition;
			mainBusbarL123.SectionDepth = SectionDepth;
			mainBusbarL123.IntermediateFrame = IntermediateFrame;
			mainBusbarL123.Left = xPos;
			mainBusbarL123.UpdateView();
			
			// Placement mirrors the first set: location "top" sends this set near the bottom (yPos
			// 0, Height 120 gives 1830), and "bottom" sends it 50 below the top.
			if (mainBusbarLocation == "top") {
				mainBusbarL123.Top = yPos + 2000.0f - mainBusbarL123.Height - 50.0f;
			}
			if (mainBusbarLocation == "bottom") {
				mainBusbarL123.Top = yPos + 50.0f;
			}
			return mainBusbarL123;
		}

		/// <summary>
		/// Adds the N conductor bar for the top position, or the only position. The neighbour's
		/// "top" or "topandbottom" maps to "PENleftTop", and its "bottom" maps to "PENleftBottom".
		/// </summary>
		private MainBusbarNPE CreateBusbarN(float width, float xPos, float yPos)
		{
			// CheckLayers
			if (!PictureViewContext.IsLayerVisible("busbars")) {
				return null;
			}
			
			if (positionBusbarNConductor == "none") {
				return null;
			}
			
			if (EngineeringElement.Left != null) {
				string positionBusbarNConductorLeft = EngineeringElement.Left.GetPropertyValue("PositionBusbarNConductor");
				bool transportSplitOptionLeft = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
				if ((string.Compare(positionBusbarNConductorLeft, "top", true) == 0) || string.Compare(positionBusbarNConductorLeft, "topandbottom", true) == 0) {
					pENBusbarLeft = "PENleftTop";
				}
				if (string.Compare(positionBusbarNConductorLeft, "bottom", true) == 0) {
					pENBusbarLeft = "PENleftBottom";
				}
				if (string.Compare(positionBusbarNConductorLeft, "none", true) == 0) {
					pENBusbarLeft = "none";
				}
				// TransportSplitOptionLeft here holds the left neighbour's flag only if
				// CreateBusbarL123 or CreateSecoundBusbarL123 has run past its early returns;
				// otherwise it holds the value from UpdateProperties. The split is "NTop" or
				// "NBottom" only when that flag is set.
				if (TransportSplitOptionLeft && (pENBusbarLeft == "PENleftTop")) {
					PENSplitOptionLeft = "NTop";
				} else if (TransportSplitOptionLeft && (pENBusbarLeft == "PENleftBottom")) {
					PENSplitOptionLeft = "NBottom";
				} else {
					PENSplitOptionLeft = "none";
				}

			} else {
				pENBusbarLeft = "none";
			}
			if (EngineeringElement.Right != null) {
				string positionBusbarNConductorRight = EngineeringElement.Right.GetPropertyValue("PositionBusbarNConductor");
				if ((string.Compare(positionBusbarNConductorRight, "top", true) == 0) || string.Compare(positionBusbarNConductorRight, "topandbottom", true) == 0) {
					pENBusbarRight = "PENrightTop";
				}
				if (string.Compare(positionBusbarNConductorRight, "bottom", true) == 0) {
					pENBusbarRight = "PENrightBottom";
				}
				if (string.Compare(positionBusbarNConductorRight, "none", true) == 0) {
					pENBusbarRight = "none";
				}
			} else {
				pENBusbarRight = "none";
			}
			MainBusbarNPE mainBusbarNPE = new MainBusbarNPE();
			AddElement(mainBusbarNPE);
			mainBusbarNPE.SectionWidth = width;
			mainBusbarNPE.TransportSplitOption = TransportSplitOption;
			mainBusbarNPE.TransportSplitOptionLeft = TransportSplitOptionLeft;
			mainBusbarNPE.PENSplitOptionLeft = PENSplitOptionLeft;
			mainBusbarNPE.PENBusbarLeft = PENBusbarLeft;
			mainBusbarNPE.PENBusbarRight = PENBusbarRight;
			mainBusbarNPE.SectionDepth = SectionDepth;
			mainBusbarNPE.IntermediateFrame = IntermediateFrame;
			// A "topandbottom" section is drawn here as its top bar only; CreateBusbarNTopBottom
			// adds the bottom one.
			if (string.Compare(PositionBusbarNConductor, "topandbottom", true) == 0) {
				mainBusbarNPE.PositionBusbarNConductor = "top";
			} else {
				mainBusbarNPE.PositionBusbarNConductor = PositionBusbarNConductor;
			}
			mainBusbarNPE.Left = xPos;
			
			// These tests are case-sensitive and cover only "top", "topandbottom" and "bottom";
			// any other value leaves Top unset. Height is read without a prior UpdateView call on
			// this bar.
			if (positionBusbarNConductor == "top") {
				mainBusbarNPE.Top = yPos + 50.0f;
			}
			if (positionBusbarNConductor == "topandbottom") {
				mainBusbarNPE.Top = yPos + 50.0f;
			}
			if (positionBusbarNConductor == "bottom") {
				mainBusbarNPE.Top = yPos + 2000.0f - mainBusbarNPE.Height - 50.0f;
			}
			return mainBusbarNPE;
		}
		
		/// <summary>
		/// Adds the lower N bar only for "topandbottom". Any left neighbour is treated as
		/// "PENleftBottom" whatever its own N position, and any right neighbour as
		/// "PENrightBottom".
		/// </summary>
		private MainBusbarNPE CreateBusbarNTopBottom(float width, float xPos, float yPos)
		{
			// CheckLayers
			if (!PictureViewContext.IsLayerVisible("busbars")) {
				return null;
			}
			
			if (positionBusbarNConductor != "topandbottom") {
				return null;
			}
			
			if (EngineeringElement.Left != null) {
				pENBusbarLeft = "PENleftBottom";
				bool transportSplitOptionLeft = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
				// Because pENBusbarLeft was just set to "PENleftBottom", the split depends only on
				// TransportSplitOptionLeft: "NBottom" when set, otherwise "none".
				if (TransportSplitOptionLeft && (pENBusbarLeft == "PENleftBottom")) {
					PENSplitOptionLeft = "NBottom";
				} else {
					PENSplitOptionLeft = "none";
				}
			} else {
				pENBusbarLeft = "none";
			}
			if (EngineeringElement.Right != null) {
				pENBusbarRight = "PENrightBottom";
			} else {
				pENBusbarRight = "none";
			}
			MainBusbarNPE mainBusbarNPE = new MainBusbarNPE();
			AddElement(mainBusbarNPE);
			mainBusbarNPE.SectionWidth = width;
			mainBusbarNPE.PositionBusbarNConductor = "bottom";
			mainBusbarNPE.TransportSplitOption = TransportSplitOption;
			mainBusbarNPE.TransportSplitOptionLeft = TransportSplitOptionLeft;
			mainBusbarNPE.PENSplitOptionLeft = PENSplitOptionLeft;
			mainBusbarNPE.PENBusbarLeft = PENBusbarLeft;
			mainBusbarNPE.PENBusbarRight = PENBusbarRight;
			mainBusbarNPE.SectionDepth = SectionDepth;
			mainBusbarNPE.IntermediateFrame = IntermediateFrame;
			mainBusbarNPE.Left = xPos;
			// Placed like a bottom N bar, from the constant 2000: yPos 0 and Height 100 give Top
			// 1850.
			mainBusbarNPE.Top = yPos + 2000.0f - mainBusbarNPE.Height - 50.0f;
			return mainBusbarNPE;
		}
		
		/// <summary>
		/// Adds the PE bar by the same rules as CreateBusbarN, with split values "PETop" or
		/// "PEBottom". It runs after the N builders and overwrites the pENBusbarLeft,
		/// pENBusbarRight and PENSplitOptionLeft values they left.
		/// </summary>
		private MainBusbarNPE CreateBusbarNPE(float width, float xPos, float yPos)
		{
			// CheckLayers
			if (!PictureViewContext.IsLayerVisible("busbars")) {
				return null;
			}
			
			if (positionBusbarPEConductor == "none") {
				return null;
			}
			
			if (EngineeringElement.Left != null) {
				string positionBusbarPEConductorLeft = EngineeringElement.Left.GetPropertyValue("PositionBusbarPEConductor");
				bool transportSplitOptionLeft = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
				if ((string.Compare(positionBusbarPEConductorLeft, "top", true) == 0) || string.Compare(positionBusbarPEConductorLeft, "topandbottom", true) == 0) {
					pENBusbarLeft = "PENleftTop";
				}
				if (string.Compare(positionBusbarPEConductorLeft, "bottom", true) == 0) {
					pENBusbarLeft = "PENleftBottom";
				}
				if (string.Compare(positionBusbarPEConductorLeft, "none", true) == 0) {
					pENBusbarLeft = "none";
				}
				if (TransportSplitOptionLeft && (pENBusbarLeft == "PENleftTop")) {
					PENSplitOptionLeft = "PETop";
				} else if (TransportSplitOptionLeft && (pENBusbarLeft == "PENleftBottom")) {
					PENSplitOptionLeft = "PEBottom";
				} else {
					PENSplitOptionLeft = "none";
				}

			} else {
				pENBusbarLeft = "none";
			}
			if (EngineeringElement.Right != null) {
				string positionBusbarPEConductorRight = EngineeringElement.Right.GetPropertyValue("PositionBusbarPEConductor");
				if ((string.Compare(positionBusbarPEConductorRight, "top", true) == 0) || string.Compare(positionBusbarPEConductorRight, "topandbottom", true) == 0) {
					pENBusbarRight = "PENrightTop";
				}
				if (string.Compare(positionBusbarPEConductorRight, "bottom", true) == 0) {
					pENBusbarRight = "PENrightBottom";
				}
				if (string.Compare(positionBusbarPEConductorRight, "none", true) == 0) {
					pENBusbarRight = "none";
				}
			} else {
				pENBusbarRight = "none";
			}
			MainBusbarNPE mainBusbarNPE = new MainBusbarNPE();
			AddElement(mainBusbarNPE);
			mainBusbarNPE.SectionWidth = width;
			mainBusbarNPE.TransportSplitOption = TransportSplitOption;
			mainBusbarNPE.TransportSplitOptionLeft = TransportSplitOptionLeft;
			mainBusbarNPE.PENSplitOptionLeft = PENSplitOptionLeft;
			mainBusbarNPE.PENBusbarLeft = PENBusbarLeft;
			mainBusbarNPE.PENBusbarRight = PENBusbarRight;
			mainBusbarNPE.SectionDepth = SectionDepth;
			mainBusbarNPE.IntermediateFrame = IntermediateFrame;
			// As with N, "topandbottom" is drawn here as the top bar; CreateBusbarNPETopBottom
			// adds the bottom bar.
			if (string.Compare(PositionBusbarPEConductor, "topandbottom", true) == 0) {
				mainBusbarNPE.PositionBusbarPEConductor = "top";
			} else {
				mainBusbarNPE.PositionBusbarPEConductor = PositionBusbarPEConductor;
			}
			mainBusbarNPE.Left = xPos;
			
			if (positionBusbarPEConductor == "top") {
				mainBusbarNPE.Top = yPos + 50.0f;
			}
			if (positionBusbarPEConductor == "topandbottom") {
				mainBusbarNPE.Top = yPos + 50.0f;
			}
			if (positionBusbarPEConductor == "bottom") {
				mainBusbarNPE.Top = yPos + 2000.0f - mainBusbarNPE.Height - 50.0f;
			}
			return mainBusbarNPE;
		}
    
		/// <summary>
		/// Adds the lower PE bar for "topandbottom", treating any existing neighbour as
		/// bottom-connected, like CreateBusbarNTopBottom.
		/// </summary>
		private MainBusbarNPE CreateBusbarNPETopBottom(float width, float xPos, float yPos)
		{
			// CheckLayers
			if (!PictureViewContext.IsLayerVisible("busbars")) {
				return null;
			}
			
			if (positionBusbarPEConductor != "topandbottom") {
				return null;
			}
			
			if (EngineeringElement.Left != null) {
				pENBusbarLeft = "PENleftBottom";
				bool transportSplitOptionLeft = EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
				if (TransportSplitOptionLeft && (pENBusbarLeft == "PENleftBottom")) {
					PENSplitOptionLeft = "PEBottom";
				} else {
					PENSplitOptionLeft = "none";
				}
			} else {
				pENBusbarLeft = "none";
			}
			if (EngineeringElement.Right != null) {
				pENBusbarRight = "PENrightBottom";
			} else {
				pENBusbarRight = "none";
			}
			MainBusbarNPE mainBusbarNPE = new MainBusbarNPE();
			AddElement(mainBusbarNPE);
			mainBusbarNPE.SectionWidth = width;
			mainBusbarNPE.PositionBusbarPEConductor = "bottom";
			mainBusbarNPE.TransportSplitOption = TransportSplitOption;
			mainBusbarNPE.TransportSplitOptionLeft = TransportSplitOptionLeft;
			mainBusbarNPE.PENSplitOptionLeft = PENSplitOptionLeft;
			mainBusbarNPE.PENBusbarLeft = PENBusbarLeft;
			mainBusbarNPE.PENBusbarRight = PENBusbarRight;
			mainBusbarNPE.SectionDepth = SectionDepth;
			mainBusbarNPE.IntermediateFrame = IntermediateFrame;
			mainBusbarNPE.Left = xPos;
			mainBusbarNPE.Top = yPos + 2000.0f - mainBusbarNPE.Height - 50.0f;
			return mainBusbarNPE;
		}
		
        /// <summary>
        /// Adds the intermediate frame just right of the section. With xPos 0, sectionWidth 600 and
        /// depth 1000 it sits at X 600 with width 150. It returns null when there is no frame or
        /// the "mountingframe" layer is hidden.
        /// </summary>
        private privaRenAddOnFrame CreateAddOnFrame(float xPos, float yPos)
        {
			if (!intermediateFrame) {
				return null;
			}
			// CheckLayers
			if (!PictureViewContext.IsLayerVisible("mountingframe")) {
				return null;
			}
            privaRenAddOnFrame front = new privaRenAddOnFrame();
            AddElement(front);
			front.FrameWidth = IntermediateFrameWidth;
			front.Left = xPos + sectionWidth;
			front.Top = yPos;
			return front;
		}
	    
		/// <summary>
		/// Adds the back part of the intermediate frame at the same X offset and width as the front
		/// add-on frame, on the "enclosure" layer.
		/// </summary>
		private privaRenAddOnFrameBack CreateAddOnFrameBack(float xPos, float yPos)
		{
			// CheckLayers
			if (!PictureViewContext.IsLayerVisible("enclosure")) {
				return null;
			}
			if (!intermediateFrame) {
				return null;
			}
			privaRenAddOnFrameBack back = new privaRenAddOnFrameBack();
			AddElement(back);
			back.FrameWidth = IntermediateFrameWidth;
			back.Left = xPos + sectionWidth;
			back.Top = yPos;
			return back;
		}

		
		/// <summary>
		/// Adds the plinth under the section only when Plinth is true. Unlike the other parts, it
		/// is positioned from this.Location, not from the xPos and yPos passed to them: with
		/// Location (0,0) and SectionHeight 2000, its top is at 2000.
		/// </summary>
		private privaRenCabinetSocket CreateCabinetSocket()
		{
			// CheckLayers
			if (!PictureViewContext.IsLayerVisible("enclosure")) {
				return null;
			}
			if (!Plinth) {
				return null;
			}

			privaRenCabinetSocket socket = new privaRenCabinetSocket();
			AddElement(socket);
			socket.PlinthWith = SectionWidth;
			socket.PlinthHeight = PlinthHeight;
			socket.Left = this.Location.X;
			socket.Top = this.Location.Y + SectionHeight;
			return socket;
		}

		/// <summary>
		/// Adds the plinth under the intermediate frame; it needs both Plinth and
		/// IntermediateFrame. Its width follows the same 150-for-depth-1000, else 75 rule as
		/// IntermediateFrameWidth, placed at X Location.X + SectionWidth.
		/// </summary>
		private privaRenCabinetSocket CreateCabinetSocketAddOnFrame()
		{
			// CheckLayers
			if (!PictureViewContext.IsLayerVisible("enclosure")) {
				return null;
			}
			if (!Plinth) {
				return null;
			}
			if (!IntermediateFrame) {
				return null;
			}
			privaRenCabinetSocket socket = new privaRenCabinetSocket();
			AddElement(socket);
			if (SectionDepth == 1000.0f) {
				socket.PlinthWith = 150.0f;
			} else {
				socket.PlinthWith = 75.0f;
			}
			socket.PlinthHeight = PlinthHeight;
			socket.Left = this.Location.X + SectionWidth;
			socket.Top = this.Location.Y + SectionHeight;
			return socket;
		}
		
		/// <summary>
		/// The horizontal stripe is added only when kindOfDoor is exactly "3", on the
		/// "mountingframe" layer.
		/// </summary>
		private privaRenCabinetStripeHorizontal CreateCabinetStripe(float xPos, float yPos)
		{
			// CheckLayers
			if (!PictureViewContext.IsLayerVisible("mountingframe")) {
				return null;
			}
			if (kindOfDoor != "3") {
				return null;
			}
			privaRenCabinetStripeHorizontal stripe = new privaRenCabinetStripeHorizontal();
			AddElement(stripe);
            stripe.SectionWidth = SectionWidth;
			stripe.Left = xPos;
			stripe.Top = yPos;
			return stripe;
		}


		/// <summary>
		/// Adds the door unless kindOfDoor is "0"; the default "1" does get a door. The door's
		/// ModuleWidth receives the section width, not this picture's ModuleWidth property.
		/// DoorWithWindow is set to false and ConnectionAreaPosition to "back" whatever this
		/// picture's own settings hold.
		/// </summary>
		private DoorXPfield CreateCabinetDoorXP(float width, float height, float xPos, float yPos)
		{
			// CheckLayers
			if (!PictureViewContext.IsLayerVisible("door")) {
				return null;
			}
			if (kindOfDoor == "0") {
				return null;
			}
			DoorXPfield door = new DoorXPfield();
			AddElement(door);
			door.SectionWidth = width;
			door.SectionHeight = height;
			door.SectionType = SectionType;
			door.ModuleWidth = width;
			door.KindOfDoor = KindOfDoor;
			door.ConnectionAreaPosition = "back";
			door.DoorWithWindow = false;
			door.DoorHinged = DoorHinged;
			door.DoorStyle = DoorStyle;
			door.InternalPartition = InternalPartition;
			door.MeasureCutOutList = MeasureCutOutList;
			door.Interlocking = Interlocking;
			// Top is 30 below yPos and Left is offset 4 from xPos.
			door.Top = yPos + 30.0f;
			door.Left = xPos + 4.0f;
			return door;
		}
		#endregion PictureView
	}
}
