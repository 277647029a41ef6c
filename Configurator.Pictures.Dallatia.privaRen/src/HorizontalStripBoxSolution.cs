/*
 * Defines a picture with one 500 by 50 rectangle at the origin, filled solid Gainsboro through a
 * style that the picture registers by name.
 */
using Configurator.Business;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using System.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public class HorizontalStripBoxSolution : Belvefen.Drawing.Picture
    {
        Belvefen.Drawing.Rectangle rectangle1;

        public HorizontalStripBoxSolution()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The rectangle refers to "StripeStyle" before that style is added, and all of the setup
        /// runs between BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.rectangle1 = new Belvefen.Drawing.Rectangle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // rectangle1
            this.rectangle1.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangle1.Size = new Belvefen.Drawing.FSize(500F, 50F);
            this.rectangle1.Style = "StripeStyle";
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1});
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("StripeStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
