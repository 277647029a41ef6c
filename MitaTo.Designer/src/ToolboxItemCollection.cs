using System;

using System.Collections;
using Belvefen.Serialization;
using Belvefen.Drawing;
namespace MitaTo.Designer
{
	/// <summary>
	/// Collection of ToolboxItem objects.
	/// </summary>
	public class ToolboxItemCollection : ObjectCollection, IEnumerable
	{
		private Toolbox toolbox;
		
		/// <summary>
		/// Creates an empty collection.
		/// </summary>
		internal ToolboxItemCollection(Toolbox toolbox)
		{
			this.toolbox = toolbox;
		}

		#region Methods

		/// <summary>
		/// Copy into a new collection.
		/// </summary>
		/// <param name="destination">The destination collection.</param>
		public void CopyTo(ToolboxItemCollection destination)
		{
			// The destination is cleared first even when it has no toolbox, so it ends up empty in
			// that case.
			destination.Clear();
			
			Toolbox targetToolbox = destination.toolbox;
			if (targetToolbox == null) // cannot copy in this collection
				return;
			
			// copy
			foreach (ToolboxItem sourceItem in this)
			{
				// do not copy null templates
				Element sourceTemplate = sourceItem.Template;
				// Templates are matched between toolboxes by name, so unnamed templates cannot be
				// shared and are skipped.
				if (sourceTemplate == null || sourceTemplate.Name == "")
					continue;
				
				// get or add the element in the destination toolbox
				ToolboxItem newItem = new ToolboxItem (sourceItem.DisplayName);
				// A template with the same name already in the target toolbox is reused, not
				// cloned again, so several items can point to one element.
				Element targetTemplate = ((Composite)targetToolbox).Elements[sourceTemplate.Name];
				if (targetTemplate == null)
				{
					targetTemplate = sourceTemplate.Clone();
					((Composite)targetToolbox).Elements.Add(targetTemplate);
				}
				newItem.Template = targetTemplate;
				
				// add
				destination.Add(newItem);
			}
			
			// Changed is raised once more after the copy; each Add inside the loop has already
			// raised it too.
			destination.Changed();
		}

		/// <summary>
		/// Copy into an array.
		/// </summary>
		public void CopyTo(ToolboxItem[] destination, int index)
		{
			base.CopyTo(destination, index);
		}

		/// <summary>
		/// Add a toolbox item to the end of the collection.
		/// </summary>
		/// <returns>The new index after appending the element.</returns>
		public int Add(ToolboxItem toolboxItem)
		{
			Check.ArgumentNotNull(toolboxItem, "toolboxItem", "Cannot put null values in ToolboxItemCollection");
			
			// The item is attached before it is stored, so it already knows its toolbox when the
			// base collection holds it.
			toolboxItem.AttachToolbox (toolbox);
			int result = base.Add(toolboxItem);
			Changed();
			return result;
		}

		/// <summary>
		/// Inserts a toolbox item into the collection at the specified index.
		/// </summary>
		public void Insert(int index, ToolboxItem toolboxItem)
		{
			Check.ArgumentNotNull(toolboxItem, "toolboxItem", "Cannot put null values in ToolboxItemCollection");
			// An item already in this toolbox is moved, not inserted again, so it never appears
			// twice.
			if (toolboxItem.Toolbox == toolbox)
				// we can use the more efficient MoveToIndex
				MoveToIndex(toolboxItem, index);
			else
			{
				base.Insert(index, toolboxItem);
			  toolboxItem.AttachToolbox (toolbox);
			}
			Changed();
		}

		/// <summary>
		/// Removes an item from the collection.
		/// </summary>
		public void Remove(ToolboxItem toolboxItem)
		{
			// Detaching and notifying happen only when the item was really present.
			bool removed = base.Remove(toolboxItem);
			if (removed)
			{
				toolboxItem.DetachToolbox ();
				Changed();
			}
		}

