/*
 * Draws a plug-in module housing with a comb of vertical busbars and an optional PE pair, laid out
 * from XML-attribute properties. The constructor only builds the designer elements and sets the
 * outer rectangle as bounds. The designer layout, 600 wide, therefore stays until UpdateView runs,
 * and in this class only a changed DropperBusbarConductorsCount calls it. UpdateView sizes the
 * housing, shows or hides PE, and moves the comb to the side that ConnectionAreaPosition names.
 */
using System.Xml.Serialization;

using Configurator.Business.AssemblyPlan;

using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class BusbarXFPlugInModule : BoundsPicture
    {
        private float sectionWidth = 400;
        private float moduleWidth = 425;
        private string connectionAreaPosition = "left";
        private string dropperBusbarConductorsCount = "3";
        private string mainBusbarLocation = "top";
        private string positionBusbarNConductor = "none";
        private string sectionType = "XF";

        public BusbarXFPlugInModule() { Initialize(); }

        public void Initialize()
        {
            InitializeComponent();
            SetBoundsElement(rectangleSize);
        }

        [XmlAttribute("sectionWidth", DataType = "float")]
        public float SectionWidth
        {
            get { return sectionWidth; }
            set { sectionWidth = value; OnPropertyValueChanged(); }
        }

        [XmlAttribute("moduleWidth", DataType = "float")]
        public float ModuleWidth
        {
            get { return moduleWidth; }
            set { moduleWidth = value; OnPropertyValueChanged(); }
        }

        [XmlAttribute("connectionAreaPosition")]
        public string ConnectionAreaPosition
        {
            get { return connectionAreaPosition; }
            set { connectionAreaPosition = value; OnPropertyValueChanged(); }
        }

        [XmlAttribute("dropperBusbarConductorsCount")]
        public string DropperBusbarConductorsCount
        {
            get { return dropperBusbarConductorsCount; }
            set
            {
                // An equal value returns early. Any other value redraws at once through
                // UpdateView.
                if (dropperBusbarConductorsCount == value) return;
                dropperBusbarConductorsCount = value;
                UpdateView();
            }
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

        [XmlAttribute("sectionType")]
        public string SectionType
        {
            get { return sectionType; }
            set { sectionType = value; OnPropertyValueChanged(); }
        }

        public override void UpdateView()
        {
            ///обновление ширины корпуса
            rectangleSize.Width = sectionWidth;
            ///обновление видимости группы PE
            if (DropperBusbarConductorsCount == "3")
            {
                // Only an exact "3" or "4" changes PE visibility. Any other value keeps the
                // current state.
                groupPE.Visible = false;
            }
            if (DropperBusbarConductorsCount == "4")
            {
                groupPE.Visible = true;
            }
            ///обновление позиции гребенки шин
            if (ConnectionAreaPosition == "right")
            {
                // In the designer the comb runs from L1 at x 100 to rectangle6 ending at 460. Here
                // its left edge goes 125 from the housing's left. PE is then set 80 right of L2,
                // which is the middle of the 160 gap between L2 and rectangle6.
                groupBusbars.Left = rectangleSize.Left + 125;
                groupPE.Left = rectangleL2.Left + 80;
            }
            if (ConnectionAreaPosition == "left")
            {
                // Here the comb's left edge sits 475 in from the housing's right edge, which is
                // 125 for width 600. PE goes 80 right of L1, midway between L1 and L2.
                groupBusbars.Left = rectangleSize.Left + rectangleSize.Width - 475;
                groupPE.Left = rectangleL1.Left + 80;
            }
        }
    }
}
