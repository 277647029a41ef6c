using System;
using System.Collections;
using Belvefen.Drawing;

namespace MitaTo.Designer.Commands
{
	/// <summary>
	/// List of UIBindings.
	/// </summary>
	public class UIBindingCollection : ObjectCollection, IEnumerable
	{
		private Command command;
		internal UIBindingCollection( Command command )
		{
			Check.ArgumentNotNullDebug( command, "command" );
			this.command = command;
		}

		/// <summary>
		/// Copies the ControlBindings to an array.
		/// </summary>
		/// <param name="destination">The array.</param>
		/// <param name="index">Position at which to start placing the copied ControlBindings.</param>
		public void CopyTo( UIBinding[] destination, int index )
		{
			base.CopyTo( destination, index );
		}

		internal int Add( UIBinding uiBinding )
		{
			Check.ArgumentNotNull( uiBinding, "uiBinding", "Cannot put null values in UIBindingCollection" );
			// A binding may appear only once, so removing it once fully detaches it.
			Check.Argument( !Contains( uiBinding ), "uiBinding", "The UIBinding is already contained in this UIBindingCollection." );
			
			// The binding is attached to the command before it is stored.
			uiBinding.AttachCommand( command );
			
			return base.Add( uiBinding );
		}

		internal void Remove( UIBinding uiBinding )
		{
			if( !Contains( uiBinding ) )
				return;

			// The command link is cleared before removal so no detached binding keeps pointing at
			// the command.
			uiBinding.NullCommand();
			base.Remove( uiBinding );
		}

		/// <summary>
		/// Gets the position for the given UIBinding, or -1 if not in collection.
		/// </summary>
		/// <param name="uiBinding">UIBinding to find position for.</param>
		/// <returns>Index of the UIBinding if it's contained; otherwise -1.</returns>
		public int IndexOf( UIBinding uiBinding )
		{
			return base.IndexOf( uiBinding );
		}

		/// <summary>
		/// Determines whether the UIBindingCollection contains the specified ControlBinding.
		/// </summary>
		/// <param name="uiBinding">The ControlBinding to locate in the UIBindingsCollection.</param>
		/// <returns>true if the ControlBinding is found in the UIBindingsCollection; otherwise, false.</returns>
		public bool Contains( UIBinding uiBinding )
		{
			if( uiBinding == null )
				return false;

			return !( IndexOf( uiBinding ) == -1 );
		}

		/// <summary>
		/// Removes all items from the UIBindingCollection.
		/// </summary>
		public override void Clear()
		{
			int count = base.Count;
			
			// Every binding is detached before the list is emptied.
			while( count-- > 0 )
				((UIBinding)GetObjectAt(count)).NullCommand();

			base.Clear();
		}

		/// <summary>
		/// Gets the UIBinding at the specified index position in the collection.
		/// </summary>
		public UIBinding this[ int index ]
		{
			get{ return (UIBinding)GetObjectAt( index ); }
		}
		/// <summary>
		/// Gets the UIBinding for the specified UI object.
		/// </summary>
		public UIBinding this[ object uiObject ]
		{
			get
			{
				foreach( UIBinding uiBinding in this )
				{
					// Compares by reference and returns the first match, or null.
					if( uiBinding.UIObject == uiObject )
						return uiBinding;
				}
				return null;
			}
		}
		/// <summary>
		/// Gets a type-safe UIBinding enumerator.
		/// </summary>
		public UIBindingCollection.Enumerator GetEnumerator()
		{
			return new UIBindingCollection.Enumerator( this );
		}
		IEnumerator IEnumerable.GetEnumerator()
		{
			return new UIBindingCollection.Enumerator( this );
		}
		/// <summary>
		/// Type-safe UIBinding enumerator.
		/// </summary>
		public struct Enumerator : System.Collections.IEnumerator
		{
			private ObjectCollection.Enumerator enumerator;
			
			internal Enumerator(UIBindingCollection collection)
			{
				this.enumerator = new ObjectCollection.Enumerator( collection );
			}
			/// <summary>
			/// Gets the UIBinding currently referenced by the enumerator.
			/// </summary>
			public UIBinding Current{
				get{ return enumerator.Current as UIBinding; }
			}
			/// <summary>
			/// Moves the enumerator to the next UIBinding and indicates whether
			/// there are anymore UIBindings available.
			/// </summary>
			public bool MoveNext()
			{
				return enumerator.MoveNext();
			}
			/// <summary>
			/// Resets the enumerator.
			/// </summary>
			public void Reset()
			{
				enumerator.Reset();
			}
			object System.Collections.IEnumerator.Current
			{
				get{ return Current; }
			}
		}	

	}
}
