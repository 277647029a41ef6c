/*
 * Draws one switchgear section as a set of drawing elements and connects its busbars to the
 * neighbouring sections. UpdateProperties copies the bound EngineeringElement's properties into
 * fields, and UpdateView then rebuilds every child element from those fields: back plate, busbars,
 * front frame, module pictures, plinth and door. It also sizes the bounds rectangle and places the
 * section to the right of its left neighbour. The busbar builders read the Left and Right
 * neighbours and write shared fields (busbarLeft, busbarRight, pENBusbarLeft, pENBusbarRight,
 * transportSplitOptionLeft, PENSplitOptionLeft), so later builders see what earlier ones wrote and
 * the call order inside CreateCabinetFrame matters. GetMountingAreas and GetMountingPicture tell
 * child modules where they can be placed and which door element they attach to.
 */
using System.Collections.Generic;
using System;
using System.Drawing;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Configurator.Pictures.Dallatia.privaRen;
using Configurator.Business;
using mitato.datastructures;
using mitato.datastructures.contracts;
using Configurator.Business.AssemblyPlan;
using Rectangle = Belvefen.Drawing.Rectangle;
using Point = mitato.datastructures.Point;
using Area = mitato.datastructures.Area;

namespace Configurator.Pictures.Dallatia.privaRen {
	public class privaRenXSLVField : EngineeringElementPicture {
		
		/// <summary>
		/// Not read from the element in UpdateProperties, so it keeps whatever a caller assigned
		/// through MotorOperation.
		/// </summary>
		private bool motorOperation;
		
		/// <summary>
		/// Created on first use by NHFuseList and filled by CheckSLProperties.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, string> nhFuseList;
		
		/// <summary>
		/// The door drawn by the last CreateCabinetDoorXP call; GetMountingPicture hands it to
		/// child modules.
		/// </summary>
		private DoorXPfield door;
		
		/// <summary>
		/// Bounds rectangle created in InitializeComponent; UpdateView resizes it to section plus
		/// frame plus plinth.
		/// </summary>
		private Rectangle rectangleBounds;
		
		/// <summary>
		/// Snap step of the mounting grid in GetMountingAreas: 50 horizontally and 662 vertically.
		/// </summary>
		private float mountingGridX = 50f;
		
		private float mountingGridY = 662f;
		
		private float sectionWidth = 600f;
		
		private float sectionHeight = 2000f;
		
		private float sectionDepth = 600f;
		
		private string backPlate = "ventilated";
		
		private string sectionType = "XF";
		
		private string mainBusbarPosition = "back";
		
		private string mainBusbarLocation = "top";
		
		private string secondMainBusbarRatingMax = "Without";
		
		private string mainBusbar1RatingMax = "Without";

		private bool mainBusbarLinkOption = true;

		private string positionBusbarNConductor = "none";
		
		private string positionBusbarPEConductor = "none";

		private string busbarConductorsCount = "4";
		
		private bool transportSplitOption = true;

		private bool transportSplitOptionLeft = true;
		
		/// <summary>
		/// Rewritten by each N and PE busbar builder from the left neighbour's position and
		/// transportSplitOptionLeft.
		/// </summary>
		private string pENSplitOptionLeft = "NTop";
		
		private string switchType = "IZM";
		
		private bool switchTwoType = true;
		
		private string internalPartition = "form4b";
		
		private string doorHinged = "Right";

		private string kindOfDoor = "1";

		private bool doorWithWindow = true;

		private string poleofSwitches = "3";

		private float ratedCurrentMax = 800f;

		private bool intermediateFrame = true;

		private float plinthHeight = 100f;

		private bool plinth = true;

		private bool componentAreaDoorOption = true;

		private string connectionDirection = "top";

		private string mountingType = "fixed";

		private float aCBCoverCutOutPosition = 204f;
		
		private float aCBCoverCutOutPositionV = 204f;
		
		/// <summary>
		/// busbarLeft and busbarRight are recomputed by the L123 builders from the neighbours
		/// before each MainBusbarL123 is made; the second builder overwrites the first builder's
		/// values.
		/// </summary>
		private string busbarLeft = "without";
		
		private string busbarRight = "without";
		
		/// <summary>
		/// pENBusbarLeft and pENBusbarRight are recomputed by each N and PE builder; values already
		/// passed to a created MainBusbarNPE are not changed by later writes.
		/// </summary>
		private string pENBusbarLeft = "none";
		
		private string pENBusbarRight = "none";
		
		private string doorStyle = "closed";
		
		private float moduleWidth = 425f;
		
		private string measureCutOutList = "without";
		
		private string interlocking = "twowaykey";

		/// <summary>
		/// Initialize must run first so that rectangleBounds exists before any bounds or view work.
		/// </summary>
		public privaRenXSLVField() {
			this.Initialize();
		}
		
		/// <summary>
		/// The element is assigned after Initialize; views are built later by UpdateProperties and
		/// UpdateView.
		/// </summary>
		public privaRenXSLVField(EngineeringElement element) {
			this.Initialize();
			this.EngineeringElement = element;
		}
		
		public override void Initialize() {
			this.InitializeComponent();
			// The rectangle is only created in InitializeComponent, so the two calls cannot be
			// swapped without passing a null bounds element.
			this.SetBoundsElement(((Element)(this.rectangleBounds)));
		}

		/// <summary>
		/// Returns an empty list for a null element; otherwise it returns one area that accepts
		/// mounting from both directions and snaps to a 50 by 662 grid.
		/// </summary>
		public override List<IMountingArea> GetMountingAreas(EngineeringElement element) {
			List<IMountingArea> mountingAreas = new List<IMountingArea>();
			if ((element == null)) {
				return mountingAreas;
			}
      Grid mountingGrid = new Grid {
        Active = true, SnapIncrementX = this.mountingGridX, SnapIncrementY = this.mountingGridY
      };
      Area installationUnitMountingArea = this.GetInstallationUnitMountingArea();
			MountingArea mountingArea = new MountingArea() {
          Area = (IArea)installationUnitMountingArea, 
          MountingDirection = MountingDirection.Both, 
          Grid = (IGrid)mountingGrid
        };
		  mountingAreas.Add(((IMountingArea)(mountingArea)));
			return mountingAreas;
		}
		
		/// <summary>
		/// The area starts 50 in from the section's left edge and 1006 below its top, and its width
		/// leaves 50 on each side. With a 600 wide section it spans Left+50 to Left+550, a width of
		/// 500. No height is set here.
		/// </summary>
		private Area GetInstallationUnitMountingArea() {
		  float horizontalMargin = this.SectionWidth - 100;
      float horizontalOffset = 50;
      float verticalOffset = 1006;
      Area installationUnitMountingArea = new Area() {
              Location = new Point() {X = Left + horizontalOffset, Y = Top + verticalOffset}, 
              Width = horizontalMargin, 
              AreaType = AreaType.Vertical
          };
		  return installationUnitMountingArea;
		}
		
