namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
    using Configurator.Business;
    using Configurator.Business.AssemblyPlan;
    using System.Collections.Generic;
    using Belvefen.Drawing;
    #region Class XFLeistungsschalterModulComplete

    /// <summary>
    /// Picture of a complete circuit breaker module.
    /// </summary>
    public partial class XFLeistungsschalterModulComplete : EngineeringElementPicture
    {
        #region Members

        /// <summary>
        /// Defaults match the values the designer gives the fixed-mounted child, so the picture
        /// looks the same before UpdateProperties first runs.
        /// </summary>
        private float moduleWidth = 425.0F;
        private float moduleHeight = 100.0F;
        private string switchType = "4";
        private string poleofSwitches = "3";
        private string kindOfDevice = "dinrail";
        private string internalPartition = "form2b";
        private bool frontCover = true;
        private string doorHinged = "left";
        private string moduleType = "fixed";
        private string mountingType = "fixed";
        /// <summary>
        /// Held as float although read with GetPropertyIntValue; the int widens to float on
        /// assignment.
        /// </summary>
        private float numberOfSwitchesList = 1F;
        private string arrangementOfSwitches = "horizontal";
        private string handling = "Toggle";
        private bool residualCurrentRelease = true;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="XFLeistungsschalterModulComplete"/> class.
        /// </summary>
        public XFLeistungsschalterModulComplete()
        {
            // Initialize builds the child elements, so it must run before anything touches them.
            this.Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XFLeistungsschalterModulComplete"/> class.
        /// </summary>
        public XFLeistungsschalterModulComplete(EngineeringElement element)
        {
            this.Initialize();
            // Turned off only when a picture is built for an element; the parameterless
            // constructor keeps the base default.
            this.AutoShowPicture = false;
            // Set after Initialize so the children exist before the element is attached.
            this.EngineeringElement = element;
        }

        #endregion

        #region Override methods

        /// <summary>
        /// Initializes the picture and its bounds elements.
        /// </summary>
        public override void Initialize()
        {
            InitializeComponent();
            List<Element> boundsElements = new List<Element>();
            // All three child units count as bounds elements, including the plug-in and box units
            // that UpdateView never resizes or hides.
            boundsElements.Add(xfCircuitBreakerUnitPlugInModule1);
            boundsElements.Add(xfCircuitBreakerUnitBoxSolution1);
            boundsElements.Add(xfCicuitBreakerUnitFixMounted1);
            this.SetBoundsElements(boundsElements);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the module width.
        /// </summary>
        /// <value>The module width.</value>
        public float ModuleWidth
        {
            get { return moduleWidth; }
            set { moduleWidth = value; }
        }

        /// <summary>
        /// Gets or sets the module height.
        /// </summary>
        /// <value>The module height.</value>
        public float ModuleHeight
        {
            get { return moduleHeight; }
            set { moduleHeight = value; }
        }
        /// <summary>
        /// Gets or sets the switch type.
        /// </summary>
        /// <value>The switch type.</value>
        public string SwitchType
        {
            get { return switchType; }
            set { switchType = value; }
        }
        /// <summary>
        /// Gets or sets the pole of switches.
        /// </summary>
        /// <value>The pole of switches.</value>
        public string PoleofSwitches
        {
            get { return poleofSwitches; }
            set { poleofSwitches = value; }
        }

        /// <summary>
        /// Gets or sets the kind of device.
        /// </summary>
        /// <value>The kind of device.</value>
        public string KindOfDevice
        {
            get { return kindOfDevice; }
            set { kindOfDevice = value; }
        }

        /// <summary>
        /// Gets or sets the internal partition.
        /// </summary>
        /// <value>The internal partition.</value>
        public string InternalPartition
        {
            get { return internalPartition; }
            set { internalPartition = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [front cover].
        /// </summary>
        /// <value><c>true</c> if [front cover]; otherwise, <c>false</c>.</value>
        public bool FrontCover
        {
            get { return frontCover; }
            set { frontCover = value; }
        }

        /// <summary>
        /// Gets or sets the door hinged.
        /// </summary>
        /// <value>The door hinged.</value>
        public string DoorHinged
        {
            get { return doorHinged; }
            set { doorHinged = value; }
        }
        /// <summary>
        /// Gets or sets the module type.
        /// </summary>
        /// <value>The module type.</value>
        public string ModuleType
        {
            get { return moduleType; }
            set { moduleType = value; }
        }
        /// <summary>
        /// Gets or sets the mounting type.
        /// </summary>
        /// <value>The mounting type.</value>
        public string MountingType
        {
            get { return mountingType; }
            set { mountingType = value; }
        }
        /// <summary>
        /// Gets or sets the number of switches list.
        /// </summary>
        /// <value>The number of switches list.</value>
        public float NumberOfSwitchesList
        {
            get { return numberOfSwitchesList; }
            // Unlike the other setters, this one raises OnPropertyValueChanged, so each
            // UpdateProperties pass raises it once.
            set { numberOfSwitchesList = value; OnPropertyValueChanged(); }
        }

        /// <summary>
        /// Gets or sets the arrangement of switches.
        /// </summary>
        /// <value>The arrangement of switches.</value>
        public string ArrangementOfSwitches
        {
            get { return arrangementOfSwitches; }
            set { arrangementOfSwitches = value; }
        }
        /// <summary>
        /// Gets or sets the handling.
        /// </summary>
        /// <value>The handling.</value>
        public string Handling
        {
            get { return handling; }
            set { handling = value; }
        }

        /// <summary>
        /// Gets or sets the ResidualCurrentRelease.
        /// </summary>
        /// <value>The ResidualCurrentRelease.</value>
        public bool ResidualCurrentRelease
        {
            get { return residualCurrentRelease; }
            set { residualCurrentRelease = value; }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Reads the properties from the engineering element and updates the picture.
        /// </summary>
        public override void UpdateProperties()
        {
            // Do nothing if engineering element is not set.
            if (this.EngineeringElement == null)
            {
                // Leaves every field at its previous or default value.
                return;
            }

            // Read properties from EngineeringElement to Picture class.
            this.ModuleWidth = this.EngineeringElement.GetPropertyIntValue("ModuleWidth");
            this.ModuleHeight = this.EngineeringElement.GetPropertyIntValue("ModuleHeight");
            this.SwitchType = this.EngineeringElement.GetPropertyValue("SwitchType");
            this.PoleofSwitches = this.EngineeringElement.GetPropertyValue("PoleofSwitches");
            this.KindOfDevice = this.EngineeringElement.GetPropertyValue("KindOfDevice");
            this.InternalPartition = this.EngineeringElement.GetPropertyValue("InternalPartition");
            this.FrontCover = this.EngineeringElement.GetPropertyBoolValue("FrontCover");
            this.DoorHinged = this.EngineeringElement.GetPropertyValue("DoorHinged");
            this.ModuleType = this.EngineeringElement.GetPropertyValue("ModuleType");
            this.MountingType = this.EngineeringElement.GetPropertyValue("MountingType");
            this.NumberOfSwitchesList = this.EngineeringElement.GetPropertyIntValue("NumberOfSwitchesList");
            this.ArrangementOfSwitches = this.EngineeringElement.GetPropertyValue("ArrangementOfSwitches");
            this.Handling = this.EngineeringElement.GetPropertyValue("Handling");
            this.ResidualCurrentRelease = this.EngineeringElement.GetPropertyBoolValue("ResidualCurrentRelease");
            // MountingType is read a second time here with the same key; the first read stays in
            // effect until this one replaces it.
            this.MountingType = this.EngineeringElement.GetPropertyValue("MountingType");
            // Update Picture
            this.UpdateView();
        }

        /// <summary>
        /// Updates the child elements of the picture.
        /// </summary>
        public override void UpdateView()
        {
            // Without an element the children keep their designer values and visibility.
            if (this.EngineeringElement == null) { return; }
           // Settings are copied only for a fixed mounting; otherwise the fixed-mounted child
           // keeps its last values but is hidden below.
           if (this.MountingType == "fixed")
            {


                this.xfCicuitBreakerUnitFixMounted1.ModuleHeight = this.ModuleHeight;
                this.xfCicuitBreakerUnitFixMounted1.ModuleWidth = this.ModuleWidth;
                this.xfCicuitBreakerUnitFixMounted1.SwitchType = this.SwitchType;
                this.xfCicuitBreakerUnitFixMounted1.PoleofSwitches = this.PoleofSwitches;
                this.xfCicuitBreakerUnitFixMounted1.NumberOfSwitchesList = this.NumberOfSwitchesList;
                this.xfCicuitBreakerUnitFixMounted1.ArrangementOfSwitches = this.ArrangementOfSwitches;
                this.xfCicuitBreakerUnitFixMounted1.Handling = this.Handling;
                this.xfCicuitBreakerUnitFixMounted1.ResidualCurrentRelease = this.ResidualCurrentRelease;
                this.xfCicuitBreakerUnitFixMounted1.MountingType = this.MountingType;
            }
            // Compared with exact, case-sensitive string equality, so any other spelling or a null
            // hides the fixed-mounted unit.
            this.xfCicuitBreakerUnitFixMounted1.Visible = (this.MountingType == "fixed");
            // Runs after visibility is set so any positioning sees the final state.
            this.UpdateLocation();
        }
    
        void UpdateLocation()
        {
        }

        /// <summary>
        /// Removes every child, the bounds elements included, from the drawing.
        /// </summary>
        private void removeAll()
        {
            this.Elements.Clear();
        }
        #endregion
    }
    #endregion
}
