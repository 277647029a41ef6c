using System;
using System.Collections;
using System.Collections.Generic;
using Belvefen.Drawing;

namespace MitaTo.Designer.Services.Changes
{
	/// <summary>
	/// Read-only list of changes.
	/// </summary>
	public class ReadOnlyChangeCollection : IEnumerable<Change>
	{
		private Change[] changes;
		
		internal ReadOnlyChangeCollection( Change[] changes )
		{
			Check.ArgumentNotNull( changes, "changes" );
			this.changes = changes;
		}
		
		/// <summary>
		/// Gets the number of changes.
		/// </summary>
		public int Count
		{
			get{ return changes.Length; }
		}
		
		/// <summary>
		/// Gets the change at the specified index position.
		/// </summary>
		public Change this[ int index ]
		{
			// Throws IndexOutOfRangeException for indexes outside 0 to Count - 1.
			get{ return changes[ index ]; }
		}
		
		IEnumerator IEnumerable.GetEnumerator()
		{
			return new ReadOnlyChangeCollection.Enumerator( changes );
		}
		
		IEnumerator<Change> IEnumerable<Change>.GetEnumerator()
		{
			return new ReadOnlyChangeCollection.Enumerator( changes );
		}
		
		/// <summary>
		/// Type-safe Change enumerator.
		/// </summary>
		public struct Enumerator : IEnumerator<Change>
		{
			private Change[] changes;
			private int index;
			
			internal Enumerator( Change[] changes )
			{
				this.changes = changes;
				// Starts before the first item, so Current is only valid after MoveNext returns
				// true.
				index = -1;
			}
			/// <summary>
			/// Gets the Change currently referenced by the enumerator.
			/// </summary>
			public Change Current
			{
				get{ return changes[ index ]; }
			}
			/// <summary>
			/// Moves the enumerator to the next Change and indicates whether
			/// there are anymore Changes available.
			/// </summary>
			public bool MoveNext()
			{
				// Once past the end, index stops growing and further calls keep returning false.
				if( !( index < changes.Length ) )
					return false;
				
				index++;
				return index < changes.Length;
			}
			/// <summary>
			/// Resets the enumerator.
			/// </summary>
			public void Reset()
			{
				index = -1;
			}
			object IEnumerator.Current
			{
				get{ return Current; }
			}
			void IDisposable.Dispose()
			{
			}
		}
	}
}