		/// <summary>
		/// Base code.
		/// </summary>
		public override void Clear()
		{
			// Items are detached while still in the collection, walking from the end to the start.
			int count = Count;
			while (count-- > 0)
				((ToolboxItem)GetObjectAt (count)).DetachToolbox ();
			base.Clear();
			Changed ();
		}
		
		/// <summary>
		/// Dispose all objects in the collection.
		/// </summary>
		internal void DisposeAll()
		{
			// Unlike Clear, this raises no change notification, since the items are being
			// disposed.
			int count = Count;
			while (count-- > 0)
			  ((ToolboxItem)GetObjectAt (count)).DisposeFromToolbox();
			base.Clear();
		}
		
		#endregion


		#region Properties

		/// <summary>
		/// Gets the ToolboxItem in this collection having the specified name, or null if not found.
		/// </summary>
		public ToolboxItem this[string displayName]
		{
			get
			{
				// Linear search; when display names repeat, the first match is returned.
				foreach (ToolboxItem t in this)
					if (t.DisplayName == displayName)
						return t;
				return null;
			}
		}

		/// <summary>
		/// Gets the ToolboxItem at the specified index.
		/// </summary>
		public ToolboxItem this[int index]
		{
			get { return (ToolboxItem) GetObjectAt (index); }
		}

		/// <summary>
		/// Gets the ToolboxItem that has the specified template.
		/// </summary>
		public ToolboxItem this[Element template]
		{
			get
			{
				// Compares by reference, not by name.
				foreach (ToolboxItem t in this)
					if (t.Template == template)
						return t;
				return null;
			}
		}

		/// <summary>
		/// Gets the index of the specified ToolboxItem.
		/// </summary>
		public int IndexOf(ToolboxItem toolboxItem)
		{
			return base.IndexOf(toolboxItem);
		}

		/// <summary>
		/// Gets if the item is contained in the collection.
		/// </summary>
		public bool Contains(ToolboxItem toolboxItem)
		{
			// Null is answered before the search, so it is never looked up in the base collection.
			if (toolboxItem == null)
				return false;
			return IndexOf(toolboxItem) != -1;
		}
		
		#endregion

		
		#region Internal code

		/// <summary>
		/// Called when an item is removed from the collection.
		/// </summary>
		internal void ItemRemoved(ToolboxItem toolboxItem)
		{
			Changed ();
		}

		/// <summary>
		/// Called when the collection has changed.
		/// </summary>
		private void Changed()
		{
			// Every mutation ends here, so the toolbox passed to the constructor must not be null.
			toolbox.ItemsChanged ();
		}

		#endregion
		

		#region Enumeration support

		IEnumerator IEnumerable.GetEnumerator()
		{
			return new ToolboxItemCollection.Enumerator (this);
		}

		/// <summary>
		/// Gets an enumerator that can iterate through the ToolboxItemCollection.
		/// </summary>
		new public ToolboxItemCollection.Enumerator GetEnumerator()
		{
			return new ToolboxItemCollection.Enumerator (this);
		}

		/// <summary>
		/// Implements the enumeration for the ToolboxItemCollection.
		/// </summary>
		public struct Enumerator : IEnumerator
		{
			private ObjectCollection.Enumerator enumerator;
			
			/// <summary>
			/// Internal constructor.
			/// </summary>
			internal Enumerator(ToolboxItemCollection collection)
			{
				enumerator = new ObjectCollection.Enumerator (collection);
			}

			/// <summary>
			/// Gets the current enumerated item.
			/// </summary>
			public ToolboxItem Current { get { return enumerator.Current as ToolboxItem; } }

			/// <summary>
			/// Moves to the next item in the collection.
			/// </summary>
			public bool MoveNext() { return enumerator.MoveNext (); }

			/// <summary>
			/// Reset to before the beginning of the collection.
			/// </summary>
			public void Reset() { enumerator.Reset (); }

			/// <summary>
			/// Gets the current enumerated item.
			/// </summary>
			object IEnumerator.Current { get { return Current; } }
		}
		
		#endregion
	}
}
