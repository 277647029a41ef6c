/*
 * Draws one Gainsboro bar that is 2000 high and serves as the bounds element. Its width follows
 * FrameWidth, which is 75 by default, whenever UpdateView runs.
 */
using System.ComponentModel;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public class privaRenAddOnFrameBack : BoundsPicture
    {

        private Rectangle rectangleCabinetLeft;

        public privaRenAddOnFrameBack()
        {
            Initialize();
        }
        public void Initialize()
        {
            InitializeComponent();
            SetBoundsElement(rectangleCabinetLeft);
        }
        private float frameWidth = 75;

        public float FrameWidth
        {
            get{return frameWidth;}
            set
            {
                frameWidth = value;
                OnPropertyValueChanged();
            }
        }
        /// <summary>
        /// Only the width changes here, and the height stays at 2000. The constructor does not call
        /// this method, so the starting width is the 75 set in InitializeComponent.
        /// </summary>
        public override void UpdateView()
        {
            rectangleCabinetLeft.Width = FrameWidth;
        }
        private void InitializeComponent()
        {
            this.rectangleCabinetLeft = new Belvefen.Drawing.Rectangle();


            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.rectangleCabinetLeft.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleCabinetLeft.Size = new Belvefen.Drawing.FSize(75F, 2000F);
            this.rectangleCabinetLeft.Style = "CabinetStyle";
            this.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangleCabinetLeft});

            this.Styles.Add(new Style("CabinetStyle", null, new SolidFill(System.Drawing.Color.Gainsboro), null, null));
            this.Styles.Add(new Style("DallatiaBlueStyle", null, new SolidFill(System.Drawing.Color.DodgerBlue), null, null));
             ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
