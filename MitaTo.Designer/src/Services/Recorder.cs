using System;
using System.Collections;
using System.Diagnostics;
using Belvefen.Drawing;
using MitaTo.Designer.Services.Changes;

namespace MitaTo.Designer.Services
{
	/// <summary>
	/// A Recorder records all changes in a PictureDesigner. Changes can be grouped into
	/// Transactions. When a Transaction is completed, it is pushed on the top of the undo stack.
	/// The undo operation applies to the last change or transaction.
	/// </summary>
	/// <example>
	/// <code>
	/// using (Transaction transaction = designer.CreateTransaction("MyChanges"))
	/// {
	///     // Change 1
	///     designer.Recorder.PropertySet(element1, "Rotation", newRotation);
	///
	///     // Change 2
	///     designer.Recorder.CollectionAdd(compositeElement, "Elements", newelementToAdd);
	///
	///     // ... etc
	///
	///     transaction.Commit();
	///
	///     // Atomic change to the undo stack: all changes are completed, or none of the changes are completed.
	/// }
	/// </code>
	/// </example>
	public class Recorder : Service
	{
		private Stack openTransactions;
		private String outerDescription;	// Description of the outermost nesting level of transactions.

		// These changes are applied in order, but if a transaction is canceled, the changes are reversed in reverse order.
		private ChangeCollection openChanges;
		/// <summary>
		/// Set by CancelTransaction and cleared only when the outermost transaction is popped or
		/// open changes are reversed; while set, CreateTransaction and ApplyChange refuse to run.
		/// </summary>
		private bool transactionsCanceled;

		// If changes are undone, they are moved from the undo stack to the redo stack.
		// Any new transaction resets the redo stack.
		private Stack undoStack;
		/// <summary>
		/// Cleared whenever a new saved transaction is pushed on the undo stack, so redo is only
		/// possible directly after undo.
		/// </summary>
		private Stack redoStack;
		private SavedTransactionStackView undoStackView;
		private SavedTransactionStackView redoStackView;

		// Support for Dirty property.
		private SavedTransaction markedTransaction;		// Set to undo Top when document is saved.

		/// <summary>
		/// If true, new Elements will be renamed as need to be unique. If set to false, duplicate names are tolerated.
		/// This may cause problems because the naming scheme uses the instance type as the base name: if an element
		/// "Button1" of type Button is created while the name "Button1" is active, the new element will be given a unique
		/// name such as "Button2".
		/// </summary>
		private bool assignsUniqueNames;

		/// <summary>
		/// Failures during rollback, undo or redo are logged as warnings rather than rethrown, so
		/// the remaining changes still get processed.
		/// </summary>
		private static void LogException(System.SystemException exception, string method, String changeDescription)
		{
			String message = String.Format("Exception in Recorder method {0}. Change: {1} \nException: {2}",
			                               method, changeDescription, exception.Message);
			Host.LogWarning(message);
		}

		public Recorder()
		{
			this.openTransactions = new Stack();
			this.openChanges = new ChangeCollection();
			this.undoStack = new Stack();
			this.redoStack = new Stack();
			this.undoStackView = new SavedTransactionStackView(this.undoStack);
			this.redoStackView = new SavedTransactionStackView(this.redoStack);
			this.assignsUniqueNames = true;
		}

		/// <summary>
		/// For internal use. Cleans up Undo/Redo stacks.
		/// </summary>
		internal protected virtual void Dispose()
		{
			// Open changes are rolled back first so the content is not left half-edited before the
			// saved transactions are disposed.
			this.ReverseOpenChanges();
			this.ClearUndoRedoStacks();
		}

		public virtual void ClearUndoRedoStacks()
		{
			// The finally block empties both stacks and clears the saved mark even if disposing
			// one transaction throws, so no disposed transaction stays reachable.
			try
			{
				foreach (SavedTransaction option in this.redoStack)
					option.Dispose();
				foreach (SavedTransaction option in this.undoStack)
					option.Dispose();
			}
			finally
			{
				this.redoStack.Clear();
				this.undoStack.Clear();
				this.markedTransaction = null;
			}
		}

