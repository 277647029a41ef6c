/*
 * Records edits to a PictureDesigner's picture in nested transactions and replays them for undo
 * and redo. Each edit method builds a Change and passes it to ApplyChange, which applies it at
 * once and appends it to openChanges; when no transaction is open, the edit is first wrapped in a
 * one-change transaction. When the outermost transaction is popped, the open changes either become
 * one SavedTransaction on the undo stack, which clears the redo stack, or, if canceled, are
 * reversed newest first. Undo reverses a saved transaction's changes last to first and moves it to
 * the redo stack, and Redo reapplies them first to last and moves it back.
 */
namespace Belvefen.Designer.Services 
{
	using System;
	using System.Collections;
	using System.Diagnostics;
	using Belvefen.Designer.Resources;
    using Belvefen.Designer.Services.Changes;
	using Belvefen.Drawing;

	/// <summary>
	/// Changes the <see cref="PictureDesigner"/> state and provides the
	/// <see cref="Undo"/> and <see cref="Redo"/> functionality.
	/// </summary>
	public class Recorder : Service
	{
        /// <summary>
        /// Transactions created but not yet popped, innermost on top; a nonzero count is what
        /// TransactionOpen reports.
        /// </summary>
        private Stack openTransactions = new Stack();
        /// <summary>
        /// Description of the outermost transaction only, captured when the stack was empty; it
        /// names the SavedTransaction and is reset to "" after saving or rolling back.
        /// </summary>
        private string outerDescription;
        /// <summary>
        /// Every change applied since the outermost transaction opened, in application order, so
        /// rollback can walk it from the end.
        /// </summary>
        private ChangeCollection openChanges = new ChangeCollection();
        /// <summary>
        /// Set by CancelTransaction and kept until the outermost pop or a rollback; while set, new
        /// transactions and new changes are refused.
        /// </summary>
        private bool transactionsCanceled = false;
        /// <summary>
        /// Holds SavedTransaction objects with the most recent on top; Undo moves the top one to
        /// redoStack and Redo moves it back.
        /// </summary>
        private Stack undoStack = new Stack();
        private Stack redoStack = new Stack();
        /// <summary>
        /// Views over the two stack fields, which are never reassigned, so each view is built once
        /// in the constructor.
        /// </summary>
        private SavedTransactionStackView undoStackView;
        private SavedTransactionStackView redoStackView;
        /// <summary>
        /// Top of the undo stack when UndoStackMarkTop last ran, compared by reference; null after
        /// the history is cleared.
        /// </summary>
        private SavedTransaction markedTransaction;
        /// <summary>
        /// When true, NameSet rejects names the NameProvider reports as invalid, and element add or
        /// insert renames children that come from outside the content.
        /// </summary>
        private bool assignsUniqueNames = true;

        /// <summary>
        /// Only the exception message is written, through Host.LogWarning; callers use this so one
        /// failing change does not stop a rollback, undo or redo loop.
        /// </summary>
        private static void LogException(SystemException exception, string method, string changeDescription)
        {
            string message = string.Format(
                "Exception in Recorder method {0}. Change: {1} \nException: {2}",
                method, changeDescription, exception.Message);

            Host.LogWarning(message);
        }

		/// <summary>
		/// Constructor
		/// </summary>
		public Recorder() 
		{
            this.undoStackView = new SavedTransactionStackView(this.undoStack);
            this.redoStackView = new SavedTransactionStackView(this.redoStack);
		}

        /// <summary>
        /// Uncommitted changes are rolled back and the transaction stack emptied before the saved
        /// history is disposed, so nothing stays half-applied in the picture.
        /// </summary>
        protected internal virtual void Dispose()
        {
            this.ReverseOpenChanges();
            this.ClearUndoRedoStacks();
        }

        /// <summary>
        /// Each saved transaction is disposed, redo side first, then undo side.
        /// </summary>
        public virtual void ClearUndoRedoStacks()
        {
            try
            {
                foreach (SavedTransaction transaction in this.redoStack)
                    transaction.Dispose();
                foreach (SavedTransaction transaction in this.undoStack)
                    transaction.Dispose();
            }
            finally
            {
                // Done in finally, so both stacks and the mark are cleared even if a Dispose
                // throws; any transactions not yet reached are then dropped without being
                // disposed.
                this.redoStack.Clear();
                this.undoStack.Clear();
                this.markedTransaction = null;
            }
        }

