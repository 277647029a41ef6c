/*
 * Binds a command to a WinForms ToolStripButton. A click invokes the command with the button's
 * Pressed value, and UpdateUIObject mirrors the command's Visible, Enabled and Checked state onto
 * the button. Alongside it are event arguments that carry a command, extra data and a Handled flag
 * that handlers can set.
 */
using System;
using System.Windows.Forms;

namespace MitaTo.Designer.Commands
{
    public class ToolStripButtonBinding : UIBinding
    {
        public ToolStripButtonBinding()
        {
        }

        public ToolStripButtonBinding(ToolStripButton toolStripButton)
        {
            ToolStripButton = toolStripButton;
        }
        

        public ToolStripButton ToolStripButton
        {
            get { return UIObject as ToolStripButton; }
            set { UIObject = value; }
        }


        protected override void AttachEvents()
        {
            if (ToolStripButton != null)
                ToolStripButton.Click += new EventHandler(ToolStripButtonClick);
        }

        protected override void DetachEvents()
        {
            // A new delegate instance still unsubscribes the handler added in AttachEvents,
            // because delegates are equal when they share target and method.
            if (ToolStripButton != null)
                ToolStripButton.Click -= new EventHandler(ToolStripButtonClick);
        }

        private void ToolStripButtonClick(object sender, EventArgs e)
        {
            Command.Invoke(ToolStripButton.Pressed);
        }


        protected internal override void UpdateUIObject()
        {
            if (ToolStripButton == null)
                return;

            ToolStripButton.Visible = Command.Visible;
            ToolStripButton.Enabled = Command.Enabled;
            ToolStripButton.Checked = Command.Checked;
        }
    }

    public class ProcessingCommandEventArgs : CommandEventArgs
    {
        object data;
        bool handled;

        public ProcessingCommandEventArgs(Command command, object data)
            : base(command)
        {
            this.data = data;
        }

        public object Data
        {
            get { return data; }
        }

        /// <summary>
        /// Unlike Data, this is settable, so a handler can mark the event as dealt with.
        /// </summary>
        public bool Handled
        {
            get { return handled; }
            set { handled = value; }
        }
    }
}
