using System;
using System.Runtime.InteropServices;

namespace Belvefen.Drawing.Design
{
	/// <summary>
	/// Win32Clipboard is a class that allows us to handle Win32 clipboard formats.
	/// </summary>
	internal sealed class Win32Clipboard
	{
		/// <summary>
		/// The standard Win32 id of the enhanced metafile clipboard format.
		/// </summary>
		const int CF_ENHMETAFILE = 14;

		private Win32Clipboard()
		{
		}

		#region Interop Methods

		/// <summary>
		/// The OpenClipboard function opens the clipboard for examination and prevents other
		/// applications from modifying the clipboard content. (Win32)
		/// </summary>
		/// <param name="hWnd"></param>
		/// <returns></returns>
		[DllImport("user32.dll")]
		private extern static bool OpenClipboard(IntPtr hWnd);

		/// <summary>
		/// The Empty Clipboard function empties the clipboard and frees handles to data in
		/// the clipboard. The function then assigns ownership of the clipboard to the
		/// window that currently has the clipboard open. (Win32)
		/// </summary>
		/// <returns></returns>
		[DllImport("user32.dll")]
		private extern static bool EmptyClipboard();

		/// <summary>
		/// The SetClipboardData function places data on the clipboard in a specified
		/// clipboard format. (Win32)
		/// </summary>
		/// <param name="uFormat"></param>
		/// <param name="hWnd"></param>
		/// <returns></returns>
		[DllImport("user32.dll")]
		private extern static IntPtr SetClipboardData
			(int uFormat, IntPtr hWnd);

		/// <summary>
		/// The CloseClipboard function closes the clipboard. (Win32)
		/// </summary>
		/// <returns></returns>
		[DllImport("user32.dll")]
		private extern static bool CloseClipboard();

		/// <summary>
		/// The GetClipboardData function retrieves data from the clipboard in a specified
		/// format. The clipboard must have been opened previously. (Win32)
		/// </summary>
		/// <param name="uFormat"></param>
		/// <returns></returns>
		[DllImport("user32.dll")]
		private extern static IntPtr GetClipboardData(int uFormat);

		/// <summary>
		/// The IsClipboardFormatAvailable function determines whether the clipboard
		/// contains data in the specified format. (Win32)
		/// </summary>
		/// <param name="uFormat"></param>
		/// <returns></returns>
		[DllImport("user32.dll")]
		private extern static short IsClipboardFormatAvailable(int uFormat);

		#endregion

		/// <summary>
		/// DataAvailable returns true if a specified clipboard format is available
		/// on the clipboard.
		/// </summary>
		/// <param name="format"></param>
		/// <returns></returns>
		public static bool DataAvailable(int format)
		{
			return IsClipboardFormatAvailable(format) != 0;
		}

		/// <summary>
		/// GetData returns data in a specified clipboard format.
		/// </summary>
		/// <param name="format"></param>
		/// <returns></returns>
		public static IntPtr GetData(int format)
		{
			// Skip opening the clipboard when the format is absent, so other applications are not
			// blocked needlessly.
			if (IsClipboardFormatAvailable(format) == 0)
				return IntPtr.Zero;

			// A null owner window ties the open clipboard to the current task; if another process
			// holds it open, IntPtr.Zero is returned.
			if (OpenClipboard(IntPtr.Zero))
			{
				try
				{
					// The handle stays owned by the clipboard and is returned after
					// CloseClipboard; callers must not free it.
					return GetClipboardData(format);
				}
				finally
				{
					CloseClipboard();
				}
			}

			return IntPtr.Zero;
		}
	}
}
