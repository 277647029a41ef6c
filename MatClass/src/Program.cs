using System;
using System.Reflection;
using System.Windows.Forms;
using MitaTo.MainServices;
using MitaTo.TranslateServices;

namespace MitaTo.MatClass
{
    static class Program
    {
        /// <summary>
        /// The material manager: settings, translation and culture, database paths and the default
        /// session, then the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Settings exist before ActiveSettings is read just below.
            SettingsManager.CreateSettings();
            ApplicationServices.ProductName = Application.ProductName;

            TranslateService.MainAssembly = Assembly.GetExecutingAssembly();
            // The culture is set before MainForm is built, so its texts are translated when it is
            // created.
            if (SettingsManager.ActiveSettings != null && !String.IsNullOrEmpty(SettingsManager.ActiveSettings.Culture))
                TranslateService.SetCulture(SettingsManager.ActiveSettings.Culture);

            DatabaseServices.TemplateProjectDatabaseFilename = DatabaseServices.GetTemplateDatabaseFilename();
            DatabaseServices.UpdateDefaultSession();

            Application.Run(new MainForm());

            // This runs only after the main window closes. An exception that escapes Run skips it.
            SettingsManager.SaveActiveSettingsCurrent();
        }
    }
}