		/// <summary>
		/// Drives the width of the bounds, the mounting area, the busbars, the add-on frame
		/// position, the plinth and the door.
		/// </summary>
		public float SectionWidth {
			get {
				return this.sectionWidth;
			}
			set {
				this.sectionWidth = value;
			}
		}
		
		public float SectionHeight {
			get {
				return this.sectionHeight;
			}
			set {
				this.sectionHeight = value;
			}
		}
		
		public float SectionDepth {
			get {
				return this.sectionDepth;
			}
			set {
				this.sectionDepth = value;
			}
		}
		
		public string BackPlate {
			get {
				return this.backPlate;
			}
			set {
				this.backPlate = value;
			}
		}
		
		public string SectionType {
			get {
				return this.sectionType;
			}
			set {
			  this.sectionType = value;
			}
		}
		
		public string MainBusbarPosition {
			get {
				return this.mainBusbarPosition;
			}
			set {
				this.mainBusbarPosition = value;
			}
		}
		
		public string MainBusbarLocation {
			get {
				return this.mainBusbarLocation;
			}
			set {
				this.mainBusbarLocation = value;
			}
		}
		
		public string SecondMainBusbarRatingMax {
			get {
				return this.secondMainBusbarRatingMax;
			}
			set {
				this.secondMainBusbarRatingMax = value;
			}
		}
		
		/// <summary>
		/// The value "without" stops CreateBusbarL123 from drawing the first busbar set.
		/// </summary>
		public string MainBusbar1RatingMax {
			get {
				return this.mainBusbar1RatingMax;
			}
			set {
				this.mainBusbar1RatingMax = value;
			}
		}
		
		public bool MainBusbarLinkOption {
			get {
				return this.mainBusbarLinkOption;
			}
			set {
				this.mainBusbarLinkOption = value;
			}
		}
		
		/// <summary>
		/// Compared against "none", "top", "bottom" and "topandbottom" by CreateBusbarN and
		/// CreateBusbarNTopBottom.
		/// </summary>
		public string PositionBusbarNConductor {
			get {
				return this.positionBusbarNConductor;
			}
			set {
				this.positionBusbarNConductor = value;
			}
		}
		
		public string PositionBusbarPEConductor {
			get {
				return this.positionBusbarPEConductor;
			}
			set {
				this.positionBusbarPEConductor = value;
			}
		}
		
		public string BusbarConductorsCount {
			get {
				return this.busbarConductorsCount;
			}
			set {
				this.busbarConductorsCount = value;
			}
		}
		
		public bool TransportSplitOption {
			get {
				return this.transportSplitOption;
			}
			set {
				this.transportSplitOption = value;
			}
		}
		
		public bool TransportSplitOptionLeft {
			get {
				return this.transportSplitOptionLeft;
			}
			set {
				this.transportSplitOptionLeft = value;
			}
		}
		
		public string PENSplitOptionLeft {
			get {
				return this.pENSplitOptionLeft;
			}
			set {
				this.pENSplitOptionLeft = value;
			}
		}
		
		public string SwitchType {
			get {
				return this.switchType;
			}
			set {
				this.switchType = value;
			}
		}
		
		public bool SwitchTwoType {
			get {
				return this.switchTwoType;
			}
			set {
				this.switchTwoType = value;
			}
		}
		
		public string InternalPartition {
			get {
				return this.internalPartition;
			}
			set {
				this.internalPartition = value;
			}
		}
		
		public string DoorHinged {
			get {
				return this.doorHinged;
			}
			set {
				this.doorHinged = value;
			}
		}
		
		/// <summary>
		/// Only the value "3" makes CreateCabinetStripe add a horizontal stripe.
		/// </summary>
		public string KindOfDoor {
			get {
				return this.kindOfDoor;
			}
			set {
				this.kindOfDoor = value;
			}
		}
		
		public bool DoorWithWindow {
			get {
				return this.doorWithWindow;
			}
			set {
				this.doorWithWindow = value;
			}
		}
		
		public string PoleofSwitches {
			get {
				return this.poleofSwitches;
			}
			set {
				this.poleofSwitches = value;
			}
		}
		
		public float RatedCurrentMax {
			get {
				return this.ratedCurrentMax;
			}
			set {
				this.ratedCurrentMax = value;
			}
		}
		
		public bool IntermediateFrame {
			get {
				return this.intermediateFrame;
			}
			set {
				this.intermediateFrame = value;
			}
		}
		
		public float PlinthHeight {
			get {
				return this.plinthHeight;
			}
			set {
				this.plinthHeight = value;
			}
		}
		
		public bool Plinth {
			get {
				return this.plinth;
			}
			set {
				this.plinth = value;
			}
		}
		
		public bool MotorOperation {
			get {
				return this.motorOperation;
			}
			set {
				this.motorOperation = value;
			}
		}
		
		public bool ComponentAreaDoorOption {
			get {
				return this.componentAreaDoorOption;
			}
			set {
				this.componentAreaDoorOption = value;
			}
		}
		
		public string ConnectionDirection {
			get {
				return this.connectionDirection;
			}
			set {
				this.connectionDirection = value;
			}
		}
		
		public string MountingType {
			get {
				return this.mountingType;
			}
			set {
				this.mountingType = value;
			}
		}
		
		public float ACBCoverCutOutPosition {
			get {
				return this.aCBCoverCutOutPosition;
			}
			set {
				this.aCBCoverCutOutPosition = value;
			}
		}
		
		public float ACBCoverCutOutPositionV {
			get {
				return this.aCBCoverCutOutPositionV;
			}
			set {
				this.aCBCoverCutOutPositionV = value;
			}
		}
		
		public string BusbarLeft {
			get {
				return this.busbarLeft;
			}
			set {
				this.busbarLeft = value;
			}
		}
		
		public string BusbarRight {
			get {
				return this.busbarRight;
			}
			set {
				this.busbarRight = value;
			}
		}
		
		public string PENBusbarLeft {
			get {
				return this.pENBusbarLeft;
			}
			set {
				this.pENBusbarLeft = value;
			}
		}
		
		public string PENBusbarRight {
			get {
				return this.pENBusbarRight;
			}
			set {
				this.pENBusbarRight = value;
			}
		}
		
		public string DoorStyle {
			get {
				return this.doorStyle;
			}
			set {
				this.doorStyle = value;
			}
		}
		
		public float ModuleWidth {
			get {
				return this.moduleWidth;
			}
			set {
				this.moduleWidth = value;
			}
		}
		
		public string MeasureCutOutList {
			get {
				return this.measureCutOutList;
			}
			set {
				this.measureCutOutList = value;
			}
		}
		
		public string Interlocking {
			get {
				return this.interlocking;
			}
			set {
				this.interlocking = value;
			}
		}
		
