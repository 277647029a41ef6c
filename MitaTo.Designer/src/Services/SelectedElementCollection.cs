using System;
using System.Collections;
using Belvefen.Drawing;

namespace MitaTo.Designer.Services
{
	/// <summary>
	/// SelectedElementCollection implements ICollection, but only exposes those selected
	/// items that are <see cref="Element"/>s.
	/// </summary>
	public class SelectedElementCollection : ICollection
	{
		private static readonly Element[] emptyArray = new Element[0];
		
		private Service parent;
		private ICollection objects;
		private int count;

		internal SelectedElementCollection( ICollection objects, Service parent )
		{
			this.objects = objects;
			this.parent = parent;
			// -1 means the count has not been worked out yet.
			count = -1;
		}
		
		/// <summary>
		/// Gets a count of the selected Elements.
		/// </summary>
		public int Count
		{
			get
			{
				if( count == -1 )
				{
					count = 0;
					foreach( object o in objects )
					{
						if( o is Element )
							count++;
					}
				}
				
				return count;
			}
		}
		
		/// <summary>
		/// Gets the current enclosing bounds of all selected items.
		/// </summary>
		public FRectangle GetBounds()
		{
			FRectangle total = FRectangle.Empty;
			
			Surface surface = parent.Designer == null ? null : parent.Designer.Surface;
			Picture content = surface == null ? null : surface.Content;
			
			bool first = true;
			
			foreach( object o in objects )
			{
				Element element = o as Element;
				if( element != null )
				{
					// The content picture itself is left out of the bounds; with no content the
					// result is FRectangle.Empty.
					if( content != null && element != content )
					{
						FRectangle r = element.GetRelativeBounds( content );
						
						// The first rectangle starts the total, so Empty does not pull the union
						// towards the origin.
						if(first)
						{
							total = r;
							first = false;
						}
						else
							total = FRectangle.Union( total, r );
					}
				}
			}
	
			return total;
		}

		internal void InvalidateCount()
		{
			this.count = -1;
		}
		
		/// <summary>
		/// Allows indexing into the elements in the collection.
		/// </summary>
		/// <param name="index">Index of element to get (0-Count).</param>
		/// <returns>Selected element.</returns>
		public Element this[ int index ] {
			// Walks the selection on every call, so indexing takes time in proportion to the
			// selection size; an index past the last element throws.
			get {
				Check.Argument( index >= 0, "index", "Must be zero or greater." );
				
				int count = 0;
				foreach( object o in objects )
				{
					Element element = o as Element;
					if( element != null )
					{
						if( count == index )
							return element;
						count++;
					}
				}
				
				throw new ArgumentOutOfRangeException( "index", "Must be less than Count." );
			}
		}
		
		bool ICollection.IsSynchronized {
			get { return false; }
		}
		
		void ICollection.CopyTo(Array array, int index) {
			int i = index;
			
			// Only elements are written, packed from the given index onward.
			foreach( object o in objects )
			{
				Element element = o as Element;
				if( element != null )
					array.SetValue( element, i++ );
			}
		}
		
		/// <summary>
		/// Returns an array of the currently selected elements.
		/// </summary>
		public Element[] ToArray()
		{
			int count = Count;
			
			// Relies on the cached count being current; a stale count can leave the array too
			// short or too long.
			if( count == 0 ) return emptyArray;
			
			Element[] array = new Element[ count ];
			int i = 0;
			foreach( object o in objects )
			{
				Element element = o as Element;
				if( element != null )
					array[ i++ ] = element;
			}
			return array;
		}
		
		object ICollection.SyncRoot {
			get { return this; }
		}

		/// <summary>
		/// Gets a type-safe Element enumerator.
		/// </summary>
		public SelectedElementCollection.Enumerator GetEnumerator()
		{
			return new SelectedElementCollection.Enumerator( objects );
		}
		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		
		/// <summary>
		/// Type-safe enumerator over the selected Elements.
		/// </summary>
		public struct Enumerator : IEnumerator
		{
			private IEnumerator enumerator;
			
			internal Enumerator(ICollection selection)
			{
				enumerator = selection.GetEnumerator();
			}
			/// <summary>
			/// Resets the enumerator.
			/// </summary>
			public void Reset()
			{
				enumerator.Reset();
			}
			/// <summary>
			/// Gets the Element currently referenced by the enumerator.
			/// </summary>
			public Element Current
			{
				get{ return enumerator.Current as Element; }
			}
			object IEnumerator.Current
			{
				get{ return Current; }
			}
			/// <summary>
			/// Moves the enumerator to the next Element and indicates whether
			/// there are anymore Elements available.
			/// </summary>
			public bool MoveNext()
			{
				// Skips items that are not elements; the loop runs again only while MoveNext
				// succeeds and the item is not an Element.
				bool result = false;
				bool isElement;
				do 
				{
					result = enumerator.MoveNext();
					isElement = result && !(enumerator.Current is Element); 
				} while( isElement );
				return result;
			}
		}
	}
}
