namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
    using Configurator.Business;
    using Configurator.Business.AssemblyPlan;
    using Belvefen.Drawing;

    #region Class XFInstallationUnit

    /// <summary>
    /// Picture of an installation unit.
    /// </summary>
    public partial class XFInstallationUnit : EngineeringElementPicture
    {
        #region Members

        /// <summary>
        /// Defaults match the designer values of the mounting plates and the closed panel.
        /// </summary>
        private float moduleWidth = 425.0F, moduleHeight = 100.0F;
        private bool frontCover = true;
        private float numberOfDinRails = 1;
        /// <summary>
        /// Starts at zero, which with one rail selects the closed-front-panel layout.
        /// </summary>
        private float numberOfCutOuts;
        private bool ventilatedOption = true;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="XFInstallationUnit"/> class.
        /// </summary>
        public XFInstallationUnit()
        {
            this.Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XFInstallationUnit"/> class.
        /// </summary>
        public XFInstallationUnit(EngineeringElement element)
        {
            this.Initialize();
            this.EngineeringElement = element;
        }

        /// <summary>
        /// Initializes the component.
        /// </summary>
        public override void Initialize()
        {
            this.InitializeComponent();
            // Only the empty mounting plate defines the bounds, so panel sizes and positions do
            // not change the unit's extent.
            this.SetBoundsElement(mountingPlateXFfieldEmpty1);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the module width.
        /// </summary>
        /// <value>The module width.</value>
        public float ModuleWidth
        {
            get { return this.moduleWidth; }
            set { this.moduleWidth = value; }
        }

        /// <summary>
        /// Gets or sets the module height.
        /// </summary>
        /// <value>The module height.</value>
        public float ModuleHeight
        {
            get { return this.moduleHeight; }
            set { this.moduleHeight = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [front cover].
        /// </summary>
        /// <value><c>true</c> if [front cover]; otherwise, <c>false</c>.</value>
        public bool FrontCover
        {
            get { return this.frontCover; }
            set { this.frontCover = value; }
        }

        /// <summary>
        /// Gets or sets the number of din rails.
        /// </summary>
        /// <value>The number of din rails.</value>
        public float NumberOfDinRails
        {
            get { return this.numberOfDinRails; }
            set { this.numberOfDinRails = value; }
        }
        /// <summary>
        /// Gets or sets the number of cutOuts.
        /// </summary>
        /// <value>The number of cutOuts.</value>
        public float NumberOfCutOuts
        {
            get { return this.numberOfCutOuts; }
            set { this.numberOfCutOuts = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [ventilated option].
        /// </summary>
        /// <value><c>true</c> if [ventilated option]; otherwise, <c>false</c>.</value>
        public bool VentilatedOption
        {
            get { return ventilatedOption; }
            // Raises OnPropertyValueChanged on every set, also when UpdateProperties copies the
            // value in.
            set { ventilatedOption = value; OnPropertyValueChanged(); }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Reads the properties from the engineering element and updates the picture.
        /// </summary>
        public override void UpdateProperties()
        {
            // Do nothing if engineering element is not set.
            if (this.EngineeringElement == null) { return; }

            // Read properties from EngineeringElement to Picture class.
            this.ModuleWidth = this.EngineeringElement.GetPropertyIntValue("ModuleWidth");
            this.ModuleHeight = this.EngineeringElement.GetPropertyIntValue("ModuleHeight");
            this.FrontCover = this.EngineeringElement.GetPropertyBoolValue("FrontCover");
            this.NumberOfDinRails = this.EngineeringElement.GetPropertyIntValue("NumberOfDinRails");
            this.NumberOfCutOuts = this.EngineeringElement.GetPropertyIntValue("NumberOfCutOuts");
            this.VentilatedOption = this.EngineeringElement.GetPropertyBoolValue("VentilatedOption");
            // Update Picture
            this.UpdateView();
        }

        /// <summary>
        /// Updates the child elements of the picture.
        /// </summary>
        public override void UpdateView()
        {
            // Do nothing if engineering element is not set.
            if (this.EngineeringElement == null) { return; }

            // Set particular height and width values

            this.frontPanelXFfieldFAZ1.ModuleWidth = this.ModuleWidth;
            this.frontPanelXFfieldClosed1.ModuleWidth = this.ModuleWidth;
            this.mountingPlateXFfieldEmpty1.ModuleWidth = this.ModuleWidth;
            // The closed panel in this unit is never drawn ventilated, whatever VentilatedOption
            // holds.
            frontPanelXFfieldClosed1.VentilatedOption = false;
            this.mountingPlateXFfieldFAZcs1.ModuleWidth = this.ModuleWidth;

            // Centres the plate horizontally on the FAZ front panel; e.g. panel Left 0, Width 425,
            // plate Width 325 gives Left 50.
            this.mountingPlateXFfieldFAZcs1.Left = this.frontPanelXFfieldFAZ1.Left + (frontPanelXFfieldFAZ1.Width - mountingPlateXFfieldFAZcs1.Width) / 2;
            // Uses the widths after the ModuleWidth updates above, so these lines must stay after
            // them.
            this.mountingPlateXFfieldEmpty1.Left = this.frontPanelXFfieldFAZ1.Left + (frontPanelXFfieldFAZ1.Width - mountingPlateXFfieldEmpty1.Width) / 2;

            // The cases below are independent ifs over exact rail and cut-out counts; a
            // combination none matches leaves panel sizes, positions and visibility from the
            // previous update.
            if (this.NumberOfDinRails == 1 && this.NumberOfCutOuts == 0)
            {
                this.mountingPlateXFfieldFAZcs1.ModuleHeight = this.ModuleHeight;
                this.mountingPlateXFfieldEmpty1.ModuleHeight = this.ModuleHeight;
                

                this.frontPanelXFfieldFAZ1.Visible = false;
                // A panel shows only if the front cover is selected and the "panels" layer is
                // visible.
                this.frontPanelXFfieldClosed1.Visible = FrontCover && PictureViewContext.IsLayerVisible("panels");
                this.frontPanelXFfieldClosed1.ModuleHeight = this.ModuleHeight;
                // Aligns the panel's top with the mounting plate's top.
                this.frontPanelXFfieldClosed1.Top = this.mountingPlateXFfieldFAZcs1.Top;
            }
            if (this.NumberOfDinRails == 1 && this.NumberOfCutOuts == 1)
            {
                this.mountingPlateXFfieldFAZcs1.ModuleHeight = this.ModuleHeight;
                this.mountingPlateXFfieldEmpty1.ModuleHeight = this.ModuleHeight;
                this.frontPanelXFfieldFAZ1.Visible = FrontCover && PictureViewContext.IsLayerVisible("panels");
                this.frontPanelXFfieldFAZ1.ModuleHeight = this.ModuleHeight;
                this.frontPanelXFfieldFAZ1.Top = this.mountingPlateXFfieldFAZcs1.Top;
                this.frontPanelXFfieldClosed1.Visible = false;
            }
            if (this.NumberOfDinRails == 2 && this.NumberOfCutOuts == 0)
            {
                this.mountingPlateXFfieldFAZcs1.ModuleHeight = this.ModuleHeight;
                this.mountingPlateXFfieldEmpty1.ModuleHeight = this.ModuleHeight;
                this.frontPanelXFfieldFAZ1.Visible = false;
                this.frontPanelXFfieldClosed1.Visible = FrontCover && PictureViewContext.IsLayerVisible("panels");
                this.frontPanelXFfieldClosed1.ModuleHeight = this.ModuleHeight;
                this.frontPanelXFfieldClosed1.Top = this.mountingPlateXFfieldFAZcs1.Top;
            }
            // Split front: two 150 panels stacked to fill a height of 300, closed panel on top and
            // FAZ panel below it.
            if (this.NumberOfDinRails == 2 && this.NumberOfCutOuts == 1 && this.ModuleHeight == 300)
            {
                this.mountingPlateXFfieldFAZcs1.ModuleHeight = this.ModuleHeight;
                this.mountingPlateXFfieldEmpty1.ModuleHeight = this.ModuleHeight;
                this.frontPanelXFfieldFAZ1.Visible = FrontCover && PictureViewContext.IsLayerVisible("panels");
                this.frontPanelXFfieldFAZ1.ModuleHeight = 150;
                this.frontPanelXFfieldClosed1.Visible = FrontCover && PictureViewContext.IsLayerVisible("panels");
                this.frontPanelXFfieldClosed1.ModuleHeight = 150;
                this.frontPanelXFfieldClosed1.Top = this.mountingPlateXFfieldFAZcs1.Top;
                // Set after the closed panel's new Top and Height, so the FAZ panel sits right
                // below it.
                this.frontPanelXFfieldFAZ1.Top = this.frontPanelXFfieldClosed1.Top + this.frontPanelXFfieldClosed1.Height;
            }
            // Same split for height 400 with two 200 panels; other heights with two rails and one
            // cut-out match no case.
            if (this.NumberOfDinRails == 2 && this.NumberOfCutOuts == 1 && this.ModuleHeight == 400)
            {
                this.mountingPlateXFfieldFAZcs1.ModuleHeight = this.ModuleHeight;
                this.mountingPlateXFfieldEmpty1.ModuleHeight = this.ModuleHeight;
                this.frontPanelXFfieldFAZ1.Visible = FrontCover && PictureViewContext.IsLayerVisible("panels");
                this.frontPanelXFfieldFAZ1.ModuleHeight = 200;
                this.frontPanelXFfieldClosed1.Visible = FrontCover && PictureViewContext.IsLayerVisible("panels");
                this.frontPanelXFfieldClosed1.ModuleHeight = 200;
                this.frontPanelXFfieldClosed1.Top = this.mountingPlateXFfieldFAZcs1.Top;
                this.frontPanelXFfieldFAZ1.Top = this.frontPanelXFfieldClosed1.Top + this.frontPanelXFfieldClosed1.Height;
            }
            if (this.NumberOfDinRails == 2 && this.NumberOfCutOuts == 2)
            {
                this.mountingPlateXFfieldFAZcs1.ModuleHeight = this.ModuleHeight;
                this.mountingPlateXFfieldEmpty1.ModuleHeight = this.ModuleHeight;
                this.frontPanelXFfieldFAZ1.Visible = FrontCover && PictureViewContext.IsLayerVisible("panels");
                this.frontPanelXFfieldFAZ1.ModuleHeight = this.ModuleHeight;
                this.frontPanelXFfieldFAZ1.Top = this.mountingPlateXFfieldFAZcs1.Top;
                this.frontPanelXFfieldClosed1.Visible = false;
            }


            // Tells the parent that child elements changed so it can react to the new sizes.
            OnAfterChildElementChangedInParent();
        }
        #endregion
    }

    #endregion
}
