/*
 * Draws into a single A4 landscape page with PdfSharp and writes it to the given path on Save. The
 * constructor registers the font resolver and creates the document, page and XGraphics, so all
 * drawing must happen between construction and Save. Coordinates go to PdfSharp unchanged. Colours
 * are reduced to one of four stock pens or brushes according to their strongest channel.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using Configurator;
using Configurator.Business;

using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Draw=Configurator.Preview.Draw;

namespace Configurator.Preview
{
	[LicenseProvider(typeof(eIINZlL7Zb4vZjnJoZ.e0OrCfjgCdM5NOCGrW))]
	public class MyPDF
	{
		private FrontViewState _vs;

		private string _filename;

		private PdfDocument _PDF;

		private PdfPage _Page;

		private XGraphics _Graphics;

		public MyPDF(FrontViewState vs, string filename)
		{
			System.ComponentModel.LicenseManager.Validate(typeof(MyPDF));

			e3AR3LYM1ic8BIXoRc.eMTW1EU2a3QelYG45p.SLV0fFIsptsZtjvFft17();

			_vs = vs;
			_filename = filename;

			PdfFontResolver.Register();
			_PDF = new PdfDocument();
			_Page = _PDF.AddPage();
			_Page.Size = PageSize.A4;
			_Page.Orientation = PageOrientation.Landscape;
			_Graphics = XGraphics.FromPdfPage(_Page);
		}
		public  System.Drawing.Color GetColor(System.Drawing.Color color)
		{
			return color;
		}
		/// <summary>
		/// A channel wins only if it is strictly the largest: (200,50,50) gives red, while grey
		/// (128,128,128) or yellow (255,255,0) has no single winner and falls to black.
		/// </summary>
		private static XPen GetPen(Color color)
		{
			if (color.B > color.G  &&  color.B > color.R)
				return XPens.Blue;

			if (color.G > color.B  &&  color.G > color.R)
				return XPens.Green;

			if (color.R > color.B  &&  color.R > color.G)
				return XPens.Red;

			return XPens.Black;
		}
		private static XSolidBrush GetBrush(Color color)
		{
			if (color.B > color.G  &&  color.B > color.R)
				return XBrushes.Blue;

			if (color.G > color.B  &&  color.G > color.R)
				return XBrushes.Green;

			if (color.R > color.B  &&  color.R > color.G)
				return XBrushes.Red;

			return XBrushes.Black;
		}
		public void Rectangle(Color color, float width, float x, float y, float w, float h)
		{
			_Graphics.DrawRectangle(GetPen(color), (double) x, (double) y, (double) w, (double) h);
		}
		public void Ellipse(Color color, float width, float x, float y, float w, float h)
		{
			_Graphics.DrawEllipse(GetPen(color), (double) x, (double) y, (double) w, (double) h);
		}
		public void FillEllipse (Color color, float width, float x, float y, float w, float h)
		{
			// Passing a brush fills the ellipse without an outline.
			_Graphics.DrawEllipse(GetBrush(color), (double) x, (double) y, (double) w, (double) h);
		}
		public void FillRectangle (Color color, float width, float x, float y, float w, float h)
		{
			_Graphics.DrawRectangle(GetBrush(color), (double) x, (double) y, (double) w, (double) h);
		}
		public void HatchRectangle (Color color, float width, HatchStyle style, float x, float y, float w, float h)
		{
			_Graphics.DrawRectangle(GetPen(color), (double) x, (double) y, (double) w, (double) h);
		}
		public void Line(Color color, float width, float x1, float y1, float x2, float y2)
		{
			_Graphics.DrawLine(GetPen(color), (double) x1, (double) y1, (double) x2, (double) y2);
		}
		public void Polygon(Color color, float width, int points_nr, PointF[] points)
		{
			// Passing both a pen and a brush outlines and fills the polygon with the alternate
			// fill rule; FillPolygon fills only and uses the winding rule.
			_Graphics.DrawPolygon(GetPen(color), GetBrush(color), Array.ConvertAll(points, p => new XPoint(p.X, p.Y)), XFillMode.Alternate);
		}
		public void FillPolygon(Color color, float width, int points_nr, PointF[] points)
		{
			_Graphics.DrawPolygon(GetBrush(color), Array.ConvertAll(points, p => new XPoint(p.X, p.Y)), XFillMode.Winding);
		}
		public void Text(Color color, float height, float rotation, Text_Align align, float x, float y, string text)
		{
			// The font size is half the given height, so 10 gives 5.
			XFont font = new XFont(e6NffdCO9NTJp4MQib.eR5SMU3kWwGedN1KBt.e9q3mTaPZ(0), height / 2.0, XFontStyleEx.Regular);
			_Graphics.DrawString(text, font, GetBrush(color), x, y);
		}
		public void Save()
		{
			_PDF.Save(_filename);
		}
	}
}
