/*
 * Draws a box-solution circuit-breaker unit from three child pictures: a mounting plate, a
 * horizontal strip and a door. The mounting plate is the bounds element. Setters only store their
 * values, except NumberOfSwitchesList, which also calls OnPropertyValueChanged. UpdateView copies
 * width, height and door settings into the children and centres the plate and strip horizontally
 * within the door. It then places them vertically by BalancePlatePosition and the "panels" layer,
 * sets visibility per layer and finally moves the door to the end of the element list.
 */
namespace Configurator.Pictures.Dallatia.privaRen
{
    using System.Collections.Generic;
    using System.Drawing;
    using Configurator.Business;
    using Configurator.Business.AssemblyPlan;
 
    public class XFCircuitBreakerUnitBoxSolution : BoundsPicture
    {
        private MountingPlateXFfieldBoxSolution mountingPlateXFfieldBoxSolution1;
        private DoorXFfieldBoxSolution doorXFfieldBoxSolution1;
        private HorizontalStripBoxSolution horizontalStripBoxSolution1;

        //Default properties
        private float moduleWidth = 425f;
        private float moduleHeight = 100f;
        private string switchType = "4";
        private string poleofSwitches = "3";
        private string internalPartition = "form2b";
        private bool frontCover = true;       //default  is true-front panel display


        private string doorHinged = "left";//default left
        private float numberOfSwitchesList = 1;
        private string handling = "Toggle";
        private string balancePlatePosition = "top";
        private string kindOfDoor = "1";
        public XFCircuitBreakerUnitBoxSolution()
        {
            this.Initialize();
        }

        public void Initialize()
        {
            this.InitializeComponent();
            this.SetBoundsElement(this.mountingPlateXFfieldBoxSolution1);
        }
         
        public float ModuleWidth
        {
            get { return this.moduleWidth; }
            set
            {
                this.moduleWidth = value;
            }
        }

        public float ModuleHeight
        {
            get { return this.moduleHeight; }
            set
            {
                this.moduleHeight = value;
            }
        }

        public string SwitchType
        {
            get { return this.switchType; }
            set
            {
                this.switchType = value;
            }
        }

        public string PoleofSwitches
        {
            get { return this.poleofSwitches; }
            set
            {
                this.poleofSwitches = value;
            }
        }        

        public string InternalPartition
        {
            get { return this.internalPartition; }
            set
            {
                this.internalPartition = value;
            }
        }

        public bool FrontCover
        {
            get { return this.frontCover; }
            set
            {
                this.frontCover = value;
            }
        }

        public string DoorHinged
        {
            get { return this.doorHinged; }
            set
            {
                this.doorHinged = value;
            }
        }

        public float NumberOfSwitchesList
        {
            get { return this.numberOfSwitchesList; }
            set
            {                
                this.numberOfSwitchesList = value;
                OnPropertyValueChanged();

            }
        }

        public string Handling
        {
            get { return handling; }
            set { handling = value; }
        }

        public string BalancePlatePosition
        {
            get { return balancePlatePosition; }
            set { balancePlatePosition = value; }
        }

