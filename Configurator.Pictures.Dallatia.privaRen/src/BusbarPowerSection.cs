using System.Drawing;
using System.ComponentModel;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Configurator.Business.AssemblyPlan;
using Rectangle = Belvefen.Drawing.Rectangle;

namespace Configurator.Pictures.Dallatia.privaRen
{
    /// <summary>
    /// Class BusbarPowerSection
    /// </summary>
    /// <remarks>
    /// Class is used to represent the switchgear assembly diagram
    /// </remarks>
    public class BusbarPowerSection : BoundsPicture
    {
        #region Shape definition

        // Primitive definition
        private Rectangle rectangleSize;
        private Rectangle rectangleL1;
        private Rectangle rectangleL2;
        private Rectangle rectangleL3;
        private Rectangle rectangle3;
        /// <summary>
        /// rectanglePE is 15 wide at 12.5 inside the 40-wide rectangle3, which centres it (12.5 +
        /// 7.5 = 20); both move together as groupPE.
        /// </summary>
        private Rectangle rectanglePE;

        // Group definition
        private Group groupPE;
        private Group group1;

        #endregion Shape definition

        #region Private members

        // Plan microstyle properties
        private float sectionWidth = 400f;

        private bool switchTwoType = true;

        private string mainBusbarLocation = "top";

        private string positionBusbarNConductor = "none";

        private string poleofSwitches = "3";

        private float switchPositionX = 50;

        private float switchPositionY = 50;

        private float switchWidth = 600;

        private float aCBCoverCutOutPositionV = 204;

        #endregion


        /// <summary>
        /// Constructor
        /// </summary>
        public BusbarPowerSection()
            : base()
        {
            // Initializes the drawing surface
            this.Initialize();

            // Update picture
            this.UpdateView();
        }


        /// <summary>
        /// Initialize the drawing surface
        /// </summary>
        public void Initialize()
        {
            // InitializeComponent must run first because it creates rectangleSize and every bar
            // that UpdateView later moves; calling UpdateView before it would dereference null
            // fields.
            this.InitializeComponent();
            // The bounds follow rectangleSize, so the Width set in UpdateView also resizes the
            // picture bounds.
            this.SetBoundsElement(this.rectangleSize);
        }

        public float SectionWidth
        {
            get { return sectionWidth; }
            set { sectionWidth = value; this.OnPropertyValueChanged(); }
        }

        public  bool  SwitchTwoType
        {
            get { return switchTwoType; }
            set { switchTwoType = value; this.OnPropertyValueChanged(); }
        }

        public string  MainBusbarLocation
        {
            get { return mainBusbarLocation; }
            set { mainBusbarLocation = value; this.OnPropertyValueChanged(); }
        }

        public string  PositionBusbarNConductor
        {
            get { return positionBusbarNConductor; }
            set { positionBusbarNConductor = value; this.OnPropertyValueChanged(); }
        }

        /// <summary>
        /// Unlike the other setters, this one calls UpdateView directly, so a pole change re-lays
        /// out the bars at once; an equal value returns early and skips the redraw.
        /// </summary>
        public string PoleofSwitches
        {
            get { return poleofSwitches; }
            set
            {
                if (poleofSwitches == value) return;
                poleofSwitches = value;
                UpdateView();
            }
        }

        public float SwitchPositionX
        {
            get { return switchPositionX; }
            set
            {
                if (switchPositionX == value) return;

                switchPositionX = value;
                this.OnPropertyValueChanged();
            }

        }
        public float SwitchPositionY
        {
            get { return switchPositionY; }
            set
            {
                if (switchPositionY == value) return;

                switchPositionY = value;
                this.OnPropertyValueChanged();
            }

        }
        public float SwitchWidth
        {
            get { return switchWidth; }
            set
            {
                if (switchWidth == value) return;

                switchWidth = value;
                this.OnPropertyValueChanged();
            }

        }

        public float ACBCoverCutOutPositionV
        {
            get { return aCBCoverCutOutPositionV; }
            set
            {
                if (aCBCoverCutOutPositionV == value) return;

                aCBCoverCutOutPositionV = value;
                this.OnPropertyValueChanged();
            }
        }

