/*
 * Draws a reserve unit as an empty mounting plate under a closed front panel. Element values flow
 * the same way as in the other unit pictures: UpdateProperties reads size, ventilation and
 * front-cover flags from the EngineeringElement, and UpdateView copies them onto the two children
 * and sets their visibility. Initialize builds the children before the front panel is made the
 * bounds element.
 */
using Belvefen.Drawing;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;


namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
	/// <summary>
	/// Summary description for XFReserveUnit.
	/// </summary>
	public class XFReserveUnit : EngineeringElementPicture
	{			
		private MountingPlateXFfieldEmpty mountingPlateXFfieldEmpty1;
		private FrontPanelXFfieldClosed frontPanelXFfieldClosed1;
		private float moduleWidth = 425;
		/// <summary>
		/// The default height here is 300, but InitializeComponent builds both children at height
		/// 100. The children match these fields only after UpdateView runs.
		/// </summary>
		private float moduleHeight = 300;
		private bool ventilatedOption = true;
		private bool frontCover = true;

		public XFReserveUnit()
		{
			Initialize();
		}

		public XFReserveUnit(EngineeringElement element)
		{
			Initialize();
			EngineeringElement = element;
		}

		public override void Initialize()
		{
			InitializeComponent();
			SetBoundsElement(this.frontPanelXFfieldClosed1);
		}

		/// <summary>
		/// These setters only store the value and raise no change notification, so nothing is
		/// redrawn until UpdateView is called.
		/// </summary>
		public float ModuleWidth
		{
			get { return moduleWidth;}
			set { moduleWidth = value;}
		}

		public float ModuleHeight
		{
			get { return moduleHeight;}
			set { moduleHeight = value;}
		}

		public bool VentilatedOption
		{
			get { return ventilatedOption;}
			set { ventilatedOption = value;}
		}
		
		public bool FrontCover
		{
			get { return frontCover;}
			set { frontCover = value;}
		}

		public override void UpdateProperties()
		{
			if (EngineeringElement == null) return;
			ModuleWidth = EngineeringElement.GetPropertyIntValue("ModuleWidth");
			ModuleHeight = EngineeringElement.GetPropertyIntValue("ModuleHeight"); 
			VentilatedOption = EngineeringElement.GetPropertyBoolValue("VentilatedOption");
			FrontCover = EngineeringElement.GetPropertyBoolValue("FrontCover");
			UpdateView(); 
		}

		public override void UpdateView()
		{
			if (EngineeringElement == null) return;
			frontPanelXFfieldClosed1.ModuleHeight = ModuleHeight;
			frontPanelXFfieldClosed1.ModuleWidth = ModuleWidth;
			// VentilatedOption goes only to the front panel. The mounting plate has no such
			// setting.
			frontPanelXFfieldClosed1.VentilatedOption = VentilatedOption;
			mountingPlateXFfieldEmpty1.ModuleHeight = ModuleHeight;
			mountingPlateXFfieldEmpty1.ModuleWidth = ModuleWidth;

			mountingPlateXFfieldEmpty1.Visible     =  PictureViewContext.IsLayerVisible("mountingframe");
			// The panel needs both conditions to show. For example, with FrontCover false it stays
			// hidden even when the "panels" layer is visible.
			frontPanelXFfieldClosed1.Visible = FrontCover && PictureViewContext.IsLayerVisible("panels");  
			
			OnAfterChildElementChangedInParent();
		}

		private void InitializeComponent()
		{
			this.mountingPlateXFfieldEmpty1 = new Configurator.Pictures.Dallatia.privaRen.MountingPlateXFfieldEmpty();
			this.frontPanelXFfieldClosed1 = new Configurator.Pictures.Dallatia.privaRen.Pictures.FrontPanelXFfieldClosed();
			((System.ComponentModel.ISupportInitialize)(this.mountingPlateXFfieldEmpty1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frontPanelXFfieldClosed1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// mountingPlateXFfieldEmpty1
			// 
			this.mountingPlateXFfieldEmpty1.IsSingleLine = false;
			this.mountingPlateXFfieldEmpty1.IsUpdating = false;
			this.mountingPlateXFfieldEmpty1.Location = new Belvefen.Drawing.Vector(0F, 0F);
			this.mountingPlateXFfieldEmpty1.ModuleHeight = 100F;
			this.mountingPlateXFfieldEmpty1.ModuleWidth = 425F;
			// 
			// frontPanelXFfieldClosed1
			// 
			this.frontPanelXFfieldClosed1.IsSingleLine = false;
			this.frontPanelXFfieldClosed1.IsUpdating = false;
			this.frontPanelXFfieldClosed1.Location = new Belvefen.Drawing.Vector(0F, 0F);
			this.frontPanelXFfieldClosed1.ModuleHeight = 100F;
			this.frontPanelXFfieldClosed1.ModuleWidth = 425F;
			this.frontPanelXFfieldClosed1.VentilatedOption = true;
			// 
			// XFReserveUnit
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {																	 
																	 this.mountingPlateXFfieldEmpty1,
																	 this.frontPanelXFfieldClosed1});
			((System.ComponentModel.ISupportInitialize)(this.mountingPlateXFfieldEmpty1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frontPanelXFfieldClosed1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
