namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
    using Configurator.Business;
    using Configurator.Business.AssemblyPlan;
    using Belvefen.Drawing;


    #region Class XFFuseAfflictedUnit

    /// <summary>
    /// Picture of a fuse unit.
    /// </summary>
    public partial class XFFuseAfflictedUnit : EngineeringElementPicture
    {
        #region Members

        /// <summary>
        /// Default height 300 differs from the designer's 200 for both children until UpdateView
        /// copies it over.
        /// </summary>
        private float moduleWidth = 425.0F, moduleHeight = 300.0F;
        private bool ventilatedOption = true;
        private bool frontCover = true;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="XFFuseAfflictedUnit"/> class.
        /// </summary>
        public XFFuseAfflictedUnit()
        {
            this.Initialize();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XFFuseAfflictedUnit"/> class.
        /// </summary>
        public XFFuseAfflictedUnit(EngineeringElement element)
        {
            this.Initialize();
            this.EngineeringElement = element;
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        private void Initialize()
        {
            InitializeComponent();
            // The closed front panel defines the bounds, so hiding it does not shrink the unit's
            // bounds.
            this.SetBoundsElement(frontPanelXFfieldClosed1);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the width of the module.
        /// </summary>
        /// <value>The width of the module.</value>
        public float ModuleWidth
        {
            get { return this.moduleWidth; }
            set { this.moduleWidth = value; }
        }

        /// <summary>
        /// Gets or sets the height of the module.
        /// </summary>
        /// <value>The height of the module.</value>
        public float ModuleHeight
        {
            get { return this.moduleHeight; }
            set { this.moduleHeight = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [ventilated option].
        /// </summary>
        /// <value><c>true</c> if [ventilated option]; otherwise, <c>false</c>.</value>
        public bool VentilatedOption
        {
            get { return this.ventilatedOption; }
            // Plain setter; unlike the installation unit, it raises no change notification.
            set { this.ventilatedOption = value; }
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
        #endregion

        #region Override methods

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
            this.VentilatedOption = this.EngineeringElement.GetPropertyBoolValue("VentilatedOption");
            this.FrontCover = this.EngineeringElement.GetPropertyBoolValue("FrontCover");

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
            this.frontPanelXFfieldClosed1.ModuleHeight = this.ModuleHeight;
            this.frontPanelXFfieldClosed1.ModuleWidth = this.ModuleWidth;
            this.frontPanelXFfieldClosed1.VentilatedOption = this.VentilatedOption;
            // The mounting plate gets only the height; its width keeps the designer value.
            this.mountingPlateXFfieldGS1.ModuleHeight = this.ModuleHeight;

            // Shown only with a front cover and a visible "panels" layer; the mounting plate is
            // always drawn.
            this.frontPanelXFfieldClosed1.Visible = FrontCover && PictureViewContext.IsLayerVisible("panels");


            // Tells the parent that child elements changed so it can react to the new sizes.
            OnAfterChildElementChangedInParent();

        }
        #endregion
    }
    #endregion
}
