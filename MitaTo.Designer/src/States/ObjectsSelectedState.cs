using System;

using System.Windows.Forms;
using System.Drawing;

using System.Collections;

using Belvefen.Drawing;

using MitaTo.Designer.Commands;
using MitaTo.Designer.Services;
using MitaTo.Designer.Adornments;

namespace MitaTo.Designer.States
{
	/// <summary>
	/// The state entered when the user selects a number of pictures in the picture designer.
	/// </summary>
	public class ObjectsSelectedState : ModificationState
	{
		/// <summary>
		/// Set on mouse down and consumed on the first valid drag, so a state change waits until
		/// the mouse actually moves.
		/// </summary>
		private bool checkDrag;
		private string nextState;

		/// <summary>
		/// Create a new ObjectsSelectedState.
		/// </summary>
		public ObjectsSelectedState () : base ("ObjectsSelected")
		{ // nothing
			}
		
		/// <summary>
		/// Called when this state is entered.
		/// </summary>
		protected override void Enter()
		{
			base.Enter ();
			
			// Show the default cursor
			Surface.Cursor = StandardCursors.Default;

			// Show that we're selecting objects
			if (Selector.Count == 0)
				Selector.SelectDefault ();
		}


		#region Commands

		public override void UpdateStateCommand(Commands.Command command)
		{
			switch (command.Name)
			{
				// Edit: Copy, Cut, Delete
				case StandardCommands.EditCopy: 
				case StandardCommands.EditDelete:
				case StandardCommands.EditCut:
					Commands.Command c = command;
					// Enabled when more than the content is selected: a selection that is only the
					// content picture cannot be copied, cut or deleted.
					c.Enabled = (Selector.Count > 1) || !Selector.IsSelected (Content);
					break;
				case StandardCommands.EditPaste:
					command.Enabled = Converter.ClipboardDataAvailable ();
					break;
					
				// ZOrder
				case StandardCommands.ZOrderBringForward:
				case StandardCommands.ZOrderBringToFront:
				case StandardCommands.ZOrderSendToBack:
				case StandardCommands.ZOrderSendBackward:
					ZOrderService.UpdateCommand (command);
					break;
			}
		}

		public override void ProcessStateCommand(Commands.Command command, object data)
		{
			switch (command.Name)
			{
				// Edit: Copy
				case StandardCommands.EditCopy:
					// synchronous
					Converter.CopySelectionToClipboard ();
					break;
					
				// Edit: Delete
				case StandardCommands.EditDelete:
					AbortAndDeleteSelection (Strings.Editing.Delete);
					break;

				// Edit: Cut
				case StandardCommands.EditCut:
					// synchronous
					Converter.CopySelectionToClipboard ();
					AbortAndDeleteSelection (Strings.Editing.Cut);
					break;

				// Edit: Paste
				case StandardCommands.EditPaste:
				{
					ConverterData clipboardData = Converter.GetDataFromClipboard();
					if (!clipboardData.IsEmpty)
					{
						// The current operation is aborted before the paste transaction opens, so
						// it cannot interleave with the recorded merge.
						Abort();
						// merge
						using (Transaction t = Recorder.CreateTransaction (Strings.Editing.Paste))
						{
							// A failed merge cancels the transaction instead of committing it.
							if (!Converter.MergeData(clipboardData))
								t.Cancel();
							else
								t.Commit ();
						}
					}
					break;
				}

				// ZOrder
				case StandardCommands.ZOrderBringForward:
				case StandardCommands.ZOrderBringToFront:
				case StandardCommands.ZOrderSendToBack:
				case StandardCommands.ZOrderSendBackward:
					ZOrderService.ProcessCommand (command);
					break;
			}
		}
		
		#endregion

		#region Delete
		
		/// <summary>
		/// Aborting first keeps an in-progress operation from being undone after the delete has
		/// been recorded.
		/// </summary>
		private void AbortAndDeleteSelection(string transactionDescription)
		{
			// do not allow abort after we start a new record operation
			Abort();
			Recorder.ElementsRemoveSelected (transactionDescription);
		}

