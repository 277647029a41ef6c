using System.Collections.Generic;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
    public class MountingPlateXFfieldGS : BoundsPicture
    {
        private Rectangle rectangleSize;
        private Ellipse ellipseHoleXMNTopLeft;
        private Ellipse ellipseHoleXMNBottomLeft;
        private Ellipse ellipseHoleXMNTopRight;
        private Ellipse ellipseHoleXMNBottomRight;
        private Group groupHolesXMNRight;
        private Group groupHolesXMN;
        private float moduleHeight = 300;

        public MountingPlateXFfieldGS()
        {
            Initialize();
            UpdateView();
        }

        public void Initialize()
        {
            InitializeComponent();

            SetBoundsElement(rectangleSize);
        }

        public float ModuleHeight
        {
            get { return moduleHeight; }
            set
            {
                moduleHeight = value;
                OnPropertyValueChanged();
            }
        }

        public override void UpdateView()
        {
            rectangleSize.Height = ModuleHeight;

            ellipseHoleXMNBottomLeft.Top = rectangleSize.Top + rectangleSize.Height - 30;
            ellipseHoleXMNBottomRight.Top = rectangleSize.Top + rectangleSize.Height - 30;
        }

        private void InitializeComponent()
        {
            LinearGradientFill linearGradientFill = new LinearGradientFill();
            this.rectangleSize = new Rectangle();
            this.ellipseHoleXMNTopLeft = new Ellipse();
            this.ellipseHoleXMNBottomLeft = new Ellipse();
            this.ellipseHoleXMNTopRight = new Ellipse();
            this.ellipseHoleXMNBottomRight = new Ellipse();
            this.groupHolesXMNRight = new Group();
            this.groupHolesXMN = new Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleSize
            // 
            this.rectangleSize.Location = new Vector(0F, 0F);
            this.rectangleSize.Size = new FSize(489F, 150F);
            this.rectangleSize.Style = "SilverStyle";
            // 
            // ellipseHoleXMNTopLeft
            // 
            this.ellipseHoleXMNTopLeft.Location = new Vector(1F, 20F);
            this.ellipseHoleXMNTopLeft.Size = new FSize(14F, 10F);
            this.ellipseHoleXMNTopLeft.Style = "HoleStyle";
            // 
            // ellipseHoleXMNBottomLeft
            // 
            this.ellipseHoleXMNBottomLeft.Location = new Vector(1F, 70F);
            this.ellipseHoleXMNBottomLeft.Size = new FSize(14F, 10F);
            this.ellipseHoleXMNBottomLeft.Style = "HoleStyle";
            // 
            // ellipseHoleXMNTopRight
            // 
            this.ellipseHoleXMNTopRight.Location = new Vector(474F, 20F);
            this.ellipseHoleXMNTopRight.Size = new FSize(14F, 10F);
            this.ellipseHoleXMNTopRight.Style = "HoleStyle";
            // 
            // ellipseHoleXMNBottomRight
            // 
            this.ellipseHoleXMNBottomRight.Location = new Vector(474F, 70F);
            this.ellipseHoleXMNBottomRight.Size = new FSize(14F, 10F);
            this.ellipseHoleXMNBottomRight.Style = "HoleStyle";
            // 
            // groupHolesXMNRight
            // 
            this.groupHolesXMNRight.Elements.AddRange(new Element[] {
            this.ellipseHoleXMNTopRight,
            this.ellipseHoleXMNBottomRight});
            // 
            // groupHolesXMN
            // 
            this.groupHolesXMN.Elements.AddRange(new Element[] {
            this.ellipseHoleXMNTopLeft,
            this.ellipseHoleXMNBottomLeft,
            this.groupHolesXMNRight});
            // 
            // MountingPlateXFfieldGS
            // 
            this.Elements.AddRange(new Element[] {
            this.rectangleSize,
            this.groupHolesXMN});
            linearGradientFill.Angle = 277F;
            linearGradientFill.BlendFactors.AddRange(new BlendFactor[] {
            new BlendFactor(0F, 1F),
            new BlendFactor(1F, 0F)});
            linearGradientFill.EndColor = System.Drawing.Color.Azure;
            linearGradientFill.StartColor = System.Drawing.Color.Silver;
            this.Styles.Add(new Style("SilverStyle", null, linearGradientFill, null, null));
            this.Styles.Add(new Style("MetallStyle", null, new SolidFill(System.Drawing.Color.DarkGray), null, null));
            this.Styles.Add(new Style("HoleStyle", null, new SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(236)))))), null, null));
            this.Styles.Add(new Style("ScrewStyle", null, new SolidFill(System.Drawing.Color.DarkGray), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
