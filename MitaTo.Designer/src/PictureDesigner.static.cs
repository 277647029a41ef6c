/*
 * A shared id counter and switches that gate trace output for states, mouse and keyboard, plus a
 * plain per-instance new-element mode flag.
 */
namespace MitaTo.Designer
{
	partial class PictureDesigner
	{
		private static int lastId = 0;
		private static bool traceStates = true;
		private static bool traceMouse = true;
		private static bool traceKeyboard = true;
		bool _isInNewElementMode = false;
		public bool IsInNewElementMode
		{
			get
			{
				return _isInNewElementMode;
			}
			set
			{
				_isInNewElementMode = value;
			}
		}

	}
}
