/*
 * Holds the picture's settings and rearranges the shape tree from InitializeComponent according to
 * two of them, NHFuse and PoleofSwitches. The constructor builds the tree, registers
 * rectangleBounds as the bounds element, and runs UpdateView once. UpdateView first sets row
 * heights, offsets, label text and visibility from the fuse size. It then sizes rectangleBounds
 * and shows or hides groupP4 and the handle board from the pole count, reading the heights set in
 * the first step. Setting PoleofSwitches reruns UpdateView directly, while the other setters call
 * OnPropertyValueChanged.
 */
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
namespace Configurator.Pictures.Dallatia.privaRen
{
    public partial class FuseSwitchJeanMueller : BoundsPicture
	{
		float moduleHeight = 50;
		public float ModuleHeight
		{
			get
			{
				return moduleHeight;
			}
			set
			{
				moduleHeight = value;
				OnPropertyValueChanged();
			}
		}
		float moduleWidth = 600;
		public float ModuleWidth
		{
			get
			{
				return moduleWidth;
			}
			set
			{
				moduleWidth = value;
				OnPropertyValueChanged();
			}
		}		
		/// <summary>
		/// UpdateView acts only on "NH00", "NH1", "NH2" and "NH3". Any other value runs none of the
		/// fuse branches and leaves the shapes as they were.
		/// </summary>
		string nHFuse = "NH00";
		public string NHFuse
		{
			get
			{
				return nHFuse;
			}
			set
			{
				nHFuse = value;
				OnPropertyValueChanged();
			}
		}		
		/// <summary>
		/// Only "3" and "4" change the bounds. Any other value leaves rectangleBounds and groupP4
		/// untouched.
		/// </summary>
		string poleofSwitches = "3";		

		public string PoleofSwitches
		{
			get
			{
				return poleofSwitches;
			}
			set
			{
				// An unchanged value returns early and skips the full relayout in UpdateView.
				if(poleofSwitches == value)
					return;
                poleofSwitches = value;
                UpdateView();
			}
		}		
		string arrangementOfSwitches = "horizontal";
		public string ArrangementOfSwitches
		{
			get
			{
				return arrangementOfSwitches;
			}
			set
			{
				arrangementOfSwitches = value;
				OnPropertyValueChanged();
			}
		}


		/// <summary>
		/// Initialize must run first, because UpdateView reads and writes the fields that
		/// InitializeComponent assigns.
		/// </summary>
		public FuseSwitchJeanMueller()
		{
			Initialize();
			UpdateView();
		}
		public void Initialize()
        {
			InitializeComponent();
            SetBoundsElement(rectangleBounds);
        }
		
