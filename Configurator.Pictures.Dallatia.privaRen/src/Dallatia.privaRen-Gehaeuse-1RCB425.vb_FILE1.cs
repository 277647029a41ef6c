/*
 * Builds a circuit-breaker plug-in module picture from two child pictures, a front panel and a
 * mounting plate, both created in InitializeComponent. The front panel is the bounds element, so
 * the module's extent follows it. Most setters store a value and call OnPropertyValueChanged.
 * UpdateView then copies the stored values into both children inside BeginUpdate/EndUpdate pairs,
 * centres the plate vertically on the panel and sets visibility from the view's layers.
 * GetPlugInAreas passes the plate's areas on to callers.
 */
namespace Configurator.Pictures.Dallatia.privaRen
{
    using System.Collections.Generic;
    using mitato.datastructures.contracts;
    using Configurator.Business;
    using Configurator.Business.AssemblyPlan;
    using Belvefen.Drawing;

    public class XFCircuitBreakerUnitPlugInModule : BoundsPicture
    {
        private float numberOfDinRails;
        private MountingPlateXFfieldPlugInModule mountingPlateXFfieldPlugInModule1;
        private FrontPanelXFfieldPlugInModule frontPanelXFfieldPlugInModule1;

        // Default properties
        private float moduleWidth = 425f;
        private float moduleHeight = 100f;
        private string switchType = "PKZM0";
        private string poleofSwitches = "3";
        private string kindOfDevice = "circuitbreaker";
        private string internalPartition = "form2b";
        private bool frontCover = true;     //default  is true-front panel display
        private string connectionAreaPosition = "left";
        public XFCircuitBreakerUnitPlugInModule()
        {
            this.Initialize();
        }

