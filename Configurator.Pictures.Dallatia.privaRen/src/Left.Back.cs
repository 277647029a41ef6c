/*
 * Partial class derived from BoundsPicture whose constructor only calls InitializeComponent.
 */
using Configurator.Business.AssemblyPlan;

namespace Configurator.Pictures.Dallatia.privaRen
{
	public partial class privaRenCabinetBack : BoundsPicture
	{
		public privaRenCabinetBack()
		{
			InitializeComponent();
		}
	}
}
