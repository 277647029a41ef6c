using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Point = System.Drawing.PointF;
using Size = System.Drawing.SizeF;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class DoorXFfield : BoundsPicture
        {
        /// <summary>
        /// Lays out the 640-high door, which shows the 640 bottom pieces and hides the middle
        /// hinges. It handles the section widths 425, 600, 800, 1000, 1100, 1200 and 1350, and 1100
        /// also matches on moduleWidth. Only 1350 draws a second leaf. For any other width, the
        /// shapes keep the widths and visibility they already had.
        /// </summary>
        void UpdateXPDoorThird()
        {
            //основной шкаф
            groupHeight.Height = 640;//размер в зависимости от уровня 4 ячеек 300,440,640,800

            //Дополнительный шкаф
            groupHeightDoor2.Height = 640;//размер в зависимости от уровня 4 ячеек 300,440,640,800
            // The second leaf's top strip is 50 high. Its panel and bottom strip below are still
            // positioned from the first leaf's top strip.
            rectangleDoor2Top.Height = 50;

            //Основной шкаф
            rectangleTransparent.Height = polylineSize.Height - 100;
            // The panel starts under the top strip. Its height must be set first, because the
            // bottom strip's Top is computed from it.
            rectangleTransparent.Top = rectangleDoorTop.Top + rectangleDoorTop.Height;
            rectangleDoorBottom.Top = rectangleTransparent.Top + rectangleTransparent.Height;
            rectangleDoorBottom.Height = rectangleDoorTop.Height;

            //Дополнительный шкаф
            rectangleDoor2Transparent.Height = polylineSize.Height - 100;
            // The second panel starts under the first leaf's top strip, so both panels share the
            // same Top.
            rectangleDoor2Transparent.Top = rectangleDoorTop.Top + rectangleDoorTop.Height;
            // This reads the first leaf's panel. Both panels have the same Top and Height, so the
            // second bottom strip lands level with the first.
            rectangleDoor2Bottom.Top = rectangleTransparent.Top + rectangleTransparent.Height;
            rectangleDoor2Bottom.Height = rectangleDoorTop.Height;

            //Ручка двери - основной шкаф
            groupHandleDoor2.Top = polylineSize.Top + (polylineSize.Height - 165) / 2; ;

            //Ручка двери - дополнительный шкаф
            groupHandleDoor2.Top = polylineSize.Top + (polylineSize.Height - 165) / 2;

            //Петли (среднии) - основной шкаф
            groupHingeMiddle.Top = polylineSize.Top + (polylineSize.Height - 40) / 2;

            //Петли (среднии) - дополнительный шкаф
            groupHingeMiddleDoor2.Top = polylineSize.Top + (polylineSize.Height - 40) / 2;
            // The positions are still computed, but the middle hinges are hidden at this height.
            groupHingeMiddle.Visible = false;
            groupHingeMiddleDoor2.Visible = false;

            //Петли (нижние) - основной шкаф
            groupHingeBottom.Top = polylineSize.Top + polylineSize.Height - 152.5f;

            //Петли (нижние) - дополнитиельный шкаф
            groupHingeBottomDoor2.Top = polylineSize.Top + polylineSize.Height - 152.5f;

            //Две двери в шкафе  640 - основной шкаф
            groupDoor640BottomLeft.Visible = true;
            // Both bottom pieces are shown up front. Every single-leaf branch below hides the
            // right one again, so it stays visible only for 1350 or for an unhandled width.
            groupDoor640BottomRight.Visible = true;

            // The sectionWidth tests are separate ifs on distinct values. The 1100 branch also
            // fires on moduleWidth, though, so it can run after an earlier branch and overwrite
            // its widths.
            if (sectionWidth == 425)
            {
                polylineSize.Width = 417;
                groupWidth.Width = 417;
                groupSize640BottomLeft.Width = 417;
                // 417 - 100 = 317.
                rectangleTransparent.Width = polylineSize.Width - 100;
                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;

                //Две двери в шкафе 640 - допойнительный шкаф
                groupDoor2.Visible = false;
                // A single leaf keeps only the left 640 bottom piece visible.
                groupDoor640BottomRight.Visible = false;
                groupVentilationDoor2.Visible = false;

                //Вентиляции
                groupVentilation369.Visible = true;
                groupVentilation393.Visible = true;
                groupVentilation417.Visible = true;

                // Groups from 469 up exceed the 417 door.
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

                //Дополнительный шкаф
                groupVentilationDoor2.Visible = false;
            }

            if (sectionWidth == 600)
            {
                polylineSize.Width = 592;
                groupWidth.Width = 592;
                groupSize640BottomLeft.Width = 592;
                // 592 - 100 = 492.
                rectangleTransparent.Width = polylineSize.Width - 100;
                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;

                //Две двери в шкафе 640 - допойнительный шкаф
                groupDoor2.Visible = false;
                groupDoor640BottomRight.Visible = false;
                groupVentilationDoor2.Visible = false;

                //Вентиляции
                groupVentilation369.Visible = true;
                groupVentilation393.Visible = true;
                groupVentilation417.Visible = true;
                groupVentilation469.Visible = true;
                groupVentilation492.Visible = true;
                groupVentilation542.Visible = true;
                groupVentilation568.Visible = true;
                groupVentilation592.Visible = true;

                // Groups from 617 up exceed 592.
                groupVentilation617.Visible = false;
                groupVentilation667.Visible = false;
                groupVentilation719.Visible = false;
                groupVentilation792.Visible = false;

                groupVentilation842.Visible = false;
                groupVentilation992.Visible = false;
                groupVentilation1092.Visible = false;
                groupVentilation1192.Visible = false;
                groupVentilation1342.Visible = false;

                //Дополнительный шкаф
                groupVentilationDoor2.Visible = false;
            }

            if (sectionWidth == 800)
            {
                polylineSize.Width = 792;
                groupWidth.Width = 792;
                groupSize640BottomLeft.Width = 792;
                // 792 - 100 = 692.
                rectangleTransparent.Width = polylineSize.Width - 100;
                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;

                //Две двери в шкафе 640 - допойнительный шкаф
                groupDoor2.Visible = false;
                groupDoor640BottomRight.Visible = false;
                groupVentilationDoor2.Visible = false;

                //Вентиляции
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

                // Groups from 842 up exceed 792.
                groupVentilation842.Visible = false;
                groupVentilation992.Visible = false;
                groupVentilation1092.Visible = false;
                groupVentilation1192.Visible = false;
                groupVentilation1342.Visible = false;

                //Дополнительный шкаф
                groupVentilationDoor2.Visible = false;
            }

            if (sectionWidth == 1000)
            {
                polylineSize.Width = 992;
                groupWidth.Width = 992;
                groupSize640BottomLeft.Width = 992;
                // 992 - 100 = 892.
                rectangleTransparent.Width = polylineSize.Width - 100;
                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;

                //Две двери в шкафе 640 - допойнительный шкаф
                groupDoor2.Visible = false;
                groupDoor640BottomRight.Visible = false;
                groupVentilationDoor2.Visible = false;

                //Вентиляции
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

                // Groups from 1092 up exceed 992.
                groupVentilation1092.Visible = false;
                groupVentilation1192.Visible = false;
                groupVentilation1342.Visible = false;

                //Дополнительный шкаф
                groupVentilationDoor2.Visible = false;
            }

            // This branch also matches when moduleWidth is 1100, whatever sectionWidth is. Its
            // values then replace those of an earlier branch. A later 1200 or 1350 branch would in
            // turn replace these.
            if (sectionWidth == 1100 || moduleWidth == 1100)
            {
                // Only this branch resets the left strip to 50 before using it. The other branches
                // take whatever width the left strip already has.
                rectangleDoorLeft.Width = 50;
                polylineSize.Width = 1092;
                groupWidth.Width = 1092;
                groupSize640BottomLeft.Width = 1092;
                // 1092 - 100 = 992.
                rectangleTransparent.Width = polylineSize.Width - 100;
                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;

                //Две двери в шкафе 640 - допойнительный шкаф
                groupDoor2.Visible = false;
                groupDoor640BottomRight.Visible = false;
                groupVentilationDoor2.Visible = false;

                //Вентиляции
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

                // Groups from 1192 up exceed 1092.
                groupVentilation1192.Visible = false;
                groupVentilation1342.Visible = false;

                //Дополнительный шкаф
                groupVentilationDoor2.Visible = false;
            }

            if (sectionWidth == 1200)
            {
                polylineSize.Width = 1192;
                groupWidth.Width = 1192;
                groupSize640BottomLeft.Width = 1192;
                // 1192 - 100 = 1092.
                rectangleTransparent.Width = polylineSize.Width - 100;
                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;

                //Две двери в шкафе 640 - допойнительный шкаф
                groupDoor2.Visible = false;
                groupDoor640BottomRight.Visible = false;
                groupVentilationDoor2.Visible = false;

                //Вентиляции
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

                // The 1342 group is hidden in every branch of both methods here.
                groupVentilation1342.Visible = false;

                //Дополнительный шкаф
                groupVentilationDoor2.Visible = false;
            }

            // 1350 is drawn as two leaves side by side. The first is 667 wide and the second 667 +
            // 3 = 670, for a total of 1337.
            if (sectionWidth == 1350)
            {
                polylineSize.Width = 667;
                groupWidth.Width = 667;
                groupSize640BottomLeft.Width = 667;
                // 667 - 100 = 567.
                rectangleTransparent.Width = polylineSize.Width - 100;
                rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
                rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
                rectangleDoorRight.Width = rectangleDoorLeft.Width;

                //Ручка двери - основной шкаф
                groupHandleDoor2.Left = rectangleDoorRight.Left + 12.5f;

                //Две двери в шкафе 640 - допойнительный шкаф
                groupDoor2.Visible = true;
                groupDoor640BottomRight.Visible = true;

                //Полилинии
                polylineSizeDoor2.Width = polylineSize.Width + 3;
                groupWidthDoor2.Width = polylineSize.Width + 3;
                groupSize640BottomRight.Width = polylineSize.Width + 3;

                //двери
                rectangleDoor2Transparent.Width = rectangleTransparent.Width;
                rectangleDoor2Transparent.Left = rectangleDoor2Left.Left + rectangleDoor2Left.Width;
                rectangleDoor2Left.Width = (polylineSizeDoor2.Width - rectangleDoor2Transparent.Width) / 2;
                // The right strip follows the panel and matches the left strip's width, so the
                // second leaf stays symmetric.
                rectangleDoor2Right.Left = rectangleDoor2Transparent.Left + rectangleDoor2Transparent.Width;
                rectangleDoor2Right.Width = rectangleDoor2Left.Width;

                //петли двери 2
                groupHingeDoor2.Left = polylineSizeDoor2.Left + polylineSizeDoor2.Width - 20;
                groupHinge640BottomRight.Left = polylineSizeDoor2.Left + polylineSizeDoor2.Width - 20;

                //группы для шкафа1 и шкафа2
                groupDoor2.Left = groupHeight.Left + groupHeight.Width;
                groupDoor640BottomRight.Left = groupHeight.Left + groupHeight.Width;
                // This reads groupDoor2.Left, so it must follow the line that places groupDoor2.
                groupVentilationDoor2.Left = groupDoor2.Left + 55;

                //вентиляции - шкаф1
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
                groupVentilation667.Visible = true;

                // Groups from 719 up exceed the first leaf's 667.
                groupVentilation719.Visible = false;
                groupVentilation792.Visible = false;
                groupVentilation842.Visible = false;
                groupVentilation992.Visible = false;
                groupVentilation1092.Visible = false;
                groupVentilation1192.Visible = false;
                groupVentilation1342.Visible = false;

                //Дополнительный шкаф
                groupVentilationDoor2.Visible = false;

                //вентиляции - шкаф2
                groupVentilationDoor2.Visible = true;
                groupVentilation395Door2.Visible = true;
                groupVentilation495Door2.Visible = true;
                groupVentilation545Door2.Visible = true;
                groupVentilation595Door2.Visible = true;
                groupVentilation672Door2.Visible = true;
            }
        }

        /// <summary>
        /// Lays out a fixed single leaf, 1940 high and 719 wide. It does not read sectionWidth, so
        /// every call gives the same widths and ventilation.
        /// </summary>
        void UpdateSSLDeviceDoor()
            {
            //основной шкаф
            groupHeight.Height = 1940; //размер в зависимости от уровня 4 ячеек 600,1940

            //Дополнительный шкаф
            groupHeightDoor2.Height = 1940;//размер в зависимости от уровня 4 ячеек 600,1940
            rectangleDoor2Top.Height = 50;

            //Основной шкаф
            rectangleTransparent.Height = polylineSize.Height - 100;
            rectangleTransparent.Top = rectangleDoorTop.Top + rectangleDoorTop.Height;
            rectangleDoorBottom.Top = rectangleTransparent.Top + rectangleTransparent.Height;
            rectangleDoorBottom.Height = rectangleDoorTop.Height;

            //Дополнительный шкаф
            rectangleDoor2Transparent.Height = polylineSize.Height - 100;
            rectangleDoor2Transparent.Top = rectangleDoorTop.Top + rectangleDoorTop.Height;
            // As with the first leaf, this uses the first leaf's panel. The two panels share the
            // same Top and Height, so the strips stay level.
            rectangleDoor2Bottom.Top = rectangleTransparent.Top + rectangleTransparent.Height;
            rectangleDoor2Bottom.Height = rectangleDoorTop.Height;

            //Ручка двери - основной шкаф
            groupHandleDoor2.Top = polylineSize.Top + (polylineSize.Height - 165) / 2; ;

            //Ручка двери - дополнительный шкаф
            groupHandleDoor2.Top = polylineSize.Top + (polylineSize.Height - 165) / 2;

            //Петли (среднии) - основной шкаф
            groupHingeMiddle.Top = polylineSize.Top + (polylineSize.Height - 40) / 2;

            //Петли (среднии) - дополнительный шкаф
            groupHingeMiddleDoor2.Top = polylineSize.Top + (polylineSize.Height - 40) / 2;
            // At full height the middle hinges are shown, unlike in UpdateXPDoorThird.
            groupHingeMiddle.Visible = true;
            groupHingeMiddleDoor2.Visible = true;

            //Петли (нижние) - основной шкаф
            groupHingeBottom.Top = polylineSize.Top + polylineSize.Height - 152.5f;

            //Петли (нижние) - дополнитиельный шкаф
            groupHingeBottomDoor2.Top = polylineSize.Top + polylineSize.Height - 152.5f;

            //Две двери в шкафе 640 - основной шкаф
            groupDoor640BottomLeft.Visible = false;
            // This leaf has no 640 bottom pieces.
            groupDoor640BottomRight.Visible = false;

            rectangleDoorLeft.Width = 50;
            // This uses the outline width from before it is fixed at 719. The panel width is
            // computed again below once 719 is set.
            rectangleTransparent.Width = polylineSize.Width - 100;
            //Ширина = 719
            polylineSize.Width = 719;
            groupWidth.Width = 719;
            rectangleDoorLeft.Width = 50;
            // 719 - 100 = 619.
            rectangleTransparent.Width = polylineSize.Width - 100;
            rectangleTransparent.Left = rectangleDoorLeft.Left + rectangleDoorLeft.Width;
            // With the left strip at Left 0, the right strip starts at 50 + 619 = 669 and ends at
            // 719.
            rectangleDoorRight.Left = rectangleTransparent.Left + rectangleTransparent.Width;
            rectangleDoorRight.Width = rectangleDoorLeft.Width;
            //Ручка двери - основной шкаф
            groupHandleDoor2.Left = rectangleDoorRight.Left + 12.5f;

            //Две двери в шкафе 640 - допойнительный шкаф
            groupDoor2.Visible = false;

            //Вентиляции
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
            groupVentilation667.Visible = true;
            groupVentilation719.Visible = true;

            // Groups from 792 up exceed the 719 door.
            groupVentilation792.Visible = false;
            groupVentilation842.Visible = false;
            groupVentilation992.Visible = false;
            groupVentilation1092.Visible = false;
            groupVentilation1192.Visible = false;
            groupVentilation1342.Visible = false;

            //Дополнительный шкаф
            groupVentilationDoor2.Visible = false;
        }
    }
}
