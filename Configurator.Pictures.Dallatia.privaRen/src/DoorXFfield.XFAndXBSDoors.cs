/*
 * Lays out a door picture for a fixed set of width cases. Each method picks a branch from a module
 * width, and the connection-area methods also use a connection area width string. The branch sets
 * the outline polyline and the width group to one fixed width, chains the left door, transparent
 * panel, right door and handle from that width, and shows a leading run of the ventilation groups
 * while hiding the rest, the second door and its ventilation. The three methods share the same
 * drawing fields and the same layout steps, and differ only in the width cases they accept and the
 * values they apply. Inside a branch each layout step reads what the step before it wrote, so the
 * statements must keep their written order.
 */
using Configurator.Business;
using Belvefen.Drawing;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen
{
    /// <summary>
    /// SST Door
    /// </summary>
    public partial class DoorXFfield 
        : BoundsPicture
    {
       /// <summary>
       /// Chooses a layout from the moduleWidth value alone. 425 gives a 390-wide picture with the
       /// first three ventilation groups shown, and 600 gives a 565-wide picture with the first
       /// eight shown. Any other value enters neither branch, so only the two opening assignments
       /// take effect and positions and visibility are left as a previous layout set them.
       /// </summary>
       private void UpdateXFForm4b()
        {
          
             // These two lines run on every call. The transparent width uses the polyline width
             // left from whatever layout ran before, and a matching branch below recomputes both
             // after it changes that width.
             rectangleDoorLeft.Width = 50;
            rectangleTransparent.Width = polylineSize.Width - 100;
            // With the polyline at 390, the panel chain traces as follows: left door 50 wide
            // starting at L, transparent 290 wide from L+50, right door from L+340 to L+390,
            // handle at L+352.5. The three rectangles always add up to the polyline width, 50 + (W
            // − 100) + 50, so setting the width here keeps both doors flush with the outline.
            if (moduleWidth == 425)
            {
                // The outline and the width group get the same value. The transparent width two
                // lines down reads polylineSize, so this assignment must come first.
                polylineSize.Width = 390;
                groupWidth.Width = 390;
                rectangleDoorLeft.Width = 50;
                rectangleTransparent.Width = polylineSize.Width - 100;
                // Places the panel against the left door's right edge. The right door's position
                // on the next line is taken from this value, so swapping the two lines would place
                // the right door from a stale panel position.
                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;
                // The handle sits 12.5 units inside the right door's left edge, so it moves with
                // the right door whenever the width changes.
                groupHandleDoor2.Left = rectangleDoorRight.Left + 12.5f;
                // The second door is hidden here and in every other branch of this file, as is
                // groupVentilationDoor2 at the end of each list.
                groupDoor2.Visible = false;
                // Ventilation groups are shown as a leading run in the listed order, here the
                // first three. Every group is set explicitly in each branch, so visibility from an
                // earlier layout never carries over once a branch matches.
                groupVentilation269.Visible =true; 
                groupVentilation369.Visible =true;
               groupVentilation393.Visible =true;
                groupVentilation417.Visible = false;
                    groupVentilation469.Visible = false;
                groupVentilation492.Visible = false;
                groupVentilation542.Visible = false;
                groupVentilation568.Visible = false ;
                groupVentilation592.Visible = false;
                groupVentilation617.Visible = false;
                                    groupVentilation667.Visible = false;
                    groupVentilation719.Visible = false;
                    groupVentilation792.Visible = false;
                    groupVentilation842.Visible = false;
                    groupVentilation992.Visible = false;
                    groupVentilation1092.Visible = false;
                    groupVentilation1192.Visible = false;
                    groupVentilation1342.Visible = false;
                    groupVentilationDoor2.Visible = false;
         
            }
            

            // This is a separate if and not an else. The two tests compare against different
            // values, so a single call still enters no more than one branch. At 565 the
            // transparent panel is 465 wide, the right door starts at L+515 and the handle sits at
            // L+527.5.
            if (moduleWidth == 600)
            {
                polylineSize.Width = 565;
                groupWidth.Width = 565;
                rectangleDoorLeft.Width = 50 ;
                rectangleTransparent.Width = polylineSize.Width - 100;
                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;
                groupHandleDoor2.Left = rectangleDoorRight.Left + 12.5f;
                groupDoor2.Visible = false;
                groupVentilation269.Visible = true;
                groupVentilation369.Visible = true;
                groupVentilation393.Visible = true;
                // For the 600 module the visible run extends through groupVentilation568, the
                // first eight groups, and the rest stay hidden.
                groupVentilation417.Visible =true ;
                    groupVentilation469.Visible = true;
                    groupVentilation492.Visible = true;
                    groupVentilation542.Visible = true;
                    groupVentilation568.Visible = true;
                    groupVentilation592.Visible =false;
                    groupVentilation617.Visible =false;
                    groupVentilation667.Visible = false;
                    groupVentilation719.Visible = false;
                    groupVentilation792.Visible = false;
                    groupVentilation842.Visible = false;
                    groupVentilation992.Visible = false;
                    groupVentilation1092.Visible = false;
                    groupVentilation1192.Visible = false;
                    groupVentilation1342.Visible = false;
                    groupVentilationDoor2.Visible = false;
            }
           
        }

        /// <summary>
        /// Selects a layout from the connectionAreaWidth string together with ModuleWidth, covering
        /// six pairs: "200", "400" or "600" combined with 425 or 600. The string is compared as
        /// exact text, so a value such as "200.0" or one with padding matches no pair. Each test
        /// names a different pair, so one call runs at most one branch body. An unmatched pair
        /// leaves only the two opening assignments in effect.
        /// </summary>
        private void UpdateXFConnectionAreaDoor()
        {
            // Runs before the pair tests. Without a match, the transparent width reflects the
            // existing polyline width.
            rectangleDoorLeft.Width = 50;
            rectangleTransparent.Width = polylineSize.Width - 100;
            // This is the narrowest case: polyline 193, transparent 93 from L+50, right door at
            // L+143, handle at L+155.5.
            if (connectionAreaWidth == "200" && ModuleWidth == 425)
            {
                polylineSize.Width = 193;
                groupWidth.Width = 193;
                rectangleDoorLeft.Width = 50;
                rectangleTransparent.Width = polylineSize.Width - 100;
                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;
                groupHandleDoor2.Left = rectangleDoorRight.Left + 12.5f;
                groupDoor2.Visible = false;
                // With the 200 connection area no ventilation group is shown, for either module
                // width.
                groupVentilation269.Visible = false;
                groupVentilation369.Visible = false;
                groupVentilation393.Visible = false;
                groupVentilation417.Visible = false;
                groupVentilation469.Visible = false;
                groupVentilation492.Visible = false;
                groupVentilation542.Visible = false;
                groupVentilation568.Visible = false;
                groupVentilation592.Visible = false;
                groupVentilation617.Visible = false;
                groupVentilation667.Visible = false;
                groupVentilation719.Visible = false;
                groupVentilation792.Visible = false;
                groupVentilation842.Visible = false;
                groupVentilation992.Visible = false;
                groupVentilation1092.Visible = false;
                groupVentilation1192.Visible = false;
                groupVentilation1342.Visible = false;
                groupVentilationDoor2.Visible = false;
            }
            // The same 200 area with the wider module gives 218: transparent 118, right door at
            // L+168, handle at L+180.5.
            if (connectionAreaWidth == "200" && ModuleWidth == 600)
            {
                polylineSize.Width = 218;
                groupWidth.Width = 218;
                rectangleDoorLeft.Width = 50;
                rectangleTransparent.Width = polylineSize.Width - 100;
                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;
                groupHandleDoor2.Left = rectangleDoorRight.Left + 12.5f;
                groupDoor2.Visible = false;
                groupVentilation269.Visible = false;
                groupVentilation369.Visible = false;
                groupVentilation393.Visible = false;
                groupVentilation417.Visible = false;
                groupVentilation469.Visible = false;
                groupVentilation492.Visible = false;
                groupVentilation542.Visible = false;
                groupVentilation568.Visible = false;
                groupVentilation592.Visible = false;
                groupVentilation617.Visible = false;
                groupVentilation667.Visible = false;
                groupVentilation719.Visible = false;
                groupVentilation792.Visible = false;
                groupVentilation842.Visible = false;
                groupVentilation992.Visible = false;
                groupVentilation1092.Visible = false;
                groupVentilation1192.Visible = false;
                groupVentilation1342.Visible = false;
                groupVentilationDoor2.Visible = false;
            }
            // With the 400 area the polyline is 394 and the transparent panel 294, and the first
            // four ventilation groups, through groupVentilation417, are shown.
            if (connectionAreaWidth == "400" && ModuleWidth == 425)
            {
                polylineSize.Width = 394;
                groupWidth.Width = 394;
                rectangleDoorLeft.Width = 50;
                rectangleTransparent.Width = polylineSize.Width - 100;
                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;
                groupHandleDoor2.Left = rectangleDoorRight.Left + 12.5f;
                groupDoor2.Visible = false;
                // The visible run for a 400 area is the same for both module widths. Only the
                // outline width differs between the two branches.
                groupVentilation269.Visible = true;
                groupVentilation369.Visible = true;
                groupVentilation393.Visible = true;
                groupVentilation417.Visible = true;
                groupVentilation469.Visible = false;
                groupVentilation492.Visible = false;
                groupVentilation542.Visible = false;
                groupVentilation568.Visible = false;
                groupVentilation592.Visible = false;
                groupVentilation617.Visible = false;
                groupVentilation667.Visible = false;
                groupVentilation719.Visible = false;
                groupVentilation792.Visible = false;
                groupVentilation842.Visible = false;
                groupVentilation992.Visible = false;
                groupVentilation1092.Visible = false;
                groupVentilation1192.Visible = false;
                groupVentilation1342.Visible = false;
                groupVentilationDoor2.Visible = false;
            }
            // At 417 the transparent panel is 317 and the right door starts at L+367, and it keeps
            // the same four-group visibility as the 425 case.
            if (connectionAreaWidth == "400" && ModuleWidth == 600)
            {
                polylineSize.Width = 417;
                groupWidth.Width =417;
                rectangleDoorLeft.Width = 50;
                rectangleTransparent.Width = polylineSize.Width - 100;
                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;
                groupHandleDoor2.Left = rectangleDoorRight.Left + 12.5f;
                groupDoor2.Visible = false;
                groupVentilation269.Visible = true;
                groupVentilation369.Visible = true;
                groupVentilation393.Visible = true;
                groupVentilation417.Visible = true;
                groupVentilation469.Visible = false;
                groupVentilation492.Visible = false;
                groupVentilation542.Visible = false;
                groupVentilation568.Visible = false;
                groupVentilation592.Visible = false;
                groupVentilation617.Visible = false;
                groupVentilation667.Visible = false;
                groupVentilation719.Visible = false;
                groupVentilation792.Visible = false;
                groupVentilation842.Visible = false;
                groupVentilation992.Visible = false;
                groupVentilation1092.Visible = false;
                groupVentilation1192.Visible = false;
                groupVentilation1342.Visible = false;
                groupVentilationDoor2.Visible = false;
            }
            // With the 600 area the polyline is 594: transparent 494, right door at L+544, handle
            // at L+556.5. The first ten groups, through groupVentilation617, are shown.
            if (connectionAreaWidth == "600" && ModuleWidth == 425)
            {
                polylineSize.Width = 594;
                groupWidth.Width = 594;
                rectangleDoorLeft.Width = 50;
                rectangleTransparent.Width = polylineSize.Width - 100;
                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;
                groupHandleDoor2.Left = rectangleDoorRight.Left + 12.5f;
                groupDoor2.Visible = false;
                groupVentilation269.Visible = true;
                groupVentilation369.Visible = true;
                groupVentilation393.Visible = true;
                groupVentilation417.Visible = true;
                groupVentilation469.Visible = true;
                groupVentilation492.Visible = true;
                groupVentilation542.Visible = true;
                groupVentilation568.Visible = true;
                groupVentilation592.Visible = true;
                groupVentilation617.Visible = true;
                // From groupVentilation667 onward, every group is hidden in every branch of this
                // file, whatever the widths.
                groupVentilation667.Visible = false;
                groupVentilation719.Visible = false;
                groupVentilation792.Visible = false;
                groupVentilation842.Visible = false;
                groupVentilation992.Visible = false;
                groupVentilation1092.Visible = false;
                groupVentilation1192.Visible = false;
                groupVentilation1342.Visible = false;
                groupVentilationDoor2.Visible = false;
            }
            // The widest case of this method is 617: transparent 517, right door at L+567, handle
            // at L+579.5. Visibility matches the 600-area, 425-module branch.
            if (connectionAreaWidth == "600" && ModuleWidth == 600)
            {
                polylineSize.Width = 617;
                // groupWidth must match polylineSize so that the width group spans the same extent
                // as the outline the doors are laid out in.
                groupWidth.Width =617;
                rectangleDoorLeft.Width = 50;
                rectangleTransparent.Width = polylineSize.Width - 100;
                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;
                groupHandleDoor2.Left = rectangleDoorRight.Left + 12.5f;
                groupDoor2.Visible = false;
                groupVentilation269.Visible = true;
                groupVentilation369.Visible = true;
                groupVentilation393.Visible = true;
                groupVentilation417.Visible = true;
                groupVentilation469.Visible = true;
                groupVentilation492.Visible = true;
                groupVentilation542.Visible = true;
                groupVentilation568.Visible = true;
                groupVentilation592.Visible = true;
                groupVentilation617.Visible = true;
                groupVentilation667.Visible = false;
                groupVentilation719.Visible = false;
                groupVentilation792.Visible = false;
                groupVentilation842.Visible = false;
                groupVentilation992.Visible = false;
                groupVentilation1092.Visible = false;
                groupVentilation1192.Visible = false;
                groupVentilation1342.Visible = false;
                groupVentilationDoor2.Visible = false;
            }
           
        }

        /// <summary>
        /// Uses the same steps as UpdateXFConnectionAreaDoor, but only for ModuleWidth 600. With
        /// 425 no branch runs, and only the two opening lines take effect. Each width here is 10
        /// below the matching XF width (208, 407 and 607 against 218, 417 and 617). For a given
        /// area, the set of shown ventilation groups is the same in both methods.
        /// </summary>
        private void UpdateXBSConnectionAreaDoor()
        {
            // As in the other methods, this runs unconditionally and is recomputed by a matching
            // branch after the polyline width is set.
            rectangleDoorLeft.Width = 50;
            rectangleTransparent.Width = polylineSize.Width - 100;
            // At 208 the transparent panel is 108, the right door starts at L+158 and the handle
            // is at L+170.5. No ventilation group is shown.
            if (connectionAreaWidth == "200" && ModuleWidth == 600)
            {
                polylineSize.Width = 208;
                groupWidth.Width = 208;
                rectangleDoorLeft.Width = 50;
                rectangleTransparent.Width = polylineSize.Width - 100;
                // The chain of Left assignments depends on the Width values set just above. Keep
                // the transparent width before this line and the right door before the handle.
                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;
                groupHandleDoor2.Left = rectangleDoorRight.Left + 12.5f;
                groupDoor2.Visible = false;
                groupVentilation269.Visible = false;
                groupVentilation369.Visible = false;
                groupVentilation393.Visible = false;
                groupVentilation417.Visible = false;
                groupVentilation469.Visible = false;
                groupVentilation492.Visible = false;
                groupVentilation542.Visible = false;
                groupVentilation568.Visible = false;
                groupVentilation592.Visible = false;
                groupVentilation617.Visible = false;
                groupVentilation667.Visible = false;
                groupVentilation719.Visible = false;
                groupVentilation792.Visible = false;
                groupVentilation842.Visible = false;
                groupVentilation992.Visible = false;
                groupVentilation1092.Visible = false;
                groupVentilation1192.Visible = false;
                groupVentilation1342.Visible = false;
                groupVentilationDoor2.Visible = false;
            }
            // At 407 the transparent panel is 307 and the right door starts at L+357. The first
            // four ventilation groups are shown.
            if (connectionAreaWidth == "400" && ModuleWidth == 600)
            {
                polylineSize.Width = 407;
               groupWidth.Width =407;
                rectangleDoorLeft.Width = 50;
                rectangleTransparent.Width = polylineSize.Width - 100;
                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;
                groupHandleDoor2.Left = rectangleDoorRight.Left + 12.5f;
                groupDoor2.Visible = false;
                groupVentilation269.Visible = true;
                groupVentilation369.Visible = true;
                groupVentilation393.Visible = true;
                groupVentilation417.Visible = true;
                groupVentilation469.Visible = false;
                groupVentilation492.Visible = false;
                groupVentilation542.Visible = false;
                groupVentilation568.Visible = false;
                groupVentilation592.Visible = false;
                groupVentilation617.Visible = false;
                groupVentilation667.Visible = false;
                groupVentilation719.Visible = false;
                groupVentilation792.Visible = false;
                groupVentilation842.Visible = false;
                groupVentilation992.Visible = false;
                groupVentilation1092.Visible = false;
                groupVentilation1192.Visible = false;
                groupVentilation1342.Visible = false;
                groupVentilationDoor2.Visible = false;
            }
            // At 607 the transparent panel is 507, the right door starts at L+557 and the handle
            // is at L+569.5. The first ten groups, through groupVentilation617, are shown.
            if (connectionAreaWidth == "600" && ModuleWidth == 600)
            {
                polylineSize.Width = 607;
                groupWidth.Width=607;
                rectangleDoorLeft.Width = 50;
                rectangleTransparent.Width = polylineSize.Width - 100;
                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;
                // As in every branch, the handle position follows from the right door's Left, so
                // it must stay after that assignment.
                groupHandleDoor2.Left = rectangleDoorRight.Left + 12.5f;
                groupDoor2.Visible = false;
                groupVentilation269.Visible = true;
                groupVentilation369.Visible = true;
                groupVentilation393.Visible = true;
                groupVentilation417.Visible = true;
                groupVentilation469.Visible = true;
                groupVentilation492.Visible = true;
                groupVentilation542.Visible = true;
                groupVentilation568.Visible = true;
                groupVentilation592.Visible = true;
                groupVentilation617.Visible = true;
                groupVentilation667.Visible = false;
                groupVentilation719.Visible = false;
                groupVentilation792.Visible = false;
                groupVentilation842.Visible = false;
                groupVentilation992.Visible = false;
                groupVentilation1092.Visible = false;
                groupVentilation1192.Visible = false;
                groupVentilation1342.Visible = false;
                groupVentilationDoor2.Visible = false;
            }
          
        }

       
       
    }
}
