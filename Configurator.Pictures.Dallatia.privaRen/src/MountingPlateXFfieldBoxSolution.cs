/*
 * Draws a mounting plate as a silver-gradient rectangle with two hole ellipses on each side. The
 * constructor builds the elements and sets the rectangle as bounds. It then calls UpdateView,
 * which sizes the rectangle from ModuleWidth and ModuleHeight and moves the right and bottom holes
 * to follow its edges.
 */
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public class MountingPlateXFfieldBoxSolution : BoundsPicture
	{
		private Rectangle rectangleSize;
		private Ellipse ellipseHoleXMNTopLeft;
		private Ellipse ellipseHoleXMNBottomLeft;
		private Ellipse ellipseHoleXMNTopRight;
		private Ellipse ellipseHoleXMNBottomRight;
		private Group groupHolesXMNRight;
		private Group groupHolesXMN;
		private float moduleWidth = 425f;
		private float moduleHeight = 200f;

		public MountingPlateXFfieldBoxSolution()
		{
			Initialize();
			UpdateView();
		}

		public void Initialize()
		{
			InitializeComponent();
			SetBoundsElement(rectangleSize);
		}

		public float ModuleWidth
		{
			get { return moduleWidth; }
			set { moduleWidth = value; OnPropertyValueChanged(); }
		}

		public float ModuleHeight
		{
			get { return moduleHeight; }
			set { moduleHeight = value; OnPropertyValueChanged(); }
		}

		public override void UpdateView()
		{
			// With the defaults 425 by 200 and the rectangle at the origin, the plate is 314 by
			// 190, the right holes start at x 299 and the bottom holes at y 160.
			rectangleSize.Height = ModuleHeight - 10f;
			rectangleSize.Width = ModuleWidth - 111f;
			groupHolesXMNRight.Left = rectangleSize.Left + rectangleSize.Width - 15f;

			ellipseHoleXMNBottomLeft.Top = rectangleSize.Top + rectangleSize.Height - 30f;
			ellipseHoleXMNBottomRight.Top = rectangleSize.Top + rectangleSize.Height - 30f;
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
			this.rectangleSize.Location = new Belvefen.Drawing.Vector(0f, 0f);
			this.rectangleSize.Size = new Belvefen.Drawing.FSize(457f, 150f);
			this.rectangleSize.Style = "SilverStyle";
			// 
			// ellipseHoleXMNTopLeft
			// 
			this.ellipseHoleXMNTopLeft.Location = new Belvefen.Drawing.Vector(1f, 20f);
			this.ellipseHoleXMNTopLeft.Size = new Belvefen.Drawing.FSize(14f, 10f);
			this.ellipseHoleXMNTopLeft.Style = "HoleStyle";
			// 
			// ellipseHoleXMNBottomLeft
			// 
			this.ellipseHoleXMNBottomLeft.Location = new Belvefen.Drawing.Vector(1f, 70f);
			this.ellipseHoleXMNBottomLeft.Size = new Belvefen.Drawing.FSize(14f, 10f);
			this.ellipseHoleXMNBottomLeft.Style = "HoleStyle";
			// 
			// ellipseHoleXMNTopRight
			// 
			this.ellipseHoleXMNTopRight.Location = new Belvefen.Drawing.Vector(474f, 20f);
			this.ellipseHoleXMNTopRight.Size = new Belvefen.Drawing.FSize(14f, 10f);
			this.ellipseHoleXMNTopRight.Style = "HoleStyle";
			// 
			// ellipseHoleXMNBottomRight
			// 
			this.ellipseHoleXMNBottomRight.Location = new Belvefen.Drawing.Vector(474f, 70f);
			this.ellipseHoleXMNBottomRight.Size = new Belvefen.Drawing.FSize(14f, 10f);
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
			// MountingPlateXFfieldBoxSolution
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
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(236)))))), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("ScrewStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DarkGray), null, null));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