        /// <summary>
        /// Read by NameSet, ElementsAdd and ElementsInsert at the time of each call.
        /// </summary>
        public bool AssignsUniqueNames
        {
            get { return this.assignsUniqueNames; }
            set { this.assignsUniqueNames = value; }
        }

        //-------------------------------------------------------------------
        //
        //  Public Properties and Methods
        //
        //-------------------------------------------------------------------

        public int OpenTransactionCount
        {
            // Nesting depth: an outer transaction with one child open gives 2.
            get { return this.openTransactions.Count; }
        }

        public int OpenChangeCount
        {
            get { return this.openChanges.Count; }
        }

        public bool TransactionOpen
        {
            get { return this.openTransactions.Count > 0; }
        }

        /// <summary>
        /// True from CancelTransaction until the outermost PopTransaction or ReverseOpenChanges
        /// resets it.
        /// </summary>
        public bool TransactionsCanceled
        {
            get { return this.transactionsCanceled; }
        }

        public bool CanUndo
        {
            get { return this.undoStack.Count > 0; }
        }

        public bool CanRedo
        {
            get { return this.redoStack.Count > 0; }
        }

        public int UndoStackCount
        {
            get { return this.undoStack.Count; }
        }

        public int RedoStackCount
        {
            get { return this.redoStack.Count; }
        }

        public SavedTransactionStackView UndoStackView
        {
            get { return this.undoStackView; }
        }

        public SavedTransactionStackView RedoStackView
        {
            get { return this.redoStackView; }
        }

        /// <summary>
        /// A caller can mark the current top and later ask whether the history is back at that
        /// point.
        /// </summary>
        public void UndoStackMarkTop()
        {
            this.markedTransaction = this.undoStackView.Top;
        }

        public bool UndoStackTopIsMarked
        {
            // Example: mark with three transactions saved, Undo once and the top differs, so
            // false; Redo pushes the same object back, so true again. A new transaction saved
            // after an Undo clears the redo stack, so the marked object can no longer return.
            get { return this.markedTransaction == this.undoStackView.Top; }
        }

        /// <summary>
        /// Creates a Transaction object and sets it as the current Transaction.
        /// Child Transaction objects can be created by calling this method when
        /// a Transaction is already open for the PictureDesigner.
        /// </summary>
        /// <remarks>
        /// Canceling a child Transaction requires calling Dispose on the
        /// Transaction object before disposing the parent Transaction. Disposing
        /// of a parent Transaction causes all changes description applied after
        /// the parent Transaction was constructed to be reversed, even if
        /// explicitly disposed of using child Transaction objects. 
        /// </remarks>
        /// <param name="description">A description of the Transaction being
        /// created</param>
        /// <returns>A Transaction object</returns>
        public virtual Transaction CreateTransaction(string description)
        {
            Check.ArgumentNotNull(description, "description");
            Check.Argument(description != "", "description");
            // The canceled flag survives until the outermost pop, so after a child cancels, even
            // the parent cannot open another child.
            Check.Operation(! this.transactionsCanceled,
                "Cannot create new Transaction: pending Transactions are canceled.");

            // Only the outermost description reaches the undo stack; nested descriptions appear
            // just in the trace. Example: "Move" containing a child "Change X" is saved as "Move".
            if (this.OpenTransactionCount == 0)
                this.outerDescription = description;

            Transaction transaction = new Transaction(this, description);
            // Pushing is what makes TransactionOpen true, so edit methods called from now on join
            // this transaction instead of opening their own.
            this.openTransactions.Push(transaction);
            Trace.WriteLine(this.Designer.Id + " CreateTransaction: " + description);

            return transaction;
        }

        internal void CancelTransaction()
        {
            // Must be a no-op if there are no Transactions.
            if (this.OpenTransactionCount > 0) 
		    {
                Trace.WriteLine(this.Designer.Id + " CancelTransaction");
			    // Only one level is popped here; the changes are reversed when the last level
			    // pops, so canceling a child also discards everything its parents applied.
			    // Example: with two open, canceling the inner leaves one open with the flag set,
			    // and popping that one reverses all open changes.
			    this.transactionsCanceled = true;
			    PopTransaction();
		    }
        }