        public string KindOfDoor
        {
            get { return kindOfDoor; }
            set { kindOfDoor = value; }
        }
        public override void UpdateView()
        {
            
            // Mounting plate
            mountingPlateXFfieldBoxSolution1.ModuleWidth = this.ModuleWidth;
            // The strip width is read from the plate right after the plate's ModuleWidth is
            // assigned, so the strip takes whatever Width the plate reports at that point.
            this.horizontalStripBoxSolution1.Width = this.mountingPlateXFfieldBoxSolution1.Width; //strip
            this.doorXFfieldBoxSolution1.ModuleWidth = this.ModuleWidth;
            mountingPlateXFfieldBoxSolution1.ModuleHeight = this.ModuleHeight;
            this.doorXFfieldBoxSolution1.ModuleHeight = this.ModuleHeight;
            this.doorXFfieldBoxSolution1.DoorHinged = this.DoorHinged;  
            // The centring below reads door and plate Left and Width after these assignments: with
            // door Left 0, door Width 400 and plate Width 314, plate and strip both get Left 0 +
            // (400 - 314) / 2 = 43.
            this.doorXFfieldBoxSolution1.KindOfDoor = this.KindOfDoor;
            //Mounting plate horizontal position
            this.mountingPlateXFfieldBoxSolution1.Left = this.doorXFfieldBoxSolution1.Left +(this.doorXFfieldBoxSolution1.Width - this.mountingPlateXFfieldBoxSolution1.Width) / 2;
            //Strip on mounting plate
            this.horizontalStripBoxSolution1.Left = this.doorXFfieldBoxSolution1.Left + (this.doorXFfieldBoxSolution1.Width - this.mountingPlateXFfieldBoxSolution1.Width) / 2;
            // At "top" the plate is raised 20 above the door: door Top 0 gives plate Top -20, and
            // the strip is then 40 high at Top -10 with panels on, or 50 high at Top -30 with
            // panels off.
            if (BalancePlatePosition == "top")
            { 
                if(PictureViewContext.IsLayerVisible("panels"))
                {
                    this.horizontalStripBoxSolution1.Height = 40;
                    this.mountingPlateXFfieldBoxSolution1.Top = this.doorXFfieldBoxSolution1.Top - 20;
                    this.horizontalStripBoxSolution1.Top = this.mountingPlateXFfieldBoxSolution1.Top + 10; 
                }
                else
                {
                    this.horizontalStripBoxSolution1.Height = 50;
                    this.mountingPlateXFfieldBoxSolution1.Top = this.doorXFfieldBoxSolution1.Top - 20;
                    this.horizontalStripBoxSolution1.Top = this.mountingPlateXFfieldBoxSolution1.Top - 10; 
                }
            }
            // At "bottom" the plate drops 20 below the door top and the strip starts 40 above the
            // plate's bottom edge: door Top 0 and plate Height 200 give plate Top 20 and strip Top
            // 180, with strip height 30 when panels show and 50 when not. Both comparisons are
            // exact and case-sensitive, so any other value skips both blocks and leaves plate and
            // strip Top as the previous layout set them.
            if (BalancePlatePosition == "bottom")
            { 
                if(PictureViewContext.IsLayerVisible("panels"))
                {
                    this.horizontalStripBoxSolution1.Height = 30;
                    this.mountingPlateXFfieldBoxSolution1.Top = this.doorXFfieldBoxSolution1.Top + 20;
                    this.horizontalStripBoxSolution1.Top = this.mountingPlateXFfieldBoxSolution1.Top + this.mountingPlateXFfieldBoxSolution1.Height - 40; 
                }
                else
                {
                    this.horizontalStripBoxSolution1.Height = 50;
                    this.mountingPlateXFfieldBoxSolution1.Top = this.doorXFfieldBoxSolution1.Top + 20;
                    this.horizontalStripBoxSolution1.Top = this.mountingPlateXFfieldBoxSolution1.Top + this.mountingPlateXFfieldBoxSolution1.Height - 40; 
                }
            }
            this.doorXFfieldBoxSolution1.DoorHinged = DoorHinged;
            // The plate shows only on the "mountingframe" layer with "panels" off, while the strip
            // needs only "mountingframe", so with both layers on the strip stays visible without
            // its plate.
            this.mountingPlateXFfieldBoxSolution1.Visible = PictureViewContext.IsLayerVisible("mountingframe") && !PictureViewContext.IsLayerVisible("panels");
            this.horizontalStripBoxSolution1.Visible = PictureViewContext.IsLayerVisible("mountingframe");
            this.doorXFfieldBoxSolution1.Visible = PictureViewContext.IsLayerVisible("panels");
            // Puts the door last in Elements, after plate and strip, whatever order earlier
            // changes left.
            base.Elements.MoveToTail(this.doorXFfieldBoxSolution1); 
        }

        /// <summary>
        /// Creates the three children and sets their starting values between BeginInit and EndInit:
        /// plate at (41, 30), strip at (41, 170) sized 314 by 50, door at the origin, and plate and
        /// door both at ModuleWidth 425 and ModuleHeight 200.
        /// </summary>
        private void InitializeComponent()
        {
            this.mountingPlateXFfieldBoxSolution1 = new MountingPlateXFfieldBoxSolution();
            this.doorXFfieldBoxSolution1 = new DoorXFfieldBoxSolution();
            this.horizontalStripBoxSolution1 = new HorizontalStripBoxSolution();
            ((System.ComponentModel.ISupportInitialize)(this.mountingPlateXFfieldBoxSolution1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doorXFfieldBoxSolution1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.horizontalStripBoxSolution1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mountingPlateXFfieldBoxSolution1
            // 
            this.mountingPlateXFfieldBoxSolution1.IsSingleLine = false;
            this.mountingPlateXFfieldBoxSolution1.IsUpdating = false;
            this.mountingPlateXFfieldBoxSolution1.Location = new Belvefen.Drawing.Vector(41F, 30F);
            this.mountingPlateXFfieldBoxSolution1.ModuleHeight = 200F;
            this.mountingPlateXFfieldBoxSolution1.ModuleWidth = 425F;
            this.mountingPlateXFfieldBoxSolution1.OnPropertyValueChangedRequired = false;
            // 
            // doorXFfieldBoxSolution1
            // 
            this.doorXFfieldBoxSolution1.DoorHinged = "left";
            this.doorXFfieldBoxSolution1.IsSingleLine = false;
            this.doorXFfieldBoxSolution1.IsUpdating = false;
            this.doorXFfieldBoxSolution1.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.doorXFfieldBoxSolution1.ModuleHeight = 200F;
            this.doorXFfieldBoxSolution1.ModuleWidth = 425F;
            this.doorXFfieldBoxSolution1.OnPropertyValueChangedRequired = false;
            // 
            // horizontalStripBoxSolution1
            // 
            this.horizontalStripBoxSolution1.Location = new Belvefen.Drawing.Vector(41F, 170F);
            this.horizontalStripBoxSolution1.Size = new Belvefen.Drawing.FSize(314F, 50F);
            // 
            // XFCircuitBreakerUnitBoxSolution
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
                this.mountingPlateXFfieldBoxSolution1,
                this.horizontalStripBoxSolution1,
                this.doorXFfieldBoxSolution1});
            ((System.ComponentModel.ISupportInitialize)(this.mountingPlateXFfieldBoxSolution1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doorXFfieldBoxSolution1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.horizontalStripBoxSolution1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