		/// <summary>
		/// The three fuse blocks are exclusive by value, and the later pole blocks depend on
		/// groupSize.Height, which those blocks set. Reordering the steps would size the bounds
		/// from a stale height.
		/// </summary>
		public override void UpdateView()
		{
            if (NHFuse == "NH00")
            {

                groupSize.Height = 50;
                groupSizeP4.Height = 50;
                groupNH0050.Height = 40;
                groupNH0050P4.Height = 40;
                groupNH0050.Visible = true;
                groupNH0050P4.Visible = true;
                // Centers the inner group inside its row. With a row of 50 and a group of 40, Top
                // becomes groupSize.Top + 5.
                groupNH0050.Top = groupSize.Top + (groupSize.Height - groupNH0050.Height) / 2;
                groupNH0050P4.Top = groupSizeP4.Top + (groupSizeP4.Height - groupNH0050P4.Height) / 2;
                rectangleTransparent.Height = groupSize.Height;
                rectangleTransparentP4.Height = groupSize.Height;
                pointTextNH.Top = groupSize.Top + (groupSize.Height - pointTextNH.Height) / 2;
                pointTextNH.Left = groupSize.Left + 466;
                groupSwitch.Top = groupSize.Top + (groupSize.Height - groupSwitch.Height) / 2;
                groupSite.Top = groupSize.Top + (groupSize.Height - groupSite.Height) / 2;
                groupSiteP4.Top = groupSizeP4.Top + (groupSizeP4.Height - groupSiteP4.Height) / 2;
                groupSizeNH2.Visible = false;
                groupSizeNH2P4.Visible = false;
                rectangleTransparentNH2.Visible = false;
                rectangleTransparentNH2P4.Visible = false;
                groupSiteNH2.Visible = false;
                groupSiteNH2P4.Visible = false;
                groupNH2.Visible = false;
                groupNH2P4.Visible = false;
                rectangleHandleP4.Top = rectangleHandle.Top;
                pointTextNH.Text = "NH00";

            }

			// Same steps as NH00 with a 75 row and a 65 inner group, again giving a 5 offset. The
			// label sits at Left + 466.
			if(NHFuse=="NH1")
			{
				
				groupSize.Height = 75;
				groupSizeP4.Height = 75;
				groupNH0050.Height = 65;
				groupNH0050P4.Height = 65;
				groupNH0050.Visible = true;
				groupNH0050P4.Visible = true;
				groupNH0050.Top = groupSize.Top + (groupSize.Height - groupNH0050.Height) / 2;
				groupNH0050P4.Top = groupSizeP4.Top + (groupSizeP4.Height - groupNH0050P4.Height) / 2;
				rectangleTransparent.Height = groupSize.Height;
				rectangleTransparentP4.Height = groupSize.Height;
                pointTextNH.Top = groupSize.Top + (groupSize.Height - pointTextNH.Height) / 2;
                pointTextNH.Left = groupSize.Left + 466;
				groupSwitch.Top  = groupSize.Top + (groupSize.Height - groupSwitch.Height)/2;
				groupSite.Top = groupSize.Top + (groupSize.Height - groupSite.Height)/2;
				groupSiteP4.Top = groupSizeP4.Top + (groupSizeP4.Height - groupSiteP4.Height)/2;
				groupSizeNH2.Visible = false;
				groupSizeNH2P4.Visible = false;
				rectangleTransparentNH2.Visible = false;
				rectangleTransparentNH2P4.Visible = false;
				groupSiteNH2.Visible = false;
				groupSiteNH2P4.Visible = false;
				groupNH2.Visible = false;
				groupNH2P4.Visible = false;
				rectangleHandleP4.Top = rectangleHandle.Top;
				pointTextNH.Text = "NH1";

            }
            // The NH2 and NH3 sizes hide the single-row parts and show the second-row NH2 groups.
            // They move the switch to 17.5 below groupSizeNH2 and align rectangleHandleP4 with
            // rectangleHandleNH2 instead of rectangleHandle.
            if (NHFuse == "NH2" || NHFuse == "NH3")
            {
                groupSize.Height = 75;
                groupSizeP4.Height = 75;
                groupNH0050.Visible = false;
                groupNH0050P4.Visible = false;
                groupNH0050.Top = groupSize.Top + (groupSize.Height - groupNH0050.Height) / 2;
                groupNH0050P4.Top = groupSizeP4.Top + (groupSizeP4.Height - groupNH0050P4.Height) / 2;
                rectangleTransparent.Height = groupSize.Height;
                rectangleTransparentP4.Height = groupSize.Height;
                pointTextNH.Top = groupSize.Top + (groupSize.Height - pointTextNH.Height) / 2;
                pointTextNH.Left = groupSize.Left + 483;
                groupSwitch.Top = groupSizeNH2.Top + 17.5f;
                groupSite.Top = groupSize.Top + (groupSize.Height - groupSite.Height) / 2;
                groupSiteP4.Top = groupSizeP4.Top + (groupSizeP4.Height - groupSiteP4.Height) / 2;
                groupSizeNH2.Visible = true;
                groupSizeNH2P4.Visible = true;
                rectangleTransparentNH2.Visible = true;
                rectangleTransparentNH2P4.Visible = true;
                groupSiteNH2.Visible = true;
                groupSiteNH2P4.Visible = true;
                groupNH2.Visible = true;
                groupNH2P4.Visible = true;
                rectangleHandleP4.Top = rectangleHandleNH2.Top;
                pointTextNH.Text = "NH2-3";

            }
			// With three poles, groupP4 and the handle board are hidden. The bounds become one row
			// high for NH00 or NH1 (50 or 75) and two rows high, 150, for NH2 or NH3.
			if(poleofSwitches == "3")
			{
				if(NHFuse =="NH00" || NHFuse =="NH1")
				{
					groupHandleBoard.Visible = false;
					rectangleBounds.Height = groupSize.Height;
					groupP4.Visible = false;
					groupP3.Top = rectangleBounds.Top;
				}
              
                
			}
			if(poleofSwitches == "3")
			{
				if(NHFuse=="NH2" || NHFuse =="NH3")
				{
					groupHandleBoard.Visible = false;
					rectangleBounds.Height = groupSize.Height * 2;
					groupP4.Visible = false;
					groupP3.Top = rectangleBounds.Top;
				}
               
			}
			// With four poles and NH00, the bounds are 2 × 50 = 100 high. The handle board is 90
			// high at Top + 5, and groupP4 starts halfway down at Top + 50.
			if(poleofSwitches == "4")
			{
				if(NHFuse=="NH00" || NHFuse =="NH1")
				{
					groupHandleBoard.Visible = true;
					rectangleBounds.Height = groupSize.Height * 2;
					rectangleHandleBoard.Height = rectangleBounds.Height - 10;
					rectangleHandleBoard.Top = rectangleBounds.Top + 5;
					groupP4.Visible = true;
					groupP4.Top = rectangleBounds.Top + rectangleBounds.Height / 2;
					groupP3.Top = rectangleBounds.Top;
                   
				}
                
			}
			if(poleofSwitches == "4")
			{
				if(NHFuse=="NH2" || NHFuse =="NH3")
				{
                    groupHandleBoard.Visible = true;
					// With four poles and NH2 or NH3, the bounds are 4 × 75 = 300 high and groupP4
					// starts at Top + 150. The handle board keeps its built-in height of 215 at
					// Top + 80.
					rectangleBounds.Height = groupSize.Height * 4;
					rectangleHandleBoard.Height = 215;
					rectangleHandleBoard.Top = rectangleBounds.Top + 80;
					groupP4.Visible = true;
					groupP4.Top = rectangleBounds.Top + rectangleBounds.Height / 2;
					groupP3.Top = rectangleBounds.Top;                
				}
                
			}
        }
	}
}