		/// <summary>
		/// Does nothing without an element. BeginUpdate and EndUpdate bracket the whole copy, so
		/// the view sees one batch of changes rather than one per property.
		/// </summary>
		public override void UpdateProperties() {
			if ((this.EngineeringElement == null)) {
				return;
			}
			this.BeginUpdate();
			
			// Integer properties are widened to float; the string and bool properties are stored
			// exactly as the element returns them.
			this.SectionWidth = this.EngineeringElement.GetPropertyIntValue("SectionWidth");
			this.SectionHeight = this.EngineeringElement.GetPropertyIntValue("SectionHeight");
			this.SectionDepth = this.EngineeringElement.GetPropertyIntValue("SectionDepth");
			this.BackPlate = this.EngineeringElement.GetPropertyValue("BackPlate");
			this.ModuleWidth = this.EngineeringElement.GetPropertyIntValue("ModuleWidth");
			this.InternalPartition = this.EngineeringElement.GetPropertyValue("InternalPartition");
			this.KindOfDoor = this.EngineeringElement.GetPropertyValue("KindOfDoor");
			this.DoorWithWindow = this.EngineeringElement.GetPropertyBoolValue("DoorWithWindow");
			this.DoorHinged = this.EngineeringElement.GetPropertyValue("DoorHinged");
			this.DoorStyle = this.EngineeringElement.GetPropertyValue("DoorStyle");
			this.MainBusbarLocation = this.EngineeringElement.GetPropertyValue("MainBusbarLocation");
			this.MainBusbarPosition = this.EngineeringElement.GetPropertyValue("MainBusbarPosition");
			this.SecondMainBusbarRatingMax = this.EngineeringElement.GetPropertyValue("2MainBusbarRatingMax");
			this.MainBusbar1RatingMax = this.EngineeringElement.GetPropertyValue("MainBusbar1RatingMax");
			this.MainBusbarLinkOption = this.EngineeringElement.GetPropertyBoolValue("MainBusbarLinkOption");
			this.PositionBusbarNConductor = this.EngineeringElement.GetPropertyValue("PositionBusbarNConductor");
			this.PositionBusbarPEConductor = this.EngineeringElement.GetPropertyValue("PositionBusbarPEConductor");
			this.BusbarConductorsCount = this.EngineeringElement.GetPropertyValue("BusbarConductorsCount");
			this.TransportSplitOption = this.EngineeringElement.GetPropertyBoolValue("TransportSplitOption");
			this.TransportSplitOptionLeft = this.EngineeringElement.GetPropertyBoolValue("TransportSplitOptionLeft");
			this.PENSplitOptionLeft = this.EngineeringElement.GetPropertyValue("PENSplitOptionLeft");
			this.SwitchType = this.EngineeringElement.GetPropertyValue("SwitchType");
			this.SwitchTwoType = this.EngineeringElement.GetPropertyBoolValue("SwitchTwoType");
			this.PoleofSwitches = this.EngineeringElement.GetPropertyValue("PoleofSwitches");
			this.RatedCurrentMax = this.EngineeringElement.GetPropertyIntValue("RatedCurrentMax");
			this.IntermediateFrame = this.EngineeringElement.GetPropertyBoolValue("IntermediateFrame");
			this.PlinthHeight = this.EngineeringElement.GetPropertyIntValue("PlinthHeight");
			this.Plinth = this.EngineeringElement.GetPropertyBoolValue("Plinth");
			this.ComponentAreaDoorOption = this.EngineeringElement.GetPropertyBoolValue("ComponentAreaDoorOption");
			this.ConnectionDirection = this.EngineeringElement.GetPropertyValue("ConnectionDirection");
			this.MountingType = this.EngineeringElement.GetPropertyValue("MountingType");
			this.ACBCoverCutOutPosition = this.EngineeringElement.GetPropertyFloatValue("ACBCoverCutOutPosition");
			this.ACBCoverCutOutPositionV = this.EngineeringElement.GetPropertyFloatValue("ACBCoverCutOutPositionV");
			this.BusbarLeft = this.EngineeringElement.GetPropertyValue("BusbarLeft");
			this.BusbarRight = this.EngineeringElement.GetPropertyValue("BusbarRight");
			this.PENBusbarLeft = this.EngineeringElement.GetPropertyValue("PENBusbarLeft");
			this.PENBusbarRight = this.EngineeringElement.GetPropertyValue("PENBusbarRight");
			this.MeasureCutOutList = this.EngineeringElement.GetPropertyValue("MeasureCutOutList");
			this.Interlocking = this.EngineeringElement.GetPropertyValue("Interlocking");

      // SectionType is not read from the element, so it becomes "XSLV" for an SLVSection and
      // otherwise keeps its current value, "XF" by default.
      if (this.EngineeringElement.Is("SLVSection")) {
        SectionType = "XSLV";
      }

			// Runs after the copy so that the fuse list reflects the element's current children.
			this.CheckSLProperties();
			
			this.EndUpdate();
		}
		
		/// <summary>
		/// 75 for a section with a frame, 150 when the depth is exactly 1000, and 0 without a
		/// frame. A depth of 600 gives 75, so a 600 wide section is drawn 675 wide.
		/// </summary>
		public float IntermediateFrameWidth {
			get {
				if (this.IntermediateFrame) {
					if ((this.SectionDepth != 1000f)) {
						return 75f;
					}
					return 150f;
				}
				else {
					return 0f;
				}
			}
		}
		
		/// <summary>
		/// Rebuilds the picture from scratch. Old additional elements are removed first, so
		/// repeated calls do not stack copies of the busbars or door.
		/// </summary>
		public override void UpdateView() {
			if ((this.EngineeringElement == null)) {
				return;
			}

			this.RemoveAdditionalElements();

      this.CreateCabinet(this.SectionWidth, this.SectionHeight); 
			
			// The plinth only adds height when it is enabled. With the defaults the bounds become
			// 600+75=675 wide and 2000+100=2100 high.
			float plinthHeight = (this.Plinth ? this.PlinthHeight : 0f);
      rectangleBounds.Width = this.SectionWidth + this.IntermediateFrameWidth;
      rectangleBounds.Height = this.SectionHeight + plinthHeight;
			
      // The location is updated after the elements are built; the builders use the current Left
      // and Top, so a location change appears on the next rebuild.
      this.UpdateLocation();
		}
		
		/// <summary>
		/// Places this section directly to the right of the left neighbour's picture and at the
		/// same height. It returns without moving when there is no left neighbour or no picture for
		/// it.
		/// </summary>
		private void UpdateLocation() {
			if ((this.EngineeringElement == null)) {
				return;
			}
			
			if ((this.EngineeringElement.Left == null)) {
				return;
			}
			
			if ((this.EngineeringElement.Left.Picture == null)) {
				return;
			}

			float left;
			float top;
			Vector loc = this.EngineeringElement.Left.Picture.Location;
			left = (loc.X + this.EngineeringElement.Left.Picture.Size.Width);
			// A corner field adds a gap of 100. A neighbour at X=0 with width 675 puts this
			// section at X=675, or at X=775 after a corner field.
			if ((this.EngineeringElement.Left.Picture is privaRenCornerField)) {
				left = (left + 100f);
			}

			top = this.EngineeringElement.Left.Picture.Location.Y;
			this.Location = new Vector(left, top);
		}
		
