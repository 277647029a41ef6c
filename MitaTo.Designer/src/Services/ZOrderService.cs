using Belvefen.Drawing;
using MitaTo.Designer.Commands;
using MitaTo.Designer.Services.Changes;

namespace MitaTo.Designer.Services
{
	public class ZOrderService : MitaTo.Designer.Services.Service
	{
		#region Command processing

		public void UpdateCommand (Command command)
		{
			bool status = false;
			switch (command.Name)
			{
				case "ZOrderBringForward": status = this.CanBringForward; break;
				case "ZOrderBringToFront": status = this.CanBringToFront; break;
				case "ZOrderSendBackward": status = this.CanSendBackward; break;
				case "ZOrderSendToBack": status = this.CanSendToBack; break;

				// Any command name outside the four z-order commands is a caller error.
				default: throw new System.ArgumentOutOfRangeException ("Only ZOrder Commands can be processed.");
			}
			
			command.Enabled = status;
		}

		public void ProcessCommand (Command command)
		{
			switch (command.Name)
			{				
				case "ZOrderBringForward": this.BringForward(); break;
				case "ZOrderBringToFront": this.BringToFront(); break;
				case "ZOrderSendBackward": this.SendBackward(); break;
				case "ZOrderSendToBack": this.SendToBack(); break;

				default: throw new System.ArgumentOutOfRangeException ("Only ZOrder Commands can be processed.");
			}
		}

		#endregion

		#region ZIndexing

		public virtual bool CanBringForward { get { return Status (ChangeType.Forward); } }
		public virtual void BringForward() { Change (Strings.Changes.BringForward, ChangeType.Forward); }

		public virtual bool CanBringToFront { get { return Status (ChangeType.ToFront); } }
		public virtual void BringToFront() { Change (Strings.Changes.BringToFront, ChangeType.ToFront); }

		public virtual bool CanSendBackward { get { return Status (ChangeType.Backward); } }
		public virtual void SendBackward() { Change (Strings.Changes.SendBackward, ChangeType.Backward); }

		public virtual bool CanSendToBack { get { return Status (ChangeType.ToBack); } }
		public virtual void SendToBack() { Change (Strings.Changes.SendToBack, ChangeType.ToBack); }

		private bool Status (ChangeType type)
		{
			if (this.Designer == null)
				return false;

			Selector selector = this.Designer.Selector;
			Element element = selector.PrimaryChild;
			if (element == null || element.Parent == null)
				return false;

			// Search for the first selected element in the correct direction
			ChildCollection siblings = element.Parent.Elements;
			// Holds the last valid index, not the count; with 4 siblings it is 3.
			int siblingCount = siblings.Count - 1;
			if (type == ChangeType.Forward || type == ChangeType.ToFront) {
				for (int i = 0; i <= siblingCount; i++)
				{
					if (selector.IsSelected (siblings[i])) {
						// If there are fewer elements between the end of the list and the start then for this element then
						// there must be non-selected elements inbetween them
						if ((siblingCount - i + 1) > selector.Elements.Count)
							return true;

						// Check that every element in the direction of travel is selected or, if so, then it can move.
						// A special check for z-indexing forward being possible if an element placed back further
						// in the stack was moved on top of the selected elements.
						for (int j = i; j <= siblingCount; j++)
						{
							if (! selector.IsSelected (siblings[j]))
								return true;
						}
						
						// It didn't find an empty space
						return false;
					}
				}

				return false;
			}
			else {
				// Backward moves scan from the top for the highest selected element, mirroring the
				// forward scan.
				for (int i = siblingCount; i >= 0; i--)
				{
					if (selector.IsSelected (siblings[i])) {
						// If there are fewer elements between the end of the list and the start then for this element then
						// there must be non-selected elements inbetween them
						if ((i + 1) > selector.Elements.Count)
							return true;

						// Check that every element in the direction of travel is selected or, if so, then it can move.
						// A special check for z-indexing forward being possible if an element placed back further
						// in the stack was moved on top of the selected elements.
						for (int j = i; j >= 0; j--)
						{
							if (! selector.IsSelected (siblings[j]))
								return true;
						}
						
						// It didn't find an empty space
						return false;
					}
				}

				return false;
			}
		}

		private void Change (string description, ChangeType type)
		{
			if (this.Designer == null)
				return;

			Element element = this.Designer.Selector.PrimaryChild;
			if (element == null || element.Parent == null)
				return;

			Composite parent = element.Parent;
			ElementCollection selectedElements = this.Designer.Selector.OrderedElements;
			ChildCollection siblings = parent.Elements;

			// Find the index of one of the selected elements
			int elementIndex = -1;
			if (type == ChangeType.Forward) {
				// For Forward the last selected sibling in selection order is used; the other
				// moves take the first.
				for (int i = selectedElements.Count - 1; i >= 0; i--)
				{
					Element selectedElement = selectedElements[i];
					if (selectedElement.Parent == parent) {
						elementIndex = siblings.IndexOf (selectedElement);
						break;
					}
				}
			}
			else {
				for (int i = 0; i < selectedElements.Count; i++)
				{
					Element selectedElement = selectedElements[i];
					if (selectedElement.Parent == parent) {
						elementIndex = siblings.IndexOf (selectedElement);
						break;
					}
				}
			}

			// The primary child shares this parent, so a match is expected; -1 means the selection
			// is inconsistent.
			Check.Operation (elementIndex != -1);

			// Find the desired index
			int lastChildIndex = siblings.Count - 1;
			int newIndex = -1;
			switch (type)
			{
				case ChangeType.Forward:
					// Clamped to the top; at index 3 of 4 siblings Forward stays at 3.
					newIndex = elementIndex < lastChildIndex ? elementIndex + 1 : lastChildIndex;
					break;

				case ChangeType.ToFront:
					newIndex = lastChildIndex;
					break;
					
				case ChangeType.Backward:
					// Clamped to the bottom; at index 0 Backward stays at 0.
					newIndex = elementIndex > 0 ? elementIndex - 1 : 0;
					break;

				case ChangeType.ToBack:
					newIndex = 0;
					break;
			}

			Check.Operation (newIndex != -1);

			Recorder recorder = this.Designer.Recorder;
			// All moves share one transaction, so one undo reverses the whole step.
			Services.Transaction transaction = recorder.CreateTransaction (description);
			try
			{
				// As we are changing the ordering of items in the collection within a loop, the indices of the collection change.
				// Therefore, it is important for backward ordering for the processing to start at the end of the loop and to work backwards
				// so that each element is placed by its final index.  Also, forward index order must be processed at the beginning.
				for (int i = 0; i < selectedElements.Count; i++)
				{
					// Backward moves walk the selection in reverse so each element lands at the
					// shared target index in the order wanted.
					if (type == ChangeType.Forward || type == ChangeType.ToFront)
						element = selectedElements[i];
					else
						element = selectedElements[selectedElements.Count - 1 - i];

					// Ignore elements that belong to a different composite
					if (element.Parent != parent)
						continue;

					// Create change
					ElementZOrderChange change = new ElementZOrderChange (this.Designer, element, newIndex);
					recorder.ApplyChange (change);
				}

				transaction.Commit();
			}
			finally
			{
				if (transaction != null)
					transaction.Dispose();
			}
		}

		private enum ChangeType {Forward, ToFront, Backward, ToBack}

		#endregion
	}
}
