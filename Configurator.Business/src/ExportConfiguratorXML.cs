using System;
using System.IO;
using System.Text;

namespace Configurator.Business
{
    /// <summary>
    /// Writes an element (usually the project) with everything below it to a file, in the XML
    /// format of the clipboard copy.
    /// </summary>
    public class ExportConfiguratorXML
    {
        public string Filename { get; set; }

        public EngineeringElement Element { get; set; }

        /// <summary>
        /// False when there is no file name or element, or the file cannot be written.
        /// </summary>
        public bool Save()
        {
            if (string.IsNullOrEmpty(Filename) || Element == null) return false;
            try
            {
                File.WriteAllText(Filename, ClipboardManager.GetXMLDescription(Element), Encoding.UTF8);
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            return true;
        }
    }
}
