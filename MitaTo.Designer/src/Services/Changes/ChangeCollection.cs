using System;
using Belvefen.Drawing;

namespace MitaTo.Designer.Services.Changes
{

	/// <summary>
	/// A strongly typed collection of <see cref="Change"/> objects.
	/// </summary>
	internal sealed class ChangeCollection : ObjectCollection
	{
		public ChangeCollection()
		{
		}

		public void CopyTo(Change[] destination, int index)
		{
			base.CopyTo((Array)destination, index);
		}


		new internal void Remove(Change change)
		{
			base.Remove(change);
		}

		new internal int Add(Change change)
		{
			// Nulls are rejected, so the indexer's cast always receives a Change.
			Check.ArgumentNotNull(change, "change", "Cannot put null values in ChangeCollection");
			return base.Add (change);
		}

		/// <summary>Accesses the elements with this collection.</summary>
		new public Change this[int index]
		{
			// The cast relies on Add accepting only Change instances.
			get {return (Change)GetObjectAt(index);}
		}
	}
}
