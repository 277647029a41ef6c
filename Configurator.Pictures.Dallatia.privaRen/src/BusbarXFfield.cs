/*
 * Draws a vertical busbar field: three 40-wide phase bars and a PE bar with a narrower inner
 * strip, nested in groups inside a bounding rectangle that serves as the picture's bounds. The
 * constructor builds the elements and styles once. UpdateView then sizes the bounding rectangle to
 * the section width, shows or hides the PE group by dropper conductor count, and places the busbar
 * group horizontally from module width and connection area position. Most property setters only
 * store the value and call OnPropertyValueChanged. DropperBusbarConductorsCount instead calls
 * UpdateView itself, and only when its value actually changes.
 */
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using System.ComponentModel;
using System.Drawing;
using Rectangle = Belvefen.Drawing.Rectangle;

namespace Configurator.Pictures.Dallatia.privaRen
{
    /// <summary>
    /// BusbarXFfield
    /// </summary>
    public class BusbarXFfield : BoundsPicture
    {
        #region Components

        /// <summary>
        /// Outer box registered as the picture's bounds in Initialize; UpdateView replaces its
        /// designer width of 325 with sectionWidth on every call.
        /// </summary>
        private Rectangle rectangleSize;
        private Rectangle rectangleL1;
        private Rectangle rectangleL2;
        private Rectangle rectangleL3;
        private Rectangle rectanglePE1;
        /// <summary>
        /// Inner strip of the PE bar: x 252.5 = 240 + (40 - 15) / 2, so the 15-wide strip sits
        /// centred on the 40-wide rectanglePE1.
        /// </summary>
        private Rectangle rectangle8;
        /// <summary>
        /// Holds both PE rectangles so UpdateView can show or hide the whole PE bar through one
        /// Visible flag.
        /// </summary>
        private Group groupPE;
        private Group groupBusbars;
        private Group group1;

        private void InitializeComponent()
        {
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill1 = new Belvefen.Drawing.Styles.LinearGradientFill();

            this.rectangleSize = new Rectangle();
            this.rectangleL1 = new Rectangle();
            this.rectangleL2 = new Rectangle();
            this.rectangleL3 = new Rectangle();
            this.rectanglePE1 = new Rectangle();
            this.rectangle8 = new Rectangle();


            this.groupPE = new Group();
            this.groupBusbars = new Group();
            this.group1 = new Group();

            ((ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleSize
            // 
            this.rectangleSize.Fill = new Belvefen.Drawing.Styles.SolidFill(0F);
            this.rectangleSize.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleSize.Size = new Belvefen.Drawing.FSize(325F, 1900F);
            this.rectangleSize.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F));

            // 
            // rectangleL1
            // 
            this.rectangleL1.Location = new Belvefen.Drawing.Vector(0F, 50F);
            this.rectangleL1.Size = new Belvefen.Drawing.FSize(40F, 1800F);
            this.rectangleL1.Style = "MainBusbarStyle";
            // 
            // rectangleL2
            // 
            this.rectangleL2.Location = new Belvefen.Drawing.Vector(80F, 50F);
            this.rectangleL2.Size = new Belvefen.Drawing.FSize(40F, 1800F);
            this.rectangleL2.Style = "MainBusbarStyle";
            // 
            // rectangleL3
            // 
            this.rectangleL3.Location = new Belvefen.Drawing.Vector(160F, 50F);
            this.rectangleL3.Size = new Belvefen.Drawing.FSize(40F, 1800F);
            this.rectangleL3.Style = "MainBusbarStyle";
            // 
            // rectanglePE1
            // 
            this.rectanglePE1.Location = new Belvefen.Drawing.Vector(240F, 50F);
            this.rectanglePE1.Size = new Belvefen.Drawing.FSize(40F, 1800F);
            this.rectanglePE1.Style = "MainBusbarStyle";
            // 
            // rectangle8
            // 
            this.rectangle8.Location = new Belvefen.Drawing.Vector(252.5F, 50F);
            this.rectangle8.Size = new Belvefen.Drawing.FSize(15F, 1800F);
            this.rectangle8.Style = "PEStyle";

            this.groupPE.Elements.AddRange(new Element[] {
                this.rectanglePE1,
                this.rectangle8});

            this.groupBusbars.Elements.AddRange(new Element[] {
                this.groupPE,
                this.rectangleL1,
                this.rectangleL2,
                this.rectangleL3});

            this.group1.Elements.AddRange(new Element[] {
                this.rectangleSize,
                this.groupBusbars});
            this.Elements.AddRange(new Element[] {
                this.group1});

            //Style
            linearGradientFill1.Angle = 275F;
            linearGradientFill1.EndColor = Color.Chocolate;
            linearGradientFill1.StartColor = Color.DarkRed;
            this.Styles.Add(new Style("MainBusbarStyle", null, linearGradientFill1, null, null));
            this.Styles.Add(new Style("PEStyle", new Stroke(new SolidFill(0f)), new SolidFill(Color.DodgerBlue), null, null));

            ((ISupportInitialize)(this)).EndInit();
        }
        #endregion

