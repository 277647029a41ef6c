/*
 * Draws a busbar picture inside a fixed 120 by 1900 frame built by the designer part, with a
 * busbar and PE strip grouped as groupPE. Setters store the new value and then call
 * OnPropertyValueChanged, except SwitchType, which only stores it. UpdateView sets groupPE's
 * height and top from the busbar location and the connection direction.
 */
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;


namespace Configurator.Pictures.Dallatia.privaRen
{
	public partial class Busbar3N : BoundsPicture
	{

		#region fields

		private float sectionWidth = 400f;

		private bool switchTwoType = true;

		private string switchType = "IZM";

		private string mainBusbarLocation = "top";

		private string connectionDirection = "top";

		private float switchPositionX = 50f;

		private float switchPositionY = 50f;

		private float switchWidth = 600f;

		private float switchHeight = 100f;

		#endregion

		public Busbar3N()
		{
			InitializeComponent();
		}

		public void Initialize()
		{
			// The designer elements are rebuilt only if group1 is missing, so repeated calls keep
			// the existing elements.
			if (this.group1 == null)
				InitializeComponent();
			// The 120 by 1900 frame rectangle serves as the bounds, and it is set before the
			// change notification.
			SetBoundsElement(this.rectangleSize);

			OnPropertyValueChanged();
		}

		#region Properties

		public float SectionWidth
		{
			get { return sectionWidth; }
			set
			{
				sectionWidth = value;
				OnPropertyValueChanged();
			}
		}

		public bool SwitchTwoType {
			get { return switchTwoType; }
			set {
				switchTwoType = value;
				OnPropertyValueChanged();
			}
		}

		public string SwitchType {
			get { return switchType; }
			// No OnPropertyValueChanged call here, so changing SwitchType alone sends no
			// notification.
			set { switchType = value; }
		}

		public string MainBusbarLocation {
			get { return mainBusbarLocation; }
			set {
				mainBusbarLocation = value;
				OnPropertyValueChanged();
			}
		}

		public string ConnectionDirection {
			get { return connectionDirection; }
			set {
				// Assigning the same value returns early without a notification.
				if (connectionDirection == value)
					return;

				connectionDirection = value;
				OnPropertyValueChanged();
			}
		}

		public float SwitchPositionX {
			get { return switchPositionX; }
			set {
				if (switchPositionX == value)
					return;
				
				switchPositionX = value;
				OnPropertyValueChanged();
			}
		}

		public float SwitchPositionY {
			get { return switchPositionY; }
			set {
				if (switchPositionY == value)
					return;
				
				switchPositionY = value;
				OnPropertyValueChanged();
			}
		}

		public float SwitchWidth {
			get { return switchWidth; }
			set {
				if (switchWidth == value)
					return;
				
				switchWidth = value;
				OnPropertyValueChanged();
			}
		}

		public float SwitchHeight {
			get { return switchHeight; }
			set {
				if (switchHeight == value)
					return;
				
				switchHeight = value;
				OnPropertyValueChanged();
			}
		}
		#endregion

		public override void UpdateView()
		{
			// Only these four exact lowercase pairs match; any other value leaves groupPE as it
			// was last set.
			if (MainBusbarLocation == "top" && ConnectionDirection == "bottom")
			{
				this.groupPE.Height = 1165f;
				this.groupPE.Top = this.rectangleSize.Top + 135f;
			}

			if (MainBusbarLocation == "top" && ConnectionDirection == "top")
			{
				// Height follows the switch position: the default Y of 50 gives 50 + 680 - 385 =
				// 345.
				this.groupPE.Height = this.SwitchPositionY + 680f - 385f;
				this.groupPE.Top = this.rectangleSize.Top + 135f;
			}

			if (MainBusbarLocation == "bottom" && ConnectionDirection == "top")
			{
				this.groupPE.Height = 1317f;
				// The bottom of the group sits 135 above the frame's bottom edge, so a height of
				// 1317 puts Top at the frame top plus 448.
				this.groupPE.Top = this.rectangleSize.Top + 1900f - this.groupPE.Height - 135f;
			}

			if (MainBusbarLocation == "bottom" && ConnectionDirection == "bottom")
			{
				this.groupPE.Height = 465f;
				this.groupPE.Top = this.rectangleSize.Top + 1900f - this.groupPE.Height - 135f;
			}
		}
	}
}
