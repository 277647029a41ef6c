using System.Drawing;

namespace MatClass.ScriptServices
{
    /// <summary>
    /// A script file found in the script folders, with the icons that lie beside it.
    /// </summary>
    public class ScriptItem
    {
        public string Filename { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Scripts are told apart by their name (the file name without extension).
        /// </summary>
        public string ID
        {
            get { return Name; }
        }

        public Image Image32x32 { get; set; }

        public Image Image16x16 { get; set; }
    }
}
