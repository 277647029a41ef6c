/*
 * Draws a plug-in module on a mounting plate and reports where its plugs sit. InitializeComponent
 * builds a fixed tree of shapes laid out for a 457 by 150 frame. UpdateView then resizes that
 * frame from InternalPartition and ModuleHeight and moves every other shape relative to it. It
 * also places the four plug rectangles from ConnectionAreaPosition, PoleofSwitches, SwitchType and
 * NumberOfDinRails. The constructor runs Initialize and then UpdateView, so the layout first
 * reflects the field defaults. GetPlugInAreas reads whatever positions the last UpdateView left
 * and turns each visible plug into an area relative to the picture.
 */
using System.Collections.Generic;

using mitato.datastructures;
using mitato.datastructures.contracts;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Configurator.Business.AssemblyPlan;
using Rectangle = Belvefen.Drawing.Rectangle;

namespace Configurator.Pictures.Dallatia.privaRen
{    
    /// <summary>
    /// A picture whose bounds come from groupPI, set in Initialize; the plug rectangles in
    /// groupPlug sit outside that group as a sibling in Elements.
    /// </summary>
    public class MountingPlateXFfieldPlugInModule : BoundsPicture
    {
        #region Member-Variable

        #region Variable
        /// <summary>
        /// Defaults used by the first UpdateView in the constructor; only moduleHeight is read by
        /// UpdateView, while moduleWidth is stored but not used for layout here.
        /// </summary>
        private float moduleHeight = 200.0f;
        private float moduleWidth = 425.0f;

        /// <summary>
        /// Only "form2b" and "form4b" change the frame width in UpdateView; any other value keeps
        /// the current width.
        /// </summary>
        private string internalPartition = "form2b";
        private string kindOfDevice = "circuitbreaker";
        /// <summary>
        /// Only compared with zero: any nonzero count shows the single DIN rail, and fractional
        /// values behave the same as whole ones.
        /// </summary>
        private float numberOfDinRails;
        /// <summary>
        /// UpdateView only acts on "right" and "left"; any other value leaves the plugs where the
        /// previous layout put them.
        /// </summary>
        private string connectionAreaPosition = "left";
        /// <summary>
        /// Kept as text and compared with "3" and "4", so a number such as "3 " or "03" matches no
        /// layout block.
        /// </summary>
        private string poleofSwitches = "3";
        private string switchType = "PKZM0";
        #endregion Variable

        #region Controlls
        /// <summary>
        /// Reference frame: its Left, Top, Width and Height are the base for every offset
        /// UpdateView computes.
        /// </summary>
        private Rectangle rectangleSize;
        private Rectangle rectangleMountingLeftPI;
        private Rectangle rectangleMountingRightPI;
        private Group groupMountingPI;
        private Ellipse ellipse149;
        private Polyline polyline132;
        private Group groupScrewLeftTopPI;
        private Ellipse ellipse4;
        private Polyline polyline1;
        private Group groupScrewRightTopPI;
        private Group groupScrewsTopPI;
        private Rectangle rectangleFrontPI;
        private Ellipse ellipse5;
        private Polyline polyline2;
        private Group groupScrewLeftBottomPI;
        private Ellipse ellipse6;
        private Polyline polyline3;
        private Group groupScrewRightBottomPI;
        private Group groupScrewsBottomPI;
        /// <summary>
        /// DIN rail of the DINRail type from this namespace, stretched to the front plate width and
        /// centred vertically in UpdateView.
        /// </summary>
        private DINRail dinRail3;
        private Group groupPI;
        /// <summary>
        /// Plug rectangles; their Left values are set only in InitializeComponent, except
        /// rectanglePlugN, which UpdateView moves 80 units right of a plug.
        /// </summary>
        private Rectangle rectanglePlug1;
        private Rectangle rectanglePlug3;
        private Rectangle rectanglePlug2;
        private Rectangle rectanglePlugN;
        private Group groupPlug;
        #endregion Controlls
        
        #endregion Member-Variable

        #region PI Descriptions
        public string InternalPartition
        {
            get { return this.internalPartition; }
            set { this.internalPartition = value; OnPropertyValueChanged(); }
        }

        public string KindOfDevice
        {
            get { return this.kindOfDevice; }
            set { this.kindOfDevice = value; OnPropertyValueChanged(); }
        }

        public float ModuleHeight
        {
            get { return this.moduleHeight; }
            set { this.moduleHeight = value; OnPropertyValueChanged(); }
        }

        public float ModuleWidth
        {
            get { return this.moduleWidth; }
            set { this.moduleWidth = value; OnPropertyValueChanged(); }
        }
        
