using System;
using System.Windows.Forms;

namespace MitaTo.Designer.Commands
{
	/// <summary>
	/// Binds a Windows Forms ListBox to a command so that each change of the selected item invokes
	/// it with that item.
	/// </summary>
	public class ListBoxBinding : ControlBinding
	{
		public ListBoxBinding()
		{
		}

		public ListBox ListBox
		{
			get
			{
				return UIObject as ListBox;
			}
			set
			{
				UIObject = value;
			}
		}
		protected override void AttachEvents()
		{
			if( ListBox != null )
				ListBox.SelectedIndexChanged += new EventHandler(ListBoxSelectedIndexChanged);
		}
		protected override void DetachEvents()
		{
			if( ListBox != null )
				ListBox.SelectedIndexChanged -= new EventHandler(ListBoxSelectedIndexChanged);
		}
		private void ListBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			Command.Invoke(ListBox.SelectedItem);
		}
	}
}
