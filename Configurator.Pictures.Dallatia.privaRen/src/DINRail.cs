/*
 * Draws a fixed 325 by 35 rail: a silver-gradient body, a 5-unit band at top and bottom, and a
 * stroked line at mid-height (y 17.5).
 */
using System.Collections.Generic;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;


namespace Configurator.Pictures.Dallatia.privaRen
{
    public class DINRail : BoundsPicture
    {

        /// <summary>
        /// The shapes name SilverStyle before it is added to Styles, with all setup between
        /// BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            var fillLinearGradient1 = new Belvefen.Drawing.Styles.LinearGradientFill();
            rectangleSize = new Belvefen.Drawing.Rectangle();
            polylineMountingLine = new Belvefen.Drawing.Polyline();
            rectangle1 = new Belvefen.Drawing.Rectangle();
            rectangle2 = new Belvefen.Drawing.Rectangle();
            groupDinRail = new Belvefen.Drawing.Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            rectangleSize.Location = new Belvefen.Drawing.Vector(0F, 0F);
            rectangleSize.Size = new Belvefen.Drawing.FSize(325F, 35F);
            rectangleSize.Style = "SilverStyle";
            this.polylineMountingLine.DrawAction = Belvefen.Drawing.ShapeDrawAction.StrokeThenFill;
            this.polylineMountingLine.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(0F, 17.5F),
            new Belvefen.Drawing.Vector(325F, 17.5F)});
            this.polylineMountingLine.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F));
            rectangle1.Location = new Belvefen.Drawing.Vector(0F, 0F);
            rectangle1.Size = new Belvefen.Drawing.FSize(325F, 5F);
            rectangle1.Style = "SilverStyle";
            rectangle2.Location = new Belvefen.Drawing.Vector(0F, 30F);
            rectangle2.Size = new Belvefen.Drawing.FSize(325F, 5F);
            rectangle2.Style = "SilverStyle";
            this.groupDinRail.Elements.AddRange(new Belvefen.Drawing.Element[] {
                rectangleSize,
                polylineMountingLine,
                rectangle1,
                rectangle2});
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
                groupDinRail});
            fillLinearGradient1.Angle = 83F;
            fillLinearGradient1.BlendFactors.AddRange(new Belvefen.Drawing.Styles.BlendFactor[] {
                new Belvefen.Drawing.Styles.BlendFactor(0F, 1F),
                new Belvefen.Drawing.Styles.BlendFactor(1F, 0F)});
            fillLinearGradient1.EndColor = System.Drawing.Color.Azure;
            fillLinearGradient1.StartColor = System.Drawing.Color.Silver;
            
            this.Styles.Add(new Belvefen.Drawing.Styles.Style(
                "SilverStyle",
                (Belvefen.Drawing.Styles.Stroke)null,
                fillLinearGradient1,
                (Belvefen.Drawing.Styles.TextAppearance)null,
                (Belvefen.Drawing.Styles.RenderAppearance)null));

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        Rectangle rectangleSize;

        Polyline polylineMountingLine;
        
        Rectangle rectangle1;
        
        Rectangle rectangle2;

        Group groupDinRail;

        public DINRail()
        {
            InitializeComponent();
        }
    }
}
