/*
 * Draws a busbar coupling as three phase bars plus a separate group with a PE-styled bar, all
 * sized to the chosen switch. The constructor builds the drawing elements and then runs
 * UpdateView. UpdateView first takes the switch height and width from SwitchType, then sizes the
 * bounding rectangle and spaces the bars according to PoleofSwitches. Most property setters skip
 * equal values and call OnPropertyValueChanged, but PoleofSwitches reruns UpdateView itself.
 */
using System;
using System.Collections.Generic;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
namespace Configurator.Pictures.Dallatia.privaRen
{
    public class BusbarCouplingNZM : BoundsPicture
    {
        private Rectangle rectangleSize;
        private Rectangle rectangleL2;
        private Rectangle rectangleL3;
        private Rectangle rectangle3;
        public Rectangle rectanglePE;
        private Rectangle rectangleL1;
        private Group group123;
        private Group groupPE;

        public BusbarCouplingNZM()
        {
            // Initialize must run before UpdateView, because UpdateView reads and moves the
            // rectangles and groups that InitializeComponent creates.
            Initialize();
            UpdateView();
        }

        public void Initialize()
        {
            InitializeComponent();
            // rectangleSize is passed to SetBoundsElement, and UpdateView later changes the width
            // and height of this same rectangle.
            SetBoundsElement(rectangleSize);
        }
        private float sectionWidth = 400;
        private String mainBusbarLocation = "top";
        private String positionBusbarNConductor = "none";
        private String poleofSwitches = "3";
        private bool switchTwoType = true;
        private float switchPositionX = 50.0f;
        private float switchPositionY = 50.0f;
        private float switchWidth = 600.0f;
        private float aCBCoverCutOutPositionV = 204.0f;
        private float switchHeight = 100.0f;
        /// <summary>
        /// The default "IZM" matches neither size branch in UpdateView, so the switch keeps the 600
        /// by 100 defaults unless they are set.
        /// </summary>
        private String switchType = "IZM";
        public float SectionWidth
        {
            get { return sectionWidth; }
            set { sectionWidth = value; OnPropertyValueChanged(); }
        }
        public String MainBusbarLocation
        {
            get { return mainBusbarLocation; }
            set { mainBusbarLocation = value; OnPropertyValueChanged(); }
        }
        public String PositionBusbarNConductor
        {
            get { return positionBusbarNConductor; }
            set { positionBusbarNConductor = value; OnPropertyValueChanged(); }
        }
        public String PoleofSwitches
        {
            get { return poleofSwitches; }
            // Unlike the other setters, a changed pole count lays out the bars again at once
            // through UpdateView.
            set { if (poleofSwitches == value) return; poleofSwitches = value; UpdateView(); }
        }
        public bool SwitchTwoType
        {
            get { return switchTwoType; }
            set { switchTwoType = value; OnPropertyValueChanged(); }
        }
        public float SwitchPositionX
        {
            get { return switchPositionX; }
            set { if (switchPositionX == value) return; switchPositionX = value; OnPropertyValueChanged(); }
        }

        public float SwitchPositionY
        {
            get { return switchPositionY; }
            set { if (switchPositionY == value) return; switchPositionY = value; OnPropertyValueChanged(); }
        }

        public float SwitchWidth
        {
            get { return switchWidth; }
            set { if (switchWidth == value) return; switchWidth = value; OnPropertyValueChanged(); }
        }
        public float ACBCoverCutOutPositionV
        {
            get { return aCBCoverCutOutPositionV; }
            set { if (aCBCoverCutOutPositionV == value) return; aCBCoverCutOutPositionV = value; OnPropertyValueChanged(); }
        }
        public float SwitchHeight
        {
            get { return switchHeight; }
            set { if (switchHeight == value) return; switchHeight = value; OnPropertyValueChanged(); }
        }
        public String SwitchType
        {
            get { return switchType; }
            set { switchType = value; OnPropertyValueChanged(); }
        }

