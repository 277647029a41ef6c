/*
 * Writes an EngineeringProject to a file in one of two export formats. Each method returns false
 * for a null project without creating a writer. Otherwise it runs the writer's Save between the
 * project's BeginExport and EndExport and returns the result of Save.
 */
#region Using Directives
using System.ComponentModel;
using App.Licensing;
#endregion
namespace Configurator.Business
{
    /// <summary>
    /// Export Service for serializing all configurator objects
    /// </summary>
    [LicenseProvider(typeof(LicenseKeyProvider))]
    public class ExportManager
    {
        public ExportManager()
        {
            // Throws through the declared provider when no valid license is granted.
            LicenseManager.Validate(typeof(ExportManager));
        }

        public static bool ExportConfiguratorXML (EngineeringProject project, string filename)
        {
            if (project == null)
                return false;

            // EndExport runs before the result of Save is returned, so the project leaves export
            // mode whether Save succeeded or not.
            project.BeginExport ();
            ExportConfiguratorXML saver = new ExportConfiguratorXML ();
            saver.Filename = filename;
            saver.Element = project;
            bool wasSuccessful = saver.Save ();
            project.EndExport ();
            return wasSuccessful;
        }

        public static bool ExportSAPASCII (EngineeringProject project, string filename)
        {
            if (project == null)
                return false;

            // Same bracketed sequence as the XML export, using the ExportSAPASCII writer.
            project.BeginExport ();
            ExportSAPASCII saver = new ExportSAPASCII ();
            saver.Filename = filename;
            saver.Element = project;
            bool wasSuccessful = saver.Save ();
            project.EndExport ();
            return wasSuccessful;
        }
    }
}