		#endregion

		#region Mouse

		public override void MouseMoveNone(System.Drawing.Point point)
		{
			base.MouseMoveNone (point);
			
			// reset this bool
			checkDrag = false;
			
			// hit test
			HitAndUpdateCursor (point);
		}

		public override void MouseDownLeft (System.Drawing.Point point)
		{
			base.MouseDownLeft (point);
			
			// check objects
			SurfaceHitResult result;
			bool moveAllowed = false;
			// With Alt held, hit testing is skipped and mouse down always ends in lassoing.
			if (ForceLasso)
				result = SurfaceHitResult.Empty;
			else
				result = HitAndSelect (point, false, out moveAllowed);
			
			// save the point
			Designer.MousePoint = point;
			
			// handle the object insertion case
			if (Designer.IsInNewElementMode)
			{
				// In new-element mode the press always leads to Moving once dragging starts,
				// whatever was hit.
				this.nextState = "Moving";
				checkDrag = true;
				return;
			}
			
			// there must be a selection to move
			nextState = "";
			if (Selector.Count > 0)
			{
				// hit element
				if (result.Element != null)
				{
					nextState = "Moving";
					checkDrag = true;
					return;
				}
				
				// or hit adornment
				else if (result.Adornment != null)
				{
					// the adornment can activate a different state
					nextState = result.Adornment.StateActivated;

					// selected object moving
					if (nextState == "Moving")
					{
						// A move adornment only starts dragging when the hit allowed movement.
						checkDrag = moveAllowed;
						return;
					}

					// not selected object moving
					ActiveState ss = Designer.States[nextState] as ActiveState;
					// An adornment whose state fires on mouse down switches at once; one that
					// fires on drag waits for MouseMoveLeft; otherwise lassoing follows.
					if (ss != null && ss.ActivationEvent != ActivationEvent.Unspecified)
					{
						// adornments that did not select objects in the checkHit
						// handle their commands here
						if (ss.ActivationEvent == ActivationEvent.MouseDownLeft)
							ChangeState(nextState);
						// set the drag flag and keep nextState
						else if (ss.ActivationEvent == ActivationEvent.MouseDragLeft)
							checkDrag = true;
						return;
					}
				}
			}

			// otherwise, change to the lassoing state
			ChangeState("Lassoing");
		}

