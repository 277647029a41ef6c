/*
 * Lays out a cabinet's top-view drawing for two section depths. It does this by setting the
 * heights, offsets and visibility of shapes and groups that the rest of this partial class holds.
 * Both methods read the shared fields sectionDepth, sectionWidth, the two cable-entry direction
 * strings, and the closed-panel and cable-entry counts for the main and component areas. The two
 * methods run the same steps. They differ in the body height (375 or 575), whether the middle hole
 * plate is shown, and the height of the multipart bottom rectangles (63 or 163). Within each
 * method, heights are set before the tops that depend on them, so the steps must keep their order.
 */
using System.Drawing;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Rectangle = Belvefen.Drawing.Rectangle;

namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
    public partial class TopViewCabinet : EngineeringElementPicture
    {
		#region Global

		/// <summary>
		/// Sizes the drawing for the shallower depth and stacks up to seven equal horizontal rows
		/// (closed panels plus cable entries) inside the top area.
		/// </summary>
		private void UpdateDepht400()
		{
			// The outer bounds follow the actual depth, while the inner body uses the fixed
			// drawing height set next.
			rectangleBounds.Height = sectionDepth;
			rectangleSize.Height = 375;
			// The top area is the body less 100, so 375 gives 275; the row heights below are
			// divided out of this value.
			rectangleTop.Height = rectangleSize.Height - 100.0f;
			// Both bottom groups and the door hang off the body's lower edge, so they must be
			// placed after rectangleSize.Height is set.
			groupLeftBottom.Top = rectangleSize.Top + rectangleSize.Height - 110.0f;
			groupRightBottom.Top = rectangleSize.Top + rectangleSize.Height - 110.0f;
			groupDoor.Top = rectangleSize.Top + rectangleSize.Height;
			polylineDubleDoor.Top = groupDoor.Top;
			groupCabinet.Top = rectangleBounds.Top;
			// Placed at the body's vertical middle less 4: with 375 the offset is (375 - 8) / 2 =
			// 183.5 below the body top.
			groupHolesPlateMiddle.Top = rectangleSize.Top + (rectangleSize.Height - 8) / 2;
			// The middle hole plate is hidden at this depth and shown by the 600 variant.
			groupHolesPlateMiddle.Visible = false;

			groupHolesPlateBottom.Top = rectangleSize.Top + rectangleSize.Height - 60.0f;
			groupDepth1000.Visible = false;
			rectangleFlangeXFh1Bottom.Visible = false;
			rectangleFlangeXFh2Bottom.Visible = false;
			rectangleFlangeXFv1Bottom.Visible = false;
			rectangleFlangeXFv2Bottom.Visible = false;
			rectangleFlangeXFv3Bottom.Visible = false;

			// The vertical flange group offset depends only on a section width of exactly 425;
			// every other width uses 62.5.
			if (sectionWidth == 425)
				groupFlangesXFv.Top = rectangleTop.Top + 133.5f;
			else
				groupFlangesXFv.Top = rectangleTop.Top + 62.5f;

			rectangleMultipart1.Height = 120;
			rectangleMultipart1Bottom.Height = 63;
			// Each left and right multipart rectangle is 20 shorter than its bottom rectangle,
			// here 63 - 20 = 43.
			rectangleMultipart1BottomLeft.Height = rectangleMultipart1Bottom.Height - 20;
			rectangleMultipart1BottomRight.Height = rectangleMultipart1Bottom.Height - 20;
			rectangleMultipart2Bottom.Height = 63;
			rectangleMultipart2BottomLeft.Height = rectangleMultipart2Bottom.Height - 20;
			rectangleMultipart2BottomRight.Height = rectangleMultipart2Bottom.Height - 20;
			// With a body of 375 the top panel is 260 high and shifted 57.5 right of the body's
			// left edge.
			rectangleTopPanel.Height = rectangleSize.Height - 115;
			rectangleTopPanel.Left = rectangleSize.Left + 57.5f;

			// Either area being horizontal enables the row layout, and both areas' counts are then
			// considered.
			if (cableEntryDirection == "horizontal" || cableEntryDirectionComponentArea == "horizontal")
			{
				// The sum of at least 1 guards the division below against a zero count.
				if (closedPanelsCount + cableEntryCount >= 1)
				{
					groupAdjHorizontal.Visible = (closedPanelsCount + cableEntryCount >= 1);
					rectangleAdjH1.Height = rectangleTop.Height / (closedPanelsCount + cableEntryCount);
				}

				// This block runs after the main-area one, so when both sums are at least 1 the
				// component-area sum decides the row height. For example, counts of 2 and 3 with a
				// top of 275 give 275 / 3 ≈ 91.67.
				if (closedPanelsComponentAreaCount + cableEntryComponentAreaCount >= 1)
				{
					groupAdjHorizontal.Visible = (closedPanelsComponentAreaCount + cableEntryComponentAreaCount >= 1);
					rectangleAdjH1.Height = rectangleTop.Height / (closedPanelsComponentAreaCount + cableEntryComponentAreaCount);

				}

			}
			else
			{
				// When neither direction is horizontal, rectangleAdjH1.Height is not recalculated
				// here, and the steps below reuse whatever value it already holds.
				groupAdjHorizontal.Visible = false;
			}
			// Each cable-entry row keeps a 20 margin at top and bottom and splits the rest into
			// two halves; a row of 91.67 gives (91.67 - 40) / 2 ≈ 25.83 per half.
			rectangleAdjHCableEntry1Top.Height = 
				(rectangleAdjH1.Height - 40) / 2;
			rectangleAdjHCableEntry1Bottom.Height = 
				(rectangleAdjH1.Height - 40) / 2;
			rectangleAdjHCableEntry1Bottom.Top = 
				rectangleAdjHCableEntry1Top.Top + rectangleAdjHCableEntry1Top.Height;
			// The 20 offset matches the top margin taken out of the row height above.
			groupAdjHCableEntry1.Top = rectangleAdjH1.Top + 20;
			groupAdjH1.Top = rectangleTop.Top;
			rectangleAdjH2.Height = 
				rectangleAdjH1.Height;
			rectangleAdjHCableEntry2Top.Height = 
				(rectangleAdjH2.Height - 40) / 2;
			rectangleAdjHCableEntry2Bottom.Height = 
				(rectangleAdjH2.Height - 40) / 2;
			rectangleAdjHCableEntry2Bottom.Top = 
				rectangleAdjHCableEntry2Top.Top + rectangleAdjHCableEntry2Top.Height;
			groupAdjHCableEntry2.Top = rectangleAdjH2.Top + 20;
			// Each row group is stacked directly below the previous group, so groupAdjH1.Top must
			// already be set before groupAdjH2 is placed.
			groupAdjH2.Top = groupAdjH1.Top + groupAdjH1.Height;
			rectangleAdjH3.Height = 
				rectangleAdjH1.Height;
			rectangleAdjHCableEntry3Top.Height = 
				(rectangleAdjH3.Height - 40) / 2;
			rectangleAdjHCableEntry3Bottom.Height = 
				(rectangleAdjH3.Height - 40) / 2;
			rectangleAdjHCableEntry3Bottom.Top = 
				rectangleAdjHCableEntry3Top.Top + rectangleAdjHCableEntry3Top.Height;
			groupAdjHCableEntry3.Top = rectangleAdjH3.Top + 20;
			groupAdjH3.Top = groupAdjH2.Top + groupAdjH2.Height;
			rectangleAdjH4.Height = rectangleAdjH1.Height;
			// Rows 4 to 7 are plain rectangles without cable-entry parts, chained one below
			// another starting under group 3.
			rectangleAdjH4.Top = groupAdjH3.Top + groupAdjH3.Height;
			rectangleAdjH5.Height = rectangleAdjH1.Height;
			rectangleAdjH5.Top = rectangleAdjH4.Top + rectangleAdjH4.Height;
			rectangleAdjH6.Height = rectangleAdjH1.Height;
			rectangleAdjH6.Top = rectangleAdjH5.Top + rectangleAdjH5.Height;
			rectangleAdjH7.Height = rectangleAdjH1.Height;
			rectangleAdjH7.Top = rectangleAdjH6.Top + rectangleAdjH6.Height;

			// At most three rows carry a cable entry. Entry 3 is shown only for a count of exactly
			// 3, while the first two use at-least checks.
			groupAdjHCableEntry1.Visible = (cableEntryCount >= 1 || cableEntryComponentAreaCount >= 1);
			groupAdjHCableEntry2.Visible = (cableEntryCount >= 2 || cableEntryComponentAreaCount >= 2);
			groupAdjHCableEntry3.Visible = (cableEntryCount == 3 || cableEntryComponentAreaCount == 3);

			// Row 7 is shown only for a sum of exactly 7; rows 1 to 6 appear whenever the larger
			// of the two area sums reaches their number.
			rectangleAdjH7.Visible = (closedPanelsCount + cableEntryCount == 7 || closedPanelsComponentAreaCount + cableEntryComponentAreaCount == 7);
			rectangleAdjH6.Visible = (closedPanelsCount + cableEntryCount >= 6 || closedPanelsComponentAreaCount + cableEntryComponentAreaCount >= 6);
			rectangleAdjH5.Visible = (closedPanelsCount + cableEntryCount >= 5 || closedPanelsComponentAreaCount + cableEntryComponentAreaCount >= 5);
			rectangleAdjH4.Visible = (closedPanelsCount + cableEntryCount >= 4 || closedPanelsComponentAreaCount + cableEntryComponentAreaCount >= 4);
			groupAdjH3.Visible = (closedPanelsCount + cableEntryCount >= 3 || closedPanelsComponentAreaCount + cableEntryComponentAreaCount >= 3);
			groupAdjH2.Visible = (closedPanelsCount + cableEntryCount >= 2 || closedPanelsComponentAreaCount + cableEntryComponentAreaCount >= 2);
			groupAdjH1.Visible = (closedPanelsCount + cableEntryCount >= 1 || closedPanelsComponentAreaCount + cableEntryComponentAreaCount >= 1);
		}

		/// <summary>
		/// Applies the same layout for the deeper section. The body is 575, so the top area becomes
		/// 475, and five rows, for example, give 475 / 5 = 95 each, with cable-entry halves of (95
		/// - 40) / 2 = 27.5.
		/// </summary>
		private void UpdateDepht600()
		{
			rectangleBounds.Height = sectionDepth;
			rectangleSize.Height = 575;
			rectangleTop.Height = rectangleSize.Height - 100.0f;
			groupLeftBottom.Top = rectangleSize.Top + rectangleSize.Height - 110.0f;
			groupRightBottom.Top = rectangleSize.Top + rectangleSize.Height - 110.0f;
			groupDoor.Top = rectangleSize.Top + rectangleSize.Height;
			polylineDubleDoor.Top = groupDoor.Top;
			groupCabinet.Top = rectangleBounds.Top;
			// With 575 the middle offset is (575 - 8) / 2 = 283.5, and at this depth the middle
			// hole plate is made visible.
			groupHolesPlateMiddle.Top = rectangleSize.Top + (rectangleSize.Height - 8) / 2;
			groupHolesPlateMiddle.Visible = true;

			groupHolesPlateBottom.Top = rectangleSize.Top + rectangleSize.Height - 60.0f;
			groupDepth1000.Visible = false;
			rectangleFlangeXFh1Bottom.Visible = false;
			rectangleFlangeXFh2Bottom.Visible = false;
			rectangleFlangeXFv1Bottom.Visible = false;
			rectangleFlangeXFv2Bottom.Visible = false;
			rectangleFlangeXFv3Bottom.Visible = false;

			if (sectionWidth == 425)
				groupFlangesXFv.Top = rectangleTop.Top + 133.5f;
			else
				groupFlangesXFv.Top = rectangleTop.Top + 62.5f;

			rectangleMultipart1.Height = 120;
			// The multipart bottoms are 100 taller than at 400, giving 163 and side rectangles of
			// 143.
			rectangleMultipart1Bottom.Height = 163;
			rectangleMultipart1BottomLeft.Height = rectangleMultipart1Bottom.Height - 20;
			rectangleMultipart1BottomRight.Height = rectangleMultipart1Bottom.Height - 20;
			rectangleMultipart2Bottom.Height = 163;
			rectangleMultipart2BottomLeft.Height = rectangleMultipart2Bottom.Height - 20;
			rectangleMultipart2BottomRight.Height = rectangleMultipart2Bottom.Height - 20;
			// A body of 575 gives a top panel of 460.
			rectangleTopPanel.Height = rectangleSize.Height - 115;
			rectangleTopPanel.Left = rectangleSize.Left + 57.5f;

			// As at 400, the row height comes from the component-area sum whenever that sum is at
			// least 1. Otherwise it comes from the main-area sum, and it keeps its previous value
			// if neither sum applies or neither direction is horizontal.
			if (cableEntryDirection == "horizontal" || cableEntryDirectionComponentArea == "horizontal")
			{
				if (closedPanelsCount + cableEntryCount >= 1)
				{
					groupAdjHorizontal.Visible = (closedPanelsCount + cableEntryCount >= 1);
					rectangleAdjH1.Height = rectangleTop.Height / (closedPanelsCount + cableEntryCount);
				}

				if (closedPanelsComponentAreaCount + cableEntryComponentAreaCount >= 1)
				{
					groupAdjHorizontal.Visible = (closedPanelsComponentAreaCount + cableEntryComponentAreaCount >= 1);
					rectangleAdjH1.Height = rectangleTop.Height / (closedPanelsComponentAreaCount + cableEntryComponentAreaCount);

				}

			}
			else
			{
				groupAdjHorizontal.Visible = false;
			}
			rectangleAdjHCableEntry1Top.Height = 
				(rectangleAdjH1.Height - 40) / 2;
			rectangleAdjHCableEntry1Bottom.Height = 
				(rectangleAdjH1.Height - 40) / 2;
			rectangleAdjHCableEntry1Bottom.Top = 
				rectangleAdjHCableEntry1Top.Top + rectangleAdjHCableEntry1Top.Height;
			groupAdjHCableEntry1.Top = rectangleAdjH1.Top + 20;
			groupAdjH1.Top = rectangleTop.Top;
			rectangleAdjH2.Height = 
				rectangleAdjH1.Height;
			rectangleAdjHCableEntry2Top.Height = 
				(rectangleAdjH2.Height - 40) / 2;
			rectangleAdjHCableEntry2Bottom.Height = 
				(rectangleAdjH2.Height - 40) / 2;
			rectangleAdjHCableEntry2Bottom.Top = 
				rectangleAdjHCableEntry2Top.Top + rectangleAdjHCableEntry2Top.Height;
			groupAdjHCableEntry2.Top = rectangleAdjH2.Top + 20;
			// Row groups stack top to bottom, and each top depends on the previous group's Top and
			// Height, so these lines cannot be reordered.
			groupAdjH2.Top = groupAdjH1.Top + groupAdjH1.Height;
			rectangleAdjH3.Height = 
				rectangleAdjH1.Height;
			rectangleAdjHCableEntry3Top.Height = 
				(rectangleAdjH3.Height - 40) / 2;
			rectangleAdjHCableEntry3Bottom.Height = 
				(rectangleAdjH3.Height - 40) / 2;
			rectangleAdjHCableEntry3Bottom.Top = 
				rectangleAdjHCableEntry3Top.Top + rectangleAdjHCableEntry3Top.Height;
			groupAdjHCableEntry3.Top = rectangleAdjH3.Top + 20;
			groupAdjH3.Top = groupAdjH2.Top + groupAdjH2.Height;
			rectangleAdjH4.Height = rectangleAdjH1.Height;
			rectangleAdjH4.Top = groupAdjH3.Top + groupAdjH3.Height;
			rectangleAdjH5.Height = rectangleAdjH1.Height;
			rectangleAdjH5.Top = rectangleAdjH4.Top + rectangleAdjH4.Height;
			rectangleAdjH6.Height = rectangleAdjH1.Height;
			rectangleAdjH6.Top = rectangleAdjH5.Top + rectangleAdjH5.Height;
			rectangleAdjH7.Height = rectangleAdjH1.Height;
			rectangleAdjH7.Top = rectangleAdjH6.Top + rectangleAdjH6.Height;

			groupAdjHCableEntry1.Visible = (cableEntryCount >= 1 || cableEntryComponentAreaCount >= 1);
			groupAdjHCableEntry2.Visible = (cableEntryCount >= 2 || cableEntryComponentAreaCount >= 2);
			groupAdjHCableEntry3.Visible = (cableEntryCount == 3 || cableEntryComponentAreaCount == 3);

			// The visibility rules match the 400 layout: an exact 7 for the last row and an exact
			// 3 for the third cable entry.
			rectangleAdjH7.Visible = (closedPanelsCount + cableEntryCount == 7 || closedPanelsComponentAreaCount + cableEntryComponentAreaCount == 7);
			rectangleAdjH6.Visible = (closedPanelsCount + cableEntryCount >= 6 || closedPanelsComponentAreaCount + cableEntryComponentAreaCount >= 6);
			rectangleAdjH5.Visible = (closedPanelsCount + cableEntryCount >= 5 || closedPanelsComponentAreaCount + cableEntryComponentAreaCount >= 5);
			rectangleAdjH4.Visible = (closedPanelsCount + cableEntryCount >= 4 || closedPanelsComponentAreaCount + cableEntryComponentAreaCount >= 4);
			groupAdjH3.Visible = (closedPanelsCount + cableEntryCount >= 3 || closedPanelsComponentAreaCount + cableEntryComponentAreaCount >= 3);
			groupAdjH2.Visible = (closedPanelsCount + cableEntryCount >= 2 || closedPanelsComponentAreaCount + cableEntryComponentAreaCount >= 2);
			groupAdjH1.Visible = (closedPanelsCount + cableEntryCount >= 1 || closedPanelsComponentAreaCount + cableEntryComponentAreaCount >= 1);
		}
		#endregion Global
	}
}
