using System;

namespace Belvefen.Designer.Services
{
	/// <remarks>
	/// Data members unless otherwise specified: Not thread safe.
	/// </remarks>
	public class Transaction: IDisposable
	{
		private Recorder recorder;
		private string description;
		private bool committed;
		private bool closed;

		internal Transaction(Recorder recorder, string description)
		{
			Drawing.Check.ArgumentNotNull(!(recorder == null), "Parent cannot be null.");
			Drawing.Check.ArgumentDebug(description != null && description != "", "Invalid description.");
			this.recorder = recorder;
			this.description = description;
		}

		/// <summary>
		/// An uncommitted transaction is cancelled on dispose, so a using block that exits early or
		/// throws rolls back its changes.
		/// </summary>
		public void Dispose()
		{
			if (!committed)
				Cancel();
			else if (!closed)
				Commit();
		}


		// CANCEL/COMMIT
		
		/// <summary>
		/// Cancels this.  This Transaction is useless after this method is called.
		/// </summary>
		public void Cancel()
		{
			// Cancel is idempotent; only the first call reaches the recorder.
			if (closed) return;
			closed = true;
			recorder.CancelTransaction();
		}


		// PROPERTIES
		
		public string Description
			{get {return description;}}

		/// <summary>
		/// Commits this.  You won't be able to undo anything after this call
		/// except the entire Transaction.  You must call either Cancel() or Commit()
		/// exactly once for this Transaction sometime in its life time.
		/// </summary>
		public void Commit()
		{
			string msg;

			// Canceled reflects the whole recorder, so one cancelled transaction blocks Commit on
			// every transaction of that recorder.
			if (Canceled)
			{
				msg = "Cannot commit canceled Transaction: " + description;
				throw new System.InvalidOperationException(msg);
			}

			if (committed)
			{
				msg = "Transaction already committed: " + description;
				throw new System.InvalidOperationException(msg);
			}

			// Committed is set before the closed check, so a transaction already closed by Cancel
			// still reports Committed after this returns.
			committed = true;
			if (closed) return;
			closed = true;
			// Committing hands the changes back to the recorder instead of undoing them; this
			// happens at most once because closed is set first.
			recorder.PopTransaction();
		}

		/// <value>
		/// Returns true if Commit has been called.
		/// </value>
		public bool Committed
			{get {return committed;}}

		/// <value>
		/// Returns true if the Recorder's transactions have been canceled.
		/// </value>
		public bool Canceled
			{get {return recorder.TransactionsCanceled;}}

		/// <value>
		/// Returns true if this has been closed or canceled.
		/// </value>
		public bool Closed
			{get {return closed || Canceled;}}

		/// <summary>
		/// Passes the Change to the Recorder.
		/// </summary>
		public void ApplyChange(Belvefen.Designer.Services.Changes.Change change)
			{recorder.ApplyChange(change);}
	}
}
