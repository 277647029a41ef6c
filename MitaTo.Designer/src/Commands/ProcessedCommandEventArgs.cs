/*
 * Event arguments that carry an arbitrary data object, fixed at construction, along with the
 * command held by the CommandEventArgs base.
 */
namespace MitaTo.Designer.Commands
{
	/// <summary>
	/// Summary description for ProcessedCommandEventArgs.
	/// </summary>
	public class ProcessedCommandEventArgs : CommandEventArgs
	{
		private object data;

		public ProcessedCommandEventArgs(Command command, object data) : base(command)
		{
			this.data = data;
		}

		public object Data 
		{
			get {return data;}
		}
	}
}