        public override void UpdateView()
        {
            // The sizes are set through the properties, so a changed value also raises
            // OnPropertyValueChanged.
            if (SwitchType == "2NZM3")
            {
                SwitchHeight = 275;
                SwitchWidth = 140;
            }
            if (SwitchType == "NZM4" || SwitchType == "2NZM4")
            {
                SwitchHeight = 401;
                SwitchWidth = 210;
            }
            // "3" and "3N" share one layout: three 20-wide bars spread evenly across
            // rectangleSize, with the last one ending at its right edge. For NZM4, width 210 gives
            // 160, and the gap is (160-60)/2 = 50, so the bars start at 0, 70 and 140 when
            // rectangleSize.Left is 0.
            if (PoleofSwitches == "3" || PoleofSwitches == "3N")
            {
                rectangleSize.Width = SwitchWidth - 50;
                rectangleSize.Height = SwitchHeight;
                groupPE.Visible = false;
                rectangleL1.Left = rectangleSize.Left;
                rectangleL2.Left = rectangleL1.Left + 20 + (rectangleSize.Width - 3 * 20) / 2;
                rectangleL3.Left = rectangleL2.Left + 20 + (rectangleSize.Width - 3 * 20) / 2;
            }
            // Four poles only change the layout for NZM4 and 2NZM4; other types keep the previous
            // layout and PE visibility. The width grows by 70 to 230 and the gap is (230-80)/3 =
            // 50, so L1, L2 and L3 start 70, 140 and 210 right of groupPE, which leaves room for
            // its bar.
            if (PoleofSwitches == "4")
            {
                if (SwitchType == "NZM4" || SwitchType == "2NZM4")
                {
                    rectangleSize.Width = SwitchWidth + 70 - 50;
                    rectangleSize.Height = SwitchHeight;
                    groupPE.Visible = true;
                    rectangleL1.Left = groupPE.Left + 20 + (rectangleSize.Width - 4 * 20) / 3;
                    rectangleL2.Left = rectangleL1.Left + 20 + (rectangleSize.Width - 4 * 20) / 3;
                    rectangleL3.Left = rectangleL2.Left + 20 + (rectangleSize.Width - 4 * 20) / 3;
                }
            }
        }

        /// <summary>
        /// Creates the rectangles, groups rectangle3 with rectanglePE and the three phase bars, and
        /// adds groupPE, rectangleSize and group123 in that order. Both styles that are referenced
        /// by name are registered inside the BeginInit/EndInit bracket.
        /// </summary>
        private void InitializeComponent()
        {
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill1 = new Belvefen.Drawing.Styles.LinearGradientFill();
            this.rectangleSize = new Belvefen.Drawing.Rectangle();
            this.rectangleL2 = new Belvefen.Drawing.Rectangle();
            this.rectangleL3 = new Belvefen.Drawing.Rectangle();
            this.rectangle3 = new Belvefen.Drawing.Rectangle();
            this.rectanglePE = new Belvefen.Drawing.Rectangle();
            this.rectangleL1 = new Belvefen.Drawing.Rectangle();
            this.group123 = new Belvefen.Drawing.Group();
            this.groupPE = new Belvefen.Drawing.Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleSize
            // 
            this.rectangleSize.Fill = new Belvefen.Drawing.Styles.SolidFill(0F);
            this.rectangleSize.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleSize.Size = new Belvefen.Drawing.FSize(320F, 1900F);
            this.rectangleSize.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F));
            // 
            // rectangleL2
            // 
            this.rectangleL2.Location = new Belvefen.Drawing.Vector(80F, 295F);
            this.rectangleL2.Size = new Belvefen.Drawing.FSize(20F, 1310F);
            this.rectangleL2.Style = "MainBusbarStyle";
            // 
            // rectangleL3
            // 
            this.rectangleL3.Location = new Belvefen.Drawing.Vector(160F, 375F);
            this.rectangleL3.Size = new Belvefen.Drawing.FSize(20F, 1310F);
            this.rectangleL3.Style = "MainBusbarStyle";
            // 
            // rectangle3
            // 
            this.rectangle3.Location = new Belvefen.Drawing.Vector(0F, 135F);
            this.rectangle3.Size = new Belvefen.Drawing.FSize(20F, 1630F);
            this.rectangle3.Style = "MainBusbarStyle";
            // 
            // rectanglePE
            // 
            this.rectanglePE.Location = new Belvefen.Drawing.Vector(6.25F, 135F);
            this.rectanglePE.Size = new Belvefen.Drawing.FSize(7.5F, 1630F);
            this.rectanglePE.Style = "PEStyle";
            // 
            // rectangleL1
            // 
            this.rectangleL1.Location = new Belvefen.Drawing.Vector(0F, 215F);
            this.rectangleL1.Size = new Belvefen.Drawing.FSize(20F, 1310F);
            this.rectangleL1.Style = "MainBusbarStyle";
            // 
            // group123
            // 
            this.group123.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleL1,
            this.rectangleL2,
            this.rectangleL3});
            // 
            // groupPE
            // 
            this.groupPE.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle3,
            this.rectanglePE});
            // 
            // BusbarCouplingNZM
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupPE,
            this.rectangleSize,
            this.group123});
            linearGradientFill1.Angle = 275F;
            linearGradientFill1.EndColor = System.Drawing.Color.Chocolate;
            linearGradientFill1.StartColor = System.Drawing.Color.DarkRed;
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("MainBusbarStyle", null, linearGradientFill1, null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("PEStyle", new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F)), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DodgerBlue), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
