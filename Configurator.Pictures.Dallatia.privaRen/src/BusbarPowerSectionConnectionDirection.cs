/*
 * Draws a power section housing with three or four busbar poles and a connection arrow, laid out
 * from properties read and written as XML attributes. The constructor first builds the element
 * tree from the designer part and marks the outer size rectangle as the picture's bounds. It then
 * runs UpdateView once so the defaults take effect. UpdateView sets the housing width and bar
 * positions from SwitchWidth and the pole count, turns the arrows by module type, and places the
 * bars and one arrow by connection direction. Most setters call OnPropertyValueChanged, but
 * PoleofSwitches calls UpdateView itself.
 */
using System.Xml.Serialization;

using Configurator.Business.AssemblyPlan;

using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class BusbarPowerSectionConnectionDirection : BoundsPicture
    {
        private float sectionWidth = 400;
        private bool switchTwoType = true;
        private string mainBusbarLocation = "top";
        private string positionBusbarNConductor = "none";
        private string poleofSwitches = "3";
        private float switchPositionX = 50;
        private float switchPositionY = 50;
        private float switchWidth = 600;
        /// <summary>
        /// Added to 330 to place the bar tops when the connection comes from the top. The default
        /// 204 puts them at 534.
        /// </summary>
        private float aCBCoverCutOutPositionV = 204;
        /// <summary>
        /// Compared by exact string ("top"/"bottom", "Incoming"/"Outgoing"). Any other value,
        /// including a different case, matches no branch in UpdateView and leaves the earlier
        /// positions or rotations.
        /// </summary>
        private string connectionDirection = "top";
        private string typeOfPowerModul = "Incoming";

        public BusbarPowerSectionConnectionDirection()
        {
            // Initialize must come first, because UpdateView moves the elements that
            // InitializeComponent creates. Before that those fields are still null.
            Initialize();
            UpdateView();
        }

        public void Initialize()
        {
            InitializeComponent();
            // The outer rectangle is passed as the bounds element. UpdateView later resizes this
            // same object rather than replacing it.
            SetBoundsElement(rectangleSize);
        }

        /// <summary>
        /// These attributes map each property to an XML attribute. DataType "float" and "boolean"
        /// name the XML Schema types used.
        /// </summary>
        [XmlAttribute("sectionWidth", DataType = "float")]
        public float SectionWidth
        {
            get { return sectionWidth; }
            // Notifies on every assignment, even of an equal value. The guarded setters below
            // return early instead.
            set { sectionWidth = value; OnPropertyValueChanged(); }
        }

        [XmlAttribute("switchTwoType", DataType = "boolean")]
        public bool SwitchTwoType
        {
            get { return switchTwoType; }
            set { switchTwoType = value; OnPropertyValueChanged(); }
        }

        [XmlAttribute("mainBusbarLocation")]
        public string MainBusbarLocation
        {
            get { return mainBusbarLocation; }
            set { mainBusbarLocation = value; OnPropertyValueChanged(); }
        }

        [XmlAttribute("positionBusbarNConductor")]
        public string PositionBusbarNConductor
        {
            get { return positionBusbarNConductor; }
            set { positionBusbarNConductor = value; OnPropertyValueChanged(); }
        }

        [XmlAttribute("poleofSwitches")]
        public string PoleofSwitches
        {
            get { return poleofSwitches; }
            set
            {
                // An equal value returns without redrawing. A new value reruns UpdateView directly
                // instead of going through OnPropertyValueChanged.
                if (poleofSwitches == value) return;
                poleofSwitches = value;
                UpdateView();
            }
        }

        [XmlAttribute("switchPositionX", DataType = "float")]
        public float SwitchPositionX
        {
            get { return switchPositionX; }
            set
            {
                if (switchPositionX == value) return;
                switchPositionX = value;
                OnPropertyValueChanged();
            }
        }

        [XmlAttribute("switchPositionY", DataType = "float")]
        public float SwitchPositionY
        {
            get { return switchPositionY; }
            set
            {
                if (switchPositionY == value) return;
                switchPositionY = value;
                OnPropertyValueChanged();
            }
        }

        [XmlAttribute("switchWidth", DataType = "float")]
        public float SwitchWidth
        {
            get { return switchWidth; }
            set
            {
                if (switchWidth == value) return;
                switchWidth = value;
                OnPropertyValueChanged();
            }
        }

        [XmlAttribute("aCBCoverCutOutPositionV", DataType = "float")]
        public float ACBCoverCutOutPositionV
        {
            get { return aCBCoverCutOutPositionV; }
            set
            {
                if (aCBCoverCutOutPositionV == value) return;
                aCBCoverCutOutPositionV = value;
                OnPropertyValueChanged();
            }
        }

        [XmlAttribute("connectionDirection")]
        public string ConnectionDirection
        {
            get { return connectionDirection; }
            set { connectionDirection = value; OnPropertyValueChanged(); }
        }

        [XmlAttribute("typeOfPowerModul")]
        public string TypeOfPowerModul
        {
            get { return typeOfPowerModul; }
            set
            {
                if (typeOfPowerModul == value) return;
                typeOfPowerModul = value;
                OnPropertyValueChanged();
            }
        }

        /// <summary>
        /// Runs three independent passes, each chosen by exact string comparison. The width pass
        /// must run first, since the arrow centring reads the new rectangleSize.Width.
        /// </summary>
        public override void UpdateView()
        {
            ///обновление корпуса в зависимости от числа полюсов коммутационного аппарата
            if (poleofSwitches == "3" || poleofSwitches == "3N")
            {
                rectangleSize.Width = SwitchWidth;
                groupPE.Visible = false;
                // Each pole gets one pitch, the housing width divided by the pole count. The -20
                // centres a 40-wide bar in the middle of the first pitch, and each next bar is one
                // pitch further. With 600 the pitch is 200, so L1 is at 80, L2 at 280 and L3 at
                // 480.
                rectangleL1.Left = rectangleSize.Left + SwitchWidth / 3f /2f - 20;
                rectangleL2.Left = rectangleL1.Left + SwitchWidth / 3f;
                rectangleL3.Left = rectangleL2.Left + SwitchWidth / 3f;
                // The arrow group spans x 65 to 165, so it is 100 wide and this centres it. With
                // width 600 its left edge lands at 250.
                groupArrow.Left = rectangleSize.Left + (rectangleSize.Width - 100) / 2;
            }
            // With four poles the PE group takes the first pitch and L1 to L3 move up one. With
            // 600 the pitch is 150, so PE is at 55, then 205, 355 and 505. Other pole values leave
            // the previous layout as it was.
            if (poleofSwitches == "4")
            {
                rectangleSize.Width = SwitchWidth;
                groupPE.Visible = true;
                groupPE.Left = rectangleSize.Left + SwitchWidth / 4f / 2f - 20;
                rectangleL1.Left = groupPE.Left + SwitchWidth / 4f;
                rectangleL2.Left = rectangleL1.Left + SwitchWidth / 4f;
                rectangleL3.Left = rectangleL2.Left + SwitchWidth / 4f;
                groupArrow.Left = rectangleSize.Left + (rectangleSize.Width - 100) / 2;
            }

            ///обновление направления шин
            if (TypeOfPowerModul == "Incoming")
            {
                // Incoming turns both arrows by 180, so the one drawn pointing up points down and
                // the other the reverse. Outgoing sets them back to their drawn direction.
                polylineArrowDownSwitch1.Rotation = 180;
                polylineArrowUp.Rotation = 180;
            }
            if (TypeOfPowerModul == "Outgoing")
            {
                polylineArrowDownSwitch1.Rotation = 0f;
                polylineArrowUp.Rotation = 0;
            }

            ///обновление направления подключения
            if (ConnectionDirection == "top")
            {
                // With the frame at the origin and the default cutout of 204, the bars start at
                // 534.
                groupBusbars.Top = rectangleSize.Top + 330 + ACBCoverCutOutPositionV;
                polylineArrowUp.Visible = true;
                // The up arrow is 75 tall, so placing it 100 above the bars leaves a 25 gap. With
                // the bars at 534, the arrow starts at 434.
                polylineArrowUp.Top = groupBusbars.Top - 100; 
                polylineArrowDownSwitch1.Visible = false;
            }
            if (ConnectionDirection == "bottom")
            {
                // Bottom uses a fixed 1000 and ignores the cutout. The down arrow keeps its
                // designer position, y 1325 to 1400, just below the 300-tall bars that end at
                // 1300.
                groupBusbars.Top = rectangleSize.Top + 1000;
                polylineArrowUp.Visible = false;
                polylineArrowDownSwitch1.Visible = true;
            }
        }
    }
}
