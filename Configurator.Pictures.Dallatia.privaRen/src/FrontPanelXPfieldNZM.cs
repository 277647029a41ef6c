/*
 * Builds a vector picture of a cabinet front panel for one breaker field, or two side by side, and
 * lays it out from configuration values held in plain properties. InitializeComponent creates
 * every shape, group and named style once, and Initialize then makes column 1's frame polyline the
 * picture's bounds. Each setter stores its value and re-runs UpdateView. UpdateView first
 * re-derives band positions from the current shape sizes, then applies a fixed size set chosen by
 * switch type, mounting, module width and poles. Last, it sets the cover or door parts, the hinge
 * side, the interlock and the opening style. Column 2 copies column 1's sizes, except its left
 * band, whose width only the two-switch blocks set.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Configurator.Pictures.Dallatia.privaRen
{
    /// <summary>
    /// This is a front-panel picture whose frame (polylineRander) defines the bounds. Every
    /// property change re-runs the layout. Column 2 is a second breaker field that is only shown
    /// for the two-switch types "2NZM3" and "2NZM4".
    /// </summary>
    public class FrontPanelXPfieldNZM : Configurator.Business.AssemblyPlan.BoundsPicture
    {
        private Belvefen.Drawing.Group groupHeightColumn2;
        private Belvefen.Drawing.Rectangle rectangleLeftColumn2;
        private Belvefen.Drawing.Rectangle rectangleRightColumn2;
        private Belvefen.Drawing.Group groupWidthColumn2;
        private Belvefen.Drawing.Rectangle rectangleBottomColumn2;
        private Belvefen.Drawing.Rectangle rectangleTopColumn2;
        private Belvefen.Drawing.Rectangle rectangleOpenColumn2;
        private Belvefen.Drawing.Group groupScrewTopLeftColumn2;
        private Belvefen.Drawing.Ellipse ellipse35;
        private Belvefen.Drawing.Rectangle rectangle528;
        /// <summary>
        /// Column 2's outline, which starts at 590 to 1180 by 640. UpdateView copies column 1's
        /// frame width onto it, and column 2's left band, right band and right screws are measured
        /// from it.
        /// </summary>
        private Belvefen.Drawing.Polyline polylineRanderColumn2;
        private Belvefen.Drawing.Group groupScrewsRightColumn2;
        private Belvefen.Drawing.Group groupScrewTopRightColumn2;
        private Belvefen.Drawing.Ellipse ellipse37;
        private Belvefen.Drawing.Rectangle rectangle530;
        private Belvefen.Drawing.Group groupScrewBottomRightColumn2;
        private Belvefen.Drawing.Ellipse ellipse38;
        private Belvefen.Drawing.Rectangle rectangle531;
        private Belvefen.Drawing.Rectangle rectangleHandleColumn2;
        private Belvefen.Drawing.Group groupScrewBottomLeftColumn2;
        private Belvefen.Drawing.Ellipse ellipse36;
        private Belvefen.Drawing.Rectangle rectangle529;
        /// <summary>
        /// Column 1's closed rectangular outline, initially 590 by 640. It is the picture's bounds
        /// and the reference for the bands, screws, hinge and door handle. The size blocks change
        /// only its width, and nothing in this class changes its 640 height.
        /// </summary>
        private Belvefen.Drawing.Polyline polylineRander;
        /// <summary>
        /// Cover screws of column 1 only, made up of the two left screws and the right pair. Column
        /// 2's screws are separate groups and are not switched by the door option.
        /// </summary>
        private Belvefen.Drawing.Group groupScrewsC;
        private Belvefen.Drawing.Group groupScrewTopLeft;
        private Belvefen.Drawing.Ellipse ellipse2;
        private Belvefen.Drawing.Rectangle rectangle7;
        private Belvefen.Drawing.Group groupScrewBottomLeft;
        private Belvefen.Drawing.Ellipse ellipse4;
        private Belvefen.Drawing.Rectangle rectangle9;
        private Belvefen.Drawing.Group groupScrewsRight;
        private Belvefen.Drawing.Group groupScrewTopRight;
        private Belvefen.Drawing.Ellipse ellipse1;
        private Belvefen.Drawing.Rectangle rectangle1;
        private Belvefen.Drawing.Group groupScrewBottomRight;
        private Belvefen.Drawing.Ellipse ellipse3;
        private Belvefen.Drawing.Rectangle rectangle2;
        /// <summary>
        /// Column 1's opening, framed by the top and bottom bands in groupWidth and the side bands
        /// in groupHeight. Its size comes from the switch blocks and its style from the door
        /// option.
        /// </summary>
        private Belvefen.Drawing.Rectangle rectangleOpen;
        /// <summary>
        /// Holds the full-width top and bottom bands. UpdateView gives the group the frame width.
        /// </summary>
        private Belvefen.Drawing.Group groupWidth;
        private Belvefen.Drawing.Rectangle rectangleBottom;
        private Belvefen.Drawing.Rectangle rectangleTop;
        /// <summary>
        /// Holds the full-height left and right bands on either side of the opening.
        /// </summary>
        private Belvefen.Drawing.Group groupHeight;
        private Belvefen.Drawing.Rectangle rectangleLeft;
        private Belvefen.Drawing.Rectangle rectangleRight;
        private Belvefen.Drawing.Rectangle rectangleHandle;
        private Belvefen.Drawing.Rectangle rectangleWithdrawableTopColumn1;
        private Belvefen.Drawing.Rectangle rectangleWithdrawableBottomColumn1;
        private Belvefen.Drawing.Rectangle rectangleWithdrawableTopColumn2;
        private Belvefen.Drawing.Rectangle rectangleWithdrawableBottomColumn2;
        private Belvefen.Drawing.Group groupWithdrawableColumn2;
        /// <summary>
        /// Top and bottom rails drawn inside the opening for withdrawable mounting. Every
        /// fixed-mount block hides them.
        /// </summary>
        private Belvefen.Drawing.Group groupWithdrawableColumn1;
        /// <summary>
        /// All of column 1 except the door handle and hinge, which are added to the picture
        /// directly and positioned from the frame in UpdateView.
        /// </summary>
        private Belvefen.Drawing.Group groupColumn1;
        private Belvefen.Drawing.Rectangle rectangle1534;
        private Belvefen.Drawing.Rectangle rectangle1536;
        private Belvefen.Drawing.Rectangle rectangle5;
        private Belvefen.Drawing.Rectangle rectangle1537;
        private Belvefen.Drawing.Polyline polyline2;
        private Belvefen.Drawing.Polyline polyline11;
        private Belvefen.Drawing.Polyline polyline16;
        private Belvefen.Drawing.Polyline polyline21;
        private Belvefen.Drawing.Polyline polyline5;
        private Belvefen.Drawing.Group group1;
        private Belvefen.Drawing.Polyline polyline6;
        private Belvefen.Drawing.Polyline polyline7;
        private Belvefen.Drawing.Polyline polyline8;
        private Belvefen.Drawing.Polyline polyline9;
        private Belvefen.Drawing.Polyline polyline10;
        private Belvefen.Drawing.Group group2;
        private Belvefen.Drawing.Group group3;
        private Belvefen.Drawing.Group group4;
        /// <summary>
        /// Interlock drawn as a 25 by 165 dark base with rounded inner bars and a black foot
        /// crossed by ten lines spaced 2.5 apart.
        /// </summary>
        private Belvefen.Drawing.Group groupRollerLever;
        private Belvefen.Drawing.Rectangle rectangle3;
        private Belvefen.Drawing.Rectangle rectangle4;
        private Belvefen.Drawing.Ellipse ellipse5;
        private Belvefen.Drawing.Polyline polyline4;
        private Belvefen.Drawing.Ellipse ellipse6;
        /// <summary>
        /// Interlock drawn on the same 25 by 165 base as the roller lever, with a silver disc,
        /// outline and small dot on top.
        /// </summary>
        private Belvefen.Drawing.Group groupTwoWayKey;
        /// <summary>
        /// Holds both interlock variants. UpdateView moves it by hinge side and shows it only for
        /// door options.
        /// </summary>
        private Belvefen.Drawing.Group groupHandle;
        private Belvefen.Drawing.Rectangle rectangle1046;
        private Belvefen.Drawing.Rectangle rectangle1047;
        private Belvefen.Drawing.Group groupHingeBottom;
        private Belvefen.Drawing.Rectangle rectangle1044;
        private Belvefen.Drawing.Rectangle rectangle1045;
        private Belvefen.Drawing.Group groupHingeTop;
        /// <summary>
        /// Top and bottom hinge pieces. UpdateView sets it flush with the left or right frame edge
        /// according to DoorHinged.
        /// </summary>
        private Belvefen.Drawing.Group groupHinge;
        /// <summary>
        /// Second breaker field, placed right after column 1. Only the two-switch blocks make it
        /// visible.
        /// </summary>
        private Belvefen.Drawing.Group groupColumn2;
        /// <summary>
        /// The picture's default configuration is a single NZM4, 3-pole, fixed, at a 425 module,
        /// with a cover and a two-way key. No block in UpdateView tests internalPartition or
        /// frontWidth.
        /// </summary>
        private float frontWidth = 250F;
        private float frontHeight = 300F;
        private float sectionWidth = 650F;
        private float sectionHeight = 2000F;
        private float moduleWidth = 425F;
        /// <summary>
        /// Compared exactly and case-sensitively with "NZM3", "NZM4", "2NZM3" and "2NZM4". Only the
        /// 2-prefixed values show column 2.
        /// </summary>
        private string switchType = "NZM4";
        /// <summary>
        /// Tested against "3", "3N" and "4". Blocks that accept "3N" size it exactly like "3".
        /// </summary>
        private string poleofSwitches = "3";
        /// <summary>
        /// Tested against "fixed" and "withdrawable". The withdrawable blocks show the rails and
        /// the side handle.
        /// </summary>
        private string mountingType = "fixed";
        private string internalPartition = "form4b";
        /// <summary>
        /// Only "twowaykey" and "rollerlever" change which interlock is shown.
        /// </summary>
        private string interlocking = "twowaykey";
        private string doorHinged = "left";
        /// <summary>
        /// "door" and "doorb" select a door. "coverb", "coverb2" and "doorb" draw the opening in
        /// the closed style.
        /// </summary>
        private string componentAreaDoorOption = "cover";
        /// <summary>
        /// Builds the shapes and sets the bounds through Initialize. No setter runs here, so the
        /// default values above are used exactly as written.
        /// </summary>
        public FrontPanelXPfieldNZM()
        {
            this.Initialize();
        }
        /// <summary>
        /// InitializeComponent must run first, because the bounds element and the change
        /// notification both need the shapes it creates.
        /// </summary>
        public void Initialize()
        {
            this.InitializeComponent();
            // The bounds of the picture are taken from the column 1 frame.
            base.SetBoundsElement(this.polylineRander);
            // Raised only after the bounds element is set. The Interlocking setter raises the same
            // notification.
            base.OnPropertyValueChanged();
        }
        public float FrontWidth
        {
            get
            {
                return frontWidth;
            }
            set
            {
                // Each setter returns early on an unchanged value, which avoids redundant
                // re-layout. Floats are compared exactly.
                if (frontWidth == value)
                {
                    return;
                }
                frontWidth = value;
                UpdateView();
            }
        }
        public float FrontHeight
        {
            get
            {
                return frontHeight;
            }
            set
            {
                if (frontHeight == value)
                {
                    return;
                }
                frontHeight = value;
                UpdateView();
            }
        }
        public float SectionWidth
        {
            get
            {
                return sectionWidth;
            }
            set
            {
                // In UpdateView only the NZM3 withdrawable block reads this, and it requires
                // exactly 425.
                if (sectionWidth == value)
                {
                    return;
                }
                sectionWidth = value;
                UpdateView();
            }
        }
        public float SectionHeight
        {
            get
            {
                return sectionHeight;
            }
            set
            {
                if (sectionHeight == value)
                {
                    return;
                }
                sectionHeight = value;
                UpdateView();
            }
        }
        public float ModuleWidth
        {
            get
            {
                return moduleWidth;
            }
            set
            {
                // UpdateView compares this exactly with 425, 600 and 800, so a value such as 600.5
                // matches no block and keeps the previous sizes.
                if (moduleWidth == value)
                {
                    return;
                }
                moduleWidth = value;
                UpdateView();
            }
        }
        public string SwitchType
        {
            get
            {
                return switchType;
            }
            set
            {
                // A differently cased value such as "nzm4" matches no block and keeps the earlier
                // sizes.
                if (switchType == value)
                {
                    return;
                }
                switchType = value;
                UpdateView();
            }
        }
        public string PoleofSwitches
        {
            get
            {
                return poleofSwitches;
            }
            set
            {
                if (poleofSwitches == value)
                {
                    return;
                }
                poleofSwitches = value;
                UpdateView();
            }
        }
        public string MountingType
        {
            get
            {
                return mountingType;
            }
            set
            {
                if (mountingType == value)
                {
                    return;
                }
                mountingType = value;
                UpdateView();
            }
        }
        public string InternalPartition
        {
            get
            {
                return internalPartition;
            }
            set
            {
                if (internalPartition == value)
                {
                    return;
                }
                internalPartition = value;
                UpdateView();
            }
        }
        public string Interlocking
        {
            get
            {
                return interlocking;
            }
            set
            {
                // Unlike the other setters, this one has no equality check and raises
                // OnPropertyValueChanged instead of calling UpdateView directly, so it notifies
                // even when the value is the same.
                interlocking = value;
                OnPropertyValueChanged();
            }
        }
        public string DoorHinged
        {
            get
            {
                return doorHinged;
            }
            set
            {
                if (doorHinged == value)
                {
                    return;
                }
                doorHinged = value;
                UpdateView();
            }
        }
        public string ComponentAreaDoorOption
        {
            get
            {
                return componentAreaDoorOption;
            }
            set
            {
                if (componentAreaDoorOption == value)
                {
                    return;
                }
                componentAreaDoorOption = value;
                UpdateView();
            }
        }
        /// <summary>
        /// Layout runs in two phases. The lines up to 352 derive positions and sizes from whatever
        /// the rectangles hold when this method is entered. The switch blocks after that assign new
        /// fixed sizes. Positions derived from those new sizes therefore only follow once
        /// UpdateView runs again, so keep this order in mind when moving lines.
        /// </summary>
        public override void UpdateView()
        {
            // Column 2 copies column 1's geometry so that both breaker fields always line up.
            // Column 1 is the master, and column 2 must never be set on its own.
            this.rectangleTopColumn2.Height = this.rectangleTop.Height;
            // The opening sits directly under the top band. With the initial sizes its top is 0 +
            // 77.5 = 77.5.
            this.rectangleOpen.Top = this.rectangleTop.Top + this.rectangleTop.Height;
            // Column 2's opening is measured from column 1's top band, so both openings share a
            // top edge.
            this.rectangleOpenColumn2.Top = this.rectangleTop.Top + this.rectangleTop.Height;
            // Both top rails start at column 1's opening top, because column 2's opening copies
            // that value.
            this.rectangleWithdrawableTopColumn1.Top = this.rectangleOpen.Top;
            this.rectangleWithdrawableTopColumn2.Top = this.rectangleOpen.Top;
            // The bottom withdrawable rail is bottom-aligned inside the opening. Column 2
            // deliberately uses column 1's rail height (next line) so the two rails match.
            this.rectangleWithdrawableBottomColumn1.Top = this.rectangleOpen.Top + this.rectangleOpen.Height - this.rectangleWithdrawableBottomColumn1.Height;
            this.rectangleWithdrawableBottomColumn2.Top = this.rectangleOpen.Top + this.rectangleOpen.Height - this.rectangleWithdrawableBottomColumn1.Height;
            this.rectangleWithdrawableTopColumn2.Height = this.rectangleWithdrawableTopColumn1.Height;
            this.rectangleWithdrawableBottomColumn2.Height = this.rectangleWithdrawableBottomColumn1.Height;
            this.rectangleOpenColumn2.Height = this.rectangleOpen.Height;
            // The bottom band starts where the opening ends. With the default NZM4 fixed sizes in
            // place this is 281.5 + 119 = 400.5, which leaves 640 - 400.5 = 239.5 for its height.
            this.rectangleBottom.Top = this.rectangleOpen.Top + this.rectangleOpen.Height;
            this.rectangleBottomColumn2.Top = this.rectangleOpen.Top + this.rectangleOpen.Height;
            // The bottom band takes whatever height is left of the frame. With the initial values
            // this is 640 - 77.5 - 45 = 517.5. If the top band and opening grow past the frame
            // height, the result goes negative.
            this.rectangleBottom.Height = this.polylineRander.Height - this.rectangleTop.Height - this.rectangleOpen.Height;
            this.rectangleBottomColumn2.Height = this.polylineRander.Height - this.rectangleTop.Height - this.rectangleOpen.Height;
            // This centres the 170-high handle vertically on the opening. For an opening of 372
            // the offset is (372 - 170) / 2 = 101. For 98 it is -36, so the handle then reaches
            // above the opening.
            this.rectangleHandle.Top = this.rectangleOpen.Top + (this.rectangleOpen.Height - 170F) / 2F;
            this.rectangleHandleColumn2.Top = this.rectangleOpen.Top + (this.rectangleOpen.Height - 170F) / 2F;
            // The band group and column 2's frame and band group take column 1's frame width as it
            // was on entry, before this call's blocks change it. For 2NZM3 at 600 they settle at
            // 296 on the following call.
            this.groupWidth.Width = this.polylineRander.Width;
            this.polylineRanderColumn2.Width = this.polylineRander.Width;
            this.groupWidthColumn2.Width = this.polylineRander.Width;
            this.rectangleOpenColumn2.Width = this.rectangleOpen.Width;
            // The right band fills the rest of the frame width. With the initial values this is
            // 590 - 50 - 490 = 50. For NZM4 fixed 3-pole at 425 it is 417 - 106 - 205 = 106, which
            // leaves the opening centred.
            this.rectangleRight.Width = this.polylineRander.Width - this.rectangleLeft.Width - this.rectangleOpen.Width;
            // The opening starts right after the left band. With the default NZM4 fixed 3-pole
            // sizes this is 0 + 106 = 106.
            this.rectangleOpen.Left = this.rectangleLeft.Left + this.rectangleLeft.Width;
            // The rail group spans the opening exactly, matching both its left edge and its width.
            this.groupWithdrawableColumn1.Left = this.rectangleOpen.Left;
            this.groupWithdrawableColumn1.Width = this.rectangleOpen.Width;
            // The right band starts at the opening's right edge. With the default sizes this is
            // 106 + 205 = 311, and 311 + 106 ends at the 417 frame edge.
            this.rectangleRight.Left = this.rectangleOpen.Left + this.rectangleOpen.Width;
            // The right screw pair stays 10 units in from the frame's right edge, measured from
            // its own width, so it follows any frame width.
            this.groupScrewsRight.Left = this.polylineRander.Left + this.polylineRander.Width - 10F - this.groupScrewsRight.Width;
            // The handle starts at the right edge of the opening, on the right band.
            this.rectangleHandle.Left = this.rectangleOpen.Left + this.rectangleOpen.Width;
            // Column 2 is placed directly to the right of column 1, with no gap between them.
            this.groupColumn2.Left = this.groupColumn1.Left + this.groupColumn1.Width;
            // Uses column 2's left band as it stands at this point, which is before that band's
            // Left is set from column 2's frame further down.
            this.rectangleOpenColumn2.Left = this.rectangleLeftColumn2.Left + this.rectangleLeftColumn2.Width;
            this.groupWithdrawableColumn2.Left = this.rectangleOpenColumn2.Left;
            this.groupWithdrawableColumn2.Width = this.rectangleOpenColumn2.Width;
            // Column 2's left band is anchored to its own frame, which in turn follows the frame
            // width copied from column 1 above.
            this.rectangleLeftColumn2.Left = this.polylineRanderColumn2.Left;
            // Column 2's right band fills whatever its left band and opening leave of the shared
            // frame width. A new left-band width from a block shows up here only on the following
            // call.
            this.rectangleRightColumn2.Left = this.rectangleOpenColumn2.Left + this.rectangleOpenColumn2.Width;
            this.rectangleRightColumn2.Width = this.polylineRanderColumn2.Width - this.rectangleLeftColumn2.Width - this.rectangleOpenColumn2.Width;
            // Same 10-unit inset as column 1's right screws, but measured from column 2's frame.
            this.groupScrewsRightColumn2.Left = this.polylineRanderColumn2.Left + this.polylineRanderColumn2.Width - 10F - this.groupScrewsRightColumn2.Width;
            this.rectangleHandleColumn2.Left = this.rectangleOpenColumn2.Left + this.rectangleOpenColumn2.Width;
            // Each block below is matched by exact, case-sensitive string equality and exact float
            // equality. A combination that matches no block keeps the sizes from the previous
            // call. A combination that matches several blocks ends with the last one's values. For
            // example, 2NZM3 withdrawable at 600 with pole "4" matches nothing. Pole "3N" is only
            // handled where a block tests for it.
            if ((this.switchType == "NZM3" && this.mountingType == "fixed"))
            {
                // NZM3 fixed tests neither module width nor poles, so it applies at any of them. A
                // left band of 140.5 and an opening of 136 leave 417 - 140.5 - 136 = 140.5 on the
                // right, which centres the opening.
                this.polylineRander.Width = 417F;
                this.rectangleOpen.Width = 136F;
                this.rectangleLeft.Width = 140.5F;
                this.groupColumn2.Visible = false;
                this.rectangleHandle.Visible = false;
                this.groupWithdrawableColumn1.Visible = false;
                this.rectangleOpen.Height = 98F;
                // A 238.6 top band over a 98 opening places the opening from 238.6 to 336.6 in the
                // 640 frame.
                this.rectangleTop.Height = 238.6F;
            }
            // Withdrawable NZM3 needs both module and section width to be exactly 425. Any other
            // section width keeps the earlier sizes.
            if ((this.switchType == "NZM3" && (this.mountingType == "withdrawable" && (this.moduleWidth == 425F && this.sectionWidth == 425F))))
            {
                // A left band of 105 and an opening of 207 give a right band of 417 - 105 - 207 =
                // 105.
                this.polylineRander.Width = 417F;
                this.rectangleOpen.Width = 207F;
                this.rectangleLeft.Width = 105F;
                this.groupColumn2.Visible = false;
                this.rectangleHandle.Visible = true;
                this.groupWithdrawableColumn1.Visible = true;
                // With the opening at 134, the gap between the rails runs from 134 + 104.6 = 238.6
                // to 134 + 372 - 169.4 = 336.6, the same span as the NZM3 fixed opening.
                this.rectangleWithdrawableTopColumn1.Height = 104.6F;
                this.rectangleWithdrawableBottomColumn1.Height = 169.4F;
                this.rectangleOpen.Height = 372F;
                // The top band is set so the opening is centred in the frame height. With the
                // frame at 640 this gives (640 - 372) / 2 = 134. A negative result, meaning the
                // opening is taller than the frame, is skipped and the previous top height is
                // kept.
                float revRectanlgeTop = (this.polylineRander.Height - this.rectangleOpen.Height) / 2;
                if (revRectanlgeTop >= 0)
                {
                    this.rectangleTop.Height = revRectanlgeTop;
                }
            }
            // For two-switch types the frame width is per column, so 296 + 296 covers a 600
            // module. The column 2 left band width differs between 3 and 4 poles.
            if ((this.switchType == "2NZM3" && (this.mountingType == "fixed" && (this.moduleWidth == 600F && this.PoleofSwitches == "3"))))
            {
                // Column 1's right band comes to 296 - 125.5 - 136 = 34.5. Column 2's left band
                // repeats that 34.5, so its right band is 125.5 and the pair is mirrored.
                this.polylineRander.Width = 296F;
                this.rectangleOpen.Width = 136F;
                this.rectangleLeft.Width = 125.5F;
                this.groupColumn2.Visible = true;
                this.rectangleLeftColumn2.Width = 34.5F;
                this.rectangleHandle.Visible = false;
                this.groupWithdrawableColumn1.Visible = false;
                this.rectangleOpen.Height = 98F;
                this.rectangleTop.Height = 238.6F;
            }
            if ((this.switchType == "2NZM3" && (this.mountingType == "fixed" && (this.moduleWidth == 600F && this.PoleofSwitches == "4"))))
            {
                this.polylineRander.Width = 296F;
                this.rectangleOpen.Width = 136F;
                this.rectangleLeft.Width = 125.5F;
                this.groupColumn2.Visible = true;
                // With 4 poles, column 2's left band is 80, so its right band is 296 - 80 - 136 =
                // 80.
                this.rectangleLeftColumn2.Width = 80F;
                this.rectangleHandle.Visible = false;
                this.groupWithdrawableColumn1.Visible = false;
                this.rectangleOpen.Height = 98F;
                this.rectangleTop.Height = 238.6F;
            }
            // Only a module width of 600 is accepted here. Withdrawable 2NZM3 at 800 is handled
            // further down, and only for 4 poles.
            if ((this.switchType == "2NZM3" && (this.mountingType == "withdrawable" && this.moduleWidth == 600F)))
            {
                if (((this.PoleofSwitches == "3") 
                            || (this.PoleofSwitches == "3N")))
                {
                    this.polylineRander.Width = 296F;
                    // Column 1's right band is 296 - 87 - 162 = 47, and column 2's is 296 - 46.5 -
                    // 162 = 87.5.
                    this.rectangleOpen.Width = 162F;
                    this.rectangleLeft.Width = 87F;
                    this.groupColumn2.Visible = true;
                    this.rectangleLeftColumn2.Width = 46.5F;
                    this.rectangleHandle.Visible = true;
                    this.groupWithdrawableColumn1.Visible = true;
                    // With the top band at 133, the rail gap runs from 133 + 105.6 = 238.6 to 133
                    // + 374 - 170.4 = 336.6, the span of the NZM3 fixed opening.
                    this.rectangleWithdrawableTopColumn1.Height = 105.6F;
                    this.rectangleWithdrawableBottomColumn1.Height = 170.4F;
                    this.rectangleOpen.Height = 374F;
                    // Unlike the single-switch withdrawable blocks, this block uses a fixed top
                    // height instead of centring the opening.
                    this.rectangleTop.Height = 133F;
                }
            }
            if ((this.switchType == "2NZM3" && (this.mountingType == "withdrawable" && (this.moduleWidth == 800F && this.PoleofSwitches == "4"))))
            {
                // Each column is 396 wide. A left band of 94.5 and an opening of 207 leave 94.5 on
                // the right, and column 2 uses the same 94.5, so both openings are centred.
                this.polylineRander.Width = 396F;
                this.rectangleOpen.Width = 207F;
                this.rectangleLeft.Width = 94.5F;
                this.groupColumn2.Visible = true;
                this.rectangleLeftColumn2.Width = 94.5F;
                this.rectangleHandle.Visible = true;
                this.groupWithdrawableColumn1.Visible = true;
                this.rectangleWithdrawableTopColumn1.Height = 104.6F;
                this.rectangleWithdrawableBottomColumn1.Height = 169.4F;
                this.rectangleOpen.Height = 372F;
                // The fixed 134 equals (640 - 372) / 2. With these rail heights the gap again
                // spans 238.6 to 336.6.
                this.rectangleTop.Height = 134F;
            }
            if ((this.switchType == "NZM4" && (this.mountingType == "fixed" && this.moduleWidth == 425F)))
            {
                if (((this.PoleofSwitches == "3") 
                            || (this.PoleofSwitches == "3N")))
                {
                    this.polylineRander.Width = 417F;
                    this.rectangleOpen.Width = 205F;
                    this.rectangleLeft.Width = 106F;
                    this.groupColumn2.Visible = false;
                    this.rectangleHandle.Visible = false;
                    this.groupWithdrawableColumn1.Visible = false;
                    this.rectangleOpen.Height = 119F;
                    this.rectangleTop.Height = 281.5F;
                }
            }
            if ((this.switchType == "NZM4" && (this.mountingType == "fixed" && (this.moduleWidth == 425F && this.PoleofSwitches == "4"))))
            {
                this.polylineRander.Width = 417F;
                this.rectangleOpen.Width = 205F;
                // Four poles widen the left band to 141, which leaves 417 - 141 - 205 = 71 on the
                // right, so the opening sits right of centre.
                this.rectangleLeft.Width = 141F;
                this.groupColumn2.Visible = false;
                this.rectangleHandle.Visible = false;
                this.groupWithdrawableColumn1.Visible = false;
                this.rectangleOpen.Height = 119F;
                this.rectangleTop.Height = 281.5F;
            }
            if ((this.switchType == "NZM4" && (this.mountingType == "withdrawable" && this.moduleWidth == 425F)))
            {
                if (((this.PoleofSwitches == "3") 
                            || (this.PoleofSwitches == "3N")))
                {
                    // A left band of 93.5 and an opening of 230 leave 93.5 on the right.
                    this.polylineRander.Width = 417F;
                    this.rectangleOpen.Width = 230F;
                    this.rectangleLeft.Width = 93.5F;
                    this.groupColumn2.Visible = false;
                    this.rectangleHandle.Visible = true;
                    this.groupWithdrawableColumn1.Visible = true;
                    // With the opening at 60, the rails leave a gap from 60 + 221.5 = 281.5 to 60
                    // + 520 - 179.5 = 400.5, the span of the NZM4 fixed 425 opening.
                    this.rectangleWithdrawableTopColumn1.Height = 221.5F;
                    this.rectangleWithdrawableBottomColumn1.Height = 179.5F;
                    this.rectangleOpen.Height = 520F;
                    // With the frame at 640 the centred top band is (640 - 520) / 2 = 60.
                    float revRectanlgeTop = (this.polylineRander.Height - this.rectangleOpen.Height) / 2;
                    if (revRectanlgeTop >= 0)
                    {
                        this.rectangleTop.Height = revRectanlgeTop;
                    }
                }
            }
            if ((this.switchType == "NZM4" && (this.mountingType == "withdrawable" && (this.moduleWidth == 425F && this.PoleofSwitches == "4"))))
            {
                // Four-pole withdrawable NZM4 at 425 uses exactly the 3-pole sizes, so both pole
                // counts draw the same.
                this.polylineRander.Width = 417F;
                this.rectangleOpen.Width = 230F;
                this.rectangleLeft.Width = 93.5F;
                this.groupColumn2.Visible = false;
                this.rectangleHandle.Visible = true;
                this.groupWithdrawableColumn1.Visible = true;
                this.rectangleWithdrawableTopColumn1.Height = 221.5F;
                this.rectangleWithdrawableBottomColumn1.Height = 179.5F;
                this.rectangleOpen.Height = 520F;
                float revRectanlgeTop = (this.polylineRander.Height - this.rectangleOpen.Height) / 2;
                if (revRectanlgeTop >= 0)
                {
                    this.rectangleTop.Height = revRectanlgeTop;
                }
            }
            if ((this.switchType == "NZM4" && (this.mountingType == "fixed" && this.moduleWidth == 600F)))
            {
                if (((this.PoleofSwitches == "3") 
                            || (this.PoleofSwitches == "3N")))
                {
                    // A 592 frame with a 193.5 left band and a 205 opening leaves 193.5 on the
                    // right.
                    this.polylineRander.Width = 592F;
                    this.rectangleOpen.Width = 205F;
                    this.rectangleLeft.Width = 193.5F;
                    this.groupColumn2.Visible = false;
                    this.rectangleHandle.Visible = false;
                    this.groupWithdrawableColumn1.Visible = false;
                    // A 118 opening under a 282 top band spans 282 to 400.
                    this.rectangleOpen.Height = 118F;
                    this.rectangleTop.Height = 282F;
                }
            }
            if ((this.switchType == "NZM4" && (this.mountingType == "withdrawable" && this.moduleWidth == 600F)))
            {
                if (((this.PoleofSwitches == "3") 
                            || (this.PoleofSwitches == "3N")))
                {
                    // The right band comes to 592 - 181 - 230 = 181.
                    this.polylineRander.Width = 592F;
                    this.rectangleOpen.Width = 230F;
                    this.rectangleLeft.Width = 181F;
                    this.groupColumn2.Visible = false;
                    this.rectangleHandle.Visible = true;
                    this.groupWithdrawableColumn1.Visible = true;
                    // With the opening at 60, the rail gap runs from 60 + 222 = 282 to 60 + 520 -
                    // 180 = 400, the span of the NZM4 fixed 600 opening.
                    this.rectangleWithdrawableTopColumn1.Height = 222F;
                    this.rectangleWithdrawableBottomColumn1.Height = 180F;
                    this.rectangleOpen.Height = 520F;
                    float revRectanlgeTop = (this.polylineRander.Height - this.rectangleOpen.Height) / 2;
                    if (revRectanlgeTop >= 0)
                    {
                        this.rectangleTop.Height = revRectanlgeTop;
                    }
                }
            }
            if ((this.switchType == "NZM4" && (this.mountingType == "fixed" && (this.moduleWidth == 600F && this.PoleofSwitches == "4"))))
            {
                this.polylineRander.Width = 592F;
                this.rectangleOpen.Width = 205F;
                // With four poles, the right band comes to 592 - 228.5 - 205 = 158.5.
                this.rectangleLeft.Width = 228.5F;
                this.groupColumn2.Visible = false;
                this.rectangleHandle.Visible = false;
                this.groupWithdrawableColumn1.Visible = false;
                this.rectangleOpen.Height = 118F;
                this.rectangleTop.Height = 282F;
            }
            if ((this.switchType == "NZM4" && (this.mountingType == "withdrawable" && (this.moduleWidth == 600F && this.PoleofSwitches == "4"))))
            {
                this.polylineRander.Width = 592F;
                // A wider 300 opening leaves a right band of 592 - 146 - 300 = 146, so the opening
                // stays centred.
                this.rectangleOpen.Width = 300F;
                this.rectangleLeft.Width = 146F;
                this.groupColumn2.Visible = false;
                this.rectangleHandle.Visible = true;
                this.groupWithdrawableColumn1.Visible = true;
                this.rectangleWithdrawableTopColumn1.Height = 222F;
                this.rectangleWithdrawableBottomColumn1.Height = 180F;
                this.rectangleOpen.Height = 520F;
                float revRectanlgeTop = (this.polylineRander.Height - this.rectangleOpen.Height) / 2;
                if (revRectanlgeTop >= 0)
                {
                    this.rectangleTop.Height = revRectanlgeTop;
                }
            }
            if ((this.switchType == "2NZM4" && (this.mountingType == "fixed" && this.moduleWidth == 600F)))
            {
                if (((this.PoleofSwitches == "3") 
                            || (this.PoleofSwitches == "3N")))
                {
                    // The right bands come to 296 - 69 - 205 = 22 for column 1 and 296 - 18.4 -
                    // 205 = 72.6 for column 2.
                    this.polylineRander.Width = 296F;
                    this.rectangleOpen.Width = 205F;
                    this.rectangleLeft.Width = 69F;
                    this.groupColumn2.Visible = true;
                    this.rectangleLeftColumn2.Width = 18.4F;
                    this.rectangleHandle.Visible = false;
                    this.groupWithdrawableColumn1.Visible = false;
                    this.rectangleOpen.Height = 120F;
                    this.rectangleTop.Height = 284.6F;
                }
            }
            if ((this.switchType == "2NZM4" && (this.mountingType == "fixed" && this.moduleWidth == 800F)))
            {
                if (((this.PoleofSwitches == "3") 
                            || (this.PoleofSwitches == "3N")))
                {
                    // Column 1's right band is 396 - 161.5 - 205 = 29.5. Column 2's left band is
                    // the same 29.5, which leaves it 161.5 on the right.
                    this.polylineRander.Width = 396F;
                    this.rectangleOpen.Width = 205F;
                    this.rectangleLeft.Width = 161.5F;
                    this.groupColumn2.Visible = true;
                    this.rectangleLeftColumn2.Width = 29.5F;
                    this.rectangleHandle.Visible = false;
                    this.groupWithdrawableColumn1.Visible = false;
                    this.rectangleOpen.Height = 120F;
                    this.rectangleTop.Height = 284.6F;
                }
            }
            if ((this.switchType == "2NZM4" && (this.mountingType == "fixed" && (this.moduleWidth == 800F && this.PoleofSwitches == "4"))))
            {
                this.polylineRander.Width = 396F;
                this.rectangleOpen.Width = 205F;
                this.rectangleLeft.Width = 161.5F;
                this.groupColumn2.Visible = true;
                // Column 2's right band becomes 396 - 99.5 - 205 = 91.5.
                this.rectangleLeftColumn2.Width = 99.5F;
                this.rectangleHandle.Visible = false;
                this.groupWithdrawableColumn1.Visible = false;
                this.rectangleOpen.Height = 120F;
                this.rectangleTop.Height = 284.6F;
            }
            if ((this.switchType == "2NZM4" && (this.mountingType == "withdrawable" && this.moduleWidth == 800F)))
            {
                if (((this.PoleofSwitches == "3") 
                            || (this.PoleofSwitches == "3N")))
                {
                    this.polylineRander.Width = 396F;
                    // Column 1's right band is 396 - 97.4 - 237.2 = 61.4. Column 2's left band
                    // repeats this, which leaves it 97.4 on the right.
                    this.rectangleOpen.Width = 237.2F;
                    this.rectangleLeft.Width = 97.4F;
                    this.groupColumn2.Visible = true;
                    this.rectangleLeftColumn2.Width = 61.4F;
                    this.rectangleHandle.Visible = true;
                    this.groupWithdrawableColumn1.Visible = true;
                    // With the opening at 60, the top rail ends at 60 + 224.6 = 284.6, the top
                    // band height of the two-switch NZM4 fixed blocks.
                    this.rectangleWithdrawableTopColumn1.Height = 224.6F;
                    this.rectangleWithdrawableBottomColumn1.Height = 195.4F;
                    this.rectangleOpen.Height = 520F;
                    // A fixed 60 matches the centred value for a 520 opening in a 640 frame.
                    this.rectangleTop.Height = 60F;
                }
            }
            // Door options show the hinge and the door handle and hide the cover screws. Every
            // other value, including null, is treated as a cover: the screws are shown, and the
            // hinge and handle are hidden. The two conditions are exact complements, so exactly
            // one branch always applies.
            if (((this.ComponentAreaDoorOption == "door") 
                        || (this.ComponentAreaDoorOption == "doorb")))
            {
                // Only column 1's screws are hidden here. Column 2's screw groups keep whatever
                // visibility they already have.
                this.groupScrewsC.Visible = false;
                this.groupHinge.Visible = true;
                this.groupHandle.Visible = true;
            }
            if (!((this.ComponentAreaDoorOption == "door") 
                        || (this.ComponentAreaDoorOption == "doorb")))
            {
                this.groupScrewsC.Visible = true;
                this.groupHinge.Visible = false;
                this.groupHandle.Visible = false;
            }
            // The column 2 rails and handle follow column 1's, so withdrawable rails and the handle
            // show in both columns or in neither.
            this.groupWithdrawableColumn2.Visible = this.groupWithdrawableColumn1.Visible;
            this.rectangleHandleColumn2.Visible = this.rectangleHandle.Visible;
            // Only "left" and "right" move the hinge and handle. Any other value leaves them where
            // the previous call put them.
            if ((this.DoorHinged == "left"))
            {
                // This runs after the size blocks, so unlike the band positions it uses the frame
                // width set in this same call. Only column 1's frame is used, even when column 2
                // is shown. With the frame's left at 0 and a width of 417, the handle lands at
                // 379.5.
                this.groupHinge.Left = this.polylineRander.Left;
                // On a left-hinged door the handle sits 37.5 in from the frame's right edge. On a
                // right-hinged door it sits 12.5 in from the left edge, and the hinge is flush
                // with the right edge.
                this.groupHandle.Left = this.polylineRander.Left + this.polylineRander.Width - 37.5F;
            }
            if ((this.DoorHinged == "right"))
            {
                // For a right hinge, the hinge group's left edge is the frame's right edge minus
                // the group's own width.
                this.groupHinge.Left = this.polylineRander.Left + this.polylineRander.Width - this.groupHinge.Width;
                this.groupHandle.Left = this.polylineRander.Left + 12.5F;
            }
            // Only "twowaykey" and "rollerlever" are recognised. Any other value keeps the
            // previous visibility of both interlock groups. Both groups sit inside the door handle
            // group, so neither is drawn when the option is a cover.
            if ((this.Interlocking == "twowaykey"))
            {
                this.groupTwoWayKey.Visible = true;
                this.groupRollerLever.Visible = false;
            }
            if ((this.Interlocking == "rollerlever"))
            {
                this.groupTwoWayKey.Visible = false;
                this.groupRollerLever.Visible = true;
            }
            // Covers and doors with the "b" suffix draw the opening closed, in the same style as
            // the panel. All other options draw it with the open style. Column 2 takes the same
            // style.
            if (((this.ComponentAreaDoorOption == "coverb") 
                        || ((this.ComponentAreaDoorOption == "coverb2") 
                        || (this.ComponentAreaDoorOption == "doorb"))))
            {
                this.rectangleOpen.Style = "CabinetClosedStyle";
            }
            else
            {
                this.rectangleOpen.Style = "CabinetOpenStyle";
            }
            this.rectangleOpenColumn2.Style = this.rectangleOpen.Style;
        }
        /// <summary>
        /// Creates every shape with its starting geometry, nests the shapes into groups, and
        /// registers the named styles they refer to, all between BeginInit and EndInit. Column 1
        /// starts as a 590 by 640 frame with 50-wide side bands, a 77.5 top band and a 490 by 45
        /// opening at (50, 77.5). Column 2 repeats this shifted right by 590. Each screw is a
        /// 12-wide silver disc with a 2.4-wide slot at 10 + (12 - 2.4) / 2 = 14.8, rotated by 45.
        /// The hinge pieces start at 112.5 and 487.5, which is symmetric about the frame's 320
        /// centre line.
        /// </summary>
        private void InitializeComponent()
        {
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill1 = new Belvefen.Drawing.Styles.LinearGradientFill();
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill2 = new Belvefen.Drawing.Styles.LinearGradientFill();
            this.groupHeightColumn2 = new Belvefen.Drawing.Group();
            this.rectangleLeftColumn2 = new Belvefen.Drawing.Rectangle();
            this.rectangleRightColumn2 = new Belvefen.Drawing.Rectangle();
            this.groupWidthColumn2 = new Belvefen.Drawing.Group();
            this.rectangleBottomColumn2 = new Belvefen.Drawing.Rectangle();
            this.rectangleTopColumn2 = new Belvefen.Drawing.Rectangle();
            this.rectangleOpenColumn2 = new Belvefen.Drawing.Rectangle();
            this.groupScrewTopLeftColumn2 = new Belvefen.Drawing.Group();
            this.ellipse35 = new Belvefen.Drawing.Ellipse();
            this.rectangle528 = new Belvefen.Drawing.Rectangle();
            this.polylineRanderColumn2 = new Belvefen.Drawing.Polyline();
            this.groupScrewsRightColumn2 = new Belvefen.Drawing.Group();
            this.groupScrewTopRightColumn2 = new Belvefen.Drawing.Group();
            this.ellipse37 = new Belvefen.Drawing.Ellipse();
            this.rectangle530 = new Belvefen.Drawing.Rectangle();
            this.groupScrewBottomRightColumn2 = new Belvefen.Drawing.Group();
            this.ellipse38 = new Belvefen.Drawing.Ellipse();
            this.rectangle531 = new Belvefen.Drawing.Rectangle();
            this.rectangleHandleColumn2 = new Belvefen.Drawing.Rectangle();
            this.groupScrewBottomLeftColumn2 = new Belvefen.Drawing.Group();
            this.ellipse36 = new Belvefen.Drawing.Ellipse();
            this.rectangle529 = new Belvefen.Drawing.Rectangle();
            this.polylineRander = new Belvefen.Drawing.Polyline();
            this.groupScrewsC = new Belvefen.Drawing.Group();
            this.groupScrewTopLeft = new Belvefen.Drawing.Group();
            this.ellipse2 = new Belvefen.Drawing.Ellipse();
            this.rectangle7 = new Belvefen.Drawing.Rectangle();
            this.groupScrewBottomLeft = new Belvefen.Drawing.Group();
            this.ellipse4 = new Belvefen.Drawing.Ellipse();
            this.rectangle9 = new Belvefen.Drawing.Rectangle();
            this.groupScrewsRight = new Belvefen.Drawing.Group();
            this.groupScrewTopRight = new Belvefen.Drawing.Group();
            this.ellipse1 = new Belvefen.Drawing.Ellipse();
            this.rectangle1 = new Belvefen.Drawing.Rectangle();
            this.groupScrewBottomRight = new Belvefen.Drawing.Group();
            this.ellipse3 = new Belvefen.Drawing.Ellipse();
            this.rectangle2 = new Belvefen.Drawing.Rectangle();
            this.rectangleOpen = new Belvefen.Drawing.Rectangle();
            this.groupWidth = new Belvefen.Drawing.Group();
            this.rectangleBottom = new Belvefen.Drawing.Rectangle();
            this.rectangleTop = new Belvefen.Drawing.Rectangle();
            this.groupHeight = new Belvefen.Drawing.Group();
            this.rectangleLeft = new Belvefen.Drawing.Rectangle();
            this.rectangleRight = new Belvefen.Drawing.Rectangle();
            this.rectangleHandle = new Belvefen.Drawing.Rectangle();
            this.rectangleWithdrawableTopColumn1 = new Belvefen.Drawing.Rectangle();
            this.rectangleWithdrawableBottomColumn1 = new Belvefen.Drawing.Rectangle();
            this.rectangleWithdrawableTopColumn2 = new Belvefen.Drawing.Rectangle();
            this.rectangleWithdrawableBottomColumn2 = new Belvefen.Drawing.Rectangle();
            this.groupWithdrawableColumn2 = new Belvefen.Drawing.Group();
            this.groupWithdrawableColumn1 = new Belvefen.Drawing.Group();
            this.groupColumn1 = new Belvefen.Drawing.Group();
            this.rectangle1534 = new Belvefen.Drawing.Rectangle();
            this.rectangle1536 = new Belvefen.Drawing.Rectangle();
            this.rectangle5 = new Belvefen.Drawing.Rectangle();
            this.rectangle1537 = new Belvefen.Drawing.Rectangle();
            this.polyline2 = new Belvefen.Drawing.Polyline();
            this.polyline11 = new Belvefen.Drawing.Polyline();
            this.polyline16 = new Belvefen.Drawing.Polyline();
            this.polyline21 = new Belvefen.Drawing.Polyline();
            this.polyline5 = new Belvefen.Drawing.Polyline();
            this.group1 = new Belvefen.Drawing.Group();
            this.polyline6 = new Belvefen.Drawing.Polyline();
            this.polyline7 = new Belvefen.Drawing.Polyline();
            this.polyline8 = new Belvefen.Drawing.Polyline();
            this.polyline9 = new Belvefen.Drawing.Polyline();
            this.polyline10 = new Belvefen.Drawing.Polyline();
            this.group2 = new Belvefen.Drawing.Group();
            this.group3 = new Belvefen.Drawing.Group();
            this.group4 = new Belvefen.Drawing.Group();
            this.groupRollerLever = new Belvefen.Drawing.Group();
            this.rectangle3 = new Belvefen.Drawing.Rectangle();
            this.rectangle4 = new Belvefen.Drawing.Rectangle();
            this.ellipse5 = new Belvefen.Drawing.Ellipse();
            this.polyline4 = new Belvefen.Drawing.Polyline();
            this.ellipse6 = new Belvefen.Drawing.Ellipse();
            this.groupTwoWayKey = new Belvefen.Drawing.Group();
            this.groupHandle = new Belvefen.Drawing.Group();
            this.rectangle1046 = new Belvefen.Drawing.Rectangle();
            this.rectangle1047 = new Belvefen.Drawing.Rectangle();
            this.groupHingeBottom = new Belvefen.Drawing.Group();
            this.rectangle1044 = new Belvefen.Drawing.Rectangle();
            this.rectangle1045 = new Belvefen.Drawing.Rectangle();
            this.groupHingeTop = new Belvefen.Drawing.Group();
            this.groupHinge = new Belvefen.Drawing.Group();
            this.groupColumn2 = new Belvefen.Drawing.Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.groupHeightColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleLeftColumn2,
            this.rectangleRightColumn2});
            this.rectangleLeftColumn2.Location = new Belvefen.Drawing.Vector(590F, 0F);
            this.rectangleLeftColumn2.Size = new Belvefen.Drawing.FSize(50F, 640F);
            this.rectangleLeftColumn2.Style = "CabinetClosedStyle";
            this.rectangleRightColumn2.Location = new Belvefen.Drawing.Vector(1130F, 0F);
            this.rectangleRightColumn2.Size = new Belvefen.Drawing.FSize(50F, 640F);
            this.rectangleRightColumn2.Style = "CabinetClosedStyle";
            this.groupWidthColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleBottomColumn2,
            this.rectangleTopColumn2});
            this.rectangleBottomColumn2.Location = new Belvefen.Drawing.Vector(590F, 300F);
            this.rectangleBottomColumn2.Size = new Belvefen.Drawing.FSize(590F, 100F);
            this.rectangleBottomColumn2.Style = "CabinetClosedStyle";
            this.rectangleTopColumn2.Location = new Belvefen.Drawing.Vector(590F, 0F);
            this.rectangleTopColumn2.Size = new Belvefen.Drawing.FSize(590F, 77.5F);
            this.rectangleTopColumn2.Style = "CabinetClosedStyle";
            this.rectangleOpenColumn2.Location = new Belvefen.Drawing.Vector(640F, 77.5F);
            this.rectangleOpenColumn2.Size = new Belvefen.Drawing.FSize(490F, 223.5F);
            this.rectangleOpenColumn2.Style = "CabinetOpenStyle";
            this.groupScrewTopLeftColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse35,
            this.rectangle528});
            this.groupScrewTopLeftColumn2.Rotation = 45F;
            this.ellipse35.Location = new Belvefen.Drawing.Vector(600F, 25F);
            this.ellipse35.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse35.Style = "SilverStyle";
            this.rectangle528.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle528.Location = new Belvefen.Drawing.Vector(604.8F, 25F);
            this.rectangle528.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            this.polylineRanderColumn2.Closed = true;
            this.polylineRanderColumn2.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
            this.polylineRanderColumn2.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(590F, 0F),
            new Belvefen.Drawing.Vector(1180F, 0F),
            new Belvefen.Drawing.Vector(1180F, 640F),
            new Belvefen.Drawing.Vector(590F, 640F)});
            this.groupScrewsRightColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupScrewTopRightColumn2,
            this.groupScrewBottomRightColumn2});
            this.groupScrewTopRightColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse37,
            this.rectangle530});
            this.groupScrewTopRightColumn2.Rotation = 45F;
            this.ellipse37.Location = new Belvefen.Drawing.Vector(1068F, 25F);
            this.ellipse37.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse37.Style = "SilverStyle";
            this.rectangle530.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle530.Location = new Belvefen.Drawing.Vector(1072.8F, 25F);
            this.rectangle530.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            this.groupScrewBottomRightColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse38,
            this.rectangle531});
            this.groupScrewBottomRightColumn2.Rotation = 45F;
            this.ellipse38.Location = new Belvefen.Drawing.Vector(1068F, 603F);
            this.ellipse38.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse38.Style = "SilverStyle";
            this.rectangle531.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle531.Location = new Belvefen.Drawing.Vector(1072.8F, 603F);
            this.rectangle531.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            this.rectangleHandleColumn2.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))));
            this.rectangleHandleColumn2.Location = new Belvefen.Drawing.Vector(1130F, 15F);
            this.rectangleHandleColumn2.Size = new Belvefen.Drawing.FSize(25F, 170F);
            this.groupScrewBottomLeftColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse36,
            this.rectangle529});
            this.groupScrewBottomLeftColumn2.Rotation = 45F;
            this.ellipse36.Location = new Belvefen.Drawing.Vector(600F, 603F);
            this.ellipse36.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse36.Style = "SilverStyle";
            this.rectangle529.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle529.Location = new Belvefen.Drawing.Vector(604.8F, 603F);
            this.rectangle529.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            this.polylineRander.Closed = true;
            this.polylineRander.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
            this.polylineRander.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 0F),
            new Belvefen.Drawing.Vector(590F, 0F),
            new Belvefen.Drawing.Vector(590F, 640F),
            new Belvefen.Drawing.Vector(0F, 640F)});
            this.groupScrewsC.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupScrewTopLeft,
            this.groupScrewBottomLeft,
            this.groupScrewsRight});
            this.groupScrewTopLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse2,
            this.rectangle7});
            this.groupScrewTopLeft.Rotation = 45F;
            this.ellipse2.Location = new Belvefen.Drawing.Vector(10F, 25F);
            this.ellipse2.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse2.Style = "SilverStyle";
            this.rectangle7.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle7.Location = new Belvefen.Drawing.Vector(14.8F, 25F);
            this.rectangle7.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            this.groupScrewBottomLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse4,
            this.rectangle9});
            this.groupScrewBottomLeft.Rotation = 45F;
            this.ellipse4.Location = new Belvefen.Drawing.Vector(10F, 603F);
            this.ellipse4.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse4.Style = "SilverStyle";
            this.rectangle9.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle9.Location = new Belvefen.Drawing.Vector(14.8F, 603F);
            this.rectangle9.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            this.groupScrewsRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupScrewTopRight,
            this.groupScrewBottomRight});
            this.groupScrewTopRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse1,
            this.rectangle1});
            this.groupScrewTopRight.Rotation = 45F;
            this.ellipse1.Location = new Belvefen.Drawing.Vector(478F, 25F);
            this.ellipse1.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse1.Style = "SilverStyle";
            this.rectangle1.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle1.Location = new Belvefen.Drawing.Vector(482.8F, 25F);
            this.rectangle1.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            this.groupScrewBottomRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse3,
            this.rectangle2});
            this.groupScrewBottomRight.Rotation = 45F;
            this.ellipse3.Location = new Belvefen.Drawing.Vector(478F, 603F);
            this.ellipse3.Size = new Belvefen.Drawing.FSize(12F, 12F);
            this.ellipse3.Style = "SilverStyle";
            this.rectangle2.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray);
            this.rectangle2.Location = new Belvefen.Drawing.Vector(482.8F, 603F);
            this.rectangle2.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
            this.rectangleOpen.Location = new Belvefen.Drawing.Vector(50F, 77.5F);
            this.rectangleOpen.Size = new Belvefen.Drawing.FSize(490F, 45F);
            this.rectangleOpen.Style = "CabinetOpenStyle";
            this.groupWidth.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleBottom,
            this.rectangleTop});
            this.rectangleBottom.Location = new Belvefen.Drawing.Vector(0F, 122.5F);
            this.rectangleBottom.Size = new Belvefen.Drawing.FSize(590F, 77.5F);
            this.rectangleBottom.Style = "CabinetClosedStyle";
            this.rectangleTop.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleTop.Size = new Belvefen.Drawing.FSize(590F, 77.5F);
            this.rectangleTop.Style = "CabinetClosedStyle";
            this.groupHeight.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleLeft,
            this.rectangleRight});
            this.rectangleLeft.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleLeft.Size = new Belvefen.Drawing.FSize(50F, 640F);
            this.rectangleLeft.Style = "CabinetClosedStyle";
            this.rectangleRight.Location = new Belvefen.Drawing.Vector(540F, 0F);
            this.rectangleRight.Size = new Belvefen.Drawing.FSize(50F, 640F);
            this.rectangleRight.Style = "CabinetClosedStyle";
            this.rectangleHandle.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))));
            this.rectangleHandle.Location = new Belvefen.Drawing.Vector(540F, 15F);
            this.rectangleHandle.Size = new Belvefen.Drawing.FSize(25F, 170F);
            this.rectangleWithdrawableTopColumn1.Location = new Belvefen.Drawing.Vector(50F, 75F);
            this.rectangleWithdrawableTopColumn1.Size = new Belvefen.Drawing.FSize(495F, 25F);
            this.rectangleWithdrawableTopColumn1.Style = "CabinetRanderStyle";
            this.rectangleWithdrawableBottomColumn1.Location = new Belvefen.Drawing.Vector(50F, 110F);
            this.rectangleWithdrawableBottomColumn1.Size = new Belvefen.Drawing.FSize(495F, 25F);
            this.rectangleWithdrawableBottomColumn1.Style = "CabinetRanderStyle";
            this.rectangleWithdrawableTopColumn2.Location = new Belvefen.Drawing.Vector(640F, 80F);
            this.rectangleWithdrawableTopColumn2.Size = new Belvefen.Drawing.FSize(495F, 25F);
            this.rectangleWithdrawableTopColumn2.Style = "CabinetRanderStyle";
            this.rectangleWithdrawableBottomColumn2.Location = new Belvefen.Drawing.Vector(640F, 115F);
            this.rectangleWithdrawableBottomColumn2.Size = new Belvefen.Drawing.FSize(495F, 25F);
            this.rectangleWithdrawableBottomColumn2.Style = "CabinetRanderStyle";
            this.groupWithdrawableColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleWithdrawableTopColumn2,
            this.rectangleWithdrawableBottomColumn2});
            this.groupWithdrawableColumn1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleWithdrawableTopColumn1,
            this.rectangleWithdrawableBottomColumn1});
            this.groupColumn1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupWithdrawableColumn1,
            this.groupHeight,
            this.groupWidth,
            this.rectangleOpen,
            this.groupScrewsC,
            this.polylineRander,
            this.rectangleHandle});
            this.rectangle1534.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))));
            this.rectangle1534.Location = new Belvefen.Drawing.Vector(552.5F, 237.5F);
            this.rectangle1534.Size = new Belvefen.Drawing.FSize(25F, 165F);
            this.rectangle1536.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle1536.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))));
            this.rectangle1536.Location = new Belvefen.Drawing.Vector(555F, 257.5F);
            this.rectangle1536.Size = new Belvefen.Drawing.FSize(20F, 145F);
            this.rectangle5.CornerRadii = new Belvefen.Drawing.Radii(10F);
            this.rectangle5.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))));
            this.rectangle5.Location = new Belvefen.Drawing.Vector(557F, 259.5F);
            this.rectangle5.Size = new Belvefen.Drawing.FSize(16F, 140F);
            this.rectangle1537.Location = new Belvefen.Drawing.Vector(552.5F, 357.5F);
            this.rectangle1537.Size = new Belvefen.Drawing.FSize(25F, 45F);
            this.rectangle1537.Style = "BlackStyle";
            this.polyline2.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
            this.polyline2.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(554F, 377.5F),
            new Belvefen.Drawing.Vector(576F, 377.5F)});
            this.polyline11.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
            this.polyline11.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(554F, 372.5F),
            new Belvefen.Drawing.Vector(576F, 372.5F)});
            this.polyline16.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
            this.polyline16.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(554F, 367.5F),
            new Belvefen.Drawing.Vector(576F, 367.5F)});
            this.polyline21.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
            this.polyline21.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(554F, 362.5F),
            new Belvefen.Drawing.Vector(576F, 362.5F)});
            this.polyline5.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
            this.polyline5.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(554F, 382.5F),
            new Belvefen.Drawing.Vector(576F, 382.5F)});
            this.group1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.polyline2,
            this.polyline11,
            this.polyline16,
            this.polyline21,
            this.polyline5});
            this.polyline6.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
            this.polyline6.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(554F, 375F),
            new Belvefen.Drawing.Vector(576F, 375F)});
            this.polyline7.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
            this.polyline7.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(554F, 370F),
            new Belvefen.Drawing.Vector(576F, 370F)});
            this.polyline8.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
            this.polyline8.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(554F, 365F),
            new Belvefen.Drawing.Vector(576F, 365F)});
            this.polyline9.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
            this.polyline9.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(554F, 360F),
            new Belvefen.Drawing.Vector(576F, 360F)});
            this.polyline10.DrawAction = Belvefen.Drawing.ShapeDrawAction.None;
            this.polyline10.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(554F, 380F),
            new Belvefen.Drawing.Vector(576F, 380F)});
            this.group2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.polyline6,
            this.polyline7,
            this.polyline8,
            this.polyline9,
            this.polyline10});
            this.group3.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group1,
            this.group2});
            this.group4.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1537,
            this.group3});
            this.groupRollerLever.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1534,
            this.rectangle1536,
            this.rectangle5,
            this.group4});
            this.rectangle3.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))));
            this.rectangle3.Location = new Belvefen.Drawing.Vector(552.5F, 237.5F);
            this.rectangle3.Size = new Belvefen.Drawing.FSize(25F, 165F);
            this.rectangle4.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))));
            this.rectangle4.Location = new Belvefen.Drawing.Vector(552.5F, 257.5F);
            this.rectangle4.Size = new Belvefen.Drawing.FSize(25F, 125F);
            this.ellipse5.Location = new Belvefen.Drawing.Vector(555F, 258.5F);
            this.ellipse5.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.ellipse5.Style = "SilverStyle";
            this.polyline4.Closed = true;
            this.polyline4.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(560.4F, 266.5F),
            new Belvefen.Drawing.Vector(555.2F, 266.5F),
            new Belvefen.Drawing.Vector(555F, 267.8F),
            new Belvefen.Drawing.Vector(555F, 269F),
            new Belvefen.Drawing.Vector(555.1F, 269.9F),
            new Belvefen.Drawing.Vector(555.2F, 270.5F),
            new Belvefen.Drawing.Vector(560.4F, 270.5F),
            new Belvefen.Drawing.Vector(560.8F, 271.2F),
            new Belvefen.Drawing.Vector(561.3F, 271.9F),
            new Belvefen.Drawing.Vector(561.9F, 272.5F),
            new Belvefen.Drawing.Vector(562.6F, 272.9F),
            new Belvefen.Drawing.Vector(563.3F, 273.2F),
            new Belvefen.Drawing.Vector(564F, 273.4F),
            new Belvefen.Drawing.Vector(564.9F, 273.5F),
            new Belvefen.Drawing.Vector(565.7F, 273.5F),
            new Belvefen.Drawing.Vector(566.4F, 273.3F),
            new Belvefen.Drawing.Vector(567F, 273.1F),
            new Belvefen.Drawing.Vector(567.5F, 272.8F),
            new Belvefen.Drawing.Vector(568F, 272.5F),
            new Belvefen.Drawing.Vector(568.6F, 272F),
            new Belvefen.Drawing.Vector(569.2F, 271.2F),
            new Belvefen.Drawing.Vector(569.6F, 270.5F),
            new Belvefen.Drawing.Vector(574.8F, 270.5F),
            new Belvefen.Drawing.Vector(574.9F, 269.9F),
            new Belvefen.Drawing.Vector(575F, 268.9F),
            new Belvefen.Drawing.Vector(575F, 268.1F),
            new Belvefen.Drawing.Vector(574.9F, 267.2F),
            new Belvefen.Drawing.Vector(574.8F, 266.5F),
            new Belvefen.Drawing.Vector(569.6F, 266.5F),
            new Belvefen.Drawing.Vector(569.2F, 265.8F),
            new Belvefen.Drawing.Vector(568.8F, 265.2F),
            new Belvefen.Drawing.Vector(568.3F, 264.7F),
            new Belvefen.Drawing.Vector(567.7F, 264.3F),
            new Belvefen.Drawing.Vector(567F, 263.9F),
            new Belvefen.Drawing.Vector(566.2F, 263.6F),
            new Belvefen.Drawing.Vector(565.4F, 263.5F),
            new Belvefen.Drawing.Vector(564.5F, 263.5F),
            new Belvefen.Drawing.Vector(563.6F, 263.7F),
            new Belvefen.Drawing.Vector(562.8F, 264F),
            new Belvefen.Drawing.Vector(562.1F, 264.4F),
            new Belvefen.Drawing.Vector(561.4F, 265F),
            new Belvefen.Drawing.Vector(560.8F, 265.8F)});
            this.polyline4.Style = "SilverStyle";
            this.ellipse6.Location = new Belvefen.Drawing.Vector(562.5F, 266F);
            this.ellipse6.Size = new Belvefen.Drawing.FSize(5F, 5F);
            this.ellipse6.Style = "SilverStyle";
            this.groupTwoWayKey.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle3,
            this.rectangle4,
            this.ellipse5,
            this.polyline4,
            this.ellipse6});
            this.groupHandle.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupRollerLever,
            this.groupTwoWayKey});
            this.rectangle1046.Location = new Belvefen.Drawing.Vector(0F, 487.5F);
            this.rectangle1046.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle1046.Style = "BlackStyle";
            this.rectangle1047.Location = new Belvefen.Drawing.Vector(0F, 497.5F);
            this.rectangle1047.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.rectangle1047.Style = "BlackStyle";
            this.groupHingeBottom.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1046,
            this.rectangle1047});
            this.rectangle1044.Location = new Belvefen.Drawing.Vector(0F, 112.5F);
            this.rectangle1044.Size = new Belvefen.Drawing.FSize(20F, 40F);
            this.rectangle1044.Style = "BlackStyle";
            this.rectangle1045.Location = new Belvefen.Drawing.Vector(0F, 122.5F);
            this.rectangle1045.Size = new Belvefen.Drawing.FSize(20F, 20F);
            this.rectangle1045.Style = "BlackStyle";
            this.groupHingeTop.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1044,
            this.rectangle1045});
            this.groupHinge.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupHingeBottom,
            this.groupHingeTop});
            this.groupColumn2.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupWithdrawableColumn2,
            this.groupHeightColumn2,
            this.groupWidthColumn2,
            this.rectangleOpenColumn2,
            this.groupScrewTopLeftColumn2,
            this.polylineRanderColumn2,
            this.groupScrewsRightColumn2,
            this.rectangleHandleColumn2,
            this.groupScrewBottomLeftColumn2});
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupColumn2,
            this.groupColumn1,
            this.groupHandle,
            this.groupHinge});
            linearGradientFill1.EndColor = System.Drawing.Color.Silver;
            linearGradientFill1.StartColor = System.Drawing.Color.Gainsboro;
            linearGradientFill2.Angle = 162F;
            linearGradientFill2.EndColor = System.Drawing.Color.Gray;
            linearGradientFill2.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetClosedStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Gainsboro), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, linearGradientFill1, null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleVentilationStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(82)))), ((int)(((byte)(82)))))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetOpenStyle", null, new Belvefen.Drawing.Styles.SolidFill(0F), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("TransparentStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackScrewStyle", null, linearGradientFill2, null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.WhiteSmoke), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetRanderStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
