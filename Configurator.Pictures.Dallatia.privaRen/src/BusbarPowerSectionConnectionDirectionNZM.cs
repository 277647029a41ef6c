/*
 * Draws a busbar section made of three phase bars (L1 to L3), an optional PE group and a direction
 * arrow, laid out from string-valued switch and connection settings. The constructor builds the
 * drawing elements, registers rectangleSize as the bounds element, then calls UpdateView once.
 * Property setters store their value and call OnPropertyValueChanged. UpdateView derives
 * SwitchWidth from SwitchType, sizes rectangleSize from the pole count, and spaces the bars and
 * arrows from that width.
 */
#region Using Directives

using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Configurator.Business.AssemblyPlan;

#endregion

namespace Configurator.Pictures.Dallatia.privaRen
{
    public class BusbarPowerSectionConnectionDirectionNZM : BoundsPicture
    {
        public BusbarPowerSectionConnectionDirectionNZM()
        {
            // Initialize has to run first, because UpdateView writes to elements that
            // InitializeComponent creates; before that those fields are null.
            Initialize();
            UpdateView();
        }

        public void Initialize()
        {
            InitializeComponent();

            // rectangleSize is also the element whose width UpdateView changes for each pole
            // count.
            SetBoundsElement(rectangleSize);
        }

        private string mainBusbarLocation = "top";
        public string MainBusbarLocation
        {
            get { return mainBusbarLocation; }
            // Unlike PoleofSwitches, this setter calls OnPropertyValueChanged even when the value
            // is unchanged.
            set 
            {
                mainBusbarLocation = value;

                OnPropertyValueChanged();
            }
        }

        private string poleofSwitches = "3";
        public string PoleofSwitches
        {
            get { return poleofSwitches; }
            set
            {
                if (poleofSwitches == value)
                    return;
                
                poleofSwitches = value;

                OnPropertyValueChanged();
            }
        }

        private float switchPositionX = 50;
        public float SwitchPositionX
        {
            get { return switchPositionX; }
            set
            {
                if (switchPositionX == value)
                    return;

                switchPositionX = value;

                OnPropertyValueChanged();
            }
        }

        private float switchWidth = 100;
        public float SwitchWidth
        {
            get { return switchWidth; }
            set
            {
                if (switchWidth == value)
                    return;

                switchWidth = value;

                OnPropertyValueChanged();
            }
        }

        private string connectionDirection = "top";
        public string ConnectionDirection
        {
            get { return connectionDirection; }
            set 
            {
                connectionDirection = value;
                OnPropertyValueChanged();
            }
        }

        private string switchType = "IZM";
        public string SwitchType
        {
            get { return switchType; }
            set 
            {
                switchType = value;

                OnPropertyValueChanged();
            }
        }

        private string typeOfPowerModul = "Incoming";
        public string TypeOfPowerModul
        {
            get { return typeOfPowerModul; }
            set
            {
                if (typeOfPowerModul == value)
                    return;

                typeOfPowerModul = value;

                OnPropertyValueChanged();
            }
        }

