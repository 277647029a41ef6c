namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
    using Belvefen.Drawing;
    using Belvefen.Drawing.Styles;
    using System.Collections.Generic;
    using System.Drawing;
    using Rectangle = Belvefen.Drawing.Rectangle;

    public partial class MountingPlateXFfieldFAZcs
    {
        private void InitializeComponent()
        {
            this.rectangleMountingXMMCLeft = new Rectangle();
            this.rectangleMountingXMMCRight = new Rectangle();
            this.groupHeightXMMC = new Group();
            this.dinRail1 = new DINRail();
            this.dinRail2 = new DINRail();
            this.groupDinRails = new Group();
            this.groupXMMC = new Group();
            ((System.ComponentModel.ISupportInitialize)(this.dinRail1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dinRail2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleMountingXMMCLeft
            // 
            this.rectangleMountingXMMCLeft.Location = new Vector(0F, 0F);
            this.rectangleMountingXMMCLeft.Size = new FSize(15F, 400F);
            this.rectangleMountingXMMCLeft.Style = "MetallStyle";
            this.rectangleMountingXMMCRight.Location = new Vector(310F, 0F);
            this.rectangleMountingXMMCRight.Size = new FSize(15F, 400F);
            this.rectangleMountingXMMCRight.Style = "MetallStyle";

            this.groupHeightXMMC.Elements.AddRange(new Element[] {this.rectangleMountingXMMCLeft,
            this.rectangleMountingXMMCRight});

            // 
            // dinRail1
            // 
            this.dinRail1.Location = new Vector(0F, 62.5F);
            // 
            // dinRail2
            // 
            this.dinRail2.Location = new Vector(0F, 270F);
            
            this.groupDinRails.Elements.AddRange(new Element[] {this.dinRail1, this.dinRail2});

            this.groupXMMC.Elements.AddRange(new Element[] {this.groupHeightXMMC, this.groupDinRails});

            this.Elements.AddRange(new Element[] {this.groupXMMC});

            LinearGradientFill metallFill2 = new LinearGradientFill();
            metallFill2.BlendFactors.AddRange(new BlendFactor[] { new BlendFactor(0F, 1F), new BlendFactor(1F, 0F) });
            metallFill2.EndColor = Color.Azure;
            metallFill2.StartColor = Color.Silver;
            metallFill2.Angle = 277;
            this.Styles.Add(new Style("SilverStyle", null, metallFill2, null, null));
            this.Styles.Add(new Style("MetallStyle", null, new SolidFill(Color.DarkGray), null, null));
            this.Styles.Add(new Style("HoleStyle", null, new SolidFill(Color.FromArgb(255, 255, 236)), null, null));
            this.Styles.Add(new Style("ScrewStyle", null, new SolidFill(Color.DarkGray), null, null));
            ((System.ComponentModel.ISupportInitialize)(this.dinRail1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dinRail2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
