using System;
using Changes = MitaTo.Designer.Services.Changes;

namespace MitaTo.Designer.Services {

	/// <summary>
	/// Represents a saved transaction used to undo a series of operations.
	/// </summary>
	public class SavedTransaction : IDisposable {

		private Changes.Change[] changes;
		private string description;
		private Changes.ReadOnlyChangeCollection changesView;

		/// <summary>
		/// The array is stored as given, with no copy made.
		/// </summary>
		internal SavedTransaction(Changes.Change[] changes, string description) {
			this.changes = changes;
			this.description = description;
		}

		/// <summary>
		/// Disposes of the saved transaction.
		/// </summary>
		public void Dispose() {
			if (changes != null) {
				// Every element must be non-null, since each one is disposed.
				for (int i = 0; i < changes.Length; i++) changes[i].Dispose();
				// Clearing the reference makes a second Dispose call do nothing to the changes.
				changes = null;
			}
			description = String.Empty;
		}

		/// <summary>
		/// Gets the description of the changes in the transaction.
		/// </summary>
		public string Description {
			get { return this.description; }
		}

		/// <summary>
		/// Gets the count of changes in the transaction.
		/// </summary>
		public int ChangeCount {
			get { return this.changes.Length; }
		}

		/// <summary>
		/// Gets a read-only view of the changes in the transaction.
		/// </summary>
		public Changes.ReadOnlyChangeCollection Changes {
			get { 
				// The view is built on first access and then reused for later calls.
				if (changesView == null) changesView = new Changes.ReadOnlyChangeCollection(changes); 
				return changesView;
			}
		}

		// internal
		internal Changes.Change[] ChangeArray {
			// This returns the stored array itself, so changes to it show through the read-only
			// view.
			get { return changes; }
		}
	}
}