		/// <summary>
		/// Asks the right neighbour's picture to redraw, for example so that it can follow a change
		/// in this section's position or size.
		/// </summary>
		private void UpdateLocationRight() {
			if ((this.EngineeringElement == null)) {
				return;
			}
			if ((this.EngineeringElement.Right == null)) {
				return;
			}
			if ((this.EngineeringElement.Right.Picture == null)) {
				return;
			}

			this.EngineeringElement.Right.Picture.UpdateView();
		}
		
		/// <summary>
		/// Always adds a width dimension along the top edge at an offset of 100. The height
		/// dimension is only added on the left edge of the first section on a row.
		/// </summary>
		public override void UpdateDimensioning() {
			if ((this.EngineeringElement == null)) {
				return;
			}
			
			this.AddDimensionLine(new Vector(this.Left, this.Top), new Vector(this.Right, this.Top), 100f);
			
			// Stays -1 when no drawing sheet page is current; then only a missing left neighbour
			// triggers the height dimension.
			int index = -1;
			
			if (PictureViewContext.CurrentDrawingSheetPage != null) {
				index = PictureViewContext.CurrentDrawingSheetPage.EngineeringElements.IndexOf(this.EngineeringElement);
			}
			
			if (this.EngineeringElement.Left == null || index == 0) {
				this.AddDimensionLine(new Vector(this.Left, this.Bottom), new Vector(this.Left, this.Top), 100f);
			}
			
		}
		
		/// <summary>
		/// Draws the section's elements; the frame is the only part built here.
		/// </summary>
		private void CreateCabinet(float width, float height) {
			this.CreateCabinetFrame(width, height);
		}
		
		/// <summary>
		/// When the enclosure layer is hidden nothing below is built, including the busbars,
		/// content and door, whatever their own layers say.
		/// </summary>
		private void CreateCabinetFrame(float width, float height) {

			if (!PictureViewContext.IsLayerVisible("enclosure")) {
				return;
			}

      float xPos = this.Left;
      float yPos = this.Top;

			// Back parts are added first, then the busbars, then the front frame, module pictures,
			// plinth and door, in that order.
			this.CreateCabinetBackPlate(width, this.BackPlate, xPos, yPos);

			this.CreateAddOnFrameBack(xPos, yPos);
			// The N and PE builders read transportSplitOptionLeft, which this call sets from the
			// left neighbour, so it has to run before them.
			this.CreateBusbarL123(width, xPos, yPos);
			this.CreateSecoundBusbarL123(width, xPos, yPos);
			this.CreateBusbarN(width, xPos, yPos);
			this.CreateBusbarNTopBottom(width, xPos, yPos);
			this.CreateBusbarNPE(width, xPos, yPos);
			this.CreateBusbarNPETopBottom(width, xPos, yPos);
			this.CreateBuabarSLI(width, xPos, yPos);
			
			this.CreateCabinetFrontFrame(width, xPos, yPos);

			this.CreateCabinetStripe(xPos, yPos);
			this.CreateContent();
			this.CreateAddOnFrame(xPos, yPos);

			this.CreateCabinetSocket();
			this.CreateCabinetSocketAddOnFrame();
			this.CreateCabinetDoorXP(width, height, xPos, yPos);
		}
		
		/// <summary>
		/// Returns null and adds nothing when the enclosure layer is hidden; the back plate is
		/// placed at the section's top-left corner.
		/// </summary>
		private privaRenCabinetBack CreateCabinetBackPlate(float width, string backPlate, float xPos, float yPos) {
			if (!PictureViewContext.IsLayerVisible("enclosure")) {
				return null;
			}

			privaRenCabinetBack privaRenCabinetBack = new privaRenCabinetBack();
			this.AddElement(privaRenCabinetBack);
			privaRenCabinetBack.SectionWidth = width;
			privaRenCabinetBack.SectionType = this.SectionType;
			privaRenCabinetBack.BackPlate = this.BackPlate;
			privaRenCabinetBack.Left = xPos;
			privaRenCabinetBack.Top = yPos;
			return privaRenCabinetBack;
		}
		
		/// <summary>
		/// Skipped when the mountingframe layer is hidden; otherwise the front frame is placed at
		/// the top-left corner with the section width and type.
		/// </summary>
		private privaRenCabinetFrame CreateCabinetFrontFrame(float width, float xPos, float yPos) {
			if (!PictureViewContext.IsLayerVisible("mountingframe")) {
				return null;
			}
			
			privaRenCabinetFrame privaRenCabinetFrame = new privaRenCabinetFrame();
			this.AddElement(privaRenCabinetFrame);
			privaRenCabinetFrame.Left = xPos;
			privaRenCabinetFrame.Top = yPos;
			privaRenCabinetFrame.SectionWidth = width;
			privaRenCabinetFrame.SectionType = this.SectionType;
			return privaRenCabinetFrame;
		}
		
		/// <summary>
		/// Draws the first L1/L2/L3 busbar set and decides which ends join the neighbours, using
		/// their MainBusbar1RatingMax and MainBusbarLocation.
		/// </summary>
		private MainBusbarL123 CreateBusbarL123(float width, float xPos, float yPos) {
			if (!PictureViewContext.IsLayerVisible("busbars")) {
				return null;
			}
			
			if ((this.MainBusbar1RatingMax == "without")) {
				return null;
			}
			
			if ((this.EngineeringElement.Left == null)) {
				this.busbarLeft = "without";
			}
			else {
				string l1rateLeft = this.EngineeringElement.Left.GetPropertyValue("MainBusbar1RatingMax");
				string locationLeft = this.EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
				bool transportSplitLeft = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
				
				if ((l1rateLeft != "without")) {
					// A PowerSectionCoupling on the left mirrors the side: its "top" busbar joins
					// this section at the bottom, and its "bottom" busbar joins at the top. Other
					// neighbours keep the same side.
					if (this.EngineeringElement.Left.Is("PowerSectionCoupling")) {
						// The comparisons ignore case. A location that matches neither "top" nor
						// "bottom" leaves busbarLeft at its earlier value.
						if ((string.Compare(locationLeft, "top", true) == 0)) {
							busbarLeft = "leftBottom";
						}
						if ((string.Compare(locationLeft, "bottom", true) == 0)) {
							busbarLeft = "leftTop";
						}
					}
					else {
						if ((string.Compare(locationLeft, "top", true) == 0)) {
							busbarLeft = "leftTop";
						}
						if ((string.Compare(locationLeft, "bottom", true) == 0)) {
							busbarLeft = "leftBottom";
						}
					}
				}
				else {
					busbarLeft = "without";
				}
				
				// Copies the left neighbour's transport split flag into this section; the N and PE
				// builders use it later.
				if (transportSplitLeft) {
					
					this.transportSplitOptionLeft = true;
					
				} else {
					
					this.transportSplitOptionLeft = false;
					
				}
			}
      if ((this.EngineeringElement.Right == null)) {
				busbarRight = "without";
			}
			else {
				string l1rateRight = this.EngineeringElement.Right.GetPropertyValue("MainBusbar1RatingMax");
				string locationRight = this.EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");
				// The right neighbour is matched without any coupling mirroring; a neighbour rated
				// "without" gives no right joint.
				if ((l1rateRight != "without")) {
					if ((string.Compare(locationRight, "top", true) == 0)) {
						busbarRight = "rightTop";
					}
					if ((string.Compare(locationRight, "bottom", true) == 0)) {
						busbarRight = "rightBottom";
					}
				}
				else {
					busbarRight = "without";
				}
			}

      MainBusbarL123 mainBusbarL123 = new MainBusbarL123();
			this.AddElement(mainBusbarL123);
      mainBusbarL123.SectionWidth = width;
      mainBusbarL123.BusbarLeft = this.BusbarLeft;
      mainBusbarL123.BusbarRight = this.BusbarRight;
      mainBusbarL123.TransportSplitOption = this.TransportSplitOption;
      mainBusbarL123.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
      mainBusbarL123.MainBusbarLocation = this.MainBusbarLocation;
      mainBusbarL123.MainBusbarPosition = this.MainBusbarPosition;
      mainBusbarL123.SectionDepth = this.SectionDepth;
      mainBusbarL123.IntermediateFrame = this.IntermediateFrame;
      mainBusbarL123.Left = xPos;
			// UpdateView runs before Top is set, so the height used for bottom placement comes
			// from the freshly built busbar.
			mainBusbarL123.UpdateView();

			// The busbar goes 50 below the top when its position is "top", or when it is "back"
			// with location "top".
			if (mainBusbarPosition == "top" || (mainBusbarPosition == "back" && mainBusbarLocation == "top")) {
				mainBusbarL123.Top = yPos + 50;
			}
			// For the bottom, Top = yPos + 2000 - Height - 50; with a Height of 100 it lands at
			// yPos+1850. If neither condition holds, Top keeps the busbar's own default.
			if (mainBusbarLocation == "bottom") {
				mainBusbarL123.Top = yPos + 2000 - mainBusbarL123.Height - 50;
			}
			return mainBusbarL123;
		}

