using System.Windows.Forms;
using System.ComponentModel;

namespace Configurator.Business
{
	/// <summary>
	/// Samary description for PrintManager.
	/// </summary>
	[LicenseProviderAttribute(typeof(XtraLicenseProvider))]
	public class PrintManager
	{
		/// <summary>
		/// A public static field, so any caller can turn the dialog off for the whole process. It
		/// is true by default.
		/// </summary>
		public static bool ShowPrintDialog;

		static PrintManager()
		{
			ShowPrintDialog = true;
		}

		/// <summary>
		/// A single PrintDialog is shared and lazily created, so its settings carry over between
		/// print jobs.
		/// </summary>
		static private PrintDialog printDialog;
		/// <summary>
		/// Property for the PrintDialog instance.
		/// </summary>
		public static PrintDialog PrintDialog
		{
			get
			{
				if(printDialog == null)
					printDialog = new PrintDialog();
				return printDialog;
			}
		}
	}
}
