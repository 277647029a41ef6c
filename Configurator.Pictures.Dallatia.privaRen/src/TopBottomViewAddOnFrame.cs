/*
 * Draws an add-on frame, seen from above or below, as one gray rectangle whose size UpdateView
 * derives from SectionDepth. The constructor only builds the shape and registers it as the bounds,
 * so the 75 by 600 designer size remains until UpdateView runs.
 */
#region Using Directives
using Belvefen.Drawing.Styles;
using System.Drawing;
using Configurator.Business.AssemblyPlan;
#endregion

namespace Configurator.Pictures.Dallatia.privaRen
{
	public class TopBottomViewAddOnFrame : BoundsPicture
	{
	#region Belvefen Designer Controlled Code

		private Belvefen.Drawing.Rectangle rectangleSize;

		// This region is controlled by the Belvefen Designer, non-designer changes may be
		// overwritten. However, non-designer changes may be made to the StyleExtensions.cs
		// (belonging to the same namespace as the StyleExtensions class) without fear of
		// the Designer removing them.
		private void InitializeComponent()
		{
			this.rectangleSize = new Belvefen.Drawing.Rectangle();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// rectangleSize
			// 
			this.rectangleSize.Location = new Belvefen.Drawing.Vector(0F, 0F);
			this.rectangleSize.Size = new Belvefen.Drawing.FSize(75F, 600F);
			this.rectangleSize.Style = "CabinetStyle";
			// 
			// TopBottomViewAddOnFrame
			// 
			this.Elements.AddRange(new Belvefen.Drawing.Element[] {
																																 this.rectangleSize});
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("CabinetStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Gainsboro), null, null));
			this.Styles.Add(new Belvefen.Drawing.Styles.Style("DallatiaBlueStyle", null, new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.DodgerBlue), null, null));
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	#endregion Belvefen Designer Controlled Code
		float sectionDepth = 600f;
		float sectionWidth = 650f;

		public TopBottomViewAddOnFrame()
		{
			Initialize();
		}

		public void Initialize()
		{
			InitializeComponent();
			this.SetBoundsElement(this.rectangleSize);
		}

		public float SectionDepth
		{
			get {return sectionDepth;}
			set
			{
				sectionDepth = value;
				OnPropertyValueChanged();
			}
		}

		public float SectionWidth
		{
			get {return sectionWidth;}
			set
			{
				sectionWidth = value;
				OnPropertyValueChanged();
			}
		}

		public override void UpdateView()
		{
			// This is an exact float comparison: only a depth of exactly 1000 gives the 150 width,
			// and every other depth gets 75.
			if(SectionDepth == 1000)
			{
				rectangleSize.Width = 150;
			}
			else
			{
				rectangleSize.Width = 75;
			}

			// With the default depth of 600, the height is 575.
			rectangleSize.Height = SectionDepth - 25; 			
		}
	}
	}