        /// <summary>
        /// The location strings are compared case-sensitively. A value other than "top" or "bottom"
        /// leaves the bars where they were last placed. A pole value other than "3", "3N" or "4"
        /// leaves the width, the PE visibility and the horizontal positions unchanged.
        /// </summary>
        public override void UpdateView()
        {
            // Update for main busbar location in top

            if (this.MainBusbarLocation == "top")
            {
                // The top and height pairs give every bar the same lower end: 215 + 415, 295 +
                // 335, 375 + 255 and 135 + 495 all equal 630 + ACBCoverCutOutPositionV. With the
                // default 204, that end is Top + 834. Changing one offset without its height
                // breaks the alignment.
                this.rectangleL1.Top = this.rectangleSize.Top + 215;

                this.rectangleL2.Top = this.rectangleSize.Top + 295;

                this.rectangleL3.Top = this.rectangleSize.Top + 375;

                this.groupPE.Top = this.rectangleSize.Top + 135;

                
                this.rectangleL1.Height = 415+this.ACBCoverCutOutPositionV;

                this.rectangleL2.Height = 335 + this.ACBCoverCutOutPositionV;

                this.rectangleL3.Height = 255 + this.ACBCoverCutOutPositionV;

                this.groupPE.Height = 0+ this.ACBCoverCutOutPositionV+ 495;

            }

            // Update for main busbar location in bottom
            if (this.MainBusbarLocation == "bottom")
            {
                // All bars start at 1000, and the heights rise by 80, so the lower ends are
                // stepped at 1525, 1605, 1685 and 1765.
                this.rectangleL1.Top = this.rectangleSize.Top + 1000;

                this.rectangleL2.Top = this.rectangleSize.Top + 1000;

                this.rectangleL3.Top = this.rectangleSize.Top + 1000;

                this.groupPE.Top = this.rectangleSize.Top + 1000;

                
                this.rectangleL1.Height = 525;

                this.rectangleL2.Height = 605;

                this.rectangleL3.Height = 685;

                this.groupPE.Height = 0 + 765;
            }


            //// busbar para 3P /3P+N /4P       

            if (this.poleofSwitches == "3" || this.poleofSwitches == "3N")
            {
                // With 3 poles the width is split into three slots of SwitchWidth / 3, and each
                // 40-wide bar is centred in its slot (half a slot minus half a bar). The pitch is
                // SwitchWidth / 3. For example, 600 gives Left values of 80, 280 and 480. The
                // "3N" value draws the same as "3", with the PE bar hidden.
                this.rectangleSize.Width = SwitchWidth ;

                this.groupPE.Visible = false;

                this.rectangleL1.Left = this.rectangleSize.Left + SwitchWidth / 3 / 2 - 20;

                this.rectangleL2.Left = this.rectangleL1.Left + SwitchWidth / 3;

                this.rectangleL3.Left = this.rectangleL2.Left + SwitchWidth / 3;
            }

            // With 4 poles the PE bar takes the first of four slots. For example, 600 gives a
            // pitch of 150 and Left values of 55 for PE, then 205, 355 and 505 for L1 to L3.
            if (this.poleofSwitches == "4")
            {
                this.rectangleSize.Width = SwitchWidth ;

                this.groupPE.Visible = true;

                this.groupPE.Left = this.rectangleSize.Left + SwitchWidth / 4 / 2 - 20;

                this.rectangleL1.Left = this.groupPE.Left + SwitchWidth / 4;

                this.rectangleL2.Left = this.rectangleL1.Left + SwitchWidth / 4;

                this.rectangleL3.Left = this.rectangleL2.Left + SwitchWidth / 4;
            }

        }


