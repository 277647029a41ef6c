// Prodigé
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class FrontPanelXFfieldPlugInModule : Configurator.Business.AssemblyPlan.BoundsPicture
    {
        #region Fields

        /// <summary>
        /// UpdateView reads moduleHeight, switchType, poleofSwitches and numberOfDinRails through
        /// their properties, and nothing shown here changes the frame width from the designer's
        /// 500.
        /// </summary>
        private float moduleWidth = 425;
        private float moduleHeight = 100;
        /// <summary>
        /// "4" equals none of the switch names UpdateView tests, so with default values
        /// (NumberOfDinRails starts at 0) the first UpdateView only resizes the frame height and
        /// leaves the other shapes as the designer placed them.
        /// </summary>
        private string switchType = "4";
        private string poleofSwitches = "3";
        private string kindOfDevice = "circuitbreaker";

        #endregion

        #region Constructor

        /// <summary>
        /// Order matters: Initialize creates the elements through InitializeComponent and
        /// UpdateView dereferences them, so swapping the two calls would hit unset fields.
        /// </summary>
        public FrontPanelXFfieldPlugInModule()
        {
            Initialize();

            UpdateView();
        }

        #endregion

        #region Methods

        public void Initialize()
        {
            InitializeComponent();

            // polylineRander is an undrawn closed outline (DrawAction None) from 0,0 to 500,150.
            // Registering it as the bounds element makes it the frame that UpdateView measures
            // every strip and group against.
            this.SetBoundsElement(this.polylineRander);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each setter stores the value and raises OnPropertyValueChanged without comparing it to
        /// the old one, so assigning an unchanged value still raises it.
        /// </summary>
        public float ModuleWidth
        {
            get { return moduleWidth; }
            set { moduleWidth = value; OnPropertyValueChanged(); }
        }

        public float ModuleHeight
        {
            get { return moduleHeight; }
            set { moduleHeight = value; OnPropertyValueChanged(); }
        }

        public string SwitchType
        {
            get { return switchType; }
            set { switchType = value; OnPropertyValueChanged(); }
        }

        public string PoleofSwitches
        {
            get { return poleofSwitches; }
            set { poleofSwitches = value; OnPropertyValueChanged(); }
        }

        public string KindOfDevice
        {
            get { return kindOfDevice; }
            set { kindOfDevice = value; OnPropertyValueChanged(); }
        }

        /// <summary>
        /// Defaults to 0, which keeps the rail layout off. Any non-zero value turns it on,
        /// fractional or negative ones included.
        /// </summary>
        private float numberOfDinRails;
        public float NumberOfDinRails
        {
            get { return numberOfDinRails; }
            set { numberOfDinRails = value; OnPropertyValueChanged(); }
        }

        #endregion

        #region Updater

        /// <summary>
        /// Sizes and moves shapes inside polylineRander. rectangleTop and rectangleLeft are never
        /// moved, so their designer Top and Left of 0 anchor the stacking. Vertically that is the
        /// top strip, then the device or opening, then the bottom strip pinned to the frame bottom;
        /// horizontally it is the left strip, the device, then the right strip pinned to the right
        /// edge. The branches are separate ifs, but the switch tests exclude each other, so at most
        /// one runs before the rail check. When none matches, shapes keep the layout from the
        /// designer or the previous call.
        /// </summary>
        public override void UpdateView()
        {
            this.polylineRander.Height = this.ModuleHeight;
            // Keeps the side-strip group as tall as the frame before any branch splits the
            // vertical space.
            this.groupHeight.Height = this.polylineRander.Height;

            #region NZM1

            // The string tests are exact and case-sensitive. The 3-pole layout centres the
            // breaker: its shapes span y 43.75 to 134.35 (90.6 high), so with ModuleHeight 100 the
            // top strip is (100 - 90.6) / 2 = 4.7.
            if ((this.SwitchType == "NZM1") && (this.PoleofSwitches == "3"))
            {
                rectangleOpenTHR.Visible = false;
                rectangleTop.Height = (this.polylineRander.Height - groupNZM1.Height) / 2;
                // The bottom strip takes the remainder rather than a second half, so top, breaker
                // and bottom always sum to the frame height: 100 - 4.7 - 90.6 = 4.7.
                rectangleBottom.Height = this.polylineRander.Height - this.rectangleTop.Height - this.groupNZM1.Height;

                groupNZM1.Visible = true;
                groupNZM2.Visible = false;
                groupNZM3.Visible = false;

                // All three breaker groups are moved, hidden ones included, so each one already
                // sits under the top strip whichever is shown.
                groupNZM2.Top = this.rectangleTop.Top + this.rectangleTop.Height;
                groupNZM1.Top = this.rectangleTop.Top + this.rectangleTop.Height;
                groupNZM3.Top = this.rectangleTop.Top + this.rectangleTop.Height;

                rectangleBottom.Top = this.polylineRander.Top + this.polylineRander.Height - this.rectangleBottom.Height;
                // The bottom screws sit a fixed 31 above the frame's bottom edge, so they follow a
                // changed ModuleHeight; the top screws are never moved.
                groupScrewsBottom.Top = this.polylineRander.Top + this.polylineRander.Height - 31;

                // 204.5 is the x where the NZM1 shapes begin in the designer. Widths are set
                // before the Left assignments below because those assignments are derived from the
                // widths.
                rectangleLeft.Width = 204.5F;
                // The right strip fills the rest: groupNZM1 spans x 204.5 to 281 (76.5 wide), so
                // it gets 500 - 204.5 - 76.5 = 219.
                rectangleRight.Width = this.polylineRander.Width - this.rectangleLeft.Width - this.groupNZM1.Width;

                groupNZM1.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                groupNZM2.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                groupNZM3.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                // Right-aligns the strip with the frame at 500 - 219 = 281, which is exactly where
                // the breaker ends.
                rectangleRight.Left = this.polylineRander.Left + this.polylineRander.Width - this.rectangleRight.Width;
            }

            // The 4-pole layout differs only in the top strip, a fixed 43.75 (the designer top of
            // the NZM1 shapes) instead of a centred value; the bottom strip still takes the
            // remainder.
            if ((this.SwitchType == "NZM1") && (this.PoleofSwitches == "4"))
            {
                rectangleOpenTHR.Visible = false;
                rectangleTop.Height = 43.75F;
                rectangleBottom.Height = this.polylineRander.Height - this.rectangleTop.Height - this.groupNZM1.Height;

                groupNZM1.Visible = true;
                groupNZM2.Visible = false;
                groupNZM3.Visible = false;

                groupNZM2.Top = this.rectangleTop.Top + this.rectangleTop.Height;
                groupNZM1.Top = this.rectangleTop.Top + this.rectangleTop.Height;
                groupNZM3.Top = this.rectangleTop.Top + this.rectangleTop.Height;

                rectangleBottom.Top = this.polylineRander.Top + this.polylineRander.Height - this.rectangleBottom.Height;
                groupScrewsBottom.Top = this.polylineRander.Top + this.polylineRander.Height - 31;

                rectangleLeft.Width = 204.5F;
                rectangleRight.Width = this.polylineRander.Width - this.rectangleLeft.Width - this.groupNZM1.Width;

                groupNZM1.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                groupNZM2.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                groupNZM3.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                rectangleRight.Left = this.polylineRander.Left + this.polylineRander.Width - this.rectangleRight.Width;
            }

            #endregion

            #region NZM2

            // Same scheme for NZM2, whose shapes span x 152.5 to 282.5 and y 73.75 to 175.25 (130
            // by 101.5).
            if ((this.SwitchType == "NZM2") && (this.PoleofSwitches == "3"))
            {
                rectangleOpenTHR.Visible = false;
                rectangleTop.Height = (this.polylineRander.Height - groupNZM2.Height) / 2;
                rectangleBottom.Height = this.polylineRander.Height - this.rectangleTop.Height - this.groupNZM2.Height;

                groupNZM1.Visible = false;
                groupNZM2.Visible = true;
                groupNZM3.Visible = false;

                groupNZM2.Top = this.rectangleTop.Top + this.rectangleTop.Height;
                groupNZM1.Top = this.rectangleTop.Top + this.rectangleTop.Height;
                groupNZM3.Top = this.rectangleTop.Top + this.rectangleTop.Height;

                rectangleBottom.Top = this.polylineRander.Top + this.polylineRander.Height - this.rectangleBottom.Height;
                groupScrewsBottom.Top = this.polylineRander.Top + this.polylineRander.Height - 31;

                rectangleLeft.Width = 152.5F;
                // With the 130-wide group the right strip is 500 - 152.5 - 130 = 217.5 and starts
                // at 282.5.
                rectangleRight.Width = this.polylineRander.Width - this.rectangleLeft.Width - this.groupNZM2.Width;

                groupNZM1.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                groupNZM2.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                groupNZM3.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                rectangleRight.Left = this.polylineRander.Left + this.polylineRander.Width - this.rectangleRight.Width;
            }

            if ((this.SwitchType == "NZM2") && (this.PoleofSwitches == "4"))
            {
                rectangleOpenTHR.Visible = false;
                // 73.75 is the designer top of the NZM2 shapes.
                rectangleTop.Height = 73.75F;
                rectangleBottom.Height = this.polylineRander.Height - this.rectangleTop.Height - this.groupNZM2.Height;

                groupNZM1.Visible = false;
                groupNZM2.Visible = true;
                groupNZM3.Visible = false;

                groupNZM2.Top = this.rectangleTop.Top + this.rectangleTop.Height;
                groupNZM1.Top = this.rectangleTop.Top + this.rectangleTop.Height;
                groupNZM3.Top = this.rectangleTop.Top + this.rectangleTop.Height;

                rectangleBottom.Top = this.polylineRander.Top + this.polylineRander.Height - this.rectangleBottom.Height;
                groupScrewsBottom.Top = this.polylineRander.Top + this.polylineRander.Height - 31;

                rectangleLeft.Width = 152.5F;
                rectangleRight.Width = this.polylineRander.Width - this.rectangleLeft.Width - this.groupNZM2.Width;

                groupNZM1.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                groupNZM2.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                groupNZM3.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                rectangleRight.Left = this.polylineRander.Left + this.polylineRander.Width - this.rectangleRight.Width;
            }

            #endregion

            #region NZM3

            // NZM3 shapes span x 198.5 to 328 and y 31.25 to 167.75 (129.5 by 136.5).
            if ((this.SwitchType == "NZM3") && (this.PoleofSwitches == "3"))
            {
                rectangleOpenTHR.Visible = false;
                rectangleTop.Height = (this.polylineRander.Height - groupNZM3.Height) / 2;
                rectangleBottom.Height = this.polylineRander.Height - this.rectangleTop.Height - this.groupNZM3.Height;

                groupNZM1.Visible = false;
                groupNZM2.Visible = false;
                groupNZM3.Visible = true;

                groupNZM2.Top = this.rectangleTop.Top + this.rectangleTop.Height;
                groupNZM1.Top = this.rectangleTop.Top + this.rectangleTop.Height;
                groupNZM3.Top = this.rectangleTop.Top + this.rectangleTop.Height;

                rectangleBottom.Top = this.polylineRander.Top + this.polylineRander.Height - this.rectangleBottom.Height;
                groupScrewsBottom.Top = this.polylineRander.Top + this.polylineRander.Height - 31;

                // The 3-pole layout gives left 172 and right 500 - 172 - 129.5 = 198.5. The 4-pole
                // branch swaps these to 198.5 and 172 and turns the group 180 degrees.
                rectangleLeft.Width = 172F;
                rectangleRight.Width = this.polylineRander.Width - this.rectangleLeft.Width - this.groupNZM3.Width;

                groupNZM1.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                groupNZM2.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                groupNZM3.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                rectangleRight.Left = this.polylineRander.Left + this.polylineRander.Width - this.rectangleRight.Width;
                // Rotation stays on the element between calls, so it must be reset here after a
                // 4-pole layout left it at 180.
                groupNZM3.Rotation = 0;
            }

            if ((this.SwitchType == "NZM3") && (this.PoleofSwitches == "4"))
            {
                rectangleOpenTHR.Visible = false;
                // 31.25 is the designer top of the NZM3 shapes.
                rectangleTop.Height = 31.25F;
                rectangleBottom.Height = this.polylineRander.Height - this.rectangleTop.Height - this.groupNZM3.Height;

                groupNZM1.Visible = false;
                groupNZM2.Visible = false;
                groupNZM3.Visible = true;

                groupNZM2.Top = this.rectangleTop.Top + this.rectangleTop.Height;
                groupNZM1.Top = this.rectangleTop.Top + this.rectangleTop.Height;
                groupNZM3.Top = this.rectangleTop.Top + this.rectangleTop.Height;

                rectangleBottom.Top = this.polylineRander.Top + this.polylineRander.Height - this.rectangleBottom.Height;
                groupScrewsBottom.Top = this.polylineRander.Top + this.polylineRander.Height - 31;

                rectangleLeft.Width = 198.5F;
                rectangleRight.Width = this.polylineRander.Width - this.rectangleLeft.Width - this.groupNZM3.Width;

                groupNZM1.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                groupNZM2.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                groupNZM3.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                rectangleRight.Left = this.polylineRander.Left + this.polylineRander.Width - this.rectangleRight.Width;
                groupNZM3.Rotation = 180;
            }

            #endregion

            #region PKZ

            // These motor switch types share one layout whatever PoleofSwitches holds: the breaker
            // groups are hidden and rectangleOpenTHR becomes a 47.5 by 82 opening centred in the
            // frame.
            if ((this.SwitchType == "PKZM0") || (this.SwitchType == "PKZ2") || (this.SwitchType == "PKZM4"))
            {
                rectangleOpenTHR.Visible = true;
                rectangleOpenTHR.Height = 82;
                // Each strip gets half of the leftover height. With ModuleHeight 100 that is (100
                // - 82) / 2 = 9, so the opening starts at y 9.
                rectangleTop.Height = (this.polylineRander.Height - rectangleOpenTHR.Height) / 2;
                rectangleBottom.Height = (this.polylineRander.Height - rectangleOpenTHR.Height) / 2;

                rectangleOpenTHR.Top = this.rectangleTop.Top + this.rectangleTop.Height;

                groupNZM1.Visible = false;
                groupNZM2.Visible = false;
                groupNZM3.Visible = false;

                groupNZM2.Top = this.rectangleTop.Top + this.rectangleTop.Height;
                groupNZM1.Top = this.rectangleTop.Top + this.rectangleTop.Height;
                groupNZM3.Top = this.rectangleTop.Top + this.rectangleTop.Height;

                rectangleBottom.Top = this.polylineRander.Top + this.polylineRander.Height - this.rectangleBottom.Height;
                groupScrewsBottom.Top = this.polylineRander.Top + this.polylineRander.Height - 31;

                rectangleOpenTHR.Width = 47.5F;
                // Each side strip is (500 - 47.5) / 2 = 226.25, so the opening spans x 226.25 to
                // 273.75 and the right strip starts at 273.75.
                rectangleLeft.Width = (this.polylineRander.Width - rectangleOpenTHR.Width) / 2;
                rectangleRight.Width = (this.polylineRander.Width - rectangleOpenTHR.Width) / 2;

                groupNZM1.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                groupNZM2.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                groupNZM3.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                rectangleOpenTHR.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                rectangleRight.Left = this.polylineRander.Left + this.polylineRander.Width - this.rectangleRight.Width;
            }

            #endregion

            #region DIN-Rails

            // Checked last and not exclusive, so a non-zero rail count overrides whatever a
            // breaker or motor switch branch just laid out. This is the only place
            // NumberOfDinRails is read.
            if (NumberOfDinRails != 0)
            {
                // The rail opening is 358 by 30 and centred. At ModuleHeight 150 this gives top
                // and bottom strips of (150 - 30) / 2 = 60 and side strips of (500 - 358) / 2 =
                // 71, the same layout the designer sets up; at 100 the strips are 35 high.
                rectangleOpenTHR.Visible = true;
                rectangleOpenTHR.Height = 30;
                rectangleTop.Height = (this.polylineRander.Height - rectangleOpenTHR.Height) / 2;
                rectangleBottom.Height = (this.polylineRander.Height - rectangleOpenTHR.Height) / 2;

                rectangleOpenTHR.Top = this.rectangleTop.Top + this.rectangleTop.Height;

                groupNZM1.Visible = false;
                groupNZM2.Visible = false;
                groupNZM3.Visible = false;

                groupNZM2.Top = this.rectangleTop.Top + this.rectangleTop.Height;
                groupNZM1.Top = this.rectangleTop.Top + this.rectangleTop.Height;
                groupNZM3.Top = this.rectangleTop.Top + this.rectangleTop.Height;

                rectangleBottom.Top = this.polylineRander.Top + this.polylineRander.Height - this.rectangleBottom.Height;
                groupScrewsBottom.Top = this.polylineRander.Top + this.polylineRander.Height - 31;

                rectangleOpenTHR.Width = 358;
                rectangleLeft.Width = (this.polylineRander.Width - rectangleOpenTHR.Width) / 2;
                rectangleRight.Width = (this.polylineRander.Width - rectangleOpenTHR.Width) / 2;

                groupNZM1.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                groupNZM2.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                groupNZM3.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                rectangleOpenTHR.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
                rectangleRight.Left = this.polylineRander.Left + this.polylineRander.Width - this.rectangleRight.Width;
            }

            #endregion
        }

        #endregion
    }
}
