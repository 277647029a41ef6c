/*
 * Loads the designer's cursors from .cur files embedded in the assembly that holds Surface. Each
 * is read once, when the class's static fields are initialized, and the static fields then hand it
 * out.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace MitaTo.Designer
{
	/// <summary>
	/// Provides the cursors used by the designer.
	/// </summary>
	public sealed class StandardCursors
	{
		private StandardCursors(){}


		private static Cursor LoadCursor(string name)
		{
			// For example, "Rotate" becomes "MitaTo.Designer.CursorImages.Rotate.cur".
			string completeName = "MitaTo.Designer.CursorImages." + name + ".cur";
			Stream stream = null;
			Cursor cursor = null;
			try
			{
				stream = typeof(Surface).Assembly.GetManifestResourceStream(completeName);
				cursor = new Cursor(stream);
			} finally
			{
				if ( stream != null)
					stream.Close();
			}
			return cursor;
		}

		public static Cursor Select = LoadCursor( "Select" );
		public static Cursor Default = Cursors.Default;

		public static Cursor Rotate = LoadCursor( "Rotate" );
		public static Cursor Shear = LoadCursor( "Shear" );
		public static Cursor MovePoint = LoadCursor( "MovePoint" );
	}
}
