using System.Drawing.Drawing2D;

using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class BusbarPowerSectionConnectionDirection
    {
        private Polyline polylineArrowDownSwitch1;
        private Polyline polylineArrowUp;
        private Rectangle rectangleSize;
        private Rectangle rectangleL1;
        private Rectangle rectangleL2;
        private Rectangle rectangleL3;
        private Rectangle rectangle3;
        private Rectangle rectanglePE;
        private Group groupPE;
        private Group groupBusbars;
        private Group groupArrow;
        private Group group1;

        private void InitializeComponent()
        {
            Stroke arrowStroke = new Stroke(System.Drawing.Color.FromArgb(255, 255, 91));
            LinearGradientFill mainBusbarFill = new LinearGradientFill();
            LinearGradientFill holeFill = new LinearGradientFill();
            polylineArrowDownSwitch1 = new Polyline();
            polylineArrowUp = new Polyline();
            rectangleSize = new Rectangle();
            rectangleL1 = new Rectangle();
            rectangleL2 = new Rectangle();
            rectangleL3 = new Rectangle();
            rectangle3 = new Rectangle();
            rectanglePE = new Rectangle();
            groupPE = new Group();
            groupBusbars = new Group();
            groupArrow = new Group();
            group1 = new Group();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();

            polylineArrowDownSwitch1.Closed = true;
            polylineArrowDownSwitch1.Points.AddRange(new Vector[]
            {
                new Vector(65f, 1325f),
                new Vector(165f, 1325f),
                new Vector(115f, 1400f)
            });
            polylineArrowDownSwitch1.Style = "ArrowStyle";

            polylineArrowUp.Closed = true;
            polylineArrowUp.Points.AddRange(new Vector[]
            {
                new Vector(65f, 525f),
                new Vector(115f, 450f),
                new Vector(165f, 525f)
            });
            polylineArrowUp.Style = "ArrowStyle";

            rectangleSize.Fill = new SolidFill(0f);
            rectangleSize.Location = new Vector(0f, 0f);
            rectangleSize.Size = new FSize(279f, 1900f);
            rectangleSize.Stroke = new Stroke(new SolidFill(0f));

            rectangleL1.Location = new Vector(80f, 1000f);
            rectangleL1.Size = new FSize(40f, 300f);
            rectangleL1.Style = "MainBusbarStyle";

            rectangleL2.Location = new Vector(160f, 1000f);
            rectangleL2.Size = new FSize(40f, 300f);
            rectangleL2.Style = "MainBusbarStyle";

            rectangleL3.Location = new Vector(240f, 1000f);
            rectangleL3.Size = new FSize(40f, 300f);
            rectangleL3.Style = "MainBusbarStyle";

            rectangle3.Location = new Vector(0f, 1000f);
            rectangle3.Size = new FSize(40f, 300f);
            rectangle3.Style = "MainBusbarStyle";

            rectanglePE.Location = new Vector(12.5f, 1000f);
            rectanglePE.Size = new FSize(15f, 300f);
            rectanglePE.Style = "PEStyle";

            groupPE.Elements.AddRange(new Element[] { rectangle3, rectanglePE });

            groupBusbars.Elements.AddRange(new Element[] { rectangleL1, rectangleL2, rectangleL3, groupPE });

            groupArrow.Elements.AddRange(new Element[] { polylineArrowUp, polylineArrowDownSwitch1 });

            group1.Elements.AddRange(new Element[] { rectangleSize, groupBusbars, groupArrow });

            Elements.AddRange(new Element[] { group1 });

            arrowStroke.DashCap = DashCap.Flat;
            arrowStroke.DashStyle = DashStyle.Solid;
            arrowStroke.EndCap = LineCap.Flat;
            arrowStroke.StartCap = LineCap.Flat;
            arrowStroke.Width = 7f;

            mainBusbarFill.Angle = 275f;
            mainBusbarFill.EndColor = System.Drawing.Color.Chocolate;
            mainBusbarFill.StartColor = System.Drawing.Color.DarkRed;

            holeFill.Angle = 297f;
            holeFill.BlendFactors.AddRange(new BlendFactor[]
            {
                new BlendFactor(0f, 0.038f),
                new BlendFactor(1f, 1f)
            });
            holeFill.EndColor = System.Drawing.Color.Chocolate;
            holeFill.StartColor = System.Drawing.Color.Brown;

            Styles.Add(new Style("ArrowStyle", arrowStroke, new HatchFill(HatchStyle.WideUpwardDiagonal, System.Drawing.Color.Gray, System.Drawing.Color.FromArgb(64, 64, 64)), (TextAppearance)null, (RenderAppearance)null));
            Styles.Add(new Style("CabinetClosedStyle", new Stroke(System.Drawing.Color.FromArgb(220, 220, 220)), new SolidFill(System.Drawing.Color.Gainsboro), (TextAppearance)null, (RenderAppearance)null));
            Styles.Add(new Style("DallatiaBlueStyle", (Stroke)null, new SolidFill(System.Drawing.Color.DodgerBlue), (TextAppearance)null, (RenderAppearance)null));
            Styles.Add(new Style("BlackStyle", (Stroke)null, new SolidFill(System.Drawing.Color.FromArgb(64, 64, 64)), (TextAppearance)null, (RenderAppearance)null));
            Styles.Add(new Style("MainBusbarStyle", (Stroke)null, mainBusbarFill, (TextAppearance)null, (RenderAppearance)null));
            Styles.Add(new Style("HoleStyle", (Stroke)null, holeFill, (TextAppearance)null, (RenderAppearance)null));
            Styles.Add(new Style("PEStyle", new Stroke(new SolidFill(0f)), new SolidFill(System.Drawing.Color.DodgerBlue), (TextAppearance)null, (RenderAppearance)null));
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
