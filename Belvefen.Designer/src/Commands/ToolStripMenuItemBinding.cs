/*
 * Binds a WinForms ToolStripMenuItem to a Command in both directions. A click invokes the command
 * with the item's current Checked value. UpdateUIObject copies the command's Visible, Enabled and
 * Checked onto the item. The item is kept in the base UIObject, and the getter yields null when
 * that object is not a ToolStripMenuItem.
 */
using System;

using Belvefen.Drawing;

namespace Belvefen.Designer.Commands {
  public class ToolStripMenuItemBinding : UIBinding {
    public ToolStripMenuItemBinding() {

    }

    public ToolStripMenuItemBinding(System.Windows.Forms.ToolStripMenuItem toolStripMenuItem)
      : this() {

      ToolStripMenuItem=toolStripMenuItem;
    }

    public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem {
      get {
        return UIObject as System.Windows.Forms.ToolStripMenuItem;
      }
      set {
        UIObject=value;
      }
    }

    protected override void AttachEvents() {
      if(ToolStripMenuItem != null) ToolStripMenuItem.Click+=new EventHandler(ToolStripMenuItemClick);
    }

    protected override void DetachEvents() {
      // A fresh delegate still unsubscribes the handler, because delegates compare equal by target
      // and method.
      if(ToolStripMenuItem != null) ToolStripMenuItem.Click-=new EventHandler(ToolStripMenuItemClick);
    }

    private void ToolStripMenuItemClick(object sender, EventArgs e) {
      // Passes Checked as it reads at the moment of the click.
      Command.Invoke(ToolStripMenuItem.Checked);
    }

    protected internal override void UpdateUIObject() {
      // With no menu item bound, the update does nothing.
      if(ToolStripMenuItem == null) return;
      ToolStripMenuItem.Visible=Command.Visible;
      ToolStripMenuItem.Enabled=Command.Enabled;
      ToolStripMenuItem.Checked=Command.Checked;
    }
  }
}
