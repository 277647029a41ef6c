using Belvefen.Drawing.Styles;
using Belvefen.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen
{
    /// <summary>
    /// Верхняя панель privaRen
    /// </summary>
    public class privaRenTopPanel : Configurator.Business.AssemblyPlan.BoundsPicture
    {
        public privaRenTopPanel()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.rectangleTop = new Belvefen.Drawing.Rectangle();
            this.rectangleSize = new Belvefen.Drawing.Rectangle();
            this.rectangleVentilationBack = new Belvefen.Drawing.Rectangle();
            this.rectangleVentilationFront = new Belvefen.Drawing.Rectangle();
            this.group1 = new Belvefen.Drawing.Group();

            LinearGradientFill gradientFill1 = new LinearGradientFill();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // recatngleTop
            // 
            this.rectangleTop.Location = new Belvefen.Drawing.Vector(72.5F, 0F);
            this.rectangleTop.Size = new FSize(455, 12);
            this.rectangleTop.Style = "CabinetStyle";
            // 
            // rectangleSize
            // 
            this.rectangleSize.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleSize.Size = new FSize(600, 30);
            this.rectangleSize.Style = "InvisibleStyle";
            // 
            // rectangleVentilationBack
            //
            this.rectangleVentilationBack.Location = new Belvefen.Drawing.Vector(112.5F, 12F);
            this.rectangleVentilationBack.Size = new FSize(375, 18);
            this.rectangleVentilationBack.Style = "CabinetStyle";
            // 
            // rectangleVentilationFront
            // 
            this.rectangleVentilationFront.Location = new Belvefen.Drawing.Vector(142.5F, 12F);
            this.rectangleVentilationFront.Size = new FSize(315, 18);
            this.rectangleVentilationFront.Style = "VentilationStyle";
            // 
            // group1
            // 
            this.group1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleSize,
            this.rectangleTop,
            this.rectangleVentilationBack,
            this.rectangleVentilationFront});
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group1});
            // 
            // gradientFill1
            // 
            gradientFill1.Angle = 190F;
            gradientFill1.EndColor = System.Drawing.Color.FromArgb(64, 64, 64);
            gradientFill1.StartColor = System.Drawing.Color.Black;
            // 
            // topPanel - Стили
            //
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro)));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("InvisibleStyle", new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F)), new Belvefen.Drawing.Styles.SolidFill(0F)));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("VentilationStyle", null, gradientFill1));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #region Primitives
        private Rectangle rectangleTop;
        private Rectangle rectangleSize;
        private Rectangle rectangleVentilationBack;
        private Rectangle rectangleVentilationFront;
        private Group group1;
        #endregion     
    }
}
