/*
 * Draws a fixed-mounted circuit-breaker unit by holding its configuration values and copying them
 * into two pairs of child shapes: a mounting plate and front panel for NZM switch types, and
 * another pair for PKZ types. The constructor builds the children in InitializeComponent,
 * registers the size rectangle as bounds, then runs UpdateView once. UpdateView sizes the bounds
 * rectangle, copies the current values into each child between BeginUpdate and EndUpdate, and
 * picks which pair is visible from SwitchType and the view's layer settings.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen
{
    public class XFCicuitBreakerUnitFixMounted : BoundsPicture
    {
        /// <summary>
        /// Defaults match the designer values of the children (425 by 100), and the designer bounds
        /// size of 325 equals 425 minus 100 as UpdateView computes it.
        /// </summary>
        float moduleWidth = 425;
        float moduleHeight = 100;
        /// <summary>
        /// The default "4" is in neither the NZM nor the PKZ list checked in UpdateView, so all
        /// four children stay hidden until SwitchType is set to one of those names.
        /// </summary>
        string switchType = "4";
        string poleofSwitches = "3";
        string mountingType = "fixed";
        float numberOfSwitchesList = 1;
        string arrangementOfSwitches = "horizontal";
        string handling = "Toggle";
        bool residualCurrentRelease = true;

        bool frontCover = true;

        /// <summary>
        /// Creates a new instance of the circuit breaker unit object
        /// </summary>
        public XFCicuitBreakerUnitFixMounted()
        {
            // Initialize must run first, because UpdateView reads the child fields that
            // InitializeComponent creates.
            Initialize(); UpdateView();
        }

        /// <summary>
        /// Initializes the object
        /// </summary>
        public void Initialize()
        {
            InitializeComponent();
            // rectangleSize is the bounds element, so the size UpdateView gives it sets the
            // picture's bounds.
            SetBoundsElement(rectangleSize);

        }


        #region Properties
        public float ModuleWidth
        {
            get { return moduleWidth; }
            set { moduleWidth = value; OnPropertyValueChanged(); }
        }

        public float ModuleHeight
        {
            get { return moduleHeight; }
            set { moduleHeight = value; OnPropertyValueChanged(); }
        }

        public string SwitchType
        {
            get { return switchType; }
            set { switchType = value; OnPropertyValueChanged(); }
        }

        public string PoleofSwitches
        {
            get { return poleofSwitches; }
            set { poleofSwitches = value; OnPropertyValueChanged(); }
        }

        public string MountingType
        {
            get { return mountingType; }
            set { mountingType = value; }
        }

        public float NumberOfSwitchesList
        {
            get { return numberOfSwitchesList; }
            set { numberOfSwitchesList = value; OnPropertyValueChanged(); }
        }

        public string ArrangementOfSwitches
        {
            get { return arrangementOfSwitches; }
            set { arrangementOfSwitches = value; OnPropertyValueChanged(); }
        }

        public string Handling
        {
            get { return handling; }
            set { handling = value; OnPropertyValueChanged(); }
        }

        public bool ResidualCurrentRelease
        {
            get { return residualCurrentRelease; }
            set { residualCurrentRelease = value; OnPropertyValueChanged(); }
        }

        public bool FrontCover
        {
            get { return frontCover; }
            set { frontCover = value; OnPropertyValueChanged(); }
        }

        #endregion

        /// <summary>
        /// Updates the object
        /// </summary>
        public override void UpdateView()
        {
            // The bounds are 100 narrower than the module, so a ModuleWidth of 425 gives a width
            // of 325.
            rectangleSize.Height = ModuleHeight;
            rectangleSize.Width = ModuleWidth - 100;

            mountingPlateXFfieldNZM1.BeginUpdate();
            mountingPlateXFfieldNZM1.ModuleHeight = ModuleHeight;
            mountingPlateXFfieldNZM1.ModuleWidth = ModuleWidth;
            mountingPlateXFfieldNZM1.EndUpdate();

            frontPanelXFfieldNZM1.BeginUpdate();
            frontPanelXFfieldNZM1.ModuleHeight = ModuleHeight;
            frontPanelXFfieldNZM1.ModuleWidth = ModuleWidth;
            frontPanelXFfieldNZM1.SwitchType = SwitchType;
            frontPanelXFfieldNZM1.PoleofSwitches = PoleofSwitches;
            frontPanelXFfieldNZM1.MountingType = MountingType;
            // Count, arrangement, handling and residual-current settings go only to the NZM front
            // panel, because the PKZ panel below receives just its size and SwitchType.
            frontPanelXFfieldNZM1.NumberOfSwitchesList = NumberOfSwitchesList;
            frontPanelXFfieldNZM1.ArrangementOfSwitches = ArrangementOfSwitches;
            frontPanelXFfieldNZM1.Handling = Handling;
            frontPanelXFfieldNZM1.ResidualCurrentRelease = ResidualCurrentRelease;
            frontPanelXFfieldNZM1.EndUpdate();

            mountingPlateXFfieldPKZ1.BeginUpdate();
            mountingPlateXFfieldPKZ1.ModuleHeight = ModuleHeight;
            mountingPlateXFfieldPKZ1.ModuleWidth = ModuleWidth;
            mountingPlateXFfieldPKZ1.EndUpdate();

            frontPanelXFfieldPKZ1.BeginUpdate();
            frontPanelXFfieldPKZ1.ModuleHeight = ModuleHeight;
            frontPanelXFfieldPKZ1.ModuleWidth = ModuleWidth;
            frontPanelXFfieldPKZ1.SwitchType = SwitchType;
            frontPanelXFfieldPKZ1.EndUpdate();

            // Centres the NZM plate vertically on its front panel: for example, a panel at top 0
            // with height 100 and a plate of height 60 put the plate's top at 20. The PKZ plate
            // keeps its designer location.
            this.mountingPlateXFfieldNZM1.Top = this.frontPanelXFfieldNZM1.Top + (this.frontPanelXFfieldNZM1.Height - this.mountingPlateXFfieldNZM1.Height) / 2;
            this.mountingPlateXFfieldNZM1.Left = this.frontPanelXFfieldNZM1.Left;

            // The NZM pair shows only for NZM1, NZM2 or NZM3. The plate also needs the
            // "mountingframe" layer, and the panel needs FrontCover and the "panels" layer.
            this.mountingPlateXFfieldNZM1.Visible = ((SwitchType == "NZM1" || SwitchType == "NZM2" || SwitchType == "NZM3") && Configurator.Business.PictureViewContext.IsLayerVisible("mountingframe"));
            this.frontPanelXFfieldNZM1.Visible = FrontCover && (SwitchType == "NZM1" || SwitchType == "NZM2" || SwitchType == "NZM3") && Configurator.Business.PictureViewContext.IsLayerVisible("panels");

            // Same rule for PKZM0, PKZ2 or PKZM4. Because the two name lists do not overlap, at
            // most one pair is visible at a time.
            this.mountingPlateXFfieldPKZ1.Visible = (SwitchType == "PKZM0" || SwitchType == "PKZ2" || SwitchType == "PKZM4") && Configurator.Business.PictureViewContext.IsLayerVisible("mountingframe");
            this.frontPanelXFfieldPKZ1.Visible = FrontCover && (SwitchType == "PKZM0" || SwitchType == "PKZ2" || SwitchType == "PKZM4") && Configurator.Business.PictureViewContext.IsLayerVisible("panels");
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.mountingPlateXFfieldPKZ1 = new MountingPlateXFfieldPKZ();
            this.mountingPlateXFfieldNZM1 = new MountingPlateXFfieldNZM();
            this.frontPanelXFfieldPKZ1 = new FrontPanelXFfieldPKZ();
            this.frontPanelXFfieldNZM1 = new FrontPanelXFfieldNZM();
            this.groupPKZ = new Belvefen.Drawing.Group();
            this.groupNZM = new Belvefen.Drawing.Group();
            this.rectangleSize = new Belvefen.Drawing.Rectangle();
            ((System.ComponentModel.ISupportInitialize)(this.mountingPlateXFfieldPKZ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mountingPlateXFfieldNZM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frontPanelXFfieldPKZ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frontPanelXFfieldNZM1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // mountingPlateXFfieldPKZ1
            // 
            this.mountingPlateXFfieldPKZ1.IsSingleLine = false;
            this.mountingPlateXFfieldPKZ1.IsUpdating = false;
            this.mountingPlateXFfieldPKZ1.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.mountingPlateXFfieldPKZ1.ModuleHeight = 100F;
            this.mountingPlateXFfieldPKZ1.ModuleWidth = 425F;
            // 
            // mountingPlateXFfieldNZM1
            // 
            this.mountingPlateXFfieldNZM1.IsSingleLine = false;
            this.mountingPlateXFfieldNZM1.IsUpdating = false;
            this.mountingPlateXFfieldNZM1.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.mountingPlateXFfieldNZM1.ModuleHeight = 100F;
            this.mountingPlateXFfieldNZM1.ModuleWidth = 425F;
            // 
            // frontPanelXFfieldPKZ1
            // 
            this.frontPanelXFfieldPKZ1.IsSingleLine = false;
            this.frontPanelXFfieldPKZ1.IsUpdating = false;
            this.frontPanelXFfieldPKZ1.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.frontPanelXFfieldPKZ1.ModuleHeight = 100F;
            this.frontPanelXFfieldPKZ1.ModuleWidth = 425F;
            this.frontPanelXFfieldPKZ1.SwitchType = "1";
            // 
            // frontPanelXFfieldNZM1
            // 
            this.frontPanelXFfieldNZM1.ArrangementOfSwitches = "horizontal";
            this.frontPanelXFfieldNZM1.Handling = "Toggle";
            this.frontPanelXFfieldNZM1.IsSingleLine = false;
            this.frontPanelXFfieldNZM1.IsUpdating = false;
            this.frontPanelXFfieldNZM1.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.frontPanelXFfieldNZM1.ModuleHeight = 100F;
            this.frontPanelXFfieldNZM1.ModuleWidth = 425F;
            this.frontPanelXFfieldNZM1.NumberOfSwitchesList = 1F;
            this.frontPanelXFfieldNZM1.PoleofSwitches = "3";
            this.frontPanelXFfieldNZM1.ResidualCurrentRelease = true;
            this.frontPanelXFfieldNZM1.SwitchType = "4";
            // 
            // groupPKZ
            // 
            this.groupPKZ.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.mountingPlateXFfieldPKZ1,
            this.frontPanelXFfieldPKZ1});
            // 
            // groupNZM
            // 
            this.groupNZM.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.mountingPlateXFfieldNZM1,
            this.frontPanelXFfieldNZM1});
            // 
            // rectangleSize
            // 
            this.rectangleSize.Fill = new Belvefen.Drawing.Styles.SolidFill(0F);
            this.rectangleSize.Location = new Belvefen.Drawing.Vector(0F, 0F);
            this.rectangleSize.Size = new Belvefen.Drawing.FSize(325F, 100F);
            this.rectangleSize.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0F));
            // 
            // XFCicuitBreakerUnitFixMounted
            // 
            this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.rectangleSize,
            this.groupPKZ,
            this.groupNZM});
            ((System.ComponentModel.ISupportInitialize)(this.mountingPlateXFfieldPKZ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mountingPlateXFfieldNZM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frontPanelXFfieldPKZ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frontPanelXFfieldNZM1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Each group holds one plate and panel pair, and the picture itself holds rectangleSize
        /// plus both groups.
        /// </summary>
        Belvefen.Drawing.Group groupPKZ;
        Belvefen.Drawing.Group groupNZM;
        MountingPlateXFfieldPKZ mountingPlateXFfieldPKZ1;
        MountingPlateXFfieldNZM mountingPlateXFfieldNZM1;
        FrontPanelXFfieldPKZ frontPanelXFfieldPKZ1;
        FrontPanelXFfieldNZM frontPanelXFfieldNZM1;
        Belvefen.Drawing.Rectangle rectangleSize;
    }
}
