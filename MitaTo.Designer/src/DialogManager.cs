/*
 * Shows a save or open file dialog and, when the user confirms a file, opens a stream on it and
 * pairs the stream with the file's name without folder or extension. Both entry points share one
 * helper that configures and shows the dialog. A cancelled dialog or an empty file name gives
 * StreamOpenResult.Empty, whose Stream is null. The returned stream belongs to the caller, while
 * the dialog is disposed before return.
 */
using System.Windows.Forms;

namespace MitaTo.Designer
{
	/// <summary>
	/// Summary description for DialogManager.
	/// </summary>
	internal class DialogManager
	{
    public static StreamOpenResult StreamOpenWrite(string completePath, string initialDirectory, string filter, string title)
		{
      using(SaveFileDialog saveFileDialog = new SaveFileDialog())
      {
        saveFileDialog.FileName = completePath;
        string fileNameWithoutExtension = GetFileNameWithoutExtension(saveFileDialog, initialDirectory, filter, title);

        if(fileNameWithoutExtension == "")
          return StreamOpenResult.Empty;
				
        return new StreamOpenResult(fileNameWithoutExtension, saveFileDialog.OpenFile());
      }
		}
		
    public static StreamOpenResult StreamOpenRead(string initialDirectory, string filter, string title)
		{
      using(OpenFileDialog openFileDialog = new OpenFileDialog())
      {
        string fileNameWithoutExtension = GetFileNameWithoutExtension(openFileDialog, initialDirectory, filter, title);
        if(fileNameWithoutExtension == "")
          return StreamOpenResult.Empty;

        return new StreamOpenResult(fileNameWithoutExtension, openFileDialog.OpenFile());
      }
		}

		private static string GetFileNameWithoutExtension(FileDialog dialog, string initialDirectory, string filter, string title)
		{
      dialog.InitialDirectory = initialDirectory;
      dialog.Filter = filter;
      dialog.Title = title;
      System.Windows.Forms.DialogResult dialogResult = dialog.ShowDialog();

      if(dialogResult != DialogResult.OK || dialog.FileName == "")
        return "";

      // For example, a path ending in plan.dat gives plan.
      return System.IO.Path.GetFileNameWithoutExtension(dialog.FileName);
		}
  }

  internal class StreamOpenResult
  {
    /// <summary>
    /// Shared sentinel, so callers can compare against Empty or test for a null Stream.
    /// </summary>
    public static readonly StreamOpenResult Empty = new StreamOpenResult("", null);
    public System.IO.Stream Stream;
    public string Name;
    public StreamOpenResult(string name, System.IO.Stream stream)
    {
      Name = name;
      Stream = stream;
    }
  }
}
