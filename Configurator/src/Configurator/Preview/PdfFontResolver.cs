using System;
using System.IO;
using PdfSharp.Fonts;

namespace Configurator.Preview
{
	/// <summary>
	/// Font files for the PDF export: PDFsharp 6 reads fonts only through a resolver. Every family
	/// (the export's font name is a hidden string, so it may be empty) is drawn with the first
	/// sans-serif font file found: DejaVu Sans on Linux, Arial on Windows.
	/// </summary>
	public class PdfFontResolver : IFontResolver
	{
		private static readonly string[] RegularFiles =
		{
			"/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf",
			Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf"),
		};

		private static readonly string[] BoldFiles =
		{
			"/usr/share/fonts/truetype/dejavu/DejaVuSans-Bold.ttf",
			Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arialbd.ttf"),
		};

		/// <summary>Sets this resolver unless the program has set one already.</summary>
		public static void Register()
		{
			if (GlobalFontSettings.FontResolver == null)
				GlobalFontSettings.FontResolver = new PdfFontResolver();
		}

		public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
		{
			if (isBold && FindFile(BoldFiles) != null)
				return new FontResolverInfo("Bold");
			return new FontResolverInfo("Regular", isBold, isItalic);
		}

		public byte[] GetFont(string faceName)
		{
			string file = FindFile(faceName == "Bold" ? BoldFiles : RegularFiles);
			return file == null ? null : File.ReadAllBytes(file);
		}

		private static string FindFile(string[] files)
		{
			foreach (string file in files)
				if (File.Exists(file))
					return file;
			return null;
		}
	}
}
