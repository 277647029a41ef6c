using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Text;
using Configurator.Business;

namespace Configurator.Preview
{
	/// <summary>
	/// Writes the front view as DXF text (entities in millimetres, y pointing up), with the same
	/// drawing calls as MyPDF. Texts are written UTF-7 encoded between &lt;starttxt&gt; and
	/// &lt;endtxt&gt; and the font of the text style is "bigfont"; PreviewForm.DXF_Postprocess turns both
	/// into plain DXF after Save (it replaces the first "bigfont" only, so the name stands once).
	/// </summary>
	public class MyDXF
	{
		private FrontViewState _vs;

		private string _filename;

		private StringBuilder _entities = new StringBuilder();

		public MyDXF(FrontViewState vs, string filename)
		{
			_vs = vs;
			_filename = filename;
		}

		/// <summary>
		/// AutoCAD colour index of the strictly dominant RGB channel, like MyPDF: blue 5, green 3,
		/// red 1, anything else 7 (black/white).
		/// </summary>
		private static int GetColor(Color color)
		{
			if (color.B > color.G  &&  color.B > color.R)
				return 5;
			if (color.G > color.B  &&  color.G > color.R)
				return 3;
			if (color.R > color.B  &&  color.R > color.G)
				return 1;
			return 7;
		}

		private void Code(int code, string value)
		{
			_entities.Append(code).Append("\r\n").Append(value).Append("\r\n");
		}

		private void Code(int code, float value)
		{
			Code(code, value.ToString("0.###", CultureInfo.InvariantCulture));
		}

		private void Begin(string entity, Color color)
		{
			Code(0, entity);
			Code(8, "0");
			Code(62, GetColor(color).ToString());
		}

		public void Line(Color color, float width, float x1, float y1, float x2, float y2)
		{
			Begin("LINE", color);
			Code(10, x1); Code(20, -y1); Code(30, 0f);
			Code(11, x2); Code(21, -y2); Code(31, 0f);
		}

		public void Rectangle(Color color, float width, float x, float y, float w, float h)
		{
			Polygon(color, width, 4, new PointF[] { new PointF(x, y), new PointF(x + w, y), new PointF(x + w, y + h), new PointF(x, y + h) });
		}

		/// <summary>
		/// The hatch style is not written: a hatched rectangle is an outline, as in MyPDF.
		/// </summary>
		public void HatchRectangle(Color color, float width, HatchStyle style, float x, float y, float w, float h)
		{
			Rectangle(color, width, x, y, w, h);
		}

		public void FillRectangle(Color color, float width, float x, float y, float w, float h)
		{
			Begin("SOLID", color);
			Code(10, x); Code(20, -y); Code(30, 0f);
			Code(11, x + w); Code(21, -y); Code(31, 0f);
			Code(12, x); Code(22, -(y + h)); Code(32, 0f);
			Code(13, x + w); Code(23, -(y + h)); Code(33, 0f);
		}

		public void Ellipse(Color color, float width, float x, float y, float w, float h)
		{
			float major = Math.Max(w, h) / 2;
			Begin("ELLIPSE", color);
			Code(100, "AcDbEntity");
			Code(100, "AcDbEllipse");
			Code(10, x + w / 2); Code(20, -(y + h / 2)); Code(30, 0f);
			Code(11, w >= h ? major : 0f); Code(21, w >= h ? 0f : major); Code(31, 0f);
			Code(40, major == 0 ? 1f : Math.Min(w, h) / 2 / major);
			Code(41, 0f);
			Code(42, (float)(2 * Math.PI));
		}

		public void FillEllipse(Color color, float width, float x, float y, float w, float h)
		{
			Ellipse(color, width, x, y, w, h);
		}

		public void Polygon(Color color, float width, int points_nr, PointF[] points)
		{
			Begin("POLYLINE", color);
			Code(66, "1");
			Code(70, "1");
			for (int i = 0; i < points_nr && i < points.Length; i++)
			{
				Code(0, "VERTEX");
				Code(8, "0");
				Code(10, points[i].X); Code(20, -points[i].Y); Code(30, 0f);
			}
			Code(0, "SEQEND");
			Code(8, "0");
		}

		public void FillPolygon(Color color, float width, int points_nr, PointF[] points)
		{
			Polygon(color, width, points_nr, points);
		}

		/// <summary>
		/// The text is written UTF-7 encoded between the markers that DXF_Postprocess removes;
		/// alignment is not written (left baseline), as in MyPDF.
		/// </summary>
		public void Text(Color color, float height, float rotation, Text_Align align, float x, float y, string text)
		{
			Begin("TEXT", color);
			Code(10, x); Code(20, -y); Code(30, 0f);
			Code(40, height);
			Code(1, "<starttxt>" + Encoding.ASCII.GetString(Encoding.UTF7.GetBytes(text ?? "")) + "<endtxt>");
			Code(50, rotation);
			Code(7, "STANDARD");
		}

		/// <summary>
		/// Writes the file: a text style table and the entities drawn so far.
		/// </summary>
		public void Save()
		{
			StringBuilder dxf = new StringBuilder();
			dxf.Append("0\r\nSECTION\r\n2\r\nTABLES\r\n0\r\nTABLE\r\n2\r\nSTYLE\r\n70\r\n1\r\n");
			dxf.Append("0\r\nSTYLE\r\n2\r\nSTANDARD\r\n70\r\n0\r\n40\r\n0\r\n41\r\n1\r\n50\r\n0\r\n71\r\n0\r\n42\r\n2.5\r\n3\r\nbigfont\r\n4\r\n\r\n");
			dxf.Append("0\r\nENDTAB\r\n0\r\nENDSEC\r\n");
			dxf.Append("0\r\nSECTION\r\n2\r\nENTITIES\r\n");
			dxf.Append(_entities.ToString());
			dxf.Append("0\r\nENDSEC\r\n0\r\nEOF\r\n");
			File.WriteAllText(_filename, dxf.ToString(), Encoding.ASCII);
		}
	}
}
