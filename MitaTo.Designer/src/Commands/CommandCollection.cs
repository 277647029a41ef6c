/*
 * Keeps Commands in the ordered list of its base ObjectCollection and, alongside, in a Hashtable
 * keyed by Name, and keeps the two in step. Every add path checks that the command has no Host and
 * that its name is free, then puts it in the list and the table, attaches the host and tells
 * CustomCommands. Removal undoes those steps in the same order. Name lookups and INameValidator
 * read only the table, so CommandNameChanged must be called whenever a contained command is
 * renamed, or the old key stays behind.
 */
namespace MitaTo.Designer.Commands
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.ComponentModel.Design;

	using Belvefen.Drawing;

	/// <summary>
	/// Represents a collection of <see cref="Command"/>s. Commands can be added 
	/// or removed to the collection at design time (via the Visual Designer) or
	/// at run-time using the <see cref="Add"/> and <see cref="Remove"/>
	/// methods.
	/// </summary>
	public class CommandCollection : Belvefen.Drawing.ObjectCollection, INameValidator, IList, ICollection, IEnumerable
	{
		/// <summary>
		/// Handed to each command through AttachHost as it is added; never replaced after
		/// construction.
		/// </summary>
		Host host;
		/// <summary>
		/// Name-to-Command index over the same commands as the base list, used by the name indexer,
		/// the duplicate-name checks and IsValid.
		/// </summary>
		Hashtable table;

		// The CommandCollection exposes a CustomCommands collection to get the
		// commands that are added by the user on the toolstrip. We keep a
		// pointer to that collection and we notify it every time a command is
		// added/removed. We can then update the collection of Custom commands,
		// and everyone is happy...
		internal CustomCommandCollection CustomCommands;

		#region Constructor

		internal CommandCollection(Host host)
		{
			this.table = new Hashtable();
			this.host = host;
			// Created last, with this collection passed in, so it receives CommandAdded,
			// CommandRemoved and CommandsCleared from every path below.
			this.CustomCommands = new CustomCommandCollection(this);
		}

		internal void DisposeAll()
		{
			foreach(Command command in this)
				command.DisposeByHost();

			table.Clear();
			CustomCommands.CommandsCleared();
		}

		#endregion

		#region Properties

		internal Host Host
		{
			get { return host; }
		}

		/// <summary>
		/// Gives null for an unknown name, because the Hashtable returns null for a missing key and
		/// the as cast passes it through.
		/// </summary>
		public Command this[string commandName]
		{
			get { return table[commandName] as Command; }
		}

		public new Command this[int index]
		{
			get { return (Command) base.GetObjectAt(index); }
			set
			{
				#region Preconditions

				Check.Argument(index >= 0 && index < Count, "index");
				Check.ArgumentNotNull(value, "value");

				#endregion

				Command oldValue = this[index];

				// Assigning the instance already at this index does nothing; without this the Host
				// == null check below would reject it, since it is already attached.
				if(oldValue == value)
					return;

				#region Precondition

				Check.Argument(value.Host == null, "value", "The Command is already contained in a Host.");
				// The duplicate check is skipped when the names match, because the old command's
				// key is removed before the new one is added.
				if(oldValue.Name != value.Name)
					Check.Argument(!table.Contains(value.Name), "value", "A Command with the same Name already exists.");

				#endregion

				// The old command is detached and reported before the new one is stored, so
				// CustomCommands never sees both at once.
				table.Remove(oldValue.Name);
				oldValue.NullHost();
				CustomCommands.CommandRemoved(oldValue);

				base.SetObjectAt(index, value);

				table.Add(value.Name, value);
				value.AttachHost(host);
				CustomCommands.CommandAdded(value);
			}
		}

		public new int IndexOf(Command command)
		{
			return base.IndexOf(command);
		}

		public bool Contains(Command command)
		{
			if(command == null)
				return false;
			return IndexOf(command) != -1;
		}

		#endregion

		#region Methods

		public int Add(Command command)
		{
			#region Preconditions

			// All checks run before base.Add, so table.Add below cannot throw after the list has
			// already changed.
			Check.ArgumentNotNull(command, "command");
			Check.Argument(command.Host == null, "command", "The Command is already contained in a Host.");
			Check.Argument(!table.Contains(command.Name), "command", "A Command with the same Name has already been added.");

			#endregion

			int index = base.Add(command);
			// When base.Add returns -1 the command was not stored, so no table entry, host or
			// notification is made and -1 is returned.
			if(index != -1)
			{
				table.Add(command.Name, command);
				command.AttachHost(host);
				CustomCommands.CommandAdded(command);
			}

			return index;
		}

		public void Remove(Command command)
		{
			if(command == null)
				return;

			// A null or non-member command is ignored; the table, host and CustomCommands change
			// only when the base list really removed it.
			if(base.Remove(command))
			{
				table.Remove(command.Name);
				command.NullHost();
				CustomCommands.CommandRemoved(command);
			}
		}

		public override void Clear()
		{
			int i = this.Count;
			// Walks from last to first and only detaches each command from the host, without
			// disposing it; CustomCommands then gets one CommandsCleared instead of one removal
			// per command.
			while(i-- > 0)
			{
				Command command = (Command) base.GetObjectAt(i);
				command.NullHost();
			}

			base.Clear();
			table.Clear();
			CustomCommands.CommandsCleared();
		}

		public void Sort()
		{
			if(this.Count == 0)
				return;

			// Sorts a copy with the default comparer of Command and writes it back with
			// SetObjectAt; the same commands remain, so the table, hosts and CustomCommands are
			// left untouched.
			Command[] items = new Command[Count];
			this.CopyTo(items, 0);
			Array.Sort(items);

			for(int i = 0; i < Count; i++)
				this.SetObjectAt(i, items[i]);
		}

		/// <summary>
		/// Expects command.Name to already hold the new name. If another command uses it,
		/// Hashtable.Add throws after the old key is gone.
		/// </summary>
		internal void CommandNameChanged(Command command, string oldName)
		{
			table.Remove(oldName);
			table.Add(command.Name, command);
		}

		#endregion

		#region IList interface

		bool IList.IsReadOnly
		{ get { return false; } }

		bool IList.IsFixedSize
		{ get { return false; } }

		object IList.this[int index]
		{
			get { return this[index]; }
			set { throw new NotImplementedException("Indexer set is not implemented."); }
		}

		int IList.Add(object value)
		{
			return Add((Command) value);
		}

		void IList.Insert(int index, object value)
		{
			Command command = (Command) value;

			#region Preconditions

			// The same checks as Add, run before base.Insert so a rejected command leaves the list
			// unchanged.
			Check.ArgumentNotNull(command, "value");
			Check.Argument(command.Host == null, "value", "The Command is already contained in a Host.");
			Check.Argument(!table.Contains(command.Name), "value", "A Command with the same Name has already been added.");

			#endregion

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
			// Goes through Remove so the table entry, host and CustomCommands are updated as well.
			Remove(this[index]);
		}

		int IList.IndexOf(object value)
		{
			// The object forms of IndexOf and Contains go straight to the base list with no
			// Command type check.
			return base.IndexOf(value);
		}

		bool IList.Contains(object value)
		{
			return base.Contains(value);
		}

		#endregion

		#region ICollection interface

		bool ICollection.IsSynchronized
		{ get { return false; } }

		object ICollection.SyncRoot
		{ get { return this; } }

		void ICollection.CopyTo(Array array, int index)
		{
			base.CopyTo(array, index);
		}

		#endregion

		#region IEnumerable interface

		/// <summary>
		/// A struct enumerator lets foreach yield Command directly.
		/// </summary>
		public CommandCollection.Enumerator GetEnumerator()
		{
			return new CommandCollection.Enumerator(this);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return new CommandCollection.Enumerator(this);
		}

		#endregion

		/// <summary>
		/// Represents a strongly typed enumerator of commands.
		/// </summary>
		public struct Enumerator : IEnumerator
		{
			ObjectCollection.Enumerator enumerator;

			internal Enumerator(CommandCollection collection)
			{
				this.enumerator = new ObjectCollection.Enumerator(collection);
			}

			public Command Current
			{ get { return enumerator.Current as Command; } }

			public bool MoveNext()
			{
				return enumerator.MoveNext();
			}

			public void Reset()
			{
				enumerator.Reset();
			}

			#region IEnumerator interface

			object IEnumerator.Current
			{ get { return this.Current; } }

			#endregion
		}

		#region INameValidator interface

		bool INameValidator.IsValid(string name)
		{
			// A name is valid only while no contained command uses it as its exact Hashtable key.
			return table[name] == null;
		}

		#endregion
	}
}
