/*
 * Draws a measurement-equipment unit as a mounting plate with a front panel placed over it, both
 * starting at the origin. Both constructors run InitializeComponent first, so the two children
 * exist before the front panel is made the bounds element. UpdateProperties reads width, height
 * and the front cover cut-out from the attached EngineeringElement, then calls UpdateView to push
 * those values onto the children. Without an EngineeringElement, both update methods return and
 * change nothing.
 */
using Belvefen.Drawing;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;


namespace Configurator.Pictures.Dallatia.privaRen.Pictures
{
	/// <summary>
	/// Summary description for XFMeasurementEquipmentUnit.
	/// </summary>
	public class XFMeasurementEquipmentUnit : EngineeringElementPicture
	{
		private void InitializeComponent()
		{
			this.mountingPlateXFfieldEmpty1 = new Configurator.Pictures.Dallatia.privaRen.MountingPlateXFfieldEmpty();
			this.frontPanelXFfieldMeasurementEquipment1 = new Configurator.Pictures.Dallatia.privaRen.Pictures.FrontPanelXFfieldMeasurementEquipment();
			((System.ComponentModel.ISupportInitialize)(this.mountingPlateXFfieldEmpty1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frontPanelXFfieldMeasurementEquipment1)).BeginInit();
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
			// frontPanelXFfieldMeasurementEquipment1
			// 
			this.frontPanelXFfieldMeasurementEquipment1.IsSingleLine = false;
			this.frontPanelXFfieldMeasurementEquipment1.IsUpdating = false;
			this.frontPanelXFfieldMeasurementEquipment1.Location = new Belvefen.Drawing.Vector(0F, 0F);
			this.frontPanelXFfieldMeasurementEquipment1.ModuleHeight = 100F;
			this.frontPanelXFfieldMeasurementEquipment1.ModuleWidth = 425F;
			// 
			// XFMeasurementEquipmentUnit
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {												  
																	 this.mountingPlateXFfieldEmpty1,
																	 this.frontPanelXFfieldMeasurementEquipment1});
			((System.ComponentModel.ISupportInitialize)(this.mountingPlateXFfieldEmpty1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frontPanelXFfieldMeasurementEquipment1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		private MountingPlateXFfieldEmpty mountingPlateXFfieldEmpty1;
		private FrontPanelXFfieldMeasurementEquipment frontPanelXFfieldMeasurementEquipment1;

		private float moduleWidth = 425;
		private float moduleHeight = 100;
		private string frontCoverCutOut = "8";

		public XFMeasurementEquipmentUnit()
		{
			Initialize();
		}

		public XFMeasurementEquipmentUnit(EngineeringElement element)
		{
			Initialize();
			EngineeringElement = element;
		}

		private void Initialize()
		{
			InitializeComponent();
			base.SetBoundsElement(this.frontPanelXFfieldMeasurementEquipment1);
		}

		/// <summary>
		/// Every setter raises OnPropertyValueChanged, even when the value is unchanged.
		/// </summary>
		public float ModuleWidth
		{
			get {return moduleWidth;}
			set 
			{
				moduleWidth = value;
				OnPropertyValueChanged();
			}
		}

		public float ModuleHeight
		{
			get {return moduleHeight;}
			set 
			{
				moduleHeight = value;
				OnPropertyValueChanged();
			}
		}

		public string FrontCoverCutOut
		{
			get {return frontCoverCutOut;}
			set 
			{
				frontCoverCutOut = value;
				OnPropertyValueChanged();
			}
		}

		public override void UpdateProperties()
		{
			if (EngineeringElement == null) return;
			// GetPropertyIntValue gives integers, so width and height only take whole numbers
			// here, even though they are stored as floats.
			ModuleWidth = EngineeringElement.GetPropertyIntValue("ModuleWidth");
			ModuleHeight = EngineeringElement.GetPropertyIntValue("ModuleHeight"); 
			FrontCoverCutOut = EngineeringElement.GetPropertyValue("FrontCoverCutOut");
			UpdateView();
		}

		public override void UpdateView()
		{
			if (EngineeringElement == null) return;

			frontPanelXFfieldMeasurementEquipment1.ModuleHeight = ModuleHeight;
			frontPanelXFfieldMeasurementEquipment1.ModuleWidth = ModuleWidth;
			// Only the front panel receives the cut-out value. The mounting plate gets the size
			// alone.
			frontPanelXFfieldMeasurementEquipment1.FrontCoverCutOut = FrontCoverCutOut;
			mountingPlateXFfieldEmpty1.ModuleHeight = ModuleHeight;
			mountingPlateXFfieldEmpty1.ModuleWidth = ModuleWidth;

			// Only the front panel depends on the "panels" layer. This method never changes the
			// mounting plate's visibility.
			frontPanelXFfieldMeasurementEquipment1.Visible =  PictureViewContext.IsLayerVisible("panels");

			// Notifies the parent after the children have been resized.
			OnAfterChildElementChangedInParent();
		}
	}

	
}