		/// <summary>
		/// Return true if the point hit element.
		/// </summary>
		private SurfaceHitResult HitAndSelect (System.Drawing.Point point, bool rightButton, out bool moveAllowed)
		{
			// perform hit, update cursor
			SurfaceHitResult result = HitAndUpdateCursor (point);
			
			// always set selection status
			Designer.SurfaceHitResult = result;
			
			// does the current surface hit allow a move ?
			moveAllowed = false;
			// hit element
			if (result.Element != null)
			{
				// get movement permission
				moveAllowed = new AllowedOperations(result.Element).Movement;
			}
			// hit adornment (that activates movement)
			else if (result.Adornment != null)
			{
				// Without an element hit, moving is allowed only by an adornment that activates
				// Moving.
				moveAllowed = (result.Adornment.StateActivated == "Moving");
			}
			
			// if there are not hits, select default objects
			if (result == SurfaceHitResult.Empty)
			{
				// do not double-select the same object
				// especially given the toggle on both selection modes
				if (!rightButton && !Selector.ExtendedSelection && !Selector.DisjointSelection)
					Selector.SelectDefault();

				// return hit state
				return result;
			}
			
			// select only when an element was hit, or when the hit
			// adornment selects on mouse down
			bool fail = result.Element == null;
			// An adornment hit selects only when it is an ElementAdornment set to select on mouse
			// down.
			if (fail)
				if (result.Adornment is ElementAdornment)
					fail = !((ElementAdornment) result.Adornment).SelectOnMouseDown;
			
			// failure case
			if (fail)
				return result;
			
			// select object & update selection
			Selector.Click(result.Element);
			
			// click happens in the selection: test for clicking on a subelement (special)
			if (Selector.Count > 1 && Selector.IsSelected (result.Element))
			{
				// adjust selection for a composite element
				Composite c = result.Element as Composite;
				if (c != null)
				{
					// Double move elements
					//
					// Algorithm intent :
					// If at least one of my selected elements is a child of a
					// selected composite element, then the mouse point over the
					// composite element is probably not the target of the move.
					// Instead, we remove the composite element from the collection.
					//
					// for example:
					//
					// selected elements: Composite( Selected(Element) ), Element
					// you click over the composite element
					// that composite is removed from the selected list
					// and the resulting selection is: the selected Element
					//
	
					RecursiveElementIterator iter = new RecursiveElementIterator (c.Elements, false);
					// The count limits the walk: it stops once as many selected descendants are
					// found as there are selected elements.
					int count = Selector.Count;

					// the first element is the composite we want to keep
					// it is not iterated. so, total result count do not need to test -1
					ArrayList cardinal = null;
	
					foreach (Element e in iter)
					{
						if (Selector.IsSelected (e))
						{
							if (cardinal == null)
								cardinal = new ArrayList ();
							cardinal.Add (e);
							if (--count == 0)
								break;
						}
					}
					
					if (cardinal != null)
					{
						// We have to replace the selection
						ArrayList al = new ArrayList (Selector.Count - cardinal.Count);
						
						// put the original hit element first
						al.Add (result.Element);
						
						// The rebuilt selection starts with the clicked composite, followed by the
						// other selected elements that are not its descendants.
						foreach (Element e in Selector.Elements)
							if (!cardinal.Contains(e))
								al.Add (e);
						Selector.Replace(al);
					}
				}
				
				// selected objects moving
				// move to the first selected parent
				bool parentIs = false;
				// Walks up only as far as the content picture; if an ancestor is selected, the
				// selection becomes just the clicked element.
				for (Composite p = result.Element.Parent; p != null; p = p.Parent)
				{
					if (Selector.IsSelected (p))
					{
						parentIs = true;
						break;
					}
					if (p == Content)
						break;
				}
				if (parentIs)
					Selector.Replace (result.Element);
			}

			return result;
		}
		
		/// <summary>
		/// Surface hit test and adornment commands.
		/// </summary>
		private SurfaceHitResult HitAndUpdateCursor (System.Drawing.Point point)
		{
			// perform hit
			SurfaceHitResult result = SurfaceHitResult.Empty;
			
			// normal case
			if (!ForceLasso)
				result = Surface.SurfaceHitTest (point);
			
			// allow adornments to change state & set cursor appropriately
			UpdateCursor (result);
			return result;
		}

		/// <summary>
		/// Update the cursor to reflect potential movement.
		/// </summary>
		protected virtual void UpdateCursor (SurfaceHitResult result)
		{
			// The default cursor is used for element hits whether or not moving is allowed.
			Cursor cursor = Cursors.Default;
			if (result.Element != null)
			{
				bool move = new AllowedOperations (result.Element).Movement;
				if (move)
					cursor = Cursors.Default;
			}
			else if (result.Adornment != null)
				cursor = result.Adornment.MouseOverCursor;
			Surface.Cursor = cursor;
		}

		public override void MouseMoveLeft(System.Drawing.Point point)
		{
			// state from adornments
			if (checkDrag && nextState != "" && IsValidDeviceDrag (point))
			{
				// do not store starting bounds for new object dragging
				if (!Designer.IsInNewElementMode)
					// record references
					Designer.ReferenceBounds = Selector.Elements.GetBounds();
				checkDrag = false;
				ChangeState (nextState);
			}
		}

		/// <summary>
		/// Gets if the user is in force lasso mode.
		/// </summary>
		protected bool ForceLasso
		{
			// Reads the keyboard state at each call, not the state when the press started.
			get { return (Control.ModifierKeys & Keys.Alt) != 0; }
		}

		#endregion
	}
}
