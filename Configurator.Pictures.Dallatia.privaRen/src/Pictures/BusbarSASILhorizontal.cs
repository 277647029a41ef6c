/*
 * Draws three 40 by 1700 vertical bars inside a 600 by 1900 rectangle, and fills all three with
 * one gradient style.
 */
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using System.ComponentModel;
using System.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
	public class BusbarSASILhorizontal : BoundsPicture
	{
		private Belvefen.Drawing.Rectangle rectangleSize;
		private Belvefen.Drawing.Rectangle rectangleL1;
		private Belvefen.Drawing.Rectangle rectangle1;
		private Belvefen.Drawing.Rectangle rectangle2;
		private Group groupBusbars;
		private Group group1;

		public BusbarSASILhorizontal()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The bars at x 100, 280 and 460 leave a 100 margin on every side, since 460 plus 40 is
		/// 500 and 100 plus 1700 is 1800.
		/// </summary>
		private void InitializeComponent()
		{
			LinearGradientFill linearGradientFill1 = new LinearGradientFill();
			this.rectangleSize = new Belvefen.Drawing.Rectangle();
			this.rectangleL1 = new Belvefen.Drawing.Rectangle();
			this.rectangle1 = new Belvefen.Drawing.Rectangle();
			this.rectangle2 = new Belvefen.Drawing.Rectangle();
			this.groupBusbars = new Group();
			this.group1 = new Group();
			((ISupportInitialize)(this)).BeginInit();
			// 
			// rectangleSize
			// 
			this.rectangleSize.Fill = new SolidFill(0f);
			this.rectangleSize.Location = new Vector(0f, 0f);
			this.rectangleSize.Size = new FSize(600f, 1900f);
			this.rectangleSize.Stroke = new Stroke(new SolidFill(0f));
			// 
			// rectangleL1
			// 
			this.rectangleL1.Location = new Vector(100f, 100f);
			this.rectangleL1.Size = new FSize(40f, 1700f);
			this.rectangleL1.Style = "MainBusbarStyle";
			// 
			// rectangle1
			// 
			this.rectangle1.Location = new Vector(280f, 100f);
			this.rectangle1.Size = new FSize(40f, 1700f);
			this.rectangle1.Style = "MainBusbarStyle";
			// 
			// rectangle2
			// 
			this.rectangle2.Location = new Vector(460f, 100f);
			this.rectangle2.Size = new FSize(40f, 1700f);
			this.rectangle2.Style = "MainBusbarStyle";
			// 
			// groupBusbars
			// 
			this.groupBusbars.Elements.AddRange(new Belvefen.Drawing.Element[] {
			this.rectangle1,
			this.rectangleL1,
			this.rectangle2});
			// 
			// group1
			// 
			this.group1.Elements.AddRange(new Belvefen.Drawing.Element[] {
			this.rectangleSize,
			this.groupBusbars});
			// 
			// BusbarSASILhorizontal
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
			this.group1});
			linearGradientFill1.Angle = 275f;
			linearGradientFill1.EndColor = Color.Chocolate;
			linearGradientFill1.StartColor = Color.DarkRed;
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("MainBusbarStyle", null, linearGradientFill1, null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("PEStyle", null, new SolidFill(Color.SteelBlue), null, null));
			((ISupportInitialize)(this)).EndInit();
		}
	}
}
