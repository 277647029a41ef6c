/*
 * Draws a cabinet section backdrop with two light-gray horizontal stripes over a transparent
 * sizing rectangle; UpdateView sets the rectangle's width from SectionWidth.
 */
using System.Collections.Generic;
using System.Drawing;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing.Styles;
using Belvefen.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public class privaRenCabinetStripeHorizontal : BoundsPicture
    {

        public privaRenCabinetStripeHorizontal() : base()
        {

            Initialize();
        }

        private Belvefen.Drawing.Rectangle rectangle1;
        private Belvefen.Drawing.Rectangle rectangle2;
        private Belvefen.Drawing.Rectangle rectangleSize;
        private Belvefen.Drawing.Group groupStripeWidth;
        private Belvefen.Drawing.Group group1;
        
        private void InitializeComponent() {
            this.rectangle1 = new Belvefen.Drawing.Rectangle();
            this.rectangle2 = new Belvefen.Drawing.Rectangle();
            this.rectangleSize = new Belvefen.Drawing.Rectangle();
            this.groupStripeWidth = new Belvefen.Drawing.Group();
            this.group1 = new Belvefen.Drawing.Group();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangle1
            // 
            this.rectangle1.Location = new Belvefen.Drawing.Vector(50F, 650F);
            this.rectangle1.Size = new Belvefen.Drawing.FSize(500F, 50F);
            this.rectangle1.Style = "StripeStyle";
            // 
            // rectangle2
            // 
            this.rectangle2.Location = new Belvefen.Drawing.Vector(50F, 1300F);
            this.rectangle2.Size = new Belvefen.Drawing.FSize(500F, 50F);
            this.rectangle2.Style = "StripeStyle";
            // 
            // rectangleSize
            // 
            this.rectangleSize.Fill = new Belvefen.Drawing.Styles.SolidFill(0F);
            this.rectangleSize.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleSize.Size = new Belvefen.Drawing.FSize(600F, 2000F);
            this.rectangleSize.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F));
            // 
            // groupStripeWidth
            // 
            this.groupStripeWidth.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangle1,
            this.rectangle2});
            // 
            // group1
            // 
            this.group1.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleSize,
            this.groupStripeWidth});
            // 
            // privaRenCabinetStripeHorizontal
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.group1});
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("StripeStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private float sectionWidth = 425;

        /// <summary>
        /// Initializes the instance.
        /// </summary>
        public void Initialize()
        {

            InitializeComponent();

            // The transparent rectangle defines the picture bounds, so resizing it in UpdateView
            // also resizes the picture.
            SetBoundsElement(rectangleSize);            
        }
                     
        public float SectionWidth
        {
            get
            {
                return sectionWidth;
            }
            set
            {
                sectionWidth = value;
                // The setter raises OnPropertyValueChanged, but the drawn width changes only when
                // UpdateView next runs.
                OnPropertyValueChanged();
            }
        }

        public override void UpdateView()
        {
            rectangleSize.Width = sectionWidth;
            // The stripe group is set 100 narrower than the section, and the stripes start at x =
            // 50, which leaves 50 units on each side; for example, the default 425 gives a stripe
            // group 325 wide.
            groupStripeWidth.Width = rectangleSize.Width - 100;             
        }

               
    }
}
