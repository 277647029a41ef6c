/*
 * Persists a named stock that owns stock items keyed by a type reference, through a DevExpress XPO
 * session. Adding folds the quantity into an item whose reference matches ignoring case, or else
 * creates, owns and saves a new item. Removing deletes the first match, and clearing deletes every
 * item through the session.
 */
using DevExpress.Xpo;

namespace Configurator.Business {
    public class Stock : XPObject {
        private string name = null;
        private string description = null;


        public Stock(Session session)
            : base(session) {
        }

        /// <summary>
        /// Aggregated ties the items' lifetime to the stock, so deleting the stock also deletes its
        /// items.
        /// </summary>
        [Association("StockItems", typeof(StockItem)), Aggregated]
        public XPCollection Items {
            get { return GetCollection("Items"); }
        }

        public string Name {
            get { return name; }
            set { name = value; }
        }

        public string Description {
            get { return description; }
            set { description = value; }
        }

        private void AddItem(string reference, int quantity) {
            foreach (StockItem item in Items)
                if (string.Compare(item.TypeReference, reference, true) == 0) {
                    item.AddQuantity(quantity);
                    return;
                }
            StockItem stockitem = new StockItem(Session, reference);
            stockitem.Quantity = quantity;
            stockitem.Owner = this;
            stockitem.Save();
            // Reloading after saving lets later lookups in this stock see the new item.
            Items.Reload();
        }

        private void RemoveItem(string reference) {
            StockItem foundStockItem = null;
            foreach (StockItem item in Items)
                if (string.Compare(item.TypeReference, reference, true) == 0) {
                    foundStockItem = item;
                    break;
                }
            if (foundStockItem == null)
                return;
            foundStockItem.Delete();
            foundStockItem.Save();
            Items.Reload();
        }

        public void ClearItems() {
            if (Items.Count == 0)
                return;
            // Deleting and saving the whole collection through the session removes every item in
            // one pass.
            base.Session.Delete(this.Items);
            base.Session.Save(this.Items);
        }
    }
}
