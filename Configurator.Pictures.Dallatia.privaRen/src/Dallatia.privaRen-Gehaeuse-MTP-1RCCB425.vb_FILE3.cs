/*
 * Draws a mounting plate as a silver-gradient rectangle with a pair of holes at each side. Setters
 * store width or height and call OnPropertyValueChanged. UpdateView, which the constructor also
 * calls, resizes the rectangle and moves the right holes and the bottom holes to its new edges.
 */
namespace Configurator.Pictures.Dallatia.privaRen
{
    using System.Drawing;
    using Configurator.Business;
    using Configurator.Business.AssemblyPlan;
    using Belvefen.Drawing;
    using Belvefen.Drawing.Styles;

    public class  MountingPlateXFfieldPKZ : BoundsPicture
    {
        private Belvefen.Drawing.Rectangle rectangleSize;
        private Belvefen.Drawing.Ellipse ellipseHoleXMNTopLeft;
        private Belvefen.Drawing.Ellipse ellipseHoleXMNBottomLeft;
        private Belvefen.Drawing.Ellipse ellipseHoleXMNTopRight;
        private Belvefen.Drawing.Ellipse ellipseHoleXMNBottomRight;
        private Belvefen.Drawing.Group groupHolesXMNRight;
        private Belvefen.Drawing.Group groupHolesXMN;

        // Default properties
        private float moduleWidth = 425f;
        private float moduleHeight = 100f;

        public MountingPlateXFfieldPKZ()
        {
            this.Initialize();
            this.UpdateView();
        }

        public void Initialize()
        {
            this.InitializeComponent();
            this.SetBoundsElement(this.rectangleSize);
        }
  
       
        public float ModuleWidth
        {
            get { return this.moduleWidth; }
            set
            {
                this.moduleWidth = value;
                OnPropertyValueChanged();
            }
        }

        public float ModuleHeight
        {
            get { return this.moduleHeight; }
            set
            {
                this.moduleHeight = value;
                OnPropertyValueChanged();
            }
        }

        public override void UpdateView()
        {
            this.rectangleSize.Height = ModuleHeight;
            // Only widths of exactly 425 and 600 change the rectangle; any other value keeps the
            // width from the previous layout.
            if (moduleWidth == 425)
            {
                this.rectangleSize.Width = 157 * 2; //314
            }
            if(moduleWidth == 600)
            {
                this.rectangleSize.Width = 489;
            }
            // Right holes sit 15 inside the right edge and bottom holes 30 above the bottom edge:
            // a rectangle at Left 0 and Top 0, 314 wide and 100 high, puts the right group at Left
            // 299 and the bottom holes at Top 70.
            this.groupHolesXMNRight.Left = this.rectangleSize.Left + this.rectangleSize.Width - 15;
            this.ellipseHoleXMNBottomLeft.Top = this.rectangleSize.Top + this.rectangleSize.Height - 30;
            this.ellipseHoleXMNBottomRight.Top = this.rectangleSize.Top + this.rectangleSize.Height - 30;
        }

        private void InitializeComponent()
        {
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill1 = new Belvefen.Drawing.Styles.LinearGradientFill();
            this.rectangleSize = new Belvefen.Drawing.Rectangle();
            this.ellipseHoleXMNTopLeft = new Belvefen.Drawing.Ellipse();
            this.ellipseHoleXMNBottomLeft = new Belvefen.Drawing.Ellipse();
            this.ellipseHoleXMNTopRight = new Belvefen.Drawing.Ellipse();
            this.ellipseHoleXMNBottomRight = new Belvefen.Drawing.Ellipse();
            this.groupHolesXMNRight = new Belvefen.Drawing.Group();
            this.groupHolesXMN = new Belvefen.Drawing.Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleSize
            // 
            this.rectangleSize.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleSize.Size = new Belvefen.Drawing.FSize(457F, 150F);
            this.rectangleSize.Style = "SilverStyle";
            // 
            // ellipseHoleXMNTopLeft
            // 
            this.ellipseHoleXMNTopLeft.Location = new Belvefen.Drawing.Vector(1F, 20F);
            this.ellipseHoleXMNTopLeft.Size = new Belvefen.Drawing.FSize(14F, 10F);
            this.ellipseHoleXMNTopLeft.Style = "HoleStyle";
            // 
            // ellipseHoleXMNBottomLeft
            // 
            this.ellipseHoleXMNBottomLeft.Location = new Belvefen.Drawing.Vector(1F, 70F);
            this.ellipseHoleXMNBottomLeft.Size = new Belvefen.Drawing.FSize(14F, 10F);
            this.ellipseHoleXMNBottomLeft.Style = "HoleStyle";
            // 
            // ellipseHoleXMNTopRight
            // 
            this.ellipseHoleXMNTopRight.Location = new Belvefen.Drawing.Vector(474F, 20F);
            this.ellipseHoleXMNTopRight.Size = new Belvefen.Drawing.FSize(14F, 10F);
            this.ellipseHoleXMNTopRight.Style = "HoleStyle";
            // 
            // ellipseHoleXMNBottomRight
            // 
            this.ellipseHoleXMNBottomRight.Location = new Belvefen.Drawing.Vector(474F, 70F);
            this.ellipseHoleXMNBottomRight.Size = new Belvefen.Drawing.FSize(14F, 10F);
            this.ellipseHoleXMNBottomRight.Style = "HoleStyle";
            // 
            // groupHolesXMNRight
            // 
            this.groupHolesXMNRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
                this.ellipseHoleXMNTopRight,
                this.ellipseHoleXMNBottomRight});
            // 
            // groupHolesXMN
            // 
            this.groupHolesXMN.Elements.AddRange(new Belvefen.Drawing.Element[] {
                this.ellipseHoleXMNTopLeft,
                this.ellipseHoleXMNBottomLeft,
                this.groupHolesXMNRight});
            // 
            // MountingPlateXFfieldPKZ
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
                this.rectangleSize,
                this.groupHolesXMN});
            linearGradientFill1.Angle = 277F;
            linearGradientFill1.BlendFactors.AddRange(new Belvefen.Drawing.Styles.BlendFactor[] {
                new Belvefen.Drawing.Styles.BlendFactor(0F, 1F),
                new Belvefen.Drawing.Styles.BlendFactor(1F, 0F)});
            linearGradientFill1.EndColor = System.Drawing.Color.Azure;
            linearGradientFill1.StartColor = System.Drawing.Color.Silver;
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, linearGradientFill1, null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("MetallStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DarkGray), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(255, 255, 236)), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("ScrewStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DarkGray), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
