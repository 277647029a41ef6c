/*
 * An undoable replacement of the item at one index of a named collection. The constructor reads
 * and keeps the current item through the indexer's get_Item accessor, and apply and reverse write
 * the replacement or the original back through set_Item.
 */
using Belvefen.Drawing;

namespace MitaTo.Designer.Services.Changes
{
	/// <summary>
	/// Summary description for CollectionItemReplacement.
	/// </summary>
	public class CollectionItemReplacement : CollectionItemChange
	{
		private int index;
		private object original;

		public CollectionItemReplacement(object collectionParent, int index, string collectionName, object replacement) : 
			base(collectionParent, collectionName)
		{
			Check.Argument(index >= 0, "index", "Cannot be negative.");
			Check.ArgumentNotNull(replacement, "replacement");

			this.index = index;
			this.original = InvokeMethod(this.Collection, "get_Item", new object[] { index });
			// A null at that index is rejected the same way as a missing item.
			Check.Argument(this.original != null, "index", "No item found at index: " + index);
			this.Item = replacement;
		}

		protected override void ApplyCore()
		{
			InvokeMethod(this.Collection, "set_Item", new object[] { this.index, this.Item});
		}
		
		protected override void ReverseCore()
		{
			InvokeMethod(this.Collection, "set_Item", new object[] { index, this.original});
		}
	}
}