        #endregion PI Descriptions

        #region PlugIn Call Descriptions
        /// <summary>
        /// Unlike most properties here, neither this setter nor the ConnectionAreaPosition setter
        /// calls OnPropertyValueChanged.
        /// </summary>
        public float NumberOfDinRails
        {
            get { return this.numberOfDinRails; }
            set { this.numberOfDinRails = value; }
        }

        public string ConnectionAreaPosition
        {
            get { return this.connectionAreaPosition; }
            set { this.connectionAreaPosition = value; }
        }
       
        public string PoleofSwitches
        {
            get { return this.poleofSwitches; }
            set { this.poleofSwitches = value; OnPropertyValueChanged(); }
        }

        public string SwitchType
        {
            get { return this.switchType; }
            set { this.switchType = value; OnPropertyValueChanged(); }
        }
        #endregion PlugIn Call Descriptions
                
        //---------------------------------------------------------------------------
        #region Constructor
        public MountingPlateXFfieldPlugInModule()
        {                
            // Initialize must run first because UpdateView dereferences the shapes that
            // InitializeComponent creates.
            Initialize();            
            UpdateView();
            
        }
        #endregion Constructor
        //---------------------------------------------------------------------------

        public void Initialize()
        {
            InitializeComponent();       
            // Needs groupPI to exist, so it has to follow InitializeComponent.
            SetBoundsElement(this.groupPI);
        }

