using Configurator.Business;
using System.Drawing;
using System.Windows.Forms;
namespace Configurator.Preview
{
    /// <summary>
    /// Panel whose background is never painted by the base class.
    /// </summary>
    public class FrontViewPanel : Panel
    {
        public FrontViewPanel()
        {
        }


        // need this to stop windows from drawing the standard background!
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Not calling the base method leaves the background unpainted; the front view paints
            // the whole area itself.
            Graphics gr = e.Graphics;
        }
    } // FrontViewPanel



} // namespace
