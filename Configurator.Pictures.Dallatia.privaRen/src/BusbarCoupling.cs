/*
 * Draws a busbar coupling as a bounds rectangle holding three phase bars and a PE group, which is
 * a wide bar with a narrow blue strip. The constructor builds the elements and styles in
 * InitializeComponent, makes rectangleSize the bounds element, then calls UpdateView to place the
 * bars across the width. The layout reads only the pole count and SwitchWidth; the other
 * properties just store a value and raise a change notification. PoleofSwitches redraws by calling
 * UpdateView itself.
 */
using System.Drawing;
using System.ComponentModel;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Configurator.Business.AssemblyPlan;
using Rectangle = Belvefen.Drawing.Rectangle;

namespace Configurator.Pictures.Dallatia.privaRen
{
    /// <summary>
    /// Class BusbarCoupling
    /// </summary>
    /// <remarks>
    /// Class is used to represent the switchgear assembly diagram
    /// </remarks>
    public class BusbarCoupling : BoundsPicture
    {
        #region Shape definition

        // Primitive definition
        private Rectangle rectangleSize;
        private Rectangle rectangleL2;
        private Rectangle rectangleL3;
        private Rectangle rectangle3;
        private Rectangle rectanglePE;
        private Rectangle rectangleL1;

        // Group definition
        private Group group123;
        /// <summary>
        /// Holds rectangle3 and rectanglePE so that both move and hide together when the layout
        /// shows or hides the PE conductor.
        /// </summary>
        private Group groupPE;

        #endregion Shape definition

        #region Private members

        // Plan microstyle properties
        private float sectionWidth = 400f;

        private string mainBusbarLocation = "top";

        private string positionBusbarNConductor = "none";

        /// <summary>
        /// Pole count as text. UpdateView handles "3", "3N" and "4", and "3N" lays out exactly like
        /// "3".
        /// </summary>
        private string poleofSwitches = "3";

        private bool switchTwoType = true;

        private float switchPositionX = 50;

        private float switchPositionY = 50;

        private float switchWidth = 600;

        private float aCBCoverCutOutPositionV = 204;



        #endregion


        /// <summary>
        /// Constructor
        /// </summary>
        public BusbarCoupling()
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
            this.InitializeComponent();
            // Must follow InitializeComponent, because rectangleSize is created there and the
            // field is null before that call.
            this.SetBoundsElement(this.rectangleSize);
        }

        public float SectionWidth
        {
            get { return sectionWidth; }
            // Unlike the guarded float setters, this one raises the notification even when the
            // value is unchanged.
            set { sectionWidth = value; this.OnPropertyValueChanged(); }
        }

        public string MainBusbarLocation
        {
            get { return mainBusbarLocation; }
            set { mainBusbarLocation = value; this.OnPropertyValueChanged(); }
        }

        public string PositionBusbarNConductor
        {
            get { return positionBusbarNConductor; }
            set { positionBusbarNConductor = value; this.OnPropertyValueChanged(); }
        }

        public string PoleofSwitches
        {
            get { return poleofSwitches; }
            set
            {
                // An unchanged value returns here without redrawing. The comparison is exact, so a
                // value such as "4P" matches no layout branch.
                if (poleofSwitches == value) return;
                poleofSwitches = value;
                UpdateView();
            }
        }

        public bool SwitchTwoType
        {
            get { return switchTwoType; }
            set { switchTwoType = value; this.OnPropertyValueChanged(); }
        }

