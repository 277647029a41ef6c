/*
 * Draws a terminal unit as two child pictures, a mounting plate and a front panel, which the
 * designer part creates and adds to Elements. UpdateProperties copies module width, module height,
 * ventilation and front cover from the attached EngineeringElement into this picture's properties,
 * then calls UpdateView. UpdateView pushes those values down to the two children. Both methods do
 * nothing while no element is attached, so a picture built with the parameterless constructor
 * keeps the designer values: 425 by 100, ventilated.
 */
using Belvefen.Drawing;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
    /// <summary>
    /// Modul 1 für Raster 425/100mm
    /// 
    /// X3 UE Unterteil
    /// </summary>
    public partial class XFTerminalUnit : EngineeringElementPicture
    {
        /// <summary>
        /// These defaults match the sizes the designer part assigns to both children, so the
        /// picture is consistent before any element is read.
        /// </summary>
        private float moduleWidth = 425;
        private float moduleHeight = 100;
        private bool ventilatedOption = true;
        private bool frontCover = true;

        #region Constructor..., Initialisieren

        public XFTerminalUnit()
        {
            this.Initialize();
        }

        public XFTerminalUnit(EngineeringElement element)
        {
            this.Initialize();
            this.AutoShowPicture = false;
            this.EngineeringElement = element;
        }

        public override void Initialize()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because the front panel field is null until that
            // call creates it.
            this.SetBoundsElement(this.frontPanelXFfieldClosed1);
        }

        #endregion Constructor..., Initialisieren

        #region Properties, eigene Eigenschaften

        public float ModuleWidth
        {
            get { return moduleWidth; }
            set
            {
                moduleWidth = value;
                OnPropertyValueChanged();
            }
        }

        public float ModuleHeight
        {
            get { return moduleHeight; }
            set
            {
                moduleHeight = value;
                OnPropertyValueChanged();
            }
        }

        public bool VentilatedOption
        {
            get { return ventilatedOption; }
            set
            {
                ventilatedOption = value;
                OnPropertyValueChanged();
            }
        }

        public bool FrontCover
        {
            get { return frontCover; }
            set
            {
                // This setter raises no change notification, so a new value shows only once
                // UpdateView runs.
                frontCover = value;
            }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// ModuleWidth, ModuleHeight aus EngineeringElement der Struktur holen
        /// Sicht aktualisieren
        /// </summary>
        override public void UpdateProperties()
        {
            if (this.EngineeringElement == null)
            {
                return;
            }
            // The int result widens to float, so a stored width of 425 becomes 425F.
            ModuleWidth = this.EngineeringElement.GetPropertyIntValue("ModuleWidth");
            ModuleHeight = this.EngineeringElement.GetPropertyIntValue("ModuleHeight");
            VentilatedOption = this.EngineeringElement.GetPropertyBoolValue("VentilatedOption");
            FrontCover = this.EngineeringElement.GetPropertyBoolValue("FrontCover");
            // Runs last so the children receive all four new values together.
            UpdateView();
        }

        /// <summary>
        /// Aktualisieren der Sicht
        /// </summary>
        override public void UpdateView()
        {
            if (this.EngineeringElement == null)
            {
                return;
            }

            frontPanelXFfieldClosed1.ModuleHeight = ModuleHeight;
            frontPanelXFfieldClosed1.ModuleWidth = ModuleWidth;
            frontPanelXFfieldClosed1.VentilatedOption = VentilatedOption;

            // The mounting plate gets only the size; ventilation applies to the front panel alone.
            mountingPlateXFfieldFAZcs1.ModuleHeight = ModuleHeight;
            mountingPlateXFfieldFAZcs1.ModuleWidth = ModuleWidth;

            // With FrontCover true but the "panels" layer hidden, the front panel is still not
            // shown.
            frontPanelXFfieldClosed1.Visible = FrontCover && PictureViewContext.IsLayerVisible("panels");

            UpdateLocation();
        }

        /// <summary>
        /// falls noch nichts da ist
        /// </summary>
        private void GreateXFTUnit(float ModuleWidth, float ModuleHeight)
        {
        }

        private void UpdateLocation()
        {

        }

        /// <summary>
        /// Löschen alle Teile
        /// </summary>
        private void removeAll()
        {
            // This also removes the two designer-created children, and nothing in this class adds
            // them back.
            this.Elements.Clear();
        }
        #endregion Methods
    }
}