        // 1. Pop the stack. 
        // 2. If no transactions are open and changes have been recorded, 
        //    create a SavedTransaction object and push it onto the undoStack.
        // 3. If all transactions have been canceled and this is the outermost
        //    Transaction pop, reset the foward/backward states to the state at
        //    the beginning of this transaction.
        internal void PopTransaction()
        {
            // An empty stack is tolerated, so the outermost-level step still runs when a rollback
            // has already cleared the transactions.
            if (this.openTransactions.Count != 0)
            {
                Transaction transaction = this.openTransactions.Pop() as Transaction;
                Trace.WriteLine(this.Designer.Id + " PopTransaction: " + transaction.Description);
            }

            // record the TransactionCompleted event and invoke later
            bool raiseTransactionCompleted = false;
            // Nested pops stop here and leave openChanges untouched, so the parent still decides
            // whether they are kept or rolled back.
            if (this.OpenTransactionCount == 0)
            {
                try
                {
                    // A transaction that recorded nothing pushes nothing, leaves the redo stack
                    // intact and raises no TransactionCompleted.
                    if (this.OpenChangeCount > 0)
                    {
                        if (this.transactionsCanceled)
                            this.ReverseOpenChanges();
                        else
                        {
                            // The changes are copied to a fixed array in application order before
                            // the list is cleared, so the saved transaction keeps its own snapshot
                            // while openChanges is empty for the next transaction.
                            Change[] changeArray = new Change[this.openChanges.Count];
                            this.openChanges.CopyTo(changeArray, 0);
                            this.openChanges.Clear();

                            SavedTransaction transaction =
                                new SavedTransaction(changeArray, this.outerDescription);
                            this.outerDescription = "";
                            this.undoStack.Push(transaction);
                            // A new saved transaction ends the redo history, since those
                            // transactions were recorded against a state that no longer exists.
                            this.redoStack.Clear();
                            raiseTransactionCompleted = true;
                            Trace.WriteLine(this.Designer.Id + " SavedTransaction " +
                                this.UndoStackCount + ": " + transaction.Description);
                        }
                    }
                }
                finally
                {
                    // Reset in finally so a throwing rollback or save does not leave
                    // CreateTransaction and ApplyChange blocked.
                    this.transactionsCanceled = false;
                }
            }

            // now call TransactionCompleted, which could cause an exception
            if (raiseTransactionCompleted)
                this.Designer.TransactionCompleted(false);
        }

        internal void ApplyChange(Change change)
        {
            Check.Operation(change.Exception == null,
                "Change threw an exception in the past.");
            Check.Operation(! this.transactionsCanceled,
                "All open Transactions have been canceled.");

            // Changes built without a designer, such as the collection changes below, pass; any
            // other change must belong to this recorder's designer.
            Check.Operation(change.Designer == null || change.Designer == this.Designer,
                "Change.Designer not equal to Recorder.Designer.");

            // With catchExceptions false a failing change throws to the caller and is never added
            // to openChanges, so a later rollback does not try to reverse it.
            change.Apply(/* catchExceptions */ false);
            this.openChanges.Add(change);
        }

        /// <summary>
        /// Rolls back newest first so each change is reversed against the state it left behind.
        /// Example: A, B, C applied gives C, B, A reversed. It ends by resetting to a state with no
        /// open transaction.
        /// </summary>
        private void ReverseOpenChanges()
        {
            while (this.openChanges.Count > 0) 
            {
                Change change = this.openChanges[this.openChanges.Count - 1];
                
                // Change.Exception is set when Change.Apply or Change.Reverse fail
                if (change.Exception == null)
                {
                    // Reverse returns a SystemException instead of throwing it and keeps it in the
                    // change's Exception, so the failure is logged and the loop goes on to older
                    // changes.
                    SystemException exception = change.Reverse();
                    if (exception != null)
                        Recorder.LogException(
                            exception, "RollbackOpenTransactions", change.ToString());
                }
                // always remove the change even if the change threw an exception
                this.openChanges.Remove(change);
            }

            // The transaction stack is emptied as well, so a later PopTransaction finds nothing to
            // pop and a new CreateTransaction becomes outermost again.
            this.openTransactions.Clear();
            this.transactionsCanceled = false;
            this.outerDescription = "";
        }

