/*
 * Adds a Handled flag to the command event data; it starts false, handlers may set it, and what it
 * changes is up to the code that raises the event.
 */
namespace MitaTo.Designer.Commands {
	/// <include file='doc\P.Designer.Commands.UpdatingCommandEventArgs.uex' path='docs/doc[@for="UpdatingCommandEventArgs"]/*'/>
	public class UpdatingCommandEventArgs: CommandEventArgs {
		private bool handled;

		/// <include file='doc\P.Designer.Commands.UpdatingCommandEventArgs.uex' path='docs/doc[@for="UpdatingCommandEventArgs.UpdatingCommandEventArgs"]/*'/>
		public UpdatingCommandEventArgs(Command command): base(command) {
		}

		/// <include file='doc\P.Designer.Commands.UpdatingCommandEventArgs.uex' path='docs/doc[@for="UpdatingCommandEventArgs.Handled"]/*'/>
		public bool Handled {
			get {
				return handled;
			}
			set {
				handled =  value;
			}
		}
	}
}
