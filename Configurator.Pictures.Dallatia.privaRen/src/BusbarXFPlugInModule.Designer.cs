using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class BusbarXFPlugInModule
    {
        private Rectangle rectangleSize;
        private Rectangle rectangleL1;
        private Rectangle rectangleL2;
        private Rectangle rectangle6;
        private Rectangle rectangle7;
        private Rectangle rectangle1;
        private Group groupPE;
        private Group groupBusbars;
        private Group group1;

        private void InitializeComponent()
        {
            LinearGradientFill mainBusbarFill = new LinearGradientFill();
            rectangleSize = new Rectangle();
            rectangleL1 = new Rectangle();
            rectangleL2 = new Rectangle();
            rectangle6 = new Rectangle();
            rectangle7 = new Rectangle();
            rectangle1 = new Rectangle();
            groupPE = new Group();
            groupBusbars = new Group();
            group1 = new Group();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();

            rectangleSize.Fill = new SolidFill(0f);
            rectangleSize.Location = new Vector(0f, 0f);
            rectangleSize.Size = new FSize(600f, 1900f);
            rectangleSize.Stroke = new Stroke(new SolidFill(0f));

            rectangleL1.Location = new Vector(100f, 50f);
            rectangleL1.Size = new FSize(40f, 1800f);
            rectangleL1.Style = "MainBusbarStyle";

            rectangleL2.Location = new Vector(260f, 50f);
            rectangleL2.Size = new FSize(40f, 1800f);
            rectangleL2.Style = "MainBusbarStyle";

            rectangle6.Location = new Vector(420f, 50f);
            rectangle6.Size = new FSize(40f, 1800f);
            rectangle6.Style = "MainBusbarStyle";

            rectangle7.Location = new Vector(340f, 50f);
            rectangle7.Size = new FSize(40f, 1800f);
            rectangle7.Style = "MainBusbarStyle";

            rectangle1.Location = new Vector(352.5f, 50f);
            rectangle1.Size = new FSize(15f, 1800f);
            rectangle1.Style = "PEStyle";

            groupPE.Elements.AddRange(new Element[] { rectangle7, rectangle1 });

            groupBusbars.Elements.AddRange(new Element[] { groupPE, rectangle6, rectangleL1, rectangleL2 });

            group1.Elements.AddRange(new Element[] { rectangleSize, groupBusbars });

            Elements.AddRange(new Element[] { group1 });

            mainBusbarFill.Angle = 275f;
            mainBusbarFill.EndColor = System.Drawing.Color.Chocolate;
            mainBusbarFill.StartColor = System.Drawing.Color.DarkRed;

            Styles.Add(new Style("MainBusbarStyle", (Stroke)null, mainBusbarFill, (TextAppearance)null, (RenderAppearance)null));
            Styles.Add(new Style("PEStyle", new Stroke(new SolidFill(0f)), new SolidFill(System.Drawing.Color.DodgerBlue), (TextAppearance)null, (RenderAppearance)null));
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
