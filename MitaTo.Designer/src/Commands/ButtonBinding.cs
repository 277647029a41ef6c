/*
 * Binds a WinForms Button to a command: the Button is stored as the UI object, and every click
 * invokes the bound Command.
 */
using System;
using System.Windows.Forms;

namespace MitaTo.Designer.Commands
{
	public class ButtonBinding : ControlBinding
	{
		public ButtonBinding()
		{
		}
		public ButtonBinding( Button button )
		{
			Button = button;
		}

		public Button Button
		{
			get
			{
				return UIObject as Button;
			}
			set
			{
				UIObject = value;
			}
		}
		protected override void AttachEvents()
		{
			if( Button != null )
				Button.Click += new EventHandler(ButtonClick);
		}
		/// <summary>
		/// Removing a new delegate works here because it matches the handler AttachEvents added.
		/// </summary>
		protected override void DetachEvents()
		{
			if( Button != null ) 
				Button.Click -= new EventHandler(ButtonClick);
		}
		private void ButtonClick(object sender, EventArgs e)
		{
			Command.Invoke();
		}
	}
}
