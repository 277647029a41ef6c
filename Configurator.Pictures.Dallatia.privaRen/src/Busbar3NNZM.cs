/*
 * Builds and resizes a vertical busbar picture: a 60×1900 bounds rectangle plus a group (groupPE)
 * holding a main busbar bar and a narrower PE bar drawn over its centre. InitializeComponent
 * creates the element tree and the two named styles that the bars refer to by string. Property
 * setters store a value and call OnPropertyValueChanged, and the numeric ones and
 * ConnectionDirection skip the call when the value is unchanged. UpdateView sets the switch size
 * from SwitchType, then stretches and moves groupPE according to the busbar location and
 * connection direction.
 */
using System.ComponentModel;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using System.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public class Busbar3NNZM : Configurator.Business.AssemblyPlan.BoundsPicture
	{
		private Belvefen.Drawing.Rectangle rectangleSize;
		private float sectionWidth = 400f;   // Ширина сегмента
		private bool switchTwoType = true;	// Тип присоединения ШАПВ (две машины false - одна машина true)
		private string switchType = "IZM";       // Тип ШАПВ 
		private string mainBusBarLocation = "top";   // Расположение сборных шин
		private string connectionDirection = "top"; // Направление присоединения ШАПВ
		private float switchPositionX = 50f,         // Отступ от левого края
		switchPositionY = 50f;                       // Отступ от верхнего края
		private float switchWidth = 600,  // Ширина ШАПВ
		switchHeight = 100;       // Высота ШАПВ
		private Belvefen.Drawing.Rectangle rectangle3, rectanglePE;
		private Group groupPE;
		private Group group1;
		public Busbar3NNZM()
		{
			InitializeComponent();
		}

		public void Initialize()
		{
			// Only builds the elements when they are missing, so repeated calls reuse the existing
			// tree.
			if (this.group1 == null)
				InitializeComponent();
			SetBoundsElement(rectangleSize);
			OnPropertyValueChanged();
		}

	    public float SectionWidth
	    {
	        get
	        {
	            return sectionWidth;
	        }
	        set
	        {
	            sectionWidth = value;
	            OnPropertyValueChanged();
	        }
	    }

        public bool SwitchTwoType
		{
			get
			{
				return switchTwoType;
			}
			set
			{
				switchTwoType = value;
				OnPropertyValueChanged();
			}
		}
		public string SwitchType
		{
			get
			{
				return switchType;
			}
			set
			{
				switchType = value;
				OnPropertyValueChanged();
			}
		}
		public string MainBusbarLocation
		{
			get
			{
				return mainBusBarLocation;
			}
			set
			{
				mainBusBarLocation = value;
				OnPropertyValueChanged();
			}
		}
		public string ConnectionDirection
		{
			get
			{
				return connectionDirection;
			}
			set
			{
				// An equal value returns early, so no change notification is raised.
				if (connectionDirection == value) return;
				connectionDirection = value;
				OnPropertyValueChanged();
			}
		}
		public float SwitchPositionX
		{
			get
			{
				return switchPositionX;
			}

			set
			{
				if (switchPositionX == value) return;
				switchPositionX = value;
				OnPropertyValueChanged();
			}
		}
		public float SwitchPositionY
		{
			get
			{
				return switchPositionY;
			}

			set
			{
				if (switchPositionY == value) return;
				switchPositionY = value;
				OnPropertyValueChanged();
			}
		}
		public float SwitchWidth
		{
			get
			{
				return switchWidth;
			}

			set
			{
				if (switchWidth == value) return;
				switchWidth = value;
				OnPropertyValueChanged();
			}
		}
		public float SwitchHeight
		{
			get
			{
				return switchHeight;
			}

			set
			{
				if (switchHeight == value) return;
				switchHeight = value;
				OnPropertyValueChanged();
			}
		}

		public override void UpdateView()
		{
			// Only these switch types force a size; any other type keeps the current SwitchWidth
			// and SwitchHeight.
			if (SwitchType == "2NZM3")
			{
				SwitchHeight = 275f;
				SwitchWidth = 140f;
			}
			if (SwitchType == "NZM4" || SwitchType == "2NZM4")
			{
				SwitchHeight = 401f;
				SwitchWidth = 210f;
			}

			// Example with SwitchPositionY 50 and SwitchHeight 100: Height = 50+680+100+15 = 845.
			if (MainBusbarLocation == "top" && ConnectionDirection == "bottom")
			{
				{
					groupPE.Height = SwitchPositionY + 680 + SwitchHeight + 15;
					groupPE.Top = rectangleSize.Top + 135;
				}
			}
			if (MainBusbarLocation == "top" && ConnectionDirection == "top")
			{

				groupPE.Height = SwitchPositionY + 680 - 385;
				groupPE.Top = rectangleSize.Top + 135;
			}
			// For a bottom busbar the group's lower edge stays at rectangleSize.Top+1765; with
			// Y=50, Height is 1285 and Top is rectangleSize.Top+480.
			if (MainBusbarLocation == "bottom" && ConnectionDirection == "top")
			{
				groupPE.Height = 2000 - (SwitchPositionY + 680) + 15;
                groupPE.Top = rectangleSize.Top + 1900 - groupPE.Height-135;
			}
			if (MainBusbarLocation == "bottom" && ConnectionDirection == "bottom")
			{
				// If no location/direction pair matches, groupPE keeps its previous size and
				// position.
				groupPE.Height = 2000 - (SwitchPositionY + 680) - SwitchHeight - 385;
				groupPE.Top = rectangleSize.Top + 1900 - groupPE.Height - 135;

			}
		}

		/// <summary>
		/// Creates new instances on every call, replacing the earlier elements held in the fields.
		/// </summary>
		private void InitializeComponent()
		{
			Belvefen.Drawing.Styles.LinearGradientFill mainBusbarStyleFill1 = new Belvefen.Drawing.Styles.LinearGradientFill();
			this.rectangleSize = new Belvefen.Drawing.Rectangle();
			this.rectangle3 = new Belvefen.Drawing.Rectangle();
			this.rectanglePE = new Belvefen.Drawing.Rectangle();
			this.groupPE = new Belvefen.Drawing.Group();
			this.group1 = new Belvefen.Drawing.Group();

			((ISupportInitialize)(this)).BeginInit();

			// rectangleSize - установка возможных границ размещения элемента
			this.rectangleSize.Fill = new Belvefen.Drawing.Styles.SolidFill(0f);
			this.rectangleSize.Location = new Belvefen.Drawing.Vector(0f, 0f);
			this.rectangleSize.Size = new Belvefen.Drawing.FSize(60f, 1900f);
			this.rectangleSize.Stroke = new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0f));

			// rectangle3 - шины 3x(50x5)
			this.rectangle3.Location = new Belvefen.Drawing.Vector(20f, 135f);
			this.rectangle3.Size = new Belvefen.Drawing.FSize(20f, 1630f);
			this.rectangle3.Style = "MainBusbarStyle";
			
			// rectanglePE - голая шина РЕ
			this.rectanglePE.Location = new Belvefen.Drawing.Vector(26.25f, 135f);
			this.rectanglePE.Size = new Belvefen.Drawing.FSize(7.5f, 1630f);
			this.rectanglePE.Style = "PEStyle";

			// groupPE
			this.groupPE.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangle3, this.rectanglePE});
			
			// group1
			this.group1.Elements.AddRange(new Belvefen.Drawing.Element[] { this.rectangleSize, this.groupPE });

			this.Elements.AddRange(new Belvefen.Drawing.Element[] { this.group1 });

			// mainBusbarStyleFill1
			mainBusbarStyleFill1.Angle = 275f;
			mainBusbarStyleFill1.EndColor = System.Drawing.Color.Chocolate;
			mainBusbarStyleFill1.StartColor = System.Drawing.Color.DarkRed;
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("MainBusbarStyle", null, mainBusbarStyleFill1, null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("PEStyle", new Belvefen.Drawing.Styles.Stroke(new Belvefen.Drawing.Styles.SolidFill(0f)), new Belvefen.Drawing.Styles.SolidFill((Color.DodgerBlue)), null, null));

			((ISupportInitialize)(this)).EndInit();
		}
	}
}
