/*
 * Draws a mounting plate as a silver rectangle with two holes on its left edge and two on its
 * right. Initialize builds the shapes and makes the rectangle the picture's bounds. UpdateView
 * then sets the plate size from ModuleWidth and ModuleHeight, and moves the right holes and the
 * bottom holes so they follow the right and bottom edges.
 */
#region Using Directives
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using System.Drawing;
#endregion

namespace Configurator.Pictures.Dallatia.privaRen
{
	public class MountingPlateXFfieldNZM : BoundsPicture
	{
	#region Belvefen Designer Controlled Code

		private Belvefen.Drawing.Rectangle rectangleSize;
		private Belvefen.Drawing.Ellipse ellipseHoleXMNTopLeft;
		private Belvefen.Drawing.Ellipse ellipseHoleXMNBottomLeft;
		private Belvefen.Drawing.Ellipse ellipseHoleXMNTopRight;
		private Belvefen.Drawing.Ellipse ellipseHoleXMNBottomRight;
		private Belvefen.Drawing.Group groupHolesXMNRight;
		private Belvefen.Drawing.Group groupHolesXMN;

		// This region is controlled by the Belvefen Designer, non-designer changes may be
		// overwritten. However, non-designer changes may be made to the StyleExtensions.cs
		// (belonging to the same namespace as the StyleExtensions class) without fear of
		// the Designer removing them.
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
			this.groupHolesXMNRight.Elements.AddRange(new Belvefen.Drawing.Element[] {this.ellipseHoleXMNTopRight,
																					this.ellipseHoleXMNBottomRight});
			// 
			// groupHolesXMN
			// 
			this.groupHolesXMN.Elements.AddRange(new Belvefen.Drawing.Element[] {this.ellipseHoleXMNTopLeft,
																				this.ellipseHoleXMNBottomLeft,
																				this.groupHolesXMNRight});
			// 
			// MountingPlateXFfieldNZM
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {this.rectangleSize,
																																	 this.groupHolesXMN});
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

		float moduleWidth = 425;
		float moduleHeight = 100;

		public MountingPlateXFfieldNZM()
		{
			Initialize();
			UpdateView();
		}

		public void Initialize()
		{
			InitializeComponent();
			this.SetBoundsElement(this.rectangleSize);
		}

		public float ModuleWidth
		{
			get { return moduleWidth; }
			set
			{
				moduleWidth = value;
				OnPropertyValueChanged();
			}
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
			// The plate is 111 narrower than the module: the default 425 gives 314. ModuleWidth
			// must exceed 111 for the width to be positive.
			rectangleSize.Width = ModuleWidth - 111;

			// Keeps the right holes 15 in from the right edge: 0 + 314 - 15 = 299.
			groupHolesXMNRight.Left = rectangleSize.Left + rectangleSize.Width - 15;

			// Keeps the bottom holes 30 above the bottom edge; the default height of 100 gives 70,
			// the designer position. The top holes stay at 20.
			ellipseHoleXMNBottomLeft.Top = rectangleSize.Top + rectangleSize.Height - 30;
			ellipseHoleXMNBottomRight.Top = rectangleSize.Top + rectangleSize.Height - 30;
		}
	}
}
