namespace Configurator.Preview
{
	public partial class GUI_Raster
	{
		// Demo mode (no licence): MMToPixel leaves the coordinates unchanged.
		private bool DEMO;

		private void Licence()
		{
			DEMO = !global::Licensing.LicenseDecision.IsGranted;
		}
	}
}
