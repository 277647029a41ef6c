/*
 * Keeps Commands in order in the ObjectCollection base list and also in a Hashtable keyed by name,
 * so a command can be found by position or by name. Each adding path checks that the command has
 * no Host and that its name is free, stores it in both places, attaches the host, then tells
 * CustomCommands. Removal detaches the host and notifies CustomCommands. Renames must be reported
 * through CommandNameChanged so the table stays keyed by current names, and the same table decides
 * name validity.
 */
using System;
using System.Collections;
using Belvefen.Drawing;

namespace Belvefen.Designer.Commands
{
	public class CommandCollection : ObjectCollection, INameValidator, IList, ICollection, IEnumerable
	{
		private Host host;
		// The key is the Name and the value is the Command.
		private Hashtable table;
		
		/// <summary>
		/// Told of each command added or removed and of each clear, so it can follow the contents
		/// of this collection.
		/// </summary>
		internal CustomCommandCollection CustomCommands;
		
		internal CommandCollection(Host host)
		{
			table = new Hashtable();
			this.host = host;
			CustomCommands = new CustomCommandCollection(this);
		}

		internal void DisposeAll()
		{
			// Each command is disposed through DisposeByHost before the name table is emptied and
			// CustomCommands is told.
			foreach (Command command in this)
				command.DisposeByHost();

			table.Clear();

			CustomCommands.CommandsCleared();
		}
		
		internal Host Host {get {return host;}}

		#region IList Members

		public Command this[string commandName]
		{
			get
			{
				// Gives null when no command is stored under that name.
				return table[commandName] as Command;
			}
		}
		
		public new Command this[int index]
		{
			get
			{
				return (Command) base.GetObjectAt(index);
			}
			set
			{
				Check.Argument(index >= 0 && index < Count, "index");
				Check.ArgumentNotNull(value, "value");

				Command command = this[index];

				// Putting back the same instance does nothing; without this return, the Host check
				// below would reject it, since it already carries this host.
				if (command == value)
					return;

				Check.Argument(value.Host == null, "value", 
                    "The Command is already contained in a Host.");

				// A replacement with the same name as the old command skips the duplicate check,
				// because that entry is removed just below before the new one is added.
				if (command.Name != value.Name)
					Check.Argument(!table.Contains(value.Name), "value",
						"A Command with the same Name already exists.");

				// The old command leaves the table first, so table.Add below does not clash with
				// its name.
				table.Remove(command.Name);
				command.NullHost();
				CustomCommands.CommandRemoved(command);

				base.SetObjectAt(index, value);
				table.Add(value.Name, value);
				value.AttachHost(host);
				
				CustomCommands.CommandAdded(value);
			}
		}

		public int IndexOf(Command command)
		{
            return base.IndexOf(command);
		}

		public bool Contains(Command command)
		{
			if (command == null)
				return false;

			return IndexOf(command) != -1;
		}

		public int Add(Command command)
		{
			Check.ArgumentNotNull(command, "command");
			Check.Argument(command.Host == null, "command", 
                "The Command is already contained in a Host.");
			Check.Argument(!table.Contains(command.Name), "command",
				"A Command with the same Name has already been added.");

			int index = base.Add(command);

			// A result of -1 means the base list did not take the command, so the table, host and
			// CustomCommands are left alone.
			if (index != -1)
			{
				table.Add(command.Name, command);
				command.AttachHost(host);
				
				CustomCommands.CommandAdded(command);
			}

			return index;
		}

		public void Remove(Command command)
		{
			if (command == null)
				return;

			// Only a command that was really in the list is taken out of the table and detached,
			// so removing an absent command has no effect.
			if (base.Remove(command))
			{
				table.Remove(command.Name);
				command.NullHost();
				CustomCommands.CommandRemoved(command);
			}
		}

		public override void Clear()
		{
			int i = Count;

			// Walks from the last index down to 0, detaching each command before the list and
			// table are emptied.
			while (i-- > 0)
			{
				Command command = (Command) GetObjectAt(i);
				command.NullHost();
			}

			base.Clear();
			table.Clear();

			CustomCommands.CommandsCleared();
		}

		public void Sort()
		{
			if (Count == 0)
				return;

			Command[] commands;
			commands = new Command[Count];
			base.CopyTo(commands, 0);

			// Orders by the Command type's own comparison; the results are then written back by
			// position, and the name table needs no change.
			Array.Sort<Command>(commands);

			for (int i = 0; i < Count; i++)
				SetObjectAt(i, commands[i]);
		}

		/// <summary>
		/// Call after the command's Name already holds the new value; Hashtable.Add throws if
		/// another command has that name.
		/// </summary>
		internal void CommandNameChanged(Command command, string oldName)
		{
			table.Remove(oldName);
			table.Add(command.Name, command);
		}

		#endregion
		#region IList Explicit Members

		bool IList.IsReadOnly
		{
			get
			{
				return false;
			}
		}

		bool IList.IsFixedSize
		{
			get
			{
				return false;
			}
		}

		object IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				// Replacing through the non-generic IList always throws; replacement goes through
				// the typed indexer.
				throw new NotImplementedException(
                    "Indexer set is not implemented.");
			}
		}

		int IList.Add(object value)
		{
			// A value that is not a Command fails the cast; null passes it and is then rejected by
			// Add.
			return Add((Command) value);
		}

		void IList.Insert(int index, object value)
		{
			Command command = (Command) value;
			Check.ArgumentNotNull(command, "value");
			Check.Argument(command.Host == null, "value", 
                "The Command is already contained in a Host.");
			Check.Argument(!table.Contains(command.Name), "value",
				"A Command with the same Name has already been added.");

			base.Insert(index, command);
			table.Add(command.Name, command);
			command.AttachHost(host);

			CustomCommands.CommandAdded(command);
		}

		void IList.Remove(object value)
		{
			Remove(value as Command);
		}

		void IList.RemoveAt(int index)
		{
			// Looks up the command at the index and removes it by reference.
			Remove(this[index]);
		}

		int IList.IndexOf(object value)
		{
			return base.IndexOf(value);
		}

		bool IList.Contains(object value)
		{
			return base.Contains(value);
		}

		#endregion
		#region ICollection Explicit Members

		bool ICollection.IsSynchronized
		{
			get
			{
				return false;
			}
		}

		object ICollection.SyncRoot
		{
			get
			{
				return this;
			}
		}

		void ICollection.CopyTo(Array array, int index)
		{
			base.CopyTo(array, index);
		}

		#endregion
		#region Enumerator

		/// <summary>
		/// Wraps the base enumerator so foreach over this collection yields Command values
		/// directly.
		/// </summary>
		public struct Enumerator : IEnumerator
		{
			private ObjectCollection.Enumerator enumerator;

			internal Enumerator(CommandCollection collection)
			{
				enumerator = new ObjectCollection.Enumerator(collection);
			}

			public Command Current
			{
				get
				{
					return enumerator.Current as Command;
				}
			}

			public bool MoveNext()
			{
				return enumerator.MoveNext();
			}

			public void Reset()
			{
				enumerator.Reset();
			}

			object IEnumerator.Current
			{
				get
				{
					return Current;
				}
			}
		}
		#endregion
		#region IEnumerable

		public new Enumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return new Enumerator(this);
		}

		#endregion
		#region INameValidator Members

		bool INameValidator.IsValid(string name)
		{
			// A name is valid only when no command is stored under it.
			return table[name] == null;
		}

		#endregion
	}
}