		/// <summary>
		/// Draws the second L1/L2/L3 set on the side opposite the first. It is skipped when the
		/// rating is "without" or the main busbar position is "top".
		/// </summary>
		private MainBusbarL123 CreateSecoundBusbarL123(float width, float xPos, float yPos) {
			if (!PictureViewContext.IsLayerVisible("busbars")) {
				return null;
			}
			
			if ((this.SecondMainBusbarRatingMax == "without")) {
				return null;
			}
			if ((this.MainBusbarPosition == "top")) {
				return null;
			}
			
			if ((this.EngineeringElement.Left == null)) {
				this.busbarLeft = "without";
			}
			else {
				// Neighbour joints are taken from the neighbours' 2MainBusbarRatingMax. No
				// coupling mirroring is applied here, unlike the first set.
				string l1rateLeft = this.EngineeringElement.Left.GetPropertyValue("2MainBusbarRatingMax");
				string locationLeft = this.EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
				bool transportSplitLeft = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
				
				if ((l1rateLeft != "without")) {
					if ((string.Compare(locationLeft, "top", true) == 0)) {
						busbarLeft = "leftTop";
					}
					if ((string.Compare(locationLeft, "bottom", true) == 0)) {
						busbarLeft = "leftBottom";
					}
				}
				else {
					busbarLeft = "without";
				}
				
				if (transportSplitLeft) {
					
					this.transportSplitOptionLeft = true;
					
				} else {
					
					this.transportSplitOptionLeft = false;
					
				}
			}
			
			if ((this.EngineeringElement.Right == null)) {
				busbarRight = "without";
			}
			else {
				string l1rateRight = this.EngineeringElement.Right.GetPropertyValue("2MainBusbarRatingMax");
				string locationRight = this.EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");
				if ((l1rateRight != "without")) {
					if ((string.Compare(locationRight, "top", true) == 0)) {
						busbarRight = "rightTop";
					}
					if ((string.Compare(locationRight, "bottom", true) == 0)) {
						busbarRight = "rightBottom";
					}
				}
				else {
					busbarRight = "without";
				}
			}

      MainBusbarL123 mainBusbarL123 = new MainBusbarL123();
      this.AddElement(mainBusbarL123);
      mainBusbarL123.SectionWidth = width;
      mainBusbarL123.BusbarLeft = this.BusbarLeft;
      mainBusbarL123.BusbarRight = this.BusbarRight;
      mainBusbarL123.TransportSplitOption = this.TransportSplitOption;
      mainBusbarL123.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
      mainBusbarL123.MainBusbarLocation = this.MainBusbarLocation;
      mainBusbarL123.MainBusbarPosition = this.MainBusbarPosition;
      mainBusbarL123.SectionDepth = this.SectionDepth;
      mainBusbarL123.IntermediateFrame = this.IntermediateFrame;
      mainBusbarL123.Left = xPos;
			mainBusbarL123.UpdateView();
      // The side is the opposite of MainBusbarLocation: with "top" this set is placed at
      // yPos+2000-Height-50, and with "bottom" it is placed 50 below the top.
      if (mainBusbarLocation == "top")
      {
          mainBusbarL123.Top = yPos + 2000 - mainBusbarL123.Height - 50;
      }
      if (mainBusbarLocation == "bottom")
      {
          mainBusbarL123.Top = yPos + 50;
      }
      return mainBusbarL123;
		}

