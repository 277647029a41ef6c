using System;

namespace MitaTo.Designer.Services
{
    /// <summary>
    /// Represents a pending transaction
    /// </summary>
    public class Transaction : IDisposable
    {
        /// <summary>
        /// Constructs a new transaction
        /// </summary>
        /// <param name="recorder">Recorder for which this transaction works</param>
        /// <param name="description">Description of the transaction</param>
        internal Transaction(Recorder recorder, string description)
        {
            Belvefen.Drawing.Check.ArgumentNotNull(recorder, "Parent cannot be null.");
            Belvefen.Drawing.Check.ArgumentDebug((description != null) && (description != ""), "Invalid description.");
            this.recorder = recorder;
            this.description = description;
        }

        #region Implementation of IDisposable

        /// <summary>
        /// Cancels the transaction unless the changes are confirmed
        /// </summary>
        public void Dispose()
        {
            // Disposing without a Commit cancels. Cancel does nothing once closed, so a second
            // Dispose is harmless.
            if (!this.committed)
            { this.Cancel(); return; }
            if (!this.closed)
                this.Commit();
        }

        #endregion

        /// <summary>
        /// Cancels the transaction
        /// </summary>
        public void Cancel()
        {
            // The recorder is told about the cancel at most once.
            if (closed)
                return;
            this.closed = true;
            this.recorder.CancelTransaction();
        }


        /// <summary>
        /// Description of the transaction
        /// </summary>
        public string Description
        {
            get { return description; }
        }

        /// <summary>
        /// Marks the transaction as done.
        /// </summary>
        public void Commit()
        {
            // Canceled reads the recorder's TransactionsCanceled flag, not this instance's own
            // Cancel call.
            if (this.Canceled)
                throw new InvalidOperationException("Cannot commit canceled Transaction: " + this.description);
            if (committed)
                throw new InvalidOperationException("Transaction already committed: " + this.description);
            // The committed flag is set even if the transaction was already closed. PopTransaction
            // runs only for an open one.
            this.committed = true;
            if (closed)
                return;
            this.closed = true;
            this.recorder.PopTransaction();
        }

        /// <summary>
        /// Gets whether the transaction was committed
        /// </summary>        
        public bool Committed
        {
            get { return committed; }
        }

        /// <summary>
        /// Gets whether the transaction was canceled
        /// </summary>        
        public bool Canceled
        {
            get { return this.recorder.TransactionsCanceled; }
        }

        /// <summary>
        /// Gets whether the transaction was closed
        /// </summary>
        public bool Closed
        {
            // Also true when the recorder reports cancellation, even if this instance was never
            // closed.
            get { return closed || Canceled; }
        }
        public void ApplyChange(Changes.Change change)
        {
            this.recorder.ApplyChange(change);
        }        

        private Recorder recorder;
        private string description;        
        private bool committed;
        private bool closed;            
    }
}
