/*
 * Draws one cabinet section as a composite picture built from child drawing elements.
 * UpdateProperties copies the section element's properties, plus switch and module data from its
 * power-module children, into the fields below. UpdateView then rebuilds the drawing from those
 * fields, sizes the bounds rectangle and places the picture to the right of its left neighbour.
 * CreateCabinetFrame runs a fixed sequence of Create* helpers; each returns early when its layer
 * is hidden or its case does not apply, and otherwise adds one element positioned from the
 * section's top-left corner. Several busbar helpers read the left and right neighbour elements and
 * write shared fields that later helpers read, so their call order matters.
 */
using System;
using System.Collections;
using System.Drawing;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using System.Collections.Generic;

namespace Configurator.Pictures.Dallatia.privaRen
{
	/// <summary>
	/// Zusammenfassung für privaRenXPFiledNew.
	/// </summary>
	public class privaRenXPFieldNew : EngineeringElementPicture
	{
		/// <summary>
		/// Defaults that stay in effect until UpdateProperties overwrites them. Lengths are in
		/// drawing units, and 600 x 2000 matches the bounds rectangle that InitializeComponent
		/// creates.
		/// </summary>
		private float sectionWidth = 600;
		private float sectionHeight = 2000;
		private float sectionDepth = 600;
		/// <summary>
		/// String-coded options are tested later with both == and String.Compare(..., true). == is
		/// case-sensitive, so the exact casing of a stored value decides which branch runs.
		/// </summary>
		private string backPlate = "ventilated";
		private string sectionType = "XF";
		private string mainBusbarPosition = "back";
		private string mainBusbarLocation = "top";
		/// <summary>
		/// CreateSecoundBusbarL123 tests this against the lowercase "without" with ==, so only that
		/// exact spelling suppresses the second busbar.
		/// </summary>
		private string secondMainBusbarRatingMax = "Without";
		/// <summary>
		/// CreateBusbarL123 checks for the lowercase "without" with ==. Any other spelling,
		/// including this capitalised default, counts as a rating and the busbar is drawn.
		/// </summary>
		private string mainBusbar1RatingMax = "Without";
		private string positionBusbarNConductor = "none";
		private string positionBusbarPEConductor = "none";
		private string busbarConductorsCount = "4";
		/// <summary>
		/// Holds this section's own split flag. Each L123 and N/PE busbar element receives it
		/// unchanged.
		/// </summary>
		private bool transportSplitOption = true;
		/// <summary>
		/// Refreshed from the element's properties, then overwritten from the left neighbour's
		/// TransportSplitOption whenever a phase busbar helper runs with a left neighbour present.
		/// The N/PE helpers read whatever value was left last.
		/// </summary>
		private bool transportSplitOptionLeft = true;
		/// <summary>
		/// Recomputed by each N and PE helper that runs. Because the PE helpers run after the N
		/// helpers, their "PETop"/"PEBottom"/"none" replaces an earlier "NTop"/"NBottom".
		/// </summary>
		private string pENSplitOptionLeft = "NTop";
		private string switchType = "IZM";
		/// <summary>
		/// CheckFrontPanel sets this to true only when SwitchType is "2NZM3" or "2NZM4".
		/// </summary>
		private bool switchTwoType = true;
		private string internalPartition = "form4b";
		private string doorHinged = "Right";
		private string kindOfDoor = "1";
		private bool doorWithWindow = true;
		private string poleofSwitches = "3";
		private float ratedCurrentMax = 800;
		private bool intermediateFrame = true;
		private float plinthHeight = 100;
		private bool plinth = true;
		private bool componentAreaDoorOption = true;
		private bool motorOperation = false;
		private string connectionDirection = "top";
		private string mountingType = "fixed";
		/// <summary>
		/// Horizontal and vertical offsets that CreateFrontIZM uses to place the breaker front. The
		/// vertical one is also forwarded to the busbar elements. CheckFrontPanel fills both from
		/// the power-module child.
		/// </summary>
		private float aCBCoverCutOutPosition = 204;
		private float aCBCoverCutOutPositionV = 204;
		/// <summary>
		/// Neighbour busbar markers such as "leftTop", "leftBottom", "rightTop", "rightBottom" or
		/// "without". The phase busbar helpers recompute them on every view build, and the
		/// second-busbar helper overwrites the values the first one wrote.
		/// </summary>
		private string busbarLeft = "without";
		private string busbarRight = "without";
		/// <summary>
		/// Same idea for the N/PE rails, with "PENleftTop", "PENleftBottom", "PENrightTop",
		/// "PENrightBottom" or "none". The N and PE helpers share these fields, so the last helper
		/// that ran decides what the next element receives.
		/// </summary>
		private string pENBusbarLeft = "none";
		private string pENBusbarRight = "none";
		private string doorStyle = "closed";
		private float moduleWidth = 425;
		private string measureCutOutList = "without";
		/// <summary>
		/// Switch geometry copied from the child's XPPowerModulNew picture in CheckFrontPanel. The
		/// "Two" pair positions the second switch of a 2NZM3/2NZM4 module.
		/// </summary>
		private float switchPositionX = 50;
		private float switchPositionY = 50;
		private float switchTwoPositionX = 50;
		private float switchTwoPositionY = 50;
		/// <summary>
		/// The NZM helpers overwrite SwitchHeight with 275 for "2NZM3" and 401 for "NZM4"/"2NZM4".
		/// The new value persists after the view build.
		/// </summary>
		private float switchWidth = 400;
		private float switchHeight = 600;
		/// <summary>
		/// CheckFrontPanel sets this to "Incoming" or "Outgoing"; it is passed on to the
		/// connection-direction elements.
		/// </summary>
		private string typeOfPowerModul = "Incoming";
		/// <summary>
		/// Keeps the back plate created by the most recent CreateCabinetFrame run. It is null when
		/// the enclosure layer was hidden at that time.
		/// </summary>
		private privaRenCabinetBack backPlatePicture;

		/// <summary>
		/// White bounds rectangle created in InitializeComponent and registered through
		/// SetBoundsElement. UpdateView resizes it to the section plus add-on frame and plinth.
		/// </summary>
		private Belvefen.Drawing.Rectangle rectangleBounds;

		/// <summary>
		/// Passed to the door element; the Interlocking setter also raises a property-change
		/// notification.
		/// </summary>
		private string interlocking = "twowaykey";

		/// <summary>
		/// Parameterless form; the engineering element is assigned later, and until then every
		/// update method returns early.
		/// </summary>
		public privaRenXPFieldNew()
		{
			Initialize();
		}

		/// <summary>
		/// Initialize runs before the element is assigned, so the bounds rectangle already exists
		/// when later updates use the element.
		/// </summary>
		public privaRenXPFieldNew(EngineeringElement element)
		{
			Initialize();
			base.EngineeringElement = element;
		}

		/// <summary>
		/// InitializeComponent must run first, because it creates the rectangle that
		/// SetBoundsElement receives; reversing the two would pass null.
		/// </summary>
		public override void Initialize()
		{
			this.InitializeComponent();
			base.SetBoundsElement(this.rectangleBounds);
		}

		public float SectionWidth
		{
			set
			{
				this.sectionWidth = value;
			}
			get
			{
				return this.sectionWidth;
			}
		}

		public float SectionHeight
		{
			set
			{
				this.sectionHeight = value;
			}
			get
			{
				return this.sectionHeight;
			}
		}

		public float SectionDepth
		{
			set
			{
				this.sectionDepth = value;
			}
			get
			{
				return this.sectionDepth;
			}
		}

		public string BackPlate
		{
			set
			{
				this.backPlate = value;
			}
			get
			{
				return this.backPlate;
			}
		}

		public string SectionType
		{
			set
			{
				this.sectionType = value;
			}
			get
			{
				return this.sectionType;
			}
		}

		public string MainBusbarPosition
		{
			set
			{
				this.mainBusbarPosition = value;
			}
			get
			{
				return this.mainBusbarPosition;
			}
		}

		public string MainBusbarLocation
		{
			set
			{
				this.mainBusbarLocation = value;
			}
			get
			{
				return this.mainBusbarLocation;
			}
		}

		public string SecondMainBusbarRatingMax
		{
			set
			{
				this.secondMainBusbarRatingMax = value;
			}
			get
			{
				return this.secondMainBusbarRatingMax;
			}
		}

		public string MainBusbar1RatingMax
		{
			set
			{
				this.mainBusbar1RatingMax = value;
			}
			get
			{
				return this.mainBusbar1RatingMax;
			}
		}

		public string PositionBusbarNConductor
		{
			set
			{
				this.positionBusbarNConductor = value;
			}
			get
			{
				return this.positionBusbarNConductor;
			}
		}

		public string PositionBusbarPEConductor
		{
			set
			{
				this.positionBusbarPEConductor = value;
			}
			get
			{
				return this.positionBusbarPEConductor;
			}
		}

		public string BusbarConductorsCount
		{
			set
			{
				this.busbarConductorsCount = value;
			}
			get
			{
				return this.busbarConductorsCount;
			}
		}

		public bool TransportSplitOption
		{
			set
			{
				// The equality guard in this and similar setters only skips a redundant
				// assignment. Unlike Interlocking, none of these setters raises a change
				// notification.
				if (this.transportSplitOption == value)
				{
					return;
				}
				this.transportSplitOption = value;
			}
			get
			{
				return this.transportSplitOption;
			}
		}

		public bool TransportSplitOptionLeft
		{
			set
			{
				if (this.transportSplitOptionLeft == value)
				{
					return;
				}
				this.transportSplitOptionLeft = value;
			}
			get
			{
				return this.transportSplitOptionLeft;
			}
		}

		public string PENSplitOptionLeft
		{
			set
			{
				if (this.pENSplitOptionLeft == value)
				{
					return;
				}
				this.pENSplitOptionLeft = value;
			}
			get
			{
				return this.pENSplitOptionLeft;
			}
		}

		public string SwitchType
		{
			set
			{
				this.switchType = value;
			}
			get
			{
				return this.switchType;
			}
		}

		public bool SwitchTwoType
		{
			set
			{
				this.switchTwoType = value;
			}
			get
			{
				return this.switchTwoType;
			}
		}

		public string InternalPartition
		{
			set
			{
				if (this.internalPartition == value)
				{
					return;
				}
				this.internalPartition = value;
			}
			get
			{
				return this.internalPartition;
			}
		}

		public string DoorHinged
		{
			set
			{
				if (this.doorHinged == value)
				{
					return;
				}
				this.doorHinged = value;
			}
			get
			{
				return this.doorHinged;
			}
		}

		public string KindOfDoor
		{
			set
			{
				this.kindOfDoor = value;
			}
			get
			{
				return this.kindOfDoor;
			}
		}

