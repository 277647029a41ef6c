using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using Belvefen.Drawing;
using MitaTo.Designer.Commands.Design;

namespace MitaTo.Designer.Commands
{
    /// <summary>
    /// Represents a collection of Commands, excluding standard Commands provided
    /// by MitaTo.Designer.
    /// </summary>
    [Editor(typeof(CustomCommandCollectionEditor), typeof(UITypeEditor))]
    public class CustomCommandCollection :  ObjectCollection, IList
    {
        /// <summary>
        /// Holds every command, standard and custom. This list mirrors only its non-standard
        /// members and is kept in step by the internal notification methods below. The public Add,
        /// Insert, Remove and Clear change the full collection, not this list directly.
        /// </summary>
        private CommandCollection collection;
        
        internal CustomCommandCollection(CommandCollection collection)
        {
            this.collection = collection;
        }
        
        internal void CommandAdded(Command command)
        {
            // Standard commands are never mirrored here.
            if (!command.Standard)
                base.Add(command);
        }
        
        internal void CommandRemoved(Command command)
        {
            base.Remove(command);
        }
        
        internal void CommandsCleared()
        {
            base.Clear();
        }
        
        internal void StandardChanged(Command command)
        {
            // Commands hosted elsewhere are ignored. Toggling Standard moves a command of this
            // host out of or into this list.
            if (command.Host != this.collection.Host)
                return;
                
            if (command.Standard)
                base.Remove(command);
            else
                base.Add(command);
        }
        
        /// <summary>
        /// Gets the CommandCollection that contains all the Commands, both
        /// custom and standard.
        /// </summary>
        internal CommandCollection AllCommands
        {
            get { return this.collection; }
        }

        /// <summary>
        /// Copies the CustomCommandCollection to a one-dimensional System.Array instance
        /// start at the specified index.
        /// </summary>
        /// <param name="destination">The one-dimensional System.Array that is
        /// the destination of the elements copied from CustomCommandCollection.
        /// The System.Array must have zero-based indexing.</param>
        /// <param name="index">The zero-based index in the destination at which
        /// copying begins.</param>
        public void CopyTo(Command[] destination, int index)
        {
            base.CopyTo(destination, index);
        }
        
        /// <summary>
        /// Adds a Command to the custom Command collection.
        /// </summary>
        /// <param name="command">The Command to add.</param>
        /// <returns>The position in the collection where the Command was added.</returns>
        public int Add(Command command)
        {
            // The flag is cleared before adding, so the command enters the full collection as
            // custom. The result is -1 if the command did not end up in this list.
            command.Standard = false;
            collection.Add(command);
            return this.IndexOf(command);
        }
        
        /// <summary>
        /// Inserts the specified Command to the Command collection at the specified
        /// index. If the Command already exists, it is moved rather than added.
        /// </summary>
        /// <param name="index">The zero-based index where the Command should
        /// be inserted.</param>
        /// <param name="command">The Command being inserted.</param>
        public void Insert(int index, Command command)
        {
            Check.ArgumentNotNull(command, "command", "Cannot put null values in CommandCollection");
            
            // A command from another host is first added to the full collection. If that add
            // returns -1, the insert stops without moving anything. A command already in this host
            // is only moved.
            command.Standard = false;
            if (command.Host != collection.Host)
            {
                if (this.collection.Add(command) == -1)
                    return;
            }
            
            this.MoveToIndex(command, index);
        }

        /// <summary>
        /// Removes the first occurrence of a Command from the collection.
        /// </summary>
        /// <param name="command">The Command to be removed from
        /// the collection.</param>
        public void Remove(Command command)
        {
            // Null and standard commands are ignored without error.
            if (command == null || command.Standard)
                return;
            collection.Remove(command);
        }
        
        /// <summary>
        /// Removes all Commands from the collection.
        /// </summary>
        public override void Clear()
        {
            // Walks backwards so the indexes still to visit stay valid if each removal shrinks
            // this list. Standard commands stay in the full collection.
            int index = this.Count;
            while (index-- > 0)
                collection.Remove(this[index]);
        }
        
        /// <summary>
        /// Gets the Command with the specified name.
        /// </summary>
        /// <param name="commandName">The name of the Command.</param>
        public Command this[string commandName]
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                Command command = collection[commandName];
                // A standard command is hidden by reading as null.
                if (command.Standard)
                    return null;
                    
                return command;
            }
        }
        
        /// <summary>
        /// Gets the Command at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the Command.</param>
        public Command this[int index]
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get { return (Command)this.GetObjectAt(index); }
        }
        
        /// <summary>
        /// Determines the index of a specific Command in the collection.
        /// </summary>
        /// <param name="command">The Command being searched.</param>
        /// <returns>The index of the Command, if found in the collection; otherwise, returns -1.</returns>
        public int IndexOf(Command command)
        {
            return base.IndexOf(command);
        }
        
        /// <summary>
        /// Determines whether a Command is in the collection.
        /// </summary>
        /// <param name="command">The Command being searched.</param>
        /// <returns>True, if the Command exists in the collection; otherwise, false.</returns>
        public bool Contains(Command command)
        {
            if (command == null || command.Standard)
                return false;
            else
                return !(this.IndexOf(command) == -1);
        }

        public void Sort()
        {
            if (this.Count == 0)
                return;
            // Sorts a copy and writes it back slot by slot, so no command is added or removed.
            // Array.Sort uses the default comparer, so Command must be comparable.
            Command[] commandArray = new Command[this.Count];
            this.CopyTo(commandArray, 0);
            Array.Sort(commandArray);
            for (int i = 0; i < this.Count; i++)
                this.SetObjectAt(i, commandArray[i]);
        }


        #region IList Members

        bool IList.IsReadOnly
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get { return false; }
        }
        
        bool IList.IsFixedSize
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get { return false; }
        }

        object IList.this[int index]
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get { return this[index]; }
            set { throw new NotImplementedException("Indexer set is not implemented."); }
        }

        int IList.Add(object value)
        {
            // The IList members act on this list alone; the full collection and the Standard flag
            // are left unchanged.
            return base.Add(value);
        }

        void IList.Insert(int index, object value)
        {
            base.Insert(index, value);
        }

        void IList.Remove(object value)
        {
            base.Remove(value);
        }

        void IList.RemoveAt(int index)
        {
            base.RemoveAt(index);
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
        

        #region IEnumerable Members

        [System.Diagnostics.DebuggerStepThrough()]
        IEnumerator IEnumerable.GetEnumerator()
        {
            return new Enumerator(this);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public Enumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        #endregion
        
        /// <summary>
        /// Supports a simple iteration over a CustomCommandCollection.
        /// </summary>
        /// <remarks>Inherits from ObjectCollection.Enumerator.</remarks>
        public struct Enumerator : IEnumerator
        {
            private ObjectCollection.Enumerator enumerator;

            internal Enumerator(CustomCommandCollection collection)
            {
                enumerator = new ObjectCollection.Enumerator(collection);
            }

            #region IEnumerator Members
            
            public Command Current
            {
                [System.Diagnostics.DebuggerStepThrough()]
                get { return enumerator.Current as Command; }
            }
            
            object IEnumerator.Current
            {
                [System.Diagnostics.DebuggerStepThrough()]
                get { return this.Current; }
            }

            public bool MoveNext()
            {
                return enumerator.MoveNext();
            }

            public void Reset()
            {
                enumerator.Reset();
            }

            #endregion
        }
    }
}
