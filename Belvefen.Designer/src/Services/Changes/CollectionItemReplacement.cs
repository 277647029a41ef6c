/*
 * Records the replacement of the item at one index of a named collection as a change that can be
 * applied and reversed. The constructor reads the current item through the indexer's get_Item
 * method and keeps it. Applying writes the replacement at that index through set_Item, and
 * reversing writes the kept item back.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Printing;
using System.Runtime.Serialization.Formatters;
using System.Windows.Forms;

using Belvefen.Drawing;

namespace Belvefen.Designer.Services.Changes {
  public class CollectionItemReplacement : CollectionItemChange {
    private int index;
    private object original;

    public CollectionItemReplacement(object collectionParent, int index, string collectionName, object replacement)
      : base(collectionParent, collectionName) {

      Check.Argument(index >= 0, "index", "Cannot be negative.");
      Check.ArgumentNotNull(replacement, "replacement");

      this.index = index;

      // The original is captured when the change is built, so it reflects the collection at that
      // moment and not at apply time.
      original = InvokeMethod(this.Collection, "get_Item", new object[] { index });
      // A null at the index is rejected, since reversing would have nothing to restore.
      Check.Argument(original != null, "index", "No item found at index: " + index);

      this.Item = replacement;
    }

    protected override void ApplyCore() {
      InvokeMethod(this.Collection, "set_Item", new object[] { index, this.Item });
    }

    protected override void ReverseCore() {
      InvokeMethod(this.Collection, "set_Item", new object[] { index, original });
    }
  }
}
