/*
 * Removes one item from a collection and can put it back at the same position. One constructor is
 * given the item and removes it with Remove. The other is given an index, fetches the item through
 * get_Item and removes it with RemoveAt. When the item is given, Apply must run before Reverse,
 * because only Apply records the index that Insert needs.
 */
using Belvefen.Drawing;


namespace MitaTo.Designer.Services.Changes
{
    public class CollectionRemoval : CollectionItemChange
    {
        private int index;
        private bool useRemoveAt;

        public CollectionRemoval(object collectionParent, string collectionName, object item)
            : base(collectionParent, collectionName, item)
        {
            // The value -1 marks the index as unknown until ApplyCore asks the collection for it.
            this.index = -1;
        }

        public CollectionRemoval(object collectionParent, int index, string collectionName)
            : base(collectionParent, collectionName)
        {
            Check.Argument(index >= 0, "index", "Cannot be negative.");

            this.index = index;
            this.useRemoveAt = true;

            // The item is captured now so that Reverse can reinsert it after RemoveAt, and a null
            // item at that index is rejected.
            object item = Change.InvokeMethod(Collection, "get_Item", new object[] { index });
            Check.Argument(item != null, "index", "No item found at index: " + index);
            Item = item;
        }

        protected override void ApplyCore()
        {
            // The lookup happens before removal, while the item is still present, and only once.
            // Later applies reuse the recorded index, which still matches because Reverse
            // reinserts at that same position.
            if (index == -1)
            {
                int retVal = (int)InvokeMethodPassingItem("IndexOf");
                Check.Operation(retVal >= 0, "IndexOf method returned a negative number.");
                this.index = retVal;
            }

            if (useRemoveAt)
                Change.InvokeMethod(Collection, "RemoveAt", new object[] { index });
            else
                InvokeMethodPassingItem("Remove");
        }

        protected override void ReverseCore()
        {
            // Fails if Reverse runs before any Apply of a removal that was built from an item.
            Check.Operation(index >= 0, "Recorded index is negative.");

            Change.InvokeMethod(Collection, "Insert", new object[] { index, Item });
        }
    }
}
