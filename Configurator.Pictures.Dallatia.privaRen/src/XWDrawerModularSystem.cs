/*
 * Draws a front view of a modular drawer and reshapes it from an engineering element's properties.
 * Both constructors call Initialize, which builds the shape tree and uses rectangleSize as the
 * bounds element. UpdateProperties copies width, height, name plate, front panel and switch type
 * from the element through the property setters, and then calls UpdateView. UpdateView sets
 * heights, positions and visibility from moduleHeight and the string fields, and returns early
 * while no element is attached.
 */
using Configurator.Business;
using Configurator.Business.AssemblyPlan;

using Belvefen;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

using SD = System.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public partial class XWDrawerModularSystem : EngineeringElementPicture
	{ 
		/// <summary>
		/// These defaults apply until UpdateProperties overwrites them. UpdateView does nothing
		/// while EngineeringElement is null, so before an element is attached the picture keeps the
		/// layout built by InitializeComponent.
		/// </summary>
		private string namePlate = "NONE";
		private string kindOfFrontPanel = "BLIND";
		private string switchType = "PKE12";
		private string sectionType = "XF";
		private float moduleWidth = 425F;
		private float moduleHeight = 150F;
		#region Constructors

		public XWDrawerModularSystem()
		{
			this.Initialize();
		}

		public XWDrawerModularSystem(EngineeringElement element)
			: base()
		{
			this.Initialize();

			// The element is attached after Initialize, and no view update runs here, so the
			// drawing changes only when UpdateProperties or UpdateView is called later.
			this.EngineeringElement = element;
		}		

		#endregion

		#region Public Methods

		public override void Initialize()
		{
			this.InitializeComponent();
			SetBoundsElement(rectangleSize);
		}		

		#endregion
	
		#region Internal Properties

		public float ModuleWidth
		{
		  get { return this.moduleWidth; }
		  set 
		  { 
			  // Assigning an equal value returns at once, so a property that has not changed
			  // causes no redraw.
			  if (this.moduleWidth == value)
					  return;
			  this.moduleWidth = value;
			  UpdateView();
		  }
		}
			
		public float ModuleHeight
		{
		  get { return this.moduleHeight; }
		  set 
		  { 
			  if (this.moduleHeight == value)
					  return;
			  this.moduleHeight = value;
			  UpdateView();
		  }
		}
		
		public string NamePlate
		{
		  get { return this.namePlate; }
		  set 
		  { 
			  if (this.namePlate == value)
					  return;
			  this.namePlate = value;
			  UpdateView();
		  }
		}

		public string KindOfFrontPanel
		{
		  get { return this.kindOfFrontPanel; }
		  set 
		  { 
			  if (this.kindOfFrontPanel == value)
					  return;
			  this.kindOfFrontPanel = value;
			  UpdateView();
		  }
		}
		
		public string SwitchType
		{
		  get { return this.switchType; }
		  set 
		  { 
			  if (this.switchType == value)
					  return;
			  this.switchType = value;
			  UpdateView();
		  }
		}
		
		public string SectionType
		{
		  get { return this.sectionType; }
		  set 
		  { 
			  if (this.sectionType == value)
					  return;
			  // Unlike the other setters, this one does not call UpdateView, and UpdateView never
			  // reads this field.
			  this.sectionType = value;
		  }
		}

		#region IEditorEngineeringElement

		public override void UpdateProperties()
		{
			if (this.EngineeringElement == null)
				return;			
			
			// The integer property values are widened to float. Any of these five setters may
			// trigger UpdateView on its own, so one call can rebuild the view several times.
			this.ModuleWidth = this.EngineeringElement.GetPropertyIntValue("ModuleWidth");
			this.ModuleHeight = this.EngineeringElement.GetPropertyIntValue("ModuleHeight");
			
			this.NamePlate = this.EngineeringElement.GetPropertyValue("NamePlate");
			this.KindOfFrontPanel = this.EngineeringElement.GetPropertyValue("KindOfFrontPanel");
			this.SwitchType = this.EngineeringElement.GetPropertyValue("SwitchType");
			
			// This final call still refreshes the view when none of the setters saw a changed
			// value.
			UpdateView();
		}

		#endregion
		#endregion

		#region Private methods		

		#region Rendering

		public override void UpdateView()
		{
			if (this.EngineeringElement == null)
				return;
			
			// The outer rectangle takes the full module height. groupHeight is 75 tall only for a
			// height of exactly 75, and 150 for any other value.
			this.rectangleSize.Height = this.moduleHeight;
			if (this.moduleHeight == 75F)
			{
				this.groupHeight.Height = 75F;
			}
			else
			{
				this.groupHeight.Height = 150F;
			}
			
			// This centres the front vertically inside groupHeight. For example, with a top of
			// 150, a height of 150 and a front 70 tall, the top becomes 150 + (150 - 70) / 2 =
			// 190.
			this.groupFront.Top = this.groupHeight.Top + (this.groupHeight.Height - this.groupFront.Height) / 2;
			
			// Heights 75 and 150 put the switch block at the top with no rails. 225 shifts it down
			// 75. 300 and 450 shift it down 150 and show the upper rail. 500, 600 and 750 also
			// show the lower rail. Any other height keeps the position and rail visibility from
			// the previous call.
			if (moduleHeight == 75F || moduleHeight == 150F)
			{
				this.groupSwitch.Top = this.rectangleSize.Top;
				this.groupSize297.Visible = false;
				this.groupSize447.Visible = false;
			}
			
			if (moduleHeight == 225F)
			{
				this.groupSwitch.Top = this.rectangleSize.Top + 75;
				this.groupSize297.Visible = false;
				this.groupSize447.Visible = false;
			}
			
			if (moduleHeight == 300 || moduleHeight == 450)
			{
				this.groupSwitch.Top = this.rectangleSize.Top + 150;
				this.groupSize297.Visible = true;
				this.groupSize447.Visible = false;
			}
			
			if (moduleHeight == 500F || moduleHeight == 600F || moduleHeight == 750F)
			{
				this.groupSwitch.Top = this.rectangleSize.Top + 150;
				this.groupSize297.Visible = true;
				this.groupSize447.Visible = true;
			}
			
			#region N\A
			
			// The CapStyle fill is replaced on the shared style, so every element using that style
			// changes. NONE gives the plain Gainsboro fill, EMPTY gives WhiteSmoke with no caption
			// bar, and any other text shows the bar.
			if (this.NamePlate == "NONE")
			{
				this.Styles["CapStyle"].Fill = new SolidFill(SD.Color.Gainsboro);
				this.rectangleCaptionABC.Visible = false;
			}
			
			if (this.NamePlate == "EMPTY")
			{
				this.Styles["CapStyle"].Fill = new SolidFill(SD.Color.WhiteSmoke);
				this.rectangleCaptionABC.Visible = false;
			}
			
			if (this.NamePlate != "EMPTY" && this.NamePlate != "NONE")
			{
				this.Styles["CapStyle"].Fill = new SolidFill(SD.Color.WhiteSmoke);
				this.rectangleCaptionABC.Visible = true;
			}			
			#endregion
			
			#region Panel face
			
			// A panel kind other than these three values leaves both groups' visibility as it was.
			if (this.KindOfFrontPanel == "CO9030")
			{
				this.group90x30.Visible = true;
				this.groupRMQ.Visible = false;
			}
			
			if (this.KindOfFrontPanel == "CO2BTN")
			{
				this.group90x30.Visible = false;
				this.groupRMQ.Visible = true;
			}
			
			if (this.KindOfFrontPanel == "BLIND")
			{
				this.group90x30.Visible = false;
				this.groupRMQ.Visible = false;
			}			
			#endregion
			
			#region Switch type
			
			// Only the first three switch shapes receive a section type here; rotateSwitchNZM41 is
			// never assigned one.
			this.rotateSwitchNZM11.SectionType = "XW";
			this.rotateSwitchNZM21.SectionType = "XW";
			this.rotateSwitchNZM31.SectionType = "XW";
			
			// Each recognised type lifts the switch block 15 above the front and hides groupNZM4.
			// NZM1, NZM2 and NZM3 each show their own switch over the dark backing square. The PKE
			// and PKZM types reuse the NZM1 shape without the backing square. An unknown type
			// keeps the earlier state.
			if(this.SwitchType == "NZM1")
			{
				this.groupRotateSwitch.Top = this.groupFront.Top - 15F;
				this.groupRotateSwitch.Visible = true;
				this.rectangleRotateSwitch.Visible = true;
				this.rotateSwitchNZM11.Visible = true;
				this.rotateSwitchNZM21.Visible = false;
				this.rotateSwitchNZM31.Visible = false;
				this.groupNZM4.Visible = false;
			}
			
			if(this.SwitchType == "NZM2")
			{
				this.groupRotateSwitch.Top = this.groupFront.Top - 15F;
				this.groupRotateSwitch.Visible = true;
				this.rectangleRotateSwitch.Visible = true;
				this.rotateSwitchNZM11.Visible = false;
				this.rotateSwitchNZM21.Visible = true;
				this.rotateSwitchNZM31.Visible = false;
				this.groupNZM4.Visible = false;
			}
			
			if(this.SwitchType == "NZM3")
			{
				this.groupRotateSwitch.Top = this.groupFront.Top - 15F;
				this.groupRotateSwitch.Visible = true;
				this.rectangleRotateSwitch.Visible = true;
				this.rotateSwitchNZM11.Visible = false;
				this.rotateSwitchNZM21.Visible = false;
				this.rotateSwitchNZM31.Visible = true;
				this.groupNZM4.Visible = false;
			}
			
			if(this.SwitchType == "PKE12" || this.SwitchType == "PKE32" || this.SwitchType == "PKZM0" || this.SwitchType == "PKZM4" )
			{
				this.groupRotateSwitch.Top = this.groupFront.Top - 15F;
				this.groupRotateSwitch.Visible = true;
				this.rectangleRotateSwitch.Visible = false;
				this.rotateSwitchNZM11.Visible = true;
				this.rotateSwitchNZM21.Visible = false;
				this.rotateSwitchNZM31.Visible = false;
				this.groupNZM4.Visible = false;
			}
			
			#endregion			
			
			UpdateLocation();
		}

		/// <summary>
		/// UpdateView calls this as its last step, and the body is empty.
		/// </summary>
		private void UpdateLocation()
		{
		}
		
		
		private void removeAll()
		{
			
			// This removes every top-level element, including the bounds rectangle that Initialize
			// registered.
			this.Elements.Clear() ;
	
		}
		#endregion 		

		#endregion
	}
}
