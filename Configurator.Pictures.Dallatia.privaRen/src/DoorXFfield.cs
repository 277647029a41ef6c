/*
 * Holds a set of configuration values and, in UpdateView, turns them into sizes, positions,
 * visibility and styles of the picture's drawing elements. Each property setter stores its value
 * and then calls OnPropertyValueChanged. UpdateView first picks a layout branch by the section
 * type string, which may hand off to a helper such as UpdateXFForm2b. It then applies the door
 * style, hinge side and interlocking settings, which run for every section type. All choices use
 * exact string or float equality, so a value that matches no case leaves the affected elements as
 * they were.
 */
using Configurator.Business;
using Belvefen.Drawing;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public partial class DoorXFfield : BoundsPicture
	{
		/// <summary>
		/// The only constructor; all setup is delegated to Initialize.
		/// </summary>
		public DoorXFfield()
		{
			Initialize();
		}
		
		/// <summary>
		/// Runs InitializeComponent before SetBoundsElement, so the elements it sets up exist when
		/// groupHeight is registered as the bounds element.
		/// </summary>
		public void Initialize()
		{
            InitializeComponent();
            this.SetBoundsElement(this.groupHeight);
        }
        /// <summary>
        /// Width in drawing units; UpdateXFForm2b resizes only for exactly 425, 600, 800, 1000 or
        /// 1200, so the default of 400 matches none of them.
        /// </summary>
        private float sectionWidth = 400f;
        private float sectionHeight = 2000f;
        /// <summary>
        /// Selects the layout branch in UpdateView. The match is exact and case-sensitive; "xf" or
        /// an unknown type runs no branch, and only the style, hinge and interlocking steps apply.
        /// </summary>
        private string sectionType = "XF";
        private float moduleWidth = 425f;
        private string moduleType = "fixed";
        /// <summary>
        /// Read in UpdateView for the XSLV, XSLVI and XSSLV types, where only "1" and "3" lead to
        /// an update.
        /// </summary>
        private string kindOfDoor = "1";
        /// <summary>
        /// Kept as a string and compared against "0" as text, so a value such as "0.0" counts as
        /// nonzero and enables the connection-area updates.
        /// </summary>
        private string connectionAreaWidth = "0";
        private string connectionAreaPosition = "left";
        private bool withDeviceDoor = true;
        private string operation = "behind_door";
        private bool connectionAreaReduced = true;
        private string degreeOfProtection = "31";
        private bool doorWithWindow = true;
        /// <summary>
        /// Only "left" and "right" move the handle and hinge; any other value leaves them where
        /// they were.
        /// </summary>
        private string doorHinged = "left";
        private string internalPartition = "form2b";
        private string doorStyle = "closed";
        private string interlocking = "twowaykey";
        /// <summary>
        /// Every setter below follows the same pattern: it assigns the field, then calls
        /// OnPropertyValueChanged without checking whether the value actually changed, so assigning
        /// the same value still notifies.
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
                this.OnPropertyValueChanged();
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
                this.OnPropertyValueChanged();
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
                this.OnPropertyValueChanged();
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
                this.OnPropertyValueChanged();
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
                this.OnPropertyValueChanged();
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
                this.OnPropertyValueChanged();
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
                this.OnPropertyValueChanged();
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
                this.OnPropertyValueChanged();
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
                this.OnPropertyValueChanged();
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
                this.OnPropertyValueChanged();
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
                this.OnPropertyValueChanged();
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
                this.OnPropertyValueChanged();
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
                this.OnPropertyValueChanged();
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
                this.OnPropertyValueChanged();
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
                this.OnPropertyValueChanged();
            }
        }
        public bool DeviceDoor
        {
            get
            {
                return this.deviceDoor;
            }
            set
            {
                this.deviceDoor = value;
                this.OnPropertyValueChanged();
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
                this.OnPropertyValueChanged();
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
                this.OnPropertyValueChanged();
            }
        }
        /// <summary>
        /// Rebuilds the picture from the current field values. The section-type branches run first.
        /// The door style, hinge and interlocking blocks run afterwards for every type, so their
        /// results win over anything a branch set on the same elements.
        /// </summary>
        public override void UpdateView()
        {
            // The XF, XBS and XPI branches share the same height and hinge setup. They differ only
            // in which helper methods they call at the end.
            if (this.sectionType == "XF")
            {
                // The group heights are fixed at 1940 here, whatever SectionHeight holds; the
                // inner rectangles below are derived from polylineSize.Height.
                this.groupHeight.Height = 1940.0f;
                this.groupHeightDoor2.Height = 1940.0f;
                this.rectangleDoor2Top.Height = 50.0f;
                // The transparent panel spans the door height minus 100, leaving room for top and
                // bottom strips of 50 each.
                this.rectangleTransparent.Height = this.polylineSize.Height - 100.0f;
                this.rectangleDoor2Transparent.Height = this.polylineSize.Height - 100.0f;
                // Stacks the panels top to bottom: the transparent panel starts where the top
                // strip ends, and the bottom strip starts where the transparent panel ends. The
                // order matters, because each Top reads the value set one step earlier.
                this.rectangleTransparent.Top = this.rectangleDoorTop.Top + this.rectangleDoorTop.Height;
                this.rectangleDoor2Transparent.Top = this.rectangleDoorTop.Top + this.rectangleDoorTop.Height;
                this.rectangleDoorBottom.Top = this.rectangleTransparent.Top + this.rectangleTransparent.Height;
                this.rectangleDoor2Bottom.Top = this.rectangleTransparent.Top + this.rectangleTransparent.Height;
                // The bottom strips copy the top strip's height, so the stacked frame stays
                // symmetric.
                this.rectangleDoorBottom.Height = this.rectangleDoorTop.Height;
                this.rectangleDoor2Bottom.Height = this.rectangleDoorTop.Height;
                // Centres a 165-unit element vertically; with a polylineSize.Height of 1940 the
                // handle sits at Top + 887.5.
                this.groupHandleDoor2.Top = this.polylineSize.Top + (this.polylineSize.Height - 165f) / 2f;
                this.groupHandleDoor2.Top = this.polylineSize.Top + (this.polylineSize.Height - 165f) / 2f;
                // Centres a 40-unit element the same way; for a height of 1940 this gives Top +
                // 950.
                this.groupHingeMiddle.Top = this.polylineSize.Top + (this.polylineSize.Height - 40f) / 2f;
                this.groupHingeMiddleDoor2.Top = this.polylineSize.Top + (this.polylineSize.Height - 40f) / 2f;
                this.groupHingeMiddle.Visible = true;
                this.groupHingeMiddleDoor2.Visible = true;
                // Places the bottom hinge a fixed 152.5 above the lower edge, for example Top +
                // 1787.5 when the height is 1940.
                this.groupHingeBottom.Top = this.polylineSize.Top + this.polylineSize.Height - 152.5f;
                this.groupHingeBottomDoor2.Top = this.polylineSize.Top + this.polylineSize.Height - 152.5f;
                // Hides both 640-bottom door groups in this branch.
                this.groupDoor640BottomLeft.Visible = false;
                this.groupDoor640BottomRight.Visible = false;
                // The form4b rules below are checked one after another, so more than one can fire.
                // With a device door and width "0", form4b falls back to the form2b layout.
                if (this.internalPartition == "form2b") UpdateXFForm2b();
                if (this.internalPartition == "form4b" && this.withDeviceDoor && this.connectionAreaWidth == "0") UpdateXFForm2b();
                // With a device door and a nonzero connection-area width, the form4b layout is
                // drawn. The next line can then add the connection-area door on top.
                if (this.internalPartition == "form4b" && this.withDeviceDoor && this.connectionAreaWidth != "0") UpdateXFForm4b();
                // This rule does not depend on withDeviceDoor, so form4b without a device door
                // still gets the connection-area door when the width is nonzero and the position
                // is not "back". It runs last, so its settings win on any element it shares with
                // the earlier calls.
                if (this.internalPartition == "form4b" && this.connectionAreaPosition != "back" && this.connectionAreaWidth != "0") UpdateXFConnectionAreaDoor();
            }
            // Repeats the XF height and hinge setup but has no partition rules; only the
            // connection-area helper may follow.
            if (this.sectionType == "XBS")
            {
                this.groupHeight.Height = 1940.0f;
                this.groupHeightDoor2.Height = 1940.0f;
                this.rectangleDoor2Top.Height = 50.0f;
                this.rectangleTransparent.Height = this.polylineSize.Height - 100.0f;
                this.rectangleDoor2Transparent.Height = this.polylineSize.Height - 100.0f;
                this.rectangleTransparent.Top = this.rectangleDoorTop.Top + this.rectangleDoorTop.Height;
                this.rectangleDoor2Transparent.Top = this.rectangleDoorTop.Top + this.rectangleDoorTop.Height;
                this.rectangleDoorBottom.Top = this.rectangleTransparent.Top + this.rectangleTransparent.Height;
                this.rectangleDoor2Bottom.Top = this.rectangleTransparent.Top + this.rectangleTransparent.Height;
                this.rectangleDoorBottom.Height = this.rectangleDoorTop.Height;
                this.rectangleDoor2Bottom.Height = this.rectangleDoorTop.Height;
                this.groupHandleDoor2.Top = this.polylineSize.Top + (this.polylineSize.Height - 165f) / 2f;
                this.groupHandleDoor2.Top = this.polylineSize.Top + (this.polylineSize.Height - 165f) / 2f;
                this.groupHingeMiddle.Top = this.polylineSize.Top + (this.polylineSize.Height - 40f) / 2f;
                this.groupHingeMiddleDoor2.Top = this.polylineSize.Top + (this.polylineSize.Height - 40f) / 2f;
                this.groupHingeMiddle.Visible = true;
                this.groupHingeMiddleDoor2.Visible = true;
                this.groupHingeBottom.Top = this.polylineSize.Top + this.polylineSize.Height - 152.5f;
                this.groupHingeBottomDoor2.Top = this.polylineSize.Top + this.polylineSize.Height - 152.5f;
                this.groupDoor640BottomLeft.Visible = false;
                this.groupDoor640BottomRight.Visible = false;
                // Calls the helper only when the connection area has a nonzero width and is not at
                // the back.
                if (this.connectionAreaPosition != "back" && this.connectionAreaWidth != "0") UpdateXBSConnectionAreaDoor();
            }
            // Identical to the XF branch, including calls to the XF-named form helpers.
            if (this.sectionType == "XPI")
            {
                this.groupHeight.Height = 1940.0f;
                this.groupHeightDoor2.Height = 1940.0f;
                this.rectangleDoor2Top.Height = 50.0f;
                this.rectangleTransparent.Height = this.polylineSize.Height - 100.0f;
                this.rectangleDoor2Transparent.Height = this.polylineSize.Height - 100.0f;
                this.rectangleTransparent.Top = this.rectangleDoorTop.Top + this.rectangleDoorTop.Height;
                this.rectangleDoor2Transparent.Top = this.rectangleDoorTop.Top + this.rectangleDoorTop.Height;
                this.rectangleDoorBottom.Top = this.rectangleTransparent.Top + this.rectangleTransparent.Height;
                this.rectangleDoor2Bottom.Top = this.rectangleTransparent.Top + this.rectangleTransparent.Height;
                this.rectangleDoorBottom.Height = this.rectangleDoorTop.Height;
                this.rectangleDoor2Bottom.Height = this.rectangleDoorTop.Height;
                this.groupHandleDoor2.Top = this.polylineSize.Top + (this.polylineSize.Height - 165f) / 2f;
                this.groupHandleDoor2.Top = this.polylineSize.Top + (this.polylineSize.Height - 165f) / 2f;
                this.groupHingeMiddle.Top = this.polylineSize.Top + (this.polylineSize.Height - 40f) / 2f;
                this.groupHingeMiddleDoor2.Top = this.polylineSize.Top + (this.polylineSize.Height - 40f) / 2f;
                this.groupHingeMiddle.Visible = true;
                this.groupHingeMiddleDoor2.Visible = true;
                this.groupHingeBottom.Top = this.polylineSize.Top + this.polylineSize.Height - 152.5f;
                this.groupHingeBottomDoor2.Top = this.polylineSize.Top + this.polylineSize.Height - 152.5f;
                this.groupDoor640BottomLeft.Visible = false;
                this.groupDoor640BottomRight.Visible = false;
                if (this.internalPartition == "form2b") UpdateXFForm2b();
                if (this.internalPartition == "form4b" && this.withDeviceDoor && this.connectionAreaWidth == "0") UpdateXFForm2b();
                if (this.internalPartition == "form4b" && this.withDeviceDoor && this.connectionAreaWidth != "0") UpdateXFForm4b();
                if (this.internalPartition == "form4b" && this.connectionAreaPosition != "back" && this.connectionAreaWidth != "0") UpdateXFConnectionAreaDoor();
            }
            // XW skips the shared height setup entirely and leaves all layout to its own helper.
            if (this.sectionType == "XW")
            {
                this.UpdateXWConnectionAreaDoor();
            }
            // Covers three sliding section types with the same rules.
            if (sectionType == "XSLV" || sectionType == "XSLVI" || sectionType == "XSSLV")
            {
                // Reads KindOfDoor through the property, which returns the same field. Values
                // other than "1" and "3" run neither helper.
                if (this.KindOfDoor == "1")
                {
                    this.UpdateSLIDoorCompleate();
                }
                if (this.KindOfDoor == "3")
                {
                    this.UpdateSLIDoorThird();
                }
            }
            // Both XSSLH types are matched by their full string, including the area suffix.
            if (this.sectionType == "XSSLHConnectionAreaDoor")
            {
                this.UpdateSSLConnectionAreaDoor();
            }
            // The device-area door is only drawn when withDeviceDoor is set; otherwise nothing in
            // this block runs.
            if (this.sectionType == "XSSLHDeviceAreaDoor" && this.withDeviceDoor == true)
            {
                this.UpdateSSLDeviceDoor();
            }
            // "ventilated" and "closed" both use the closed fill and differ only in whether the
            // ventilation group is visible. Any other style value leaves the fill and ventilation
            // as they were.
            if (this.doorStyle == "ventilated")
            {
                this.groupVentilation.Visible = true;
                this.rectangleTransparent.Style = "CabinetClosedStyle";
                this.rectangleDoor2Transparent.Style = "CabinetClosedStyle";
            }
            if (this.doorStyle == "closed")
            {
                this.groupVentilation.Visible = false;
                this.rectangleTransparent.Style = "CabinetClosedStyle";
                this.rectangleDoor2Transparent.Style = "CabinetClosedStyle";
            }
            // Only the window style switches both door panels to the transparent fill.
            if (this.doorStyle == "window")
            {
                this.groupVentilation.Visible = false;
                this.rectangleTransparent.Style = "TransparentStyle";
                this.rectangleDoor2Transparent.Style = "TransparentStyle";
            }
            // A right hinge puts the handle 12.5 in from the left door strip and the hinge 20 in
            // from the right edge of the outline.
            if (this.doorHinged == "right")
            {
                this.groupHandle.Left = this.rectangleDoorLeft.Left + 12.5f;
                this.groupHinge.Left = this.polylineSize.Left + this.polylineSize.Width - 20;
            }
            // A left hinge mirrors that: the handle goes 12.5 into the right door strip and the
            // hinge sits on the outline's left edge.
            if (this.doorHinged == "left")
            {
                this.groupHandle.Left = this.rectangleDoorRight.Left + 12.5f;
                this.groupHinge.Left = this.polylineSize.Left;
            }
            // The two interlocking options are mutually exclusive across all four positions. An
            // unrecognised value changes none of the eight groups.
            if (this.Interlocking == "twowaykey")
            {
                this.groupTwoWayKey.Visible = true;
                this.groupTwoWayKeyDoor2.Visible = true;
                this.groupTwoWayKey640BottomLeft.Visible = true;
                this.groupTwoWayKey640BottomRight.Visible = true;
                this.groupRollerLever.Visible = false;
                this.groupRollerLeverDoor2.Visible = false;
                this.groupRollerLever640BottomLeft.Visible = false;
                this.groupRollerLever640BottomRight.Visible = false;
            }
            if (this.Interlocking == "rollerlever")
            {
                this.groupTwoWayKey.Visible = false;
                this.groupTwoWayKeyDoor2.Visible = false;
                this.groupTwoWayKey640BottomLeft.Visible = false;
                this.groupTwoWayKey640BottomRight.Visible = false;
                this.groupRollerLever.Visible = true;
                this.groupRollerLeverDoor2.Visible = true;
                this.groupRollerLever640BottomLeft.Visible = true;
                this.groupRollerLever640BottomRight.Visible = true;
            }
        }
        /// <summary>
        /// Lays out a single door across the section width. It sets the left strip and transparent
        /// panel, then for each supported width shrinks the outline to width minus 8 and chooses
        /// which ventilation groups to show.
        /// </summary>
        private void UpdateXFForm2b()
        {
            // The side strip is fixed at 50; the transparent panel always fills the outline width
            // minus both 50-wide strips.
            this.rectangleDoorLeft.Width = 50.0f;
            // Computed from the outline width as it stands before any resizing below. For an
            // unsupported width, such as the default 400, this is the only width that changes.
            this.rectangleTransparent.Width = this.polylineSize.Width - 100.0f;
            // Exact float comparison, so only the listed widths change the layout.
            if (this.sectionWidth == 425.0f)
            {
                // The outline is 8 narrower than the section: 425 becomes 417, and the transparent
                // panel becomes 317.
                this.polylineSize.Width = 417.0f;
                this.rectangleTransparent.Width = this.polylineSize.Width - 100.0f;
                this.groupWidth.Width = 417.0f;
                this.groupSize640BottomLeft.Width = 417.0f;
                // Lays the panels out left to right. The right strip is placed after the
                // transparent panel, so it must be positioned after that panel's width is set.
                this.rectangleTransparent.Left = this.rectangleDoorLeft.Left + this.rectangleDoorLeft.Width;
                this.rectangleDoorRight.Left = this.rectangleTransparent.Left + this.rectangleTransparent.Width;
                this.rectangleDoorRight.Width = this.rectangleDoorLeft.Width;
                // The form2b layout is a single door, so every supported width hides the second
                // door and its ventilation.
                this.groupDoor2.Visible = false;
                this.groupDoor640BottomRight.Visible = false;
                this.groupVentilationDoor2.Visible = false;
                // The visible ventilation groups are those whose name suffix is at most the new
                // outline width: here 369, 393 and 417 for a width of 417.
                this.groupVentilation369.Visible = true;
                this.groupVentilation393.Visible = true;
                this.groupVentilation417.Visible = true;
                this.groupVentilation469.Visible = false;
                this.groupVentilation492.Visible = false;
                this.groupVentilation542.Visible = false;
                this.groupVentilation568.Visible = false;
                this.groupVentilation592.Visible = false;
                this.groupVentilation617.Visible = false;
                this.groupVentilation667.Visible = false;
                this.groupVentilation719.Visible = false;
                this.groupVentilation792.Visible = false;
                this.groupVentilation842.Visible = false;
                this.groupVentilation992.Visible = false;
                this.groupVentilation1092.Visible = false;
                this.groupVentilation1192.Visible = false;
                this.groupVentilation1342.Visible = false;
                this.groupVentilationDoor2.Visible = false;
            }
            // 600 gives an outline of 592 and a transparent panel of 492. The right strip then
            // starts at rectangleDoorLeft.Left plus 50 plus 492.
            if (this.sectionWidth == 600.0f)
            {
                // Ventilation groups up to the one suffixed 592 are shown, and 617 and above are
                // hidden.
                this.polylineSize.Width = 592.0f;
                this.rectangleTransparent.Width = this.polylineSize.Width - 100.0f;
                this.groupWidth.Width = 592.0f;
                this.groupSize640BottomLeft.Width = 592.0f;
                this.rectangleTransparent.Left = this.rectangleDoorLeft.Left + this.rectangleDoorLeft.Width;
                this.rectangleDoorRight.Left = this.rectangleTransparent.Left + this.rectangleTransparent.Width;
                this.rectangleDoorRight.Width = this.rectangleDoorLeft.Width;
                this.groupDoor2.Visible = false;
                this.groupDoor640BottomRight.Visible = false;
                this.groupVentilationDoor2.Visible = false;
                this.groupVentilation369.Visible = true;
                this.groupVentilation393.Visible = true;
                this.groupVentilation417.Visible = true;
                this.groupVentilation469.Visible = true;
                this.groupVentilation492.Visible = true;
                this.groupVentilation542.Visible = true;
                this.groupVentilation568.Visible = true;
                this.groupVentilation592.Visible = true;
                this.groupVentilation617.Visible = false;
                this.groupVentilation667.Visible = false;
                this.groupVentilation719.Visible = false;
                this.groupVentilation792.Visible = false;
                this.groupVentilation842.Visible = false;
                this.groupVentilation992.Visible = false;
                this.groupVentilation1092.Visible = false;
                this.groupVentilation1192.Visible = false;
                this.groupVentilation1342.Visible = false;
                this.groupVentilationDoor2.Visible = false;
            }
            // 800 gives an outline of 792; groups through the one suffixed 792 are shown, and 842
            // and above are hidden.
            if (this.sectionWidth == 800f)
            {
                this.polylineSize.Width = 792.0f;
                this.rectangleTransparent.Width = this.polylineSize.Width - 100.0f;
                this.groupWidth.Width = 792.0f;
                this.groupSize640BottomLeft.Width = 792.0f;
                this.rectangleTransparent.Left = this.rectangleDoorLeft.Left + this.rectangleDoorLeft.Width;
                this.rectangleDoorRight.Left = this.rectangleTransparent.Left + this.rectangleTransparent.Width;
                this.rectangleDoorRight.Width = this.rectangleDoorLeft.Width;
                this.groupDoor2.Visible = false;
                this.groupDoor640BottomRight.Visible = false;
                this.groupVentilationDoor2.Visible = false;
                this.groupVentilation369.Visible = true;
                this.groupVentilation393.Visible = true;
                this.groupVentilation417.Visible = true;
                this.groupVentilation469.Visible = true;
                this.groupVentilation492.Visible = true;
                this.groupVentilation542.Visible = true;
                this.groupVentilation568.Visible = true;
                this.groupVentilation592.Visible = true;
                this.groupVentilation617.Visible = true;
                this.groupVentilation667.Visible = true;
                this.groupVentilation719.Visible = true;
                this.groupVentilation792.Visible = true;
                this.groupVentilation842.Visible = false;
                this.groupVentilation992.Visible = false;
                this.groupVentilation1092.Visible = false;
                this.groupVentilation1192.Visible = false;
                this.groupVentilation1342.Visible = false;
                this.groupVentilationDoor2.Visible = false;
            }
            // 1000 gives an outline of 992; groups through the one suffixed 992 are shown, and
            // 1092 and above are hidden.
            if (this.sectionWidth == 1000f)
            {
                this.polylineSize.Width = 992.0f;
                this.rectangleTransparent.Width = this.polylineSize.Width - 100.0f;
                this.groupWidth.Width = 992.0f;
                this.groupSize640BottomLeft.Width = 992.0f;
                this.rectangleTransparent.Left = this.rectangleDoorLeft.Left + this.rectangleDoorLeft.Width;
                this.rectangleDoorRight.Left = this.rectangleTransparent.Left + this.rectangleTransparent.Width;
                this.rectangleDoorRight.Width = this.rectangleDoorLeft.Width;
                this.groupDoor2.Visible = false;
                this.groupDoor640BottomRight.Visible = false;
                this.groupVentilationDoor2.Visible = false;
                this.groupVentilation369.Visible = true;
                this.groupVentilation393.Visible = true;
                this.groupVentilation417.Visible = true;
                this.groupVentilation469.Visible = true;
                this.groupVentilation492.Visible = true;
                this.groupVentilation542.Visible = true;
                this.groupVentilation568.Visible = true;
                this.groupVentilation592.Visible = true;
                this.groupVentilation617.Visible = true;
                this.groupVentilation667.Visible = true;
                this.groupVentilation719.Visible = true;
                this.groupVentilation792.Visible = true;
                this.groupVentilation842.Visible = true;
                this.groupVentilation992.Visible = true;
                this.groupVentilation1092.Visible = false;
                this.groupVentilation1192.Visible = false;
                this.groupVentilation1342.Visible = false;
                this.groupVentilationDoor2.Visible = false;
            }
            // 1200 gives an outline of 1192, the widest case handled. Every group through the one
            // suffixed 1192 is shown.
            if (this.sectionWidth == 1200.0f)
            {
                this.polylineSize.Width = 1192.0f;
                this.rectangleTransparent.Width = this.polylineSize.Width - 100.0f;
                this.groupWidth.Width = 1192.0f;
                this.groupSize640BottomLeft.Width = 1192.0f;
                this.rectangleTransparent.Left = this.rectangleDoorLeft.Left + this.rectangleDoorLeft.Width;
                this.rectangleDoorRight.Left = this.rectangleTransparent.Left + this.rectangleTransparent.Width;
                this.rectangleDoorRight.Width = this.rectangleDoorLeft.Width;
                this.groupDoor2.Visible = false;
                this.groupDoor640BottomRight.Visible = false;
                this.groupVentilationDoor2.Visible = false;
                this.groupVentilation369.Visible = true;
                this.groupVentilation393.Visible = true;
                this.groupVentilation417.Visible = true;
                this.groupVentilation469.Visible = true;
                this.groupVentilation492.Visible = true;
                this.groupVentilation542.Visible = true;
                this.groupVentilation568.Visible = true;
                this.groupVentilation592.Visible = true;
                this.groupVentilation617.Visible = true;
                this.groupVentilation667.Visible = true;
                this.groupVentilation719.Visible = true;
                this.groupVentilation792.Visible = true;
                this.groupVentilation842.Visible = true;
                this.groupVentilation992.Visible = true;
                this.groupVentilation1092.Visible = true;
                this.groupVentilation1192.Visible = true;
                // The group suffixed 1342 is hidden at every width handled here.
                this.groupVentilation1342.Visible = false;
                this.groupVentilationDoor2.Visible = false;
            }
        }
    }
}
