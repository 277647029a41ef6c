/*
 * Builds a front-panel picture whose outline, square openings, strips, hole rows and corner screws
 * are resized, moved and shown or hidden according to a cut-out code and, for some codes, a module
 * width or height. The constructor builds the shapes defined in InitializeComponent, makes
 * polylineRander the picture's bounds element, then lays it out once with UpdateView. Each
 * property setter stores its value and calls OnPropertyValueChanged. UpdateView first runs the one
 * branch that matches the current values, which sets the outline size and the size and visibility
 * of each part. A shared pass then stacks and chains the parts against that outline.
 */
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
    public partial class FrontPanelXFfieldMeasurementEquipment : BoundsPicture
    {
        /// <summary>
        /// Defaults for a new picture; the constructor lays out the cut-out "8" variant, which
        /// reads neither module value.
        /// </summary>
        float moduleWidth = 425;
        float moduleHeight = 100;
        string frontCoverCutOut = "8";

        public FrontPanelXFfieldMeasurementEquipment()
        {
            Initialize();
            UpdateView();
        }

        private void Initialize()
        {
            InitializeComponent();
            SetBoundsElement(polylineRander);
        }

        /// <summary>
        /// Read only by the "2_7" branches and compared exactly with 425 and 600, so any other
        /// width leaves that code without a matching branch.
        /// </summary>
        public float ModuleWidth
        {
            get { return moduleWidth; }
            set
            {
                moduleWidth = value;
                OnPropertyValueChanged();
            }
        }
        /// <summary>
        /// Read only by the "4_9" branches, which test exactly for 150 or 200; the default of 100
        /// matches neither.
        /// </summary>
        public float ModuleHeight
        {
            get { return moduleHeight; }
            set
            {
                moduleHeight = value;
                OnPropertyValueChanged();
            }
        }
        /// <summary>
        /// The codes UpdateView recognises are "8", "12", "2_7", "4_7", "4_9" and "2_9". With any
        /// other value, or an unmatched module size, no branch runs. The shared layout pass then
        /// reuses the sizes left by the previous call, or by the designer on the first call.
        /// </summary>
        public string FrontCoverCutOut
        {
            get { return frontCoverCutOut; }
            set
            {
                frontCoverCutOut = value;
                OnPropertyValueChanged();
            }
        }

        /// <summary>
        /// Each branch tests a different code or a different module value, so at most one of them
        /// runs. The shared pass after the branches must follow them, because it copies their
        /// heights and widths and chains positions from them.
        /// </summary>
        public override void UpdateView()
        {
            // A solid panel with a single row of holes: rectangleTop fills the whole 100 height,
            // and every opening gets height 0. The shared pass also gives the openings width 0. In
            // the designer the eight CI04 holes span x 100 to 353.5, a width of 253.5, so 35.75 =
            // (325 - 253.5) / 2 centres them.
            if (FrontCoverCutOut == "8")
            {
                polylineRander.Height = 100;
                rectangleOpenTop1.Height = 0;
                rectangleTop.Height = 100;
                groupOpenRow2.Visible = false;
                rectangleRow2.Visible = false;
                rectangleBottom.Height = 0;
                groupCI.Visible = true;
                groupHolesCI06.Visible = false;
                groupCI.Left = polylineRander.Left + 35.75F;
                polylineRander.Width = 325;
                rectangleLeft.Width = polylineRander.Width / 2;
                rectangleTop2.Width = 0;
                rectangleRight.Width = 0;
                groupColumn3.Visible = false;
                groupColumn4.Visible = false;
                groupHoles.Visible = false;
            }
            // Same as "8", but with all twelve holes shown: they span 100 to 485.5, a width of
            // 385.5, and (500 - 385.5) / 2 = 57.25 centres them in the 500-wide panel.
            if (FrontCoverCutOut == "12")
            {
                polylineRander.Height = 100;
                rectangleOpenTop1.Height = 0;
                rectangleTop.Height = 100;
                groupOpenRow2.Visible = false;
                rectangleRow2.Visible = false;
                rectangleBottom.Height = 0;
                groupCI.Visible = true;
                groupHolesCI06.Visible = true;
                groupCI.Left = polylineRander.Left + 57.25F;
                polylineRander.Width = 500;
                rectangleLeft.Width = polylineRander.Width / 2;
                rectangleTop2.Width = 0;
                rectangleRight.Width = 0;
                groupColumn3.Visible = false;
                groupColumn4.Visible = false;
                groupHoles.Visible = false;
            }
            // Two 68-square openings with top and bottom bands of (150 - 68) / 2 = 41. The widths
            // sum to the outline: 36 + 68 + 117 + 68 + 36 = 325.
            if (FrontCoverCutOut == "2_7" && ModuleWidth == 425)
            {
                polylineRander.Height = 150;
                rectangleOpenTop1.Height = 68;
                rectangleTop.Height = (polylineRander.Height - rectangleOpenTop1.Height) / 2;
                groupOpenRow2.Visible = false;
                rectangleRow2.Visible = false;
                rectangleBottom.Height = (polylineRander.Height - rectangleOpenTop1.Height) / 2;
                groupCI.Visible = false;
                polylineRander.Width = 325;
                rectangleLeft.Width = 36;
                rectangleTop2.Width = 117;
                rectangleRight.Width = rectangleLeft.Width;
                groupColumn3.Visible = false;
                groupColumn4.Visible = false;
                groupHoles.Visible = true;
                ellipseRight.Visible = true;
                ellipseRight.Left = ellipseLeft.Left + 53;
                // groupHoles.Width is read only after ellipseRight has been moved, so the pair is
                // centred with its new spacing.
                groupHoles.Left = polylineRander.Left + (polylineRander.Width - groupHoles.Width) / 2;
            }
            // The 600 module uses the same vertical layout on a 500-wide outline: 99 + 68 + 166 +
            // 68 + 99 = 500.
            if (FrontCoverCutOut == "2_7" && ModuleWidth == 600)
            {
                polylineRander.Height = 150;
                rectangleOpenTop1.Height = 68;
                rectangleTop.Height = (polylineRander.Height - rectangleOpenTop1.Height) / 2;
                groupOpenRow2.Visible = false;
                rectangleRow2.Visible = false;
                rectangleBottom.Height = (polylineRander.Height - rectangleOpenTop1.Height) / 2;
                groupCI.Visible = false;
                polylineRander.Width = 500;
                rectangleLeft.Width = 99;
                rectangleTop2.Width = 166;
                rectangleRight.Width = rectangleLeft.Width;
                groupColumn3.Visible = false;
                groupColumn4.Visible = false;
                groupHoles.Visible = true;
                ellipseRight.Visible = true;
                ellipseRight.Left = ellipseLeft.Left + 100;
                groupHoles.Left = polylineRander.Left + (polylineRander.Width - groupHoles.Width) / 2;
            }
            // Two rows of two openings, separated by rectangleRow2.
            if (FrontCoverCutOut == "4_7")
            {
                polylineRander.Height = 200;
                rectangleOpenTop1.Height = 68;
                rectangleRow2.Height = 22;
                // rectangleOpenBottom1.Height is synced to rectangleOpenTop1 here, before the
                // margins are computed. With 68 the margins are (200 - 68 - 22 - 68) / 2 = 21 each.
                rectangleOpenBottom1.Height = rectangleOpenTop1.Height;
                rectangleTop.Height = (polylineRander.Height - rectangleOpenTop1.Height-rectangleRow2.Height-rectangleOpenBottom1.Height) / 2;
                groupOpenRow2.Visible = true;
                rectangleRow2.Visible = true;
                rectangleBottom.Height = (polylineRander.Height - rectangleOpenTop1.Height - rectangleRow2.Height - rectangleOpenBottom1.Height) / 2;
                groupCI.Visible = false;
                // Unlike the symmetric branches, the side strips differ: 95 + 68 + 32 + 68 = 263,
                // and rectangleRight takes the remaining 62 of 325.
                polylineRander.Width = 325;
                rectangleLeft.Width = 95;
                rectangleTop2.Width = 32;
                rectangleRight.Width = 62;
                groupColumn3.Visible = false;
                groupColumn4.Visible = false;
                groupHoles.Visible = true;
                ellipseRight.Visible = false;
                ellipseLeft.Left = polylineRander.Left + 38.75F;
            }
            // Four 68-square openings with columns 3 and 4 shown. The strips between them all copy
            // rectangleTop2's width of 31: 88 + 4 × 68 + 3 × 31 = 453, and 47 fills the rest of
            // 500.
            if (FrontCoverCutOut == "4_9" && ModuleHeight == 150)
            {
                polylineRander.Height = 150;
                rectangleOpenTop1.Height = 68;
                rectangleTop.Height = (polylineRander.Height - rectangleOpenTop1.Height) / 2;
                groupOpenRow2.Visible = false;
                rectangleRow2.Visible = false;
                rectangleBottom.Height = (polylineRander.Height - rectangleOpenTop1.Height) / 2;
                groupCI.Visible = false;
                polylineRander.Width = 500;
                rectangleLeft.Width = 88;
                rectangleTop2.Width = 31;
                rectangleRight.Width = 47;
                groupColumn3.Visible = true;
                groupColumn4.Visible = true;
                groupHoles.Visible = true;
                ellipseRight.Visible = false;
                ellipseLeft.Left = polylineRander.Left + 38.75F;
            }
            // Taller variant with 92-square openings and bands of (200 - 92) / 2 = 54: 76 + 4 × 92
            // + 3 × 7 = 465, with 35 on the right.
            if (FrontCoverCutOut == "4_9" && ModuleHeight == 200)
            {
                polylineRander.Height = 200;
                rectangleOpenTop1.Height = 92;
                rectangleTop.Height = (polylineRander.Height - rectangleOpenTop1.Height) / 2;
                groupOpenRow2.Visible = false;
                rectangleRow2.Visible = false;
                rectangleBottom.Height = (polylineRander.Height - rectangleOpenTop1.Height) / 2;
                groupCI.Visible = false;
                polylineRander.Width = 500;
                rectangleLeft.Width = 76;
                rectangleTop2.Width = 7;
                rectangleRight.Width = 35;
                groupColumn3.Visible = true;
                groupColumn4.Visible = true;
                groupHoles.Visible = true;
                ellipseRight.Visible = false;
                ellipseLeft.Left = polylineRander.Left + 38.75F;
            }
            // Two 92-square openings: 54 + 92 + 208 + 92 + 54 = 500, with the hole pair spaced 100
            // apart and centred.
            if (FrontCoverCutOut == "2_9")
            {
                polylineRander.Height = 200;
                rectangleOpenTop1.Height = 92;
                rectangleTop.Height = (polylineRander.Height - rectangleOpenTop1.Height) / 2;
                groupOpenRow2.Visible = false;
                rectangleRow2.Visible = false;
                rectangleBottom.Height = (polylineRander.Height - rectangleOpenTop1.Height) / 2;
                groupCI.Visible = false;
                polylineRander.Width = 500;
                rectangleLeft.Width = 54;
                rectangleTop2.Width = 208;
                rectangleRight.Width = rectangleLeft.Width;
                groupColumn3.Visible = false;
                groupColumn4.Visible = false;
                groupHoles.Visible = true;
                ellipseRight.Visible = true;
                ellipseRight.Left = ellipseLeft.Left + 100;
                groupHoles.Left = polylineRander.Left + (polylineRander.Width - groupHoles.Width) / 2;
            }

            // The shared pass stretches the vertical strips to the outline's height. The opening
            // row then starts under the top band, for example at 0 + 41 for "2_7".
            groupHeight.Height = polylineRander.Height;
            rectangleTop3.Height = polylineRander.Height;
            rectangleTop4.Height = polylineRander.Height;
            rectangleOpenTop1.Top = rectangleTop.Top + rectangleTop.Height;
            rectangleOpenTop2.Top = rectangleTop.Top + rectangleTop.Height;
            rectangleOpenTop3.Top = rectangleTop.Top + rectangleTop.Height;
            rectangleOpenTop4.Top = rectangleTop.Top + rectangleTop.Height;
            rectangleOpenTop2.Height = rectangleOpenTop1.Height;
            rectangleOpenTop3.Height = rectangleOpenTop1.Height;
            rectangleOpenTop4.Height = rectangleOpenTop1.Height;
            rectangleOpenBottom1.Height = rectangleOpenTop1.Height;
            rectangleOpenBottom2.Height = rectangleOpenTop1.Height;
            // The second row of openings is placed only here. Its visibility was set in the
            // branch, so for single-row codes it is positioned but stays hidden.
            rectangleRow2.Top = rectangleOpenTop1.Top + rectangleOpenTop1.Height;
            groupOpenRow2.Top = rectangleRow2.Top + rectangleRow2.Height;
            // The bottom band is anchored to the outline's bottom edge rather than stacked. The
            // bottom screws sit 56 above that edge, which for a 200 height gives the designer's
            // 144.
            rectangleBottom.Top = polylineRander.Top + polylineRander.Height - rectangleBottom.Height;
            groupScrewBottomLeft.Top = polylineRander.Top + polylineRander.Height - 56;
            groupScrewBottomRight.Top = polylineRander.Top + polylineRander.Height - 56;
            groupScrewBottomRight.Left = polylineRander.Left + polylineRander.Width - 22;
            groupScrewTopRigth.Left = polylineRander.Left + polylineRander.Width - 22;
            // The CI hole group is centred vertically; the horizontal offset was already set in
            // the "8" and "12" branches.
            groupCI.Top = polylineRander.Top + (polylineRander.Height-groupCI.Height)/2;
            groupWidth.Width = polylineRander.Width;
            // Openings are made square from their height. All widths are assigned before the
            // left-to-right chain below, which adds each width to the previous left edge.
            rectangleOpenTop1.Width = rectangleOpenTop1.Height;
            rectangleOpenTop2.Width = rectangleOpenTop1.Width;
            rectangleOpenTop3.Width = rectangleOpenTop1.Width;
            rectangleOpenTop4.Width = rectangleOpenTop1.Width;
            rectangleOpenBottom1.Width = rectangleOpenTop1.Width;
            rectangleOpenBottom2.Width = rectangleOpenTop1.Width;
            rectangleTop3.Width = rectangleTop2.Width;
            rectangleTop4.Width = rectangleTop2.Width;
            // Chain order: left strip, opening 1, strip 2, opening 2, strip 3, opening 3, strip 4,
            // opening 4. Each Left depends on the line before it, so reordering these lines shifts
            // every later part.
            rectangleOpenTop1.Left = rectangleLeft.Left + rectangleLeft.Width;
            rectangleOpenBottom1.Left = rectangleLeft.Left + rectangleLeft.Width;
            rectangleTop2.Left = rectangleOpenTop1.Left + rectangleOpenTop1.Width;
            rectangleOpenTop2.Left = rectangleTop2.Left + rectangleTop2.Width;
            rectangleOpenBottom2.Left = rectangleTop2.Left + rectangleTop2.Width;
            rectangleTop3.Left = rectangleOpenTop2.Left + rectangleOpenTop2.Width;
            rectangleOpenTop3.Left = rectangleTop3.Left + rectangleTop3.Width;
            rectangleTop4.Left = rectangleOpenTop3.Left + rectangleOpenTop3.Width;
            rectangleOpenTop4.Left = rectangleTop4.Left + rectangleTop4.Width;
            // The right strip is anchored to the outline's right edge, independent of the chain.
            // The branch widths make the chain end exactly where this strip begins.
            rectangleRight.Left = polylineRander.Left + polylineRander.Width - rectangleRight.Width;
            // The right screw pair is moved as one group, so its right edge sits 10 inside the
            // outline. This comes after the individual screws were placed 22 from that edge.
            groupScrewsRight.Left = polylineRander.Left + polylineRander.Width - 10 - groupScrewsRight.Width;
            
            // Centres the holes vertically using their 22.5 diameter: for a 150 height, Top +
            // 63.75.
            groupHoles.Top = polylineRander.Top + (polylineRander.Height-22.5F) / 2;
            
            UpdateLocation();
        }

        private void CreateXMUnit(float ModuleWidth, float ModuleHeight)
        {
            
        }

        private void UpdateLocation()
        {
            
        }

        private void RemoveAll()
        {
            // Empties the picture's element list, detaching all the designer-built shapes that
            // UpdateView positions.
            Elements.Clear();
        }
    }
}
