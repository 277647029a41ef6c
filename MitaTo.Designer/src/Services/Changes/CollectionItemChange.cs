/*
 * Represents a collection change that concerns one item. The item is either required non-null by
 * the constructor or assigned later by a subclass through the protected setter. The item is added
 * to the change's description and can be passed to a named method on the collection.
 */
#region Using Directives


using Belvefen.Drawing;

#endregion

namespace MitaTo.Designer.Services.Changes
{
    public abstract class CollectionItemChange : CollectionChange
    {
        private object item;

        protected CollectionItemChange(object collectionParent, string collectionName, object item)
            : base(collectionParent, collectionName)
        {
            Check.ArgumentNotNull(item, "item");

            this.item = item;
        }
        /// <summary>
        /// Leaves the item null, so the subclass must set Item before Description or
        /// InvokeMethodPassingItem is used, because both read it.
        /// </summary>
        protected CollectionItemChange(object collectionParent, string collectionName)
            : base(collectionParent, collectionName)
        {
        }

        public object Item
        {
            get
            {
                return this.item;
            }
            protected set
            {
                this.item = value;
            }
        }

        protected override string Description
        {
            get
            {
                return base.Description + " Item=" + this.item.ToString();
            }
        }

        /// <summary>
        /// Calls the named method on Collection through Change.InvokeMethod with Item as its only
        /// argument and returns that method's result, for example the int that "IndexOf" gives.
        /// </summary>
        protected object InvokeMethodPassingItem(string methodName)
        {
            return Change.InvokeMethod(Collection, methodName, new object[] { Item });
        }
    }
}
