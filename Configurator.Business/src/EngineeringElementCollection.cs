/*
 * Keeps a persistent collection of engineering elements in an order given by each element's
 * Position value. Every reordering call first sets a temporary Position that falls between the
 * existing slots, then UpdatePositions renumbers the whole sorted list to 10, 20, 30 and saves it.
 * Elements are matched by Id, case-insensitively, rather than by reference. Inserts add the
 * element through OnChanged(element), which also copies sections into the distribution board when
 * the owner is a main busbar. Changing calls then raise OnChangedHandler.
 */
using System;
using System.Collections;
using DevExpress.Xpo;

namespace Configurator.Business
{
	public interface IEngineeringElementCollection
	{
		void UpdatePositions();
		bool Contains(EngineeringElement element);
		EngineeringElement GetPredecessor(EngineeringElement element);
		EngineeringElement GetSuccessor(EngineeringElement element);
		EngineeringElement First{ get;}
		EngineeringElement Last{ get;}
		bool RemoveElement(EngineeringElement element);
		bool MoveFirst(EngineeringElement element);
		bool MoveLast(EngineeringElement element);
		bool MoveBefore(EngineeringElement element, EngineeringElement targetElement);
		bool MoveAfter(EngineeringElement element, EngineeringElement targetElement);
		bool InsertBefore(EngineeringElement element, int position);
		bool InsertAfter(EngineeringElement element, int position);
		bool InsertBefore(EngineeringElement element, EngineeringElement targetElement);
		bool InsertAfter(EngineeringElement element, EngineeringElement targetElement);
		bool InsertAsFirst(EngineeringElement element);
		bool InsertAsLast(EngineeringElement element);
		event EventHandler OnChangedHandler;
	}

	public class EngineeringElementCollection<T> : XPCollection<T>, IEngineeringElementCollection
	{
		/// <summary>
		/// The owner is kept so that section handling in OnChanged(element) and UpdatePositions can
		/// tell a distribution board from a main busbar.
		/// </summary>
		private object owner;

		public EngineeringElementCollection(Session session, object owner, DevExpress.Xpo.Metadata.XPMemberInfo refProperty)
			: base(session, owner, refProperty)
		{
			this.owner = owner;
		}

		/// <summary>
		/// If an element with the same Id (case-insensitive) is already present, the new element
		/// gets a fresh Id before it is added, so Ids stay unique. The result is the element's
		/// index in the underlying collection.
		/// </summary>
		public int Add(T element)
		{
			if((this[(element as EngineeringElement).Id] != null)) (element as EngineeringElement).CreateNewId();
		
			base.Add(element);
			return base.IndexOf(element);
		}

		public int Add(EngineeringElement element)
		{
			if((this[element.Id] != null)) element.CreateNewId();

			BaseAdd(element);
			return BaseIndexOf(element);
		}

		private void p_OnChangedHandler(T element)
		{
			if(this.Contains(element as EngineeringElement)) return;
			
			base.Add(element);
		}

		/// <summary>
		/// This does nothing if an element with the same Id is already present. A section added
		/// under a main busbar is also added to that busbar's distribution board and the board is
		/// saved. A board owner, or any other owner, stops after the plain add.
		/// </summary>
		private void OnChanged(EngineeringElement element)
		{
			if (this.Contains(element)) return;
			
			BaseAdd(element);

			if(element is EngineeringSection) {
				if(owner is EngineeringDistributionBoard) return;

				EngineeringMainBusbar mainBusbar = owner as EngineeringMainBusbar;
				if(mainBusbar == null) return;

				mainBusbar.DistributionBoard.Sections.Add(element);
				mainBusbar.DistributionBoard.Save();
			}
		}

		/// <summary>
		/// With positions 10, 20, 30 this returns 40, and on an empty collection it returns 10.
		/// </summary>
		public int GetNextFreePosition()
		{
			return MaxPosition + 10;
		}
		
		/// <summary>
		/// Each call sorts a fresh copy of the collection and reads the last Position, so it costs
		/// a full sort and is 0 when the collection is empty.
		/// </summary>
		public int MaxPosition{
			get{
				ArrayList list = GetSortedList();
				if(list.Count == 0) return 0;

				EngineeringElement element = (EngineeringElement)list[list.Count-1];
				return element.Position;
			}
		}

		public new EngineeringElement this[int index]
		{
			get
			{
				return base[index] as EngineeringElement;
			}
		}

