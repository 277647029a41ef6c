/*
 * Draws a tall silver mounting plate with a hole pair, one round hole and one rounded slot, in
 * each corner. Initialize builds the shapes and makes the plate rectangle the picture's bounds.
 * UpdateView then sets only the plate width from SectionWidth and moves the right-hand hole pairs
 * to the new right edge. The 1880 height and the bottom holes keep their designer positions.
 */
#region Using Directives
using System;
using Belvefen.Drawing.Styles;
using System.Drawing;
using Configurator.Business.AssemblyPlan;
#endregion

namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
	public class MountingPlateXGfieldAsHighAsSection : BoundsPicture
	{
	#region Belvefen Designer Controlled Code

		private Belvefen.Drawing.Rectangle rectangleSize;
		private Belvefen.Drawing.Ellipse ellipseHoleLeftTop;
		private Belvefen.Drawing.Rectangle rectangle1;
		private Belvefen.Drawing.Group groupHoleFBTopLeft;
		private Belvefen.Drawing.Ellipse ellipse3;
		private Belvefen.Drawing.Rectangle rectangle4;
		private Belvefen.Drawing.Group groupHoleFBBottomLeft;
		private Belvefen.Drawing.Ellipse ellipse1;
		private Belvefen.Drawing.Rectangle rectangle2;
		private Belvefen.Drawing.Group groupHoleFBTopRight;
		private Belvefen.Drawing.Ellipse ellipse2;
		private Belvefen.Drawing.Rectangle rectangle3;
		private Belvefen.Drawing.Group groupHoleFBBottomRight;
		private Belvefen.Drawing.Group groupHolesFBRight;
		private Belvefen.Drawing.Group groupHolesFB;

		// This region is controlled by the Belvefen Designer, non-designer changes may be
		// overwritten. However, non-designer changes may be made to the StyleExtensions.cs
		// (belonging to the same namespace as the StyleExtensions class) without fear of
		// the Designer removing them.
		private void InitializeComponent()
		{
			Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill1 = new Belvefen.Drawing.Styles.LinearGradientFill();
			this.rectangleSize = new Belvefen.Drawing.Rectangle();
			this.ellipseHoleLeftTop = new Belvefen.Drawing.Ellipse();
			this.rectangle1 = new Belvefen.Drawing.Rectangle();
			this.groupHoleFBTopLeft = new Belvefen.Drawing.Group();
			this.ellipse3 = new Belvefen.Drawing.Ellipse();
			this.rectangle4 = new Belvefen.Drawing.Rectangle();
			this.groupHoleFBBottomLeft = new Belvefen.Drawing.Group();
			this.ellipse1 = new Belvefen.Drawing.Ellipse();
			this.rectangle2 = new Belvefen.Drawing.Rectangle();
			this.groupHoleFBTopRight = new Belvefen.Drawing.Group();
			this.ellipse2 = new Belvefen.Drawing.Ellipse();
			this.rectangle3 = new Belvefen.Drawing.Rectangle();
			this.groupHoleFBBottomRight = new Belvefen.Drawing.Group();
			this.groupHolesFBRight = new Belvefen.Drawing.Group();
			this.groupHolesFB = new Belvefen.Drawing.Group();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// rectangleSize
			// 
			this.rectangleSize.Location = new Belvefen.Drawing.Vector(0F, 0F);
			this.rectangleSize.Size = new Belvefen.Drawing.FSize(325F, 1880F);
			this.rectangleSize.Style = "SilverStyle";
			// 
			// ellipseHoleLeftTop
			// 
			this.ellipseHoleLeftTop.Location = new Belvefen.Drawing.Vector(5F, 40F);
			this.ellipseHoleLeftTop.Size = new Belvefen.Drawing.FSize(12F, 12F);
			this.ellipseHoleLeftTop.Style = "HoleStyle";
			// 
			// rectangle1
			// 
			this.rectangle1.CornerRadii = new Belvefen.Drawing.Radii(10F);
			this.rectangle1.Location = new Belvefen.Drawing.Vector(5F, 5F);
			this.rectangle1.Size = new Belvefen.Drawing.FSize(12F, 25F);
			this.rectangle1.Style = "HoleStyle";
			// 
			// groupHoleFBTopLeft
			// 
			this.groupHoleFBTopLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
								 this.ellipseHoleLeftTop,
								 this.rectangle1});
			// 
			// ellipse3
			// 
			this.ellipse3.Location = new Belvefen.Drawing.Vector(5F, 1828F);
			this.ellipse3.Size = new Belvefen.Drawing.FSize(12F, 12F);
			this.ellipse3.Style = "HoleStyle";
			// 
			// rectangle4
			// 
			this.rectangle4.CornerRadii = new Belvefen.Drawing.Radii(10F);
			this.rectangle4.Location = new Belvefen.Drawing.Vector(5F, 1850F);
			this.rectangle4.Size = new Belvefen.Drawing.FSize(12F, 25F);
			this.rectangle4.Style = "HoleStyle";
			// 
			// groupHoleFBBottomLeft
			// 
			this.groupHoleFBBottomLeft.Elements.AddRange(new Belvefen.Drawing.Element[] {
								 this.ellipse3,
								 this.rectangle4});
			// 
			// ellipse1
			// 
			this.ellipse1.Location = new Belvefen.Drawing.Vector(308F, 40F);
			this.ellipse1.Size = new Belvefen.Drawing.FSize(12F, 12F);
			this.ellipse1.Style = "HoleStyle";
			// 
			// rectangle2
			// 
			this.rectangle2.CornerRadii = new Belvefen.Drawing.Radii(10F);
			this.rectangle2.Location = new Belvefen.Drawing.Vector(308F, 5F);
			this.rectangle2.Size = new Belvefen.Drawing.FSize(12F, 25F);
			this.rectangle2.Style = "HoleStyle";
			// 
			// groupHoleFBTopRight
			// 
			this.groupHoleFBTopRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
								 this.ellipse1,
								 this.rectangle2});
			// 
			// ellipse2
			// 
			this.ellipse2.Location = new Belvefen.Drawing.Vector(308F, 1828F);
			this.ellipse2.Size = new Belvefen.Drawing.FSize(12F, 12F);
			this.ellipse2.Style = "HoleStyle";
			// 
			// rectangle3
			// 
			this.rectangle3.CornerRadii = new Belvefen.Drawing.Radii(10F);
			this.rectangle3.Location = new Belvefen.Drawing.Vector(308F, 1850F);
			this.rectangle3.Size = new Belvefen.Drawing.FSize(12F, 25F);
			this.rectangle3.Style = "HoleStyle";
			// 
			// groupHoleFBBottomRight
			// 
			this.groupHoleFBBottomRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
								 this.ellipse2,
								 this.rectangle3});
			// 
			// groupHolesFBRight
			// 
			this.groupHolesFBRight.Elements.AddRange(new Belvefen.Drawing.Element[] {
								 this.groupHoleFBTopRight,
								 this.groupHoleFBBottomRight});
			// 
			// groupHolesFB
			// 
			this.groupHolesFB.Elements.AddRange(new Belvefen.Drawing.Element[] {
								 this.groupHoleFBTopLeft,
								 this.groupHoleFBBottomLeft,
								 this.groupHolesFBRight});
			// 
			// MountingPlateXGfieldAsHighAsSection
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
								 this.rectangleSize,
								 this.groupHolesFB});
			linearGradientFill1.Angle = 277F;
			linearGradientFill1.BlendFactors.AddRange(new Belvefen.Drawing.Styles.BlendFactor[] {
								 new Belvefen.Drawing.Styles.BlendFactor(0F, 1F),
								 new Belvefen.Drawing.Styles.BlendFactor(1F, 0F)});
			linearGradientFill1.EndColor = System.Drawing.Color.Azure;
			linearGradientFill1.StartColor = System.Drawing.Color.Silver;
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, linearGradientFill1, null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("MetallStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DarkGray), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(236)))), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("ScrewStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DarkGray), null, null));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	#endregion Belvefen Designer Controlled Code

		float sectionWidth = 425f;

		public MountingPlateXGfieldAsHighAsSection()
		{
			Initialize();
			UpdateView();
		}

		public void Initialize()
		{
			InitializeComponent();
			this.SetBoundsElement(this.rectangleSize);
		}

		public float SectionWidth
		{
			get { return sectionWidth; }
			set
			{
				sectionWidth = value;
				OnPropertyValueChanged();
			}
		}

		public override void UpdateView()
		{
			// The plate is 100 narrower than the section: the default 425 gives 325, the designer
			// width. A SectionWidth of 100 or less gives a zero or negative width.
			rectangleSize.Width = SectionWidth - 100;
			// The right-hand hole pairs sit 17 in from the right edge: 325 - 17 = 308, which is
			// their designer left position.
			groupHolesFBRight.Left = rectangleSize.Left + rectangleSize.Width - 17;
		}
	}
}
