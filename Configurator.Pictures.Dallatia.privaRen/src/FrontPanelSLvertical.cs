/*
 * Draws a vertical front panel as a gray rectangle with a screw, made of three black-styled
 * shapes, near its top. The constructor builds the shapes, makes the rectangle the picture's
 * bounds, and then runs UpdateView, which sizes the rectangle from ModuleHeight and centres the
 * screw across it.
 */
#region Using Directives
using Belvefen.Drawing.Styles;
using System.Drawing;
using Configurator.Business.AssemblyPlan;
#endregion

namespace Configurator.Pictures.Dallatia.privaRen
{
	public class FrontPanelSLvertical : BoundsPicture
	{
	#region Belvefen Designer Controlled Code

		private Belvefen.Drawing.Rectangle rectangleSize;
		private Belvefen.Drawing.Ellipse ellipse6;
		private Belvefen.Drawing.Ellipse ellipse5;
		private Belvefen.Drawing.Rectangle rectangle3;
		private Belvefen.Drawing.Group groupScrewCL;

		// This region is controlled by the Belvefen Designer, non-designer changes may be
		// overwritten. However, non-designer changes may be made to the StyleExtensions.cs
		// (belonging to the same namespace as the StyleExtensions class) without fear of
		// the Designer removing them.
		private void InitializeComponent()
		{
			Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill1 = new Belvefen.Drawing.Styles.LinearGradientFill();
			Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill2 = new Belvefen.Drawing.Styles.LinearGradientFill();
			this.rectangleSize = new Belvefen.Drawing.Rectangle();
			this.ellipse6 = new Belvefen.Drawing.Ellipse();
			this.ellipse5 = new Belvefen.Drawing.Ellipse();
			this.rectangle3 = new Belvefen.Drawing.Rectangle();
			this.groupScrewCL = new Belvefen.Drawing.Group();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// rectangleSize
			// 
			this.rectangleSize.Location = new Belvefen.Drawing.Vector(0F, 0F);
			this.rectangleSize.Size = new Belvefen.Drawing.FSize(50F, 633F);
			this.rectangleSize.Style = "CabinetClosedStyle";
			// 
			// ellipse6
			// 
			this.ellipse6.Location = new Belvefen.Drawing.Vector(17.5F, 5F);
			this.ellipse6.Scaling = new Belvefen.Drawing.Scaling(1F, 0.9999999F);
			this.ellipse6.Size = new Belvefen.Drawing.FSize(15F, 15F);
			this.ellipse6.Style = "BlackScrewStyle";
			// 
			// ellipse5
			// 
			this.ellipse5.Location = new Belvefen.Drawing.Vector(19F, 6.5F);
			this.ellipse5.Size = new Belvefen.Drawing.FSize(12F, 12F);
			this.ellipse5.Style = "BlackScrewStyle";
			// 
			// rectangle3
			// 
			this.rectangle3.Location = new Belvefen.Drawing.Vector(23.79999F, 6.5F);
			this.rectangle3.Size = new Belvefen.Drawing.FSize(2.4F, 12F);
			this.rectangle3.Style = "BlackScrewStyle";
			// 
			// groupScrewCL
			// 
			this.groupScrewCL.Elements.AddRange(new Belvefen.Drawing.Element[] {this.ellipse6,
																				  this.ellipse5,
																				  this.rectangle3});
			// 
			// FrontPanelSLvertical
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {this.rectangleSize,
																																 this.groupScrewCL});
			linearGradientFill1.EndColor = System.Drawing.Color.Silver;
			linearGradientFill1.StartColor = System.Drawing.Color.Gainsboro;
			linearGradientFill2.Angle = 162F;
			linearGradientFill2.EndColor = System.Drawing.Color.Gray;
			linearGradientFill2.StartColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetClosedStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, linearGradientFill1, null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleVentilationStyle", new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)))), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(82)), ((System.Byte)(82)))), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetOpenStyle", null, new Belvefen.Drawing.Styles.SolidFill(0F), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("TransparentStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(220)), ((System.Byte)(220)), ((System.Byte)(220)))), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackScrewStyle", null, linearGradientFill2, null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.WhiteSmoke), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)))), null, null));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	#endregion Belvefen Designer Controlled Code

		/// <summary>
		/// Used as the rectangle's width, not its height, in UpdateView.
		/// </summary>
		float moduleHeight = 50f;

		public FrontPanelSLvertical()
		{
			Initialize();
			UpdateView();
		}

		public void Initialize()
		{
			InitializeComponent();
			this.SetBoundsElement(this.rectangleSize);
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
			rectangleSize.Width = ModuleHeight;
			// Centres the 15-wide screw group: with the default 50, Left = (50 - 15) / 2 = 17.5,
			// which is the designer position.
			groupScrewCL.Left = rectangleSize.Left + ((rectangleSize.Width - 15) / 2);
		}
	}
}
