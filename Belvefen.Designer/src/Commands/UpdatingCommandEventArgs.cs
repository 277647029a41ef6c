/*
 * Command event arguments that add a Handled flag, false until a handler sets it to true.
 */
namespace Belvefen.Designer.Commands 
{
	public class UpdatingCommandEventArgs : CommandEventArgs
	{
		private bool handled = false;
		public UpdatingCommandEventArgs(Command command) : base(command)
		{
		}
		public bool Handled
		{
			get
			{
				return this.handled;
			}
			set
			{
				this.handled = value;
			}
		}
	}
}