		/// <summary>
		/// Draws the N conductor busbar at the top or bottom, or the top bar only for
		/// "topandbottom", and sets its left and right joints from the neighbours' N positions.
		/// </summary>
		private MainBusbarNPE CreateBusbarN(float width, float xPos, float yPos) {
			if (!PictureViewContext.IsLayerVisible("busbars")) {
				return null;
			}
			
			if ((this.positionBusbarNConductor == "none")) {
				return null;
			}
			
			if ((this.EngineeringElement.Left != null)) {
				
				string nLeft = this.EngineeringElement.Left.GetPropertyValue("PositionBusbarNConductor");
				bool transportSplitLeft = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
				
				// A neighbour with "topandbottom" counts as a top joint. A neighbour value
				// matching none of the three checks leaves pENBusbarLeft at its previous value.
				if ((string.Compare(nLeft, "top", true) == 0 || (string.Compare(nLeft, "topandbottom", true) == 0))) {
					pENBusbarLeft = "PENleftTop";
				}
				if ((string.Compare(nLeft, "bottom", true) == 0)) {
					pENBusbarLeft = "PENleftBottom";
				}
				if ((string.Compare(nLeft, "none", true) == 0)) {
					pENBusbarLeft = "none";
				}
				
				// The split marker is only set when the left transport split is on. For example, a
				// split with the left N on top gives "NTop"; no split gives "none".
				if ((this.TransportSplitOptionLeft && pENBusbarLeft == "PENleftTop")) {
					
					this.PENSplitOptionLeft = "NTop";
				}
				else if ((this.TransportSplitOptionLeft && pENBusbarLeft == "PENleftBottom")) {
					
					this.PENSplitOptionLeft = "NBottom";
				}
				
				else {
					
					this.PENSplitOptionLeft = "none";
					
				}
			}
			
			else {
				
				this.pENBusbarLeft = "none";
				
			}
				
			
			if ((this.EngineeringElement.Right != null)) {
				
				string nRight = this.EngineeringElement.Right.GetPropertyValue("PositionBusbarNConductor");
				
				if ((string.Compare(nRight, "top", true) == 0 || (string.Compare(nRight, "topandbottom", true) == 0))) {
					pENBusbarRight = "PENrightTop";
				}
				if ((string.Compare(nRight, "bottom", true) == 0)) {
					pENBusbarRight = "PENrightBottom";
				}
				if ((string.Compare(nRight, "none", true) == 0)) {
					pENBusbarRight = "none";
				}
			}
			
			else {
				
				this.pENBusbarRight = "none";
				
			}
			
			MainBusbarNPE mainBusbarNPE = new MainBusbarNPE();
			this.AddElement(mainBusbarNPE);
			mainBusbarNPE.SectionWidth = width;
			mainBusbarNPE.TransportSplitOption = this.TransportSplitOption;
			mainBusbarNPE.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
			mainBusbarNPE.PENSplitOptionLeft = this.PENSplitOptionLeft;
			mainBusbarNPE.PENBusbarLeft = this.PENBusbarLeft;
			mainBusbarNPE.PENBusbarRight = this.PENBusbarRight;
			mainBusbarNPE.SectionDepth = this.SectionDepth;
			mainBusbarNPE.IntermediateFrame = this.IntermediateFrame;
			
			// For "topandbottom" this element draws the top bar only; CreateBusbarNTopBottom adds
			// the bottom one.
			if (string.Compare(positionBusbarNConductor, "topandbottom", true) == 0) {
				
				mainBusbarNPE.PositionBusbarNConductor = "top";
				
			} else {
				
				mainBusbarNPE.PositionBusbarNConductor = this.PositionBusbarNConductor;
				
			}
			
			mainBusbarNPE.Left = xPos;
			
			// "top" and "topandbottom" both place the bar 50 below the top; "bottom" uses the same
			// 2000-based formula as the phase busbars.
			if ((positionBusbarNConductor == "top")) {
				mainBusbarNPE.Top = yPos + 50;
			}
			if (positionBusbarNConductor == "topandbottom") {
				mainBusbarNPE.Top = yPos + 50;
			}
			if ((positionBusbarNConductor == "bottom")) {
				mainBusbarNPE.Top = yPos + 2000 - mainBusbarNPE.Height - 50;
			}
			return mainBusbarNPE;
		}
		
		/// <summary>
		/// Adds the bottom N bar when the N conductor is "topandbottom". Any existing neighbour is
		/// given a bottom joint without reading that neighbour's N position.
		/// </summary>
		private MainBusbarNPE CreateBusbarNTopBottom(float width, float xPos, float yPos) {
			if (!PictureViewContext.IsLayerVisible("busbars")) {
				return null;
			}

			if ((positionBusbarNConductor != "topandbottom")) {
				return null;
			}
			
			if ((this.EngineeringElement.Left != null)) {
				
				this.pENBusbarLeft = "PENleftBottom";
				bool transportSplitLeft = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
				
				// pENBusbarLeft has just been set to "PENleftBottom", so the result depends only
				// on the left transport split: "NBottom" when it is on, otherwise "none".
				if (this.TransportSplitOptionLeft && pENBusbarLeft == "PENleftBottom") {
					
					this.PENSplitOptionLeft = "NBottom";
					
				}
				
				else {
					
					this.PENSplitOptionLeft = "none";
					
				}
			}
			
			else {
				
				this.pENBusbarLeft = "none";
				
			}
				
			
			if ((this.EngineeringElement.Right != null)) {
				
				this.pENBusbarRight = "PENrightBottom";
			}
			
			else {
				
				this.pENBusbarRight = "none";
				
			}
				
			
			MainBusbarNPE mainBusbarNPE = new MainBusbarNPE();
			this.AddElement(mainBusbarNPE);
			mainBusbarNPE.SectionWidth = width;
			mainBusbarNPE.PositionBusbarNConductor = "bottom";
			mainBusbarNPE.TransportSplitOption = this.TransportSplitOption;
			mainBusbarNPE.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
			mainBusbarNPE.PENSplitOptionLeft = this.PENSplitOptionLeft;
			mainBusbarNPE.PENBusbarLeft = this.PENBusbarLeft;
			mainBusbarNPE.PENBusbarRight = this.PENBusbarRight;
			mainBusbarNPE.SectionDepth = this.SectionDepth;
			mainBusbarNPE.IntermediateFrame = this.IntermediateFrame;
			
			mainBusbarNPE.Left = xPos;
			
			// Always placed at the bottom: with a Height of 100 this is yPos+1850.
			mainBusbarNPE.Top = yPos + 2000 - mainBusbarNPE.Height - 50;
			
			return mainBusbarNPE;
		}
		
		/// <summary>
		/// Draws the PE conductor busbar the same way CreateBusbarN draws N, but reads the
		/// neighbours' PositionBusbarPEConductor and uses the split markers "PETop" and "PEBottom".
		/// </summary>
		private MainBusbarNPE CreateBusbarNPE(float width, float xPos, float yPos) {
			if (!PictureViewContext.IsLayerVisible("busbars")) {
				return null;
			}
			
			// Skipped for "none". When this builder runs it overwrites PENSplitOptionLeft and the
			// PEN joint fields left by the N builders.
			if ((this.positionBusbarPEConductor == "none")) {
				return null;
			}
			
			if ((this.EngineeringElement.Left != null)) {
				
				string peLeft = this.EngineeringElement.Left.GetPropertyValue("PositionBusbarPEConductor");
				bool transportSplitLeft = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
				
				if ((string.Compare(peLeft, "top", true) == 0 || (string.Compare(peLeft, "topandbottom", true) == 0))) {
					pENBusbarLeft = "PENleftTop";
				}
				if ((string.Compare(peLeft, "bottom", true) == 0)) {
					pENBusbarLeft = "PENleftBottom";
				}
				if ((string.Compare(peLeft, "none", true) == 0)) {
					pENBusbarLeft = "none";
				}
				
				if ((this.TransportSplitOptionLeft && pENBusbarLeft == "PENleftTop")) {
					
					this.PENSplitOptionLeft = "PETop";
				}
				else if ((this.TransportSplitOptionLeft && pENBusbarLeft == "PENleftBottom")) {
					
					this.PENSplitOptionLeft = "PEBottom";
				}
				
				else {
					
					this.PENSplitOptionLeft = "none";
					
				}
			}
			
			else {
				
				this.pENBusbarLeft = "none";
				
			}
				
			
			if ((this.EngineeringElement.Right != null)) {
				
				string peRight = this.EngineeringElement.Right.GetPropertyValue("PositionBusbarPEConductor");
				
				if ((string.Compare(peRight, "top", true) == 0 || (string.Compare(peRight, "topandbottom", true) == 0))) {
					pENBusbarRight = "PENrightTop";
				}
				if ((string.Compare(peRight, "bottom", true) == 0)) {
					pENBusbarRight = "PENrightBottom";
				}
				if ((string.Compare(peRight, "none", true) == 0)) {
					pENBusbarRight = "none";
				}
			}
			
			else {
				
				this.pENBusbarRight = "none";
				
			}
				
			
			MainBusbarNPE mainBusbarNPE = new MainBusbarNPE();
			this.AddElement(mainBusbarNPE);
			mainBusbarNPE.SectionWidth = width;
			mainBusbarNPE.TransportSplitOption = this.TransportSplitOption;
			mainBusbarNPE.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
			mainBusbarNPE.PENSplitOptionLeft = this.PENSplitOptionLeft;
			mainBusbarNPE.PENBusbarLeft = this.PENBusbarLeft;
			mainBusbarNPE.PENBusbarRight = this.PENBusbarRight;
			mainBusbarNPE.SectionDepth = this.SectionDepth;
			mainBusbarNPE.IntermediateFrame = this.IntermediateFrame;
			
			// As with N, "topandbottom" draws only the top bar here; CreateBusbarNPETopBottom adds
			// the bottom one.
			if (string.Compare(positionBusbarPEConductor, "topandbottom", true) == 0) {
				
				mainBusbarNPE.PositionBusbarPEConductor = "top";
				
			} else {
				
				mainBusbarNPE.PositionBusbarPEConductor = this.PositionBusbarPEConductor;
				
			}
			
			mainBusbarNPE.Left = xPos;
			
			if ((positionBusbarPEConductor == "top")) {
				mainBusbarNPE.Top = yPos + 50;
			}
			if (positionBusbarPEConductor == "topandbottom") {
				mainBusbarNPE.Top = yPos + 50;
			}
			if ((positionBusbarPEConductor == "bottom")) {
				mainBusbarNPE.Top = yPos + 2000 - mainBusbarNPE.Height - 50;
			}
			return mainBusbarNPE;
		}
		