        /// <summary>
        /// Initialize the graphic description for rendering
        /// </summary>
        /// <remarks>
        /// <para>This method is dedicated to the Belvefen.Drawing assembly.</para>
        /// <para>In this method you should do the following:</para>
        /// <para>Declare the diagram elements and their properties.</para>
        /// <para>Add the elements to the diagram.</para>
        /// <para>You should only modify in this method the code generated by the Bluish Drawing. You can add custom code 
        /// manually in the Initialize() method that is called just after InitializeComponent() in the constructor.</para>
        /// </remarks>
        private void InitializeComponent()
        {
            LinearGradientFill fill1 = new LinearGradientFill();
            LinearGradientFill fill2 = new LinearGradientFill();

            // Create the drawing elements
            this.rectangleSize = new Rectangle();
            this.rectangleL1 = new Rectangle();
            this.rectangleL2 = new Rectangle();
            this.rectangleL3 = new Rectangle();
            this.rectangle3 = new Rectangle();
            this.rectanglePE = new Rectangle();
            this.groupPE = new Group();
            this.group1 = new Group();

            ((ISupportInitialize)this).BeginInit();

            // Initialize the drawing elements

            // Initialize rectangleSize
            this.rectangleSize.Fill = new SolidFill(0f);
            this.rectangleSize.Location = new Vector(0f, 0f);
            this.rectangleSize.Size = new FSize(279f, 1900f);
            this.rectangleSize.Stroke = new Stroke(new SolidFill(0f));

            // Initialize rectangleL1
            this.rectangleL1.Location = new Vector(60f, 1000f);
            this.rectangleL1.Size = new FSize(40f, 525f);
            this.rectangleL1.Style = "MainBusbarStyle";

            // Initialize rectangleL2
            this.rectangleL2.Location = new Vector(120f, 1000f);
            this.rectangleL2.Size = new FSize(40f, 605f);
            this.rectangleL2.Style = "MainBusbarStyle";

            // Initialize rectangleL3
            this.rectangleL3.Location = new Vector(180f, 1000f);
            this.rectangleL3.Size = new FSize(40f, 685f);
            this.rectangleL3.Style = "MainBusbarStyle";

            // Initialize rectangle3
            this.rectangle3.Location = new Vector(0f, 1000f);
            this.rectangle3.Size = new FSize(40f, 765f);
            this.rectangle3.Style = "MainBusbarStyle";

            // Initialize rectanglePE
            this.rectanglePE.Location = new Vector(12.5f, 1000f);
            this.rectanglePE.Size = new FSize(15f, 765f);
            this.rectanglePE.Style = "PEStyle";
                      

            // join the groupPE
            groupPE.Elements.AddRange(new Element[] {
            this.rectangle3,
            this.rectanglePE});

            this.group1.Elements.AddRange(new Element[] {
            this.rectangleSize,
            this.rectangleL1,
            this.rectangleL2,
            this.rectangleL3,
            this.groupPE});


            // Add the elements to the picture
            this.Elements.AddRange(new Element[] {
            this.group1});

            // Initialize the styles

            // MainBusbarStyle fill
            fill1.Angle = 275f;
            fill1.EndColor = Color.Chocolate;
            fill1.StartColor = Color.DarkRed;

            // HoleStyle fill
            fill2.Angle = 297f;
            fill2.BlendFactors.AddRange(new BlendFactor[] {
           new BlendFactor(0f, 0.038f),
         new BlendFactor(1f, 1f)});
            fill2.EndColor = Color.Chocolate;
            fill2.StartColor = Color.Brown;

            // Add styles to the picture
            this.Styles.Add(new Style("MainBusbarStyle", null, fill1));
            this.Styles.Add(new Style("PEStyle", new Stroke(new SolidFill(0f)), new SolidFill(Color.DodgerBlue)));
            this.Styles.Add(new Style("ArrowStyle", null, new HatchFill(System.Drawing.Drawing2D.HatchStyle.WideUpwardDiagonal, Color.Gray, Color.FromArgb(64, 64, 64))));
            this.Styles.Add(new Style("HoleStyle", null, fill2));
            this.Styles.Add(new Style("CabinetClosedStyle", new Stroke(Color.FromArgb(220, 220, 220)), new SolidFill(Color.Gainsboro)));
            this.Styles.Add(new Style("CabinetStyle", null, new SolidFill(Color.Gainsboro)));
            this.Styles.Add(new Style("BlackStyle", null, new SolidFill(Color.FromArgb(64, 64, 64))));
            this.Styles.Add(new Style("DallatiaBlueStyle", null, new SolidFill(Color.DodgerBlue)));

            ((ISupportInitialize)this).EndInit();
        }
    }

}