		public bool DoorWithWindow
		{
			set
			{
				this.doorWithWindow = value;
			}
			get
			{
				return this.doorWithWindow;
			}
		}

		public string PoleofSwitches
		{
			set
			{
				if (this.poleofSwitches == value)
				{
					return;
				}
				this.poleofSwitches = value;
			}
			get
			{
				return this.poleofSwitches;
			}
		}

		public float RatedCurrentMax
		{
			set
			{
				if (this.ratedCurrentMax == value)
				{
					return;
				}
				this.ratedCurrentMax = value;
			}
			get
			{
				return this.ratedCurrentMax;
			}
		}

		public bool IntermediateFrame
		{
			set
			{
				this.intermediateFrame = value;
			}
			get
			{
				return this.intermediateFrame;
			}
		}

		/// <summary>
		/// Width of the optional intermediate frame, derived from the section depth. Examples:
		/// frame on and depth 1000 gives 150; frame on and depth 600 gives 75; frame off gives 0
		/// whatever the depth. UpdateView adds it to the bounds width, and the add-on frame helpers
		/// use it as their width.
		/// </summary>
		public float IntermediateFrameWidth
		{
			get
			{
				if (this.IntermediateFrame)
				{
					// Any depth other than exactly 1000, including 800 or 0, takes the 75 branch.
					if (this.SectionDepth != 1000)
					{
						return 75;
					}
					else
					{
						return 150;
					}
				}

				return 0;
			}
		}

		public float PlinthHeight
		{
			set
			{
				if (this.plinthHeight == value)
				{
					return;
				}
				this.plinthHeight = value;
			}
			get
			{
				return this.plinthHeight;
			}
		}

		public bool Plinth
		{
			set
			{
				this.plinth = value;
			}
			get
			{
				return this.plinth;
			}
		}

		public bool MotorOperation
		{
			set
			{
				if (this.motorOperation == value)
				{
					return;
				}
				this.motorOperation = value;
			}
			get
			{
				return this.motorOperation;
			}
		}

		public bool ComponentAreaDoorOption
		{
			set
			{
				if (this.componentAreaDoorOption == value)
				{
					return;
				}
				this.componentAreaDoorOption = value;
			}
			get
			{
				return this.componentAreaDoorOption;
			}
		}

		public string ConnectionDirection
		{
			set
			{
				if (this.connectionDirection == value)
				{
					return;
				}
				this.connectionDirection = value;
			}
			get
			{
				return this.connectionDirection;
			}
		}

		public string MountingType
		{
			set
			{
				if (this.mountingType == value)
				{
					return;
				}
				this.mountingType = value;
			}
			get
			{
				return this.mountingType;
			}
		}

		public float ACBCoverCutOutPosition
		{
			set
			{
				if (this.aCBCoverCutOutPosition == value)
				{
					return;
				}
				this.aCBCoverCutOutPosition = value;
			}
			get
			{
				return this.aCBCoverCutOutPosition;
			}
		}

		public float ACBCoverCutOutPositionV
		{
			set
			{
				if (this.aCBCoverCutOutPositionV == value)
				{
					return;
				}
				this.aCBCoverCutOutPositionV = value;
			}
			get
			{
				return this.aCBCoverCutOutPositionV;
			}
		}

		public string BusbarLeft
		{
			set
			{
				if (this.busbarLeft == value)
				{
					return;
				}
				this.busbarLeft = value;
			}
			get
			{
				return this.busbarLeft;
			}
		}

		public string BusbarRight
		{
			set
			{
				if (this.busbarRight == value)
				{
					return;
				}
				this.busbarRight = value;
			}
			get
			{
				return this.busbarRight;
			}
		}

		public string PENBusbarLeft
		{
			set
			{
				if (this.pENBusbarLeft == value)
				{
					return;
				}
				this.pENBusbarLeft = value;
			}
			get
			{
				return this.pENBusbarLeft;
			}
		}

		public string PENBusbarRight
		{
			set
			{
				if (this.pENBusbarRight == value)
				{
					return;
				}
				this.pENBusbarRight = value;
			}
			get
			{
				return this.pENBusbarRight;
			}
		}

		public string DoorStyle
		{
			set
			{
				this.doorStyle = value;
			}
			get
			{
				return this.doorStyle;
			}
		}

		public float ModuleWidth
		{
			set
			{
				if (this.moduleWidth == value)
				{
					return;
				}
				this.moduleWidth = value;
			}
			get
			{
				return this.moduleWidth;
			}
		}

		public string MeasureCutOutList
		{
			set
			{
				this.measureCutOutList = value;
			}
			get
			{
				return this.measureCutOutList;
			}
		}

		public float SwitchPositionX
		{
			set
			{
				if (this.switchPositionX == value)
				{
					return;
				}
				this.switchPositionX = value;
			}
			get
			{
				return this.switchPositionX;
			}
		}

		public float SwitchPositionY
		{
			set
			{
				if (this.switchPositionY == value)
				{
					return;
				}
				this.switchPositionY = value;
			}
			get
			{
				return this.switchPositionY;
			}
		}

		public float SwitchTwoPositionX
		{
			set
			{
				if (this.switchTwoPositionX == value)
				{
					return;
				}
				this.switchTwoPositionX = value;
			}
			get
			{
				return this.switchTwoPositionX;
			}
		}

		public float SwitchTwoPositionY
		{
			set
			{
				if (this.switchTwoPositionY == value)
				{
					return;
				}
				this.switchTwoPositionY = value;
			}
			get
			{
				return this.switchTwoPositionY;
			}
		}

		public float SwitchWidth
		{
			set
			{
				if (this.switchWidth == value)
				{
					return;
				}
				this.switchWidth = value;
			}
			get
			{
				return this.switchWidth;
			}
		}

		public float SwitchHeight
		{
			set
			{
				if (this.switchHeight == value)
				{
					return;
				}
				this.switchHeight = value;
			}
			get
			{
				return this.switchHeight;
			}
		}

		public string TypeOfPowerModul
		{
			set
			{
				if (this.typeOfPowerModul == value)
				{
					return;
				}
				this.typeOfPowerModul = value;
			}
			get
			{
				return this.typeOfPowerModul;
			}
		}

		/// <summary>
		/// The only setter that raises OnPropertyValueChanged, and it does so on every assignment,
		/// even when the value is unchanged.
		/// </summary>
		public string Interlocking
		{
			set
			{
				this.interlocking = value;
				OnPropertyValueChanged();
			}
			get
			{
				return this.interlocking;
			}
		}


		/// <summary>
		/// Die Eigenschaftswerte im Dekorationselement aktualisieren.
		/// </summary>
		public override void UpdateProperties()
		{
			// Without an element, every field keeps its current value, defaults included.
			if (this.EngineeringElement == null)
			{
				return;
			}

			// All the assignments, CheckFrontPanel and the SectionType switch happen inside this
			// Begin/End bracket.
			BeginUpdate();

			// Integer property values are widened to float by these float properties.
			this.SectionWidth = this.EngineeringElement.GetPropertyIntValue("SectionWidth");
			this.SectionHeight = this.EngineeringElement.GetPropertyIntValue("SectionHeight");
			this.SectionDepth = this.EngineeringElement.GetPropertyIntValue("SectionDepth");
			this.BackPlate = this.EngineeringElement.GetPropertyValue("BackPlate");
			this.InternalPartition = this.EngineeringElement.GetPropertyValue("InternalPartition");
			this.KindOfDoor = this.EngineeringElement.GetPropertyValue("KindOfDoor");
			this.DoorWithWindow = this.EngineeringElement.GetPropertyBoolValue("DoorWithWindow");
			this.DoorHinged = this.EngineeringElement.GetPropertyValue("DoorHinged");
			this.DoorStyle = this.EngineeringElement.GetPropertyValue("DoorStyle");
			this.MainBusbarLocation = this.EngineeringElement.GetPropertyValue("MainBusbarLocation");
			this.MainBusbarPosition = this.EngineeringElement.GetPropertyValue("MainBusbarPosition");
			// The stored property key "2MainBusbarRatingMax" differs from the field name, so a
			// search by field name will not find it.
			this.SecondMainBusbarRatingMax = this.EngineeringElement.GetPropertyValue("2MainBusbarRatingMax");
			this.MainBusbar1RatingMax = this.EngineeringElement.GetPropertyValue("MainBusbar1RatingMax");
			this.PositionBusbarNConductor = this.EngineeringElement.GetPropertyValue("PositionBusbarNConductor");
			this.PositionBusbarPEConductor = this.EngineeringElement.GetPropertyValue("PositionBusbarPEConductor");
			this.BusbarConductorsCount = this.EngineeringElement.GetPropertyValue("BusbarConductorsCount");
			this.TransportSplitOption = this.EngineeringElement.GetPropertyBoolValue("TransportSplitOption");
			this.TransportSplitOptionLeft = this.EngineeringElement.GetPropertyBoolValue("TransportSplitOptionLeft");
			this.PENSplitOptionLeft = this.EngineeringElement.GetPropertyValue("PENSplitOptionLeft");
			this.SwitchTwoType = this.EngineeringElement.GetPropertyBoolValue("SwitchTwoType");
			this.IntermediateFrame = this.EngineeringElement.GetPropertyBoolValue("IntermediateFrame");
			this.PlinthHeight = this.EngineeringElement.GetPropertyIntValue("PlinthHeight");
			this.Plinth = this.EngineeringElement.GetPropertyBoolValue("Plinth");
			this.ComponentAreaDoorOption = this.EngineeringElement.GetPropertyBoolValue("ComponentAreaDoorOption");
			this.ConnectionDirection = this.EngineeringElement.GetPropertyValue("ConnectionDirection");
			this.BusbarLeft = this.EngineeringElement.GetPropertyValue("BusbarLeft");
			this.BusbarRight = this.EngineeringElement.GetPropertyValue("BusbarRight");
			this.PENBusbarLeft = this.EngineeringElement.GetPropertyValue("PENBusbarLeft");
			this.PENBusbarRight = this.EngineeringElement.GetPropertyValue("PENBusbarLeft");
			this.MeasureCutOutList = this.EngineeringElement.GetPropertyValue("MeasureCutOutList");
			this.Interlocking = this.EngineeringElement.GetPropertyValue("Interlocking");

			// Runs after the section's own properties are read, so the switch, pole, current,
			// mounting and cut-out fields come from the power-module children.
			CheckFrontPanel();

			// Nothing here sets SectionType back. A picture whose element once matched
			// "PowerSection" keeps "XP"; otherwise the default "XF" reaches the front frame.
			if (this.EngineeringElement.Is("PowerSection"))
			{
				SectionType = "XP";
			}
			EndUpdate();
		}