        //-------------------------------------------------------------------
        // Executing Changes
        //-------------------------------------------------------------------

        #region Changing Content

        /// <summary>
        /// Sets a property of an Element that can be serialized into the Content.
        /// If a transaction is not open, wraps the change into a Transaction.
        /// </summary>
        /// <param name="propertyHolder">The Element whose property needs to change.</param>
        /// <param name="propertyName">The name of the settable property</param>
        /// <param name="value">The new value</param>
        public virtual void PropertySet(
            Element propertyHolder, string propertyName, object value)
        {
            Check.ArgumentNotNull(propertyHolder, "propertyHolder");
            Check.Argument(propertyName != null && propertyName.Length != 0,
                "propertyName", "The propertyName argument is not a valid string.");

            // Name goes through NameSet so it gets the same-name shortcut, the uniqueness check
            // and an ElementNameChange instead of a generic property change.
            if (propertyName == "Name")
            {
                this.NameSet(propertyHolder, (string) value);
            }
            else
            {
                ElementPropertyChange change =
                    new ElementPropertyChange(
                        this.Designer, propertyHolder, propertyName, value);
            
                // With no transaction open, the change gets its own transaction named from the
                // property name, so it becomes one undo step; if ApplyChange throws, Commit is
                // skipped and the using block still disposes the transaction.
                if (!this.TransactionOpen)
                {
                    using (Transaction transaction = 
                        this.CreateTransaction(
                            Strings.Format(Strings.Changes.Change, propertyName)))
                    {
                        this.ApplyChange(change);
                        transaction.Commit();
                    }
                }
                else
                    this.ApplyChange(change);
            }
        }

        public virtual void NameSet(Element element, string newName)
        {
            Check.ArgumentNotNull(element, "element");
            Check.ArgumentNotNull(newName, "newName");

            // Setting the current name records nothing and opens no transaction.
            if (newName == element.Name)
                return;

            // The check runs before any change is built, so a rejected name leaves the picture and
            // the undo history as they were.
            if (this.assignsUniqueNames && ! this.Designer.NameProvider.IsValidName(newName))
                throw new System.ArgumentOutOfRangeException("newName", "An Element with this name is already present: " + newName);
            
            ElementNameChange change =
                new ElementNameChange(this.Designer, element, newName);
            
            if (! this.TransactionOpen)
            {
                using (Transaction transaction = 
                    this.CreateTransaction(
                        Strings.Format(Strings.Changes.Change, "Name")))
                {
                    this.ApplyChange(change);
                    transaction.Commit();
                }
            }
            else
                this.ApplyChange(change);
        }

        /************ Methods for Adding and Removing Child Elements ************/

        public void ElementsAdd(Element child)
        {
            // Adds to whichever composite the designer reports as active.
            this.ElementsAdd(this.Designer.ActiveComposite, child);
        }

        public virtual void ElementsAdd(Composite composite, Element child)
        {
            Check.ArgumentNotNull(composite, "composite");
            Check.ArgumentNotNull(child, "child");
            Check.Operation(this.Designer != null, "Not attached to a PictureDesigner.");

            Picture content = this.Designer.Content;
            // The target must be the content itself or a composite whose PictureParent is the
            // content, so every recorded addition lands inside this designer's picture.
            Check.Argument(
                composite == content || composite.PictureParent == content,
                "composite", "The composite or composite.PictureParent must be the Designer.Content.");

            NameProvider nameProvider = this.Designer.NameProvider;
            // Check for this.assignsUniqueNames first because it is a simple test 
            if (this.assignsUniqueNames && child.PictureParent != content)
            {
                // Children already inside the content keep their names; others are passed to the
                // NameProvider before the addition is built.
                nameProvider.RenameIfNotValid(child);
            }

            // No index is passed here, unlike ElementsInsert; the child's runtime type name fills
            // the description format.
            this.ChangeCompositeElements(
                new ElementAddition(this.Designer, composite, child),
                Strings.Changes.AddElement);
        }