		/// <summary>
		/// Adds the bottom PE bar for "topandbottom". Any existing neighbour gets a bottom joint,
		/// and the split marker is "PEBottom" only when the left transport split is on.
		/// </summary>
		private MainBusbarNPE CreateBusbarNPETopBottom(float width, float xPos, float yPos) {
			if (!PictureViewContext.IsLayerVisible("busbars")) {
				return null;
			}

			if ((positionBusbarPEConductor != "topandbottom")) {
				return null;
			}
			
			if ((this.EngineeringElement.Left != null)) {
				
				this.pENBusbarLeft = "PENleftBottom";
				bool transportSplitLeft = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");
				
				if (this.TransportSplitOptionLeft && pENBusbarLeft == "PENleftBottom") {
					
					this.PENSplitOptionLeft = "PEBottom";
					
				}
				
				else {
					
					this.PENSplitOptionLeft = "none";
					
				}
			}
			
			else {
				
				this.pENBusbarLeft = "none";
				
			}
				
			
			if ((this.EngineeringElement.Right != null)) {
				
				this.pENBusbarRight = "PENrightBottom";
			}
			
			else {
				
				this.pENBusbarRight = "none";
				
			}
				
			
			MainBusbarNPE mainBusbarNPE = new MainBusbarNPE();
			this.AddElement(mainBusbarNPE);
			mainBusbarNPE.SectionWidth = width;
			mainBusbarNPE.PositionBusbarPEConductor = "bottom";
			mainBusbarNPE.TransportSplitOption = this.TransportSplitOption;
			mainBusbarNPE.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
			mainBusbarNPE.PENSplitOptionLeft = this.PENSplitOptionLeft;
			mainBusbarNPE.PENBusbarLeft = this.PENBusbarLeft;
			mainBusbarNPE.PENBusbarRight = this.PENBusbarRight;
			mainBusbarNPE.SectionDepth = this.SectionDepth;
			mainBusbarNPE.IntermediateFrame = this.IntermediateFrame;
			
			mainBusbarNPE.Left = xPos;
			
			mainBusbarNPE.Top = yPos + 2000 - mainBusbarNPE.Height - 50;
			
			return mainBusbarNPE;
		}
		
		/// <summary>
		/// Maps each XFSLModule child's Id to its NHFuse property; the dictionary is created on
		/// first access, so callers never get null.
		/// </summary>
		public Dictionary<string, string> NHFuseList {
			get {
				if ((this.nhFuseList == null)) {
					this.nhFuseList = new Dictionary<string, string>();
				}
				return this.nhFuseList;
			}
		}
		
		/// <summary>
		/// A repeated child Id overwrites the earlier entry. Entries are added or replaced but not
		/// cleared, so each run updates the existing map.
		/// </summary>
		private void CheckSLProperties() {
			if ((this.EngineeringElement == null)) {
				return;
			}
			
			foreach (EngineeringElement child in this.EngineeringElement.ChildElements) {
				if ((child.Is("XFSLModule"))) {
					this.NHFuseList[child.Id] = child.GetPropertyValue("NHFuse");
				}
			}
		}
		/// <summary>
		/// Adds each child's picture into this section; children without a picture are skipped.
		/// Children must already have their own pictures positioned.
		/// </summary>
		private void CreateContent() {
			foreach (EngineeringElement child in this.EngineeringElement.ChildElements) {
				if (child.Picture != null) {
					this.AddElement(child.Picture);
				}
			}
		}
		/// <summary>
		/// Any change to a child rebuilds the whole section, so new child pictures and busbar
		/// joints appear at once.
		/// </summary>
		public override void OnAfterChildElementChanged() {
			this.UpdateView();
		}
		
		/// <summary>
		/// Drawn whenever the busbars layer is visible, with the link option fixed to true
		/// regardless of MainBusbarLinkOption; it ends up 50 below the section's top.
		/// </summary>
		private BusbarSL CreateBuabarSLI(float width, float xPos, float yPos) {
			if (!PictureViewContext.IsLayerVisible("busbars")) {
				return null;
			}

			BusbarSL busbarSL = new BusbarSL();
			this.AddElement(busbarSL);
			busbarSL.SectionWidth = width;
			busbarSL.MainBusbarLinkOption = true;
			busbarSL.MainBusbarLocation = this.MainBusbarLocation;
			busbarSL.SectionType = this.SectionType;
			busbarSL.Left = xPos;
			busbarSL.Top = yPos;
			busbarSL.Left = xPos;
			busbarSL.Top = yPos + 50;
			
			
			return busbarSL;
		}
		
		/// <summary>
		/// The frame is only drawn when an intermediate frame is configured. It is placed at the
		/// section's right edge, for example at xPos+600 with width 75.
		/// </summary>
		private privaRenAddOnFrame CreateAddOnFrame(float xPos, float yPos) {

			if (!intermediateFrame) {
				return null;
			}

			if (!PictureViewContext.IsLayerVisible("mountingframe")) {
				return null;
			}

			privaRenAddOnFrame privaRenAddOnFrame = new privaRenAddOnFrame();
			this.AddElement(privaRenAddOnFrame);
			privaRenAddOnFrame.FrameWidth = this.IntermediateFrameWidth;


			privaRenAddOnFrame.Left = (xPos + this.sectionWidth);
			privaRenAddOnFrame.Top = yPos;
			return privaRenAddOnFrame;
		}
		
