/*
 * Draws a scaled, slightly sheared rotary switch of two ellipses and a rotated bar, grouped with a
 * 110-unit square plate, with its fill styles registered by name.
 */
namespace Configurator.Pictures.Dallatia.privaRen
{
    using Belvefen.Drawing;
    using Belvefen.Drawing.Styles;
    using System.Collections.Generic;
    using System.Drawing;

    public class RotateSwitchNZM4 : Picture
    {
        public RotateSwitchNZM4()  => InitializeComponent();
        
        
        private Ellipse ellipseBounds;
        private Ellipse ellipse71;
        private Belvefen.Drawing.Rectangle rectangle52;
        private Belvefen.Drawing.Rectangle rectanglePlate;
        private Group group1;
        private void InitializeComponent()
        {
            ellipseBounds = new Belvefen.Drawing.Ellipse();
            ellipse71 = new Belvefen.Drawing.Ellipse();
            rectangle52 = new Belvefen.Drawing.Rectangle();
            rectanglePlate = new Belvefen.Drawing.Rectangle();
            group1 = new Belvefen.Drawing.Group();
            
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ellipseBounds
            // 
            ellipseBounds.Location = new Belvefen.Drawing.Vector(12.90102F, 11.87074F);
            ellipseBounds.Scaling = new Belvefen.Drawing.Scaling(1.330485F, 1.339164F);
            ellipseBounds.Shearing = 0.02846215F;
            ellipseBounds.Size = new Belvefen.Drawing.FSize(70F, 70F);
            ellipseBounds.Style = "SwitchStyle";
            // 
            // ellipse71
            // 
            ellipse71.Location = new Belvefen.Drawing.Vector(20.40102F, 19.37074F);
            ellipse71.Scaling = new Belvefen.Drawing.Scaling(1.330485F, 1.339164F);
            ellipse71.Shearing = 0.02846215F;
            ellipse71.Size = new Belvefen.Drawing.FSize(55F, 55F);
            ellipse71.Style = "SwitchStyle";
            // 
            // rectangle52
            // 
            rectangle52.CornerRadii = new Belvefen.Drawing.Radii(5F);
            rectangle52.Location = new Belvefen.Drawing.Vector(18.83753F, 57.39401F);
            rectangle52.Rotation = 38.99493F;
            rectangle52.Scaling = new Belvefen.Drawing.Scaling(1.330485F, 1.339164F);
            rectangle52.Shearing = 0.02846215F;
            rectangle52.Size = new Belvefen.Drawing.FSize(115F, 25F);
            rectangle52.Style = "SwitchStyle";

            rectanglePlate.CornerRadii = new Radii(2f);
            rectanglePlate.Location = new Vector(-7.5f, -7.5f);
            rectanglePlate.Size = new FSize(110f, 110f);
            rectanglePlate.Style = "PlateStyle";

            // 
            // group1
            // 
            group1.Elements.AddRange(new Element[] { ellipseBounds, ellipse71, rectangle52 });
           
            Elements.AddRange(new Element[] {rectanglePlate,  group1});
             Styles.Add(new Style("EnclosureStyle", null, new SolidFill(Color.WhiteSmoke), null, null));
            Styles.Add(new Style("ScrewStyle", null, new SolidFill(Color.DarkGray), null, null));
            Styles.Add(new Style("SwitchStyle", null, new SolidFill(Color.FromArgb(26, 26, 26)), null, null));
            Styles.Add(new Style("TransparentStyle", null,new SolidFill(Color.FromArgb(128, 220, 220, 220)), null, null));
            Styles.Add(new Style("OrangeStyle", null, new SolidFill(Color.Tomato), null, null));
            Styles.Add(new Style("PlateStyle", null, new SolidFill(Color.FromArgb(49, 49, 49)), null, null));

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