        public void ElementsInsert(Element child, int index)
        {
            this.ElementsInsert(this.Designer.ActiveComposite, child, index);
        }

        /// <summary>
        /// Same checks and renaming as ElementsAdd; the index is not range-checked here and is
        /// handed to ElementAddition.
        /// </summary>
        public virtual void ElementsInsert(Composite composite, Element child, int index)
        {
            Check.ArgumentNotNull(composite, "composite");
            Check.ArgumentNotNull(child, "child");
            Check.Operation(this.Designer != null, "Not attached to a PictureDesigner.");

            Picture content = this.Designer.Content;
            Check.Argument(
                composite == content || composite.PictureParent == content,
                "composite", "The composite or composite.PictureParent must be the Designer.Content.");

            NameProvider nameProvider = this.Designer.NameProvider;
            // Check for this.assignsUniqueNames first because it is a simple test 
            if (this.assignsUniqueNames && child.PictureParent != content)
            {
                nameProvider.RenameIfNotValid(child);
            }

            this.ChangeCompositeElements(
                new ElementAddition(this.Designer, composite, child, index),
                Strings.Changes.InsertElement);
        }

        public virtual void ElementsRemove(Element child)
        {
            Check.ArgumentNotNull(child, "child");
            
            // The composite to remove from is taken from the child itself, so a child with no
            // parent, or one outside the content, is rejected before any change is built.
            Composite composite = child.Parent;
            Check.Argument(composite != null, "child", "The child.Parent is null.");
            Check.Argument(child.PictureParent == this.Designer.Content,
                "child", "The child.PictureParent must be the Designer.Content.");

            Check.Operation(this.Designer != null, "Not attached to a PictureDesigner.");
            
            this.ChangeCompositeElements(
                new ElementRemoval(this.Designer, composite, child),
                Strings.Changes.RemoveElement);
        }

        private void ChangeCompositeElements(CompositeChildChange change, string format)
        {
            if (! this.TransactionOpen)
            {
                // The child's runtime type name is the format argument of the transaction
                // description.
                string typeName = change.Child.GetType().Name;
                using (Transaction transaction =
                    this.CreateTransaction(Strings.Format(format, typeName)))
                {
                    this.ApplyChange(change);
                    transaction.Commit();
                }
            }
            else
                this.ApplyChange(change);
        }

        /// <summary>
        /// Removes all selected Elements and records the removals in one
        /// Transaction.
        /// </summary>
        public virtual void ElementsRemoveSelected(string transactionDescription)
        {
            Check.Operation(this.Designer != null, "Not attached to a PictureDesigner.");
            Selector selector = this.Designer.Selector;
            // Returns with nothing selected, opening no transaction.
            if (selector.Elements.Count == 0)
                return;

            Picture content = this.Designer.Content;
            // When the content is the only selected element, nothing can be removed, so no empty
            // transaction is opened.
            if (selector.Count == 1 && selector.IsSelected(content))
                return;

            using (Transaction transaction =
                this.CreateTransaction(transactionDescription))
            {
                ElementCollection orderedElements = selector.OrderedElements;
                // The selection is copied to an array first, so the loop does not depend on the
                // selector's live collection while removals run.
                Element[] elements = new Element[orderedElements.Count];
                orderedElements.CopyTo(elements, 0);
                foreach (Element element in elements)
                {
                    // The content itself is never removed.
                    if (element == content)
                        continue;
                    Composite composite = element.Parent;
                    // Elements without a parent or outside the content are skipped. Example:
                    // selecting the content and two shapes in it removes just the two shapes.
                    if (composite != null && element.PictureParent == content)
                    {
                        Change change =
                            new ElementRemoval(this.Designer, composite, element);
                        this.ApplyChange(change);
                    }
                }

                // All removals share this one transaction, so a single Undo restores every removed
                // element.
                transaction.Commit();
            }
            // Runs only if the transaction block finished without throwing.
            selector.SelectDefault();
            this.Designer.Adorner.Invalidate();
        }

        #endregion

        #region Collection Item Changes