		/// <summary>
		/// If true, new Elements will be renamed as need to be unique. If set to false, duplicate names are tolerated.
		/// This may cause problems because the naming scheme uses the instance type as the base name: if an element
		/// "Button1" of type Button is created while the name "Button1" is active, the new element will be given a unique
		/// name such as "Button2".
		/// </summary>
		public bool AssignsUniqueNames
		{
			get {return this.assignsUniqueNames;}
			set {this.assignsUniqueNames = value;}
		}

		public int OpenTransactionCount
		{
			get {return this.openTransactions.Count;}
		}

		public int OpenChangeCount
		{
			get {return this.openChanges.Count;}
		}

		public bool TransactionOpen
		{
			get {return this.openTransactions.Count > 0;}
		}

		public bool TransactionsCanceled
		{
			get {return this.transactionsCanceled;}
		}

		public bool CanUndo
		{
			get {return this.undoStack.Count > 0;}
		}

		public bool CanRedo
		{
			get {return this.redoStack.Count > 0;}
		}

		public int UndoStackCount
		{
			get {return this.undoStack.Count;}
		}

		public int RedoStackCount
		{
			get {return this.redoStack.Count;}
		}

		public SavedTransactionStackView UndoStackView
		{
			get {return this.undoStackView;}
		}

		public SavedTransactionStackView RedoStackView
		{
			get {return this.redoStackView;}
		}

		public void UndoStackMarkTop()
		{
			// Top is recorded by reference, so UndoStackTopIsMarked stays true only while that
			// same transaction is on top; undo, redo or a new edit moves it away.
			this.markedTransaction = this.undoStackView.Top;
		}

		/// <summary>
		/// Returns true if the top of the undo stack is the transaction marked by UndoStackMarkTop.
		/// </summary>
		public bool UndoStackTopIsMarked
		{
			// When nothing was marked and the undo stack is empty, both sides compare equal, so a
			// fresh document counts as unchanged.
			get {return this.markedTransaction == this.undoStackView.Top;}
		}

		public virtual Transaction CreateTransaction(String description)
		{
			Check.ArgumentNotNull(description, "description");
			Check.Argument(description != "", "description");
			// After a cancel, no new transaction may start until the outermost one is popped and
			// the rollback finishes.
			Check.Operation(!this.transactionsCanceled, "Cannot create new Transaction: pending Transactions are canceled.");

			// Only the outermost description is kept; it names the SavedTransaction that all
			// nested changes are merged into.
			if (this.OpenTransactionCount == 0)
				this.outerDescription = description;
			Transaction transaction = new Transaction(this, description);
			this.openTransactions.Push(transaction);
			Trace.WriteLine(Designer.Id + " CreateTransaction: " + description);
			return transaction;
		}

		/// <summary>
		/// Cancels this transaction and all enclosing transactions.
		/// </summary>
		/// <remarks>
		/// <seealso cref="Transaction.Commit"/>
		/// </remarks>
		internal void CancelTransaction()
		{
			if (this.OpenTransactionCount > 0)
			{
				Trace.WriteLine(Designer.Id + " CancelTransaction");
				// Setting the flag makes the whole nesting roll back: every enclosing transaction
				// finishes as cancelled when the outermost one is popped.
				this.transactionsCanceled = true;
				this.PopTransaction();
			}
		}