        #region ElementProperties
        float sectionWidth = 400f;
        float moduleWidth = 425f;
        string connectionAreaPosition = "left";
        string busbarConductorsCount = "4";
        string dropperBusbarConductorsCount = "3";
        string mainBusbarLocation = "top";
        string positionBusbarNConductor = "none";
        public BusbarXFfield()
            : base()
        {
            this.Initialize();
            UpdateView();
        }
        public void Initialize()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because rectangleSize is only created there.
            this.SetBoundsElement(this.rectangleSize);
        }
        public float SectionWidth
        {
            get { return this.sectionWidth; }
            set
            {
                this.sectionWidth = value;
                OnPropertyValueChanged();
            }
        }

        public float ModuleWidth
        {
            get { return this.moduleWidth; }
            set
            {
                this.moduleWidth = value;
                OnPropertyValueChanged();
            }
        }

        public string ConnectionAreaPosition
        {
            get { return this.connectionAreaPosition; }
            set
            {
                this.connectionAreaPosition = value;
                OnPropertyValueChanged();
            }
        }

        public string BusbarConductorsCount
        {
            get { return this.busbarConductorsCount; }
            set
            {
                this.busbarConductorsCount = value;
                OnPropertyValueChanged();
            }
        }

        public string DropperBusbarConductorsCount
        {
            get { return this.dropperBusbarConductorsCount; }
            set
            {
                if (this.dropperBusbarConductorsCount == value)
                    return;

                this.dropperBusbarConductorsCount = value;
                UpdateView();
            }
        }

        public string MainBusbarLocation
        {
            get { return this.mainBusbarLocation; }
            set
            {
                this.mainBusbarLocation = value;
                OnPropertyValueChanged();
            }
        }

        public string PositionBusbarNConductor
        {
            get { return this.positionBusbarNConductor; }
            set
            {
                this.positionBusbarNConductor = value;
                OnPropertyValueChanged();
            }
        }
        #endregion

        public override void UpdateView()
        {
            this.rectangleSize.Width = this.sectionWidth;

            // Only "3" hides and "4" shows the PE group; any other value, including null, leaves
            // its visibility as it was.
            if (this.DropperBusbarConductorsCount == "3")
            {
                this.groupPE.Visible = false;
            }
            if (this.DropperBusbarConductorsCount == "4")
            {
                this.groupPE.Visible = true;
            }

            // Centres the busbar group within a span of moduleWidth measured from the section's
            // left edge; e.g. a group 280 wide in a 425 module gives Left = 0 + (425 - 280) / 2 =
            // 72.5. Module widths other than exactly 425 or 600 leave the group where it is.
            if (this.moduleWidth == 425)
            {
                if (this.connectionAreaPosition == "right" || this.connectionAreaPosition == "back")
                {
                    this.groupBusbars.Left = this.rectangleSize.Left + (425 - this.groupBusbars.Width) / 2;
                }
            }
            if (this.moduleWidth == 600)
            {
                if (this.connectionAreaPosition == "right" || this.connectionAreaPosition == "back")
                {
                    this.groupBusbars.Left = this.rectangleSize.Left + (600 - this.groupBusbars.Width) / 2;
                }
            }

            // For "left" the same margin is measured back from the section's right edge: with
            // sectionWidth 400, group width 280 and module 425, Left = 400 - 72.5 - 280 = 47.5.
            if (this.moduleWidth == 425 & this.connectionAreaPosition == "left")
            {
                this.groupBusbars.Left = this.rectangleSize.Left + this.rectangleSize.Width - (425 - this.groupBusbars.Width) / 2 - this.groupBusbars.Width;
            }
            if (this.moduleWidth == 600 & this.connectionAreaPosition == "left")
            {
                this.groupBusbars.Left = this.rectangleSize.Left + this.rectangleSize.Width - (600 - this.groupBusbars.Width) / 2 - this.groupBusbars.Width;
            }
        }


    }

}
