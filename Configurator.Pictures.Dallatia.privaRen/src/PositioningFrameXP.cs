/*
 * Draws a positioning frame as one rectangle that is also the picture's bounds element; setting
 * SectionWidth raises a property-change notification, and UpdateView sizes the rectangle from it.
 */
using System.ComponentModel;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public class PositioningFrameXP : BoundsPicture
	{
		private Belvefen.Drawing.Rectangle rectanglePositioning;

		private void InitializeComponent()
		{
			rectanglePositioning = new Belvefen.Drawing.Rectangle();
			((ISupportInitialize)this).BeginInit();

			((Shape)rectanglePositioning).Fill = (Belvefen.Drawing.Styles.Fill)new Belvefen.Drawing.Styles.SolidFill(0.0f);
			((Element)rectanglePositioning).Location = new Vector(0f, 0f);
			((Element)rectanglePositioning).Size = new FSize(417f, 640f);
			((ElementCollection)base.Elements).AddRange(new Element[1] { rectanglePositioning });

			((ISupportInitialize)this).EndInit();
		}

		private float sectionWidth = 600;
		private float moduleWidth = 425;
		public PositioningFrameXP() { Initialize(); }
		public void Initialize()
		{
			InitializeComponent();
			// The rectangle only exists once InitializeComponent has run, so this call must come
			// after it.
			base.SetBoundsElement(rectanglePositioning);
			OnPropertyValueChanged();
		}

		public float SectionWidth
		{
			get { return sectionWidth; }
			set
			{
				if (sectionWidth == value) return;
				sectionWidth = value;
				OnPropertyValueChanged();
			}
		}

		public float ModuleWidth
		{
			get { return moduleWidth; }
			set
			{
				if (moduleWidth == value) return;
				moduleWidth = value;
			}
		}

		public override void UpdateView()
		{
			// With the default SectionWidth of 600 the width becomes 592, while the height stays
			// at 640.
			rectanglePositioning.Width = SectionWidth - 8;
		}
	}
}
