using System.Collections.Generic;
using Belvefen.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen
{
	#region Using

	#endregion

	/// <summary>
	/// Class XRSASILUnitHorizontalVertical.
	/// </summary>
	public class XRSASILUnitHorizontalVertical : Configurator.Business.AssemblyPlan.EngineeringElementPicture
	{
		/// <summary>
		/// This field is typed FrontPanelSASILhorizontal. The vertical variant is the same class,
		/// placed with Rotation 90 in InitializeComponent.
		/// </summary>
		private FrontPanelSASILhorizontal frontPanelSASILvertical1;
		private FuseSwitchJeanMueller fuseSwitchJeanMuellervertical1;
		private FuseSwitchABB fuseSwitchABBvertical1;
		private FuseSwitchABB fuseSwitchABBhorizontal1;
		private FuseSwitchJeanMueller fuseSwitchJeanMuellerhorizontal1;
		private FrontPanelSASILhorizontal frontPanelSASILhorizontal1;

		#region Fields
		/// <summary>
		/// These defaults match the values set in InitializeComponent: 50 high, 600 wide, and the
		/// children ventilated.
		/// </summary>
		private float moduleHeight = 50;
		private float moduleWidth = 600;
		private bool isBlind = true;
		private string sSLType = "JMU";
		private bool ventilatedOption = true;
		private string arrangementOfSwitches = "horizontal";
		private string nHFuse = "NH00";
		private string poleofSwitches = "3";
		#endregion

		#region Constructors and Destructors

		/// <summary>
		/// Initializes a new instance of the <see cref="XRSASILUnitHorizontalVertical"/> class.
		/// </summary>
		public XRSASILUnitHorizontalVertical()
		{
			// Initialize calls InitializeComponent before SetBoundsElements. The bound list reads
			// the child fields, and those are null until the designer code has created them.
			Initialize();
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="XRSASILUnitHorizontalVertical"/> class.
		/// </summary>
		public XRSASILUnitHorizontalVertical(Configurator.Business.EngineeringElement element)
		{
			Initialize();
			// The element is assigned only after Initialize, so the children already exist when
			// the base picture receives it.
			AutoShowPicture = false;
			EngineeringElement = element;
		}

        void Initialize()
        {
            //---   LOAD CHILDREN
            InitializeComponent();
            //---   SET ALL BOUND ELEMENTS
            List<Element> boundElements = new List<Element>();
            boundElements.Add(fuseSwitchJeanMuellervertical1);
            boundElements.Add(fuseSwitchJeanMuellerhorizontal1);
            boundElements.Add(fuseSwitchABBvertical1);
            boundElements.Add(fuseSwitchABBhorizontal1);
            boundElements.Add(frontPanelSASILvertical1);
            boundElements.Add(frontPanelSASILhorizontal1);
		
            // All six children make up the bounds, both arrangements included, whether or not a
            // child is currently visible.
            SetBoundsElements(boundElements);
        }


		#region Methods

		/// <summary>
		/// Gets or sets the height of the module.
		/// </summary>
		/// <value>The height of the module.</value>
		public float ModuleHeight
		{
			get { return this.moduleHeight; }
			set { moduleHeight = value; }
		}

		/// <summary>
		/// Gets or sets the width of the module.
		/// </summary>
		/// <value>The width of the module.</value>
		public float ModuleWidth
		{
			get { return this.moduleWidth; }
			set { moduleWidth = value; }
		}

		/// <summary>
		/// Gets or sets the IsBlind.
		/// </summary>
		/// <value>.</value>
		public bool IsBlind
		{
			get { return this.isBlind; }
			set { isBlind = value; }
		}

		/// <summary>
		/// Gets or sets the SSL TYPE.
		/// </summary>
		/// <value>The SSLType.</value>
		public string SSLType
		{
			get { return this.sSLType; }
			set { sSLType = value; }
		}
		
		/// <summary>
		/// Gets or sets the  VENTILATED OPTION.
		/// </summary>
		/// <value>.</value>
		public bool VentilatedOption
		{
			get { return this.ventilatedOption; }
			set { ventilatedOption = value; }
		}

		/// <summary>
		/// Gets or sets the  ArrangementOfSwitches.
		/// </summary>
		/// <value>.</value>
		public string ArrangementOfSwitches
		{
			get { return this.arrangementOfSwitches; }
			set { arrangementOfSwitches = value; }
		}

		/// <summary>
		/// Gets or sets the NH Fuse.
		/// </summary>
		/// <value>The NH fuse.</value>
		public string NHFuse
		{
			get { return this.nHFuse; }
			set {
				nHFuse = value;
			}
		}

		/// <summary>
		/// Gets or sets the Pole of Switches.
		/// </summary>
		/// <value>The Pole of Switches.</value>
		public string PoleofSwitches
		{
			get { return this.poleofSwitches; }
			set
			{
				// Assigning the same value returns early, so UpdateView does not run again for a
				// value that has not changed.
				if (poleofSwitches == value)
					return;
				poleofSwitches = value;
				// Of all the properties, only this setter refreshes the view. UpdateProperties
				// assigns PoleofSwitches before ArrangementOfSwitches, so a refresh started here
				// still sees the previous arrangement.
				UpdateView();
			}
		}

		/// <summary>
		/// Sets the picture properties.
		/// </summary>
		public override void UpdateProperties()
		{			    
            //---   READ PROPERTY VALUES AND UPDATE MEMEBER PROPERTIES
			//---   TIP :  Use the available methods of the EngineeringElement to read eleement property values
            ModuleHeight = EngineeringElement.GetPropertyIntValue("ModuleHeight");			
			// GetPropertyIntValue returns whole numbers, and they are stored into float
			// properties.
			ModuleWidth = EngineeringElement.GetPropertyIntValue("ModuleWidth");			
            IsBlind = EngineeringElement.GetPropertyBoolValue("IsBlind");			
			SSLType = EngineeringElement.GetPropertyValue("SSLType");
            VentilatedOption = EngineeringElement.GetPropertyBoolValue("VentilatedOption");
            NHFuse = EngineeringElement.GetPropertyValue("NHFuse");
            PoleofSwitches = EngineeringElement.GetPropertyValue("PoleofSwitches");
			ArrangementOfSwitches = EngineeringElement.GetPropertyValue("ArrangementOfSwitches");
		}

        /// <summary>
        /// Refreshes picture view
        /// </summary>
        /// <remarks>This method should always be called from the UpdateProperties method</remarks>
        public override void UpdateView()
        {
            // With no element attached, the children keep the values set in InitializeComponent.
            if (EngineeringElement == null)
                return;

            //---   UPDATE ELEMENTS PROPERTIES

			/// <summary>Update the Fuse Switch Ab Bvertical elements properties</summary>
			fuseSwitchABBvertical1.ModuleHeight = ModuleHeight;
			fuseSwitchABBvertical1.ModuleWidth = ModuleWidth;
			fuseSwitchABBvertical1.NHFuse = NHFuse;
			fuseSwitchABBvertical1.PoleofSwitches = PoleofSwitches;

            /// <summary>Update the FuseSwitchABBhorizontal elements properties</summary>
            fuseSwitchABBhorizontal1.ModuleHeight = ModuleHeight;
			fuseSwitchABBhorizontal1.ModuleWidth = ModuleWidth;
			fuseSwitchABBhorizontal1.NHFuse = NHFuse;
			fuseSwitchABBhorizontal1.PoleofSwitches = PoleofSwitches;

			/// <summary>Updates the FusSwitchJeanMuellervertical1 element properties</summary>
			fuseSwitchJeanMuellervertical1.ModuleHeight = ModuleHeight;
			fuseSwitchJeanMuellervertical1.ModuleWidth = ModuleWidth;
			fuseSwitchJeanMuellervertical1.NHFuse = NHFuse;
			fuseSwitchJeanMuellervertical1.PoleofSwitches = PoleofSwitches;

			/// <summary>Updates the FusSwitchJeanMuellerhorizontal1 element properties</summary>
			fuseSwitchJeanMuellerhorizontal1.ModuleHeight = ModuleHeight;
			fuseSwitchJeanMuellerhorizontal1.ModuleWidth = ModuleWidth;
			fuseSwitchJeanMuellerhorizontal1.NHFuse = NHFuse;
			fuseSwitchJeanMuellerhorizontal1.PoleofSwitches = PoleofSwitches;

			/// <summary> Updates the Front PanelSASILvertical1 element properties </summary>
			frontPanelSASILvertical1.ModuleHeight = ModuleHeight;
			frontPanelSASILvertical1.VentilatedOption = VentilatedOption;

			/// <summary>Updates the Front PanelSASILhorizontal1 element properties</summary>
			frontPanelSASILhorizontal1.ModuleHeight = ModuleHeight;
			frontPanelSASILhorizontal1.VentilatedOption = VentilatedOption;

			/// <summary> Display Fuse Switches for the Blind Option </summary>
			if(isBlind)
			{				
				fuseSwitchABBvertical1.Visible = false;
				fuseSwitchABBhorizontal1.Visible = false;
				fuseSwitchJeanMuellervertical1.Visible = false;
				fuseSwitchJeanMuellerhorizontal1.Visible = false;
			}
		}

		/// <summary>
		/// Updates the Picture Location
		/// </summary>
		void UpdateLocation()
		{
			
		}

		/// <summary>
		/// Removes all the elements in the Picture.
		/// </summary>
		void removeAll()
		{
			// This clears every child, including the elements registered as bounds in Initialize.
			this.Elements.Clear();
		}

		#endregion

		#region Component Designer generated code

		// <summary>
		// Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		// </summary>
		void InitializeComponent()
		{
			this.frontPanelSASILvertical1 = new Configurator.Pictures.Dallatia.privaRen.FrontPanelSASILhorizontal();
			this.fuseSwitchJeanMuellervertical1 = new Configurator.Pictures.Dallatia.privaRen.FuseSwitchJeanMueller();
			this.fuseSwitchABBvertical1 = new Configurator.Pictures.Dallatia.privaRen.FuseSwitchABB();
			this.fuseSwitchABBhorizontal1 = new Configurator.Pictures.Dallatia.privaRen.FuseSwitchABB();
			this.fuseSwitchJeanMuellerhorizontal1 = new Configurator.Pictures.Dallatia.privaRen.FuseSwitchJeanMueller();
			this.frontPanelSASILhorizontal1 = new Configurator.Pictures.Dallatia.privaRen.FrontPanelSASILhorizontal();
			((System.ComponentModel.ISupportInitialize)(this.frontPanelSASILvertical1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fuseSwitchJeanMuellervertical1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fuseSwitchABBvertical1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fuseSwitchABBhorizontal1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fuseSwitchJeanMuellerhorizontal1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.frontPanelSASILhorizontal1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// frontPanelSASILvertical1
			// 
			this.frontPanelSASILvertical1.IsSingleLine = false;
			this.frontPanelSASILvertical1.IsUpdating = false;
			this.frontPanelSASILvertical1.Location = new Belvefen.Drawing.Vector(275, 290);
			this.frontPanelSASILvertical1.ModuleHeight = ((float)(50));
			this.frontPanelSASILvertical1.Rotation = 90;
			this.frontPanelSASILvertical1.TransformationReference = new Belvefen.Drawing.TransformationReference(Belvefen.Drawing.TransformationReferenceType.BoundingBoxTopLeft);
			this.frontPanelSASILvertical1.VentilatedOption = true;
			// 
			// fuseSwitchJeanMuellervertical1
			// 
			this.fuseSwitchJeanMuellervertical1.IsSingleLine = false;
			this.fuseSwitchJeanMuellervertical1.IsUpdating = false;
			this.fuseSwitchJeanMuellervertical1.Location = new Belvefen.Drawing.Vector(375, 290);
			this.fuseSwitchJeanMuellervertical1.ModuleHeight = ((float)(50));
			this.fuseSwitchJeanMuellervertical1.ModuleWidth = ((float)(600));
			this.fuseSwitchJeanMuellervertical1.Rotation = 90;
			this.fuseSwitchJeanMuellervertical1.TransformationReference = new Belvefen.Drawing.TransformationReference(Belvefen.Drawing.TransformationReferenceType.BoundingBoxTopLeft);
			// 
			// fuseSwitchABBvertical1
			// 
			this.fuseSwitchABBvertical1.IsSingleLine = false;
			this.fuseSwitchABBvertical1.IsUpdating = false;
			this.fuseSwitchABBvertical1.Location = new Belvefen.Drawing.Vector(469, 290);
			this.fuseSwitchABBvertical1.ModuleHeight = ((float)(50));
			this.fuseSwitchABBvertical1.ModuleWidth = ((float)(600));
			this.fuseSwitchABBvertical1.Rotation = 90;
			this.fuseSwitchABBvertical1.TransformationReference = new Belvefen.Drawing.TransformationReference(Belvefen.Drawing.TransformationReferenceType.BoundingBoxTopLeft);
			// 
			// fuseSwitchABBhorizontal1
			// 
			this.fuseSwitchABBhorizontal1.IsSingleLine = false;
			this.fuseSwitchABBhorizontal1.IsUpdating = false;
			this.fuseSwitchABBhorizontal1.Location = new Belvefen.Drawing.Vector(230, 155);
			this.fuseSwitchABBhorizontal1.ModuleHeight = ((float)(50));
			this.fuseSwitchABBhorizontal1.ModuleWidth = ((float)(600));
			this.fuseSwitchABBhorizontal1.TransformationReference = new Belvefen.Drawing.TransformationReference(Belvefen.Drawing.TransformationReferenceType.BoundingBoxTopLeft);
			// 
			// fuseSwitchJeanMuellerhorizontal1
			// 
			this.fuseSwitchJeanMuellerhorizontal1.IsSingleLine = false;
			this.fuseSwitchJeanMuellerhorizontal1.IsUpdating = false;
			this.fuseSwitchJeanMuellerhorizontal1.Location = new Belvefen.Drawing.Vector(225, 85);
			this.fuseSwitchJeanMuellerhorizontal1.ModuleHeight = ((float)(50));
			this.fuseSwitchJeanMuellerhorizontal1.ModuleWidth = ((float)(600));
			this.fuseSwitchJeanMuellerhorizontal1.TransformationReference = new Belvefen.Drawing.TransformationReference(Belvefen.Drawing.TransformationReferenceType.BoundingBoxTopLeft);
			// 
			// frontPanelSASILhorizontal1
			// 
			this.frontPanelSASILhorizontal1.IsSingleLine = false;
			this.frontPanelSASILhorizontal1.IsUpdating = false;
			this.frontPanelSASILhorizontal1.Location = new Belvefen.Drawing.Vector(225, 15);
			this.frontPanelSASILhorizontal1.ModuleHeight = ((float)(50));
			this.frontPanelSASILhorizontal1.TransformationReference = new Belvefen.Drawing.TransformationReference(Belvefen.Drawing.TransformationReferenceType.BoundingBoxTopLeft);
			this.frontPanelSASILhorizontal1.VentilatedOption = true;
			// 
			// XRSASILUnitHorizontalVertical
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
            this.frontPanelSASILvertical1,
            this.fuseSwitchJeanMuellervertical1,
            this.fuseSwitchABBvertical1,
            this.fuseSwitchABBhorizontal1,
            this.fuseSwitchJeanMuellerhorizontal1,
            this.frontPanelSASILhorizontal1});
			((System.ComponentModel.ISupportInitialize)(this.frontPanelSASILvertical1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fuseSwitchJeanMuellervertical1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fuseSwitchABBvertical1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fuseSwitchABBhorizontal1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fuseSwitchJeanMuellerhorizontal1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.frontPanelSASILhorizontal1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
		#endregion
	}
	
}
