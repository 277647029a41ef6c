using System.Reflection;
using Belvefen.Drawing;

namespace MitaTo.Designer.Services.Changes
{
	/// <summary>
	/// Makes a change to a collection by changing every item in the collection.
	/// </summary>
	/// <remarks>The collection must support methods with the following patterns: Clear, Add with item as
	/// a parameter and get_Count and get_Item(Int32) for reading all items.</remarks>
	public class CollectionFullReplacement : CollectionChange
	{
		#region Fields

		private readonly object[] originalItems;
		private readonly object[] replacementItems;

		#endregion

		#region Construction

		public CollectionFullReplacement (object collectionParent, string collectionName, object[] replacementItems)
			: base (collectionParent, collectionName)
		{
			Check.ArgumentNotNull (replacementItems, "replacementItems");
			this.replacementItems = replacementItems;

			// The current items are snapshotted at construction, so undo restores the contents as
			// they were before this change was built.
			int count = (int)Change.InvokeMethod (this.Collection, "get_Count", new object[] {});
			this.originalItems = new object [count];
			if (count > 0) {
				// Perform reflection just once
				object collection = this.Collection;
				MethodInfo getItemMethod = Change.FindMethod (collection, "get_Item", new System.Type[] { typeof (int) });
				// Checked only when there are items, so an empty collection without an indexer is
				// accepted.
				Check.Argument (getItemMethod != null, "collectionName", "No method found matching get_Item(Int32).");
				object[] parameters = new object[1];

				for (int i = 0; i < count; i++)
				{
					parameters[0] = i;
					this.originalItems [i] = getItemMethod.Invoke (collection, parameters);
				}
			}
		}

		#endregion

		#region Members

		protected override void ApplyCore()
		{
			this.DoReplace (this.replacementItems);
		}

		protected override void ReverseCore()
		{
			this.DoReplace (this.originalItems);
		}

		// Removes all items from the collection and then adds each item from the array.
		private void DoReplace (object[] items)
		{
			object collection = this.Collection;
			Change.InvokeMethod (collection, "Clear", new object[] {});

			// With no items the collection is left cleared, and no Add method has to be found.
			if (items.Length == 0)
				return;

			// Perform reflection just once
			MethodInfo addMethod = Change.FindMethod (collection, "Add", new System.Type[] { items[0].GetType() });
			object[] parameters = new object[1];

			for (int i = 0; i < items.Length; i++)
			{
				parameters[0] = items[i];
				addMethod.Invoke (collection, parameters);
			}
		}

		#endregion
	}
}
