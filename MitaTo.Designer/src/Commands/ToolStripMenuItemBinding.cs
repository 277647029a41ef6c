/*
 * Connects a menu item to a command both ways: a click invokes the command, and the base class
 * copies the command's Visible, Enabled and Checked state into the item.
 */
using System;
using System.Windows.Forms;

namespace MitaTo.Designer.Commands
{
    /// <summary>
    /// Links a <see cref="ToolStripMenuItem"/> to a <see cref="Command"/>, so that changes are propagated.
    /// </summary>
    public class ToolStripMenuItemBinding : UIBinding
    {
        public ToolStripMenuItemBinding()
        { }

        public ToolStripMenuItemBinding(ToolStripMenuItem toolStripMenuItem)
        {
            ToolStripMenuItem = toolStripMenuItem;
        }

        /// <summary>
        /// Stored as the base class's untyped UI object, so setting it swaps event handlers; the
        /// getter returns null for anything other than a ToolStripMenuItem.
        /// </summary>
        public ToolStripMenuItem ToolStripMenuItem { get { return UIObject as ToolStripMenuItem; } set { UIObject = value; } }

        protected override void AttachEvents()
        {
            if (ToolStripMenuItem != null)
                ToolStripMenuItem.Click += ToolStripMenuItemClick;
        }

        protected override void DetachEvents()
        {
            if (ToolStripMenuItem != null)
                ToolStripMenuItem.Click -= ToolStripMenuItemClick;
        }

        void ToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The item's Checked value at click time is passed to the command.
            Command.Invoke(ToolStripMenuItem.Checked);
        }

        protected internal override void UpdateUIObject()
        {
            if (ToolStripMenuItem == null)
                return;

            ToolStripMenuItem.Visible = Command.Visible;
            ToolStripMenuItem.Enabled = Command.Enabled;
            ToolStripMenuItem.Checked = Command.Checked;
        }
    }
}
