/*
 * Plain, non-persistent item pairing a system name with a selection flag, used for filtering by
 * system name.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevExpress.Xpo;
namespace MatClass.ClassificationSystem
{
    /// <summary>
    /// SystemNames for import filtering
    /// </summary>
    public class SystemNameSelectionItem
    {
        public SystemNameSelectionItem()
        {
        }
        public string Name { get { return name; } set { name = value; } } string name;
        /// <summary>
        /// Defaults to true, so every newly created item starts selected.
        /// </summary>
        public bool Selected { get { return selected; } set { selected = value; } } bool selected = true;
    }
}