        //---------------------------------------------------------------------------
        #region Update
        public override void UpdateView()
        {
            // "form2b" gives width 457 and "form4b" gives 450; with neither, the width stays at
            // its last value, which starts at 457.
            if (InternalPartition == "form2b")
            {
                this.rectangleSize.Width = 457;
            }
            if (InternalPartition == "form4b")
            {
                this.rectangleSize.Width = 450;
            }
            
            // Front plate is inset 2 on each side, so 457 becomes 453, the same size
            // InitializeComponent gives it.
            this.rectangleFrontPI.Width = this.rectangleSize.Width - 4;
            
            this.dinRail3.Width = rectangleFrontPI.Width; 

            // Right flange starts at the frame's right edge, for example 0 + 450 = 450 for
            // "form4b", and both right screw groups follow it at an offset of 5.
            this.rectangleMountingRightPI.Left = this.rectangleSize.Left + this.rectangleSize.Width;
            this.groupScrewRightTopPI.Left = this.rectangleMountingRightPI.Left + 5;            
            this.groupScrewRightBottomPI.Left = this.rectangleMountingRightPI.Left + 5;
            
            // Height comes straight from ModuleHeight; the front plate loses 4 for its 2-unit
            // inset at the top and the bottom.
            this.rectangleSize.Height = ModuleHeight;         
            this.rectangleFrontPI.Height = this.rectangleSize.Height - 4;

            // Flanges are 20 shorter than the frame, for example 150 gives 130, matching their
            // initial size.
            this.groupMountingPI.Height = this.rectangleSize.Height-20;

            // Centres a 35-high rail: with height 150, Top = (150 - 35) / 2 = 57.5, its initial
            // location; with height 200 it is 82.5.
            this.dinRail3.Top = this.rectangleSize.Top  + ((this.rectangleSize.Height-35) / 2F);

            if (NumberOfDinRails != 0)
            {
                this.dinRail3.Visible = true;
            }
            else
            {
                this.dinRail3.Visible = false;
            }

            // Bottom screws keep 55 from the frame bottom, for example 200 - 55 = 145.
            this.groupScrewsBottomPI.Top = this.rectangleSize.Top + this.rectangleSize.Height - 55 ;

            // Only an exact height of 100 hides the bottom screws.
            if (this.ModuleHeight == 100)
            {
                this.groupScrewsBottomPI.Visible = false;
            }
            else
            {                
                this.groupScrewsBottomPI.Visible = true;
            }

            #region Right
            // Later blocks overwrite earlier ones, so order matters: a 4-pole NZM2 at height 150
            // with DIN rails first matches the block at 215 and is then replaced by the NZM2
            // block.
            if (this.connectionAreaPosition == "right")
            {
                if (PoleofSwitches == "3")
                {
                    // Small 3-pole switches put all three plugs in one row 50.7 below the frame
                    // top; N stays hidden but still moves to Plug2.Left + 80, for example 210 + 80
                    // = 290.
                    if (this.switchType == "PKZM0" || this.switchType == "PKZ2" || this.switchType == "PKZM4" || this.switchType == "NZM1")
                    {
                        this.rectanglePlug1.Height = 9.8F;
                        this.rectanglePlug1.Top = rectangleSize.Top + 50.7F;
                        this.rectanglePlug2.Top = this.rectanglePlug1.Top;
                        this.rectanglePlug3.Top = this.rectanglePlug2.Top;
                        this.rectanglePlugN.Visible = false;
                        this.rectanglePlugN.Left = this.rectanglePlug2.Left + 80;
                    }  
                }

                // NZM2 drops plugs 2 and 3 by 25, giving tops of 50.7, 75.7 and 75.7.
                if (PoleofSwitches == "3" && switchType == "NZM2")
                {
                    this.rectanglePlug1.Height = 9.8F;
                    this.rectanglePlug1.Top = rectangleSize.Top + 50.7F;
                    this.rectanglePlug2.Top = this.rectanglePlug1.Top + 25;
                    this.rectanglePlug3.Top = this.rectanglePlug2.Top;
                    this.rectanglePlugN.Visible = false;
                    this.rectanglePlugN.Left = this.rectanglePlug2.Left + 80;
                }
                // NZM3 uses taller plugs (20.6) staggered by 50: tops of 39.7, 89.7 and 139.7.
                if (PoleofSwitches == "3" && switchType == "NZM3")
                {
                    this.rectanglePlug1.Height = 20.6F;
                    this.rectanglePlug1.Top = rectangleSize.Top + 39.7F;
                    this.rectanglePlug2.Top = this.rectanglePlug1.Top + 50;
                    this.rectanglePlug3.Top = this.rectanglePlug2.Top + 50;
                    this.rectanglePlugN.Visible = false;
                    this.rectanglePlugN.Left = this.rectanglePlug2.Left + 80;
                }

                // Three-pole row moved down to 100.7, with N shown 50 above it at 50.7.
                if (PoleofSwitches == "4")
                {
                    if (this.switchType == "NZM1" || ((NumberOfDinRails != 0) && this.ModuleHeight == 150))
                    {
                        this.rectanglePlug1.Height = 9.8F;
                        this.rectanglePlug1.Top = rectangleSize.Top + 100.7F;
                        this.rectanglePlug2.Top = this.rectanglePlug1.Top;
                        this.rectanglePlug3.Top = this.rectanglePlug2.Top;
                        this.rectanglePlugN.Visible = true;
                        this.rectanglePlugN.Top = this.rectanglePlug3.Top - 50;
                        this.rectanglePlugN.Left = this.rectanglePlug2.Left + 80;
                    }
                }
                // Tops of 100.7, 125.7 and 125.7; N = 125.7 - 75 = 50.7.
                if (PoleofSwitches == "4" && switchType == "NZM2")
                {
                    this.rectanglePlug1.Height = 9.8F;
                    this.rectanglePlug1.Top = rectangleSize.Top + 100.7F;
                    this.rectanglePlug2.Top = this.rectanglePlug1.Top + 25;
                    this.rectanglePlug3.Top = this.rectanglePlug2.Top;
                    this.rectanglePlugN.Visible = true;
                    this.rectanglePlugN.Top = this.rectanglePlug3.Top - 75;
                    this.rectanglePlugN.Left = this.rectanglePlug2.Left + 80;

                }
                // Tops of 89.7, 139.7 and 189.7; N = 189.7 - 150 = 39.7.
                if (PoleofSwitches == "4" && switchType == "NZM3")
                {
                    this.rectanglePlug1.Height = 20.6F;
                    this.rectanglePlug1.Top = rectangleSize.Top + 89.7F;
                    this.rectanglePlug2.Top = this.rectanglePlug1.Top + 50;
                    this.rectanglePlug3.Top = this.rectanglePlug2.Top + 50;
                    this.rectanglePlugN.Visible = true;
                    this.rectanglePlugN.Top = this.rectanglePlug3.Top - 150;
                    this.rectanglePlugN.Left = this.rectanglePlug2.Left + 80;
                }

                // Runs last and ignores pole count and switch type: with DIN rails at height 250,
                // the row goes to 200.7 and N, now visible, to 150.7.
                if ((NumberOfDinRails != 0) && this.ModuleHeight == 250)
                {
                        this.rectanglePlug1.Height = 9.8F;
                        this.rectanglePlug1.Top = rectangleSize.Top + 200.7F;
                        this.rectanglePlug2.Top = this.rectanglePlug1.Top ;
                        this.rectanglePlug3.Top = this.rectanglePlug2.Top ;
                        this.rectanglePlugN.Visible = true;
                        this.rectanglePlugN.Top = this.rectanglePlug3.Top - 50;
                        this.rectanglePlugN.Left = this.rectanglePlug2.Left + 80;
                }
            }
            #endregion Right

            #region Left
            // On the left, N is placed relative to Plug1 (50 + 80 = 130 at first) and lies below
            // the row instead of above it.
            if (this.connectionAreaPosition =="left")
            {
                if (PoleofSwitches == "3")
                {

                    // Single row 39.5 below the frame top; combinations that no block matches keep
                    // their previous tops, heights and N visibility.
                    if (this.switchType == "PKZM0" || this.switchType == "PKZ2" || this.switchType == "PKZM4" || this.switchType == "NZM1")
                    {
                        this.rectanglePlug1.Height = 9.8F;
                        this.rectanglePlug1.Top = rectangleSize.Top + 39.5F; 
                        this.rectanglePlug2.Top = this.rectanglePlug1.Top;
                        this.rectanglePlug3.Top = this.rectanglePlug2.Top;
                        this.rectanglePlugN.Visible = false;
                        this.rectanglePlugN.Left = this.rectanglePlug1.Left + 80;
                    }
                }
                // Here plugs 1 and 2 stay at 64.5 and only plug 3 drops 25, to 89.5, unlike the
                // right side, where plug 2 also drops.
                if (PoleofSwitches == "3" && switchType == "NZM2")
                {
                    this.rectanglePlug1.Height = 9.8F;
                    this.rectanglePlug1.Top = rectangleSize.Top + 64.5F;
                    this.rectanglePlug2.Top = this.rectanglePlug1.Top;
                    this.rectanglePlug3.Top = this.rectanglePlug2.Top + 25;
                    this.rectanglePlugN.Visible = false;
                    this.rectanglePlugN.Left = this.rectanglePlug1.Left + 80;
                }
                if (PoleofSwitches == "3" && switchType == "NZM3")
                {
                    this.rectanglePlug1.Height = 20.6F;
                    this.rectanglePlug1.Top = rectangleSize.Top + 39.7F;
                    this.rectanglePlug2.Top = this.rectanglePlug1.Top + 50;
                    this.rectanglePlug3.Top = this.rectanglePlug2.Top + 50;
                    this.rectanglePlugN.Visible = false;
                    this.rectanglePlugN.Left = this.rectanglePlug1.Left + 80;
                }

                // Row at 39.5 with N 50 below it, at 89.5.
                if (PoleofSwitches == "4" )
                {
                    if (this.switchType == "NZM1" || ((NumberOfDinRails != 0) && this.ModuleHeight == 150))
                    {
                        this.rectanglePlug1.Height = 9.8F;
                        this.rectanglePlug1.Top = rectangleSize.Top + 39.5F;
                        this.rectanglePlug2.Top = this.rectanglePlug1.Top;
                        this.rectanglePlug3.Top = this.rectanglePlug2.Top;
                        this.rectanglePlugN.Visible = true;
                        this.rectanglePlugN.Top = this.rectanglePlug3.Top + 50;
                        this.rectanglePlugN.Left = this.rectanglePlug1.Left + 80;
                    }
                }
                // Tops of 64.5, 64.5 and 89.5, with N at 139.5.
                if (PoleofSwitches == "4" && switchType == "NZM2")
                {
                    this.rectanglePlug1.Height = 9.8F;
                    this.rectanglePlug1.Top = rectangleSize.Top + 64.5F;
                    this.rectanglePlug2.Top = this.rectanglePlug1.Top;
                    this.rectanglePlug3.Top = this.rectanglePlug2.Top + 25;
                    this.rectanglePlugN.Visible = true;
                    this.rectanglePlugN.Top = this.rectanglePlug3.Top + 50;
                    this.rectanglePlugN.Left = this.rectanglePlug1.Left + 80;                  
                }
                // Tops of 39.7, 89.7 and 139.7, with N at 189.7.
                if (PoleofSwitches == "4" && switchType == "NZM3")
                {
                    this.rectanglePlug1.Height = 20.6F;
                    this.rectanglePlug1.Top = rectangleSize.Top + 39.7F;
                    this.rectanglePlug2.Top = this.rectanglePlug1.Top + 50;
                    this.rectanglePlug3.Top = this.rectanglePlug2.Top + 50;
                    this.rectanglePlugN.Visible = true;
                    this.rectanglePlugN.Top = this.rectanglePlug3.Top + 50;
                    this.rectanglePlugN.Left = this.rectanglePlug1.Left + 80;
                }
                
                // Overrides earlier blocks with the same row as the 4-pole default: 39.5, with N
                // visible at 89.5.
                if ((NumberOfDinRails != 0) && this.ModuleHeight == 250)                
                {
                        this.rectanglePlug1.Height = 9.8F;
                        this.rectanglePlug1.Top = rectangleSize.Top + 39.5F;
                        this.rectanglePlug2.Top = this.rectanglePlug1.Top ;
                        this.rectanglePlug3.Top = this.rectanglePlug2.Top ;
                        this.rectanglePlugN.Visible = true;
                        this.rectanglePlugN.Top = this.rectanglePlug3.Top + 50;
                        this.rectanglePlugN.Left = this.rectanglePlug1.Left + 80;                    
                }

            }
            #endregion Left
            // Must follow both branches so that all four plugs take the height the chosen block
            // gave Plug1.
            this.rectanglePlug2.Height = this.rectanglePlug1.Height;
            this.rectanglePlug3.Height = this.rectanglePlug1.Height;
            this.rectanglePlugN.Height = this.rectanglePlug1.Height;
        }
        #endregion Update
        //---------------------------------------------------------------------------
        #region part of PI methods
        public List<IArea> GetPlugInAreas()
        {
            // Checks plugs in the order 1, 2, 3, N and skips hidden ones, so the list length
            // depends on each plug's Visible flag.
            List<IArea> result = new List<IArea>();

            IArea area = GetPlugInArea(rectanglePlug1);
            if (area != null) result.Add(area);
            area = GetPlugInArea(rectanglePlug2);
            if (area != null) result.Add(area);
            area = GetPlugInArea(rectanglePlug3);
            if (area != null) result.Add(area);
            area = GetPlugInArea(rectanglePlugN);
            if (area != null) result.Add(area);
            return result;
        }

