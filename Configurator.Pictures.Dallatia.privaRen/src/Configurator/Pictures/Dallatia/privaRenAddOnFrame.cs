/*
 * Draws a cabinet side frame: a tall grey rectangle with a blue strip across its top, both in one
 * group. The constructor builds the elements and styles, then makes the cabinet rectangle the
 * bounds element. Setting FrameWidth raises a change notification, and UpdateView copies the value
 * to the group's width.
 */
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using System.Drawing;

namespace Configurator.Pictures.Dallatia
{
    public class privaRenAddOnFrame : BoundsPicture
    {
        public privaRenAddOnFrame()
            : base()
        {
            this.Initialize();
        }

        public void Initialize()
        {
            InitializeComponent();
            this.SetBoundsElement(this.rectangleCabinetLeft);
        }

        /// <summary>
        /// The default of 75 matches the 75-unit width both rectangles are given in
        /// InitializeComponent.
        /// </summary>
        float frameWidth = 75.0f;
        public float FrameWidth
        {
            get { return frameWidth; }
            set
            {
                frameWidth = value;
                this.OnPropertyValueChanged();
            }
        }

        public override void UpdateView()
        {
            this.groupWidth.Width = FrameWidth;
        }

        /// <summary>
        /// The blue strip spans y -30 to 22 (-30 + 52), so it rises 30 units above the cabinet and
        /// overlaps its top by 22.
        /// </summary>
        private void InitializeComponent()
        {

            this.rectangleCabinetLeft = new Belvefen.Drawing.Rectangle();
            this.rectangleBlueTop = new Belvefen.Drawing.Rectangle();
            this.groupWidth = new Belvefen.Drawing.Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleCabinetLeft
            // 
            this.rectangleCabinetLeft.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleCabinetLeft.Size = new Belvefen.Drawing.FSize(75F, 2000F);
            this.rectangleCabinetLeft.Style = "CabinetStyle";
            // 
            // rectangleBlueTop
            // 
            this.rectangleBlueTop.Location = new Belvefen.Drawing.Vector(0F, -30F);
            this.rectangleBlueTop.Size = new Belvefen.Drawing.FSize(75F, 52F);
            this.rectangleBlueTop.Style = "DallatiaBlueStyle";
            // 
            // groupWidth
            // 
            this.groupWidth.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleCabinetLeft,
            this.rectangleBlueTop});
            // 
            // this
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupWidth});
            LinearGradientFill SilverFill = new LinearGradientFill();
            SilverFill.EndColor = Color.Silver;
            SilverFill.StartColor = Color.Gainsboro;
            this.Styles.Add(new Style("CabinetStyle", null, new SolidFill(Color.Gainsboro), null, null));
            this.Styles.Add(new Style("DallatiaBlueStyle", null, new SolidFill(Color.DodgerBlue), null, null));
            this.Styles.Add(new Style("SilverStyle", null, SilverFill, null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private Belvefen.Drawing.Rectangle rectangleCabinetLeft;
        private Belvefen.Drawing.Rectangle rectangleBlueTop;
        private Belvefen.Drawing.Group groupWidth;
    }
}
