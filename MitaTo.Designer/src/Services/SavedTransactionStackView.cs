/*
 * Wraps a non-generic Stack so callers can read its count, its top entry and its items as
 * SavedTransaction values without changing it. Top and the enumerator cast each item with "as", so
 * an item of another type shows up as null instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Belvefen.Drawing;

namespace MitaTo.Designer.Services
{
	/// <summary>
	/// Exposes a view of a <see cref="Stack"/> of <see cref="SavedTransaction"/>s, useful
	/// for databinding.
	/// </summary>
	public class SavedTransactionStackView : IEnumerable<SavedTransaction>
	{
		#region Construction

		Stack stack;

		internal SavedTransactionStackView(Stack stack)
		{
			// Rejecting null here means Count, Top and enumeration never need to check the stack.
			Check.ArgumentNotNull(stack, "stack");
			this.stack = stack;
		}

		#endregion

		#region Members

		public int Count
		{
			get { return stack.Count; }
		}

		public SavedTransaction Top
		{
			get
			{
				// Returns null for an empty stack, where Peek would throw.
				if (stack.Count == 0)
					return null;
				else
					return stack.Peek() as SavedTransaction;
			}
		}

		#endregion

		#region IEnumerable implementation

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return new Enumerator(stack);
		}

		IEnumerator<SavedTransaction> IEnumerable<SavedTransaction>.GetEnumerator()
		{
			return new Enumerator(stack);
		}

		/// <summary>
		/// Walks the items in the Stack's own order, newest first.
		/// </summary>
		public struct Enumerator: IEnumerator<SavedTransaction>
		{
			internal Enumerator(Stack stack)
			{
				enumerator = stack.GetEnumerator();
			}

			public SavedTransaction Current
			{
				get { return enumerator.Current as SavedTransaction; }
			}

			public bool MoveNext()
			{
				return enumerator.MoveNext();
			}

			public void Reset()
			{
				enumerator.Reset();
			}

			object IEnumerator.Current
			{
				get { return Current; }
			}

			void IDisposable.Dispose() { }

			IEnumerator enumerator;
		}

		#endregion
	}
}
