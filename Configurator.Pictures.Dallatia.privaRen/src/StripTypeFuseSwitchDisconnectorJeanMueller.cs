/*
 * Draws a fuse switch disconnector strip from two settings. The constructor builds the element
 * tree, registers rectangleSize as the picture bounds, then runs UpdateView. UpdateView resizes
 * that rectangle and shows either the NH00 or the NH1-3 elements by NHFuse, then rotates and
 * shifts the back and front parts by ConnectionDirection.
 */
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public partial class StripTypeFuseSwitchDisconnectorJeanMueller : BoundsPicture
	{
		// instance variables
		private float moduleHeight = 50f;
		private string connectionDirection = "top";
		private string nHFuse = "NH3";
		
		#region Main Components
		
		// - Properties -
				
		public float ModuleHeight
		{
			get { return this.moduleHeight; }
			set
			{
				this.moduleHeight = value;
				this.OnPropertyValueChanged();
			}
		}

		public string ConnectionDirection
		{
			get { return this.connectionDirection; }
			set
			{
				this.connectionDirection = value;
				this.OnPropertyValueChanged();
			}
		}
		
		public string NHFuse
		{
			get { return this.nHFuse; }
			set
			{
				this.nHFuse = value;
				this.OnPropertyValueChanged();
			}
		}
		
		
		// - Constructors -

		public StripTypeFuseSwitchDisconnectorJeanMueller()
		{
			this.Initialize();
			this.UpdateView();			
		}
		
		// - Methods -
		
		public void Initialize()
		{
			this.InitializeComponent();
			// InitializeComponent must run first, since rectangleSize is only created there.
			this.SetBoundsElement(this.rectangleSize);
		}

		public override void UpdateView()
		{
			// Funktionsteil
			
			
			if(NHFuse == "NH00")
			{
				this.rectangleSize.Height = 610;
				this.rectangleSize.Width = 49;
				this.groupFront00.Visible = true;
				this.groupBack00.Visible = true;
				this.groupFront123.Visible = false;
				
				this.rectangleCoverNH00.Visible = true;
			}
			
			// Any value other than exactly "NH00", including null, takes the larger 99 by 662
			// layout.
			if(NHFuse != "NH00")
			{
				this.rectangleSize.Height = 662;
				this.rectangleSize.Width = 99;
				this.groupFront00.Visible = false;
				this.groupBack00.Visible = false;
				this.groupFront123.Visible = true;
				
				this.rectangleCoverNH00.Visible = false;
				
				this.pointTextNH123.Text = "NH1-3";
			}
			
			
			
			// A value matching none of the three strings leaves the rotation and front offset
			// unchanged.
			if(this.connectionDirection == "top" || this.connectionDirection == "topbottom")
			{
				this.groupBack.Rotation = 180;
				this.groupFront00.Top = this.groupBack.Top;
			}
			if(this.connectionDirection == "bottom")
			{
				this.groupBack.Rotation = 0;
				this.groupFront00.Top = this.groupBack.Top + 110;
			}
		}
		#endregion
		
	}
}