        public virtual void CollectionAdd(object collectionParent, string collectionName, object item)
        {
            Check.ArgumentNotNull(collectionParent, "collectionParent");
            Check.Argument(collectionName != null && collectionName != "", "collectionName");
            Check.ArgumentNotNull(item, "item");
            Check.Operation(this.Designer != null, "Not attached to a PictureDesigner.");
            // Elements must go through the element methods, which add the content and naming
            // checks; other items may use an "Elements" collection.
            Check.Argument(collectionName != "Elements" || ! (item is Element),
                "item", "Use AddElement to add an Element.");

            // Collection changes receive no designer, so ApplyChange's designer check lets them
            // through.
            this.ChangeCollection(
                new CollectionAddition(collectionParent, collectionName, item),
                Strings.Changes.AddItem);
        }

        /// <summary>
        /// The index is not range-checked here and is handed to CollectionAddition.
        /// </summary>
        public virtual void CollectionInsert(object collectionParent, string collectionName, object item, int index)
        {
            Check.ArgumentNotNull(collectionParent, "collectionParent");
            Check.Argument(collectionName != null && collectionName != "", "collectionName");
            Check.ArgumentNotNull(item, "item");
            Check.Operation(this.Designer != null, "Not attached to a PictureDesigner.");
            Check.Argument(collectionName != "Elements" || ! (item is Element),
                "item", "Use AddElement to add an Element.");
            
            this.ChangeCollection(
                new CollectionAddition(collectionParent, collectionName, item, index),
                Strings.Changes.AddItem);
        }

        public virtual void CollectionReplaceAt(object collectionParent, string collectionName, object replacement, int index)
        {
            Check.ArgumentNotNull(collectionParent, "collectionParent");
            Check.Argument(collectionName != null && collectionName != "", "collectionName");
            Check.ArgumentNotNull(replacement, "replacement");
            Check.Operation(this.Designer != null, "Not attached to a PictureDesigner.");
            Check.Argument(collectionName != "Elements" || ! (replacement is Element),
                "replacement", "Use AddElement to add an Element.");

            this.ChangeCollection(
                new CollectionItemReplacement(collectionParent, index, collectionName, replacement),
                Strings.Changes.ReplaceItem);
        }

        public virtual void CollectionReplaceAll(object collectionParent, string collectionName, object[] replacementItems)
        {
            Check.ArgumentNotNull(collectionParent, "collectionParent");
            Check.Argument(collectionName != null && collectionName != "", "collectionName");
            Check.ArgumentNotNull(replacementItems, "replacementItems");
            Check.Operation(this.Designer != null, "Not attached to a PictureDesigner.");
            Check.Argument(collectionName != "Elements" || ! (replacementItems is Element[]),
                "replacementItems", "Cannot replace Elements.");

            // The description uses the collection name, since there is no single item whose type
            // name could be used.
            this.ChangeCollection(
                new CollectionFullReplacement(collectionParent, collectionName, replacementItems),
                Strings.Changes.ReplaceAll,
                collectionName);
        }

        public virtual void CollectionRemove(object collectionParent, string collectionName, object item)
        {
            Check.ArgumentNotNull(collectionParent, "collectionParent");
            Check.ArgumentNotNull(item, "item");
            Check.Argument(collectionName != null && collectionName != "", "collectionName");
            Check.Operation(this.Designer != null, "Not attached to a PictureDesigner.");
            Check.Argument(collectionName != "Elements" || ! (item is Element), 
                "item", "Use RemoveElement to remove an Element.");

            this.ChangeCollection(
                new CollectionRemoval(collectionParent, collectionName, item),
                Strings.Changes.RemoveItem);
        }

        /// <summary>
        /// Only the lower bound of the index is checked here; the upper bound is left to the
        /// change.
        /// </summary>
        public virtual void CollectionRemoveAt(
            object collectionParent, string collectionName, int index)
        {
            Check.ArgumentNotNull(collectionParent, "collectionParent");
            Check.Argument(index >= 0, "index", "Must be non-negative.");
            Check.Argument(collectionName != null && collectionName != "", "collectionName");
            Check.Operation(this.Designer != null, "Not attached to a PictureDesigner.");
            // "Elements" is refused whatever the item, because the item at the index is not known
            // at this point.
            Check.Argument(collectionName != "Elements", 
                "collectionName", "Use RemoveElement to remove an Element.");
            
