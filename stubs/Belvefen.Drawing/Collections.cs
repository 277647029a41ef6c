// Stand-in for the Belvefen.Drawing library, written for this project: collections of the drawing model.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Belvefen.Drawing
{
	/// <summary>Untyped list used as the base of the typed collections.</summary>
	[Serializable]
	public class ObjectCollection : ICollection, IEnumerable
	{
		readonly List<object> items = new List<object>();

		public ObjectCollection() { }

		public int Count { get { return items.Count; } }
		public bool IsSynchronized { get { return false; } }
		public object SyncRoot { get { return this; } }

		public object this[int index] { get { return GetObjectAt(index); } set { SetObjectAt(index, value); } }

		public object GetObjectAt(int index) { return items[index]; }

		public void SetObjectAt(int index, object value)
		{
			object old = items[index];
			if (old == value)
				return;
			OnRemove(index, old);
			items[index] = value;
			OnInsert(index, value);
		}

		public int Add(object value)
		{
			int index = items.Count;
			items.Add(value);
			OnInsert(index, value);
			return index;
		}

		public void Insert(int index, object value)
		{
			if (index < 0) index = 0;
			if (index > items.Count) index = items.Count;
			items.Insert(index, value);
			OnInsert(index, value);
		}

		public bool Remove(object value)
		{
			int index = items.IndexOf(value);
			if (index < 0)
				return false;
			RemoveAt(index);
			return true;
		}

		public void RemoveAt(int index)
		{
			object old = items[index];
			items.RemoveAt(index);
			OnRemove(index, old);
		}

		public virtual void Clear()
		{
			object[] old = items.ToArray();
			items.Clear();
			for (int i = old.Length - 1; i >= 0; i--)
				OnRemove(i, old[i]);
		}

		public bool Contains(object value) { return items.Contains(value); }
		public int IndexOf(object value) { return items.IndexOf(value); }

		/// <summary>Moves an item to a new index; the order of the others is kept.</summary>
		public void MoveToIndex(object value, int index)
		{
			int old = items.IndexOf(value);
			if (old < 0)
				throw new ArgumentException("The object is not in the collection.", "value");
			items.RemoveAt(old);
			if (index < 0) index = 0;
			if (index > items.Count) index = items.Count;
			items.Insert(index, value);
			OnMoved(value);
		}

		public void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }

		public object[] ToArray() { return items.ToArray(); }

		/// <summary>Called after an item has been put at the index.</summary>
		protected virtual void OnInsert(int index, object value) { }

		/// <summary>Called after an item has been taken from the index.</summary>
		protected virtual void OnRemove(int index, object value) { }

		/// <summary>Called after an item changed its place.</summary>
		protected virtual void OnMoved(object value) { }

		public Enumerator GetEnumerator() { return new Enumerator(this); }
		IEnumerator IEnumerable.GetEnumerator() { return new Enumerator(this); }

		/// <summary>Enumerates a snapshot-free view of the collection by index.</summary>
		public struct Enumerator : IEnumerator
		{
			readonly ObjectCollection collection;
			int index;

			public Enumerator(ObjectCollection collection)
			{
				this.collection = collection;
				index = -1;
			}

			public object Current { get { return collection.items[index]; } }
			public bool MoveNext() { return ++index < collection.items.Count; }
			public void Reset() { index = -1; }
		}
	}

	/// <summary>A list of elements.</summary>
	[Serializable]
	public class ElementCollection : ObjectCollection
	{
		public ElementCollection() { }

		public new Element this[int index] { get { return (Element)GetObjectAt(index); } }

		/// <summary>The first element with the given name, or null.</summary>
		public Element this[string name]
		{
			get
			{
				for (int i = 0; i < Count; i++)
				{
					Element e = (Element)GetObjectAt(i);
					if (e != null && e.Name == name)
						return e;
				}
				return null;
			}
		}

		public int Add(Element element) { return base.Add(element); }

		public void AddRange(ICollection elements)
		{
			if (elements == null)
				return;
			object[] copy = new object[elements.Count];
			elements.CopyTo(copy, 0);
			foreach (object o in copy)
				if (o is Element)
					Add((Element)o);
		}

		public void Insert(int index, Element element) { base.Insert(index, element); }
		public bool Remove(Element element) { return base.Remove(element); }
		public bool Contains(Element element) { return base.Contains(element); }
		public int IndexOf(Element element) { return base.IndexOf(element); }
		public void CopyTo(Element[] array, int index) { base.CopyTo(array, index); }
		public void MoveToIndex(Element element, int index) { base.MoveToIndex(element, index); }
		public void MoveToHead(Element element) { if (Contains(element)) base.MoveToIndex(element, 0); }
		public void MoveToTail(Element element) { if (Contains(element)) base.MoveToIndex(element, Count - 1); }

		/// <summary>Disposes every element and empties the collection.</summary>
		public void DisposeAll()
		{
			object[] all = ToArray();
			Clear();
			foreach (object o in all)
				((Element)o).Dispose();
		}
	}

	/// <summary>The children of a composite: adding an element makes the composite its parent.</summary>
	[Serializable]
	public class ChildCollection : ElementCollection
	{
		readonly Composite owner;

		internal ChildCollection(Composite owner) { this.owner = owner; }

		public Composite Owner { get { return owner; } }

		protected override void OnInsert(int index, object value)
		{
			Element e = (Element)value;
			if (e == null)
				throw new ArgumentNullException("value");
			if (e.Parent == owner)
			{
				// Added again: the element keeps only its new place.
				for (int i = 0; i < Count; i++)
					if (i != index && GetObjectAt(i) == e) { RemoveAtSilently(i); break; }
			}
			else if (e.Parent != null)
				e.Parent.Elements.Remove(e);
			e.SetParent(owner);
			owner.Invalidate(ChangeType.Geometry);
		}

		bool silent;
		void RemoveAtSilently(int index) { silent = true; try { RemoveAt(index); } finally { silent = false; } }

		protected override void OnRemove(int index, object value)
		{
			if (silent)
				return;
			Element e = (Element)value;
			if (e.Parent == owner && !Contains(e))
				e.SetParent(null);
			owner.Invalidate(ChangeType.Geometry);
		}

		protected override void OnMoved(object value) { owner.Invalidate(ChangeType.Appearance); }
	}

	/// <summary>Result of a lasso test.</summary>
	public class EnclosedElementCollection : ElementCollection
	{
		public EnclosedElementCollection() { }
	}

	public class FRectangleCollection : ObjectCollection
	{
		public FRectangleCollection() { }
		public int Add(FRectangle r) { return base.Add(r); }
		public new FRectangle this[int index] { get { return (FRectangle)GetObjectAt(index); } set { SetObjectAt(index, value); } }
	}

	public class TransformationCollection : ObjectCollection
	{
		public TransformationCollection() { }
		public int Add(Transformation t) { return base.Add(t); }
		public new Transformation this[int index] { get { return (Transformation)GetObjectAt(index); } set { SetObjectAt(index, value); } }
	}

	public class TransformationReferenceCollection : ObjectCollection
	{
		public TransformationReferenceCollection() { }
		public int Add(TransformationReference r) { return base.Add(r); }
		public new TransformationReference this[int index] { get { return (TransformationReference)GetObjectAt(index); } set { SetObjectAt(index, value); } }
	}

	/// <summary>The points of a multi-point shape.</summary>
	[Serializable]
	public class PointCollection : ObjectCollection
	{
		[NonSerialized] internal Element Owner;

		public PointCollection() { }

		public int Add(Vector point) { return base.Add(point); }

		public void AddRange(Vector[] points)
		{
			if (points == null) return;
			foreach (Vector p in points)
				base.Add(p);
		}

		public new Vector this[int index] { get { return (Vector)GetObjectAt(index); } set { SetObjectAt(index, value); } }

		public Vector[] ToVectorArray()
		{
			Vector[] result = new Vector[Count];
			for (int i = 0; i < result.Length; i++)
				result[i] = this[i];
			return result;
		}

		protected override void OnInsert(int index, object value) { if (Owner != null) Owner.Invalidate(ChangeType.Geometry); }
		protected override void OnRemove(int index, object value) { if (Owner != null) Owner.Invalidate(ChangeType.Geometry); }
	}

	/// <summary>Walks a child collection and the children of every composite in it, depth first.</summary>
	public class RecursiveElementIterator : IEnumerable
	{
		readonly ChildCollection elements;
		readonly bool leavesOnly;

		public RecursiveElementIterator(ChildCollection elements) : this(elements, false) { }

		/// <param name="leavesOnly">true: only elements without children are returned; false: composites too.</param>
		public RecursiveElementIterator(ChildCollection elements, bool leavesOnly)
		{
			this.elements = elements;
			this.leavesOnly = leavesOnly;
		}

		public IEnumerator GetEnumerator()
		{
			List<Element> result = new List<Element>();
			Collect(elements, result);
			return result.GetEnumerator();
		}

		void Collect(ChildCollection children, List<Element> result)
		{
			if (children == null)
				return;
			foreach (Element e in children.ToArray())
			{
				Composite c = e as Composite;
				if (c == null || !leavesOnly)
					result.Add(e);
				if (c != null)
					Collect(c.Elements, result);
			}
		}
	}

	/// <summary>The image data of a picture, looked up by name.</summary>
	public class ImageDataCollection : ObjectCollection
	{
		public ImageDataCollection() { }

		public int Add(ImageData data)
		{
			ImageData old = this[data.Name];
			if (old != null)
				base.Remove(old);
			return base.Add(data);
		}

		public new ImageData this[int index] { get { return (ImageData)GetObjectAt(index); } }

		public ImageData this[string name]
		{
			get
			{
				foreach (ImageData d in this)
					if (d.Name == name)
						return d;
				return null;
			}
		}
	}
}
