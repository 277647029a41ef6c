/*
 * Combines three circuit-breaker unit pictures and shows only the plug-in module. UpdateProperties
 * reads values from the attached EngineeringElement into this picture's properties between
 * BeginUpdate and EndUpdate, then calls UpdateView. UpdateView copies a subset of those values to
 * the plug-in module and sets which child is visible. The plug-in module is also the only bounds
 * element and supplies the extra mounting areas.
 */
using System.Collections.Generic;
using Belvefen.Drawing;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using mitato.datastructures.contracts;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public class XPICircuitBreakerComplete : EngineeringElementPicture
	{
		/// <summary>
		/// The first seven defaults equal the values InitializeComponent gives the plug-in module,
		/// so both agree before any element is read.
		/// </summary>
		private float moduleWidth = 425f;
		private float moduleHeight = 100f;
		private string switchType = "4";
		private string poleofSwitches = "3";
		private string kindOfDevice = "dinrail";
		private string internalPartition = "form2b";
		private bool frontCover = true;
		private string doorHinged = "left";
		private string moduleType = "fixed";
		private string mountingType = "fixed";
		private float numberOfSwitchesList = 1;
		private string arrangementOfSwitches = "horizontal";
		private string handling = "Toggle";
		private bool residualCurrentRelease = true;
		private float numberOfDinRails;
		private string connectionAreaPosition = "left";
		private XFCircuitBreakerUnitPlugInModule xfCircuitBreakerUnitPlugInModule1;
		private XFCircuitBreakerUnitBoxSolution xfCircuitBreakerUnitBoxSolution1;
		private XFCicuitBreakerUnitFixMounted xfCicuitBreakerUnitFixMounted1;

		public XPICircuitBreakerComplete()
		{
			Initialize();
		}

		/// <summary>
		/// Initialize runs before the element is assigned, so the child pictures already exist when
		/// it is set.
		/// </summary>
		public XPICircuitBreakerComplete(EngineeringElement element)
		{
			Initialize();
			EngineeringElement = element;
		}

		public override void Initialize()
		{
			InitializeComponent();

			// Only the plug-in module is listed, so the bounds follow it alone, although all three
			// children are in Elements.
			var bounds = new List<Element>();
			bounds.Add(this.xfCircuitBreakerUnitPlugInModule1);
			SetBoundsElements(bounds);
		}

		/// <summary>
		/// These setters only store the value; the child picture changes only when UpdateView runs.
		/// </summary>
		public float ModuleWidth
		{
			get { return moduleWidth; }
			set { moduleWidth = value; }
		}

		public float ModuleHeight
		{
			get { return moduleHeight; }
			set { moduleHeight = value; }
		}

		public string SwitchType
		{
			get { return switchType; }
			set { switchType = value; }
		}

		public string PoleofSwitches
		{
			get { return poleofSwitches; }
			set { poleofSwitches = value; }
		}

		public string KindOfDevice
		{
			get { return kindOfDevice; }
			set { kindOfDevice = value; }
		}

		public string InternalPartition
		{
			get { return internalPartition; }
			set { internalPartition = value; }
		}

		public bool FrontCover
		{
			get { return frontCover; }
			set { frontCover = value; }
		}

		public string DoorHinged
		{
			get { return doorHinged; }
			set { doorHinged = value; }
		}

		public string ModuleType
		{
			get { return moduleType; }
			set { moduleType = value; }
		}

		public string MountingType
		{
			get { return mountingType; }
			set { mountingType = value; }
		}

		/// <summary>
		/// The only setter here that raises a change, though UpdateView passes this value to no
		/// child.
		/// </summary>
		public float NumberOfSwitchesList
		{
			get { return numberOfSwitchesList; }
			set { numberOfSwitchesList = value; OnPropertyValueChanged(); }
		}

		public string ArrangementOfSwitches
		{
			get { return arrangementOfSwitches; }
			set { arrangementOfSwitches = value; }
		}

		public string Handling
		{
			get { return handling; }
			set { handling = value; }
		}

		public bool ResidualCurrentRelease
		{
			get { return residualCurrentRelease; }
			set { residualCurrentRelease = value; }
		}

		public float NumberOfDinRails
		{
			get { return numberOfDinRails; }
			set { numberOfDinRails = value; }
		}

		public string ConnectionAreaPosition
		{
			get { return connectionAreaPosition; }
			set { connectionAreaPosition = value; }
		}

		/// <summary>
		/// Returns untouched when no element is attached. Integer reads widen into the float
		/// properties, so 425 becomes 425f.
		/// </summary>
		public override void UpdateProperties()
		{
			if (EngineeringElement == null) return;

			BeginUpdate();

			ModuleWidth					= EngineeringElement.GetPropertyIntValue("ModuleWidth");
			ModuleHeight				= EngineeringElement.GetPropertyIntValue("ModuleHeight");
			SwitchType					= EngineeringElement.GetPropertyValue("SwitchType");
			PoleofSwitches				= EngineeringElement.GetPropertyValue("PoleofSwitches");
			KindOfDevice				= EngineeringElement.GetPropertyValue("KindOfDevice");
			InternalPartition			= EngineeringElement.GetPropertyValue("InternalPartition");
			FrontCover					= EngineeringElement.GetPropertyBoolValue("FrontCover");
			DoorHinged					= EngineeringElement.GetPropertyValue("DoorHinged");
			ModuleType					= EngineeringElement.GetPropertyValue("ModuleType");
			MountingType				= EngineeringElement.GetPropertyValue("MountingType");
			NumberOfSwitchesList		= EngineeringElement.GetPropertyIntValue("NumberOfSwitchesList");
			ArrangementOfSwitches		= EngineeringElement.GetPropertyValue("ArrangementOfSwitches");
			Handling					= EngineeringElement.GetPropertyValue("Handling");
			ResidualCurrentRelease		= EngineeringElement.GetPropertyBoolValue("ResidualCurrentRelease");
			MountingType				= EngineeringElement.GetPropertyValue("MountingType");
			NumberOfDinRails			= EngineeringElement.GetPropertyIntValue("NumberOfDinRails");
			ConnectionAreaPosition		= EngineeringElement.GetPropertyValue("ConnectionAreaPosition");

			EndUpdate();

			// Runs after EndUpdate so the plug-in module gets the freshly read values.
			UpdateView();
		}

		/// <summary>
		/// With no element nothing changes, so a picture from the parameterless constructor keeps
		/// the designer values. Nine properties reach the child; DoorHinged, ModuleType,
		/// MountingType, ArrangementOfSwitches, Handling, ResidualCurrentRelease and
		/// NumberOfSwitchesList stay here.
		/// </summary>
		public override void UpdateView()
		{
			if (EngineeringElement == null) return;

			this.xfCircuitBreakerUnitPlugInModule1.ModuleHeight				= ModuleHeight;
			this.xfCircuitBreakerUnitPlugInModule1.ModuleWidth = ModuleWidth;
			this.xfCircuitBreakerUnitPlugInModule1.SwitchType = SwitchType;
			this.xfCircuitBreakerUnitPlugInModule1.PoleofSwitches = PoleofSwitches;
			this.xfCircuitBreakerUnitPlugInModule1.KindOfDevice = KindOfDevice;
			this.xfCircuitBreakerUnitPlugInModule1.InternalPartition = InternalPartition;
			this.xfCircuitBreakerUnitPlugInModule1.FrontCover = FrontCover;
			this.xfCircuitBreakerUnitPlugInModule1.NumberOfDinRails = NumberOfDinRails;
			this.xfCircuitBreakerUnitPlugInModule1.ConnectionAreaPosition = ConnectionAreaPosition;
			// The plug-in module is shown and the other two are hidden whatever ModuleType or
			// MountingType hold.
			this.xfCircuitBreakerUnitPlugInModule1.Visible = true;
			this.xfCircuitBreakerUnitBoxSolution1.Visible = false;
			this.xfCicuitBreakerUnitFixMounted1.Visible = false;
		}

		/// <summary>
		/// Returns the plug-in module's plug-in areas as this picture's additional mounting bounds.
		/// </summary>
		public override List<IArea> GetAdditionalMountingBounds()
		{
			return xfCircuitBreakerUnitPlugInModule1.GetPlugInAreas();
		}

		/// <summary>
		/// Creates the three children, sets their positions and designer defaults, and adds them to
		/// Elements. All of this happens between BeginInit and EndInit on each child and on this
		/// picture.
		/// </summary>
		private void InitializeComponent()
		{
			this.xfCircuitBreakerUnitPlugInModule1 = new Configurator.Pictures.Dallatia.privaRen.XFCircuitBreakerUnitPlugInModule();
			this.xfCircuitBreakerUnitBoxSolution1 = new Configurator.Pictures.Dallatia.privaRen.XFCircuitBreakerUnitBoxSolution();
			this.xfCicuitBreakerUnitFixMounted1 = new Configurator.Pictures.Dallatia.privaRen.XFCicuitBreakerUnitFixMounted();
			((System.ComponentModel.ISupportInitialize)(this.xfCircuitBreakerUnitPlugInModule1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xfCircuitBreakerUnitBoxSolution1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xfCicuitBreakerUnitFixMounted1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// xfCircuitBreakerUnitPlugInModule1
			// 
			this.xfCircuitBreakerUnitPlugInModule1.FrontCover = true;
			this.xfCircuitBreakerUnitPlugInModule1.InternalPartition = "form2b";
			this.xfCircuitBreakerUnitPlugInModule1.IsSingleLine = false;
			this.xfCircuitBreakerUnitPlugInModule1.IsUpdating = false;
			this.xfCircuitBreakerUnitPlugInModule1.KindOfDevice = "dinrail";
			this.xfCircuitBreakerUnitPlugInModule1.Location = new Belvefen.Drawing.Vector(77F, 184F);
			this.xfCircuitBreakerUnitPlugInModule1.ModuleHeight = 100F;
			this.xfCircuitBreakerUnitPlugInModule1.ModuleWidth = 425F;
			this.xfCircuitBreakerUnitPlugInModule1.PoleofSwitches = "3";
			this.xfCircuitBreakerUnitPlugInModule1.SwitchType = "4";
			// 
			// xfCircuitBreakerUnitBoxSolution1
			// 
			this.xfCircuitBreakerUnitBoxSolution1.DoorHinged = "left";
			this.xfCircuitBreakerUnitBoxSolution1.IsSingleLine = false;
			this.xfCircuitBreakerUnitBoxSolution1.IsUpdating = false;
			this.xfCircuitBreakerUnitBoxSolution1.Location = new Belvefen.Drawing.Vector(63F, 307F);
			this.xfCircuitBreakerUnitBoxSolution1.ModuleHeight = 150F;
			this.xfCircuitBreakerUnitBoxSolution1.ModuleWidth = 425F;
			// 
			// xfCicuitBreakerUnitFixMounted1
			// 
			this.xfCicuitBreakerUnitFixMounted1.ArrangementOfSwitches = "horizontal";
			this.xfCicuitBreakerUnitFixMounted1.FrontCover = true;
			this.xfCicuitBreakerUnitFixMounted1.Handling = "Toggle";
			this.xfCicuitBreakerUnitFixMounted1.IsSingleLine = false;
			this.xfCicuitBreakerUnitFixMounted1.IsUpdating = false;
			this.xfCicuitBreakerUnitFixMounted1.Location = new Belvefen.Drawing.Vector(113F, 32F);
			this.xfCicuitBreakerUnitFixMounted1.ModuleHeight = 100F;
			this.xfCicuitBreakerUnitFixMounted1.ModuleWidth = 425F;
			this.xfCicuitBreakerUnitFixMounted1.PoleofSwitches = "3";
			this.xfCicuitBreakerUnitFixMounted1.ResidualCurrentRelease = true;
			// 
			// XPICircuitBreakerComplete
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.xfCircuitBreakerUnitPlugInModule1,
            this.xfCircuitBreakerUnitBoxSolution1,
            this.xfCicuitBreakerUnitFixMounted1});
			((System.ComponentModel.ISupportInitialize)(this.xfCircuitBreakerUnitPlugInModule1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xfCircuitBreakerUnitBoxSolution1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xfCicuitBreakerUnitFixMounted1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
