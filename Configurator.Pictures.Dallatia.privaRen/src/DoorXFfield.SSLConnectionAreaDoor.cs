/*
 * Lays out the drawing of a door for a connection-area variant, adjusting the shapes held as
 * fields of the partial class. Vertically, it fixes both height groups at 1940, stacks the top,
 * transparent and bottom panels down the door, and centres the handle and middle hinges on the
 * outline held in polylineSize. Horizontally, it matches the ConnectionAreaWidth text against four
 * codes; each match sets the outline width, places the left, transparent and right panels, hides
 * the second door and shows a growing set of ventilation groups. It reads polylineSize's height
 * and rectangleDoorTop's position and height without setting them, so both need values before the
 * call.
 */
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class DoorXFfield : BoundsPicture
    {
        /// <summary>
        /// Runs the vertical steps first and the width-dependent steps last. No branch changes a
        /// height, so the vertical layout holds for every width code.
        /// </summary>
        private void UpdateSSLConnectionAreaDoor()
        {
            this.groupHeight.Height = 1940;
            this.groupHeightDoor2.Height = 1940;

            this.rectangleDoor2Top.Height = 50;
            // The transparent panels leave 100 units of the outline height for the top and bottom
            // panels. polylineSize.Height is only read here, so it keeps whatever value it already
            // held.
            this.rectangleTransparent.Height = this.polylineSize.Height - 100;
            this.rectangleDoor2Transparent.Height = this.polylineSize.Height - 100;

            // Both transparent panels begin where the first door's top panel ends, even the second
            // door's panel.
            this.rectangleTransparent.Top = this.rectangleDoorTop.Top + this.rectangleDoorTop.Height;
            this.rectangleDoor2Transparent.Top = this.rectangleDoorTop.Top + this.rectangleDoorTop.Height;

            // This reads the transparent height set just above, so these lines must stay after it.
            // Both bottom panels are placed from the first door's transparent panel.
            this.rectangleDoorBottom.Top = this.rectangleTransparent.Top + this.rectangleTransparent.Height;
            this.rectangleDoor2Bottom.Top = this.rectangleTransparent.Top + this.rectangleTransparent.Height;

            // The bottom panels copy the top panel's height, so the door is framed the same above
            // and below the glass.
            this.rectangleDoorBottom.Height = this.rectangleDoorTop.Height;
            this.rectangleDoor2Bottom.Height = this.rectangleDoorTop.Height;

            // This centres a 165-unit span in the outline height. For a height of 1940 the offset
            // is (1940 - 165) / 2 = 887.5.
            this.groupHandleDoor2.Top = this.polylineSize.Top + (this.polylineSize.Height - 165) / 2f;
            this.groupHandleDoor2.Top = this.polylineSize.Top + (this.polylineSize.Height - 165) / 2f;

            // This centres a 40-unit span the same way. For a height of 1940 the offset is 950.
            this.groupHingeMiddle.Top = this.polylineSize.Top + (this.polylineSize.Height - 40) / 2f;
            this.groupHingeMiddleDoor2.Top = this.polylineSize.Top + (this.polylineSize.Height - 40) / 2f;

            this.groupHingeMiddle.Visible = true;
            this.groupHingeMiddleDoor2.Visible = true;

            // The bottom hinge's top sits 40 + 112.5 = 152.5 units above the outline's lower edge.
            this.groupHingeBottom.Top = this.polylineSize.Top + this.polylineSize.Height - 40 - 112.5f;
            this.groupHingeBottomDoor2.Top = this.polylineSize.Top + this.polylineSize.Height - 40 - 112.5f;

            this.groupDoor640BottomLeft.Visible = false;
            this.groupDoor640BottomRight.Visible = false;

            // These widths use the outline width as it is on entry. If ConnectionAreaWidth matches
            // none of the four codes below, these two lines are the only horizontal changes, and
            // the panels' Left positions and all visibility flags stay as they were.
            this.rectangleDoorLeft.Width = 50;
            this.rectangleTransparent.Width = this.polylineSize.Width - 100;

            // The comparison is an exact string match. A value such as "325.0" or null matches no
            // branch. Each branch sets the outline width and recomputes the panels from it.
            if (ConnectionAreaWidth == "325")
            {
                // Code "325" gives an outline width of 269, which makes the transparent width 269
                // - 100 = 169.
                this.polylineSize.Width = 269;
                this.groupWidth.Width = 269;

                this.rectangleDoorLeft.Width = 50;
                this.rectangleTransparent.Width = this.polylineSize.Width - 100;

                // The panels are chained left to right. With width 269 the right panel starts 50 +
                // 169 = 219 units after the left panel's Left and is also 50 wide, so the three
                // panels span the full 269.
                this.rectangleTransparent.Left = this.rectangleDoorLeft.Left + this.rectangleDoorLeft.Width;
                this.rectangleDoorRight.Left = this.rectangleTransparent.Left + this.rectangleTransparent.Width;
                this.rectangleDoorRight.Width = this.rectangleDoorLeft.Width;

                // The handle is placed 12.5 units inside the right panel's left edge, so it
                // follows the width just chosen.
                this.groupHandleDoor2.Left = this.rectangleDoorRight.Left + 12.5f;

                // All four width codes hide the second door and its ventilation group, so this
                // layout draws a single door.
                this.groupDoor2.Visible = false;

                // The ventilation groups are switched as a cumulative set. Code "325" shows only
                // 269, "400" adds 369, "525" shows up to 469, and "600" shows up to 568. The
                // groups from 592 upward stay hidden in all four branches.
                this.groupVentilation269.Visible = true;
                this.groupVentilation369.Visible = false;
                this.groupVentilation393.Visible = false;
                this.groupVentilation417.Visible = false;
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
            // Code "400" gives an outline width of 369, a transparent width of 269, and a right
            // panel starting 319 units after the left panel's Left.
            if (ConnectionAreaWidth == "400")
            {
                this.polylineSize.Width = 369;
                this.groupWidth.Width = 369;

                this.rectangleDoorLeft.Width = 50;
                this.rectangleTransparent.Width = this.polylineSize.Width - 100;

                this.rectangleTransparent.Left = this.rectangleDoorLeft.Left + this.rectangleDoorLeft.Width;
                this.rectangleDoorRight.Left = this.rectangleTransparent.Left + this.rectangleTransparent.Width;
                this.rectangleDoorRight.Width = this.rectangleDoorLeft.Width;

                this.groupHandleDoor2.Left = this.rectangleDoorRight.Left + 12.5f;

                this.groupDoor2.Visible = false;

                this.groupVentilation269.Visible = true;
                this.groupVentilation369.Visible = true;
                this.groupVentilation393.Visible = false;
                this.groupVentilation417.Visible = false;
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
            // Code "525" gives an outline width of 469, a transparent width of 369, and a right
            // panel starting 419 units after the left panel's Left.
            if (ConnectionAreaWidth == "525")
            {
                this.polylineSize.Width = 469;
                this.groupWidth.Width = 469;

                this.rectangleDoorLeft.Width = 50;
                this.rectangleTransparent.Width = this.polylineSize.Width - 100;

                this.rectangleTransparent.Left = this.rectangleDoorLeft.Left + this.rectangleDoorLeft.Width;
                this.rectangleDoorRight.Left = this.rectangleTransparent.Left + this.rectangleTransparent.Width;
                this.rectangleDoorRight.Width = this.rectangleDoorLeft.Width;

                this.groupHandleDoor2.Left = this.rectangleDoorRight.Left + 12.5f;

                this.groupDoor2.Visible = false;

                this.groupVentilation269.Visible = true;
                this.groupVentilation369.Visible = true;
                this.groupVentilation393.Visible = true;
                this.groupVentilation417.Visible = true;
                this.groupVentilation469.Visible = true;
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
            // Code "600" gives an outline width of 569, a transparent width of 469, and a right
            // panel starting 519 units after the left panel's Left. It shows eight ventilation
            // groups, the most of any branch here.
            if (ConnectionAreaWidth == "600")
            {
                this.polylineSize.Width = 569;
                this.groupWidth.Width = 569;

                this.rectangleDoorLeft.Width = 50;
                this.rectangleTransparent.Width = this.polylineSize.Width - 100;

                this.rectangleTransparent.Left = this.rectangleDoorLeft.Left + this.rectangleDoorLeft.Width;
                this.rectangleDoorRight.Left = this.rectangleTransparent.Left + this.rectangleTransparent.Width;
                this.rectangleDoorRight.Width = this.rectangleDoorLeft.Width;

                this.groupHandleDoor2.Left = this.rectangleDoorRight.Left + 12.5f;

                this.groupDoor2.Visible = false;

                this.groupVentilation269.Visible = true;
                this.groupVentilation369.Visible = true;
                this.groupVentilation393.Visible = true;
                this.groupVentilation417.Visible = true;
                this.groupVentilation469.Visible = true;
                this.groupVentilation492.Visible = true;
                this.groupVentilation542.Visible = true;
                this.groupVentilation568.Visible = true;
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
        }
    }
}
