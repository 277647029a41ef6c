/*
 * Sets the enabled and checked state of named designer commands and runs their actions.
 * UpdateDesignerCommand and ProcessDesignerCommand switch on the same command names, and both
 * require a command whose target type is Designer. Undo, redo and save status come from the
 * recorder, which marks its undo-stack top on each successful save. Selection and transaction
 * notifications end by calling InvalidateCommands on the host when one is set.
 */
using System.Windows.Forms;

using Belvefen.Drawing;

using MitaTo.Designer.Commands;

namespace MitaTo.Designer
{
	partial class PictureDesigner
	{
		protected internal virtual void UpdateDesignerCommand( Command command )
		{
			Check.Argument( command.TargetType == CommandTargetType.Designer, "command",
				"The Command TargetType must be Designer." );

			// Command names not listed here leave the command's Enabled and Checked values as they
			// were.
			switch (command.Name)
			{
				case "FileSave":
					command.Enabled = ContentHasChanged;
					break;
				case "EditUndo":
					command.Enabled = recorder.CanUndo;
					break;
				case "EditRedo":
					command.Enabled = recorder.CanRedo;
					break;
				case "EditSelectAll":
					command.Enabled = CanSelectAdditionalElements();
					break;
				case "ViewZoomIn":
				case "ViewZoomOut":
					command.Enabled = true;
					break;
				case "ViewGridToggleVisible":
					command.Enabled = true;
					command.Checked = this.Surface.GridLinesVisible;
					break;
				case "ViewGridToggleSnap":
					command.Enabled = true;
					command.Checked = this.Surface.GridSnap;
					break;
			}
		}

		/// <summary>
		/// Returns true at the first unselected element of the active composite, which is the open
		/// group or else the whole content. An empty composite, or one whose elements are all
		/// selected, yields false and disables Select All.
		/// </summary>
		private bool CanSelectAdditionalElements()
		{
			foreach (Element element in ActiveComposite.Elements)
				if (!selector.IsSelected(element))
					return true;

			return false;
		}

		/// <summary>
		/// True whenever the current undo-stack top is not the one marked by the last successful
		/// FileSave.
		/// </summary>
		public bool ContentHasChanged
		{
			get
			{
				return !recorder.UndoStackTopIsMarked;
			}
		}

		/// <summary>
		/// Looks the command up by name in the host's collection, so a host must be set first.
		/// </summary>
		public void InvokeCommand( string commandName, object data )
		{
			Command command = host.Commands[ commandName ];
			command.Invoke( data );
		}

		protected internal virtual void ProcessDesignerCommand( Command command, object data )
		{
			Check.Argument( command.TargetType == CommandTargetType.Designer, "command",
				"The Command TargetType must be Designer." );

			switch ( command.Name )
			{
				case "FileSave":
					{
						// The name is captured before saving so that a change made during the save
						// can be detected.
						string formerName = content.Name;
						string message;
						if ( serializationService.Save( Content, toolboxInfo, out message ) )
						{
							// Only a successful save marks the top, which makes ContentHasChanged
							// false. The host is notified when the out text differs from the
							// earlier name.
							recorder.UndoStackMarkTop( );
							if ( formerName != message )
								host.OnContentNameChanged(this);
						}
					}
					break;
				case "ToolboxItemDoubleClicked":
					Element templateHit;
					templateHit = RibbonItemTemplate;
					if ( templateHit != null )
						CurrentState.Create( templateHit );
					break;
				case "RibbonItemSelected":
					BeginCreation();
					break;
				case "ToolboxItemSelected":
					BeginCreation();
					break;
				case "ToolboxPointerSelected" :
                    // Every state except ObjectsSelected is aborted; ObjectsSelected keeps
                    // running.
                    if (CurrentState.Name != "ObjectsSelected")
                        CurrentState.Abort();
					break;
				case "EditUndo":
					recorder.Undo( );
					break;
				case "EditRedo":
					recorder.Redo( );
					break;
				case "EditSelectAll":
					selector.ElementsSelectAll( );
					break;
				case "ViewZoomIn":
					// The zoom factors are reciprocal: 1.25 × 0.8 = 1, so zooming in from 1.0 to
					// 1.25 and back out returns to 1.0, up to float rounding.
					Surface.Zoom *= 1.25f;
					break;
				case "ViewZoomOut":
					Surface.Zoom *= .8f;
					break;
                case "ViewGridToggleVisible" :
                    this.Surface.GridLinesVisible = !this.Surface.GridLinesVisible ;
                    break;
                case "ViewGridToggleSnap" :
                    this.Surface.GridSnap = !this.Surface.GridSnap ;
					break;
			}
		}

		/// <summary>
		/// Focuses the canvas first. Only a non-pointer ribbon item with a template aborts the
		/// current state and enters the state picked by SelectInitialCreationState, which is
		/// SelectingCreationPoint in the base method.
		/// </summary>
		private void BeginCreation( )
		{
			if (host.Canvas != null)
				host.Canvas.Focus();

			Element templateHit;
			templateHit = RibbonItemTemplate;
			if ( templateHit != null )
			{
				CurrentState.Abort();
				CurrentState.ChangeState( SelectInitialCreationState(RibbonItem) );
			}
		}

		public virtual string SelectInitialCreationState(RibbonItem item)
		{
			if ( item.IsPointer || item.Template == null)
				return "ObjectsSelected";

			return "SelectingCreationPoint";
		}

		protected internal virtual void SelectionChanged( )
		{
			Adorner.Invalidate( );
			CurrentState.SelectionChanged( );
			InvalidateCommands( );
		}

		protected internal virtual void TransactionCompleted( bool selectDefault )
		{
			if ( selectDefault )
				Selector.SelectDefault( );
			Surface.InvalidateContentScrollableArea( );
			UpdateActiveComposite( );
			InvalidateCommands( );
		}

		/// <summary>
		/// The host is null before SetHost and after Dispose, so no invalidation happens then.
		/// </summary>
		private void InvalidateCommands( )
		{
			if ( host != null )
				host.InvalidateCommands( );
		}
	}
}
