/*
 * Defines string constants naming the designer's file, edit, z-order, view, toolbox and ribbon
 * commands, each equal to its own identifier; handlers such as the selected-objects state switch
 * on Command.Name against these values, so changing a value changes which commands match. The
 * private constructor blocks instantiation.
 */
namespace MitaTo.Designer.Commands
{
	/// <summary>
	/// Provides a simple set of commands for editing, viewing, etc.
	/// </summary>
	public class StandardCommands
	{
		public const string FileNew = "FileNew";
		public const string FileOpen = "FileOpen";
		public const string FileSave = "FileSave";
		public const string FileSaveAll = "FileSaveAll";
		public const string FileClose = "FileClose";
		public const string FileExit = "FileExit";
		public const string FilePageSetup = "FilePageSetup";
		public const string FilePrint = "FilePrint";

		/// <summary>
		/// Copy, cut and delete are enabled in the selected-objects state only when more than one
		/// element is selected or the content picture is not selected; paste depends on clipboard
		/// data.
		/// </summary>
		public const string EditUndo = "EditUndo";
		public const string EditRedo = "EditRedo";
		public const string EditCut = "EditCut";
		public const string EditCopy = "EditCopy";
		public const string EditPaste = "EditPaste";
		public const string EditDelete = "EditDelete";
		public const string EditSelectAll = "EditSelectAll";

		/// <summary>
		/// The selected-objects state hands all four z-order commands to its ZOrderService for both
		/// enabling and processing.
		/// </summary>
		public const string ZOrderBringForward = "ZOrderBringForward";
		public const string ZOrderBringToFront = "ZOrderBringToFront";
		public const string ZOrderSendBackward = "ZOrderSendBackward";
		public const string ZOrderSendToBack = "ZOrderSendToBack";

		public const string ViewZoomIn = "ViewZoomIn";
		public const string ViewZoomOut = "ViewZoomOut";
		public const string ViewZoomPercent = "ViewZoomPercent";
		public const string ViewZoomToSelected = "ViewZoomToSelected";
		public const string ViewZoomToFit = "ViewZoomToFit";
		public const string ViewGridToggleVisible = "ViewGridToggleVisible";
		public const string ViewGridToggleSnap = "ViewGridToggleSnap";

		// toolbox commands
		public const string ToolboxItemDoubleClicked = "ToolboxItemDoubleClicked";
		public const string ToolboxItemSelected = "ToolboxItemSelected";
		public const string ToolboxPointerSelected = "ToolboxPointerSelected";
		
		public const string RibbonItemSelected = "RibbonItemSelected";

		/// <summary>
		/// Not meant to be instantiated.
		/// </summary>
		private StandardCommands()
		{ // nothing
			}
	}
}
