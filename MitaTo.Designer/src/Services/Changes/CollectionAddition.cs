/*
 * An undoable addition of an item to a collection reached by name on its parent, done by calling
 * the collection's methods by name through CollectionItemChange.
 */
using Belvefen.Drawing;

namespace MitaTo.Designer.Services.Changes
{
	/// <summary>
	/// Summary description for CollectionAddition.
	/// </summary>
	public class CollectionAddition : CollectionItemChange
	{
		private readonly int index;

		public CollectionAddition(object collectionParent, string collectionName, object item) : 
			base(collectionParent, collectionName, item)
		{
			// -1 means no index, so ApplyCore calls Add instead of Insert.
			this.index = -1;
		}

		public CollectionAddition(object collectionParent, string collectionName, object item, int index) : 
				base(collectionParent, collectionName, item)
		{
			Check.Argument(index >= 0, "index", "Must be non-negative.");
			this.index = index;
		}


		protected override void ApplyCore()
		{
			if (this.index == -1)
				this.InvokeMethodPassingItem("Add");
			else
				InvokeMethod(this.Collection, "Insert", new object[] { this.index, this.Item});
		}
		

		protected override void ReverseCore()
		{
			// Reverse removes by item, not by position, whichever way the item was added.
			this.InvokeMethodPassingItem("Remove");
		}
	}
}