        public override void UpdateView()
        {
            // The default SwitchType "IZM" matches neither check, so SwitchWidth keeps its current
            // value (100 by default). Assigning SwitchWidth here goes through its setter, so a
            // changed value calls OnPropertyValueChanged.
            if (SwitchType == "2NZM3")
            {
                SwitchWidth = 140;
            }

            if (SwitchType == "NZM4" || SwitchType == "2NZM4")
            {
                SwitchWidth = 210;
            }
            // Bars are spaced by 20 + (Width − 60) / 2. For NZM4, SwitchWidth 210 gives a width of
            // 160 and a step of 70, so L1, L2 and L3 sit at offsets 0, 70 and 140. The arrow group
            // sits at (160 − 100) / 2 = 30.
            if(PoleofSwitches == "3" || PoleofSwitches == "3N")
            {
                rectangleSize.Width = SwitchWidth - 50;
                groupPE.Visible = false;
                rectangleL1.Left = rectangleSize.Left;
                rectangleL2.Left = rectangleL1.Left + 20 + ((rectangleSize.Width - 60)/2);
                rectangleL3.Left = rectangleL2.Left + 20 + ((rectangleSize.Width - 60)/2);
                groupArrow.Left = rectangleSize.Left + ((rectangleSize.Width - 100)/2);
            }
            // With 4 poles the bars start from groupPE.Left and step by 20 + (Width − 80) / 3. For
            // 2NZM3 the width is 140 + 45 − 50 = 135, giving a step of about 38.3.
            if (PoleofSwitches == "4" && SwitchType == "2NZM3")
            {
                rectangleSize.Width = SwitchWidth + 45 - 50;
                groupPE.Visible = true;
                rectangleL1.Left = groupPE.Left + 20 + ((rectangleSize.Width - 80)/3);
                rectangleL2.Left = rectangleL1.Left + 20 + ((rectangleSize.Width - 80)/3);
                rectangleL3.Left = rectangleL2.Left + 20 + ((rectangleSize.Width - 80)/3);
                groupArrow.Left = rectangleSize.Left + ((rectangleSize.Width - 100)/2);
            }
            // NZM4 and 2NZM4 give a width of 210 + 70 − 50 = 230 and a step of 70. Any other pole
            // and switch pairing leaves the layout as it was.
            if (PoleofSwitches == "4")
            {
                if (SwitchType == "NZM4" || SwitchType == "2NZM4")
			    {
                    rectangleSize.Width = SwitchWidth + 70 - 50;
                    groupPE.Visible = true;
                    rectangleL1.Left = groupPE.Left + 20 + ((rectangleSize.Width - 80)/3);
                    rectangleL2.Left = rectangleL1.Left + 20 + ((rectangleSize.Width - 80)/3);
				    rectangleL3.Left = rectangleL2.Left + 20 + ((rectangleSize.Width - 80)/3);
                    groupArrow.Left = rectangleSize.Left + ((rectangleSize.Width - 100)/2);
                }
            }
            // A TypeOfPowerModul other than these two values leaves both rotations unchanged.
            if (TypeOfPowerModul == "Incoming")
            {
                polylineArrowDownSwitch1.Rotation = 180; 
                polylineArrowUp.Rotation = 180;
            }
            if (TypeOfPowerModul == "Outgoing")
            {
                polylineArrowDownSwitch1.Rotation = 0; 
                polylineArrowUp.Rotation = 0;
            }
            // Only the "top" case moves the up arrow, placing it 100 units above groupBusbars. Any
            // other direction value leaves visibility as it was.
            if (ConnectionDirection == "top")
            {
                polylineArrowUp.Visible = true;
                polylineArrowDownSwitch1.Visible = false;
                polylineArrowUp.Top = groupBusbars.Top - 100;
            }
            if (ConnectionDirection == "bottom")
            {
                polylineArrowUp.Visible = false;
                polylineArrowDownSwitch1.Visible = true;
            }

        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the element tree. group1 holds rectangleSize and groupBusbars (L1 to L3 plus
        /// groupPE), and groupArrow holds both arrows. The three styles named in the elements'
        /// Style strings are defined at the end.
        /// </summary>
        private void InitializeComponent()
        {
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill4 = new Belvefen.Drawing.Styles.LinearGradientFill();
            Belvefen.Drawing.Styles.Stroke stroke3 = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(91))));
            this.rectangleL1 = new Belvefen.Drawing.Rectangle();
            this.rectangleL2 = new Belvefen.Drawing.Rectangle();
            this.rectangleL3 = new Belvefen.Drawing.Rectangle();
            this.rectangle3 = new Belvefen.Drawing.Rectangle();
            this.rectanglePE = new Belvefen.Drawing.Rectangle();
            this.polylineArrowUp = new Belvefen.Drawing.Polyline();
            this.polylineArrowDownSwitch1 = new Belvefen.Drawing.Polyline();
            this.groupPE = new Belvefen.Drawing.Group();
            this.groupBusbars = new Belvefen.Drawing.Group();
            this.rectangleSize = new Belvefen.Drawing.Rectangle();
            this.group1 = new Belvefen.Drawing.Group();
            this.groupArrow = new Belvefen.Drawing.Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleL1
            // 
            this.rectangleL1.Location = new Belvefen.Drawing.Vector(40, 550);
            this.rectangleL1.Size = new Belvefen.Drawing.FSize(20, 200);
            this.rectangleL1.Style = "MainBusbarStyle";
            // 
            // rectangleL2
            // 
            this.rectangleL2.Location = new Belvefen.Drawing.Vector(80, 550);
            this.rectangleL2.Size = new Belvefen.Drawing.FSize(20, 200);
            this.rectangleL2.Style = "MainBusbarStyle";
            // 
            // rectangleL3
            // 
            this.rectangleL3.Location = new Belvefen.Drawing.Vector(120, 550);
            this.rectangleL3.Size = new Belvefen.Drawing.FSize(20, 200);
            this.rectangleL3.Style = "MainBusbarStyle";
            // 
            // rectangle3
            // 
            this.rectangle3.Location = new Belvefen.Drawing.Vector(0, 550);
            this.rectangle3.Size = new Belvefen.Drawing.FSize(20, 200);
            this.rectangle3.Style = "MainBusbarStyle";
            // 
            // rectanglePE
            // 
            this.rectanglePE.Location = new Belvefen.Drawing.Vector(6.25F, 550);
            this.rectanglePE.Size = new Belvefen.Drawing.FSize(7.5F, 200);
            this.rectanglePE.Style = "PEStyle";
            // 
            // polylineArrowUp
            // 
            this.polylineArrowUp.Closed = true;
            this.polylineArrowUp.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(20, 75),
            new Belvefen.Drawing.Vector(70, 0),
            new Belvefen.Drawing.Vector(120, 75)});
            this.polylineArrowUp.Style = "ArrowStyle";
            // 
            // polylineArrowDownSwitch1
            // 
            this.polylineArrowDownSwitch1.Closed = true;
            this.polylineArrowDownSwitch1.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(20, 975),
            new Belvefen.Drawing.Vector(120, 975),
            new Belvefen.Drawing.Vector(70, 1050)});
            this.polylineArrowDownSwitch1.Style = "ArrowStyle";
            // 
            // groupPE
            // 
            this.groupPE.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle3,
            this.rectanglePE});
            // 
            // groupBusbars
            // 
            this.groupBusbars.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleL1,
            this.rectangleL2,
            this.rectangleL3,
            this.groupPE});
            // 
            // rectangleSize
            // 
            this.rectangleSize.Fill = new Belvefen.Drawing.Styles.SolidFill(0F);
            this.rectangleSize.Location = new Belvefen.Drawing.Vector(0, 550);
            this.rectangleSize.Size = new Belvefen.Drawing.FSize(140, 200);
            this.rectangleSize.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F));
            // 
            // group1
            // 
            this.group1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleSize,
            this.groupBusbars});
            // 
            // groupArrow
            // 
            this.groupArrow.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.polylineArrowUp,
            this.polylineArrowDownSwitch1});
            // 
            // BusbarPowerSectionConnectionDirectionNZM
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group1,
            this.groupArrow});
            linearGradientFill4.Angle = 275F;
            linearGradientFill4.EndColor = System.Drawing.Color.Chocolate;
            linearGradientFill4.StartColor = System.Drawing.Color.DarkRed;
            stroke3.Width = 7F;
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("MainBusbarStyle", null, linearGradientFill4, null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("PEStyle", new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F)), new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DodgerBlue), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("ArrowStyle", stroke3, new Belvefen.Drawing.Styles.HatchFill(System.Drawing.Drawing2D.HatchStyle.WideUpwardDiagonal, System.Drawing.Color.Gray, System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)))), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        private Rectangle rectangleL1;
        private Rectangle rectangleL2;
        private Rectangle rectangleL3;
        private Rectangle rectangle3;
        private Rectangle rectanglePE;
        private Polyline polylineArrowUp;
        private Polyline polylineArrowDownSwitch1;
        private Group groupPE;
        private Group groupBusbars;
        private Rectangle rectangleSize;
        private Group group1;
        private Group groupArrow;

    }
}