		/// <summary>
		/// Remove the current nested transaction. The inner-most transaction is last on the stack.
		/// </summary>
		internal void PopTransaction()
		{
			Transaction transaction;
			// Popping with no open transaction is tolerated, so a second Dispose after Commit or
			// Cancel does nothing here.
			if (this.openTransactions.Count != 0)
			{
				transaction = this.openTransactions.Pop() as Transaction;
				Trace.WriteLine(Designer.Id + " PopTransaction: " + transaction.Description);
			}

			bool addedAutomaticTransaction = false;

			// Changes are only settled when the outermost transaction closes; inner commits leave
			// them in openChanges.
			if (this.OpenTransactionCount == 0)
			{
				try
				{
					// An outermost transaction with no changes pushes nothing, so it does not
					// clear the redo stack or fire TransactionCompleted.
					if (this.OpenChangeCount > 0)
					{
						if (this.transactionsCanceled) // rollback everything in reverse order
							this.ReverseOpenChanges();
						else
						{
							// Add all open changes to an automatic transaction
							Change[] changes = new Change[this.openChanges.Count];
							this.openChanges.CopyTo(changes, 0);
							this.openChanges.Clear();
							SavedTransaction savedTransaction = new SavedTransaction(changes, outerDescription);
							this.outerDescription = "";
							this.undoStack.Push(savedTransaction);
							this.redoStack.Clear();
							addedAutomaticTransaction = true;
							Trace.WriteLine(Designer.Id + " SavedTransaction " + this.UndoStackCount + ": " + savedTransaction.Description);
						}
					}
				}
				finally
				{
					// Always reset, even if rollback or saving throws, so later transactions are
					// not blocked.
					this.transactionsCanceled = false;
				}
			}
			// TransactionCompleted is raised outside the try block, after the recorder state is
			// consistent again.
			if (addedAutomaticTransaction)
				Designer.TransactionCompleted(false);
		}

		/// <summary>
		/// Executes a change and adds it to the open change list.
		/// </summary>
		/// <remarks>
		/// <seealso cref="Transaction.Commit"/>
		/// <seealso cref="Transaction.Cancel"/>
		/// </remarks>
		internal void ApplyChange(Change change)
		{
			// A change that failed once is refused before it can run again.
			Check.Operation(change.Exception == null,
			                "Change threw an exception in the past.");
			Check.Operation(!this.transactionsCanceled,
			                "All open Transactions have been canceled.");
			Check.Operation(change.Designer == null || change.Designer == Designer,
			                "Change.Designer not equal to Recorder.Designer.");
			// Apply runs without catching, so a failing change throws to the caller and is never
			// added to openChanges.
			change.Apply(false);
			this.openChanges.Add(change);
		}

		private void ReverseOpenChanges()
		{
			while (this.openChanges.Count > 0)
			{
				// Changes are reversed from last to first, so each reversal sees the state its own
				// Apply left behind.
				Change change = this.openChanges[this.openChanges.Count - 1];
				// Changes that failed earlier are skipped but still removed, so the loop always
				// ends.
				if (change.Exception == null)
				{
					SystemException e = change.Reverse();
					if (e != null)
						LogException(e, "RollbackOpenTransactions", change.ToString());
				}
				this.openChanges.Remove(change);
			}
			// Rollback drops every open nesting level, so callers must not pop these transactions
			// afterwards.
			this.openTransactions.Clear();
			this.transactionsCanceled = false;
			this.outerDescription = "";
		}

		public virtual void PropertySet(Element propertyHolder, String propertyName, object value)
		{
			Check.ArgumentNotNull(propertyHolder, "propertyHolder");
			Check.Argument(propertyName != null && propertyName.Length != 0,
			               "propertyName", "The propertyName argument is not a valid string.");

			// Name changes are routed through NameSet so the uniqueness check applies.
			if (propertyName == "Name") // assign unique names
				NameSet(propertyHolder, (String)value);
			else
			{
				ElementPropertyChange change = new ElementPropertyChange(Designer, propertyHolder, propertyName, value);
				// Without an open transaction, each call is wrapped in its own transaction so it
				// still becomes one undoable step.
				if (!this.TransactionOpen)
				{
					using (Transaction transaction = this.CreateTransaction(Strings.Format(Strings.Changes.Change, propertyName)))
					{
						this.ApplyChange(change);
						transaction.Commit();
					}
				}
				else
					this.ApplyChange(change);
			}
		}

