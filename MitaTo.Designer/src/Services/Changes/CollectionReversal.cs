namespace MitaTo.Designer.Services.Changes
{
	/// <summary>
	/// Makes a change to a collection by reversing the order of its items.
	/// </summary>
	/// <remarks>The collection must support a Reverse method without parameters.</remarks>
	public class CollectionReversal : CollectionChange
	{
		private const string methodName = "Reverse";

		public CollectionReversal (object collectionParent, string collectionName) : base (collectionParent, collectionName)
		{}

		/// <summary>
		/// Reversing is its own inverse, so apply and undo call the same method.
		/// </summary>
		protected override void ApplyCore()
		{
			Change.InvokeMethod (this.Collection, CollectionReversal.methodName, null);
		}

		protected override void ReverseCore()
		{
			Change.InvokeMethod (this.Collection, CollectionReversal.methodName, null);
		}
	}
}