		/// <summary>
		/// The back counterpart of the add-on frame, at the same position and width; it is governed
		/// by the enclosure layer rather than the mountingframe layer.
		/// </summary>
		private privaRenAddOnFrameBack CreateAddOnFrameBack(float xPos, float yPos) {
			if (!PictureViewContext.IsLayerVisible("enclosure")) {
				return null;
			}

			if (!this.intermediateFrame) {
				return null;
			}

			privaRenAddOnFrameBack privaRenAddOnFrameBack = new privaRenAddOnFrameBack();
			this.AddElement(privaRenAddOnFrameBack);
			privaRenAddOnFrameBack.FrameWidth = this.IntermediateFrameWidth;


			privaRenAddOnFrameBack.Left = (xPos + this.sectionWidth);
			privaRenAddOnFrameBack.Top = yPos;
			return privaRenAddOnFrameBack;
		}
		
		/// <summary>
		/// Positioned from this.Location, not the passed xPos/yPos. Its top is at Location.Y +
		/// SectionHeight, so the plinth sits directly under the section, e.g. at Y+2000 with height
		/// 100.
		/// </summary>
		private privaRenCabinetSocket CreateCabinetSocket() {

			if (!PictureViewContext.IsLayerVisible("enclosure")) {
				return null;
			}

			if ((this.Plinth == false)) {
				return null;
			}

			privaRenCabinetSocket privaRenCabinetSocket = new privaRenCabinetSocket();
			this.AddElement(privaRenCabinetSocket);
			
			privaRenCabinetSocket.PlinthWith = this.SectionWidth;
			privaRenCabinetSocket.PlinthHeight = this.PlinthHeight;
			
			privaRenCabinetSocket.Left = this.Location.X;
			privaRenCabinetSocket.Top = (this.Location.Y + this.SectionHeight);
			
			return privaRenCabinetSocket;
		}
		
		/// <summary>
		/// A second plinth under the add-on frame, starting at the section's right edge. It needs
		/// both a plinth and an intermediate frame.
		/// </summary>
		private privaRenCabinetSocket CreateCabinetSocketAddOnFrame() {
			if (!PictureViewContext.IsLayerVisible("enclosure")) {
				return null;
			}
			if ((this.Plinth == false)) {
				return null;
			}
			if ((this.IntermediateFrame == false)) {
				return null;
			}
			
			privaRenCabinetSocket privaRenCabinetSocket = new privaRenCabinetSocket();
			this.AddElement(privaRenCabinetSocket);
			
	
			// The widths 150 and 75 match IntermediateFrameWidth, so the plinth lines up with the
			// frame above it.
			if ((this.SectionDepth == 1000)) {
				privaRenCabinetSocket.PlinthWith = 150;
			}
			 else {
				privaRenCabinetSocket.PlinthWith = 75;
			}
			privaRenCabinetSocket.PlinthHeight = this.PlinthHeight;
			
			privaRenCabinetSocket.Left = (this.Location.X + this.sectionWidth);
			privaRenCabinetSocket.Top = (this.Location.Y + this.SectionHeight);
			
			return privaRenCabinetSocket;
		}

		/// <summary>
		/// A horizontal stripe is only added for door kind "3" and when the mountingframe layer is
		/// visible.
		/// </summary>
		private privaRenCabinetStripeHorizontal CreateCabinetStripe(float xPos, float yPos) {

			if (!PictureViewContext.IsLayerVisible("mountingframe")) {
				return null;
			}
			
			if ((this.kindOfDoor != "3")) {
				return null;
			}

			privaRenCabinetStripeHorizontal cabinetStripeHorizontal = new privaRenCabinetStripeHorizontal();
			this.AddElement(cabinetStripeHorizontal);
			cabinetStripeHorizontal.SectionWidth = this.SectionWidth;


			cabinetStripeHorizontal.Left = xPos;
			cabinetStripeHorizontal.Top = yPos;
			return cabinetStripeHorizontal;
		}
		
		/// <summary>
		/// Stores the new door in the door field for GetMountingPicture. When the door layer is
		/// hidden no new door is made and the field keeps its previous value.
		/// </summary>
		private DoorXPfield CreateCabinetDoorXP(float width, float height, float xPos, float yPos) {
			if (!PictureViewContext.IsLayerVisible("door")) {
				return null;
			}

			DoorXPfield doorXP = new DoorXPfield();
			this.AddElement(doorXP);
			
			door = doorXP;
			
			// Properties are set between BeginUpdate and EndUpdate so the door rebuilds once with
			// all of them; the window is always turned off and the module width equals the section
			// width.
			doorXP.BeginUpdate();
			
			doorXP.SectionWidth = width;
			doorXP.SectionHeight = height;
			
			doorXP.SectionType = "XP";
			doorXP.ModuleWidth = width;
			doorXP.KindOfDoor = this.KindOfDoor;
			doorXP.ConnectionAreaPosition = "back";
			doorXP.DoorWithWindow = false;
			doorXP.DoorHinged = this.DoorHinged;
			
			doorXP.DoorStyle = this.DoorStyle;
			doorXP.InternalPartition = this.InternalPartition;
			doorXP.MeasureCutOutList = this.MeasureCutOutList;
			doorXP.Interlocking = this.Interlocking;
			
			doorXP.EndUpdate();

			
			// Top is 30 below yPos. Left is 4 in from the section edge.
			doorXP.Top = yPos + 30;
			doorXP.Left = xPos + 4;
			return doorXP;
		}
		
		
		/// <summary>
		/// A null element gets no picture and the Door position; any other element is mounted on
		/// the back of this section's current door, which may be null before the first UpdateView.
		/// </summary>
		public override mitato.datastructures.contracts.Tuple<Element, MountingPosition> GetMountingPicture(EngineeringElement element)
		{

		    if (element == null) {
				   return new mitato.datastructures.contracts.Tuple<Element, MountingPosition> { Item1 = null, Item2 = MountingPosition.Door };
            }

			return new mitato.datastructures.contracts.Tuple<Element, MountingPosition> { Item1 = this.door, Item2 = MountingPosition.Back };
		}

		/// <summary>
		/// Creates the white 600 by 2000 bounds rectangle at the origin and adds it as the
		/// picture's only initial element; UpdateView later resizes it to match the configured
		/// section.
		/// </summary>
		private void InitializeComponent() {
			this.rectangleBounds = new Rectangle();
			
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// rectangleBounds
			// 
			this.rectangleBounds.Fill = new SolidFill(Color.FromArgb(255, 255, 255));
			this.rectangleBounds.Location = new Vector(0F, 0F);
			this.rectangleBounds.Size = new FSize(600F, 2000F);
			this.rectangleBounds.Stroke = new Stroke(Color.FromArgb(255, 255, 255));
			// 
			// privaRenXSLVField
			// 
			this.Elements.AddRange(new Element[1] { this.rectangleBounds });
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}


	}
}