		public virtual void NameSet(Element element, String newName)
		{
			Check.ArgumentNotNull(element, "element");
			Check.ArgumentNotNull(newName, "newName");

			// Setting the same name records nothing, so no empty undo step is created.
			if (newName == element.Name)
				return;
			// Invalid names throw only when unique names are enforced; otherwise the duplicate is
			// kept as given.
			if (this.assignsUniqueNames && !Designer.NameProvider.IsValidName(newName))
				throw new ArgumentOutOfRangeException("newName", "An Element with this name is already present: " + newName);
			
			ElementNameChange change = new ElementNameChange(Designer, element, newName);
			if (!this.TransactionOpen)
			{
				using (Transaction transaction = this.CreateTransaction(Strings.Format(Strings.Changes.Change, "Name")))
				{
					this.ApplyChange(change);
					transaction.Commit();
				}
			}
			else
				this.ApplyChange(change);
		}

		public void ElementsAdd(Element child)
		{
			this.ElementsAdd(Designer.ActiveComposite, child);
		}

		public virtual void ElementsAdd(Composite composite, Element child)
		{
			Check.ArgumentNotNull(composite, "composite");
			Check.ArgumentNotNull(child, "child");
			Check.Operation(Designer != null, "Not attached to a PictureDesigner.");
			Picture picture = Designer.Content;
			Check.Argument(composite == picture || composite.PictureParent == picture, "composite",
			               "The composite or composite.PictureParent must be the Designer.Content.");

			// Rename elements if needed to avoid collisions when adding elements.
			NameProvider nameProvider = Designer.NameProvider;
			// Only elements coming from outside this picture are renamed; elements being moved
			// within the picture keep their names.
			if (this.assignsUniqueNames && (child.PictureParent != picture))
				nameProvider.RenameIfNotValid(child);

			this.ChangeCompositeElements(new ElementAddition(Designer, composite, child),
			                             Strings.Changes.AddElement);
		}

		public void ElementsInsert(Element child, int index)
		{
			this.ElementsInsert(Designer.ActiveComposite, child, index);
		}
		
		public virtual void ElementsInsert(Composite composite, Element child, int index)
		{
			Check.ArgumentNotNull(composite, "composite");
			Check.ArgumentNotNull(child, "child");
			Check.Operation(Designer != null, "Not attached to a PictureDesigner.");
			Picture picture = Designer.Content;
			Check.Argument(composite == picture || composite.PictureParent == picture, "composite",
			               "The composite or composite.PictureParent must be the Designer.Content.");

			// Rename elements if needed to avoid collisions when adding elements.
			NameProvider nameProvider = Designer.NameProvider;
			if (this.assignsUniqueNames && (child.PictureParent != picture))
				nameProvider.RenameIfNotValid(child);

			this.ChangeCompositeElements(new ElementAddition(Designer, composite, child, index),
			                             Strings.Changes.InsertElement);
		}
		
		public virtual void ElementsRemove(Element child)
		{
			Check.ArgumentNotNull(child, "child");
			Composite composite = child.Parent;
			Check.Argument(composite != null, "child", "The child.Parent is null.");
			// This argument check reads Designer before the next line checks that Designer is set.
			Check.Argument(child.PictureParent == Designer.Content, "child", "The child.PictureParent must be the Designer.Content.");
			Check.Operation(Designer != null, "Not attached to a PictureDesigner.");

			this.ChangeCompositeElements(new ElementRemoval(Designer, composite, child),
			                             Strings.Changes.RemoveElement);
		}

		private void ChangeCompositeElements(CompositeChildChange change, String format)
		{
			if (!this.TransactionOpen)
			{
				String typeName = change.Child.GetType().Name;
				using (Transaction transaction = this.CreateTransaction(Strings.Format(format, typeName)))
				{
					this.ApplyChange(change);
					transaction.Commit();
				}
			}
			else
				this.ApplyChange(change);
		}

