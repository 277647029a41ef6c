/*
 * Updates the shapes of a cabinet top-view picture from the current section type, all inside the
 * one method UpdateAllgemein. It reads fields kept elsewhere in the partial class, such as the
 * section type, connection area position and width, module width, section width, panel and cable
 * entry counts and cable entry direction. It writes Visible, Left and Width on the drawing
 * elements. The branches are separate if statements keyed on the section type string, so a section
 * type that matches none of them leaves every element as it was. Inside a branch, later
 * assignments build on earlier ones, so the order of steps matters.
 */
using Configurator.Business.AssemblyPlan;
using Configurator.Business;

namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
    public partial class TopViewCabinet : EngineeringElementPicture
    {
        /// <summary>
        /// Sets up the picture in four groups of cases. The first group draws a door line plus a
        /// side connection area. XSSLH does the same at a fixed 600 offset. The panel types hide
        /// the door and connection area and lay out a row of up to eleven closed-panel rectangles.
        /// The two XG cases reuse that panel layout, and the wide one also shows a centred door
        /// line.
        /// </summary>
        private void UpdateAllgemein()
        {
            // For these four types, the sub-branches below set the door line, the connection area
            // and the vertical group. At most one of them fires for any pair of position and
            // width: a zero ConnectionAreaWidth always falls to the third case, whatever the
            // position.
            if (sectionType == "XF" || sectionType == "XBS" || sectionType == "XPI" || sectionType == "XW")
            {
                // With the connection area on the right, the module takes the left moduleWidth of
                // the outline and the connection area starts at the door line.
                if (ConnectionAreaPosition == "right" && ConnectionAreaWidth != 0)
                {
                    polylineDubleDoor.Visible = true;
                    // The door line sits at the boundary between the module and the connection
                    // area. For example, with rectangleSize.Left 0, Width 1200 and moduleWidth
                    // 600, it is placed at 600.
                    polylineDubleDoor.Left = rectangleSize.Left + moduleWidth;

                    rectangleConnectionArea.Visible = true;
                    // The connection area gets the outline width minus the module and a further
                    // 50. In the example above this is 1200 - 600 - 50 = 550, so the area runs
                    // from 600 to 1150 and stops 50 short of the right edge.
                    rectangleConnectionArea.Width = rectangleSize.Width - moduleWidth - 50;
                    rectangleConnectionArea.Left = rectangleSize.Left + moduleWidth;

                    groupAdjCompAreaV.Visible = false;
                }
                // Mirror of the right-hand case: the module occupies the right moduleWidth of the
                // outline and the connection area starts at the outline's left edge.
                if (ConnectionAreaPosition == "left" && ConnectionAreaWidth != 0)
                {
                    polylineDubleDoor.Visible = true;
                    // The door line is measured from the right edge. With Left 0, Width 1200 and
                    // moduleWidth 600 it lands at 1200 - 600 = 600.
                    polylineDubleDoor.Left = rectangleSize.Left + rectangleSize.Width - moduleWidth;

                    rectangleConnectionArea.Visible = true;
                    rectangleConnectionArea.Width = rectangleSize.Width - moduleWidth - 50;
                    // The connection area starts at the outline's left edge with the same width
                    // formula as the right-hand case. With the example numbers it spans 0 to 550,
                    // leaving a 50 gap before the door line at 600.
                    rectangleConnectionArea.Left = rectangleSize.Left;

                    groupAdjCompAreaV.Visible = false;
                }
                // A back connection area, or one with no width, draws nothing beside the module.
                // The door line is then centred on the outline.
                if (ConnectionAreaPosition == "back" || ConnectionAreaWidth == 0)
                {
                    polylineDubleDoor.Visible = true;
                    // The door line is centred. For Left 0 and Width 1200 it sits at 600.
                    polylineDubleDoor.Left = rectangleSize.Left + rectangleSize.Width / 2;

                    rectangleConnectionArea.Visible = false;

                    groupAdjCompAreaV.Visible = false;
                }
            }

            // XSSLH does not depend on ConnectionAreaPosition or moduleWidth. It always splits the
            // outline at a fixed 600 from the left, with the connection area to the right of that
            // point.
            if (sectionType == "XSSLH")
            {
                polylineDubleDoor.Visible = true;
                // The door line is placed at the fixed 600 offset, matching the left edge of the
                // connection area set just below.
                polylineDubleDoor.Left = rectangleSize.Left + 600;

                rectangleConnectionArea.Visible = true;
                // The width again leaves 50 at the right edge. For an outline 1000 wide this gives
                // 1000 - 600 - 50 = 350, so the area spans 600 to 950.
                rectangleConnectionArea.Width = rectangleSize.Width - 600 - 50;
                rectangleConnectionArea.Left = rectangleSize.Left + 600;

                groupAdjCompAreaV.Visible = false;
            }

            // The panel section types show no door line or connection area. Instead they lay out
            // the vertical row of closed-panel rectangles, sized from the panel and cable entry
            // counts.
            if (sectionType == "XP" || sectionType == "XPC" || sectionType == "XSLV" || sectionType == "XSLVI" || sectionType == "XSSLV")
            {
                polylineDubleDoor.Visible = false;
                rectangleConnectionArea.Visible = false;

                // Cable entries count as panels here, so a section with 3 closed panels and 1
                // cable entry is laid out as 4 equal slots.
                var closedPanels = closedPanelsCount + cableEntryCount;
                // This is the second panel count, for the component area. Where both counts are at
                // least 1, it decides the slot width, because its assignments below run last.
                var closedPanelsComponentArea = closedPanelsComponentAreaCount + cableEntryComponentAreaCount;

                // The vertical group is shown only for vertical cable entry when either count is
                // at least 1. It is hidden for any other direction. When the direction is vertical
                // and both counts are zero, Visible is not assigned and keeps its previous value.
                if (cableEntryDirection == "vertical")
                {
                    if (closedPanels >= 1)
                    {
                        groupAdjCompAreaV.Visible = true;
                    }

                    // This repeats the visibility set above for the component area count. It only
                    // matters when closedPanels is zero.
                    if (closedPanelsComponentArea >= 1)
                    {
                        groupAdjCompAreaV.Visible = true;
                    }
                }
                else
                {
                    groupAdjCompAreaV.Visible = false;
                }

                // The four width rules are checked in order, and the last match wins. With one
                // small panel, 20 is taken off rectangleTop.Width before dividing. For example, a
                // top width of 600 with closedPanels 2 gives 580 / 2 = 290. If
                // closedPanelsComponentArea is 4, the next rule overrides this with 580 / 4 = 145.
                if (closedSmallPanelsCount == 1 && closedPanels >= 1)
                {
                    rectangleAdjCompAreaV1.Width = (rectangleTop.Width - 20) / closedPanels;
                }

                // This overrides the width just set whenever the component area count is also at
                // least 1.
                if (closedSmallPanelsCount == 1 && closedPanelsComponentArea >= 1)
                {
                    rectangleAdjCompAreaV1.Width = (rectangleTop.Width - 20) / closedPanelsComponentArea;
                }

                // With no small panel, the full top width is shared out. For example, 600 / 3 =
                // 200 per slot for three panels. Any other closedSmallPanelsCount, or both counts
                // zero, leaves the slot width unchanged.
                if (closedSmallPanelsCount == 0 && closedPanels >= 1)
                {
                    rectangleAdjCompAreaV1.Width = (rectangleTop.Width) / closedPanels;
                }

                if (closedSmallPanelsCount == 0 && closedPanelsComponentArea >= 1)
                {
                    rectangleAdjCompAreaV1.Width = (rectangleTop.Width) / closedPanelsComponentArea;
                }

                // Each cable entry slot is split into two equal halves, with 20 kept free on each
                // side. For a slot 290 wide, each half is (290 - 40) / 2 = 125.
                rectangleAdjCompAreaVCableEntry1Left.Width = (rectangleAdjCompAreaV1.Width - 40) / 2;
                rectangleAdjCompAreaVCableEntry1Right.Width = (rectangleAdjCompAreaV1.Width - 40) / 2;

                // The left half starts 20 inside the slot. The right half follows directly after
                // it, so for a slot 290 wide they cover offsets 20 to 270.
                rectangleAdjCompAreaVCableEntry1Left.Left = rectangleAdjCompAreaV1.Left + 20;
                rectangleAdjCompAreaVCableEntry1Right.Left = rectangleAdjCompAreaVCableEntry1Left.Left + rectangleAdjCompAreaVCableEntry1Left.Width;

                // The first group is aligned to the right edge of rectangleTop. All further slots
                // are placed leftwards from it.
                groupAdjCompAreaV1.Left = rectangleTop.Left + rectangleTop.Width - groupAdjCompAreaV1.Width;

                rectangleAdjCompAreaV2.Width = rectangleAdjCompAreaV1.Width;

                rectangleAdjCompAreaVCableEntry2Left.Width = (rectangleAdjCompAreaV2.Width - 40) / 2;
                rectangleAdjCompAreaVCableEntry2Right.Width = (rectangleAdjCompAreaV2.Width - 40) / 2;

                rectangleAdjCompAreaVCableEntry2Left.Left = rectangleAdjCompAreaV2.Left + 20;
                rectangleAdjCompAreaVCableEntry2Right.Left = rectangleAdjCompAreaVCableEntry2Left.Left + rectangleAdjCompAreaVCableEntry2Left.Width;

                // The second group sits immediately to the left of the first. Its cable entry
                // halves were sized and placed just above, using the same slot width.
                groupAdjCompAreaV2.Left = groupAdjCompAreaV1.Left - groupAdjCompAreaV2.Width;

                rectangleAdjCompAreaV3.Width = rectangleAdjCompAreaV1.Width;
                // Slots 3 to 11 each take the first slot's width and are placed one width to the
                // left of the previous slot. Each Left depends on the one before, so these
                // assignments must stay in this order.
                rectangleAdjCompAreaV3.Left = rectangleAdjCompAreaV2.Left - rectangleAdjCompAreaV3.Width;

                rectangleAdjCompAreaV4.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV4.Left = rectangleAdjCompAreaV3.Left - rectangleAdjCompAreaV4.Width;

                rectangleAdjCompAreaV5.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV5.Left = rectangleAdjCompAreaV4.Left - rectangleAdjCompAreaV5.Width;

                rectangleAdjCompAreaV6.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV6.Left = rectangleAdjCompAreaV5.Left - rectangleAdjCompAreaV6.Width;

                rectangleAdjCompAreaV7.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV7.Left = rectangleAdjCompAreaV6.Left - rectangleAdjCompAreaV7.Width;

                rectangleAdjCompAreaV8.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV8.Left = rectangleAdjCompAreaV7.Left - rectangleAdjCompAreaV8.Width;

                rectangleAdjCompAreaV9.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV9.Left = rectangleAdjCompAreaV8.Left - rectangleAdjCompAreaV9.Width;

                rectangleAdjCompAreaV10.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV10.Left = rectangleAdjCompAreaV9.Left - rectangleAdjCompAreaV10.Width;

                rectangleAdjCompAreaV11.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV11.Left = rectangleAdjCompAreaV10.Left - rectangleAdjCompAreaV11.Width;

                // Only two cable entry groups exist: the first shows for one or more entries, and
                // the second only for exactly two.
                groupAdjCompAreaVCableEntry1.Visible = cableEntryCount >= 1;
                groupAdjCompAreaVCableEntry2.Visible = cableEntryCount == 2;

                // The small panel rectangle is shown only when closedSmallPanelsCount is exactly
                // 1, matching the 20 taken from the slot width above.
                rectangleSmallPanel.Visible = closedSmallPanelsCount == 1;

                // Slots are shown cumulatively by the panel-plus-entry total, so a total of 4
                // shows slots 2 to 4. Slot 11 uses equality rather than a threshold. Slot 1 is not
                // toggled here, and the component area count plays no part in visibility.
                rectangleAdjCompAreaV11.Visible = closedPanelsCount + cableEntryCount == 11;
                rectangleAdjCompAreaV10.Visible = closedPanelsCount + cableEntryCount >= 10;
                rectangleAdjCompAreaV9.Visible = closedPanelsCount + cableEntryCount >= 9;
                rectangleAdjCompAreaV8.Visible = closedPanelsCount + cableEntryCount >= 8;
                rectangleAdjCompAreaV7.Visible = closedPanelsCount + cableEntryCount >= 7;
                rectangleAdjCompAreaV6.Visible = closedPanelsCount + cableEntryCount >= 6;
                rectangleAdjCompAreaV5.Visible = closedPanelsCount + cableEntryCount >= 5;
                rectangleAdjCompAreaV4.Visible = closedPanelsCount + cableEntryCount >= 4;
                rectangleAdjCompAreaV3.Visible = closedPanelsCount + cableEntryCount >= 3;
                rectangleAdjCompAreaV2.Visible = closedPanelsCount + cableEntryCount >= 2;

            }

            // A narrow XG section, up to 800 wide, is laid out exactly like the panel types above:
            // no door line, no connection area, and the same slot widths, positions and visibility
            // rules.
            if (sectionType == "XG" && sectionWidth <= 800)
            {
                polylineDubleDoor.Visible = false;
                rectangleConnectionArea.Visible = false;

                var closedPanels = closedPanelsCount + cableEntryCount;
                var closedPanelsComponentArea = closedPanelsComponentAreaCount + cableEntryComponentAreaCount;

                // Same visibility rule as the panel branch. The group is shown for vertical entry
                // with either count at least 1, hidden otherwise, and left unchanged when the
                // direction is vertical and both counts are zero.
                if (cableEntryDirection == "vertical")
                {
                    if (closedPanels >= 1)
                    {
                        groupAdjCompAreaV.Visible = true;
                    }

                    if (closedPanelsComponentArea >= 1)
                    {
                        groupAdjCompAreaV.Visible = true;
                    }
                }
                else
                {
                    groupAdjCompAreaV.Visible = false;
                }

                // Same four ordered width rules as above. A later matching rule replaces an
                // earlier one, and the component area count wins when both counts are set.
                if (closedSmallPanelsCount == 1 && closedPanels >= 1)
                {
                    rectangleAdjCompAreaV1.Width = (rectangleTop.Width - 20) / closedPanels;
                }

                if (closedSmallPanelsCount == 1 && closedPanelsComponentArea >= 1)
                {
                    rectangleAdjCompAreaV1.Width = (rectangleTop.Width - 20) / closedPanelsComponentArea;
                }

                if (closedSmallPanelsCount == 0 && closedPanels >= 1)
                {
                    rectangleAdjCompAreaV1.Width = (rectangleTop.Width) / closedPanels;
                }

                if (closedSmallPanelsCount == 0 && closedPanelsComponentArea >= 1)
                {
                    rectangleAdjCompAreaV1.Width = (rectangleTop.Width) / closedPanelsComponentArea;
                }

                // The cable entry halves are derived from the slot width exactly as in the panel
                // branch, keeping 20 free on each side of the slot.
                rectangleAdjCompAreaVCableEntry1Left.Width = (rectangleAdjCompAreaV1.Width - 40) / 2;
                rectangleAdjCompAreaVCableEntry1Right.Width = (rectangleAdjCompAreaV1.Width - 40) / 2;

                rectangleAdjCompAreaVCableEntry1Left.Left = rectangleAdjCompAreaV1.Left + 20;
                rectangleAdjCompAreaVCableEntry1Right.Left = rectangleAdjCompAreaVCableEntry1Left.Left + rectangleAdjCompAreaVCableEntry1Left.Width;

                groupAdjCompAreaV1.Left = rectangleTop.Left + rectangleTop.Width - groupAdjCompAreaV1.Width;

                rectangleAdjCompAreaV2.Width = rectangleAdjCompAreaV1.Width;

                rectangleAdjCompAreaVCableEntry2Left.Width = (rectangleAdjCompAreaV2.Width - 40) / 2;
                rectangleAdjCompAreaVCableEntry2Right.Width = (rectangleAdjCompAreaV2.Width - 40) / 2;

                rectangleAdjCompAreaVCableEntry2Left.Left = rectangleAdjCompAreaV2.Left + 20;
                rectangleAdjCompAreaVCableEntry2Right.Left = rectangleAdjCompAreaVCableEntry2Left.Left + rectangleAdjCompAreaVCableEntry2Left.Width;

                // The second group is again placed directly left of the right-aligned first group.
                // Slots 3 to 11 then chain leftwards one width at a time.
                groupAdjCompAreaV2.Left = groupAdjCompAreaV1.Left - groupAdjCompAreaV2.Width;

                rectangleAdjCompAreaV3.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV3.Left = rectangleAdjCompAreaV2.Left - rectangleAdjCompAreaV3.Width;

                rectangleAdjCompAreaV4.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV4.Left = rectangleAdjCompAreaV3.Left - rectangleAdjCompAreaV4.Width;

                rectangleAdjCompAreaV5.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV5.Left = rectangleAdjCompAreaV4.Left - rectangleAdjCompAreaV5.Width;

                rectangleAdjCompAreaV6.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV6.Left = rectangleAdjCompAreaV5.Left - rectangleAdjCompAreaV6.Width;

                rectangleAdjCompAreaV7.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV7.Left = rectangleAdjCompAreaV6.Left - rectangleAdjCompAreaV7.Width;

                rectangleAdjCompAreaV8.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV8.Left = rectangleAdjCompAreaV7.Left - rectangleAdjCompAreaV8.Width;

                rectangleAdjCompAreaV9.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV9.Left = rectangleAdjCompAreaV8.Left - rectangleAdjCompAreaV9.Width;

                rectangleAdjCompAreaV10.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV10.Left = rectangleAdjCompAreaV9.Left - rectangleAdjCompAreaV10.Width;

                rectangleAdjCompAreaV11.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV11.Left = rectangleAdjCompAreaV10.Left - rectangleAdjCompAreaV11.Width;

                groupAdjCompAreaVCableEntry1.Visible = cableEntryCount >= 1;
                groupAdjCompAreaVCableEntry2.Visible = cableEntryCount == 2;

                rectangleSmallPanel.Visible = closedSmallPanelsCount == 1;

                // The visibility thresholds match the panel branch. The total of closed panels and
                // cable entries decides how many slots appear, up to eleven.
                rectangleAdjCompAreaV11.Visible = closedPanelsCount + cableEntryCount == 11;
                rectangleAdjCompAreaV10.Visible = closedPanelsCount + cableEntryCount >= 10;
                rectangleAdjCompAreaV9.Visible = closedPanelsCount + cableEntryCount >= 9;
                rectangleAdjCompAreaV8.Visible = closedPanelsCount + cableEntryCount >= 8;
                rectangleAdjCompAreaV7.Visible = closedPanelsCount + cableEntryCount >= 7;
                rectangleAdjCompAreaV6.Visible = closedPanelsCount + cableEntryCount >= 6;
                rectangleAdjCompAreaV5.Visible = closedPanelsCount + cableEntryCount >= 5;
                rectangleAdjCompAreaV4.Visible = closedPanelsCount + cableEntryCount >= 4;
                rectangleAdjCompAreaV3.Visible = closedPanelsCount + cableEntryCount >= 3;
                rectangleAdjCompAreaV2.Visible = closedPanelsCount + cableEntryCount >= 2;
            }

            // A wide XG section, 1000 or more, repeats the panel slot layout but also shows a door
            // line centred on the outline. The connection area stays hidden.
            if (sectionType == "XG" && sectionWidth >= 1000)
            {
                polylineDubleDoor.Visible = true;
                // The door line is centred. For Left 0 and Width 1200 it sits at 600, independent
                // of moduleWidth.
                polylineDubleDoor.Left = rectangleSize.Left + rectangleSize.Width / 2;

                rectangleConnectionArea.Visible = false;

                // Cable entries count as slots here too, as in the other panel layouts.
                var closedPanels = closedPanelsCount + cableEntryCount;
                var closedPanelsComponentArea = closedPanelsComponentAreaCount + cableEntryComponentAreaCount;

                if (cableEntryDirection == "vertical")
                {
                    if (closedPanels >= 1)
                    {
                        groupAdjCompAreaV.Visible = true;
                    }

                    if (closedPanelsComponentArea >= 1)
                    {
                        groupAdjCompAreaV.Visible = true;
                    }
                }
                else
                {
                    groupAdjCompAreaV.Visible = false;
                }

                // Same ordered width rules. With no small panel, a top width of 1000 and 4 slots,
                // each slot is 1000 / 4 = 250, and its cable entry halves are (250 - 40) / 2 =
                // 105.
                if (closedSmallPanelsCount == 1 && closedPanels >= 1)
                {
                    rectangleAdjCompAreaV1.Width = (rectangleTop.Width - 20) / closedPanels;
                }

                if (closedSmallPanelsCount == 1 && closedPanelsComponentArea >= 1)
                {
                    rectangleAdjCompAreaV1.Width = (rectangleTop.Width - 20) / closedPanelsComponentArea;
                }

                if (closedSmallPanelsCount == 0 && closedPanels >= 1)
                {
                    rectangleAdjCompAreaV1.Width = (rectangleTop.Width) / closedPanels;
                }

                if (closedSmallPanelsCount == 0 && closedPanelsComponentArea >= 1)
                {
                    rectangleAdjCompAreaV1.Width = (rectangleTop.Width) / closedPanelsComponentArea;
                }

                rectangleAdjCompAreaVCableEntry1Left.Width = (rectangleAdjCompAreaV1.Width - 40) / 2;
                rectangleAdjCompAreaVCableEntry1Right.Width = (rectangleAdjCompAreaV1.Width - 40) / 2;

                rectangleAdjCompAreaVCableEntry1Left.Left = rectangleAdjCompAreaV1.Left + 20;
                rectangleAdjCompAreaVCableEntry1Right.Left = rectangleAdjCompAreaVCableEntry1Left.Left + rectangleAdjCompAreaVCableEntry1Left.Width;

                // The first group is right-aligned to rectangleTop before the second group and
                // slots 3 to 11 are positioned relative to it, so this line must run first.
                groupAdjCompAreaV1.Left = rectangleTop.Left + rectangleTop.Width - groupAdjCompAreaV1.Width;

                rectangleAdjCompAreaV2.Width = rectangleAdjCompAreaV1.Width;

                rectangleAdjCompAreaVCableEntry2Left.Width = (rectangleAdjCompAreaV2.Width - 40) / 2;
                rectangleAdjCompAreaVCableEntry2Right.Width = (rectangleAdjCompAreaV2.Width - 40) / 2;

                rectangleAdjCompAreaVCableEntry2Left.Left = rectangleAdjCompAreaV2.Left + 20;
                rectangleAdjCompAreaVCableEntry2Right.Left = rectangleAdjCompAreaVCableEntry2Left.Left + rectangleAdjCompAreaVCableEntry2Left.Width;

                groupAdjCompAreaV2.Left = groupAdjCompAreaV1.Left - groupAdjCompAreaV2.Width;

                rectangleAdjCompAreaV3.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV3.Left = rectangleAdjCompAreaV2.Left - rectangleAdjCompAreaV3.Width;

                rectangleAdjCompAreaV4.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV4.Left = rectangleAdjCompAreaV3.Left - rectangleAdjCompAreaV4.Width;

                rectangleAdjCompAreaV5.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV5.Left = rectangleAdjCompAreaV4.Left - rectangleAdjCompAreaV5.Width;

                rectangleAdjCompAreaV6.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV6.Left = rectangleAdjCompAreaV5.Left - rectangleAdjCompAreaV6.Width;

                rectangleAdjCompAreaV7.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV7.Left = rectangleAdjCompAreaV6.Left - rectangleAdjCompAreaV7.Width;

                rectangleAdjCompAreaV8.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV8.Left = rectangleAdjCompAreaV7.Left - rectangleAdjCompAreaV8.Width;

                rectangleAdjCompAreaV9.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV9.Left = rectangleAdjCompAreaV8.Left - rectangleAdjCompAreaV9.Width;

                rectangleAdjCompAreaV10.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV10.Left = rectangleAdjCompAreaV9.Left - rectangleAdjCompAreaV10.Width;

                rectangleAdjCompAreaV11.Width = rectangleAdjCompAreaV1.Width;
                rectangleAdjCompAreaV11.Left = rectangleAdjCompAreaV10.Left - rectangleAdjCompAreaV11.Width;

                groupAdjCompAreaVCableEntry1.Visible = cableEntryCount >= 1;
                groupAdjCompAreaVCableEntry2.Visible = cableEntryCount == 2;

                rectangleSmallPanel.Visible = closedSmallPanelsCount == 1;

                // Cumulative slot visibility, as in the other two panel layouts. With a total of 2
                // only slot 2 is switched on here, and slot 11 appears only at a total of exactly
                // 11.
                rectangleAdjCompAreaV11.Visible = closedPanelsCount + cableEntryCount == 11;
                rectangleAdjCompAreaV10.Visible = closedPanelsCount + cableEntryCount >= 10;
                rectangleAdjCompAreaV9.Visible = closedPanelsCount + cableEntryCount >= 9;
                rectangleAdjCompAreaV8.Visible = closedPanelsCount + cableEntryCount >= 8;
                rectangleAdjCompAreaV7.Visible = closedPanelsCount + cableEntryCount >= 7;
                rectangleAdjCompAreaV6.Visible = closedPanelsCount + cableEntryCount >= 6;
                rectangleAdjCompAreaV5.Visible = closedPanelsCount + cableEntryCount >= 5;
                rectangleAdjCompAreaV4.Visible = closedPanelsCount + cableEntryCount >= 4;
                rectangleAdjCompAreaV3.Visible = closedPanelsCount + cableEntryCount >= 3;
                rectangleAdjCompAreaV2.Visible = closedPanelsCount + cableEntryCount >= 2;
            }
        }
    }
}
