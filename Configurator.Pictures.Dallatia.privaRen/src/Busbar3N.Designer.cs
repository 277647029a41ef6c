using System.ComponentModel;
using System.Drawing;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Rectangle = Belvefen.Drawing.Rectangle;

namespace Configurator.Pictures.Dallatia.privaRen
{
	partial class Busbar3N
	{
		private void InitializeComponent()
		{
			LinearGradientFill linearGradientFill1 = new LinearGradientFill();

			this.rectangleSize = new Rectangle();
			this.rectangle3 = new Rectangle();
			this.rectanglePE = new Rectangle();

			this.groupPE = new Group();

			this.group1 = new Group();

			((ISupportInitialize)(this)).BeginInit();

			// 
			// rectangleSize
			// 
			this.rectangleSize.Fill = new SolidFill((ARGB)Color.Black);
			this.rectangleSize.Location = new Vector(0, 0);
			this.rectangleSize.Size = new FSize(120.000f, 1900.000f);
			this.rectangleSize.Stroke = new Stroke(new SolidFill((ARGB)Color.Black));

			// 
			// rectangle3
			// 
			this.rectangle3.Location = new Vector(40, 135);
			this.rectangle3.Size = new FSize(40.000f, 1630.000f);
			this.rectangle3.Style = "MainBusbarStyle";

			// 
			// rectanglePE
			// 
			this.rectanglePE.Location = new Vector(52.5f, 135);
			this.rectanglePE.Size = new FSize(15.000f, 1630.000f);
			this.rectanglePE.Style = "PEStyle";

			// 
			// groupPE
			// 
			this.groupPE.Elements.AddRange(new Element[] {
			            	this.rectangle3,
			            	this.rectanglePE
			            });

			// 
			// group1
			// 
			this.group1.Elements.AddRange(new Element[] {
			            	this.rectangleSize,
			            	this.groupPE});

			// 
			//Child
			// 
			this.Elements.AddRange(new Element[] {
			            	this.group1
			            });

			// Styles
			linearGradientFill1.Angle = 275f;
			linearGradientFill1.EndColor = Color.Chocolate;
			linearGradientFill1.StartColor = Color.DarkRed;

			this.Styles.Add(new Style("MainBusbarStyle", null, linearGradientFill1, null, null));
			this.Styles.Add(new Style("PEStyle", new Stroke(new SolidFill((ARGB)Color.Black)), new SolidFill((ARGB)Color.DodgerBlue), null, null));

			((ISupportInitialize)(this)).EndInit();
		}

		private Rectangle rectangleSize;

		private Rectangle rectangle3;

		private Rectangle rectanglePE;

		private Group groupPE;

		private Group group1;
	}
}