		public virtual void ElementsRemoveSelected(String transactionDescription)
		{
			Check.Operation(Designer != null, "Not attached to a PictureDesigner.");

			Selector selector = Designer.Selector;
			// With nothing selected, or only the picture itself selected, no transaction is
			// created.
			if (selector.Elements.Count == 0)
				return;
			Picture picture = Designer.Content;
			if (selector.Count == 1 && selector.IsSelected(picture))
				return;

			using (Transaction transaction = this.CreateTransaction(transactionDescription))
			{
				ElementCollection elements = selector.OrderedElements;
				// The elements are copied to an array because each removal can change the
				// selection while the loop runs.
				Element[] eltarray = new Element[elements.Count];
				elements.CopyTo(eltarray, 0);
				foreach (Element element in eltarray)
				{
					if (element == picture)
						continue;
					Composite composite = element.Parent;
					// An element whose ancestor was already removed no longer has this picture as
					// PictureParent, so it is skipped rather than removed twice.
					if (composite == null || element.PictureParent != picture)
						continue; // only do this once if the selector contains child and parent.

					CompositeChildChange change = new ElementRemoval(Designer, composite, element);
					this.ApplyChange(change);
				}
				transaction.Commit();
			}
			// The selection is reset after the commit, since the removed elements can no longer be
			// selected.
			selector.SelectDefault();
			Designer.Adorner.Invalidate();
		}

		public virtual void CollectionAdd(object collectionParent, String collectionName, object item)
		{
			Check.ArgumentNotNull(collectionParent, "collectionParent");
			Check.Argument(collectionName != null && collectionName != "", "collectionName");
			Check.ArgumentNotNull(item, "item");
			Check.Operation(Designer != null, "Not attached to a PictureDesigner.");
			// Elements in the Elements collection must go through ElementsAdd, which handles
			// naming and the picture checks.
			Check.Argument(collectionName != "Elements" || !(item is Element),
			               "item", "Use AddElement to add an Element.");

			ChangeCollection(new CollectionAddition(collectionParent, collectionName, item), Strings.Changes.AddItem);
		}

		public virtual void CollectionInsert(object collectionParent, String collectionName, object item, int index)
		{
			Check.ArgumentNotNull(collectionParent, "collectionParent");
			Check.Argument(collectionName != null && collectionName != "", "collectionName");
			Check.ArgumentNotNull(item, "item");
			Check.Operation(Designer != null, "Not attached to a PictureDesigner.");
			Check.Argument(collectionName != "Elements" || !(item is Element),
			               "item", "Use AddElement to add an Element.");

			ChangeCollection(new CollectionAddition(collectionParent, collectionName, item, index), Strings.Changes.AddItem);
		}

		public virtual void CollectionReplaceAt(object collectionParent, String collectionName, object replacement, int index)
		{
			Check.ArgumentNotNull(collectionParent, "collectionParent");
			Check.Argument(collectionName != null && collectionName != "", "collectionName");
			Check.ArgumentNotNull(replacement, "replacement");
			Check.Operation(Designer != null, "Not attached to a PictureDesigner.");
			Check.Argument(collectionName != "Elements" || !(replacement is Element),
			               "replacement", "Use AddElement to add an Element.");

			ChangeCollection(new CollectionItemReplacement(collectionParent, index, collectionName, replacement),
			                 Strings.Changes.ReplaceItem);
		}

		public virtual void CollectionReplaceAll(object collectionParent, String collectionName, object[] replacementItems)
		{
			Check.ArgumentNotNull(collectionParent, "collectionParent");
			Check.Argument(collectionName != null && collectionName != "", "collectionName");
			Check.ArgumentNotNull(replacementItems, "replacementItems");
			Check.Operation(Designer != null, "Not attached to a PictureDesigner.");
			Check.Argument(collectionName != "Elements" || !(replacementItems is Element[]),
			               "replacementITems", "Cannot replace Elements.");

			ChangeCollection(new CollectionFullReplacement(collectionParent, collectionName, replacementItems),
			                 Strings.Changes.ReplaceAll, collectionName);
		}

		public virtual void CollectionRemove(object collectionParent, String collectionName, object item)
		{
			Check.ArgumentNotNull(collectionParent, "collectionParent");
			Check.ArgumentNotNull(item, "item");
			Check.Argument(collectionName != null && collectionName != "", "collectionName");
			Check.Operation(Designer != null, "Not attached to a PictureDesigner.");
			Check.Argument(collectionName != "Elements" || !(item is Element),
			               "item", "Use RemoveElement to remove an Element.");

			ChangeCollection(new CollectionRemoval(collectionParent, collectionName, item), Strings.Changes.RemoveItem);
		}

