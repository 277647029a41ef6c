/*
 * ModuleWidth, ModuleHeight and SwitchType each raise a change notification when set. The
 * constructor builds the drawing, makes the outline the bounds element, then lays it out.
 * UpdateView sizes the outline from the height and from the width and switch-type pair. It then
 * derives the opening, strips and screws so they tile the outline around a 46.4-wide opening. Any
 * combination that no branch matches keeps the sizes left from the previous layout.
 */
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class FrontPanelXFfieldPKZ : BoundsPicture
    {
        #region Свойства

        private float moduleWidth = 425;
        /// <summary>
        /// Ширина модуля.
        /// </summary>
        public float ModuleWidth
        {
            get { return moduleWidth; }
            set
            {
                moduleWidth = value;
                OnPropertyValueChanged();
            }
        }

        private float moduleHeight = 100;
        
        /// <summary>
        /// Высота модуля.
        /// </summary>
        public float ModuleHeight
        {
            get { return moduleHeight; }
            set
            {
                moduleHeight = value;
                OnPropertyValueChanged();
            }
        }

        private string switchType = "PKZM0";
        
        /// <summary>
        /// Тип выключателя.
        /// </summary>
        public string SwitchType
        {
            get { return switchType; }
            set
            {
                switchType = value;
                OnPropertyValueChanged();
            }
        }
        #endregion 

        #region MyRegion

        public FrontPanelXFfieldPKZ()
        {
            Initialize();
            UpdateView();
        }

        #endregion

        public void Initialize()
        {
            InitializeComponent();
            // Define Bounds Area
            SetBoundsElement(polylineRander);
        }

        public override void UpdateView()
        {
            polylineRander.Height = ModuleHeight;
            rectangleOpen.Width = 46.4f;
            groupHeight.Height = polylineRander.Height;

            // For width 425 with PKZM0, the outline is 325 wide and the left strip is 189.3, so
            // the right strip becomes 325 - 189.3 - 46.4 = 89.3.
            if ((ModuleWidth == 425) && (SwitchType == "PKZM0"))
            {
                polylineRander.Width = 325;
                rectangleLeft.Width = 189.3f;
            }
            if ((ModuleWidth == 600) && (SwitchType == "PKZM0"))
            {
                polylineRander.Width = 500;
                rectangleLeft.Width = 226.8f;
            }

            // PKZ2 and PKZM4 share sizes; at width 425 their left strip is 30 narrower than for
            // PKZM0.
            if (ModuleWidth == 425)
            {
                if ((SwitchType == "PKZ2") || (SwitchType == "PKZM4"))
                {
                    polylineRander.Width = 325;
                    rectangleLeft.Width = 159.3f;
                }
            }

            if (ModuleWidth == 600)
            {
                if ((SwitchType == "PKZ2") || (SwitchType == "PKZM4"))
                {
                    polylineRander.Width = 500;
                    rectangleLeft.Width = 226.8f;
                }
            }

            // With height 50 the opening is 42 high, so the top strip is (50 - 42) / 2 = 4 and the
            // 12-high screws sit at Top + 19, centred vertically.
            if (ModuleHeight == 50)
            {
                rectangleOpen.Height = 42;
                rectangleTop.Height = (polylineRander.Height - rectangleOpen.Height) / 2;
                groupScrews.Top = polylineRander.Top + ((polylineRander.Height -12) / 2);
            }

            // Height 100 gives an 82-high opening and 9-high strips; any other height keeps the
            // previous opening and top heights.
            if (ModuleHeight == 100)
            {
                rectangleOpen.Height = 82;
                rectangleTop.Height = (polylineRander.Height - rectangleOpen.Height) / 2;
                groupScrews.Top = polylineRander.Top + ((polylineRander.Height - 12) / 2);
            }

            groupHeight.Height = polylineRander.Height;
            // Stacking top, opening and bottom lets the bottom take the remaining height, so the
            // three strips always sum to the outline height.
            rectangleOpen.Top = rectangleTop.Top + rectangleTop.Height;
            rectangleBottom.Top = rectangleOpen.Top + rectangleOpen.Height;
            rectangleBottom.Height = polylineRander.Height - rectangleTop.Height - rectangleOpen.Height;

            groupWidth.Width = polylineRander.Width;
            // The right strip fills whatever width is left after the left strip and the opening.
            rectangleRight.Width = polylineRander.Width - rectangleLeft.Width - rectangleOpen.Width;

            rectangleOpen.Left = rectangleLeft.Left + rectangleLeft.Width;
            rectangleRight.Left = rectangleOpen.Left + rectangleOpen.Width;

            // Keeps the right screw group 10 units inside the outline's right edge.
            groupScrewRight.Left = polylineRander.Left + polylineRander.Width - 10 - groupScrewRight.Width;
        }
    }
}
