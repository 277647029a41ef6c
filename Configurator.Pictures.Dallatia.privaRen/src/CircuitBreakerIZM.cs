/*
 * Builds a composite picture from four circuit-breaker drawings and shows only the one that
 * matches the current switch type. Setting MountingType, PoleofSwitches or SwitchType to a new
 * value calls UpdateView. UpdateView copies all three settings into every child, sets each child's
 * visibility from the type string and copies the visible child's width into SwitchWidth.
 * Initialize creates the children, registers them for bounds layout and then calls
 * OnPropertyValueChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public class CircuitBreakerIZM : BoundsPicture
	{
		/// <summary>
		/// InitializeComponent places all four children at (0,0), so their visibility alone decides
		/// which drawing is seen.
		/// </summary>
		private CircuitBreakerIZM13   circuitBreakerIZM131;
        private CircuitBreakerIZM26   circuitBreakerIZM261;
        private CircuitBreakerIZM58   circuitBreakerIZM581;
        private CircuitBreakerIZMx16  circuitBreakerIZMx161;

		public CircuitBreakerIZM()
		{
			Initialize();
		}

		// Needed to allow Bounds Layout
		public void Initialize()
		{
			InitializeComponent();
			List<Element> elements = new List<Element>();
			elements.Add(circuitBreakerIZM131);
			elements.Add(circuitBreakerIZM261);
			elements.Add(circuitBreakerIZM581);
			elements.Add(circuitBreakerIZMx161);
			// This must follow InitializeComponent, because the four fields are null until it has
			// run.
			SetBoundsElements(elements);
			OnPropertyValueChanged();
		}

        private string mountingType = "fixed";
        public string MountingType
        {
            get
            {
                return mountingType;
            }
            set
            {
                // Skips the redraw when the same value is assigned again.
                if (mountingType == value) { return; }
                mountingType = value;
                UpdateView();
            }
        }

        private string poleofSwitches = "3";
        public string PoleofSwitches
        {
            get
            {
                return poleofSwitches;
            }
            set
            {
                if (poleofSwitches == value) { return; }
                poleofSwitches = value;
                UpdateView();
            }
        }

		private string switchType = "IZMX16";
		public string SwitchType
		{
			get
			{
				return switchType;
			}
			set
			{
				if(switchType == value) {return;}
				switchType = value;
				UpdateView();			
			}
		}

		/// <summary>
		/// Keeps 410 until UpdateView finds a visible child; assigning SwitchWidth directly does
		/// not redraw anything.
		/// </summary>
		private float switchWidth = 410;
        public float SwitchWidth
        {
            get
            {
                return switchWidth;
            }
            set
            {
                switchWidth = value;
            }
        }

		public override void UpdateView()
		{
            circuitBreakerIZM131.SwitchType = SwitchType;
            circuitBreakerIZM131.PoleofSwitches = PoleofSwitches;
            circuitBreakerIZM131.MountingType = MountingType;

            circuitBreakerIZM261.SwitchType = SwitchType;
            circuitBreakerIZM261.PoleofSwitches = PoleofSwitches;
            circuitBreakerIZM261.MountingType = MountingType;

            circuitBreakerIZM581.SwitchType = SwitchType;
            circuitBreakerIZM581.PoleofSwitches = PoleofSwitches;
            circuitBreakerIZM581.MountingType = MountingType;

			// Only this child has its three assignments wrapped between BeginUpdate and EndUpdate.
			circuitBreakerIZMx161.BeginUpdate();
			circuitBreakerIZMx161.SwitchType = SwitchType;
            circuitBreakerIZMx161.PoleofSwitches = PoleofSwitches;
            circuitBreakerIZMx161.MountingType = MountingType;
			circuitBreakerIZMx161.EndUpdate();

            // String matches are exact and case-sensitive. For example, "IZM40" shows only
            // circuitBreakerIZM261, while "izmx16" or any unlisted type hides all four children.
            circuitBreakerIZM131.Visible = (SwitchType == "IZM1" || SwitchType == "IZM2" || SwitchType == "IZM3");
            circuitBreakerIZM261.Visible = (SwitchType == "IZM20" || SwitchType == "IZM32" || SwitchType == "IZM40" || SwitchType == "IZM63");
            circuitBreakerIZM581.Visible = (SwitchType == "IZM5" || SwitchType == "IZM6" || SwitchType == "IZM7" || SwitchType == "IZM8");
            circuitBreakerIZMx161.Visible = SwitchType == "IZMX16";

            // The type lists do not overlap, so at most one of these assignments runs. If no child
            // is visible, SwitchWidth keeps its previous value.
            if (circuitBreakerIZM131.Visible) { this.SwitchWidth = circuitBreakerIZM131.Width; }
            if (circuitBreakerIZM261.Visible) { this.SwitchWidth = circuitBreakerIZM261.Width; }
            if (circuitBreakerIZM581.Visible) { this.SwitchWidth = circuitBreakerIZM581.Width; }
            if (circuitBreakerIZMx161.Visible) { this.SwitchWidth = circuitBreakerIZMx161.Width; }
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.circuitBreakerIZM131 = new Configurator.Pictures.Dallatia.privaRen.CircuitBreakerIZM13();
            this.circuitBreakerIZM261 = new Configurator.Pictures.Dallatia.privaRen.CircuitBreakerIZM26();
            this.circuitBreakerIZM581 = new Configurator.Pictures.Dallatia.privaRen.CircuitBreakerIZM58();
            this.circuitBreakerIZMx161 = new Configurator.Pictures.Dallatia.privaRen.CircuitBreakerIZMx16();
            ((System.ComponentModel.ISupportInitialize)(this.circuitBreakerIZM131)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circuitBreakerIZM261)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circuitBreakerIZM581)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.circuitBreakerIZMx161)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // circuitBreakerIZM131
            // 
            this.circuitBreakerIZM131.Location = new Belvefen.Drawing.Vector(0F, 0F);
            // 
            // circuitBreakerIZM261
            // 
            this.circuitBreakerIZM261.Location = new Belvefen.Drawing.Vector(0F, 0F);
            // 
            // circuitBreakerIZM581
            // 
            this.circuitBreakerIZM581.Location = new Belvefen.Drawing.Vector(0F, 0F);
            // 
            // circuitBreakerIZMx161
            // 
            this.circuitBreakerIZMx161.Location = new Belvefen.Drawing.Vector(0F, 0F);
            // 
            // Elements
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            circuitBreakerIZM131,
            circuitBreakerIZM261,
            circuitBreakerIZM581,
            circuitBreakerIZMx161});
            // 
            // Styles
            // 
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill_0 = new  Belvefen.Drawing.Styles.LinearGradientFill();
            linearGradientFill_0.Angle = 38F;
            linearGradientFill_0.StartColor = System.Drawing.Color.Tan;
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureGoldStyle", null, linearGradientFill_0, null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureDarkGrayStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(45)), ((System.Byte)(45)), ((System.Byte)(45)))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("WhiteStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("GrayStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gray), null, null));
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill_1 = new  Belvefen.Drawing.Styles.LinearGradientFill();
            linearGradientFill_1.Angle = 60F;
            linearGradientFill_1.EndColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            linearGradientFill_1.StartColor = System.Drawing.Color.Silver;
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, linearGradientFill_1, null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("BackStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(78)), ((System.Byte)(78)), ((System.Byte)(78)))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("LightGrayStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightGray), null, null));
            Belvefen.Drawing.Styles.PathGradientFill pathGradientFill_0 = new  Belvefen.Drawing.Styles.PathGradientFill();
            pathGradientFill_0.BlendFactors.AddRange(new Belvefen.Drawing.Styles.BlendFactor[] {
            new Belvefen.Drawing.Styles.BlendFactor(0, 0.5F),
            new Belvefen.Drawing.Styles.BlendFactor(1, 0.5F)});
            pathGradientFill_0.EndColor = System.Drawing.Color.SlateGray;
            pathGradientFill_0.StartColor = System.Drawing.Color.Black;
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("GrayBlueStyle", null, pathGradientFill_0, null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureGrayStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(82)), ((System.Byte)(89)), ((System.Byte)(109)))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureLightGrayStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("EnclosureBlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.WhiteSmoke), null, null));
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill_2 = new  Belvefen.Drawing.Styles.LinearGradientFill();
            linearGradientFill_2.EndColor = System.Drawing.Color.Red;
            linearGradientFill_2.StartColor = System.Drawing.Color.DarkRed;
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("LEDRedStyle", null, linearGradientFill_2, null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("SwitchBlueStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.SteelBlue), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("IndicatorBlueStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.LightSteelBlue), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("IndicatorGreenStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.MediumSeaGreen), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("IndicatorYellowStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Yellow), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("ScrewStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Silver), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("Gray2Style", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(51)), ((System.Byte)(51)), ((System.Byte)(51)))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("BlackStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Black), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("ShieldStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(58)), ((System.Byte)(64)), ((System.Byte)(78)))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("ButtonGreenStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Green), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("ButtonRedStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Red), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("ButtonBlueStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DodgerBlue), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("PureWhiteStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.White), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("TransparentStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(61)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)))), null, null));
            // 
            // TextAppearance
            // 
            Belvefen.Drawing.Styles.TextAppearance textAppearance_0 = new  Belvefen.Drawing.Styles.TextAppearance();
            textAppearance_0.Size = 6F;
            this.TextAppearance = textAppearance_0;
            ((System.ComponentModel.ISupportInitialize)(this.circuitBreakerIZM131)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circuitBreakerIZM261)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circuitBreakerIZM581)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.circuitBreakerIZMx161)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
    }
}