		/// <summary>
		/// Ansicht des Dekorationselementes aktualisieren.
		/// </summary>
		public override void UpdateView()
		{
			// Rebuilds the whole drawing from the current fields. Call UpdateProperties first if
			// the element has changed.
			if (this.EngineeringElement == null)
			{
				return;
			}

			// Called before CreateCabinet, so the helpers add their elements after this removal
			// step.
			RemoveAdditionalElements();

			CreateCabinet(SectionWidth, SectionHeight);

			// Example: with a plinth of height 100 and section 600 x 2000 at depth 600 with the
			// frame on, the bounds become 675 wide (600 + 75) and 2100 high (2000 + 100). Without
			// a plinth the height stays 2000.
			float plinthHeight = Plinth ? PlinthHeight : 0;

			rectangleBounds.Width = this.SectionWidth + this.IntermediateFrameWidth;
			rectangleBounds.Height = this.SectionHeight + plinthHeight;

			// Placement depends only on the left neighbour's location and size, so it can run
			// after this picture's bounds are resized.
			UpdateLocation();
		}

		/// <summary>
		/// Sets this picture's location just right of the picture to its left, aligned to that
		/// picture's top. If no left picture can be found through any of the early returns, the
		/// location is left as it was.
		/// </summary>
		private void UpdateLocation()
		{
			if (this.EngineeringElement == null)
			{
				return;
			}

			// Extra horizontal gap, used only when the left picture belongs to a preceding
			// distribution board.
			float xOffset = 0;
			EngineeringElementPicture leftPicture = null;
			// With no direct left neighbour, the section is first in its distribution board, so it
			// is chained to the last section of the board on the left.
			if (this.EngineeringElement.Left == null)
			{
				// Only sections know their distribution board; any other element without a left
				// neighbour keeps its location.
				if (!(this.EngineeringElement is EngineeringSection))
				{
					return;
				}

				// Wenn es ein Element auf einer DB gibt
				if ((this.EngineeringElement as EngineeringSection).DistributionBoard == null)
				{
					return;
				}

				if ((this.EngineeringElement as EngineeringSection).DistributionBoard.Left == null)
				{
					return;
				}

				// Wenn der Schrank am Anfang dsr DB steht
				if ((this.EngineeringElement as EngineeringSection).DistributionBoard.Left == null)
				{
					return;
				}

				// The last entry of the location-sorted list is used as the left picture; an empty
				// list means there is nothing to chain to.
				ArrayList allSections = ((this.EngineeringElement as EngineeringSection).DistributionBoard.Left as EngineeringDistributionBoard).GetLocationSortedSectionList();
				if (allSections.Count == 0)
				{
					return;
				}

				leftPicture = (allSections[allSections.Count - 1] as EngineeringSection).Picture;

				// Example: if the previous board's last picture is at X=1000 with width 675, this
				// section starts at 1000 + 675 + 400 = 2075.
				xOffset = 400;
			}
			else
			{
				// Within a board, the direct left neighbour's picture is the reference.
				leftPicture = this.EngineeringElement.Left.Picture;
			}

			// A neighbour whose picture has not been created yet leaves this picture where it is.
			if (leftPicture == null)
			{
				return;
			}

			Belvefen.Drawing.Vector leftVec = leftPicture.Location;


			// Example: left picture at X=0 with width 675 gives left = 675.
			float left = leftVec.X + leftPicture.Size.Width + xOffset;

			// Einfügen Ecksockel
			if (leftPicture is privaRenCornerField)
			{
				// A corner field on the left pushes the section 100 further right, so the previous
				// example becomes 775.
				left += 100;
			}

			// Vertical alignment copies the left picture's Y, so a whole row shares the first
			// picture's top.
			float top = leftPicture.Location.Y;

			this.Location = new Belvefen.Drawing.Vector(left, top);
		}

		/// <summary>
		/// Triggers a rebuild of the right neighbour's picture. If that picture is also of this
		/// class, its UpdateView re-runs UpdateLocation against this picture's new size.
		/// </summary>
		private void UpdateLocationRight()
		{
			if (this.EngineeringElement == null)
			{
				return;
			}

			// No right neighbour, or one without a picture, means there is nothing to refresh.
			if (this.EngineeringElement.Right == null)
			{
				return;
			}

			if (this.EngineeringElement.Right.Picture == null)
			{
				return;
			}

			this.EngineeringElement.Right.Picture.UpdateView();
		}


		/// <summary>
		/// Dimensionen darstellen
		/// </summary>
		public override void UpdateDimensioning()
		{
			// Adds an overall width line along the top edge at offset 100. The height line is
			// added only for the leftmost section, so a row shows one height dimension.
			if (this.EngineeringElement == null)
			{
				return;
			}

			// Gesamtbreite
			AddDimensionLine(new Belvefen.Drawing.Vector(this.Left, this.Top), new Belvefen.Drawing.Vector(this.Right, this.Top), 100);

			// -1 stands for "no current sheet page" and also for "not on that page", since IndexOf
			// returns -1 when the element is absent.
			int at = -1;
			if (PictureViewContext.CurrentDrawingSheetPage != null)
			{
				at = PictureViewContext.CurrentDrawingSheetPage.EngineeringElements.IndexOf(this.EngineeringElement);
			}

			// Gesamtlänge 
			if (this.EngineeringElement.Left == null || at == 0)
			{
				// Drawn when the section has no left neighbour or is the first element of the
				// current sheet page, even if a left neighbour exists.
				AddDimensionLine(new Belvefen.Drawing.Vector(this.Left, this.Bottom), new Belvefen.Drawing.Vector(this.Left, this.Top), 100);
			}

		}

		/// <summary>
		/// Elements.Clear also removes rectangleBounds, which InitializeComponent added to the same
		/// collection.
		/// </summary>
		private void RemoveAll()
		{
			this.Elements.Clear();
		}



		/// <summary>
		/// Single entry point from UpdateView. Height is passed on only to the door element; the
		/// other helpers use a fixed 2000 or SectionHeight.
		/// </summary>
		private void CreateCabinet(float width, float height)
		{
			CreateCabinetFrame(width, height);
		}


		/// <summary>
		/// Erstellt die Outline des Schranks.
		/// </summary>
		/// <param name="width">Breite des Schranks</param>
		/// <param name="height">Höhe des Schranks</param>
		private void CreateCabinetFrame(float width, float height)
		{
			// This check guards the whole frame. When the enclosure layer is hidden, nothing is
			// drawn at all: no busbars, child pictures, door or breaker front.
			if (!PictureViewContext.IsLayerVisible("enclosure"))
			{
				return;
			}

			// Ursprungspunkt des Schrankrahmens
			float x = this.Left;
			// All helpers below position their elements relative to this corner, except
			// CreateContent and the sockets, which use Location.
			float y = this.Top;

			// The call order is the order in which elements are added. It also matters for shared
			// fields: the phase busbar helpers refresh TransportSplitOptionLeft before the N/PE
			// helpers read it, and the PE helpers overwrite the N helpers' left/right markers.
			backPlatePicture = CreateCabinetBackPlate(width, BackPlate, x, y);

			// The back of the add-on frame is drawn right after the back plate, before any busbar.
			CreateAddOnFrameBack(x, y);

			// Each busbar helper applies its own layer and switch-type checks, so typically only a
			// subset of them adds an element.
			CreateBusbarL123(width, x, y);

			CreateSecoundBusbarL123(width, x, y);

			CreateBusbarN(width, x, y);

			CreateBusbarNTopBottom(width, x, y);

			CreateBusbarNPE(width, x, y);

			CreateBusbarNPETopBottom(width, x, y);

			// The IZM-style and NZM-style helpers are mutually exclusive on SwitchType: "NZM4",
			// "2NZM3" and "2NZM4" take the NZM path, and every other value takes the IZM path.
			CreateBuabarXP(width, x, y);

			CreateConnectionDirectionIZM(width, x, y);

			CreateBusbat3NIZM(width, x, y);

			CreateBusbarOneNZM(width, x, y);

			CreateConnectionDirectionOneNZM(width, x, y);

			CreateBusbat3NNZM(width, x, y);

			CreateBusbarTwoNZM(width, x, y);

			CreateConnectionDirectionTwoNZM(width, x, y);

			// The front frame is added after all busbars and before the child pictures.
			CreateCabinetFrontFrame(width, x, y);

			CreateCabinetStripe(x, y);

			// Child module pictures are added here, so they come after the frame and busbars and
			// before the add-on frame, plinths, door and breaker front.
			CreateContent();

			CreateAddOnFrame(x, y);

			CreateCabinetSocket();

			CreateCabinetSocketAddOnFrame();

			// The door and breaker front are the last elements added.
			CreateCabinetDoorXP(width, height, x, y);

			CreateFrontIZM(width, height, x, y);
		}

		/// <summary>
		/// Adds the back plate at the section origin with the section width and the BackPlate
		/// setting.
		/// </summary>
		private privaRenCabinetBack CreateCabinetBackPlate(float width, string backPlate, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("enclosure"))
			{
				return null;
			}

			privaRenCabinetBack cabinetBackPlate = new privaRenCabinetBack();
			this.AddElement(cabinetBackPlate);

			// The element is added first, then configured inside its own Begin/End bracket.
			cabinetBackPlate.BeginUpdate();

			cabinetBackPlate.SectionWidth = width;
			cabinetBackPlate.BackPlate = this.BackPlate;
			cabinetBackPlate.Left = xPos;
			cabinetBackPlate.Top = yPos;

			cabinetBackPlate.EndUpdate();

			return cabinetBackPlate;
		}

		/// <summary>
		/// Uses the "mountingframe" layer rather than "enclosure". It is the only element that
		/// receives SectionType.
		/// </summary>
		private privaRenCabinetFrame CreateCabinetFrontFrame(float width, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("mountingframe"))
			{
				return null;
			}

			privaRenCabinetFrame frontFrame = new privaRenCabinetFrame();
			this.AddElement(frontFrame);

			frontFrame.BeginUpdate();

			frontFrame.Left = xPos;
			frontFrame.Top = yPos;
			frontFrame.SectionWidth = width;
			// Carries "XF" or "XP" as chosen in UpdateProperties.
			frontFrame.SectionType = this.SectionType;

			frontFrame.EndUpdate();

