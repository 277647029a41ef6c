/*
 * Two layout routines size and place the shapes of a cabinet top-view picture, each for one
 * cabinet variant, from the current bounds in rectangleSize and the field sectionDepth. Each
 * routine first sizes the top area and moves the right-hand groups, door and hole ellipses. It
 * then chains the flange groups at fixed spacing and switches them on or off. Last, it sizes and
 * centres two multipart blocks with their caps and brush strips. Many steps read values written
 * earlier in the same routine, so the order of assignments matters.
 */
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;

#region DO NOT TOUCH GENERATED

namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
    public partial class TopViewCabinet : EngineeringElementPicture
    {
        /// <summary>
        /// Every position is derived from rectangleSize, or from rectangleTop after its width is
        /// set, so rectangleSize must already hold the final bounds. Both routines write the same
        /// visibility flags, so switching from one routine to the other leaves none of these flags
        /// stale.
        /// </summary>
        private void UpdateWidth1000()
        {
            // rectangleTop.Width is set here because later steps read it back, such as the
            // right-aligned placement of rectangleMultipart2 further down.
            rectangleTop.Width = rectangleSize.Width - 100f;
            groupAdjHorizontal.Width = rectangleSize.Width - 100f;
            rectangleTopDepth1000.Width = rectangleSize.Width - 100f;
            // Puts the right-hand groups 110 in from the right edge. With Left 0 and Width 1000
            // they land at 890.
            groupRight.Left = rectangleSize.Left + rectangleSize.Width - 110f;
            groupRightDepth1000.Left = rectangleSize.Left + rectangleSize.Width - 110f;
            groupDoor.Width = rectangleSize.Width;
            // Places the left edge 4 short of the horizontal midpoint. With Left 0 and Width 1000
            // this gives 496, so an 8-wide hole is centred.
            ellipseHolePlateTopMiddle.Left = rectangleSize.Left + ((rectangleSize.Width - 8f) / 2f);
            ellipseHolePlateBottomMiddle.Left = rectangleSize.Left + ((rectangleSize.Width - 8f) / 2f);
            ellipseHolePlateTopMiddle.Visible = true;
            ellipseHolePlateBottomMiddle.Visible = true;
            ellipseHolePlateTopRight.Left = rectangleSize.Left + rectangleSize.Width - 141.5f;
            ellipseHolePlateBottomRight.Left = rectangleSize.Left + rectangleSize.Width - 141.5f;
            ellipseHolePlateMiddleRight.Left = rectangleSize.Left + rectangleSize.Width - 60f;
            // The flange groups form a chain, each 250 to the right of the previous one, so they
            // must be assigned in this order. With rectangleSize.Left 0 they sit at 145, 395, 645
            // and 895, and the last group is hidden.
            groupFlanges425.Left = rectangleSize.Left + 145f;
            groupFlanges600.Left = groupFlanges425.Left + 250f;
            groupFlanges800.Left = groupFlanges600.Left + 250f;
            groupFlanges1200.Left = groupFlanges800.Left + 250f;
            groupFlanges600.Visible = true;
            groupFlanges800.Visible = true;
            groupFlanges1200.Visible = false;
            // The XFv groups chain at 140 spacing from rectangleTop, which has already been sized.
            // Only the first two are shown in this routine.
            groupFlangesXFv1.Left = rectangleTop.Left + 34f;
            groupFlangesXFv2.Left = groupFlangesXFv1.Left + 140f;
            groupFlangesXFv3.Left = groupFlangesXFv2.Left + 140f;
            groupFlangesXFv2.Visible = true;
            groupFlangesXFv3.Visible = false;
            groupFlangesXFh1.Left = rectangleTop.Left + 429.5f;
            groupFlangesXFh2.Left = groupFlangesXFh1.Left + 231f;
            groupFlangesXFh2.Visible = true;
            groupFlangesXFDepth600.Left = rectangleTop.Left + 59f;
            rectangleFlangeXFDepth6002.Visible = false;
            rectangleMultipart1.Width = 300f;
            rectangleMultipart1Top.Width = 360f;
            rectangleMultipart1Bottom.Width = 360f;
            // Both brush strips take the top cap width less 40, giving 360 − 40 = 320. This works
            // out the same for the bottom strip only because the top and bottom caps are set to
            // equal widths.
            rectangleMultipart1TopBrush.Width = rectangleMultipart1Top.Width - 40f;
            rectangleMultipart1BottomBrush.Width = rectangleMultipart1Top.Width - 40f;
            // The right-hand markers sit 15 in from the top cap's right end. They read
            // rectangleMultipart1Top.Left as it currently stands, because that Left is not
            // assigned in this routine.
            rectangleMultipart1TopRight.Left = rectangleMultipart1Top.Left + rectangleMultipart1Top.Width - 15f;
            rectangleMultipart1BottomRight.Left = rectangleMultipart1Top.Left + rectangleMultipart1Top.Width - 15f;
            rectangleMultipart1.Left = rectangleTop.Left + 150f;
            // Centres the cap group over the block by shifting it left by half the width
            // difference. For a block at 200 that is 300 wide, under a group 360 wide, the group's
            // Left is 200 − 30 = 170.
            groupMultipart1Top.Left = rectangleMultipart1.Left - ((groupMultipart1Top.Width - rectangleMultipart1.Width) / 2f);
            groupMultipart1Bottom.Left = rectangleMultipart1.Left - ((groupMultipart1Top.Width - rectangleMultipart1.Width) / 2f);
            rectangleMultipart1TopBrush.Left = rectangleMultipart1Top.Left + 20f;
            rectangleMultipart1BottomBrush.Left = rectangleMultipart1Top.Left + 20f;
            // Float equality means only an exact 425 takes the wide branch: a 600-wide block with
            // 660-wide caps. Any other depth gets the 210 block with 360 caps.
            if ((sectionDepth == 425f))
            {
                rectangleMultipart2.Width = 600f;
            }
            else
            {
                rectangleMultipart2.Width = 210f;
            }
            if ((sectionDepth == 425f))
            {
                rectangleMultipart2Top.Width = 660f;
                rectangleMultipart2Bottom.Width = 660f;
            }
            else
            {
                rectangleMultipart2Top.Width = 360f;
                rectangleMultipart2Bottom.Width = 360f;
            }
            rectangleMultipart2TopBrush.Width = rectangleMultipart2Top.Width - 40f;
            rectangleMultipart2BottomBrush.Width = rectangleMultipart2Top.Width - 40f;
            rectangleMultipart2TopRight.Left = rectangleMultipart2Top.Left + rectangleMultipart2Top.Width - 15f;
            rectangleMultipart2BottomRight.Left = rectangleMultipart2Top.Left + rectangleMultipart2Top.Width - 15f;
            if ((sectionDepth == 425f))
            {
                rectangleMultipart2.Left = rectangleTop.Left + 450f;
            }
            else
            {
                // Right-aligns the narrow block inside rectangleTop. With rectangleTop at Left 50
                // and Width 900, its Left is 50 + 900 − 276.5 = 673.5.
                rectangleMultipart2.Left = rectangleTop.Left + rectangleTop.Width - 276.5f;
            }
            groupMultipart2.Visible = true;
            groupMultipart2Top.Left = rectangleMultipart2.Left - ((groupMultipart2Top.Width - rectangleMultipart2.Width) / 2f);
            groupMultipart2Bottom.Left = rectangleMultipart2.Left - ((groupMultipart2Top.Width - rectangleMultipart2.Width) / 2f);
            rectangleMultipart2TopBrush.Left = rectangleMultipart2Top.Left + 20f;
            rectangleMultipart2BottomBrush.Left = rectangleMultipart2Top.Left + 20f;
            // Centres the block vertically in rectangleTop. The cap groups then straddle its top
            // and bottom edges by half their height, the top brush starts just below the top cap,
            // and the bottom brush starts 30 above the bottom cap.
            rectangleMultipart1.Top = rectangleTop.Top + ((rectangleTop.Height - rectangleMultipart1.Height) / 2f);
            groupMultipart1Top.Top = rectangleMultipart1.Top - (groupMultipart1Top.Height / 2f);
            groupMultipart1Bottom.Top = (rectangleMultipart1.Top + rectangleMultipart1.Height) - (groupMultipart1Top.Height / 2f);
            rectangleMultipart1TopBrush.Top = groupMultipart1Top.Top + groupMultipart1Top.Height;
            rectangleMultipart1BottomBrush.Top = groupMultipart1Bottom.Top - 30f;
            rectangleMultipart2.Top = rectangleTop.Top + ((rectangleTop.Height - rectangleMultipart2.Height) / 2f);
            groupMultipart2Top.Top = rectangleMultipart2.Top - (groupMultipart2Top.Height / 2f);
            groupMultipart2Bottom.Top = (rectangleMultipart2.Top + rectangleMultipart2.Height) - (groupMultipart2Top.Height / 2f);
            rectangleMultipart2TopBrush.Top = groupMultipart2Top.Top + groupMultipart2Top.Height;
            rectangleMultipart2BottomBrush.Top = groupMultipart2Bottom.Top - 30f;
            // The panel is 115 narrower than the cabinet and is inset by half that, 57.5, so it
            // stays centred in rectangleSize.
            rectangleTopPanel.Width = rectangleSize.Width - 115f;
            rectangleTopPanel.Left = rectangleSize.Left + 57.5f;
        }

        /// <summary>
        /// Repeats the width-1000 steps with different offsets. Here all four flange groups, the
        /// third XFv group and the second depth-600 flange rectangle are shown, and several
        /// positions depend on sectionDepth.
        /// </summary>
        private void UpdateWidth1100()
        {
            rectangleTop.Width = rectangleSize.Width - 100f;
            groupAdjHorizontal.Width = rectangleSize.Width - 100f;
            rectangleTopDepth1000.Width = rectangleSize.Width - 100f;
            groupRight.Left = rectangleSize.Left + rectangleSize.Width - 110f;
            groupRightDepth1000.Left = rectangleSize.Left + rectangleSize.Width - 110f;
            groupDoor.Width = rectangleSize.Width;
            ellipseHolePlateTopMiddle.Left = rectangleSize.Left + ((rectangleSize.Width - 8f) / 2f);
            ellipseHolePlateBottomMiddle.Left = rectangleSize.Left + ((rectangleSize.Width - 8f) / 2f);
            ellipseHolePlateTopMiddle.Visible = true;
            ellipseHolePlateBottomMiddle.Visible = true;
            ellipseHolePlateTopRight.Left = rectangleSize.Left + rectangleSize.Width - 141.5f;
            ellipseHolePlateBottomRight.Left = rectangleSize.Left + rectangleSize.Width - 141.5f;
            ellipseHolePlateMiddleRight.Left = rectangleSize.Left + rectangleSize.Width - 60f;
            // The chain starts at +120 instead of +145. With Left 0 the groups sit at 120, 370,
            // 620 and 870, and all are visible.
            groupFlanges425.Left = rectangleSize.Left + 120f;
            groupFlanges600.Left = groupFlanges425.Left + 250f;
            groupFlanges800.Left = groupFlanges600.Left + 250f;
            groupFlanges1200.Left = groupFlanges800.Left + 250f;
            groupFlanges600.Visible = true;
            groupFlanges800.Visible = true;
            groupFlanges1200.Visible = true;
            // Depths of exactly 425 or 600 put the first XFv group at +589.5. Every other depth
            // moves it to +656, and the second and third groups follow at 140 spacing.
            if (((sectionDepth == 425f)
                        || (sectionDepth == 600f)))
            {
                groupFlangesXFv1.Left = rectangleTop.Left + 589.5f;
            }
            else
            {
                groupFlangesXFv1.Left = rectangleTop.Left + 656f;
            }
            groupFlangesXFv2.Left = groupFlangesXFv1.Left + 140f;
            groupFlangesXFv3.Left = groupFlangesXFv2.Left + 140f;
            groupFlangesXFv2.Visible = true;
            groupFlangesXFv3.Visible = true;
            // XFh1 shares the +589.5 offset for depths 425 and 600 but drops to +70 otherwise.
            // XFh2 always follows 231 further right.
            if (((sectionDepth == 425f)
                        || (sectionDepth == 600f)))
            {
                groupFlangesXFh1.Left = rectangleTop.Left + 589.5f;
            }
            else
            {
                groupFlangesXFh1.Left = rectangleTop.Left + 70f;
            }
            groupFlangesXFh2.Left = groupFlangesXFh1.Left + 231f;
            groupFlangesXFh2.Visible = true;
            // This Left is an absolute 28 rather than an offset from rectangleTop, so it does not
            // move when rectangleTop.Left changes.
            groupFlangesXFDepth600.Left = 28f;
            rectangleFlangeXFDepth6002.Visible = true;
            rectangleMultipart1.Width = 300f;
            rectangleMultipart1Top.Width = 360f;
            rectangleMultipart1Bottom.Width = 360f;
            rectangleMultipart1TopBrush.Width = rectangleMultipart1Top.Width - 40f;
            rectangleMultipart1BottomBrush.Width = rectangleMultipart1Top.Width - 40f;
            rectangleMultipart1TopRight.Left = rectangleMultipart1Top.Left + rectangleMultipart1Top.Width - 15f;
            rectangleMultipart1BottomRight.Left = rectangleMultipart1Top.Left + rectangleMultipart1Top.Width - 15f;
            // The first block starts 80 into rectangleTop for depth 425 and 66.5 in for every
            // other depth. Its caps and brushes are then placed relative to it as in the
            // width-1000 routine.
            if ((sectionDepth == 425f))
            {
                rectangleMultipart1.Left = rectangleTop.Left + 80f;
            }
            else
            {
                rectangleMultipart1.Left = rectangleTop.Left + 66.5f;
            }
            groupMultipart1Top.Left = rectangleMultipart1.Left - ((groupMultipart1Top.Width - rectangleMultipart1.Width) / 2f);
            groupMultipart1Bottom.Left = rectangleMultipart1.Left - ((groupMultipart1Top.Width - rectangleMultipart1.Width) / 2f);
            rectangleMultipart1TopBrush.Left = rectangleMultipart1Top.Left + 20f;
            rectangleMultipart1BottomBrush.Left = rectangleMultipart1Top.Left + 20f;
            if ((sectionDepth == 425f))
            {
                rectangleMultipart2.Width = 600f;
            }
            else
            {
                rectangleMultipart2.Width = 210f;
            }
            if ((sectionDepth == 425f))
            {
                rectangleMultipart2Top.Width = 660f;
                rectangleMultipart2Bottom.Width = 660f;
            }
            else
            {
                rectangleMultipart2Top.Width = 360f;
                rectangleMultipart2Bottom.Width = 360f;
            }
            rectangleMultipart2TopBrush.Width = rectangleMultipart2Top.Width - 40f;
            rectangleMultipart2BottomBrush.Width = rectangleMultipart2Top.Width - 40f;
            rectangleMultipart2TopRight.Left = rectangleMultipart2Top.Left + rectangleMultipart2Top.Width - 15f;
            rectangleMultipart2BottomRight.Left = rectangleMultipart2Top.Left + rectangleMultipart2Top.Width - 15f;
            if ((sectionDepth == 425f))
            {
                rectangleMultipart2.Left = rectangleTop.Left + 450f;
            }
            else
            {
                // Uses the same right-aligned formula as the width-1000 routine, but rectangleTop
                // is wider here, so the block shifts right by the same amount as the extra width.
                rectangleMultipart2.Left = rectangleTop.Left + rectangleTop.Width - 276.5f;
            }
            groupMultipart2.Visible = true;
            groupMultipart2Top.Left = rectangleMultipart2.Left - ((groupMultipart2Top.Width - rectangleMultipart2.Width) / 2f);
            groupMultipart2Bottom.Left = rectangleMultipart2.Left - ((groupMultipart2Top.Width - rectangleMultipart2.Width) / 2f);
            rectangleMultipart2TopBrush.Left = rectangleMultipart2Top.Left + 20f;
            rectangleMultipart2BottomBrush.Left = rectangleMultipart2Top.Left + 20f;
            rectangleMultipart1.Top = rectangleTop.Top + ((rectangleTop.Height - rectangleMultipart1.Height) / 2f);
            groupMultipart1Top.Top = rectangleMultipart1.Top - (groupMultipart1Top.Height / 2f);
            groupMultipart1Bottom.Top = (rectangleMultipart1.Top + rectangleMultipart1.Height) - (groupMultipart1Top.Height / 2f);
            rectangleMultipart1TopBrush.Top = groupMultipart1Top.Top + groupMultipart1Top.Height;
            rectangleMultipart1BottomBrush.Top = groupMultipart1Bottom.Top - 30f;
            rectangleMultipart2.Top = rectangleTop.Top + ((rectangleTop.Height - rectangleMultipart2.Height) / 2f);
            groupMultipart2Top.Top = rectangleMultipart2.Top - (groupMultipart2Top.Height / 2f);
            groupMultipart2Bottom.Top = (rectangleMultipart2.Top + rectangleMultipart2.Height) - (groupMultipart2Top.Height / 2f);
            rectangleMultipart2TopBrush.Top = groupMultipart2Top.Top + groupMultipart2Top.Height;
            rectangleMultipart2BottomBrush.Top = groupMultipart2Bottom.Top - 30f;
            rectangleTopPanel.Width = rectangleSize.Width - 115f;
            rectangleTopPanel.Left = rectangleSize.Left + 57.5f;
        }
    }
}
#endregion
