
/*
 * Draws a modular unit's front panel from its module height. The outline is 565 wide and
 * module-high, vent groups appear at height thresholds, screws are placed, and the vent block is
 * centred.
 */
using Configurator.Business;

using Configurator.Business.AssemblyPlan;

using Belvefen.Drawing;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public partial class FrontPanelXWModularSystem : EngineeringElementPicture
	{
		public override void UpdateView()
		{
			rectangleSize.Height = ModuleHeight;
			rectangleSize.Width = 565;

			groupVentilation150.Visible = ModuleHeight >= 150;
			groupVentilation225.Visible = ModuleHeight >= 225;
			groupVentilation300.Visible = ModuleHeight >= 300;
			groupVentilation450.Visible = ModuleHeight >= 450;

			if (moduleHeight <= 75)
			{
				groupScrewsBottom.Top = rectangleSize.Top + (75 - groupScrewsTop.Height) / 2;
			}
			else
			{
				// Bottom screws sit 30 units above the outline's lower edge.
				groupScrewsBottom.Top = rectangleSize.Top + rectangleSize.Height - groupScrewsBottom.Height - 30;
			}
			groupScrewsTop.Visible = ModuleHeight >= 150;



			// Heights are checked in ascending order, so the highest threshold reached wins; for
			// example, 225 gives 130, and the block's Top is 47.5 below the outline's.
			float ventilationHeight = 58;
			if (ModuleHeight >= 150) ventilationHeight = 94;
			if (ModuleHeight >= 225) ventilationHeight = 130;
			if (ModuleHeight >= 300) ventilationHeight = 166;
			if (ModuleHeight >= 450) ventilationHeight = 238;
			groupVentilation.Top = rectangleSize.Top + (ModuleHeight - ventilationHeight) / 2;
			groupVentilation.Visible = VentilatedOption;
		}
	}
}
