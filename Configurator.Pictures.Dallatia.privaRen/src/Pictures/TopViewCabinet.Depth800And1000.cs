/*
 * Sets the size, position and visibility of the shapes in a cabinet top-view drawing from fields
 * such as sectionDepth, SectionWidth, the closed-panel and cable-entry counts for the main and
 * component areas, and the two entry-direction strings. The two methods run the same steps. They
 * differ only in where groupCabinet is placed and whether groupDepth1000 is shown. Each fixes the
 * inner outline at 775 high, derives the door, hole plates, flanges, multipart and top-panel
 * shapes from it, then splits rectangleTop into up to seven equal slots stacked top to bottom.
 * Each slot is positioned from the one above it, so the assignments must run in their written
 * order.
 */
namespace Configurator.Pictures.Dallatia.privaRen.Pictures {
    using System.Drawing.Drawing2D;
    using Belvefen.Drawing;

    public partial class TopViewCabinet:Configurator.Business.AssemblyPlan.EngineeringElementPicture
    {
       /// <summary>
       /// Runs the shared layout with groupCabinet pinned to the top of rectangleBounds and the
       /// groupDepth1000 shapes hidden. It returns nothing, and any shape it does not touch keeps
       /// the value set by earlier calls.
       /// </summary>
       private void UpdateDepht800()
        {
            // Only the outer bounds follow sectionDepth; the inner outline below stays fixed at
            // 775, so a sectionDepth of 1000 draws 1000-high bounds around a 775 outline.
            rectangleBounds.Height = sectionDepth;
            // Every vertical offset that follows is taken from rectangleSize, so this height must
            // be set first: with 775, rectangleTop becomes 675, the bottom corner groups sit 665
            // below rectangleSize.Top and the door sits at the lower edge, 775 below.
            rectangleSize.Height = 775;
            rectangleTop.Height = rectangleSize.Height - 100;
            groupLeftBottom.Top = rectangleSize.Top + rectangleSize.Height - 110;
            groupRightBottom.Top = rectangleSize.Top + rectangleSize.Height - 110;
            groupDoor.Top = rectangleSize.Top + rectangleSize.Height;
            polylineDubleDoor.Top = groupDoor.Top;
            groupCabinet.Top = rectangleBounds.Top;
            // Subtracting 8 before halving puts the group (775 - 8) / 2 below the outline's top,
            // the offset that centres something 8 high; the bottom hole plate goes 60 above the
            // lower edge.
            groupHolesPlateMiddle.Top = rectangleSize.Top + (rectangleSize.Height - 8) / 2;
            groupHolesPlateMiddle.Visible = true;
            groupHolesPlateBottom.Top = rectangleSize.Top + rectangleSize.Height - 60;

            groupDepth1000.Visible = false;
            rectangleFlangeXFh1Bottom.Visible = true;
            rectangleFlangeXFh2Bottom.Visible = true;
            rectangleFlangeXFv1Bottom.Visible = true;
            rectangleFlangeXFv2Bottom.Visible = true;
            rectangleFlangeXFv3Bottom.Visible = true;
            // rectangleTop.Top is not set in this method, so the flange group follows wherever
            // rectangleTop already sits, 82.5 below it.
            groupFlangesXFv.Top = rectangleTop.Top + 82.5f;
            // Sections 1100 wide or wider get the shorter multipart rectangle of 210; anything
            // narrower, such as 1099, gets 310.
            if (SectionWidth >= 1100)
            {
                rectangleMultipart1.Height = 210;
            }
            else
            {
                rectangleMultipart1.Height = 310;
            }
            // Both multipart bottom strips are 63 high, and their left and right parts are 20
            // shorter, at 43.
            rectangleMultipart1Bottom.Height = 63;
            rectangleMultipart1BottomLeft.Height = rectangleMultipart1Bottom.Height - 20;
            rectangleMultipart1BottomRight.Height = rectangleMultipart1Bottom.Height - 20;
            rectangleMultipart2Bottom.Height = 63;
            rectangleMultipart2BottomLeft.Height = rectangleMultipart2Bottom.Height - 20;
            rectangleMultipart2BottomRight.Height = rectangleMultipart2Bottom.Height - 20;
            // The top panel is 660 high (775 - 115) and indented 57.5 from the outline's left
            // edge.
            rectangleTopPanel.Height = rectangleSize.Height - 115;
            rectangleTopPanel.Left = rectangleSize.Left + 57.5f;

            // Either area being horizontal is enough to enter this branch; string == is an exact,
            // case-sensitive comparison, so any other value, null included, goes to the else
            // branch.
            if (cableEntryDirection == "horizontal" || cableEntryDirectionComponentArea == "horizontal")
            {
                // A zero sum skips the division, so 675 is never divided by zero; three panels and
                // entries give slots of 675 / 3 = 225.
                if ((closedPanelsCount + cableEntryCount) >= 1)
                {
                    groupAdjHorizontal.Visible = ((closedPanelsCount + cableEntryCount) >= 1);
                    rectangleAdjH1.Height = rectangleTop.Height / (closedPanelsCount + cableEntryCount);
                }
                // The component-area sum runs second and overwrites the visibility and the slot
                // height whenever it is at least 1, so it wins when both areas have items: a main
                // sum of 2 and a component sum of 5 give 675 / 5 = 135. If both sums are 0,
                // neither block runs, and groupAdjHorizontal and rectangleAdjH1 keep their earlier
                // values.
                if ((closedPanelsComponentAreaCount + cableEntryComponentAreaCount) >= 1)
                {
                    groupAdjHorizontal.Visible = ((closedPanelsComponentAreaCount + cableEntryComponentAreaCount) >= 1);
                    rectangleAdjH1.Height = rectangleTop.Height / (closedPanelsComponentAreaCount + cableEntryComponentAreaCount);
                }
            }
            else //vertical
            {
                // Only the group is hidden here; the slot geometry below still runs on the current
                // rectangleAdjH1.Height.
                groupAdjHorizontal.Visible = false;
            }
            // The cable-entry drawing in a slot is split into equal top and bottom halves that
            // together take the slot height less 40; a 225 slot leaves 185 to share between them.
            rectangleAdjHCableEntry1Top.Height = (rectangleAdjH1.Height - 40) / 2;
            rectangleAdjHCableEntry1Bottom.Height = (rectangleAdjH1.Height - 40) / 2;
            // The bottom half starts where the top half ends, so its Top must be set after the top
            // half's Height.
            rectangleAdjHCableEntry1Bottom.Top = rectangleAdjHCableEntry1Top.Top + rectangleAdjHCableEntry1Top.Height;
            // Offsetting the entry group by 20 leaves 20 above it and, because the halves use all
            // but 40 of the slot, 20 below.
            groupAdjHCableEntry1.Top = rectangleAdjH1.Top + 20;
            // From here each slot's Top is the previous slot's Top plus its Height, starting at
            // rectangleTop.Top, so moving a line earlier would place a slot from a stale position.
            groupAdjH1.Top = rectangleTop.Top;
            rectangleAdjH2.Height = rectangleAdjH1.Height;
            rectangleAdjHCableEntry2Top.Height = (rectangleAdjH2.Height - 40) / 2;
            rectangleAdjHCableEntry2Bottom.Height = (rectangleAdjH2.Height - 40) / 2;
            rectangleAdjHCableEntry2Bottom.Top = rectangleAdjHCableEntry2Top.Top + rectangleAdjHCableEntry2Top.Height;
            groupAdjHCableEntry2.Top = rectangleAdjH2.Top + 20;
            // groupAdjH1.Height is read but never set in this method, so the second slot's offset
            // depends on the height that group reports at this point.
            groupAdjH2.Top = groupAdjH1.Top + groupAdjH1.Height;
            rectangleAdjH3.Height = rectangleAdjH1.Height;
            rectangleAdjHCableEntry3Top.Height = (rectangleAdjH3.Height - 40) / 2;
            rectangleAdjHCableEntry3Bottom.Height = (rectangleAdjH3.Height - 40) / 2;
            rectangleAdjHCableEntry3Bottom.Top = rectangleAdjHCableEntry3Top.Top + rectangleAdjHCableEntry3Top.Height;
            groupAdjHCableEntry3.Top = rectangleAdjH3.Top + 20;
            groupAdjH3.Top = groupAdjH2.Top + groupAdjH2.Height;
            rectangleAdjH4.Height = rectangleAdjH1.Height;
            // From the fourth slot on, the slots are plain rectangles with no entry drawing, so at
            // most three slots can show a cable entry.
            rectangleAdjH4.Top = groupAdjH3.Top + groupAdjH3.Height;
            rectangleAdjH5.Height = rectangleAdjH1.Height;
            rectangleAdjH5.Top = rectangleAdjH4.Top + rectangleAdjH4.Height;
            rectangleAdjH6.Height = rectangleAdjH1.Height;
            rectangleAdjH6.Top = rectangleAdjH5.Top + rectangleAdjH5.Height;
            rectangleAdjH7.Height = rectangleAdjH1.Height;
            rectangleAdjH7.Top = rectangleAdjH6.Top + rectangleAdjH6.Height;
            // An entry drawing appears when either area's entry count reaches its index; a main
            // count of 1 and a component count of 2 show the first two.
            groupAdjHCableEntry1.Visible = ((cableEntryCount >= 1) || (cableEntryComponentAreaCount >= 1));
            groupAdjHCableEntry2.Visible = ((cableEntryCount >= 2) || (cableEntryComponentAreaCount >= 2));
            // The third entry uses equality, so it shows only when a count is exactly 3; a count
            // of 4 hides it.
            groupAdjHCableEntry3.Visible = ((cableEntryCount == 3) || (cableEntryComponentAreaCount == 3));

            // A slot shows when either area's combined sum reaches its index, so a sum of n
            // reveals the first n slots; the seventh needs exactly 7, so a sum of 8 shows slots
            // one to six.
            rectangleAdjH7.Visible = ((closedPanelsCount + cableEntryCount) == 7) || ((closedPanelsComponentAreaCount + cableEntryComponentAreaCount) == 7);
            rectangleAdjH6.Visible = ((closedPanelsCount + cableEntryCount) >= 6) || ((closedPanelsComponentAreaCount + cableEntryComponentAreaCount) >= 6);
            rectangleAdjH5.Visible = ((closedPanelsCount + cableEntryCount) >= 5) || ((closedPanelsComponentAreaCount + cableEntryComponentAreaCount) >= 5);
            rectangleAdjH4.Visible = ((closedPanelsCount + cableEntryCount) >= 4) || ((closedPanelsComponentAreaCount + cableEntryComponentAreaCount) >= 4);
            groupAdjH3.Visible = ((closedPanelsCount + cableEntryCount) >= 3) || ((closedPanelsComponentAreaCount + cableEntryComponentAreaCount) >= 3);
            groupAdjH2.Visible = ((closedPanelsCount + cableEntryCount) >= 2) || ((closedPanelsComponentAreaCount + cableEntryComponentAreaCount) >= 2);
            // Visibility joins both sums with OR, while the slot height above comes from a single
            // sum: the component area's whenever it is nonzero.
            groupAdjH1.Visible = ((closedPanelsCount + cableEntryCount) >= 1) || ((closedPanelsComponentAreaCount + cableEntryComponentAreaCount) >= 1);


        }
       /// <summary>
       /// Same steps as the other method, except that groupCabinet is placed 200 below
       /// groupDepth1000's top and groupDepth1000 is shown. A change to a shared step must be made
       /// in both methods to keep the two layouts alike.
       /// </summary>
       private void UpdateDepht1000()
       {
           rectangleBounds.Height = sectionDepth;
           rectangleSize.Height = 775;
           rectangleTop.Height = rectangleSize.Height - 100;
           groupLeftBottom.Top = rectangleSize.Top + rectangleSize.Height - 110;
           groupRightBottom.Top = rectangleSize.Top + rectangleSize.Height - 110;
           groupDoor.Top = rectangleSize.Top + rectangleSize.Height;
           polylineDubleDoor.Top = groupDoor.Top;
           // groupDepth1000.Top is read as it already stands; if it is 0, the cabinet group lands
           // at 200.
           groupCabinet.Top = groupDepth1000.Top + 200;
           groupHolesPlateMiddle.Top = rectangleSize.Top + (rectangleSize.Height - 8) / 2;
           groupHolesPlateMiddle.Visible = true;
           groupHolesPlateBottom.Top = rectangleSize.Top + rectangleSize.Height - 60;

           groupDepth1000.Visible = true;
           rectangleFlangeXFh1Bottom.Visible = true;
           rectangleFlangeXFh2Bottom.Visible = true;
           rectangleFlangeXFv1Bottom.Visible = true;
           rectangleFlangeXFv2Bottom.Visible = true;
           rectangleFlangeXFv3Bottom.Visible = true;
           groupFlangesXFv.Top = rectangleTop.Top + 82.5f;
           if (SectionWidth >= 1100)
           {
               rectangleMultipart1.Height = 210;
           }
           else
           {
               rectangleMultipart1.Height = 310;
           }
           rectangleMultipart1Bottom.Height = 63;
           rectangleMultipart1BottomLeft.Height = rectangleMultipart1Bottom.Height - 20;
           rectangleMultipart1BottomRight.Height = rectangleMultipart1Bottom.Height - 20;
           rectangleMultipart2Bottom.Height = 63;
           rectangleMultipart2BottomLeft.Height = rectangleMultipart2Bottom.Height - 20;
           rectangleMultipart2BottomRight.Height = rectangleMultipart2Bottom.Height - 20;
           rectangleTopPanel.Height = rectangleSize.Height - 115;
           rectangleTopPanel.Left = rectangleSize.Left + 57.5f;

           // Same rule as in the other method: a nonzero component-area sum overrides the main
           // sum, and with both at zero the slot height stays as set by an earlier call.
           if (cableEntryDirection == "horizontal" || cableEntryDirectionComponentArea == "horizontal")
           {
               if ((closedPanelsCount + cableEntryCount) >= 1)
               {
                   groupAdjHorizontal.Visible = ((closedPanelsCount + cableEntryCount) >= 1);
                   rectangleAdjH1.Height = rectangleTop.Height / (closedPanelsCount + cableEntryCount);
               }
               if ((closedPanelsComponentAreaCount + cableEntryComponentAreaCount) >= 1)
               {
                   groupAdjHorizontal.Visible = ((closedPanelsComponentAreaCount + cableEntryComponentAreaCount) >= 1);
                   rectangleAdjH1.Height = rectangleTop.Height / (closedPanelsComponentAreaCount + cableEntryComponentAreaCount);
               }
           }
           else //vertical
           {
               groupAdjHorizontal.Visible = false;
           }
           // The entry halves and chained slot tops repeat the arithmetic of the other method; a
           // 135 slot, for example, leaves 95 to split between the halves.
           rectangleAdjHCableEntry1Top.Height = (rectangleAdjH1.Height - 40) / 2;
           rectangleAdjHCableEntry1Bottom.Height = (rectangleAdjH1.Height - 40) / 2;
           rectangleAdjHCableEntry1Bottom.Top = rectangleAdjHCableEntry1Top.Top + rectangleAdjHCableEntry1Top.Height;
           groupAdjHCableEntry1.Top = rectangleAdjH1.Top + 20;
           groupAdjH1.Top = rectangleTop.Top;
           rectangleAdjH2.Height = rectangleAdjH1.Height;
           rectangleAdjHCableEntry2Top.Height = (rectangleAdjH2.Height - 40) / 2;
           rectangleAdjHCableEntry2Bottom.Height = (rectangleAdjH2.Height - 40) / 2;
           rectangleAdjHCableEntry2Bottom.Top = rectangleAdjHCableEntry2Top.Top + rectangleAdjHCableEntry2Top.Height;
           groupAdjHCableEntry2.Top = rectangleAdjH2.Top + 20;
           groupAdjH2.Top = groupAdjH1.Top + groupAdjH1.Height;
           rectangleAdjH3.Height = rectangleAdjH1.Height;
           rectangleAdjHCableEntry3Top.Height = (rectangleAdjH3.Height - 40) / 2;
           rectangleAdjHCableEntry3Bottom.Height = (rectangleAdjH3.Height - 40) / 2;
           rectangleAdjHCableEntry3Bottom.Top = rectangleAdjHCableEntry3Top.Top + rectangleAdjHCableEntry3Top.Height;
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
           groupAdjHCableEntry1.Visible = ((cableEntryCount >= 1) || (cableEntryComponentAreaCount >= 1));
           groupAdjHCableEntry2.Visible = ((cableEntryCount >= 2) || (cableEntryComponentAreaCount >= 2));
           groupAdjHCableEntry3.Visible = ((cableEntryCount == 3) || (cableEntryComponentAreaCount == 3));

           // The same thresholds apply here: slots one to six show at greater-or-equal counts,
           // while the seventh slot and the third entry show only at exact counts.
           rectangleAdjH7.Visible = ((closedPanelsCount + cableEntryCount) == 7) || ((closedPanelsComponentAreaCount + cableEntryComponentAreaCount) == 7);
           rectangleAdjH6.Visible = ((closedPanelsCount + cableEntryCount) >= 6) || ((closedPanelsComponentAreaCount + cableEntryComponentAreaCount) >= 6);
           rectangleAdjH5.Visible = ((closedPanelsCount + cableEntryCount) >= 5) || ((closedPanelsComponentAreaCount + cableEntryComponentAreaCount) >= 5);
           rectangleAdjH4.Visible = ((closedPanelsCount + cableEntryCount) >= 4) || ((closedPanelsComponentAreaCount + cableEntryComponentAreaCount) >= 4);
           groupAdjH3.Visible = ((closedPanelsCount + cableEntryCount) >= 3) || ((closedPanelsComponentAreaCount + cableEntryComponentAreaCount) >= 3);
           groupAdjH2.Visible = ((closedPanelsCount + cableEntryCount) >= 2) || ((closedPanelsComponentAreaCount + cableEntryComponentAreaCount) >= 2);
           groupAdjH1.Visible = ((closedPanelsCount + cableEntryCount) >= 1) || ((closedPanelsComponentAreaCount + cableEntryComponentAreaCount) >= 1);
      

       }
       

    }
}
