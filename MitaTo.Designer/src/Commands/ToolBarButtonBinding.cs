/*
 * Binds a WinForms ToolBarButton to a Command through UIBinding. The button has no click event of
 * its own, so the handler goes on the parent ToolBar's ButtonClick; the button's Pushed state is
 * passed to the command, and UpdateUIObject mirrors the command's Visible, Enabled and Checked
 * values onto the button.
 */
using System.Windows.Forms;

namespace MitaTo.Designer.Commands
{
	/// <summary>
	/// Summary description for ToolBarButtonBinding.
	/// </summary>
	public class ToolBarButtonBinding : UIBinding
	{
		#region Construction
		
		public ToolBarButtonBinding()
		{
		}

		public ToolBarButtonBinding(ToolBarButton toolBarButton)
		{	
			ToolBarButton = toolBarButton;
		}

		#endregion
		#region Operations

		public ToolBarButton ToolBarButton 
		{
			get {return UIObject as ToolBarButton;}
			set {UIObject = value;}
		}

		#endregion
		#region Overridables

		protected override void AttachEvents()
		{
			if (ToolBarButton != null)
			{
				// A button that is not yet on a ToolBar has no Parent, so no handler is attached
				// and its clicks cannot reach the command.
				ToolBar toolBar = ToolBarButton.Parent;
				if (toolBar == null)
					return;

				toolBar.ButtonClick += new ToolBarButtonClickEventHandler(ToolBarButtonClick);
			}
		}

		protected override void DetachEvents()
		{
			if (ToolBarButton != null)
			{
				ToolBar toolBar = ToolBarButton.Parent;
				if (toolBar == null)
					return;

				toolBar.ButtonClick -= new ToolBarButtonClickEventHandler(ToolBarButtonClick);
			}
		}

		private void ToolBarButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			// The ToolBar raises ButtonClick for every button it holds, so clicks on sibling
			// buttons are ignored here.
			if (e.Button == ToolBarButton)
				Command.Invoke((object)ToolBarButton.Pushed);
		}

		protected internal override void UpdateUIObject()
		{
			if (ToolBarButton == null)
				return;
				
			ToolBarButton.Visible = Command.Visible;
			ToolBarButton.Enabled = Command.Enabled;
			ToolBarButton.Pushed = Command.Checked;
		}

		#endregion
	}
}
