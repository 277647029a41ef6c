/*
 * Draws a mounting plate with two metal side strips and up to two DIN rails, sized and placed from
 * three properties. Each property setter stores its value and raises OnPropertyValueChanged.
 * UpdateView reads the values and resizes or moves the elements that InitializeComponent created.
 * Those fields are null until InitializeComponent runs, so the constructor builds the elements
 * before it calls UpdateView.
 */
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using System.Drawing;
using Rectangle = Belvefen.Drawing.Rectangle;

namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
    public partial class MountingPlateXFfieldFAZcs : BoundsPicture
    {
        float moduleWidth = 425;
        public float ModuleWidth
        {
            get { return moduleWidth; }
            set { moduleWidth = value; OnPropertyValueChanged(); }
        }

        float moduleHeight = 100;
        public float ModuleHeight
        {
            get { return moduleHeight; }
            set { moduleHeight = value; OnPropertyValueChanged(); }
        }

        // Switch the Metering/Mounting Plate in order to arrange the devices in order or symmetric.
        float numberOfCutOuts;
        public float NumberOfCutOuts
        {
            get { return numberOfCutOuts; }
            set { numberOfCutOuts = value; OnPropertyValueChanged(); }
        }

        Rectangle rectangleMountingXMMCLeft;
        Rectangle rectangleMountingXMMCRight;
        Group groupHeightXMMC;

        DINRail dinRail1, dinRail2;
        Group groupDinRails;

        Group groupXMMC;

        public MountingPlateXFfieldFAZcs()
        {
            Initialize();
            this.UpdateView();
        }

        public void Initialize()
        {
            this.InitializeComponent();
            // groupHeightXMMC is the element whose Height UpdateView sets from ModuleHeight.
            SetBoundsElement(groupHeightXMMC);
        }

        public override void UpdateView()
        {
            groupHeightXMMC.Height = this.ModuleHeight;

            // Set the size of the DIN-Rails
            if (ModuleHeight <= 800)
            {
                // With the default width of 425, the rails become 314 wide. The right strip is
                // then placed 15 left of the rails' right edge: 0 + 314 - 15 = 299. Heights above
                // 800 other than 1000 keep the previous rail width.
                groupDinRails.Width = this.ModuleWidth - 111;
            }
            if (ModuleHeight == 1000)
            {
                groupDinRails.Width = 789;
            }

            // Set the size of the MountingPlate
            rectangleMountingXMMCRight.Left = groupDinRails.Left + groupDinRails.Width - 15;

            // Switch the Metering/Mounting Plate in order to arrange the devices in order or symmetric. 
            if (ModuleHeight <= 200)
            {
                groupHeightXMMC.Height = ModuleHeight;

                dinRail1.Top = groupHeightXMMC.Top + 57;
                dinRail2.Visible = false;
            }

            // Heights that match no branch, such as 250 or 500, keep the rail positions and
            // visibility from the previous call.
            if (ModuleHeight == 300)
            {
                groupHeightXMMC.Height = 300;

                dinRail1.Top = groupHeightXMMC.Top + 57;
                dinRail2.Visible = true;
                dinRail2.Top = dinRail1.Top + 150;
            }

            // NumberOfCutOuts is compared exactly, so a height of 400 with any value other than 1
            // or 2 changes no rail.
            if (ModuleHeight == 400 && NumberOfCutOuts == 2)
            {
                groupHeightXMMC.Height = 400;

                // With two cut-outs the rails sit at 82 and 282 below the top; with one, they sit
                // at 57 and 257.
                dinRail1.Top = groupHeightXMMC.Top + 82;
                dinRail2.Visible = true;
                dinRail2.Top = dinRail1.Top + 200;
            }
            if (ModuleHeight == 400 && NumberOfCutOuts == 1)
            {
                groupHeightXMMC.Height = 400;

                dinRail1.Top = groupHeightXMMC.Top + 57;
                dinRail2.Visible = true;
                dinRail2.Top = dinRail1.Top + 200;
            }
        }
    }
}
