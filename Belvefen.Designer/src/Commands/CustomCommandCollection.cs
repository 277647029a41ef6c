namespace Belvefen.Designer.Commands {
	using System.Collections;
	/// <summary>
	/// A strongly-typed collection describing custom installed commands.
	/// </summary>
	[System.ComponentModel.Editor(typeof(Design.CustomCommandCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
	public class CustomCommandCollection : Belvefen.Drawing.ObjectCollection, System.Collections.IList, ICollection , IEnumerable{


		#region ... Constructors ...
			private CommandCollection collection;
			/// <summary>
			/// Mirrors the non-standard subset of the given CommandCollection. Edits made here go
			/// through that collection, which then calls back CommandAdded, CommandRemoved or
			/// StandardChanged to update this list.
			/// </summary>
			internal CustomCommandCollection(CommandCollection collection){
				this.collection = collection;
			}
			internal void CommandAdded(Command command) {
				if(!command.Standard) base.Add(command);
			}
			internal void CommandRemoved(Command command) {
				base.Remove(command);
			}
			internal void CommandsCleared() {
				base.Clear();
			}
			/// <summary>
			/// Ignores commands whose host differs from the owning collection's, so a Standard
			/// change on a command of another host leaves this list untouched.
			/// </summary>
			internal void StandardChanged(Command command) {
				if(command.Host != collection.Host) return;
				if(command.Standard) base.Remove(command);
				else base.Add(command);
			}
			internal new CommandCollection AllCommands{
				get { return collection; }
			}
		#endregion

		#region ... interface ICollection ...
			/// <summary>
			/// <see cref="Belvefen.Drawing.ObjectCollection.CopyTo"/>
			/// </summary>
			public new void CopyTo(Command[] destination, int index) {
				base.CopyTo(destination, index );
			}
		#endregion

		#region ... interface IList ...

			/// <summary>See <see cref="Add"/>. Insert a <see cref="Command"/> instance into this collection at the given <paramref name="index"/>.</summary>
			/// <exception cref="System.ArgumentException">Thrown if <paramref name="command"/> is already contained by another collection.</exception>
			/// <exception cref="System.ArgumentNullException">Thrown if <paramref name="command"/> is passed a <i>null</i> value.</exception>
			public void Insert(int index, Command command) {
				Belvefen.Drawing.Check.ArgumentNotNull(command, "command", "Cannot put null values in CommandCollection");
				// Standard is cleared before adding, so the CommandAdded callback accepts the
				// command into this list.
				command.Standard = false;
				// A command already on this host is only moved, which avoids adding it to the
				// owning collection twice.
				if(command.Host!=collection.Host) {
					// When the owning collection returns -1, the command is not in this list and
					// there is nothing to move.
					if( collection.Add(command)==-1 ) return;
				}
				// The command was appended at the end by the callback, so moving it places it at
				// the requested index.
				base.MoveToIndex(command, index);
			}
		#endregion

		#region ... public ...
			/// <summary> See <see cref="Add"/>. Add a <see cref="Command"/> object to this collection. </summary>
			public new int Add(Command command) {
				command.Standard = false;
				collection.Add(command);
				// The index is read back after the callback has run; it is -1 if the command did
				// not reach this list.
				return this.IndexOf(command);
			}
			/// <summary> See <see cref="Remove"/>. Remove a command from this collection. </summary>
			public void Remove(Command command) {
				// Standard commands are never in this list, so removing them here would take them
				// out of the full collection.
				if(command==null || command.Standard) return;
				collection.Remove(command);
			}
			/// <summary> See <see cref="Clear"/>. Removes all <b>non-standard</b> commands. </summary>
			public override void Clear() {
				// Walks from the end because every removal calls back CommandRemoved and shrinks
				// this list.
				int i = Count;
				while(--i>=0) collection.Remove(this[i]);
			}
			/// <summary> See <see cref="Item"/>. Standard commands will not be returned. </summary>
			public new Command this[string commandName] {
				get {
					Command command = collection[commandName];
					// A name that belongs to a standard command yields null rather than that
					// command.
					if(command.Standard) return null;
					else return command;
				}
			}
			/// <summary> See <see cref="Item"/>. Standard commands are not included in index calculations. </summary>
			public new Command this[int index] {
				get { return (Command)base.GetObjectAt(index); }
			}
			/// <summary> See <see cref="IndexOf"/>. <b>Be carefull</b>: standard commands (<see cref="Command.Standard"/>==<b>true</b>) will return -1! </summary>
			public int IndexOf(Command command) {
				return base.IndexOf(command);
			}
			/// <summary> See <see cref="Contains"/>. <b>Be carefull</b>: standard commands (<see cref="Command.Standard"/>==<b>true</b>) will be reported with <i>false</i>! </summary>
			public bool Contains(Command command) {
				if(command==null || command.Standard) return false;
				return IndexOf(command)!=-1;
			}
			/// <summary> Sorts the collection of <b>non-standard</b> commands. </summary>
			public void Sort() {
				if(Count==0) return;
				Command[] array = new Command[Count];
				CopyTo(array, 0);
				System.Array.Sort(array);
				// Writes the sorted items back over the same slots, so the count and the owning
				// collection are unchanged.
				for(int i=0; i<Count; i++) SetObjectAt(i, array[i]);
			}
		#endregion

		#region ... interface IList ...
			bool IList.IsReadOnly {
				get { return false; }
			}
			bool IList.IsFixedSize {
				get { return false; }
			}
			object IList.this[int index] {
				get { return this[index]; }
				set { throw new System.NotImplementedException("Indexer set is not implemented."); }
			}
			/// <summary>
			/// These untyped members route edits through the typed members, and so through the
			/// owning collection.
			/// </summary>
			int IList.Add(object value) {
				return Add( (Command)value );
			}
			void IList.Insert(int index, object value) {
				Insert(index, (Command)value);
			}
			void IList.Remove(object value) {
				Remove((Command)value);
			}
			void IList.RemoveAt(int index) {
				Remove(this[index]);
			}
			int IList.IndexOf(object value) {
				return base.IndexOf(value);
			}
			bool IList.Contains(object value) {
				return base.Contains(value);
			}
		#endregion

		#region ... interface IEnumerable ...

		/// <summary> Returns a generic enumerator </summary>
		IEnumerator IEnumerable.GetEnumerator() {
			return new Enumerator(this);
		}

		/// <summary> Returns the collection enumerator class </summary>
		/// <remarks> Strongly typed enumerator for this collection </remarks>
		public Enumerator GetEnumerator() {
			return new Enumerator(this);
		}
		#endregion

		/// <summary> Collection enumerator class </summary>
		/// <remarks> Type-safe enumerator for CustomCommandCollection. </remarks>
		public struct Enumerator : IEnumerator {
			private Belvefen.Drawing.ObjectCollection.Enumerator enumerator;
			internal Enumerator(CustomCommandCollection collection) {
				// Wraps the base enumerator; Current casts with as, so any item that is not a
				// Command appears as null.
				enumerator = new Belvefen.Drawing.ObjectCollection.Enumerator(collection);
			}

			/// <summary> The current <see cref="Command"/> in the enumeration. <see cref="IEnumerator.Current"/>. </summary>
			public Command Current { get  { return enumerator.Current as Command; } }
			/// <summary> Advance the Enumerator one Command in the enumeration. <see cref="IEnumerator.MoveNext"/>. </summary>
			public bool MoveNext(){ return enumerator.MoveNext(); }
			/// <summary> Reset the Enumeration to the beginning. <see cref="IEnumerator.Reset"/>. </summary>
			public void Reset(){	enumerator.Reset();	}

			object System.Collections.IEnumerator.Current { get { return Current; } }
		}

	}
}
