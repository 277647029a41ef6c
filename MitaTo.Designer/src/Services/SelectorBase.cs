using System;
using System.Collections;
using System.Windows.Forms;
using Belvefen.Drawing;

namespace MitaTo.Designer.Services
{
	//  A SelectorBase or a derivative is used to manage a selection.
	//  A selection need not be selectable.
	//  Here we can distinguish extended and disjoint selection.
	//  We keep a separate collection of ordered Elements to avoid recomputing order many times during a mouse operation.
	public class SelectorBase : Service
	{
		protected SelectorBase ()
		{
			selection = new ArrayList ();
			readOnly = ArrayList.ReadOnly (selection);
			elements = new SelectedElementCollection (selection, this);
			orderedElements = new ElementCollection ();
			computeOrderedElements = true;
		}

		//  Objects is the read-only collection of objects in the current selection.
		//  The objects may or may not be Elements, but Elements can be listed with <see cref="Elements"/>.
		//  The objects are listed without reference to order.  See <see cref="OrderedElements"/>.
		public ArrayList Objects
		{
			get
			{
				return readOnly;
			}
		}

		//  Elements is a read-only collection of Elements in the current selection.
		//  The Elements are listed without reference to order.  See <see cref="OrderedElements"/>.
		public SelectedElementCollection Elements
		{
			get
			{
				return elements;
			}
		}

		//  OrderedElements is a read-only collection of Elements in the current selection.
		//  This will be order to show how higher numbered Elements lie over lower numbered Elements in the ZOrder.
		public ElementCollection OrderedElements
		{
			get
			{
				if (computeOrderedElements)
				{
					// The content Element is not found by iterating its own children, so it is
					// left out of the count to let the loop stop early.
					int elementCount = Elements.Count;
					if (selection.Contains (Designer.Content))
						elementCount--;
					orderedElements.Clear ();
					//  We don't recompute the ordered elements unless Elements change.
					foreach (Element element in new RecursiveElementIterator (Designer.Content.Elements, false))
					{
						if (!selection.Contains (element))
							continue;
						orderedElements.Add (element);
						// The walk stops once every selected Element has been found, which saves
						// walking the rest of the tree.
						if (--elementCount == 0)
							break;
					}
					computeOrderedElements = false;
				}
				return orderedElements;
			}
		}

		//  Count is the number of objects or Elements which are selected.
		public int Count
		{
			get
			{
				return selection.Count;
			}
		}

		//  IsSelected determines if a particular object is selected, by checking the Objects collection.
		//  In the (unlikely) event that an object is in the selection multiple times, we can't tell how many times.
		public bool IsSelected (object obj)
		{
			return selection.Contains (obj);
		}

		//  ExtendedSelection is true if we are extending a selection, new objects are added to the old selection.
		//  This is called when the user holds down the "shift" key when selecting.
		public bool ExtendedSelection
		{
			get
			{
				return (System.Windows.Forms.Control.ModifierKeys & Keys.Shift) != 0;
			}
		}

		//  DisjointSelection is true if we are making or breaking a disjoint selection, new elements are already selected.
		//  This is called when the user holds down the "control" key when selecting.
		public bool DisjointSelection
		{
			get
			{
				return (System.Windows.Forms.Control.ModifierKeys & Keys.Control) != 0;
			}
		}

		//  ClearCore unselects everything in the current selection.
		protected void ClearCore ()
		{
			selection.Clear ();
			Changed ();
		}

		//  AddRangeCore adds the given objects to the selection.
		protected void AddRangeCore (ICollection toAdd)
		{
			// Duplicates are not filtered, so an object can appear in the selection more than
			// once.
			selection.AddRange (toAdd);
			Changed ();
		}

		//  AddCore adds the given object to the selection.
		protected void AddCore (object toAdd)
		{
			// A collection passed here would be stored as a single object, so callers must use
			// AddRangeCore instead.
			Check.Argument (!(toAdd is ICollection), "toAdd", "Use AddRange to add a collection.");
			selection.Add (toAdd);
			Changed ();
		}

		//  InsertCore inserts the given object to the selection.
		protected void InsertCore (int index, object toInsert)
		{
			selection.Insert (index, toInsert);
			Changed ();
		}

		//  RemoveCore removes the given object from the selection.
		protected void RemoveCore (object toRemove)
		{
			selection.Remove (toRemove);
			Changed ();
		}

		//  RemoveCore removes the given objects from the selection.
		protected void RemoveCore (ICollection toRemove)
		{
			// ArrayList.Remove removes only the first match, so a duplicated object can remain
			// after this call.
			foreach (object obj in toRemove)
			{
				if (selection.Count == 0)
					break;
				selection.Remove (obj);
			}
			Changed ();
		}

		private void Changed ()
		{
			// Every mutation goes through here, so the cached count and the ordered list are
			// rebuilt on their next read.
			elements.InvalidateCount ();
			computeOrderedElements = true;
		}

		private ArrayList selection;
		private SelectedElementCollection elements;
		private ArrayList readOnly;
		private ElementCollection orderedElements;
		private bool computeOrderedElements;
	}
}
