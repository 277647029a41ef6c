/*
 * Event data naming the Command an event concerns; outside code can only read it, while SetCommand
 * lets this assembly point an existing instance at another command.
 */
namespace MitaTo.Designer.Commands {
	using System;

	/// <include file='doc\P.Designer.Commands.CommandEventArgs.uex' path='docs/doc[@for="CommandEventArgs"]/*'/>
	public class CommandEventArgs: EventArgs {
		Command command;

		/// <include file='doc\P.Designer.Commands.CommandEventArgs.uex' path='docs/doc[@for="CommandEventArgs.CommandEventArgs"]/*'/>
		public CommandEventArgs(Command command) {
			this.command = command;
		}

		/// <include file='doc\P.Designer.Commands.CommandEventArgs.uex' path='docs/doc[@for="CommandEventArgs.Command"]/*'/>
		public Command Command {
			get {
				return command;
			}
		}

		internal void SetCommand(Command value) {
			command = value;
		}
	}
}
