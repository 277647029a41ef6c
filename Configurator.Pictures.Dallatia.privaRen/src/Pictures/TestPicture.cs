/*
 * Builds a picture whose style collection holds named solid and gradient fills, added between
 * BeginInit and EndInit when the constructor runs InitializeComponent.
 */
using System.Collections.Generic;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using System.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen.Pictures {
    /// <summary>
    /// Shared fill styles for the privaRen drawings; pictures look a style up by name, so renaming
    /// one breaks every lookup of it.
    /// </summary>
    public class TestPicture : Picture
    {
                
        #region Code from Designer

        private void InitializeComponent() {
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill1 = new Belvefen.Drawing.Styles.LinearGradientFill();
            Belvefen.Drawing.Styles.PathGradientFill pathGradientFill1 = new Belvefen.Drawing.Styles.PathGradientFill();
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill2 = new Belvefen.Drawing.Styles.LinearGradientFill();
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill3 = new Belvefen.Drawing.Styles.LinearGradientFill();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // linearGradientFill1
            // 
            linearGradientFill1.Angle = 60F;
            linearGradientFill1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            linearGradientFill1.StartColor = System.Drawing.Color.Silver;
            // 
            // pathGradientFill1
            // 
            pathGradientFill1.BlendFactors.AddRange(new Belvefen.Drawing.Styles.BlendFactor[] {
            new Belvefen.Drawing.Styles.BlendFactor(0F, 0.5F),
            new Belvefen.Drawing.Styles.BlendFactor(1F, 0.5F)});
            pathGradientFill1.EndColor = System.Drawing.Color.SlateGray;
            pathGradientFill1.StartColor = System.Drawing.Color.Black;
            // 
            // linearGradientFill2
            // 
            linearGradientFill2.EndColor = System.Drawing.Color.Red;
            linearGradientFill2.StartColor = System.Drawing.Color.DarkRed;
            // 
            // linearGradientFill3
            // 
            linearGradientFill3.Angle = 38F;
            linearGradientFill3.StartColor = System.Drawing.Color.Tan;
            // 
            // Styles
            // 
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, linearGradientFill1, null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("BackStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("WhiteStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("LightGrayStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("GrayBlueStyle", null, pathGradientFill1, null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureDarkGrayStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("GrayStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gray), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureGrayStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(89)))), ((int)(((byte)(109)))))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("LEDRedStyle", null, linearGradientFill2, null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureGoldStyle", null, linearGradientFill3, null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureLightGrayStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureBlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("ShieldStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(64)))), ((int)(((byte)(78)))))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("PureWhiteStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.White), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Black), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("IndicatorYellowStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Yellow), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("ButtonGreenStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Green), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("ButtonRedStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Red), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("ButtonBlueStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DodgerBlue), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("TransparentStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("ScrewStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DarkGray), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("SwitchStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26)))))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("OrangeStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Tomato), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        public TestPicture(): base(){
               InitializeComponent();
        }
    }
}
