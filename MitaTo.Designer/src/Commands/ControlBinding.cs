using System.Windows.Forms;

namespace MitaTo.Designer.Commands
{
    /// <summary>
    /// A generic control binding that keeps the visibility and enabled
    /// state of a <see cref="Control"/> in line with its command.
    /// </summary>
    public abstract class ControlBinding : UIBinding
    {
        protected ControlBinding() { }

        private Control Control
        {
            get { return UIObject as Control; }
            set { UIObject = value; }
        }

        protected internal override void UpdateUIObject()
        {
            // UI objects that are not Controls are ignored.
            if (Control == null) return;
            Control.Visible = Command.Visible;
            Control.Enabled = Command.Enabled;
        }
    }
}