			return frontFrame;
		}

		/// <summary>
		/// Adds the main phase busbar. First it works out how the busbars of the left and right
		/// neighbours meet this one, writing busbarLeft, busbarRight and TransportSplitOptionLeft.
		/// Then it places the element at the top or the bottom of the section.
		/// </summary>
		private MainBusbarL123 CreateBusbarL123(float width, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}
			// This case-sensitive test is the only way to skip the main busbar apart from hiding
			// the layer.
			if (this.MainBusbar1RatingMax == "without")
			{
				return null;
			}

			// The first section has no left connection.
			if (this.EngineeringElement.Left == null)
			{
				busbarLeft = "without";
			}
			else
			{
				// Reads the neighbour's raw properties, not its picture, so the result does not
				// depend on the order in which pictures are rebuilt.
				string propMainBusbar1RatingMax = this.EngineeringElement.Left.GetPropertyValue("MainBusbar1RatingMax");
				string propMainBusbarLocation = this.EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
				bool propTransportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

				// A neighbour location that is neither "top" nor "bottom" (compared
				// case-insensitively) leaves busbarLeft at its previous value.
				if (propMainBusbar1RatingMax != "without")
				{

					// A coupling section on the left has its location mirrored: "top" maps to
					// "leftBottom" and "bottom" to "leftTop". Every other neighbour maps "top" to
					// "leftTop" and "bottom" to "leftBottom".
					if (this.EngineeringElement.Left.Is("PowerSectionCoupling"))
					{
						if (String.Compare(propMainBusbarLocation, "top", true) == 0)
						{
							busbarLeft = "leftBottom";
						}
						if (String.Compare(propMainBusbarLocation, "bottom", true) == 0)
						{
							busbarLeft = "leftTop";
						}
					}
					else
					{
						if (String.Compare(propMainBusbarLocation, "top", true) == 0)
						{
							busbarLeft = "leftTop";
						}
						if (String.Compare(propMainBusbarLocation, "bottom", true) == 0)
						{
							busbarLeft = "leftBottom";
						}
					}
				}
				else
				{
					busbarLeft = "without";
				}

				// Copies the neighbour's own transport-split flag. CreateBusbarN and
				// CreateBusbarNPE later use it to choose PENSplitOptionLeft.
				if (propTransportSplitOption)
				{
					TransportSplitOptionLeft = true;
				}
				else
				{
					TransportSplitOptionLeft = false;
				}
			}

			// The right side gets the same mapping without the coupling mirror.
			if (this.EngineeringElement.Right == null)
			{
				busbarRight = "without";
			}
			else
			{
				string propMainBusbar1RatingMax = this.EngineeringElement.Right.GetPropertyValue("MainBusbar1RatingMax");
				string propMainBusbarLocation = this.EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");

				if (propMainBusbar1RatingMax != "without")
				{
					if (String.Compare(propMainBusbarLocation, "top", true) == 0)
					{
						busbarRight = "rightTop";
					}
					if (String.Compare(propMainBusbarLocation, "bottom", true) == 0)
					{
						busbarRight = "rightBottom";
					}
				}
				else
				{
					busbarRight = "without";
				}
			}




			// The element is added before it is configured. Unlike most other children here, it is
			// not wrapped in BeginUpdate/EndUpdate.
			MainBusbarL123 mainBusbarL123 = new MainBusbarL123();
			this.AddElement(mainBusbarL123);

			// Depth and the intermediate-frame flag are passed so the busbar element can size
			// itself for the section.
			mainBusbarL123.SectionWidth = width;
			mainBusbarL123.BusbarLeft = this.BusbarLeft;
			mainBusbarL123.BusbarRight = this.BusbarRight;
			mainBusbarL123.TransportSplitOption = this.TransportSplitOption;
			mainBusbarL123.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
			mainBusbarL123.MainBusbarLocation = this.MainBusbarLocation;
			mainBusbarL123.MainBusbarPosition = this.MainBusbarPosition;
			mainBusbarL123.SectionDepth = this.SectionDepth;
			mainBusbarL123.IntermediateFrame = this.IntermediateFrame;
			mainBusbarL123.Left = xPos;

			// UpdateView ausführen , sonst das Child elementchanged erfolgt zu spät, d.h.
			// falsche Höhe wird ermittelt
			mainBusbarL123.UpdateView();

			// Positionierung der Left-Phase Schiene
			if (mainBusbarPosition == "top" || (mainBusbarPosition == "back" && mainBusbarLocation == "top"))
			{
				// Example: with yPos 0, the busbar sits at Top 50.
				mainBusbarL123.Top = yPos + 50;
			}
			// This test runs after the top test, so position "top" combined with location "bottom"
			// ends up at the bottom.
			if (mainBusbarLocation == "bottom")
			{
				// Uses a fixed height of 2000, not SectionHeight. Example: yPos 0 and a busbar
				// Height of 100 give 0 + 2000 - 100 - 50 = 1850.
				mainBusbarL123.Top = yPos + 2000 - mainBusbarL123.Height - 50;
			}

			return mainBusbarL123;
		}

		/// <summary>
		/// Adds a second phase busbar on the side opposite the main one. It shares the busbarLeft,
		/// busbarRight and TransportSplitOptionLeft fields with CreateBusbarL123 and overwrites
		/// what that method wrote.
		/// </summary>
		private MainBusbarL123 CreateSecoundBusbarL123(float width, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}
			// A busbar position of "top" rules out the second busbar whatever its rating.
			if (this.SecondMainBusbarRatingMax == "without" || this.MainBusbarPosition == "top")
			{
				return null;
			}

			// Unlike CreateBusbarL123, a coupling section on the left is not mirrored here.
			if (this.EngineeringElement.Left == null)
			{
				busbarLeft = "without";
			}
			else
			{
				string prop2MainBusbarRatingMax = this.EngineeringElement.Left.GetPropertyValue("2MainBusbarRatingMax");
				string propMainBusbarLocation = this.EngineeringElement.Left.GetPropertyValue("MainBusbarLocation");
				bool propTransportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

				// The neighbour's second rating decides whether a left connection exists; its main
				// location decides top or bottom.
				if (prop2MainBusbarRatingMax != "without")
				{
					if (String.Compare(propMainBusbarLocation, "top", true) == 0)
					{
						busbarLeft = "leftTop";
					}
					if (String.Compare(propMainBusbarLocation, "bottom", true) == 0)
					{
						busbarLeft = "leftBottom";
					}
				}
				else
				{
					busbarLeft = "without";
				}

				if (propTransportSplitOption)
				{
					TransportSplitOptionLeft = true;
				}
				else
				{
					TransportSplitOptionLeft = false;
				}
			}



			if (this.EngineeringElement.Right == null)
			{
				busbarRight = "without";
			}
			else
			{
				string prop2MainBusbarRatingMax = this.EngineeringElement.Right.GetPropertyValue("2MainBusbarRatingMax");
				string propMainBusbarLocation = this.EngineeringElement.Right.GetPropertyValue("MainBusbarLocation");

				if (prop2MainBusbarRatingMax != "without")
				{
					if (String.Compare(propMainBusbarLocation, "top", true) == 0)
					{
						busbarRight = "rightTop";
					}
					if (String.Compare(propMainBusbarLocation, "bottom", true) == 0)
					{
						busbarRight = "rightBottom";
					}
				}
				else
				{
					busbarRight = "without";
				}
			}




			// Configured with the same values as the main busbar; only the vertical placement
			// below differs.
			MainBusbarL123 mainBusbarL123 = new MainBusbarL123();
			this.AddElement(mainBusbarL123);

			mainBusbarL123.SectionWidth = width;
			mainBusbarL123.BusbarLeft = this.BusbarLeft;
			mainBusbarL123.BusbarRight = this.BusbarRight;
			mainBusbarL123.TransportSplitOption = this.TransportSplitOption;
			mainBusbarL123.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
			mainBusbarL123.MainBusbarLocation = this.MainBusbarLocation;
			mainBusbarL123.MainBusbarPosition = this.MainBusbarPosition;
			mainBusbarL123.SectionDepth = this.SectionDepth;
			mainBusbarL123.IntermediateFrame = this.IntermediateFrame;
			mainBusbarL123.Left = xPos;

			// UpdateView ausführen , sonst das Child elementchanged erfolgt zu spät, d.h.
			// falsche Höhe wird ermittelt
			mainBusbarL123.UpdateView();

			// Positionierung der Left-Phase Schiene

			if (mainBusbarLocation == "top")
			{
				// Main location "top" puts this busbar at the bottom: with yPos 0 and Height 100,
				// Top = 1850.
				mainBusbarL123.Top = yPos + 2000 - mainBusbarL123.Height - 50;
			}
			if (mainBusbarLocation == "bottom")
			{
				// Main location "bottom" puts this busbar 50 below the top edge.
				mainBusbarL123.Top = yPos + 50;
			}

			return mainBusbarL123;
		}

		/// <summary>
		/// Adds the neutral (N) rail when PositionBusbarNConductor is not "none". Neighbour N
		/// positions are mapped to left/right markers, and a split marker is derived from
		/// TransportSplitOptionLeft, so a phase busbar helper should already have refreshed that
		/// flag.
		/// </summary>
		private MainBusbarNPE CreateBusbarN(float width, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}
			// This compares the field with ==, so only the exact lowercase "none" skips the rail.
			if (this.positionBusbarNConductor == "none")
			{
				return null;
			}

			// With a left neighbour, its N position picks the left marker. A neighbour value
			// outside top/topandbottom/bottom/none leaves pENBusbarLeft unchanged.
			if (this.EngineeringElement.Left != null)
			{
				string propPositionNConductor = this.EngineeringElement.Left.GetPropertyValue("PositionBusbarNConductor");
				bool propTransportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

				// "topandbottom" on the neighbour counts as a top connection here.
				// CreateBusbarNTopBottom handles the bottom half.
				if (String.Compare(propPositionNConductor, "top", true) == 0
					|| String.Compare(propPositionNConductor, "topandbottom", true) == 0)
				{
					pENBusbarLeft = "PENleftTop";
				}
				if (String.Compare(propPositionNConductor, "bottom", true) == 0)
				{
					pENBusbarLeft = "PENleftBottom";
				}
				if (String.Compare(propPositionNConductor, "none", true) == 0)
				{
					pENBusbarLeft = "none";
				}

				// A split marker is set only if the left side is split for transport and a
				// matching left marker exists. Otherwise it is "none".
				if (TransportSplitOptionLeft && pENBusbarLeft == "PENleftTop")
				{
					PENSplitOptionLeft = "NTop";
				}
				else if (TransportSplitOptionLeft && pENBusbarLeft == "PENleftBottom")
				{
					PENSplitOptionLeft = "NBottom";
				}
				else
				{
					PENSplitOptionLeft = "none";
				}
			}
			else
			{
				pENBusbarLeft = "none";
			}


			// The right side uses the same mapping without any split marker.
			if (this.EngineeringElement.Right != null)
			{
				string positionNConductor = this.EngineeringElement.Right.GetPropertyValue("PositionBusbarNConductor");

				if (String.Compare(positionNConductor, "top", true) == 0 || String.Compare(positionNConductor, "topandbottom", true) == 0)
				{
					pENBusbarRight = "PENrightTop";
				}

				if (String.Compare(positionNConductor, "bottom", true) == 0)
				{
					pENBusbarRight = "PENrightBottom";
				}

				if (String.Compare(positionNConductor, "none", true) == 0)
				{
					pENBusbarRight = "none";
				}
			}
			else
			{
				pENBusbarRight = "none";
			}

			// This element is not wrapped in BeginUpdate/EndUpdate.
			MainBusbarNPE mainBusbarNPE = new MainBusbarNPE();
			this.AddElement(mainBusbarNPE);

			mainBusbarNPE.SectionWidth = width;
			mainBusbarNPE.TransportSplitOption = this.TransportSplitOption;
			mainBusbarNPE.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
			mainBusbarNPE.PENSplitOptionLeft = this.PENSplitOptionLeft;
			mainBusbarNPE.PENBusbarLeft = this.PENBusbarLeft;
			mainBusbarNPE.PENBusbarRight = this.PENBusbarRight;
			mainBusbarNPE.SectionDepth = this.SectionDepth;
			mainBusbarNPE.IntermediateFrame = this.IntermediateFrame;

			// For "topandbottom" this element draws only the top rail; CreateBusbarNTopBottom adds
			// the bottom one.
			if (String.Compare(PositionBusbarNConductor, "topandbottom", true) == 0)
			{
				mainBusbarNPE.PositionBusbarNConductor = "top";
			}
			else
			{
				mainBusbarNPE.PositionBusbarNConductor = this.PositionBusbarNConductor;
			}

			// The vertical position below is chosen by the raw field, compared case-sensitively.
			mainBusbarNPE.Left = xPos;
			// Positionierung des N-Leiters
			if (positionBusbarNConductor == "top")
			{
				// Example: yPos 0 gives Top 50 for both "top" and "topandbottom".
				mainBusbarNPE.Top = yPos + 50;
			}

			if (positionBusbarNConductor == "topandbottom")
			{
				mainBusbarNPE.Top = yPos + 50;
			}

			if (positionBusbarNConductor == "bottom")
			{
				// Uses the fixed height 2000. Example: Height 80 gives 2000 - 80 - 50 = 1870.
				mainBusbarNPE.Top = yPos + 2000 - mainBusbarNPE.Height - 50;
			}

			return mainBusbarNPE;
		}

		/// <summary>
		/// Adds the bottom N rail, used only when this section's N position is exactly
		/// "topandbottom".
		/// </summary>
		private MainBusbarNPE CreateBusbarNTopBottom(float width, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}
			// Only this one value triggers the second rail, so "top" or "bottom" alone leaves it
			// out.
			if (positionBusbarNConductor != "topandbottom")
			{
				return null;
			}

			// Any left neighbour is treated as connected at the bottom, whatever its own N
			// position.
			if (this.EngineeringElement.Left != null)
			{
				pENBusbarLeft = "PENleftBottom";

				bool propTransportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

				// Because pENBusbarLeft was just set to "PENleftBottom", a split on the left
				// always yields "NBottom". Without a split the marker is "none".
				if (TransportSplitOptionLeft)
				{
					if (pENBusbarLeft == "PENleftBottom")
					{
						PENSplitOptionLeft = "NBottom";
					}
				}
				else
				{
					PENSplitOptionLeft = "none";
				}
			}
			else
			{
				pENBusbarLeft = "none";
			}

			// Any right neighbour is likewise treated as connected at the bottom.
			if (this.EngineeringElement.Right != null)
			{
				pENBusbarRight = "PENrightBottom";
			}
			else
			{
				pENBusbarRight = "none";
			}

			MainBusbarNPE mainBusbarNPE = new MainBusbarNPE();
			this.AddElement(mainBusbarNPE);

			mainBusbarNPE.SectionWidth = width;

			// Forced to "bottom" so the element draws the lower rail, while CreateBusbarN drew the
			// upper one with "top".
			mainBusbarNPE.PositionBusbarNConductor = "bottom";

			mainBusbarNPE.TransportSplitOption = this.TransportSplitOption;
			mainBusbarNPE.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
			mainBusbarNPE.PENSplitOptionLeft = this.PENSplitOptionLeft;

			mainBusbarNPE.PENBusbarLeft = this.PENBusbarLeft;
			mainBusbarNPE.PENBusbarRight = this.PENBusbarRight;
			mainBusbarNPE.SectionDepth = this.SectionDepth;
			mainBusbarNPE.IntermediateFrame = this.IntermediateFrame;

			// The rail is then placed 50 above the fixed 2000 bottom, as in CreateBusbarN.
			mainBusbarNPE.Left = xPos;

			// Positionierung des N-Leiters
			mainBusbarNPE.Top = yPos + 2000 - mainBusbarNPE.Height - 50;

			return mainBusbarNPE;
		}



		/// <summary>
		/// Adds the PE rail using the same logic as CreateBusbarN, with PE properties and
		/// "PETop"/"PEBottom" split markers. It runs after both N helpers, so it replaces their
		/// left/right and split markers in the shared fields.
		/// </summary>
		private MainBusbarNPE CreateBusbarNPE(float width, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}

			// Only the exact lowercase "none" skips the PE rail.
			if (this.positionBusbarPEConductor == "none")
			{
				return null;
			}

			// The neighbour's PE position is mapped exactly as the N position is: "topandbottom"
			// counts as top, and an unknown value leaves the marker unchanged.
			if (this.EngineeringElement.Left != null)
			{
				string propPositionPEConductor = this.EngineeringElement.Left.GetPropertyValue("PositionBusbarPEConductor");
				bool propTransportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

				if (String.Compare(propPositionPEConductor, "top", true) == 0
					|| String.Compare(propPositionPEConductor, "topandbottom", true) == 0)
				{
					pENBusbarLeft = "PENleftTop";
				}

				if (String.Compare(propPositionPEConductor, "bottom", true) == 0)
				{
					pENBusbarLeft = "PENleftBottom";
				}

				if (String.Compare(propPositionPEConductor, "none", true) == 0)
				{
					pENBusbarLeft = "none";
				}

				// The split marker follows the same rule as for N: it needs a left split and a
				// matching left marker.
				if (TransportSplitOptionLeft && pENBusbarLeft == "PENleftTop")
				{
					PENSplitOptionLeft = "PETop";
				}
				else if (TransportSplitOptionLeft && pENBusbarLeft == "PENleftBottom")
				{
					PENSplitOptionLeft = "PEBottom";
				}
				else
				{
					PENSplitOptionLeft = "none";
				}
			}
			else
			{
				pENBusbarLeft = "none";
			}


			// Right-side mapping without a split marker.
			if (this.EngineeringElement.Right != null)
			{
				string positionPEConductor = this.EngineeringElement.Right.GetPropertyValue("PositionBusbarPEConductor");

				if (String.Compare(positionPEConductor, "top", true) == 0 || String.Compare(positionPEConductor, "topandbottom", true) == 0)
				{
					pENBusbarRight = "PENrightTop";
				}

				if (String.Compare(positionPEConductor, "bottom", true) == 0)
				{
					pENBusbarRight = "PENrightBottom";
				}

				if (String.Compare(positionPEConductor, "none", true) == 0)
				{
					pENBusbarRight = "none";
				}
			}
			else
			{
				pENBusbarRight = "none";
			}


			MainBusbarNPE mainBusbarNPE = new MainBusbarNPE();
			this.AddElement(mainBusbarNPE);

			mainBusbarNPE.SectionWidth = width;

			mainBusbarNPE.TransportSplitOption = this.TransportSplitOption;
			mainBusbarNPE.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
			mainBusbarNPE.PENSplitOptionLeft = this.PENSplitOptionLeft;
			mainBusbarNPE.PENBusbarLeft = this.PENBusbarLeft;
			mainBusbarNPE.PENBusbarRight = this.PENBusbarRight;
			mainBusbarNPE.SectionDepth = this.SectionDepth;
			mainBusbarNPE.IntermediateFrame = this.IntermediateFrame;

			// As with N, "topandbottom" draws only the top rail here; CreateBusbarNPETopBottom
			// adds the bottom one.
			if (String.Compare(PositionBusbarPEConductor, "topandbottom", true) == 0)
			{
				mainBusbarNPE.PositionBusbarPEConductor = "top";
			}
			else
			{
				mainBusbarNPE.PositionBusbarPEConductor = this.PositionBusbarPEConductor;
			}

			// Placement follows the same top 50 / bottom 2000 - Height - 50 rule as the N rail.
			mainBusbarNPE.Left = xPos;
			// Positionierung des PE-Leiters
			if (positionBusbarPEConductor == "top")
			{
				mainBusbarNPE.Top = yPos + 50;
			}

			if (positionBusbarPEConductor == "topandbottom")
			{
				mainBusbarNPE.Top = yPos + 50;
			}

			if (positionBusbarPEConductor == "bottom")
			{
				mainBusbarNPE.Top = yPos + 2000 - mainBusbarNPE.Height - 50;
			}

			return mainBusbarNPE;
		}

		/// <summary>
		/// Bottom PE rail for "topandbottom", mirroring CreateBusbarNTopBottom.
		/// </summary>
		private MainBusbarNPE CreateBusbarNPETopBottom(float width, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}

			// Exact, case-sensitive match required.
			if (positionBusbarPEConductor != "topandbottom")
			{
				return null;
			}

			// Any left neighbour counts as a bottom connection; with a left split the marker
			// becomes "PEBottom", otherwise "none".
			if (this.EngineeringElement.Left != null)
			{
				pENBusbarLeft = "PENleftBottom";

				bool propTransportSplitOption = this.EngineeringElement.Left.GetPropertyBoolValue("TransportSplitOption");

				if (TransportSplitOptionLeft)
				{
					if (pENBusbarLeft == "PENleftBottom")
					{
						PENSplitOptionLeft = "PEBottom";
					}
				}
				else
				{
					PENSplitOptionLeft = "none";
				}
			}
			else
			{
				pENBusbarLeft = "none";
			}

			if (this.EngineeringElement.Right != null)
			{
				pENBusbarRight = "PENrightBottom";
			}
			else
			{
				pENBusbarRight = "none";
			}

			MainBusbarNPE mainBusbarNPE = new MainBusbarNPE();
			this.AddElement(mainBusbarNPE);

			mainBusbarNPE.SectionWidth = width;

			// Forced to "bottom" so this element draws the lower PE rail.
			mainBusbarNPE.PositionBusbarPEConductor = "bottom";

			mainBusbarNPE.TransportSplitOption = this.TransportSplitOption;
			mainBusbarNPE.TransportSplitOptionLeft = this.TransportSplitOptionLeft;
			mainBusbarNPE.PENSplitOptionLeft = this.PENSplitOptionLeft;

			mainBusbarNPE.PENBusbarLeft = this.PENBusbarLeft;
			mainBusbarNPE.PENBusbarRight = this.PENBusbarRight;
			mainBusbarNPE.SectionDepth = this.SectionDepth;
			mainBusbarNPE.IntermediateFrame = this.IntermediateFrame;

			// Placed at yPos + 2000 - Height - 50.
			mainBusbarNPE.Left = xPos;

			// Positionierung des PE-Leiters
			mainBusbarNPE.Top = yPos + 2000 - mainBusbarNPE.Height - 50;

			return mainBusbarNPE;
		}


		/// <summary>
		/// Copies switch and module data from the section's children into this picture's fields.
		/// Children are visited in collection order and later matches overwrite earlier ones, so
		/// with several power modules the last one decides. A section without such children keeps
		/// its previous or default values.
		/// </summary>
		private void CheckFrontPanel()
		{
			if (this.EngineeringElement == null)
			{
				return;
			}

			// A child that passes both Is tests runs both blocks, and the second one leaves
			// TypeOfPowerModul as "Outgoing".
			foreach (EngineeringElement engEl in this.EngineeringElement.ChildElements)
			{
				// Incoming and outgoing modules supply the same properties; only TypeOfPowerModul
				// differs.
				if (engEl.Is("PowerModuleInc"))
				{
					SwitchType = engEl.GetPropertyValue("SwitchType");
					PoleofSwitches = engEl.GetPropertyValue("PoleofSwitches");
					RatedCurrentMax = engEl.GetPropertyIntValue("RatedCurrentMax");
					MotorOperation = engEl.GetPropertyBoolValue("MotorOperation");
					MountingType = engEl.GetPropertyValue("MountingType");
					ACBCoverCutOutPosition = engEl.GetPropertyFloatValue("ACBCoverCutOutPosition");
					ACBCoverCutOutPositionV = engEl.GetPropertyFloatValue("ACBCoverCutOutPositionV");
					ModuleWidth = engEl.GetPropertyIntValue("ModuleWidth");
					TypeOfPowerModul = "Incoming";

					// When a child picture exists, it must be an XPPowerModulNew, since the result
					// of each "as" cast is dereferenced directly.
					if (engEl.Picture != null)
					{
						SwitchPositionX = (engEl.Picture as XPPowerModulNew).SwitchPositionX;
						SwitchPositionY = (engEl.Picture as XPPowerModulNew).SwitchPositionY;
						SwitchTwoPositionX = (engEl.Picture as XPPowerModulNew).SwitchTwoPositionX;
						SwitchTwoPositionY = (engEl.Picture as XPPowerModulNew).SwitchTwoPositionY;
						SwitchWidth = (engEl.Picture as XPPowerModulNew).SwitchWidth;
						SwitchHeight = (engEl.Picture as XPPowerModulNew).SwitchHeight;
					}

					// Example: SwitchType "2NZM4" gives a two-switch module; "NZM4" or "IZM32"
					// does not.
					if (SwitchType == "2NZM3" || SwitchType == "2NZM4")
					{
						SwitchTwoType = true;
					}
					else
					{
						switchTwoType = false;
					}
				}

				// Outgoing modules go through the same copy as incoming ones.
				if (engEl.Is("PowerModule"))
				{
					SwitchType = engEl.GetPropertyValue("SwitchType");
					PoleofSwitches = engEl.GetPropertyValue("PoleofSwitches");
					RatedCurrentMax = engEl.GetPropertyIntValue("RatedCurrentMax");
					MotorOperation = engEl.GetPropertyBoolValue("MotorOperation");
					MountingType = engEl.GetPropertyValue("MountingType");
					ACBCoverCutOutPosition = engEl.GetPropertyFloatValue("ACBCoverCutOutPosition");
					ACBCoverCutOutPositionV = engEl.GetPropertyFloatValue("ACBCoverCutOutPositionV");
					ModuleWidth = engEl.GetPropertyIntValue("ModuleWidth");
					TypeOfPowerModul = "Outgoing";

					if (engEl.Picture != null)
					{
						SwitchPositionX = (engEl.Picture as XPPowerModulNew).SwitchPositionX;
						SwitchPositionY = (engEl.Picture as XPPowerModulNew).SwitchPositionY;
						SwitchTwoPositionX = (engEl.Picture as XPPowerModulNew).SwitchTwoPositionX;
						SwitchTwoPositionY = (engEl.Picture as XPPowerModulNew).SwitchTwoPositionY;
						SwitchWidth = (engEl.Picture as XPPowerModulNew).SwitchWidth;
						SwitchHeight = (engEl.Picture as XPPowerModulNew).SwitchHeight;
					}

					if (SwitchType == "2NZM3" || SwitchType == "2NZM4")
					{
						SwitchTwoType = true;
					}
					else
					{
						SwitchTwoType = false;
					}
				}
			}
		}

		/// <summary>
		/// Adds each child's existing picture to this picture and centres it vertically in the
		/// section. Children without a picture are skipped.
		/// </summary>
		private void CreateContent()
		{
			// Reads EngineeringElement without a null check; it is reached only from UpdateView,
			// which has already checked it.
			foreach (EngineeringElement child in this.EngineeringElement.ChildElements)
			{
				if (child.Picture != null)
				{
					this.AddElement(child.Picture);
					// 2.5 units inset from the section's left edge, measured from Location rather
					// than the frame origin.
					float left = this.Location.X + 2.5f;
					// Example: Location.Y 0, SectionHeight 2000 and child height 400 give 0 + 1000
					// - (200 + 2.5) = 797.5.
					float top = this.Location.Y + this.SectionHeight / 2 - (child.Picture.Height / 2 + 2.5f);
					child.Picture.Location = new Belvefen.Drawing.Vector(left, top);
				}
			}
		}
		/// <summary>
		/// Any change to a child rebuilds this whole picture, which re-adds and re-centres every
		/// child picture.
		/// </summary>
		public override void OnAfterChildElementChanged()
		{
			this.UpdateView();
		}



		/// <summary>
		/// Adds the IZM-style connection busbar beneath the switch. It is skipped for the NZM
		/// switch types, which CreateBusbarOneNZM and CreateBusbarTwoNZM handle instead.
		/// </summary>
		private BusbarPowerSection CreateBuabarXP(float width, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}
			// Any SwitchType other than these three, including the default "IZM", takes this path.
			if (SwitchType == "NZM4" || SwitchType == "2NZM3" || SwitchType == "2NZM4")
			{
				return null;
			}

			BusbarPowerSection busbarPower = new BusbarPowerSection();
			this.AddElement(busbarPower);

			busbarPower.BeginUpdate();

			busbarPower.SectionWidth = width;

			busbarPower.SwitchTwoType = this.SwitchTwoType;
			busbarPower.PoleofSwitches = this.PoleofSwitches;
			busbarPower.MainBusbarLocation = this.MainBusbarLocation;
			busbarPower.PositionBusbarNConductor = this.PositionBusbarNConductor;
			busbarPower.ACBCoverCutOutPositionV = this.ACBCoverCutOutPositionV;
			busbarPower.SwitchPositionX = this.SwitchPositionX;
			busbarPower.SwitchPositionY = this.SwitchPositionY;
			busbarPower.SwitchWidth = this.SwitchWidth;

			busbarPower.EndUpdate();

			// Left follows the switch's horizontal position: xPos + 50 with the default
			// SwitchPositionX.
			busbarPower.Left = xPos + this.SwitchPositionX;

			// Fixed 50 below the top edge, whatever the switch's vertical position.
			busbarPower.Top = yPos + 50;

			busbarPower.EndUpdate();

			return busbarPower;
		}

		/// <summary>
		/// Adds the connection busbar of the first NZM switch. Its vertical place depends on where
		/// the main busbar runs and which way the connection leads.
		/// </summary>
		private BusbarPowerSectionNZM CreateBusbarOneNZM(float width, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}
			// Applies only to "NZM4", "2NZM3" and "2NZM4".
			if (SwitchType != "NZM4" && SwitchType != "2NZM3" && SwitchType != "2NZM4")
			{
				return null;
			}

			BusbarPowerSectionNZM busbarPowerNZM = new BusbarPowerSectionNZM();
			this.AddElement(busbarPowerNZM);

			busbarPowerNZM.BeginUpdate();

			busbarPowerNZM.SectionWidth = width;

			busbarPowerNZM.SwitchType = this.SwitchType;
			busbarPowerNZM.SwitchTwoType = this.SwitchTwoType;
			busbarPowerNZM.PoleofSwitches = this.PoleofSwitches;
			busbarPowerNZM.MainBusbarLocation = this.MainBusbarLocation;
			busbarPowerNZM.ConnectionDirection = this.ConnectionDirection;
			busbarPowerNZM.ACBCoverCutOutPositionV = this.ACBCoverCutOutPositionV;
			busbarPowerNZM.SwitchPositionX = this.SwitchPositionX;
			busbarPowerNZM.SwitchPositionY = this.SwitchPositionY;

			// Sets this picture's SwitchHeight field; the value persists and is read by the later
			// NZM helpers in the same build.
			if (SwitchType == "2NZM3")
			{
				SwitchHeight = 275;
			}
			if (SwitchType == "NZM4" || SwitchType == "2NZM4")
			{
				SwitchHeight = 401;
			}

			// 25 units further right than the switch position: with SwitchPositionX 50 and xPos 0,
			// Left = 75.
			busbarPowerNZM.Left = xPos + this.SwitchPositionX + 25;

			// With the main busbar at the top, both connection directions give the same Top of
			// yPos + 185.
			if (this.MainBusbarLocation == "top" && this.ConnectionDirection == "bottom")
			{
				busbarPowerNZM.Top = yPos + 185;
			}
			if (this.MainBusbarLocation == "top" && this.ConnectionDirection == "top")
			{
				busbarPowerNZM.Top = yPos + 185;
			}
			// Example: yPos 0, SwitchPositionY 50 and SwitchHeight 401 give 677.5 + 50 + 401 =
			// 1128.5, just below the switch.
			if (this.MainBusbarLocation == "bottom" && this.ConnectionDirection == "top")
			{
				// Main busbar and connection both at the bottom: 677.5 + SwitchPositionY - 50, so
				// 677.5 with Y = 50. Any other combination of values leaves Top unset.
				busbarPowerNZM.Top = yPos + 677.5f + this.SwitchPositionY + this.SwitchHeight;
			}
			if (this.MainBusbarLocation == "bottom" && this.ConnectionDirection == "bottom")
			{
				busbarPowerNZM.Top = yPos + 677.5f + this.SwitchPositionY - 50;
			}

			busbarPowerNZM.EndUpdate();

			return busbarPowerNZM;
		}

		/// <summary>
		/// Adds the connection busbar of the second switch. It is used only for two-switch types
		/// and is positioned from the SwitchTwo coordinates.
		/// </summary>
		private BusbarPowerSectionNZM CreateBusbarTwoNZM(float width, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}
			// "NZM4" is a single-switch type and is excluded here.
			if (SwitchType != "2NZM3" && SwitchType != "2NZM4")
			{
				return null;
			}

			BusbarPowerSectionNZM busbarPowerNZM = new BusbarPowerSectionNZM();
			this.AddElement(busbarPowerNZM);

			busbarPowerNZM.BeginUpdate();

			busbarPowerNZM.SectionWidth = width;

			busbarPowerNZM.SwitchType = this.SwitchType;
			busbarPowerNZM.SwitchTwoType = this.SwitchTwoType;
			busbarPowerNZM.PoleofSwitches = this.PoleofSwitches;
			busbarPowerNZM.MainBusbarLocation = this.MainBusbarLocation;
			busbarPowerNZM.ConnectionDirection = this.ConnectionDirection;
			busbarPowerNZM.ACBCoverCutOutPositionV = this.ACBCoverCutOutPositionV;
			// The element receives the second switch's coordinates under its single-switch
			// property names.
			busbarPowerNZM.SwitchPositionX = this.SwitchTwoPositionX;
			busbarPowerNZM.SwitchPositionY = this.SwitchTwoPositionY;

			// SwitchHeight is shared by both switches, so each gets the same height.
			if (SwitchType == "2NZM3")
			{
				SwitchHeight = 275;
			}
			if (SwitchType == "NZM4" || SwitchType == "2NZM4")
			{
				SwitchHeight = 401;
			}

			// Example: SwitchTwoPositionX 250 and xPos 0 give Left = 275.
			busbarPowerNZM.Left = xPos + this.SwitchTwoPositionX + 25;

			if (this.MainBusbarLocation == "top" && this.ConnectionDirection == "bottom")
			{
				busbarPowerNZM.Top = yPos + 185;
			}
			if (this.MainBusbarLocation == "top" && this.ConnectionDirection == "top")
			{
				busbarPowerNZM.Top = yPos + 185;
			}
			if (this.MainBusbarLocation == "bottom" && this.ConnectionDirection == "top")
			{
				busbarPowerNZM.Top = yPos + 677.5f + this.SwitchTwoPositionY + this.SwitchHeight;
			}
			if (this.MainBusbarLocation == "bottom" && this.ConnectionDirection == "bottom")
			{
				busbarPowerNZM.Top = yPos + 677.5f + this.SwitchTwoPositionY - 50;
			}

			busbarPowerNZM.EndUpdate();

			return busbarPowerNZM;
		}

		/// <summary>
		/// Adds the connection-direction busbar for the IZM-style path, at the switch's X and 50
		/// below the top.
		/// </summary>
		private BusbarPowerSectionConnectionDirection CreateConnectionDirectionIZM(float width, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}
			// Same switch-type exclusion as CreateBuabarXP; the two are drawn together.
			if (SwitchType == "NZM4" || SwitchType == "2NZM3" || SwitchType == "2NZM4")
			{
				return null;
			}

			BusbarPowerSectionConnectionDirection busbarConnectionDirection = new BusbarPowerSectionConnectionDirection();
			this.AddElement(busbarConnectionDirection);

			busbarConnectionDirection.BeginUpdate();

			busbarConnectionDirection.SectionWidth = width;

			busbarConnectionDirection.SwitchTwoType = SwitchTwoType;
			busbarConnectionDirection.PoleofSwitches = PoleofSwitches;
			busbarConnectionDirection.MainBusbarLocation = MainBusbarLocation;
			busbarConnectionDirection.PositionBusbarNConductor = PositionBusbarNConductor;
			busbarConnectionDirection.ACBCoverCutOutPositionV = ACBCoverCutOutPositionV;
			busbarConnectionDirection.ConnectionDirection = ConnectionDirection;
			busbarConnectionDirection.TypeOfPowerModul = TypeOfPowerModul;
			busbarConnectionDirection.SwitchPositionX = SwitchPositionX;
			busbarConnectionDirection.SwitchPositionY = SwitchPositionY;
			busbarConnectionDirection.SwitchWidth = SwitchWidth;

			// Only Left/Top are set here; the connection direction itself is handled by the
			// element from ConnectionDirection.
			busbarConnectionDirection.Left = xPos + this.SwitchPositionX;

			busbarConnectionDirection.Top = yPos + 50;

			busbarConnectionDirection.EndUpdate();

			return busbarConnectionDirection;
		}


		/// <summary>
		/// Adds the connection-direction piece for the first NZM switch, above or below the switch
		/// depending on ConnectionDirection.
		/// </summary>
		private BusbarPowerSectionConnectionDirectionNZM CreateConnectionDirectionOneNZM(float width, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}
			if (SwitchType != "NZM4" && SwitchType != "2NZM3" & SwitchType != "2NZM4")
			{
				return null;
			}

			BusbarPowerSectionConnectionDirectionNZM busbarConnectionDirectionNZM = new BusbarPowerSectionConnectionDirectionNZM();
			this.AddElement(busbarConnectionDirectionNZM);

			busbarConnectionDirectionNZM.BeginUpdate();

			busbarConnectionDirectionNZM.SwitchType = this.SwitchType;
			busbarConnectionDirectionNZM.PoleofSwitches = this.PoleofSwitches;
			busbarConnectionDirectionNZM.MainBusbarLocation = this.MainBusbarLocation;
			busbarConnectionDirectionNZM.ConnectionDirection = this.ConnectionDirection;
			busbarConnectionDirectionNZM.TypeOfPowerModul = this.TypeOfPowerModul;

			// Repeats the SwitchHeight rule so the "bottom" placement below uses the right height
			// even though this runs after CreateBusbarOneNZM.
			if (SwitchType == "2NZM3")
			{
				SwitchHeight = 275;
			}
			if (SwitchType == "NZM4" || SwitchType == "2NZM4")
			{
				SwitchHeight = 401;
			}

			// Same 25-unit inset as the NZM busbar.
			busbarConnectionDirectionNZM.Left = xPos + this.SwitchPositionX + 25;

			// Example with yPos 0 and SwitchPositionY 50: "top" gives 527.5 (677.5 + 50 - 200);
			// "bottom" with SwitchHeight 275 gives 1002.5. Any other direction leaves Top unset.
			if (this.ConnectionDirection == "top")
			{
				busbarConnectionDirectionNZM.Top = yPos + 677.5f + this.SwitchPositionY - 200;
			}
			if (this.ConnectionDirection == "bottom")
			{
				busbarConnectionDirectionNZM.Top = yPos + 677.5f + this.SwitchPositionY + this.SwitchHeight;
			}

			busbarConnectionDirectionNZM.EndUpdate();

			return busbarConnectionDirectionNZM;
		}

		/// <summary>
		/// Second-switch version of CreateConnectionDirectionOneNZM, for "2NZM3"/"2NZM4" only.
		/// </summary>
		private BusbarPowerSectionConnectionDirectionNZM CreateConnectionDirectionTwoNZM(float width, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}
			if (SwitchType != "2NZM3" && SwitchType != "2NZM4")
			{
				return null;
			}

			BusbarPowerSectionConnectionDirectionNZM busbarConnectionDirectionNZM = new BusbarPowerSectionConnectionDirectionNZM();
			this.AddElement(busbarConnectionDirectionNZM);

			busbarConnectionDirectionNZM.BeginUpdate();

			busbarConnectionDirectionNZM.SwitchType = this.SwitchType;
			busbarConnectionDirectionNZM.PoleofSwitches = this.PoleofSwitches;
			busbarConnectionDirectionNZM.MainBusbarLocation = this.MainBusbarLocation;
			busbarConnectionDirectionNZM.ConnectionDirection = this.ConnectionDirection;
			busbarConnectionDirectionNZM.TypeOfPowerModul = this.TypeOfPowerModul;

			if (SwitchType == "2NZM3")
			{
				SwitchHeight = 275;
			}
			if (SwitchType == "NZM4" || SwitchType == "2NZM4")
			{
				SwitchHeight = 401;
			}

			// Uses the SwitchTwo coordinates; the vertical rule is identical to the first
			// switch's.
			busbarConnectionDirectionNZM.Left = xPos + this.SwitchTwoPositionX + 25;

			if (this.ConnectionDirection == "top")
			{
				busbarConnectionDirectionNZM.Top = yPos + 677.5f + this.SwitchTwoPositionY - 200;
			}
			if (this.ConnectionDirection == "bottom")
			{
				busbarConnectionDirectionNZM.Top = yPos + 677.5f + this.SwitchTwoPositionY + this.SwitchHeight;
			}

			busbarConnectionDirectionNZM.EndUpdate();

			return busbarConnectionDirectionNZM;
		}

		/// <summary>
		/// Adds the extra busbar piece for "3N" switches on the IZM path, just right of the switch.
		/// </summary>
		private Busbar3N CreateBusbat3NIZM(float width, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}
			// Exact match on "3N"; any other pole value (the default "3", for example) skips it.
			if (PoleofSwitches != "3N")
			{
				return null;
			}
			if (SwitchType == "NZM4" || SwitchType == "2NZM3" || SwitchType == "2NZM4")
			{
				return null;
			}

			Busbar3N busbar = new Busbar3N();
			this.AddElement(busbar);

			busbar.BeginUpdate();

			busbar.SectionWidth = width;

			busbar.SwitchTwoType = this.SwitchTwoType;
			busbar.MainBusbarLocation = this.MainBusbarLocation;
			busbar.ConnectionDirection = this.ConnectionDirection;
			busbar.SwitchPositionX = this.SwitchPositionX;
			busbar.SwitchPositionY = this.SwitchPositionY;
			busbar.SwitchWidth = this.SwitchWidth;

			// Example: SwitchPositionX 50 and SwitchWidth 400 with xPos 0 give Left = 450.
			busbar.Left = xPos + this.SwitchPositionX + this.SwitchWidth;

			busbar.Top = yPos + 50;

			busbar.EndUpdate();

			return busbar;
		}

		/// <summary>
		/// Adds the "3N" piece for the NZM path, which applies only to "NZM4".
		/// </summary>
		private Busbar3NNZM CreateBusbat3NNZM(float width, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("busbars"))
			{
				return null;
			}
			if (PoleofSwitches != "3N")
			{
				return null;
			}
			// Two-switch types "2NZM3"/"2NZM4" get no 3N piece here, even with "3N" poles.
			if (SwitchType != "NZM4")
			{
				return null;
			}

			Busbar3NNZM busbar = new Busbar3NNZM();
			this.AddElement(busbar);

			busbar.BeginUpdate();

			busbar.SectionWidth = width;

			busbar.SwitchType = this.SwitchType;
			busbar.SwitchTwoType = this.SwitchTwoType;
			busbar.MainBusbarLocation = this.MainBusbarLocation;
			busbar.ConnectionDirection = this.ConnectionDirection;
			busbar.SwitchPositionX = this.SwitchPositionX;
			busbar.SwitchPositionY = this.SwitchPositionY;

			// Fixed offset of 210 from the switch position instead of SwitchWidth: X 50 gives Left
			// 260.
			busbar.Left = xPos + this.SwitchPositionX + 210;

			busbar.Top = yPos + 50;

			busbar.EndUpdate();

			return busbar;
		}

		/// <summary>
		/// Adds the front of the intermediate frame directly right of the section. Its width comes
		/// from IntermediateFrameWidth, so 75 or 150 depending on depth.
		/// </summary>
		private privaRenAddOnFrame CreateAddOnFrame(float xPos, float yPos)
		{
			if (!this.IntermediateFrame)
			{
				return null;
			}

			if (!PictureViewContext.IsLayerVisible("mountingframe"))
			{
				return null;
			}

			privaRenAddOnFrame addOnFrame = new privaRenAddOnFrame();
			this.AddElement(addOnFrame);

			// Because IntermediateFrame is true here, this is 75 or 150 and never 0.
			addOnFrame.FrameWidth = this.IntermediateFrameWidth;

			// Uses the sectionWidth field; with xPos 0 and width 600 the frame starts at 600.
			addOnFrame.Left = xPos + this.sectionWidth;
			addOnFrame.Top = yPos;

			return addOnFrame;
		}

		/// <summary>
		/// Back counterpart of CreateAddOnFrame, on the "enclosure" layer instead of
		/// "mountingframe".
		/// </summary>
		private privaRenAddOnFrameBack CreateAddOnFrameBack(float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("enclosure"))
			{
				return null;
			}

			if (!this.intermediateFrame)
			{
				return null;
			}

			privaRenAddOnFrameBack addOnFrameBack = new privaRenAddOnFrameBack();
			this.AddElement(addOnFrameBack);

			addOnFrameBack.FrameWidth = this.IntermediateFrameWidth;

			addOnFrameBack.Left = xPos + this.sectionWidth;
			addOnFrameBack.Top = yPos;

			return addOnFrameBack;
		}

		/// <summary>
		/// Adds the plinth under the section body when Plinth is on.
		/// </summary>
		private privaRenCabinetSocket CreateCabinetSocket()
		{
			if (!PictureViewContext.IsLayerVisible("enclosure"))
			{
				return null;
			}

			if (!this.Plinth)
			{
				return null;
			}

			privaRenCabinetSocket cabinetSocket = new privaRenCabinetSocket();
			this.AddElement(cabinetSocket);

			// Spans only the section width; the part under the add-on frame comes from
			// CreateCabinetSocketAddOnFrame.
			cabinetSocket.PlinthWith = this.SectionWidth;
			cabinetSocket.PlinthHeight = this.PlinthHeight;

			// Measured from Location, so the plinth top sits at Location.Y + SectionHeight: Y 0
			// and height 2000 give 2000.
			cabinetSocket.Left = this.Location.X;
			cabinetSocket.Top = this.Location.Y + this.SectionHeight;

			return cabinetSocket;
		}

		/// <summary>
		/// Adds a second plinth under the intermediate frame; it needs both Plinth and
		/// IntermediateFrame.
		/// </summary>
		private privaRenCabinetSocket CreateCabinetSocketAddOnFrame()
		{
			if (!PictureViewContext.IsLayerVisible("enclosure"))
			{
				return null;
			}

			if (!this.Plinth)
			{
				return null;
			}

			if (!this.IntermediateFrame)
			{
				return null;
			}

			privaRenCabinetSocket cabinetSocket = new privaRenCabinetSocket();
			this.AddElement(cabinetSocket);

			cabinetSocket.BeginUpdate();

			// Matches IntermediateFrameWidth: 150 at depth 1000, 75 otherwise, so the two plinths
			// together span the bounds width.
			if (SectionDepth == 1000)
			{
				cabinetSocket.PlinthWith = 150;
			}
			else
			{
				cabinetSocket.PlinthWith = 75;
			}

			cabinetSocket.PlinthHeight = this.PlinthHeight;

			cabinetSocket.Left = this.Location.X + this.SectionWidth;
			cabinetSocket.Top = this.Location.Y + this.SectionHeight;

			cabinetSocket.EndUpdate();

			return cabinetSocket;
		}


		/// <summary>
		/// Adds the horizontal stripe across the section; it applies only when KindOfDoor is
		/// exactly "3".
		/// </summary>
		private privaRenCabinetStripeHorizontal CreateCabinetStripe(float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("mountingframe"))
			{
				return null;
			}

			// Wenn Tür mit Sichtfeld 
			if (kindOfDoor != "3")
			{
				return null;
			}

			privaRenCabinetStripeHorizontal cabinetStripe = new privaRenCabinetStripeHorizontal();
			this.AddElement(cabinetStripe);

			// Uses the SectionWidth property rather than the width parameter passed to
			// CreateCabinetFrame; both come from SectionWidth in the path through UpdateView.
			cabinetStripe.SectionWidth = SectionWidth;

			cabinetStripe.Left = xPos;
			cabinetStripe.Top = yPos;

			return cabinetStripe;
		}

		/// <summary>
		/// Adds the door across the section and copies door, partition, cut-out and interlocking
		/// settings to it.
		/// </summary>
		private DoorXPfield CreateCabinetDoorXP(float width, float height, float xPos, float yPos)
		{
			if (!PictureViewContext.IsLayerVisible("door"))
			{
				return null;
			}

			DoorXPfield door = new DoorXPfield();
			this.AddElement(door);

			door.BeginUpdate();

			door.SectionWidth = width;
			door.SectionHeight = height;
			// Fixed to "XP" whatever this picture's SectionType. ConnectionAreaPosition is fixed
			// to "back" and DoorWithWindow to false, so the DoorWithWindow field is not used here.
			door.SectionType = "XP";


			door.ModuleWidth = ModuleWidth;
			door.KindOfDoor = KindOfDoor;
			door.ConnectionAreaPosition = "back";
			door.DoorWithWindow = false;

			// A section exactly 1350 wide gets a door hinged on "both" sides; any other width uses
			// the DoorHinged setting.
			if (sectionWidth == 1350)
			{
				door.DoorHinged = "both";
			}
			else
			{
				door.DoorHinged = this.DoorHinged;
			}

			door.DoorStyle = this.DoorStyle;
			door.InternalPartition = this.InternalPartition;

			door.MeasureCutOutList = this.MeasureCutOutList;
			door.Interlocking = this.Interlocking;

			door.EndUpdate();

			// Position is set after EndUpdate: 30 below and 4 right of the frame origin.
			door.Top = yPos + 30;

			door.Left = xPos + 4;
			return door;
		}

		/// <summary>
		/// Adds the front cover of the breaker on the door layer. It is placed at the ACB cut-out
		/// offsets for the listed IZM types.
		/// </summary>
		private CircuitBreakerFrontIZM CreateFrontIZM(float width, float height, float xPos, float yPos)
		{

			if (!PictureViewContext.IsLayerVisible("door"))
			{
				return null;
			}

			// Skipped for the NZM types and for KindOfDoor "3", the same door kind that gets the
			// stripe.
			if (SwitchType == "NZM4" || SwitchType == "2NZM3" || SwitchType == "2NZM4" || kindOfDoor == "3")
			{
				return null;
			}

			CircuitBreakerFrontIZM circuitBreaker = new CircuitBreakerFrontIZM();
			this.AddElement(circuitBreaker);

			circuitBreaker.SwitchType = this.SwitchType;


			circuitBreaker.MountingType = this.MountingType;

			// All four branches use the same formula. Example: SectionHeight 2000,
			// ACBCoverCutOutPositionV 204 and yPos 0 give Top = 1000 - 320 + 204 = 884, and Left =
			// 204 with xPos 0.
			if (SwitchType == "IZMX16")
			{
				circuitBreaker.Left = xPos + ACBCoverCutOutPosition;
				circuitBreaker.Top = yPos + (SectionHeight / 2 - 320) + ACBCoverCutOutPositionV;
			}

			if (SwitchType == "IZM20" || SwitchType == "IZM32" || SwitchType == "IZM40" || SwitchType == "IZM63")
			{
				circuitBreaker.Left = xPos + ACBCoverCutOutPosition;
				circuitBreaker.Top = yPos + (SectionHeight / 2 - 320) + ACBCoverCutOutPositionV;
			}

			if (SwitchType == "IZM5" || SwitchType == "IZM6" || SwitchType == "IZM7" || SwitchType == "IZM8")
			{
				circuitBreaker.Left = xPos + ACBCoverCutOutPosition;
				circuitBreaker.Top = yPos + (SectionHeight / 2 - 320) + ACBCoverCutOutPositionV;
			}

			if (SwitchType == "IZM1" || SwitchType == "IZM2" || SwitchType == "IZM3")
			{
				circuitBreaker.Left = xPos + ACBCoverCutOutPosition;
				circuitBreaker.Top = yPos + (SectionHeight / 2 - 320) + ACBCoverCutOutPositionV;
			}


			// For a SwitchType outside the listed values, such as the default "IZM", the element
			// is still added but keeps its default position.
			return circuitBreaker;
		}




		#region Component Designer generated code







		/// <summary>
		/// Creates the white-filled, white-stroked 600 x 2000 bounds rectangle at the origin and
		/// adds it as this picture's first element, inside a BeginInit/EndInit pair. UpdateView
		/// later resizes it.
		/// </summary>
		private void InitializeComponent()
		{
			this.rectangleBounds = new Belvefen.Drawing.Rectangle();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// rectangleBounds
			// 

			this.rectangleBounds.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255))));
			this.rectangleBounds.Location = new Belvefen.Drawing.Vector(0f, 0f);
			this.rectangleBounds.Size = new Belvefen.Drawing.FSize(600f, 2000f);
			this.rectangleBounds.Stroke = new Belvefen.Drawing.Styles.Stroke(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255))));
			// 
			// privaRenXPFieldNew
			// 

			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
																	  this.rectangleBounds});
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
