using System;
using System.ComponentModel;

using Belvefen.Designer.Services.Changes;

namespace Belvefen.Designer.Services {
	/// <summary>
	/// 	Capsules a transaction with its changes
	/// </summary>
	public class SavedTransaction : IDisposable {
        /// <summary>
        /// Owned by this transaction: Dispose disposes every element and then drops the array.
        /// </summary>
        Change[] changes;
		string description;
		/// <summary>
		/// Created on the first read of Changes and reused afterwards.
		/// </summary>
		ReadOnlyChangeCollection changesView;

		internal SavedTransaction(Change[] changes, string description) {
			this.changes = changes;
			this.description = description;
		}

		#region IDisposable implementation

		public void Dispose() {
			// The null check makes a second Dispose call skip the loop.
			if (changes != null) {
				for (int i = 0; i < changes.Length; i++)
					changes[i].Dispose();
				changes = null;
			}
			description = "";
		}

		#endregion

		public string Description {
			get { return description; }
		}

		public int ChangeCount {
			// Reads the array directly, so calling this after Dispose has nulled it throws.
			get { return changes.Length; }
		}

		public ReadOnlyChangeCollection Changes {
			get {
				if (changesView == null)
					changesView = new ReadOnlyChangeCollection(changes);

				return changesView;
			}
		}

		internal Change[] ChangeArray {
			get {
				// Returns the stored array itself rather than a copy.
				return changes;
			}
		}

        }
}