        public float SwitchPositionX
        {
            get { return switchPositionX; }
            set
            {
                // Skips the notification when the new value equals the stored one.
                // SwitchPositionY, SwitchWidth and ACBCoverCutOutPositionV use the same guard.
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
        /// The width is first set to SwitchWidth - 50. That width survives only when the pole value
        /// matches neither branch, and in that case the bars keep their previous positions.
        /// </summary>
        public override void UpdateView()
        {
            // busbar para 3P /3P+N /4P

            this.rectangleSize.Width = this.SwitchWidth-50;

            if (this.poleofSwitches == "3" || this.poleofSwitches == "3N")
            {
                this.rectangleSize.Width = SwitchWidth ;

                // Hiding the group hides both of its bars. The "4" branch makes them visible
                // again, so switching between pole counts restores the PE bar.
                this.groupPE.Visible = false;

                // Each bar is 40 wide, so half a slot minus 20 centres L1 in the first third. With
                // SwitchWidth 600 and rectangleSize.Left at 0, 600 / 3 / 2 = 100 gives L1 = 80, L2
                // = 80 + 40 + 100 = 220 and L3 = 360. Each step between bars is 40 + SwitchWidth /
                // 6.
                this.rectangleL1.Left = this.rectangleSize.Left + SwitchWidth / 3 / 2 - 20;

                this.rectangleL2.Left = this.rectangleL1.Left + 40 + SwitchWidth / 3 / 2;

                this.rectangleL3.Left = this.rectangleL2.Left + 40 + SwitchWidth / 3 / 2;
            }

            if (this.poleofSwitches == "4")
            {
                this.rectangleSize.Width = SwitchWidth ;

                this.groupPE.Visible = true;

                // With 600, half a slot is 600 / 4 / 2 = 75, giving PE = 55, L1 = 55 + 40 + 75 =
                // 170, L2 = 285 and L3 = 400. Moving the group also carries rectanglePE, which
                // sits 12.5 inside the 40-wide bar so that the 15-wide strip stays centred.
                this.groupPE.Left = this.rectangleSize.Left + SwitchWidth / 4 / 2 - 20;

                this.rectangleL1.Left = this.groupPE.Left + 40 + SwitchWidth / 4 / 2;

                this.rectangleL2.Left = this.rectangleL1.Left + 40 + SwitchWidth / 4 / 2;

                this.rectangleL3.Left = this.rectangleL2.Left + 40 + SwitchWidth / 4 / 2;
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

            // Create the drawing elements
            this.rectangleSize = new Rectangle();
            this.rectangleL2 = new Rectangle();
            this.rectangleL3 = new Rectangle();
            this.rectangle3 = new Rectangle();
            this.rectanglePE = new Rectangle();
            this.rectangleL1 = new Rectangle();
            this.group123 = new Group();
            this.groupPE = new Group();

            ((ISupportInitialize)this).BeginInit();

            // Initialize the drawing elements

            // Initialize rectangleSize
            this.rectangleSize.Fill = new SolidFill(0f);
            this.rectangleSize.Location = new Vector(0f, 0f);
            this.rectangleSize.Size = new FSize(320f, 1900f);
            this.rectangleSize.Stroke = new Stroke(new SolidFill(0f));

            // Initialize rectangleL2
            this.rectangleL2.Location = new Vector(80f, 295f);
            this.rectangleL2.Size = new FSize(40f, 1310f);
            this.rectangleL2.Style = "MainBusbarStyle";

            // Initialize rectangleL3
            this.rectangleL3.Location = new Vector(160f, 375f);
            this.rectangleL3.Size = new FSize(40f, 1310f);
            this.rectangleL3.Style = "MainBusbarStyle";

            // Initialize rectangle3
            this.rectangle3.Location = new Vector(0f, 135f);
            this.rectangle3.Size = new FSize(40f, 1630f);
            this.rectangle3.Style = "MainBusbarStyle";

            // Initialize rectanglePE
            this.rectanglePE.Location = new Vector(12.5f, 135f);
            this.rectanglePE.Size = new FSize(15f, 1630f);
            this.rectanglePE.Style = "PEStyle";

            // Initialize rectangleL1
            this.rectangleL1.Location = new Vector(0f, 215f);
            this.rectangleL1.Size = new FSize(40f, 1310f);
            this.rectangleL1.Style = "MainBusbarStyle";

            // 3 pole & PE groups
            this.group123.Elements.AddRange(new Element[] {
            this.rectangleL1,
            this.rectangleL2,
            this.rectangleL3});


            this.groupPE.Elements.AddRange(new Element[] {
            this.rectangle3,
            this.rectanglePE});

            // Add the elements to the picture
            this.Elements.AddRange(new Element[] {
            this.groupPE,
            this.rectangleSize,
            this.group123});

            // Initialize the styles

            // MainBusbarStyle fill
            fill1.Angle = 275f;
            fill1.EndColor = Color.Chocolate;
            fill1.StartColor = Color.DarkRed;

            // Add styles to the picture
            this.Styles.Add(new Style("MainBusbarStyle", null, fill1));
            // PE style
            this.Styles.Add(new Style("PEStyle", new Stroke(new SolidFill(0f)), new SolidFill(Color.DodgerBlue)));

            ((ISupportInitialize)this).EndInit();
        }
    }

}