		/// <summary>
		/// This is a linear, case-insensitive scan by Id that returns null when nothing matches.
		/// Add and Contains both depend on it.
		/// </summary>
		public EngineeringElement this[string id]
		{
			get
			{
				return FindById(id);
			}
		}

		private EngineeringElement FindById(string id)
		{
			foreach(T element in this) if(string.Compare((element as EngineeringElement).Id, id, true) == 0) return element as EngineeringElement;
			return null;
		}

		/// <summary>
		/// This matches the exact Position value, in collection order rather than sorted order, and
		/// returns the first hit or null.
		/// </summary>
		public EngineeringElement GetElement(int position)
		{
			foreach(T element in this) if((element as EngineeringElement).Position == position) return element as EngineeringElement;
			return null;
		}

		public EngineeringElement GetElement(string systemUnitName)
		{
			foreach(T element in this) if(string.Compare((element as EngineeringElement).SystemUnitName, systemUnitName, true) == 0) return element as EngineeringElement;
			return null;
		}

		/// <summary>
		/// This returns a new list, so reordering it leaves the collection itself unchanged.
		/// ArrayList.Sort is not stable, so elements with equal Positions can come back in any
		/// order.
		/// </summary>
		public ArrayList GetSortedList()
		{
			ArrayList list = new ArrayList();
			foreach (T element in this)
					list.Add(element);

			list.Sort(new EngineeringElementComparer());

			return list;
		}

		public ArrayList GetLocationSortedList()
		{
			ArrayList list = new ArrayList();
			foreach(T element in this)
				list.Add(element);

			list.Sort(new EngineeringElementLocationComparer());

			return list;
		}

		/// <summary>
		/// The argument is an index into the sorted list, not a Position value. For example, 0
		/// gives the element with the smallest Position.
		/// </summary>
		public EngineeringElement GetSortedElement(int position)
		{
			ArrayList list = GetSortedList();
					
			if(position >= list.Count) return null;

			return (EngineeringElement)list[position];
		}

		public void UpdatePositions()
		{
			if(Count == 0) return;
			
			// When the first element is a section held under a non-board owner that has a
			// distribution board, the board's Sections list is renumbered instead and this
			// collection is left untouched.
			if(this[0] is EngineeringSection && !(owner is EngineeringDistributionBoard) && (this[0] as EngineeringSection).OwnerDistributionBoard != null) {
				(this[0] as EngineeringSection).DistributionBoard.Sections.UpdatePositions();
				return;
			}

			// The list is renumbered by sorted order in steps of 10. For example, positions 5, 10,
			// 20 become 10, 20, 30, which restores the gaps the move methods rely on.
			int pos = 0;

			foreach(EngineeringElement element in GetSortedList()){
				pos = pos+10;
				element.Position = pos;
			}
			
			base.Session.Save(this);
		}

		/// <summary>
		/// Membership is decided by Id through the indexer, so a different object that carries the
		/// same Id counts as contained.
		/// </summary>
		public bool Contains(EngineeringElement element)
		{
			if(element == null) return false;
			if(this[element.Id] == null) return false;

			return true;
		}

		/// <summary>
		/// The sorted list is searched with IndexOf. Not found (-1) or first (0) both give null.
		/// </summary>
		public EngineeringElement GetPredecessor(EngineeringElement element)
		{
			ArrayList list = GetSortedList();
			int index = list.IndexOf(element);
			if(index <= 0) return null;
			return (EngineeringElement)list[index-1];
		}

		public EngineeringElement GetSuccessor(EngineeringElement element)
		{
			ArrayList list = GetSortedList();
			int index = list.IndexOf(element);
			if(index < 0) return null;
			if(index == list.Count-1) return null;
			return (EngineeringElement)list[index+1];
		}

		/// <summary>
		/// The Count check comes first because indexing an empty sorted list would throw.
		/// </summary>
		public EngineeringElement First
		{
			get
			{
				if(Count == 0) return null;
				ArrayList list = GetSortedList();
				return (EngineeringElement)list[0];
			}
		}

		public EngineeringElement Last
		{
			get
			{
				if(Count == 0) return null;
				ArrayList list = GetSortedList();
				return (EngineeringElement)list[list.Count-1];
			}
		}

		/// <summary>
		/// After removal, the remaining elements are renumbered, so positions 10, 20, 30 with the
		/// middle element removed become 10, 20.
		/// </summary>
		public bool RemoveElement(EngineeringElement element)
		{
			if(!Contains(element)) return false;

			BaseRemove(element);
			
			UpdatePositions();
			OnChanged(this, new EventArgs());
			return true;
		}

