using System;
using System.ComponentModel;
using System.Windows.Forms;

using Configurator.Business;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Configurator.Tests")]

namespace Configurator
{
    /// <summary>
    /// The start of the configurator: licence state, settings, culture, default database, systems
    /// and plug-ins, then the main window.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            MainForm mainForm;
            try
            {
                mainForm = Start();
            }
            catch (LicenseException exception)
            {
                // Without a licence the program shows the refusal of the licence check and ends.
                MessageBox.Show(exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            Application.Run(mainForm);
        }

        /// <summary>
        /// The start-up steps in their order; a missing licence stops them with a LicenseException.
        /// </summary>
        internal static MainForm Start()
        {
            // Licence files are found by the extension that the licence state reads them by.
            Configurator.Business.LicenseManager.LicenseExtension = ".licence";
            Configurator.Business.LicenseManager.Instance.QueryLicenceState();

            // Configurator.exe.config beside the program names the Systems, Pictures and Externals folders.
            ConfiguratorDatabase.ConfigurationFilename = typeof(Program).Assembly.Location;

            SettingsManager.CreateSettings();

            // The business texts are read from Configurator.Business's own Translator resources.
            if (Translator.MainAssembly == null)
                Translator.MainAssembly = typeof(Translator).Assembly;
            string culture = SettingsManager.ActiveSettings.Culture;
            if (!string.IsNullOrEmpty(culture))
                Translator.CurrentCulture = Translator.SetCulture(culture);

            ConfiguratorDatabase.UpdateDefaultSession();

            EngineeringSystemsManager.LoadAll();

            return new MainForm();
        }
    }
}