        public void Initialize()
        {
            this.InitializeComponent();
            this.SetBoundsElement(this.frontPanelXFfieldPlugInModule1);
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

        public float ModuleHeight
        {
            get { return this.moduleHeight; }
            set
            {
                this.moduleHeight = value;
                OnPropertyValueChanged();
            }
        }

        public string SwitchType
        {
            get { return this.switchType; }
            set
            {
                this.switchType = value;
                OnPropertyValueChanged();
            }
        }

        public string PoleofSwitches
        {
            get { return this.poleofSwitches; }
            set
            {
                this.poleofSwitches = value;
                OnPropertyValueChanged();
            }
        }


        public string KindOfDevice
        {
            get { return this.kindOfDevice; }
            set
            {
                this.kindOfDevice = value;
                OnPropertyValueChanged();
            }
        }

        public string InternalPartition
        {
            get { return this.internalPartition; }
            set
            {
                this.internalPartition = value;
                OnPropertyValueChanged();
            }
        }

        public bool FrontCover
        {
            get { return this.frontCover; }
            set
            {
                this.frontCover = value;
                OnPropertyValueChanged();
            }
        }

        /// <summary>
        /// Unlike the setters above, this one and ConnectionAreaPosition do not call
        /// OnPropertyValueChanged; the new value reaches the children when UpdateView next copies
        /// it.
        /// </summary>
        public float NumberOfDinRails
        {
            get { return this.numberOfDinRails; }
            set
            {
                this.numberOfDinRails = value;
            }
        }

        public string ConnectionAreaPosition
        {
            get { return connectionAreaPosition; }
            set { connectionAreaPosition = value; }
        }
        /// <summary>
        /// Pushes this module's settings into both children and lays them out; InternalPartition
        /// and ConnectionAreaPosition go only to the mounting plate, never to the front panel.
        /// </summary>
        public override void UpdateView()
        {
            // Frontpanel
            frontPanelXFfieldPlugInModule1.BeginUpdate();
            frontPanelXFfieldPlugInModule1.ModuleHeight = ModuleHeight;
            frontPanelXFfieldPlugInModule1.ModuleWidth = ModuleWidth;
            frontPanelXFfieldPlugInModule1.SwitchType = SwitchType;
            frontPanelXFfieldPlugInModule1.PoleofSwitches = PoleofSwitches;
            frontPanelXFfieldPlugInModule1.KindOfDevice = KindOfDevice;
            frontPanelXFfieldPlugInModule1.NumberOfDinRails = NumberOfDinRails;
            frontPanelXFfieldPlugInModule1.EndUpdate();
            // Mounting plate
            mountingPlateXFfieldPlugInModule1.BeginUpdate();
            mountingPlateXFfieldPlugInModule1.ModuleHeight = ModuleHeight;
            mountingPlateXFfieldPlugInModule1.ModuleWidth = ModuleWidth;
            mountingPlateXFfieldPlugInModule1.KindOfDevice = KindOfDevice;
            mountingPlateXFfieldPlugInModule1.InternalPartition = InternalPartition;
            mountingPlateXFfieldPlugInModule1.NumberOfDinRails = NumberOfDinRails;
            mountingPlateXFfieldPlugInModule1.ConnectionAreaPosition = ConnectionAreaPosition;
            mountingPlateXFfieldPlugInModule1.SwitchType = SwitchType;
            mountingPlateXFfieldPlugInModule1.PoleofSwitches = PoleofSwitches;
            mountingPlateXFfieldPlugInModule1.EndUpdate();
            // Centres the plate vertically on the front panel once both have taken their new
            // sizes: with panel Top 0, panel Height 200 and plate Height 100, the plate Top
            // becomes 0 + (200 - 100) / 2 = 50. A plate taller than the panel gets a negative
            // offset and sticks out evenly above and below.
            this.mountingPlateXFfieldPlugInModule1.Top = this.frontPanelXFfieldPlugInModule1.Top + (this.frontPanelXFfieldPlugInModule1.Height - this.mountingPlateXFfieldPlugInModule1.Height) / 2;

            // The front panel shows only when FrontCover is true and the "panels" layer is on; the
            // plate depends only on the "mountingframe" layer, so it stays visible with the cover
            // turned off.
            this.frontPanelXFfieldPlugInModule1.Visible = FrontCover && PictureViewContext.IsLayerVisible("panels");
            this.mountingPlateXFfieldPlugInModule1.Visible = PictureViewContext.IsLayerVisible("mountingframe");

        }

        /// <summary>
        /// Delegates to the mounting plate; the front panel contributes no areas.
        /// </summary>
        public List<IArea> GetPlugInAreas()
        {
            return ((MountingPlateXFfieldPlugInModule)this.mountingPlateXFfieldPlugInModule1).GetPlugInAreas();
        }

        /// <summary>
        /// Creates the two children and sets their starting values between BeginInit and EndInit;
        /// the plate starts with KindOfDevice "dinrail" and ModuleHeight 200, which UpdateView
        /// later replaces with this module's own KindOfDevice and ModuleHeight.
        /// </summary>
        private void InitializeComponent()
        {
            this.mountingPlateXFfieldPlugInModule1 = new MountingPlateXFfieldPlugInModule();
            this.frontPanelXFfieldPlugInModule1 = new FrontPanelXFfieldPlugInModule();
            ((System.ComponentModel.ISupportInitialize)(this.mountingPlateXFfieldPlugInModule1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frontPanelXFfieldPlugInModule1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mountingPlateXFfieldPlugInModule1
            // 
            this.mountingPlateXFfieldPlugInModule1.InternalPartition = "form2b";
            this.mountingPlateXFfieldPlugInModule1.IsSingleLine = false;
            this.mountingPlateXFfieldPlugInModule1.IsUpdating = false;
            this.mountingPlateXFfieldPlugInModule1.KindOfDevice = "dinrail";
            this.mountingPlateXFfieldPlugInModule1.Location = new Vector(0F, 0F);
            this.mountingPlateXFfieldPlugInModule1.ModuleHeight = 200F;
            // 
            // frontPanelXFfieldPlugInModule1
            // 
            this.frontPanelXFfieldPlugInModule1.Location = new Vector(0F, 0F);
            // 
            // XFCircuitBreakerUnitPlugInModule
            // 
            this.Elements.AddRange(new Element[] {
                this.mountingPlateXFfieldPlugInModule1,
                this.frontPanelXFfieldPlugInModule1});
            ((System.ComponentModel.ISupportInitialize)(this.mountingPlateXFfieldPlugInModule1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frontPanelXFfieldPlugInModule1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
