using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public partial class privaRenCabinetBack : BoundsPicture
	{
		#region Members

		/// <summary>
		/// UpdateView narrows the 1350 wide template to this width.
		/// </summary>
		float sectionWidth = 425;

		string sectionType = "XF";

		string moduleType = "fixed";

		float moduleWidth = 425;

		string backPlate = "ventilated";

		string internalPartition = "form2b";

		bool horizontalMounting = true;

		/// <summary>
		/// Compared as text: only exactly "0" means there is no connection area.
		/// </summary>
		string connectionAreaWidth = "0";

		string connectionAreaPosition = "left";

		#endregion

		#region Properties

		public float SectionWidth
		{
			get { return sectionWidth; }
			// There is no equality check here or in the other setters, so every assignment raises
			// a change event.
			set { sectionWidth = value; OnPropertyValueChanged(); }
		}

		public string SectionType
		{
			get { return sectionType; }
			set { sectionType = value; OnPropertyValueChanged(); }
		}

		public string ModuleType
		{
			get { return moduleType; }
			set { moduleType = value; OnPropertyValueChanged(); }
		}

		public float ModuleWidth
		{
			get { return moduleWidth; }
			set { moduleWidth = value; OnPropertyValueChanged(); }
		}

		public string BackPlate
		{
			get { return backPlate; }
			set { backPlate = value; OnPropertyValueChanged(); }
		}

		public string InternalPartition
		{
			get { return internalPartition; }
			set { internalPartition = value; OnPropertyValueChanged(); }
		}

		public bool HorizontalMounting
		{
			get { return horizontalMounting; }
			set { horizontalMounting = value; OnPropertyValueChanged(); }
		}

		public string ConnectionAreaWidth
		{
			get { return connectionAreaWidth; }
			set { connectionAreaWidth = value; OnPropertyValueChanged(); }
		}

		public string ConnectionAreaPosition
		{
			get { return connectionAreaPosition; }
			set { connectionAreaPosition = value; OnPropertyValueChanged(); }
		}

		#endregion

		#region Methods

		public override void UpdateView()
		{
			// Only a ventilated back plate has slits.
			groupAeration.Visible = backPlate == "ventilated";

			// Back plate, top and bottom follow the section width; the right wall stays flush
			// with the right edge.
			groupWidth.Width = sectionWidth;
			// With the defaults, 0 + 425 - 50 = 375, so the 50 wide wall ends at 425.
			rectangleCabinetRight.Left = groupWidth.Left + sectionWidth - rectangleCabinetRight.Width;

			// A connection area beside the modules is split off by a strip at the module width,
			// on the side away from the connection area.
			bool connectionAreaBeside = connectionAreaWidth != "0" && moduleWidth < sectionWidth
				&& (connectionAreaPosition == "left" || connectionAreaPosition == "right");
			groupSeparatingStripVertical.Visible = connectionAreaBeside;
			// Positions other than exactly "left" or "right" leave the strip hidden and where it
			// was.
			if (connectionAreaPosition == "right")
			{
				// The strip starts at the module edge: a 425 module gives Left 425.
				groupSeparatingStripVertical.Left = groupWidth.Left + moduleWidth;
			}
			if (connectionAreaPosition == "left")
			{
				// The strip ends at the module edge: 1350 - 425 - 25 = 900.
				groupSeparatingStripVertical.Left = groupWidth.Left + sectionWidth - moduleWidth - groupSeparatingStripVertical.Width;
			}
		}

		#endregion
	}
}