		/// <summary>
		/// Position 5 sorts below the lowest renumbered slot of 10. For example, with 10, 20, 30,
		/// moving the third element gives 5, 10, 20, which renumbers to 10, 20, 30. This relies on
		/// the positions already being renumbered.
		/// </summary>
		public bool MoveFirst(EngineeringElement element)
		{
			if(!Contains(element)) return false;

			element.Position = 5;
			element.Save();

			UpdatePositions();
			OnChanged(this, new EventArgs());
			return true;
		}

		/// <summary>
		/// MaxPosition + 2 sorts above every element, including when the element itself currently
		/// holds the maximum.
		/// </summary>
		public bool MoveLast(EngineeringElement element)
		{
			if(!Contains(element)) return false;

			element.Position = this.MaxPosition + 2;
			element.Save();

			UpdatePositions();
			OnChanged(this, new EventArgs());
			return true;
		}

		/// <summary>
		/// With steps of 10, target − 2 lands between the target and its predecessor. For a target
		/// at 30 the element gets 28, which sorts after 20 and before 30, and renumbering then
		/// closes the gap.
		/// </summary>
		public bool MoveBefore(EngineeringElement element, EngineeringElement targetElement)
		{
			if(!Contains(element)) return false;
			if(!Contains(targetElement)) return false;

			element.Position = targetElement.Position - 2;
			element.Save();

			UpdatePositions();
			OnChanged(this, new EventArgs());
			return true;
		}

		/// <summary>
		/// This mirrors MoveBefore: target + 2 sorts after the target but before the next slot,
		/// which is 10 higher.
		/// </summary>
		public bool MoveAfter(EngineeringElement element, EngineeringElement targetElement)
		{
			if(!Contains(element)) return false;
			if(!Contains(targetElement)) return false;

			element.Position = targetElement.Position + 2;
			element.Save();

			UpdatePositions();
			OnChanged(this, new EventArgs());
			return true;
		}

		/// <summary>
		/// Here position is a Position value rather than an index. The element is added if absent,
		/// placed 2 below that value, and the method always returns true.
		/// </summary>
		public bool InsertBefore(EngineeringElement element, int position)
		{
			OnChanged(element);

			element.Position = position-2;
			element.Save();
			
			UpdatePositions();
			OnChanged(this, new EventArgs());
			return true;
		}
		
		public bool InsertAfter(EngineeringElement element, int position)
		{
			OnChanged(element);

			element.Position = position + 2;
			element.Save();
			
			UpdatePositions();
			OnChanged(this, new EventArgs());
			return true;
		}

		/// <summary>
		/// When the target is not in the collection, this returns false but the element stays
		/// added. On success OnChangedHandler fires twice: once inside MoveBefore and once here.
		/// </summary>
		public bool InsertBefore(EngineeringElement element, EngineeringElement targetElement)
		{
			OnChanged(element);

			bool res = MoveBefore(element, targetElement);
			OnChanged(this, new EventArgs());
			return res;
		}

		public bool InsertAfter(EngineeringElement element, EngineeringElement targetElement)
		{
			OnChanged(element);

			bool res = MoveAfter(element, targetElement);
			OnChanged(this, new EventArgs());
			return res;
		}

		public bool InsertAsFirst(EngineeringElement element)
		{
			OnChanged(element);

			bool res = MoveFirst(element);
			OnChanged(this, new EventArgs());
			return res;
		}

		public bool InsertAsLast(EngineeringElement element)
		{
			OnChanged(element);

			bool res = MoveLast(element);
			OnChanged(this, new EventArgs());
			return res;
		}

		/// <summary>
		/// This counts the elements whose SystemUnitName matches case-insensitively, giving 0 for
		/// no match.
		/// </summary>
		public int GetCount(string systemUnitName)
		{
			int count = 0;
			foreach(T element in this)
				if(string.Compare((element as EngineeringElement).SystemUnitName, systemUnitName, true) == 0) count++;

			return count;
		}

		public event EventHandler OnChangedHandler;
		/// <summary>
		/// Every change raises this with the collection as sender and empty EventArgs.
		/// </summary>
		protected void OnChanged(Object Sender, EventArgs  e ) 
		{
			if ( OnChangedHandler != null ) OnChangedHandler( Sender, e ); 
		}
	}
}
