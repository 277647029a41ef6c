/*
 * Lays out a door drawing by setting sizes, positions and visibility on the shape fields this
 * partial class shares, working from the outline shape polylineSize and the fields sectionWidth
 * and kindOfDoor. UpdateXPDoor first fixes the height and stacks the top rail, transparent panel
 * and bottom rail from top to bottom, copying each value to its Door2 counterpart. It then places
 * the handle and hinges relative to the outline's Top and Height, which this method reads but
 * never changes. Last, it picks a width case from sectionWidth, narrows the outline and rails to
 * match, and shows only the ventilation groups that fit.
 */
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class DoorXFfield : BoundsPicture
    {
        #region XFdoor

        #region Door XField
        

        void UpdateXPDoor()
        {
            // Высота двери.
            groupHeight.Height = 1940f;
            // The Door2 group copies the height just assigned, so it must stay after the line
            // above.
            groupHeightDoor2.Height = groupHeight.Height;

            #region Update polyline

            // Высота сетки радиального отверстия.
            rectangleDoor2Top.Height = 50f;
            // Высота сетки внутреннего листа фасада.
            rectangleTransparent.Height = polylineSize.Height - 100f;
            // The transparent panel leaves 100 units of the outline height for the top and bottom
            // rails; the Door2 panel copies that height.
            rectangleDoor2Transparent.Height = rectangleTransparent.Height;

            // Tops are chained downward: the panel starts where the top rail ends, and the bottom
            // rail starts where the panel ends, so each Top must be set after the value it reads.
            rectangleTransparent.Top = rectangleDoorTop.Top + rectangleDoorTop.Height;
            // The Door2 panel is placed from rectangleDoorTop, not from rectangleDoor2Top, so both
            // panels share one vertical start.
            rectangleDoor2Transparent.Top = rectangleDoorTop.Top + rectangleDoorTop.Height;
            rectangleDoorBottom.Top = rectangleTransparent.Top + rectangleTransparent.Height;
            rectangleDoor2Bottom.Top = rectangleTransparent.Top + rectangleTransparent.Height;

            // The bottom rail takes the top rail's height, so the two rails around the panel stay
            // equal.
            rectangleDoorBottom.Height = rectangleDoorTop.Height;
            rectangleDoor2Bottom.Height = rectangleDoorTop.Height;

            // Centers a span of 165 units in the outline: with Top 0 and Height 1000 the handle
            // Top is (1000 - 165) / 2 = 417.5.
            groupHandleDoor2.Top = polylineSize.Top + (polylineSize.Height - 165) / 2f;
            groupHandleDoor2.Top = polylineSize.Top + (polylineSize.Height - 165) / 2f;

            // Centers a span of 40 units the same way: with Top 0 and Height 1000 the middle hinge
            // Top is 480. Both middle hinges are then made visible.
            groupHingeMiddle.Top = polylineSize.Top + (polylineSize.Height - 40) / 2f;
            groupHingeMiddleDoor2.Top = polylineSize.Top + (polylineSize.Height - 40) / 2f;

            groupHingeMiddle.Visible = true;
            groupHingeMiddleDoor2.Visible = true;

            // The bottom hinge sits 152.5 units above the outline's bottom edge: with Top 0 and
            // Height 1000 its Top is 847.5.
            groupHingeBottom.Top = polylineSize.Top + polylineSize.Height - 152.5f;
            groupHingeBottomDoor2.Top = polylineSize.Top + polylineSize.Height - 152.5f;

            // Both 640 bottom groups start hidden; the width cases below hide the right one again.
            groupDoor640BottomLeft.Visible = false;
            groupDoor640BottomRight.Visible = false;

            #endregion

            #region Width

            // Side rails are 50 units wide, which is why the panel width below subtracts 100.
            rectangleDoorLeft.Width = 50f;
            // This uses the outline width as it is before any width case runs; each matching case
            // below changes polylineSize.Width and recomputes the panel width.
            rectangleTransparent.Width = polylineSize.Width - 100f;

            // Each case sets the outline to the section width minus 8 and compares sectionWidth
            // exactly. If no case matches, the door group, the ventilation groups, the panel Left
            // and the right rail stay as they were.
            if (sectionWidth == 425f)
            {
                // The outline, the width group and the 640 bottom-left size group all take the
                // same width.
                polylineSize.Width = 417f;
                groupWidth.Width = 417f;
                groupSize640BottomLeft.Width = 417f;
                // Recomputed after the outline is narrowed: 417 - 100 = 317.
                rectangleTransparent.Width = polylineSize.Width - 100f;

                // Horizontal chain: the panel starts after the left rail, and the right rail
                // starts after the panel. With 600 the panel is 492 wide, so the right rail Left
                // is the left rail Left + 50 + 492.
                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                // The right rail takes the left rail's 50-unit width.
                rectangleDoorRight.Width = rectangleDoorLeft.Width;

                // Every matched case hides groupDoor2 and the 640 bottom-right group.
                groupDoor2.Visible = false;

                groupDoor640BottomRight.Visible = false;

                groupVentilationDoor2.Visible = false;
                // Ventilation groups whose number does not exceed the new outline width (417) are
                // shown, and the rest are hidden; every width case follows this pattern.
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
            if (sectionWidth == 600f)
            {
                // Same steps as the 425 case, with a width of 592 and a panel of 492.
                polylineSize.Width = 592f;
                groupWidth.Width = 592f;
                groupSize640BottomLeft.Width = 592f;
                rectangleTransparent.Width = polylineSize.Width - 100f;

                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;

                groupDoor2.Visible = false;

                groupDoor640BottomRight.Visible = false;

                groupVentilationDoor2.Visible = false;
                // Groups up to 592 are shown, and 617 and above are hidden.
                groupVentilation369.Visible = true;
                groupVentilation393.Visible = true;
                groupVentilation417.Visible = true;
                groupVentilation469.Visible = true;
                groupVentilation492.Visible = true;
                groupVentilation542.Visible = true;
                groupVentilation568.Visible = true;
                groupVentilation592.Visible = true;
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
            if (sectionWidth == 800f)
            {
                // Same steps, with a width of 792 and a panel of 692.
                polylineSize.Width = 792f;
                groupWidth.Width = 792f;
                groupSize640BottomLeft.Width = 792f;
                rectangleTransparent.Width = polylineSize.Width - 100f;

                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;

                groupDoor2.Visible = false;

                groupDoor640BottomRight.Visible = false;

                groupVentilationDoor2.Visible = false;
                // Groups up to 792 are shown, and 842 and above are hidden.
                groupVentilation369.Visible = true;
                groupVentilation393.Visible = true;
                groupVentilation417.Visible = true;
                groupVentilation469.Visible = true;
                groupVentilation492.Visible = true;
                groupVentilation542.Visible = true;
                groupVentilation568.Visible = true;
                groupVentilation592.Visible = true;
                groupVentilation617.Visible = true;
                groupVentilation667.Visible = true;
                groupVentilation719.Visible = true;
                groupVentilation792.Visible = true;
                groupVentilation842.Visible = false;
                groupVentilation992.Visible = false;
                groupVentilation1092.Visible = false;
                groupVentilation1192.Visible = false;
                groupVentilation1342.Visible = false;
                groupVentilationDoor2.Visible = false;
            }
            if (sectionWidth == 1000f)
            {
                // Same steps, with a width of 992 and a panel of 892.
                polylineSize.Width = 992f;
                groupWidth.Width = 992f;
                groupSize640BottomLeft.Width = 992f;
                rectangleTransparent.Width = polylineSize.Width - 100f;

                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;

                groupDoor2.Visible = false;

                groupDoor640BottomRight.Visible = false;

                groupVentilationDoor2.Visible = false;
                // Groups up to 992 are shown, and 1092 and above are hidden.
                groupVentilation369.Visible = true;
                groupVentilation393.Visible = true;
                groupVentilation417.Visible = true;
                groupVentilation469.Visible = true;
                groupVentilation492.Visible = true;
                groupVentilation542.Visible = true;
                groupVentilation568.Visible = true;
                groupVentilation592.Visible = true;
                groupVentilation617.Visible = true;
                groupVentilation667.Visible = true;
                groupVentilation719.Visible = true;
                groupVentilation792.Visible = true;
                groupVentilation842.Visible = true;
                groupVentilation992.Visible = true;
                groupVentilation1092.Visible = false;
                groupVentilation1192.Visible = false;
                groupVentilation1342.Visible = false;
                groupVentilationDoor2.Visible = false;
            }
            // A section width of 1200 is handled only when kindOfDoor is "3"; any other kind at
            // 1200 matches no case here.
            if (sectionWidth == 1200f && kindOfDoor == "3")
            {
                // Same steps, with a width of 1192 and a panel of 1092.
                polylineSize.Width = 1192f;
                groupWidth.Width = 1192f;
                groupSize640BottomLeft.Width = 1192f;
                rectangleTransparent.Width = polylineSize.Width - 100f;

                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;

                groupDoor2.Visible = false;

                groupDoor640BottomRight.Visible = false;

                groupVentilationDoor2.Visible = false;
                // Every group up to 1192 is shown; only 1342 and the Door2 ventilation group stay
                // hidden.
                groupVentilation369.Visible = true;
                groupVentilation393.Visible = true;
                groupVentilation417.Visible = true;
                groupVentilation469.Visible = true;
                groupVentilation492.Visible = true;
                groupVentilation542.Visible = true;
                groupVentilation568.Visible = true;
                groupVentilation592.Visible = true;
                groupVentilation617.Visible = true;
                groupVentilation667.Visible = true;
                groupVentilation719.Visible = true;
                groupVentilation792.Visible = true;
                groupVentilation842.Visible = true;
                groupVentilation992.Visible = true;
                groupVentilation1092.Visible = true;
                groupVentilation1192.Visible = true;
                groupVentilation1342.Visible = false;
                groupVentilationDoor2.Visible = false;
            }

            #endregion

        }

        #endregion

        #endregion
    }
}
