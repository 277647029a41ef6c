/*
 * Ties a WinForms MenuItem to a Command through the UIBinding base: the item is kept as the base's
 * UIObject, a click invokes the command with the item's Checked value, and UpdateUIObject copies
 * the command's Visible, Enabled and Checked state back onto the item.
 */
using System;
using System.Windows.Forms;

namespace MitaTo.Designer.Commands
{
	/// <summary>
	/// Summary description for MenuItemBinding.
	/// </summary>
	public class MenuItemBinding : UIBinding
	{
		#region Construction
		
		public MenuItemBinding()
		{
		}

		public MenuItemBinding(MenuItem menuItem)
		{	
			MenuItem = menuItem;
		}

		#endregion
		#region Operations

		public MenuItem MenuItem 
		{
			get {return UIObject as MenuItem;}
			set {UIObject = value;}
		}

		#endregion
		#region Overridables

		protected override void AttachEvents()
		{
			if (MenuItem != null)
				MenuItem.Click += new EventHandler(MenuItemClick);
		}

		protected override void DetachEvents()
		{
			if (MenuItem != null)
			{
				try
				{
					// A new delegate for the same method and instance equals the one added in
					// AttachEvents, so this removes that handler.
					MenuItem.Click -= new EventHandler(MenuItemClick);
				}
				catch(NullReferenceException) {}
			}
		}

		private void MenuItemClick(object sender, EventArgs e)
		{
			Command.Invoke((object)MenuItem.Checked);
		}

		protected internal override void UpdateUIObject()
		{
			if (MenuItem == null)
				return;
				
			MenuItem.Visible = Command.Visible;
			MenuItem.Enabled = Command.Enabled;
			MenuItem.Checked = Command.Checked;
		}

		#endregion
	}
}
