using System;

using System.Collections;
using Belvefen.Serialization;
using Belvefen.Drawing;

namespace MitaTo.Designer
{
	/// <summary>
	/// Collection of PictureDesigner objects.
	/// </summary>
	public sealed class PictureDesignerCollection : ObjectCollection, IEnumerable
	{
		/// <summary>
	    /// A collection of picture designers.
		/// </summary>
		internal PictureDesignerCollection ()
		{
			// not available outsiade this assembly
		}

		#region Methods

		/// <summary>
		/// Copy into an array.
		/// </summary>
		public void CopyTo(PictureDesigner[] destination, int index)
		{
			base.CopyTo(destination, index);
		}

		/// <summary>
		/// Adds a <see cref="PictureDesigner"/> to the end of the collection.
		/// </summary>
		/// <returns>The new index after appending the element.</returns>
		internal int Add(PictureDesigner designer)
		{
			Check.ArgumentNotNull(designer, "designer", "Cannot put null values in PictureDesignerCollection");
			return base.Add(designer);
		}

		/// <summary>
		/// Remove a <see cref="PictureDesigner"/> from the collection.
		/// </summary>
		internal void Remove(PictureDesigner designer)
		{
			base.Remove(designer);
			// The host is cleared even when the designer was not in the collection.
			designer.SetHost (null);
		}

		/// <summary>
		/// Dispose all objects in the collection.
		/// </summary>
		internal void DisposeAll()
		{
			// From the end: each designer loses its host before it is disposed, then the list is
			// emptied.
			int count = Count;
			while (count-- > 0)
			{
				PictureDesigner d = (PictureDesigner) GetObjectAt (count);
				d.SetHost (null);
				d.Dispose();
			}
			base.Clear();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the PictureDesigner in this collection with the specified top element name.
		/// </summary>
		public PictureDesigner this[string name]
		{
			get
			{
				// Matches by the content's name; every designer in the collection must have
				// content.
				foreach (PictureDesigner d in this)
					if (d.Content.Name == name)
						return d;
				return null;
			}
		}

		/// <summary>
		/// Gets the PictureDesigner at the specified index.
		/// </summary>
		public PictureDesigner this[int index]
		{
			get { return (PictureDesigner) GetObjectAt (index); }
		}

		/// <summary>
		/// Gets the index of the specified designer.
		/// </summary>
		public int IndexOf(PictureDesigner designer)
		{
			return base.IndexOf(designer);
		}

		/// <summary>
		/// Gets if the designer is contained in the collection.
		/// </summary>
		public bool Contains(PictureDesigner designer)
		{
			if (designer == null)
				return false;
			return IndexOf(designer) != -1;
		}

		/// <summary>
		/// Return a picture designer from its ID.
		/// </summary>
		public PictureDesigner Find (int id)
		{
			// Linear search by Id; the first match is returned.
			foreach (PictureDesigner d in this)
				if (d.Id == id)
					return d;
			return null;
		}
		#endregion


		#region Enumeration support

		IEnumerator IEnumerable.GetEnumerator()
		{
			return new PictureDesignerCollection.Enumerator (this);
		}
		
		/// <summary>
		/// Gets an enumerator that can iterate through the PictureDesignerCollection.
		/// </summary>
		new public PictureDesignerCollection.Enumerator GetEnumerator()
		{
			return new PictureDesignerCollection.Enumerator (this);
		}

		/// <summary>
		/// Implements the enumeration for the <see cref="PictureDesignerCollection"/>.
		/// </summary>
		public struct Enumerator : IEnumerator
		{
			private ObjectCollection.Enumerator enumerator;
			
			/// <summary>
			/// Internal constructor.
			/// </summary>
			internal Enumerator(PictureDesignerCollection collection)
			{
				enumerator = new ObjectCollection.Enumerator (collection);
			}
						
			/// <summary>
			/// Gets the current enumerated item.
			/// </summary>
			public PictureDesigner Current { get { return enumerator.Current as PictureDesigner; } }

			/// <summary>
			/// Moves to the next item in the collection.
			/// </summary>
			public bool MoveNext() { return enumerator.MoveNext (); }

			/// <summary>
			/// Reset to before the beginning of the collection.
			/// </summary>
			public void Reset() { enumerator.Reset (); }

			object IEnumerator.Current { get { return Current; } }
		}

		#endregion
	}
}
