/*
 * Lays out the shapes of a cabinet top-view picture for a 600 or an 800 cabinet width. Both
 * methods read rectangleSize as the outer outline and derive from it the inner top rectangle, the
 * door, the hole-plate ellipses and the right-hand groups. They then chain the flange groups from
 * a start offset, show or hide them per width, and size and centre the multipart sections with
 * their top and bottom caps. Order matters: rectangleTop.Width is set first, because later lines
 * read it back to place the XF flanges and multipart sections.
 */
using Belvefen.Drawing;
using Configurator.Business.AssemblyPlan;
namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
    public partial class TopViewCabinet : EngineeringElementPicture
    {
        /// <summary>
        /// Sets the 600 layout: only one 425/600 flange step and one XF vertical flange are shown,
        /// one multipart section is centred horizontally, and the second multipart section is
        /// hidden.
        /// </summary>
        private void UpdateWidth600()
        {
            // The inner top and its related shapes are 100 narrower than the outline, so an
            // outline width of 600 gives 500.
            rectangleTop.Width = rectangleSize.Width - 100;
            groupAdjHorizontal.Width = rectangleSize.Width - 100;
            rectangleTopDepth1000.Width = rectangleSize.Width - 100;
            // Right-hand groups start 110 in from the outline's right edge.
            groupRight.Left = rectangleSize.Left + rectangleSize.Width - 110;
            groupRightDepth1000.Left = rectangleSize.Left + rectangleSize.Width - 110;
            groupDoor.Width = rectangleSize.Width;
            // Places the middle holes at the outline's left plus half of (width - 8), so a width
            // of 600 puts them 296 in; they are then hidden.
            ellipseHolePlateTopMiddle.Left = rectangleSize.Left + (rectangleSize.Width - 8) / 2;
            ellipseHolePlateBottomMiddle.Left = rectangleSize.Left + (rectangleSize.Width - 8) / 2;
            ellipseHolePlateTopMiddle.Visible = false;
            ellipseHolePlateBottomMiddle.Visible = false;
            ellipseHolePlateTopRight.Left = rectangleSize.Left + rectangleSize.Width - 141.5f;
            ellipseHolePlateBottomRight.Left = rectangleSize.Left + rectangleSize.Width - 141.5f;
            ellipseHolePlateMiddleRight.Left = rectangleSize.Left + rectangleSize.Width - 60;
            groupFlanges425.Left = rectangleSize.Left + 77.5f;
            // Flange groups are chained 235 apart from the 425 group, giving offsets 77.5, 312.5,
            // 547.5 and 782.5 from the outline's left. Only the 600 group's visibility is switched
            // on here, and the 425 group's visibility is left untouched.
            groupFlanges600.Left = groupFlanges425.Left + 235;
            groupFlanges800.Left = groupFlanges600.Left + 235;
            groupFlanges1200.Left = groupFlanges800.Left + 235;
            groupFlanges600.Visible = true;
            groupFlanges800.Visible = false;
            groupFlanges1200.Visible = false;
            // XF vertical flanges chain 170 apart from rectangleTop.Left + 24, and only the first
            // stays visible.
            groupFlangesXFv1.Left = rectangleTop.Left + 24f;
            groupFlangesXFv2.Left = groupFlangesXFv1.Left + 170f;
            groupFlangesXFv3.Left = groupFlangesXFv2.Left + 170f;
            groupFlangesXFv2.Visible = false;
            groupFlangesXFv3.Visible = false;
            // Reads the rectangleTop.Width set above, so the first XF horizontal flange ends up
            // 268 in from the inner top's right edge.
            groupFlangesXFh1.Left = rectangleTop.Left + rectangleTop.Width - 268f;
            groupFlangesXFh2.Left = groupFlangesXFh1.Left + 231f;
            groupFlangesXFh2.Visible = false;
            groupFlangesXFDepth600.Left = rectangleTop.Left + 86f;
            rectangleFlangeXFDepth6002.Visible = false;
            rectangleMultipart1.Width = 300;
            rectangleMultipart1Top.Width = 360;
            rectangleMultipart1Bottom.Width = 360;
            // Brush strips are 40 narrower than their 360 cap and shifted 20 right, which insets
            // them 20 on each side (320 wide).
            rectangleMultipart1TopBrush.Width = rectangleMultipart1Top.Width - 40;
            rectangleMultipart1BottomBrush.Width = rectangleMultipart1Top.Width - 40;
            // Right-end pieces sit 15 before the cap's right end, at cap left + 345.
            rectangleMultipart1TopRight.Left = rectangleMultipart1Top.Left + rectangleMultipart1Top.Width - 15;
            rectangleMultipart1BottomRight.Left = rectangleMultipart1Top.Left + rectangleMultipart1Top.Width - 15;
            // Centres the 300-wide section in rectangleTop; an inner width of 500 gives an offset
            // of (500 - 300) / 2 = 150.
            rectangleMultipart1.Left = rectangleTop.Left + (rectangleTop.Width - rectangleMultipart1.Width) / 2;
            // Both cap groups are centred on the section using the top cap group's width.
            groupMultipart1Top.Left = rectangleMultipart1.Left - (groupMultipart1Top.Width - rectangleMultipart1.Width) / 2;
            groupMultipart1Bottom.Left = rectangleMultipart1.Left - (groupMultipart1Top.Width - rectangleMultipart1.Width) / 2;
            rectangleMultipart1TopBrush.Left = rectangleMultipart1Top.Left + 20f;
            rectangleMultipart1BottomBrush.Left = rectangleMultipart1Top.Left + 20f;
            // The second section is hidden, but its parts are still repositioned from whatever
            // sizes it currently holds, because this method does not resize it.
            groupMultipart2.Visible = false;
            rectangleMultipart2TopBrush.Width = rectangleMultipart2Top.Width - 40;
            rectangleMultipart2BottomBrush.Width = rectangleMultipart2Top.Width - 40;
            rectangleMultipart2TopRight.Left = rectangleMultipart2Top.Left + rectangleMultipart2Top.Width - 15f;
            rectangleMultipart2BottomRight.Left = rectangleMultipart2Top.Left + rectangleMultipart2Top.Width - 15f;
            groupMultipart2Top.Left = rectangleMultipart2.Left - (groupMultipart2Top.Width - rectangleMultipart2.Width) / 2;
            groupMultipart2Bottom.Left = rectangleMultipart2.Left - (groupMultipart2Top.Width - rectangleMultipart2.Width) / 2;
            rectangleMultipart2TopBrush.Left = rectangleMultipart2Top.Left + 20f;
            rectangleMultipart2BottomBrush.Left = rectangleMultipart2Top.Left + 20f;
            // The first section sits at a fixed 92.5 below the inner top, not centred vertically
            // as in the 800 layout.
            rectangleMultipart1.Top = rectangleTop.Top + 92.5f;
            // The top cap straddles the section's top edge by half its height, and the bottom cap
            // straddles the bottom edge the same way.
            groupMultipart1Top.Top = rectangleMultipart1.Top - groupMultipart1Top.Height / 2;
            groupMultipart1Bottom.Top = rectangleMultipart1.Top + rectangleMultipart1.Height - groupMultipart1Top.Height / 2;
            // The top brush starts right under the top cap, while the bottom brush starts 30 above
            // the bottom cap.
            rectangleMultipart1TopBrush.Top = groupMultipart1Top.Top + groupMultipart1Top.Height;
            rectangleMultipart1BottomBrush.Top = groupMultipart1Bottom.Top - 30;
            groupMultipart2Top.Top = rectangleMultipart2.Top - groupMultipart2Top.Height / 2;
            groupMultipart2Bottom.Top = rectangleMultipart2.Top + rectangleMultipart2.Height - groupMultipart2Top.Height / 2;
            rectangleMultipart2TopBrush.Top = groupMultipart2Top.Top + groupMultipart2Top.Height;
            rectangleMultipart2BottomBrush.Top = groupMultipart2Bottom.Top - 30;
            // A 115 reduction with a 57.5 left inset centres the top panel inside the outline.
            rectangleTopPanel.Width = rectangleSize.Width - 115;
            rectangleTopPanel.Left = rectangleSize.Left + 57.5f;
        }
        /// <summary>
        /// Sets the 800 layout: two flange steps and two XF vertical flanges are shown, and both
        /// multipart sections are visible and vertically centred.
        /// </summary>
        private void UpdateWidth800()
        {
            rectangleTop.Width = rectangleSize.Width - 100;
            groupAdjHorizontal.Width = rectangleSize.Width - 100;
            rectangleTopDepth1000.Width = rectangleSize.Width - 100;
            groupRight.Left = rectangleSize.Left + rectangleSize.Width - 110;
            groupRightDepth1000.Left = rectangleSize.Left + rectangleSize.Width - 110;
            groupDoor.Width = rectangleSize.Width;
            ellipseHolePlateTopMiddle.Left = rectangleSize.Left + (rectangleSize.Width - 8) / 2;
            ellipseHolePlateBottomMiddle.Left = rectangleSize.Left + (rectangleSize.Width - 8) / 2;
            ellipseHolePlateTopMiddle.Visible = false;
            ellipseHolePlateBottomMiddle.Visible = false;
            ellipseHolePlateTopRight.Left = rectangleSize.Left + rectangleSize.Width - 141.5f;
            ellipseHolePlateBottomRight.Left = rectangleSize.Left + rectangleSize.Width - 141.5f;
            ellipseHolePlateMiddleRight.Left = rectangleSize.Left + rectangleSize.Width - 60;
            // Flange chain starts at 60 here, giving 60, 295, 530 and 765, with the 600 and 800
            // groups shown.
            groupFlanges425.Left = rectangleSize.Left + 60;
            groupFlanges600.Left = groupFlanges425.Left + 235;
            groupFlanges800.Left = groupFlanges600.Left + 235;
            groupFlanges1200.Left = groupFlanges800.Left + 235;
            groupFlanges600.Visible = true;
            groupFlanges800.Visible = true;
            groupFlanges1200.Visible = false;
            // XF vertical chain starts at 39 here, and the second flange is shown.
            groupFlangesXFv1.Left = rectangleTop.Left + 39;
            groupFlangesXFv2.Left = groupFlangesXFv1.Left + 170f;
            groupFlangesXFv3.Left = groupFlangesXFv2.Left + 170;
            groupFlangesXFv2.Visible = true;
            groupFlangesXFv3.Visible = false;
            groupFlangesXFh1.Left = rectangleTop.Left + rectangleTop.Width - 268;
            groupFlangesXFh2.Left = groupFlangesXFh1.Left + 231;
            groupFlangesXFh2.Visible = false;
            groupFlangesXFDepth600.Left = rectangleTop.Left + 86;
            rectangleFlangeXFDepth6002.Visible = false;
            rectangleMultipart1.Width = 300;
            rectangleMultipart1Top.Width = 360;
            rectangleMultipart1Bottom.Width = 360;
            rectangleMultipart1TopBrush.Width = rectangleMultipart1Top.Width - 40;
            rectangleMultipart1BottomBrush.Width = rectangleMultipart1Top.Width - 40;
            rectangleMultipart1TopRight.Left = rectangleMultipart1Top.Left + rectangleMultipart1Top.Width - 15;
            rectangleMultipart1BottomRight.Left = rectangleMultipart1Top.Left + rectangleMultipart1Top.Width - 15;
            // The first section is placed at a fixed 100 from the inner top's left, not centred.
            rectangleMultipart1.Left = rectangleTop.Left + 100;
            groupMultipart1Top.Left = rectangleMultipart1.Left - (groupMultipart1Top.Width - rectangleMultipart1.Width) / 2;
            groupMultipart1Bottom.Left = rectangleMultipart1.Left - (groupMultipart1Top.Width - rectangleMultipart1.Width) / 2;
            rectangleMultipart1TopBrush.Left = rectangleMultipart1Top.Left + 20f;
            rectangleMultipart1BottomBrush.Left = rectangleMultipart1Top.Left + 20f;
            groupMultipart2.Visible = true;
            // The second section is resized to 145 with 210 caps before its brushes and end pieces
            // are derived, so those lines see the new widths.
            rectangleMultipart2.Width = 145;
            rectangleMultipart2Top.Width = 210;
            rectangleMultipart2Bottom.Width = 210;
            rectangleMultipart2TopBrush.Width = rectangleMultipart2Top.Width - 40;
            rectangleMultipart2BottomBrush.Width = rectangleMultipart2Top.Width - 40;
            rectangleMultipart2TopRight.Left = rectangleMultipart2Top.Left + rectangleMultipart2Top.Width - 15;
            rectangleMultipart2BottomRight.Left = rectangleMultipart2Top.Left + rectangleMultipart2Top.Width - 15;
            // The second section sits at a fixed 523.5 from the inner top's left.
            rectangleMultipart2.Left = rectangleTop.Left + 523.5f;
            groupMultipart2Top.Left = rectangleMultipart2.Left - (groupMultipart2Top.Width - rectangleMultipart2.Width) / 2;
            groupMultipart2Bottom.Left = rectangleMultipart2.Left - (groupMultipart2Top.Width - rectangleMultipart2.Width) / 2;
            rectangleMultipart2TopBrush.Left = rectangleMultipart2Top.Left + 20f;
            rectangleMultipart2BottomBrush.Left = rectangleMultipart2Top.Left + 20f;
            // Both sections are centred vertically in rectangleTop from their own heights, and
            // their caps and brushes then follow the same straddle rules as in the 600 layout.
            rectangleMultipart1.Top = rectangleTop.Top + (rectangleTop.Height - rectangleMultipart1.Height) / 2f;
            groupMultipart1Top.Top = rectangleMultipart1.Top - groupMultipart1Top.Height / 2;
            groupMultipart1Bottom.Top = rectangleMultipart1.Top + rectangleMultipart1.Height - groupMultipart1Top.Height / 2;
            rectangleMultipart1TopBrush.Top = groupMultipart1Top.Top + groupMultipart1Top.Height;
            rectangleMultipart1BottomBrush.Top = groupMultipart1Bottom.Top - 30;
            rectangleMultipart2.Top = rectangleTop.Top + (rectangleTop.Height - rectangleMultipart2.Height) / 2f;
            groupMultipart2Top.Top = rectangleMultipart2.Top - groupMultipart2Top.Height / 2;
            groupMultipart2Bottom.Top = rectangleMultipart2.Top + rectangleMultipart2.Height - groupMultipart2Top.Height / 2;
            rectangleMultipart2TopBrush.Top = groupMultipart2Top.Top + groupMultipart2Top.Height;
            rectangleMultipart2BottomBrush.Top = groupMultipart2Bottom.Top - 30;
            rectangleTopPanel.Width = rectangleSize.Width - 115;
            rectangleTopPanel.Left = rectangleSize.Left + 57.5f;
        }
    }
}