		public virtual void CollectionRemoveAt(Object collectionParent, String collectionName, int index)
		{
			Check.ArgumentNotNull(collectionParent, "collectionParent");
			Check.Argument(index >= 0, "index", "Must be non-negative.");
			Check.Argument(collectionName != null && collectionName != "", "collectionName");
			Check.Operation(Designer != null, "Not attached to a PictureDesigner.");
			Check.Argument(collectionName != "Elements", "collectionName",
			               "Use RemoveElement to remove an Element.");

			ChangeCollection(new CollectionRemoval(collectionParent, index, collectionName), Strings.Changes.Change, collectionName);
		}

		public virtual void CollectionReverse(Object collectionParent, String collectionName)
		{
			Check.ArgumentNotNull(collectionParent, "collectionParent");
			Check.Argument(collectionName != null && collectionName != "", "collectionName");
			Check.Operation(Designer != null, "Not attached to a PictureDesigner.");

			ChangeCollection(new CollectionReversal(collectionParent, collectionName), Strings.Changes.Reverse, collectionName);
		}

		private void ChangeCollection(CollectionItemChange change, String format)
		{
			// The description names the item's type, e.g. adding a Point gives the AddItem text
			// formatted with "Point".
			this.ChangeCollection(change, format, change.Item.GetType().Name);
		}

		private void ChangeCollection(CollectionChange change, String format, String formatArg)
		{
			if (!this.TransactionOpen)
			{
				using (Transaction transaction = this.CreateTransaction(Strings.Format(format, formatArg)))
				{
					this.ApplyChange(change);
					transaction.Commit();
				}
			}
			else
				this.ApplyChange(change);
		}

		public virtual void Undo()
		{
			// Undo and redo are refused while a transaction is open, since its open changes would
			// interleave with the replayed ones.
			Check.Operation(!TransactionOpen, "A Transaction is open.");
			if (this.undoStack.Count == 0)
				return;
			SavedTransaction savedTransaction = this.undoStack.Pop() as SavedTransaction;
			try
			{
				Change[] changeArray = savedTransaction.ChangeArray;
				// Changes are undone in reverse order, mirroring the rollback of a cancelled
				// transaction.
				for (int i = changeArray.Length - 1; i >= 0; i--)
				{
					Change c = changeArray[i];
					if (c.Exception == null)
					{
						SystemException e = c.Reverse();
						if (e != null)
							LogException(e, "Undo", c.ToString());
					}
				}
			}
			finally
			{
				// The transaction moves to the redo stack even if a reversal throws, so it is
				// never lost from both stacks.
				this.redoStack.Push(savedTransaction);
			}
			Designer.TransactionCompleted(true);
			Trace.WriteLine(Designer.Id + " Undo " + this.UndoStackCount + ": " + savedTransaction.Description);
		}

		public virtual void Redo()
		{
			Check.Operation(!TransactionOpen, "A Transaction is open.");
			if (this.redoStack.Count == 0)
				return;
			SavedTransaction savedTransaction = this.redoStack.Pop() as SavedTransaction;
			try
			{
				Change[] changeArray = savedTransaction.ChangeArray;
				// Redo replays changes in their original order and catches failures, so one
				// failing change does not stop the rest.
				for (int i = 0; i < changeArray.Length; i++)
				{
					Change c = changeArray[i];
					if (c.Exception == null)
					{
						SystemException e = c.Apply(true);
						if (e != null)
							LogException(e, "Redo", c.ToString());
					}
				}
			}
			finally
			{
				// The transaction goes back on the undo stack even when a change fails during
				// redo.
				this.undoStack.Push(savedTransaction);
			}
			Designer.TransactionCompleted(true);
			Trace.WriteLine(Designer.Id + " Redo " + this.UndoStackCount + ": " + savedTransaction.Description);
		}
	}
}