        /// <summary>
        /// Returns null for an invisible element. Otherwise it builds a RemovableDevice area on
        /// layer "PlugIn" with the element's size. Its location is the element's offset from this
        /// picture, for example plug at (50, 49.7) and picture at (10, 0) gives (40, 49.7).
        /// </summary>
        private IArea GetPlugInArea(Belvefen.Drawing.Element plugIn)
        {
            if (!plugIn.Visible) return null;

            var result = new Area
            {
                AreaType = AreaType.RemovableDevice,
                Layer = "PlugIn",
                Width = plugIn.Width,
                Height = plugIn.Height,
                Location = new mitato.datastructures.Point
                {
                    X = plugIn.Location.X - this.Location.X,
                    Y = plugIn.Location.Y - this.Location.Y
                }
            };
            return result;
        }
        #endregion part of PI methods

        #region Methods
        /// <summary>
        /// Creates every shape with geometry for a 457 by 150 frame and nests them: flanges and
        /// screws in groups, then groupPI, then groupPlug. It also registers the named styles that
        /// shapes refer to by string, so a renamed style must change in both places. The BeginInit
        /// and EndInit calls bracket the setup of the DIN rail and of this picture.
        /// </summary>
        private void InitializeComponent()
        {
            Belvefen.Drawing.Styles.LinearGradientFill linearGradientFill = new Belvefen.Drawing.Styles.LinearGradientFill();
            Belvefen.Drawing.Styles.Stroke stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.Gray);
            this.rectangleSize = new Belvefen.Drawing.Rectangle();
            this.rectangleMountingLeftPI = new Belvefen.Drawing.Rectangle();
            this.rectangleMountingRightPI = new Belvefen.Drawing.Rectangle();
            this.groupMountingPI = new Belvefen.Drawing.Group();
            this.ellipse149 = new Belvefen.Drawing.Ellipse();
            this.polyline132 = new Belvefen.Drawing.Polyline();
            this.groupScrewLeftTopPI = new Belvefen.Drawing.Group();
            this.ellipse4 = new Belvefen.Drawing.Ellipse();
            this.polyline1 = new Belvefen.Drawing.Polyline();
            this.groupScrewRightTopPI = new Belvefen.Drawing.Group();
            this.groupScrewsTopPI = new Belvefen.Drawing.Group();
            this.rectangleFrontPI = new Belvefen.Drawing.Rectangle();
            this.ellipse5 = new Belvefen.Drawing.Ellipse();
            this.polyline2 = new Belvefen.Drawing.Polyline();
            this.groupScrewLeftBottomPI = new Belvefen.Drawing.Group();
            this.ellipse6 = new Belvefen.Drawing.Ellipse();
            this.polyline3 = new Belvefen.Drawing.Polyline();
            this.groupScrewRightBottomPI = new Belvefen.Drawing.Group();
            this.groupScrewsBottomPI = new Belvefen.Drawing.Group();
            this.dinRail3 = new Configurator.Pictures.Dallatia.privaRen.DINRail();
            this.groupPI = new Belvefen.Drawing.Group();
            this.rectanglePlug1 = new Belvefen.Drawing.Rectangle();
            this.rectanglePlug3 = new Belvefen.Drawing.Rectangle();
            this.rectanglePlug2 = new Belvefen.Drawing.Rectangle();
            this.rectanglePlugN = new Belvefen.Drawing.Rectangle();
            this.groupPlug = new Belvefen.Drawing.Group();
            ((System.ComponentModel.ISupportInitialize)(this.dinRail3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // rectangleSize
            // 
            this.rectangleSize.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleSize.Size = new Belvefen.Drawing.FSize(457F, 150F);
            this.rectangleSize.Style = "SilverStyle";
            // 
            // rectangleMountingLeftPI
            // 
            this.rectangleMountingLeftPI.Location = new Belvefen.Drawing.Vector(-25F, 10F);
            this.rectangleMountingLeftPI.Size = new Belvefen.Drawing.FSize(25F, 130F);
            this.rectangleMountingLeftPI.Style = "SilverStyle";
            // 
            // rectangleMountingRightPI
            // 
            this.rectangleMountingRightPI.Location = new Belvefen.Drawing.Vector(457F, 10F);
            this.rectangleMountingRightPI.Size = new Belvefen.Drawing.FSize(25F, 130F);
            this.rectangleMountingRightPI.Style = "SilverStyle";
            // 
            // groupMountingPI
            // 
            this.groupMountingPI.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleMountingLeftPI,
            this.rectangleMountingRightPI});
            // 
            // ellipse149
            // 
            this.ellipse149.Location = new Belvefen.Drawing.Vector(-14F, 46F);
            this.ellipse149.Rotation = 270.5891F;
            this.ellipse149.Scaling = new Belvefen.Drawing.Scaling(1.237343F, 1.237343F);
            this.ellipse149.Shearing = 6.719299E-08F;
            this.ellipse149.Size = new Belvefen.Drawing.FSize(8F, 8F);
            // 
            // polyline132
            // 
            this.polyline132.Closed = true;
            this.polyline132.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(-24.93239F, 44.90313F),
            new Belvefen.Drawing.Vector(-14.93227F, 44.90313F),
            new Belvefen.Drawing.Vector(-14.93227F, 34.90316F),
            new Belvefen.Drawing.Vector(-4.932266F, 34.90316F),
            new Belvefen.Drawing.Vector(-4.932266F, 44.90313F),
            new Belvefen.Drawing.Vector(5.067734F, 44.90313F),
            new Belvefen.Drawing.Vector(5.067734F, 54.90316F),
            new Belvefen.Drawing.Vector(-4.932266F, 54.90316F),
            new Belvefen.Drawing.Vector(-4.932266F, 64.90315F),
            new Belvefen.Drawing.Vector(-14.93227F, 64.90315F),
            new Belvefen.Drawing.Vector(-14.93227F, 54.90316F),
            new Belvefen.Drawing.Vector(-24.93239F, 54.90316F)});
            this.polyline132.Rotation = 225.5892F;
            this.polyline132.Scaling = new Belvefen.Drawing.Scaling(0.1812047F, 0.1812046F);
            this.polyline132.Shearing = 2.615701E-06F;
            this.polyline132.Style = "ScrewStyle";
            // 
            // groupScrewLeftTopPI
            // 
            this.groupScrewLeftTopPI.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse149,
            this.polyline132});
            this.groupScrewLeftTopPI.Fill = ((Belvefen.Drawing.Styles.Fill)(new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro)));
            // 
            // ellipse4
            // 
            this.ellipse4.Location = new Belvefen.Drawing.Vector(463F, 46F);
            this.ellipse4.Rotation = 270.5891F;
            this.ellipse4.Scaling = new Belvefen.Drawing.Scaling(1.237343F, 1.237343F);
            this.ellipse4.Shearing = 6.719299E-08F;
            this.ellipse4.Size = new Belvefen.Drawing.FSize(8F, 8F);
            // 
            // polyline1
            // 
            this.polyline1.Closed = true;
            this.polyline1.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(452.0676F, 44.90313F),
            new Belvefen.Drawing.Vector(462.0677F, 44.90313F),
            new Belvefen.Drawing.Vector(462.0677F, 34.90316F),
            new Belvefen.Drawing.Vector(472.0677F, 34.90316F),
            new Belvefen.Drawing.Vector(472.0677F, 44.90313F),
            new Belvefen.Drawing.Vector(482.0677F, 44.90313F),
            new Belvefen.Drawing.Vector(482.0677F, 54.90315F),
            new Belvefen.Drawing.Vector(472.0677F, 54.90315F),
            new Belvefen.Drawing.Vector(472.0677F, 64.90315F),
            new Belvefen.Drawing.Vector(462.0677F, 64.90315F),
            new Belvefen.Drawing.Vector(462.0677F, 54.90315F),
            new Belvefen.Drawing.Vector(452.0676F, 54.90315F)});
            this.polyline1.Rotation = 225.5892F;
            this.polyline1.Scaling = new Belvefen.Drawing.Scaling(0.1812047F, 0.1812046F);
            this.polyline1.Shearing = 2.615701E-06F;
            this.polyline1.Style = "ScrewStyle";
            // 
            // groupScrewRightTopPI
            // 
            this.groupScrewRightTopPI.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse4,
            this.polyline1});
            this.groupScrewRightTopPI.Fill = ((Belvefen.Drawing.Styles.Fill)(new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro)));
            // 
            // groupScrewsTopPI
            // 
            this.groupScrewsTopPI.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupScrewLeftTopPI,
            this.groupScrewRightTopPI});
            // 
            // rectangleFrontPI
            // 
            this.rectangleFrontPI.Location = new Belvefen.Drawing.Vector(2F, 2F);
            this.rectangleFrontPI.Size = new Belvefen.Drawing.FSize(453F, 146F);
            this.rectangleFrontPI.Style = "SilverStyle";
            // 
            // ellipse5
            // 
            this.ellipse5.Location = new Belvefen.Drawing.Vector(-14F, 96F);
            this.ellipse5.Rotation = 270.5891F;
            this.ellipse5.Scaling = new Belvefen.Drawing.Scaling(1.237343F, 1.237343F);
            this.ellipse5.Shearing = 6.719299E-08F;
            this.ellipse5.Size = new Belvefen.Drawing.FSize(8F, 8F);
            // 
            // polyline2
            // 
            this.polyline2.Closed = true;
            this.polyline2.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(-24.93239F, 94.90313F),
            new Belvefen.Drawing.Vector(-14.93227F, 94.90313F),
            new Belvefen.Drawing.Vector(-14.93227F, 84.90316F),
            new Belvefen.Drawing.Vector(-4.93227F, 84.90316F),
            new Belvefen.Drawing.Vector(-4.93227F, 94.90313F),
            new Belvefen.Drawing.Vector(5.06773F, 94.90313F),
            new Belvefen.Drawing.Vector(5.06773F, 104.9032F),
            new Belvefen.Drawing.Vector(-4.93227F, 104.9032F),
            new Belvefen.Drawing.Vector(-4.93227F, 114.9032F),
            new Belvefen.Drawing.Vector(-14.93227F, 114.9032F),
            new Belvefen.Drawing.Vector(-14.93227F, 104.9032F),
            new Belvefen.Drawing.Vector(-24.93239F, 104.9032F)});
            this.polyline2.Rotation = 225.5892F;
            this.polyline2.Scaling = new Belvefen.Drawing.Scaling(0.1812047F, 0.1812046F);
            this.polyline2.Shearing = 2.615701E-06F;
            this.polyline2.Style = "ScrewStyle";
            // 
            // groupScrewLeftBottomPI
            // 
            this.groupScrewLeftBottomPI.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse5,
            this.polyline2});
            this.groupScrewLeftBottomPI.Fill = ((Belvefen.Drawing.Styles.Fill)(new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro)));
            // 
            // ellipse6
            // 
            this.ellipse6.Location = new Belvefen.Drawing.Vector(463F, 95.99999F);
            this.ellipse6.Rotation = 270.5891F;
            this.ellipse6.Scaling = new Belvefen.Drawing.Scaling(1.237343F, 1.237343F);
            this.ellipse6.Shearing = 6.719299E-08F;
            this.ellipse6.Size = new Belvefen.Drawing.FSize(8F, 8F);
            // 
            // polyline3
            // 
            this.polyline3.Closed = true;
            this.polyline3.Points.AddRange(new Belvefen.Drawing.Vector[] {
            new Belvefen.Drawing.Vector(452.0676F, 94.90312F),
            new Belvefen.Drawing.Vector(462.0677F, 94.90312F),
            new Belvefen.Drawing.Vector(462.0677F, 84.90315F),
            new Belvefen.Drawing.Vector(472.0677F, 84.90315F),
            new Belvefen.Drawing.Vector(472.0677F, 94.90312F),
            new Belvefen.Drawing.Vector(482.0677F, 94.90312F),
            new Belvefen.Drawing.Vector(482.0677F, 104.9031F),
            new Belvefen.Drawing.Vector(472.0677F, 104.9031F),
            new Belvefen.Drawing.Vector(472.0677F, 114.9031F),
            new Belvefen.Drawing.Vector(462.0677F, 114.9031F),
            new Belvefen.Drawing.Vector(462.0677F, 104.9031F),
            new Belvefen.Drawing.Vector(452.0676F, 104.9031F)});
            this.polyline3.Rotation = 225.5892F;
            this.polyline3.Scaling = new Belvefen.Drawing.Scaling(0.1812047F, 0.1812046F);
            this.polyline3.Shearing = 2.615701E-06F;
            this.polyline3.Style = "ScrewStyle";
            // 
            // groupScrewRightBottomPI
            // 
            this.groupScrewRightBottomPI.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.ellipse6,
            this.polyline3});
            this.groupScrewRightBottomPI.Fill = ((Belvefen.Drawing.Styles.Fill)(new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro)));
            // 
            // groupScrewsBottomPI
            // 
            this.groupScrewsBottomPI.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupScrewLeftBottomPI,
            this.groupScrewRightBottomPI});
            // 
            // dinRail3
            // 
            this.dinRail3.IsSingleLine = false;
            this.dinRail3.IsUpdating = false;
            this.dinRail3.Location = new Belvefen.Drawing.Vector(2F, 57.5F);
            this.dinRail3.OnPropertyValueChangedRequired = false;
            this.dinRail3.Size = new Belvefen.Drawing.FSize(453F, 35F);
            // 
            // groupPI
            // 
            this.groupPI.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.groupMountingPI,
            this.groupScrewsTopPI,
            this.rectangleFrontPI,
            this.groupScrewsBottomPI,
            this.dinRail3});
            // 
            // rectanglePlug1
            // 
            this.rectanglePlug1.Location = new Belvefen.Drawing.Vector(50F, 49.7F);
            this.rectanglePlug1.Size = new Belvefen.Drawing.FSize(40F, 9.8F);
            this.rectanglePlug1.Style = "PlugStyle";
            // 
            // rectanglePlug3
            // 
            this.rectanglePlug3.Location = new Belvefen.Drawing.Vector(370F, 49.7F);
            this.rectanglePlug3.Size = new Belvefen.Drawing.FSize(40F, 9.8F);
            this.rectanglePlug3.Style = "PlugStyle";
            // 
            // rectanglePlug2
            // 
            this.rectanglePlug2.Location = new Belvefen.Drawing.Vector(210F, 49.7F);
            this.rectanglePlug2.Size = new Belvefen.Drawing.FSize(40F, 9.8F);
            this.rectanglePlug2.Style = "PlugStyle";
            // 
            // rectanglePlugN
            // 
            this.rectanglePlugN.Location = new Belvefen.Drawing.Vector(290F, 49.7F);
            this.rectanglePlugN.Size = new Belvefen.Drawing.FSize(40F, 9.8F);
            this.rectanglePlugN.Style = "PlugStyle";
            // 
            // groupPlug
            // 
            this.groupPlug.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectanglePlug1,
            this.rectanglePlug3,
            this.rectanglePlug2,
            this.rectanglePlugN});
            // 
            // MountingPlateXFfieldPlugInModule
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleSize,
            this.groupPI,
            this.groupPlug});
            linearGradientFill.Angle = 277F;
            linearGradientFill.BlendFactors.AddRange(new Belvefen.Drawing.Styles.BlendFactor[] {
            new Belvefen.Drawing.Styles.BlendFactor(0F, 1F),
            new Belvefen.Drawing.Styles.BlendFactor(1F, 0F)});
            linearGradientFill.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            linearGradientFill.EndOpacity = 0.4901961F;
            linearGradientFill.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            linearGradientFill.StartOpacity = 0.5019608F;
            stroke.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("SilverStyle", null, linearGradientFill, null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("MetallStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DarkGray), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("HoleStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(236)))))), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("ScrewStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DarkGray), null, null));
            this.Styles.Add(new Belvefen.Drawing.Styles.Style("PlugStyle", stroke, new Belvefen.Drawing.Styles.HatchFill(System.Drawing.Drawing2D.HatchStyle.WideUpwardDiagonal, System.Drawing.Color.DimGray, System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))))), null, null));
            ((System.ComponentModel.ISupportInitialize)(this.dinRail3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
       
        #endregion Methods
    }
}
