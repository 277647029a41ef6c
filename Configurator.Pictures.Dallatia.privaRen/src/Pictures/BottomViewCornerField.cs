/*
 * Draws a fixed 650 square in Gainsboro with its top-left corner cut diagonally by 50 units. No
 * property changes it.
 */
using System.ComponentModel;
using System.Drawing;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
	public class BottomViewCornerField : Belvefen.Drawing.Picture
	{
        private Polyline polylineSize;

		public BottomViewCornerField()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{     
            this.polylineSize = new Belvefen.Drawing.Polyline();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // polylineSize
            // 
            this.polylineSize.Closed = true;
            this.polylineSize.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(50F, 0F),
            new Belvefen.Drawing.Vector(650F, 0F),
            new Belvefen.Drawing.Vector(650F, 650F),
            new Belvefen.Drawing.Vector(0F, 650F),
            new Belvefen.Drawing.Vector(0F, 50F)});
            this.polylineSize.Style = "CabinetStyle";
            // 
            // elements
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.polylineSize});
            // 
            // styles
            // 
            this.Styles.Add(new Style("CabinetStyle", null, new SolidFill(System.Drawing.Color.Gainsboro), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