            this.ChangeCollection(
                new CollectionRemoval(collectionParent, index, collectionName),
                Strings.Changes.Change,
                collectionName);
        }

        public virtual void CollectionReverse(object collectionParent, string collectionName)
        {
            Check.ArgumentNotNull(collectionParent, "collectionParent");
            Check.Argument(collectionName != null && collectionName != "", "collectionName");
            Check.Operation(this.Designer != null, "Not attached to a PictureDesigner.");

            this.ChangeCollection(
                new CollectionReversal(collectionParent, collectionName),
                Strings.Changes.Reverse,
                collectionName);
        }

        #endregion

        private void ChangeCollection(CollectionItemChange change, string format)
        {
            // The item's runtime type name fills the description, for example "String" when a
            // string item is added.
            this.ChangeCollection(change, format, change.Item.GetType().Name);
        }

        private void ChangeCollection(CollectionChange change, string format, string formatArg)
        {
            // With no transaction open, the change is wrapped in its own so it becomes one undo
            // step.
            if (! this.TransactionOpen)
            {
                using (Transaction transaction = 
                    this.CreateTransaction(Strings.Format(format, formatArg)))
                {
                    this.ApplyChange(change);
                    transaction.Commit();
                }
            }
            else
                this.ApplyChange(change);
        }

        //-------------------------------------------------------------------
        // Undo/Redo
        //-------------------------------------------------------------------
  
        public virtual void Undo()
        {
            // Refused while a transaction is open, since its uncommitted changes would be mixed
            // with the history being undone.
            Check.Operation(! this.TransactionOpen, "A Transaction is open.");

            // An empty undo stack is a no-op and raises no TransactionCompleted.
            if (this.undoStack.Count == 0)
                return;

            SavedTransaction transaction = this.undoStack.Pop() as SavedTransaction;
            try
            {
                Change[] changeArray = transaction.ChangeArray;
                // Newest first, mirroring the order in which the changes were applied.
                for (int i = changeArray.Length - 1; i >= 0; i--) 
                {
                    Change change = changeArray[i];
                    // A change that failed earlier stays skipped for good, in Undo and in Redo.
                    if (change.Exception == null)
                    {
                        // A failure is logged and the remaining changes are still reversed; the
                        // failed change keeps its Exception.
                        SystemException exception = change.Reverse();
                        if (exception != null)
                            Recorder.LogException(exception, "Undo", change.ToString());
                    }
                }
            }
            finally
            {
                // Done in finally so the transaction moves to redo even if a reversal throws
                // instead of returning its exception.
                this.redoStack.Push(transaction);
            }
            this.Designer.TransactionCompleted(/* includedUndoRedo */ true);
            Trace.WriteLine(this.Designer.Id + " Undo " + this.UndoStackCount +
                ": " + transaction.Description);
        }

        public virtual void Redo()
        {
            Check.Operation(! this.TransactionOpen, "A Transaction is open.");

            if (this.redoStack.Count == 0)
                return;

            SavedTransaction transaction = this.redoStack.Pop() as SavedTransaction;
            try
            {
                Change[] changeArray = transaction.ChangeArray;
                // Oldest first, so each change is reapplied on the state it was recorded against.
                for (int i = 0; i < changeArray.Length; i++) 
                {
                    Change change = changeArray[i];
                    if (change.Exception == null)
                    {
                        // Unlike ApplyChange, exceptions are caught here, so one failing change is
                        // recorded and logged and the rest are still reapplied.
                        SystemException exception = change.Apply(/* catchExceptions */ true);
                        if (exception != null)
                            Recorder.LogException(exception, "Redo", change.ToString());
                    }
                }
            }
            finally
            {
                // Done in finally so the transaction returns to the undo stack even if something
                // throws.
                this.undoStack.Push(transaction);
            }

            this.Designer.TransactionCompleted(/* includedUndoRedo */ true);
            Trace.WriteLine(this.Designer.Id + " Redo " + this.UndoStackCount + ": " +
                transaction.Description);
        }
	}
}
