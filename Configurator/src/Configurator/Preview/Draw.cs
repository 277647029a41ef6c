/*
 * Draws the parts of a front view (lines, rectangles, polygons, ellipses, hatches, images, text,
 * dimension marks and a dot grid) either onto a GDI+ Graphics or into a DXF or PDF exporter taken
 * from the shared FrontViewState. Most public methods test vs.DXF first, then vs.PDF, and draw on
 * the Graphics only when both are null. Exporters get the caller's unscaled coordinates, widths
 * and colors. The screen path instead maps each value through the scale and origin helpers and
 * replaces the color's alpha. Measure and Raster are built on Line, Polygon, FillPolygon and Text,
 * so they follow the same dispatch.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using Configurator.Business;

namespace Configurator.Preview
{
	/// <summary>
	/// Holds no state of its own beyond the view state and Graphics passed in. Scale, zoom, origin
	/// and alpha are read from vs on each call, so a change to the view takes effect on the next
	/// draw without recreating this object.
	/// </summary>
	public class Draw
	{
		/// <summary>
		/// Shared view state: supplies the scales, zoom factor, pixel origin and alpha, plus the
		/// optional DXF and PDF targets that choose the output path.
		/// </summary>
		private FrontViewState _vs;
		/// <summary>
		/// Target surface for the screen path; MeasureString also runs on it, so text measurements
		/// are in its page units.
		/// </summary>
		private System.Drawing.Graphics _gr;

		public FrontViewState vs
		{
			get
			{
				return _vs;
			}
		}
        
		public System.Drawing.Graphics gr
		{
			get
			{
				return _gr;
			}
		}

		/// <summary>
		/// Keeps the red, green and blue channels and substitutes vs.alpha_value as alpha, so
		/// screen shapes drawn through it share the view's transparency; exporters receive the
		/// color unchanged.
		/// </summary>
		private System.Drawing.Color GetColor( System.Drawing.Color color )
		{
			return System.Drawing.Color.FromArgb( _vs.alpha_value, color.R, color.G, color.B );
		}

		/// <summary>
		/// Converts a length to page units: it uses frame_page_scale when frame_page_scale_ok is
		/// set, otherwise page_scale, and multiplies by zoom_factor. Example: page_scale 0.5,
		/// zoom_factor 2 and f 10 give 10.
		/// </summary>
		private float eDraw_GetScale( float f )
		{
			if( _vs.frame_page_scale_ok == true )
				return f * _vs.frame_page_scale * _vs.zoom_factor;
			else
				return f * _vs.page_scale * _vs.zoom_factor;
		}


		/// <summary>
		/// Scales an x coordinate and adds the pixel origin point_zero.X, converted to page units
		/// by dividing by pix_per_mm. Example: a scaled value of 10 with point_zero.X 40 and
		/// pix_per_mm 4 gives 10 + 10 = 20.
		/// </summary>
		private float eDraw_GetXPos( float f )
		{
			return eDraw_GetScale( f ) + (float)( vs.point_zero.X / _vs.pix_per_mm );
		}


		/// <summary>
		/// Same as eDraw_GetXPos but for y, using point_zero.Y; both share eDraw_GetScale, so x and
		/// y are always scaled alike.
		/// </summary>
		private float eDraw_GetYPos( float f )
		{
			return eDraw_GetScale( f ) + (float)( vs.point_zero.Y / _vs.pix_per_mm );
		}


		/// <summary>
		/// Gives a length in whole device pixels: the factor from eDraw_GetScale times pix_per_mm,
		/// rounded by Math.Round, whose default rounds halves to even. Example: f 10, page_scale
		/// 0.5, zoom 2 and pix_per_mm 4 give 40, and a product of 2.5 gives 2. No origin is added;
		/// callers add point_zero themselves.
		/// </summary>
		private int eDraw_GetPix( float f )
		{	
			if( _vs.frame_page_scale_ok == true )
				return (int)System.Math.Round( f * _vs.frame_page_scale * _vs.zoom_factor * _vs.pix_per_mm,0);
			else
				return (int)System.Math.Round( f * _vs.page_scale * _vs.zoom_factor * _vs.pix_per_mm,0);
		}

		/// <summary>
		/// Stores both references. The Graphics is used on the screen path and also for text
		/// measurement in the wrapping Text overload.
		/// </summary>
		public Draw( System.Drawing.Graphics gr, FrontViewState vs )
		{
			_gr = gr;
			_vs = vs;
		}

		/// <summary>
		/// Exporters receive the raw points and width. On screen the width is scaled like a length
		/// and the color takes the view alpha.
		/// </summary>
		public void Line( System.Drawing.Color color, float width, System.Drawing.PointF p1, System.Drawing.PointF p2 )
		{
			if( vs.DXF != null )
			{
				vs.DXF.Line( color,  width,  p1.X,  p1.Y,  p2.X,  p2.Y );
			}
			else if( vs.PDF != null )
			{
				vs.PDF.Line( color,  width,  p1.X,  p1.Y,  p2.X,  p2.Y );
			}
			else
			{
				System.Drawing.Pen pen = new System.Drawing.Pen( GetColor( color ), eDraw_GetScale( width ) );
				_gr.DrawLine( pen, eDraw_GetXPos( p1.X ), eDraw_GetYPos( p1.Y ), eDraw_GetXPos( p2.X ), eDraw_GetYPos( p2.Y ) );
			}
		}

		/// <summary>
		/// Uses the pen as given: its width is not scaled and its color keeps its own alpha. Raster
		/// relies on this overload for its fixed-width dots.
		/// </summary>
		public void Line( System.Drawing.Pen pen, System.Drawing.PointF p1, System.Drawing.PointF p2 )
		{
			if( vs.DXF != null )
			{
				vs.DXF.Line( pen.Color,  pen.Width,  p1.X,  p1.Y,  p2.X,  p2.Y );
			}
			else if( vs.PDF != null )
			{
				vs.PDF.Line( pen.Color,  pen.Width,  p1.X,  p1.Y,  p2.X,  p2.Y );
			}
			else
			{
				_gr.DrawLine( pen, eDraw_GetXPos( p1.X ), eDraw_GetYPos( p1.Y ), eDraw_GetXPos( p2.X ), eDraw_GetYPos( p2.Y ) );
			}
		}

		/// <summary>
		/// Converts the rectangle to page units before dispatching, but only the screen branch uses
		/// the converted values; exporters receive rect as passed.
		/// </summary>
		public void Rectangle( System.Drawing.Color color, float width, System.Drawing.RectangleF rect )
		{
			System.Drawing.Pen pen = new System.Drawing.Pen( GetColor( color ), eDraw_GetScale( width ) );

			float x = eDraw_GetXPos( rect.X );
			float y = eDraw_GetYPos( rect.Y );
			float w = eDraw_GetScale( rect.Width );
			float h = eDraw_GetScale( rect.Height );

			// A negative width or height means the rectangle was given from its far corner. Moving
			// the origin by the negative extent and flipping the sign gives the top-left corner
			// and a positive size. Example: x 20 and w -8 become x 12 and w 8. The other rectangle
			// methods repeat this step.
			if( w < 0 )
			{
				x += w;
				w = -w;
			}

			if( h < 0 )
			{
				y += h;
				h = -h;
			}

			if( vs.DXF != null )
			{
				vs.DXF.Rectangle( color,  width,  rect.X,  rect.Y,  rect.Width,  rect.Height );
			}
			else if( vs.PDF != null )
			{
				vs.PDF.Rectangle( color,  width,  rect.X,  rect.Y,  rect.Width,  rect.Height );
			}
			else
			{
				_gr.DrawRectangle( pen, x, y, w, h );
			}
		}

		/// <summary>
		/// points_nr sets how many entries of points are used and must not exceed points.Length.
		/// The rounded join keeps thick outlines from forming sharp miters at the corners.
		/// </summary>
		public void Polygon( System.Drawing.Color color, float width, int points_nr, System.Drawing.PointF[] points )
		{
			System.Drawing.Pen pen = new System.Drawing.Pen( GetColor( color ), eDraw_GetScale( width ) );
			pen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;

			// Screen copy of the vertices in page units; the exporters receive the original points
			// array.
			System.Drawing.PointF[] vdrpoints = new System.Drawing.PointF[points_nr];

			int i;
			for( i = 0; i < points_nr; i ++ )
			{
				vdrpoints[i].X = eDraw_GetXPos( points[i].X );
				vdrpoints[i].Y = eDraw_GetYPos( points[i].Y );
			}

			if( vs.DXF != null )
			{
				vs.DXF.Polygon( color,  width,  points_nr,  points );
			}
			else if( vs.PDF != null )
			{
				vs.PDF.Polygon( color,  width,  points_nr,  points );
			}
			else
			{
				_gr.DrawPolygon( pen, vdrpoints );
			}
		}

		/// <summary>
		/// Converts both corners to device pixels, adds the pixel origin point_zero, and has
		/// DragRectangle draw on the Graphics. This method has no DXF or PDF branch.
		/// </summary>
		public void XORRectangle( System.Drawing.Color color, float width, System.Drawing.RectangleF rect )
		{
			DragRectangle vdrDS = new DragRectangle();
			vdrDS.DrawXORRectangle( _gr, eDraw_GetPix( rect.X ) + vs.point_zero.X,  eDraw_GetPix( rect.Y ) + vs.point_zero.Y,  eDraw_GetPix( rect.X + rect.Width ) + vs.point_zero.X,  eDraw_GetPix( rect.Y + rect.Height ) + vs.point_zero.Y );
		}

		/// <summary>
		/// Paints the background with FillRectangle, which dispatches on its own, and then draws
		/// the hatch over it. Exporters always get a backward-diagonal hatch with line width 1.
		/// </summary>
		public void HatchRectangle( System.Drawing.Color color, float width, System.Drawing.Color color_fill, System.Drawing.RectangleF rect )
		{
			FillRectangle( color_fill, rect );

			if( vs.DXF != null )
			{
				vs.DXF.HatchRectangle( color, 1.0f,  System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal,  rect.X,  rect.Y,  rect.Width,  rect.Height );
			}
			else if( vs.PDF != null )
			{
				vs.PDF.HatchRectangle( color, 1.0f,  System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal,  rect.X,  rect.Y,  rect.Width,  rect.Height );
			}
			else
			{
				DragRectangle vdrDS = new DragRectangle();
				// Corners are passed in device pixels with point_zero added, plus one extra pixel
				// on the right and bottom edges.
				vdrDS.DrawHashRectangle( _gr, color, eDraw_GetScale( width ), color_fill, eDraw_GetPix( rect.X ) + vs.point_zero.X,  eDraw_GetPix( rect.Y ) + vs.point_zero.Y,  eDraw_GetPix( rect.X + rect.Width ) + vs.point_zero.X + 1,  eDraw_GetPix( rect.Y + rect.Height ) + vs.point_zero.Y + 1 );
			}
		}

		/// <summary>
		/// Unlike HatchRectangle, the caller picks the hatch style. On screen a single HatchBrush
		/// paints both pattern and background in one fill, using the colors as given.
		/// </summary>
		public void HatchRectangle2( System.Drawing.Color color, float width, System.Drawing.Drawing2D.HatchStyle hs, System.Drawing.Color color_fill, System.Drawing.RectangleF rect )
		{
			System.Drawing.Drawing2D.HatchBrush hb = new System.Drawing.Drawing2D.HatchBrush( hs, color, color_fill );

			float x = eDraw_GetXPos( rect.X );
			float y = eDraw_GetYPos( rect.Y );
			float w = eDraw_GetScale( rect.Width );
			float h = eDraw_GetScale( rect.Height );

			if( w < 0 )
			{
				x += w;
				w = -w;
			}

			if( h < 0 )
			{
				y += h;
				h = -h;
			}

			if( vs.DXF != null )
			{
				vs.DXF.HatchRectangle( color,  1.0f,  hs,  rect.X,  rect.Y,  rect.Width,  rect.Height );
			}
			else if( vs.PDF != null )
			{
				vs.PDF.HatchRectangle( color,  1.0f,  hs,  rect.X,  rect.Y,  rect.Width,  rect.Height );
			}
			else
			{
				_gr.FillRectangle( hb, x, y, w, h );
			}
		}

		/// <summary>
		/// Exporters receive a line width of 0 for the fill.
		/// </summary>
		public void FillRectangle( System.Drawing.Color color, System.Drawing.RectangleF rect )
		{
			System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush( GetColor( color ) );

			float x = eDraw_GetXPos( rect.X );
			float y = eDraw_GetYPos( rect.Y );
			float w = eDraw_GetScale( rect.Width );
			float h = eDraw_GetScale( rect.Height );

			if( w < 0 )
			{
				x += w;
				w = -w;
			}

			if( h < 0 )
			{
				y += h;
				h = -h;
			}

			if( vs.DXF != null )
			{
				vs.DXF.FillRectangle( color,  0,  rect.X,  rect.Y,  rect.Width,  rect.Height );
			}
			else if( vs.PDF != null )
			{
				vs.PDF.FillRectangle( color,  0,  rect.X,  rect.Y,  rect.Width,  rect.Height );
			}
			else
			{
				_gr.FillRectangle( brush, x, y, w, h );
			}
		}

		/// <summary>
		/// Both brush colors go through GetColor, so foreground and background take the view alpha.
		/// Exporters get only color, line width 0 and the style, not color_fill.
		/// </summary>
		public void FillRectangleHatch( System.Drawing.Color color, System.Drawing.Color color_fill, System.Drawing.Drawing2D.HatchStyle style, System.Drawing.RectangleF rect )
		{
			System.Drawing.Drawing2D.HatchBrush hb = new System.Drawing.Drawing2D.HatchBrush( style, GetColor( color ), GetColor( color_fill ) );

			float x = eDraw_GetXPos( rect.X );
			float y = eDraw_GetYPos( rect.Y );
			float w = eDraw_GetScale( rect.Width );
			float h = eDraw_GetScale( rect.Height );

			if( w < 0 )
			{
				x += w;
				w = -w;
			}

			if( h < 0 )
			{
				y += h;
				h = -h;
			}

			if( vs.DXF != null )
			{
				vs.DXF.HatchRectangle( color,  0,  style,  rect.X,  rect.Y,  rect.Width,  rect.Height );
			}
			else if( vs.PDF != null )
			{
				vs.PDF.HatchRectangle( color,  0,  style,  rect.X,  rect.Y,  rect.Width,  rect.Height );
			}
			else
			{
				_gr.FillRectangle( hb, x, y, w, h );
			}
		}

		/// <summary>
		/// Fills the first points_nr vertices. As in Polygon, the screen path converts them to page
		/// units, while exporters get the original array and a line width of 0.
		/// </summary>
		public void FillPolygon( System.Drawing.Color color, int points_nr, System.Drawing.PointF[] points )
		{
			SolidBrush brush = new SolidBrush( GetColor( color ) );

			System.Drawing.PointF[] vdrpoints = new System.Drawing.PointF[points_nr];

			int i;
			for( i = 0; i < points_nr; i++ )
			{
				vdrpoints[i].X = eDraw_GetXPos( points[i].X );
				vdrpoints[i].Y = eDraw_GetYPos( points[i].Y );
			}

			if( vs.DXF != null )
			{
				vs.DXF.FillPolygon( color,  0,  points_nr,  points );
			}
			else if( vs.PDF != null )
			{
				vs.PDF.FillPolygon( color,  0,  points_nr,  points );
			}
			else
			{
				_gr.FillPolygon( brush, vdrpoints );
			}
		}

		/// <summary>
		/// Loads file_name from the image3d folder under the application's startup directory and
		/// draws it scaled into rect. There is no exporter branch.
		/// </summary>
		public void Bitmap( string file_name, System.Drawing.RectangleF rect )
		{
			string b = System.Windows.Forms.Application.StartupPath+"/image3d/" + file_name;

			float x = eDraw_GetXPos( rect.X );
			float y = eDraw_GetYPos( rect.Y );
			float w = eDraw_GetScale( rect.Width );
			float h = eDraw_GetScale( rect.Height );

			if( w < 0 )
			{
				x += w;
				w = -w;
			}

			if( h < 0 )
			{
				y += h;
				h = -h;
			}


			// Any failure to load or draw the image, such as a missing file, is caught and
			// ignored, which leaves the area blank.
			try
			{
				System.Drawing.Image image = new System.Drawing.Bitmap( b );
				_gr.DrawImage( image, x, y, w, h );
			}
			catch( System.Exception )
			{
			}
		}

		/// <summary>
		/// Draws an already loaded image into rect on the Graphics, with the same normalization of
		/// negative sizes. The caller keeps ownership of bmp.
		/// </summary>
		public void Bitmap( System.Drawing.Image bmp, System.Drawing.RectangleF rect )
		{
			float x = eDraw_GetXPos( rect.X );
			float y = eDraw_GetYPos( rect.Y );
			float w = eDraw_GetScale( rect.Width );
			float h = eDraw_GetScale( rect.Height );

			if( w < 0 )
			{
				x += w;
				w = -w;
			}

			if( h < 0 )
			{
				y += h;
				h = -h;
			}

			_gr.DrawImage( bmp, x, y, w, h );
		}

		/// <summary>
		/// On screen, rect is the ellipse's bounding box, converted to page units.
		/// </summary>
		public void Ellipse( System.Drawing.Color color, float width, System.Drawing.RectangleF rect )
		{
			if( vs.DXF != null )
			{
				vs.DXF.Ellipse( color,  width,  rect.X,  rect.Y,  rect.Width,  rect.Height );
			}
			else if( vs.PDF != null )
			{
				vs.PDF.Ellipse( color,  width,  rect.X,  rect.Y,  rect.Width,  rect.Height );
			}
			else
			{
				System.Drawing.Pen pen = new System.Drawing.Pen( GetColor( color ), eDraw_GetScale( width ) );
				_gr.DrawEllipse( pen, eDraw_GetXPos( rect.X ), eDraw_GetYPos( rect.Y ), eDraw_GetScale( rect.Width ), eDraw_GetScale( rect.Height ) );
			}
		}

		/// <summary>
		/// Exporters get the bounding rectangle unchanged and a line width of 0; on screen the fill
		/// uses the view alpha.
		/// </summary>
		public void FillEllipse( System.Drawing.Color color, System.Drawing.RectangleF rect )
		{
			System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush( GetColor( color ) );

			if( vs.DXF != null )
			{
				vs.DXF.FillEllipse( color,  0,  rect.X,  rect.Y,  rect.Width,  rect.Height );
			}
			else if( vs.PDF != null )
			{
				vs.PDF.FillEllipse( color,  0,  rect.X,  rect.Y,  rect.Width,  rect.Height );
			}
			else
			{
				_gr.FillEllipse( brush, eDraw_GetXPos( rect.X ), eDraw_GetYPos( rect.Y ), eDraw_GetScale( rect.Width ), eDraw_GetScale( rect.Height ) );
			}
		}

		/// <summary>
		/// Maps the nine Text_Align values to a horizontal Alignment (left, middle, right become
		/// Near, Center, Far) and a vertical LineAlignment (top, middle, bottom become Near,
		/// Center, Far). Any other value leaves the StringFormat as it is.
		/// </summary>
		private void SetAlignment( StringFormat s_f, Configurator.Business.Text_Align align )
		{
			switch( align )
			{
				case Configurator.Business.Text_Align.al_left_top:
					s_f.Alignment = System.Drawing.StringAlignment.Near;
					s_f.LineAlignment = System.Drawing.StringAlignment.Near;
					break;
				case Configurator.Business.Text_Align.al_middle_top:
					s_f.Alignment = System.Drawing.StringAlignment.Center;
					s_f.LineAlignment = System.Drawing.StringAlignment.Near;
					break;
				case Configurator.Business.Text_Align.al_right_top:
					s_f.Alignment = System.Drawing.StringAlignment.Far;
					s_f.LineAlignment = System.Drawing.StringAlignment.Near;
					break;
				case Configurator.Business.Text_Align.al_left_middle:
					s_f.Alignment = System.Drawing.StringAlignment.Near;
					s_f.LineAlignment = System.Drawing.StringAlignment.Center;
					break;
				case Configurator.Business.Text_Align.al_middle_middle:
					s_f.Alignment = System.Drawing.StringAlignment.Center;
					s_f.LineAlignment = System.Drawing.StringAlignment.Center;
					break;
				case Configurator.Business.Text_Align.al_right_middle:
					s_f.Alignment = System.Drawing.StringAlignment.Far;
					s_f.LineAlignment = System.Drawing.StringAlignment.Center;
					break;
				case Configurator.Business.Text_Align.al_left_bottom:
					s_f.Alignment = System.Drawing.StringAlignment.Near;
					s_f.LineAlignment = System.Drawing.StringAlignment.Far;
					break;
				case Configurator.Business.Text_Align.al_middle_bottom:
					s_f.Alignment = System.Drawing.StringAlignment.Center;
					s_f.LineAlignment = System.Drawing.StringAlignment.Far;
					break;
				case Configurator.Business.Text_Align.al_right_bottom:
					s_f.Alignment = System.Drawing.StringAlignment.Far;
					s_f.LineAlignment = System.Drawing.StringAlignment.Far;
					break;
			}	
		}
		/// <summary>
		/// Measures the text as drawn on screen, but without zoom: the scaled font size is divided
		/// by zoom_factor and clamped to at least 0.1, so the Font constructor gets a positive
		/// size. The result is in the Graphics page units.
		/// </summary>
		public System.Drawing.SizeF GetTextSize( System.Drawing.Font font, Configurator.Business.Text_Align align, string text, System.Drawing.PointF p )
		{
			float size1 = eDraw_GetScale( font.Size ) / vs.zoom_factor;
			if( size1 <= 0.1f )
				size1 = 0.1f;
			System.Drawing.Font font1 = new System.Drawing.Font( font.FontFamily, size1, font.Style );

			System.Drawing.StringFormat string_format = new System.Drawing.StringFormat();
			SetAlignment( string_format, align );

			return _gr.MeasureString( text, font1, new System.Drawing.PointF( eDraw_GetXPos( p.X ), eDraw_GetYPos( p.Y ) ), string_format );
		}

		/// <summary>
		/// Draws text wrapped to box_width and reports through box_hight the height it needs, in
		/// unzoomed units. The text is trimmed and broken after separators until it fits. It is
		/// then drawn as one multi-line string on screen, or split into lines for the exporters. A
		/// null text gives a height of 0 and draws nothing. MeasureString runs on every path, so
		/// the Graphics is needed even when exporting.
		/// </summary>
		public void Text( System.Drawing.Color color, System.Drawing.Font font, Configurator.Business.Text_Align align, float box_width, out float box_hight, string text, System.Drawing.PointF p )
		{
			if( text == null )
			{
				box_hight = 0;
				return;
			}

			float size1 = eDraw_GetScale( font.Size );
			if( size1 <= 0.1f )
				size1 = 0.1f;
			System.Drawing.Font font1 = new System.Drawing.Font( font.FontFamily, size1, font.Style );

			System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush( GetColor( color ) );

			System.Drawing.StringFormat string_format = new System.Drawing.StringFormat();
			SetAlignment( string_format, align );

			// Wrapping works on the trimmed copy. When no break is inserted, the exporters still
			// receive the untrimmed text.
			string text1 = text.Trim();
			System.Drawing.SizeF text_size =	_gr.MeasureString( text1, font1, new System.Drawing.PointF( eDraw_GetXPos( p.X ), eDraw_GetYPos( p.Y ) ), string_format );
			int m = text1.Length;
			int m_last = -1;

			char[] chrT = { '\n' };
			string strT = new string( chrT );

			// MeasureString returns page units that include the active page or frame scale, so
			// dividing by it gives the width at zoom level only, comparable with b_w, which is
			// the box width times zoom.
			float text_scale = ( vs.frame_page_scale_ok == true ) ? vs.frame_page_scale : vs.page_scale;
			float new_box_width = text_size.Width / text_scale;
			float new_box_hight;
			float b_w = box_width * vs.zoom_factor;

			// b_w is the box width at the current zoom; wrapping happens only when the single-line
			// width exceeds it.
			if( new_box_width > b_w )
			{
				// First pass: finds the earliest space, slash, backslash or hyphen that is neither
				// the first nor the last character. m starts at text1.Length, so if no such
				// separator exists the while loop below does not run.
				int[] sep = new int[4];

				sep[0] = text1.IndexOf( ' ', 0 );
				sep[1] = text1.IndexOf( '/', 0 );
				sep[2] = text1.IndexOf( '\\', 0 );
				sep[3] = text1.IndexOf( '-', 0 );

				int i;
				for( i = 0; i < 4; i ++ )
				{
					if( sep[i] > 0 && sep[i] < text1.Length - 1 )
					{
						if( sep[i] < m )
						{
							m = sep[i];
						}
					}
				}

				// Inserts a newline after every qualifying separator, which leaves one word per
				// line. Each pass resumes searching just after the last break, where the inserted
				// newline now sits. Because text1 grows, the Length - 1 bound is recomputed each
				// pass. Example: "AB CD-EF" becomes "AB \nCD-\nEF".
				while( m > 0 && m < text1.Length - 1 )
				{
					if( m != ( m_last + 1 ) )
						text1 = text1.Insert( m + 1, strT );
					m_last = m;

					m = text1.Length;
					sep[0] = text1.IndexOf( ' ', m_last + 1 );
					sep[1] = text1.IndexOf( '/', m_last + 1 );
					sep[2] = text1.IndexOf( '\\', m_last + 1 );
					sep[3] = text1.IndexOf( '-', m_last + 1 );

					for( i = 0; i < 4; i ++ )
					{
						if( sep[i] > 0 && sep[i] < text1.Length - 1 )
						{
							if( sep[i] < m )
							{
								m = sep[i];
							}
						}
					}
				}

				// The widest single word sets the minimum box width: if even it overflows b_w, b_w
				// grows to match it, so the merge below can always keep that word on its own line.
				text_size = _gr.MeasureString( text1, font1, new System.Drawing.PointF( eDraw_GetXPos( p.X ), eDraw_GetYPos( p.Y ) ), string_format );
				new_box_width = text_size.Width / text_scale;

				if( new_box_width > b_w )
					b_w = new_box_width;

				// Greedy merge: each newline is removed in turn and the whole block re-measured,
				// and the newline is put back only if the block's widest line would exceed b_w.
				// Example: if b_w fits "AB CD-", removing the first break keeps "AB CD-\nEF", but
				// removing the second would overflow, so it returns.
				m = text1.IndexOf( '\n', 0 );
				while( m >= 0 )
				{
					text1 = text1.Remove( m, 1 );

					text_size = _gr.MeasureString( text1, font1, new System.Drawing.PointF( eDraw_GetXPos( p.X ), eDraw_GetYPos( p.Y ) ), string_format );
					new_box_width = text_size.Width / text_scale;

					if( new_box_width > b_w )
						text1 = text1.Insert( m, strT );

					m = text1.IndexOf( '\n', m + 1 );
				}
			}

			// Final measurement of the wrapped block. Dividing by the page scale and then by
			// zoom_factor gives the height in the same unzoomed units as box_width.
			text_size = _gr.MeasureString( text1, font1, new System.Drawing.PointF( eDraw_GetXPos( p.X ), eDraw_GetYPos( p.Y ) ), string_format );
			new_box_hight = text_size.Height / text_scale;

			box_hight = new_box_hight / vs.zoom_factor;
			
			if( vs.DXF != null )
			{
				// For the exporter, the wrapped text is cut at each newline into a list of lines,
				// and each line is sent as its own text call. Empty pieces are dropped.
				int m_n = text1.IndexOf( '\n' );
				if( m_n >= 0 )
				{
					ArrayList t = new ArrayList();

					int i0 = 0;
					while( m_n >= 0 )
					{
						// Each exported line drops a whitespace character before the newline,
						// usually the space after which the newline was inserted.
						int n2 = m_n - i0;
						if( n2 > 0 && char.IsWhiteSpace( text1[m_n - 1] ) )
							n2--;
						char[] chrT2 = new char[n2];
						text1.CopyTo( i0, chrT2, 0, n2 );
						if( chrT2 != null )
						{
							if( chrT2.Length != 0 )
							{
								string strT2 = new string( chrT2 );
								t.Add( strT2 );
							}	
						}
					
						i0 = m_n + 1;
						m_n = text1.IndexOf( '\n', i0 );
					}

					// The text after the last newline forms the final line.
					if( i0 < text1.Length )
					{
						m_n = text1.Length;
						char[] chrT2 = new char[m_n - i0];
						text1.CopyTo( i0, chrT2, 0, m_n - i0 );
						if( chrT2 != null )
						{
							if( chrT2.Length != 0 )
							{
								string strT2 = new string( chrT2 );
								t.Add( strT2 );
							}	
						}
					}

					// Line pitch: font points times 25.4 / 72 converts to millimetres, then times
					// 0.8. Example: 10 pt gives 10 × 0.8 × 25.4 / 72 ≈ 2.82.
					float new_hight = font.Size * 0.8f * 25.4f / 72.0f;
					float new_y = p.Y;
					// Offsets the first line so the block keeps the requested anchor. For middle
					// alignments y decreases by half of (lines − 1) pitches; for bottom
					// alignments, by all of them. Example: three lines at a 2.82 pitch start 2.82
					// before p.Y for middle and 5.64 before for bottom. Top alignments start at
					// p.Y.
					switch( align )
					{
						case Configurator.Business.Text_Align.al_left_middle:
						case Configurator.Business.Text_Align.al_middle_middle:
						case Configurator.Business.Text_Align.al_right_middle:
							new_y -= new_hight * ( t.Count - 1 ) / 2;
							break;
						case Configurator.Business.Text_Align.al_left_bottom:
						case Configurator.Business.Text_Align.al_middle_bottom:
						case Configurator.Business.Text_Align.al_right_bottom:
							new_y -= new_hight * ( t.Count - 1);
							break;
					}

					// Each line keeps the caller's alignment and font size and is placed one pitch
					// further along y.
					for( i0 = 0; i0 < t.Count; i0++ )
					{
						string str = (string)t[i0];

						vs.DXF.Text( color,  font.Size,  0,  align, 
								p.X,  new_y,  
								str );

						new_y += new_hight;
					}
				}
				else
				{
					// No break was inserted, so the original text goes out as a single call at
					// angle 0.
					vs.DXF.Text( color,  font.Size,  0,  align, 
							p.X,  p.Y, 
							text );
				}
			}
			else if( vs.PDF != null )
			{
				// Same line splitting and placement as the DXF branch, but sent to the PDF
				// exporter.
				int m_n = text1.IndexOf( '\n' );
				if( m_n >= 0 )
				{
					ArrayList t = new ArrayList();

					int i0 = 0;
					while( m_n >= 0 )
					{
						int n2 = m_n - i0;
						if( n2 > 0 && char.IsWhiteSpace( text1[m_n - 1] ) )
							n2--;
						char[] chrT2 = new char[n2];
						text1.CopyTo( i0, chrT2, 0, n2 );
						if( chrT2 != null )
						{
							if( chrT2.Length != 0 )
							{
								string strT2 = new string( chrT2 );
								t.Add( strT2 );
							}	
						}
					
						i0 = m_n + 1;
						m_n = text1.IndexOf( '\n', i0 );
					}

					if( i0 < text1.Length )
					{
						m_n = text1.Length;
						char[] chrT2 = new char[m_n - i0];
						text1.CopyTo( i0, chrT2, 0, m_n - i0 );
						if( chrT2 != null )
						{
							if( chrT2.Length != 0 )
							{
								string strT2 = new string( chrT2 );
								t.Add( strT2 );
							}	
						}
					}

					float new_hight = font.Size * 0.8f * 25.4f / 72.0f;
					float new_y = p.Y;
					switch( align )
					{
						case Configurator.Business.Text_Align.al_left_middle:
						case Configurator.Business.Text_Align.al_middle_middle:
						case Configurator.Business.Text_Align.al_right_middle:
							new_y -= new_hight * ( t.Count - 1 ) / 2;
							break;
						case Configurator.Business.Text_Align.al_left_bottom:
						case Configurator.Business.Text_Align.al_middle_bottom:
						case Configurator.Business.Text_Align.al_right_bottom:
							new_y -= new_hight * ( t.Count - 1);
							break;
					}

					for( i0 = 0; i0 < t.Count; i0++ )
					{
						string str = (string)t[i0];

						vs.PDF.Text( color,  font.Size,  0,  align, 
								p.X,  new_y,  
								str );

						new_y += new_hight;
					}
				}
				else
				{
					vs.PDF.Text( color,  font.Size,  0,  align, 
							p.X,  p.Y, 
							text );
				}
			}
			else
			{
				_gr.DrawString( text1, font1, brush, new System.Drawing.PointF( eDraw_GetXPos( p.X ), eDraw_GetYPos( p.Y ) ), string_format );
			}
		}

		/// <summary>
		/// Draws single-line text of height hight, using an Arial font on screen. Exporters receive
		/// hight unscaled, angle 0 and the text as given. The scaled size is clamped to 0.1 so the
		/// Font constructor receives a positive value.
		/// </summary>
		public void Text( System.Drawing.Color color, float hight, Configurator.Business.Text_Align align, string text, System.Drawing.PointF p )
		{
			if( text == null )
				return;

			float size = eDraw_GetScale( hight );
			if( size <= 0.1f )
				size = 0.1f;

			System.Drawing.Font font = new System.Drawing.Font( "Arial",  size);

			System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush( GetColor( color ) );

			System.Drawing.StringFormat string_format = new System.Drawing.StringFormat();
			SetAlignment( string_format, align );

			if( vs.DXF != null )
			{
				vs.DXF.Text( color,  hight,  0,  align, 
						p.X,  p.Y, 
						text );
			}
			else if( vs.PDF != null )
			{
				vs.PDF.Text( color,  hight,  0,  align, 
						p.X,  p.Y, 
						text );
			}
			else
			{
				_gr.DrawString( text, font, brush, new PointF( eDraw_GetXPos( p.X ), eDraw_GetYPos( p.Y ) ), string_format );
			}
		}

		/// <summary>
		/// Like the height overload, but keeps the caller's font family and style; exporters get
		/// font.Size unscaled.
		/// </summary>
		public void Text( System.Drawing.Color color, System.Drawing.Font font, Configurator.Business.Text_Align align, string text, System.Drawing.PointF p )
		{
			if( text == null )
				return;

			float size = eDraw_GetScale( font.Size );
			if( size <= 0.1f )
				size = 0.1f;

			System.Drawing.Font font1 = new System.Drawing.Font( font.FontFamily,  size,   font.Style);

			System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush( GetColor( color ) );

			System.Drawing.StringFormat string_format = new System.Drawing.StringFormat();
			SetAlignment( string_format, align );

			if( vs.DXF != null )
			{
				vs.DXF.Text( color,  font.Size,  0,  align, 
						p.X,  p.Y, 
						text );
			}
			else if( vs.PDF != null )
			{
				vs.PDF.Text( color,  font.Size,  0,  align, 
						p.X,  p.Y, 
						text );
			}
			else
			{
				_gr.DrawString( text, font1, brush, new PointF( eDraw_GetXPos( p.X ), eDraw_GetYPos( p.Y ) ), string_format );
			}
		}

		/// <summary>
		/// Adds a direction. Exporters receive angle 90 for vertical text and 0 otherwise. On
		/// screen, vertical text is built as a rotated glyph path, and horizontal text is drawn
		/// with DrawString.
		/// </summary>
		public void Text( System.Drawing.Color color, System.Drawing.Font font, Configurator.Business.Text_Align align, Configurator.Business.Text_Dir dir, string text, System.Drawing.PointF p )
		{
			if( text == null )
				return;

			if( vs.DXF != null )
			{
				if( dir == Configurator.Business.Text_Dir.td_vertical )
				{
					vs.DXF.Text( color,  font.Size,  90,  align, 
							p.X,  p.Y, 
							text );
				}
				else
				{
					vs.DXF.Text( color,  font.Size,  0,  align, 
							p.X,  p.Y, 
							text );
				}
			}
			else if( vs.PDF != null )
			{
				if( dir == Configurator.Business.Text_Dir.td_vertical )
				{
					vs.PDF.Text( color,  font.Size,  90,  align, 
							p.X,  p.Y, 
							text );
				}
				else
				{
					vs.PDF.Text( color,  font.Size,  0,  align, 
							p.X,  p.Y, 
							text );
				}
			}
			else
			{
				float size = eDraw_GetScale( font.Size );
				if( size <= 0.1f )
					size = 0.1f;
				System.Drawing.Font font1 = new System.Drawing.Font( font.FontFamily,  size,   font.Style);

				System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush( GetColor( color ) );

				System.Drawing.StringFormat string_format = new System.Drawing.StringFormat();
				SetAlignment( string_format, align );

				if( dir == Configurator.Business.Text_Dir.td_vertical )
				{
					if( size > 0 )
					{
						// DirectionVertical lays the glyphs out top to bottom. The path is then
						// turned 180 degrees about the anchor so the string reads bottom to top.
						string_format.FormatFlags = System.Drawing.StringFormatFlags.DirectionVertical;

						System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
						// The glyphs go into a path at the anchor so they can be transformed
						// before filling. The em size is the scaled size multiplied by
						// Util_Geometry.const_point_to_mm.
						path.AddString( text, font.FontFamily, (int)font.Style, (float)(size * Util_Geometry.const_point_to_mm), new PointF( eDraw_GetXPos( p.X ), eDraw_GetYPos( p.Y ) ), string_format );

						// Translate is prepended and Rotate appended, so this matrix moves the
						// anchor to the origin and then rotates. The second matrix moves it back,
						// so the whole turn happens about the anchor point.
						System.Drawing.Drawing2D.Matrix M = new System.Drawing.Drawing2D.Matrix();
						M.Translate( -eDraw_GetXPos( p.X ), -eDraw_GetYPos( p.Y ) );
						M.Rotate( 180, System.Drawing.Drawing2D.MatrixOrder.Append );		//Like to spin the text.
						path.Transform( M );
						M = new System.Drawing.Drawing2D.Matrix();
						M.Translate( eDraw_GetXPos( p.X ), eDraw_GetYPos( p.Y ) );
						path.Transform( M );

						gr.FillPath( brush, path );
					}
					else
					{
						string_format.Alignment = System.Drawing.StringAlignment.Near;
						string_format.LineAlignment = System.Drawing.StringAlignment.Near;
						System.Drawing.SizeF text_size =	_gr.MeasureString( text, font1, new System.Drawing.PointF( eDraw_GetXPos( p.X ), eDraw_GetYPos( p.Y ) ), string_format );

						int w = eDraw_GetPix( text_size.Width / vs.page_scale );
						int h = eDraw_GetPix( text_size.Height / vs.page_scale );

						System.Drawing.Bitmap im = new System.Drawing.Bitmap( w, h, gr );

						System.Drawing.Graphics gr1 = System.Drawing.Graphics.FromImage( im );
						gr1.FillRectangle( new System.Drawing.SolidBrush( System.Drawing.Color.White ), 0, 0, eDraw_GetPix( text_size.Width ), eDraw_GetPix( text_size.Height ) );
						gr1.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
						System.Drawing.Font font2 = new System.Drawing.Font( font.FontFamily,  size,   font.Style);

						gr1.DrawString( text, font2, brush, 0, 0, string_format );
						
						im.RotateFlip( System.Drawing.RotateFlipType.Rotate270FlipNone );
						im.MakeTransparent( System.Drawing.Color.White );

						_gr.DrawImage( im, eDraw_GetXPos( p.X ), eDraw_GetYPos( p.Y ), eDraw_GetScale( text_size.Height ) / vs.page_scale, eDraw_GetScale( text_size.Width ) / vs.page_scale );
					}
				}
				else
					_gr.DrawString( text, font1, brush, new PointF( eDraw_GetXPos( p.X ), eDraw_GetYPos( p.Y ) ), string_format );
			}
		}

		/// <summary>
		/// Draws a dimension between p1 and p2: two extension lines, the dimension line offset by
		/// dist, two filled arrowheads, and a label showing the length divided by scale. Only a
		/// pair with equal x and different y is measured vertically. Every other pair, including
		/// diagonal or identical points, is measured horizontally by its x difference.
		/// </summary>
		public void Measure( System.Drawing.Color color, float width, System.Drawing.Font font, float scale, System.Drawing.PointF p1, System.Drawing.PointF p2, float dist )
		{
			Configurator.Business.Measure_Dir m_dir = Configurator.Business.Measure_Dir.md_horizontal; 
			float p1_x = p1.X;
			float p1_y = p1.Y;
			float p2_x = p2.X;
			float p2_y = p2.Y;
		
			if( p1_x == p2_x && p1_y != p2_y )
				m_dir = Configurator.Business.Measure_Dir.md_vertical;
			float p3_x = p2_x;
			float p3_y = p2_y;
			float p4_x = p1_x;
			float p4_y = p1_y;
			// The dimension line runs through p3 and p4, offset by dist from p2 across the
			// measured direction; the sign of dist chooses the side.
			if( m_dir == Configurator.Business.Measure_Dir.md_horizontal )
				p3_y += dist;
			else	if( m_dir == Configurator.Business.Measure_Dir.md_vertical )
				p3_x += dist;

			float xd = 0;
			float yd = 0;
			float len = 0;
			float tp_x = 0;
			float tp_y = 0;
			Configurator.Business.Text_Align t_align = Configurator.Business.Text_Align.al_middle_bottom;
			Configurator.Business.Text_Dir t_dir = Configurator.Business.Text_Dir.td_horizontal;
		
			float lp3_x = p4_x;
			float lp3_y = p4_y;
			float lp4_x = p3_x;
			float lp4_y = p3_y;
		
			float x11 = p1_x;
			float y11 = p1_y;
			float x21 = p1_x;
			float y21 = p1_y;
			float x31 = p1_x;
			float y31 = p1_y;
			float x41 = p1_x;
			float y41 = p1_y;
			
			// Horizontal case: p2 is moved to p1's y, so the second extension line starts level
			// with p1. Both extension lines run past the dimension line by const_helpline_ext_len
			// on the dist side. The label is anchored at the midpoint of the dimension line.
			if( m_dir == Configurator.Business.Measure_Dir.md_horizontal )
			{
				// xd and yd are −1, 0 or 1 and orient the arrows and extensions; with dist 0 the
				// extensions get no overhang.
				xd = System.Math.Sign( p2_x - p1_x );
      			yd = System.Math.Sign( dist );
				p2_y = p1_y;
				p4_y = p3_y;
				// The length is the absolute x difference rounded to three decimals. Example: p1.X
				// 100 and p2.X 350 give len 250 and a label anchor at x 225.
				len = (float)System.Math.Round( System.Math.Abs( p1_x - p2_x ), 3 );
				tp_x = p1_x + xd * len / 2;
				tp_y = p4_y;
				lp4_y = p3_y + yd * Util_Const.const_helpline_ext_len;
				lp3_y = p4_y + yd * Util_Const.const_helpline_ext_len;
				// Below const_min_len the arrow bases sit outside the span, so the heads point
				// inward from beyond each end. Otherwise the bases lie inside and the heads point
				// outward to the extension lines. Each base lies const_arrow_len from its tip and
				// spreads const_arrow_height to either side of the line.
				if( len < Util_Const.const_min_len )
				{
					x11 = p1_x - xd * Util_Const.const_arrow_len;
					y11 = p4_y + Util_Const.const_arrow_height;
					x21 = x11;
					y21 = p4_y - Util_Const.const_arrow_height;
					x31 = p2_x + xd * Util_Const.const_arrow_len;
					y31 = y11;
					x41 = x31;
					y41 = y21;
				}
				else
				{
					x11 = p1_x + xd * Util_Const.const_arrow_len;
					y11 = p4_y + Util_Const.const_arrow_height;
					x21 = x11;
					y21 = p4_y - Util_Const.const_arrow_height;
					x31 = p2_x - xd * Util_Const.const_arrow_len;
					y31 = y11;
					x41 = x31;
					y41 = y21;
				}
			}
			else if( m_dir == Configurator.Business.Measure_Dir.md_vertical)
			{
				// The vertical case mirrors the horizontal one with the axes swapped; on screen
				// the label is drawn vertically with al_middle_top.
				xd = System.Math.Sign( dist );
				yd = System.Math.Sign( p2_y - p1_y );
				p2_x = p1_x;
				p4_x = p3_x;
				len = (float)System.Math.Round( System.Math.Abs( p1_y - p2_y ), 3 );
				tp_x = p4_x;
				tp_y = p1_y + yd * len / 2;
				t_dir = Configurator.Business.Text_Dir.td_vertical;
				t_align = Configurator.Business.Text_Align.al_middle_top;
				lp4_x = p3_x + xd * Util_Const.const_helpline_ext_len;
				lp3_x = p4_x + xd * Util_Const.const_helpline_ext_len;
				if( len < Util_Const.const_min_len )
				{
					x11 = p4_x + Util_Const.const_arrow_height;
					y11 = p1_y - yd * Util_Const.const_arrow_len;
					x21 = p4_x - Util_Const.const_arrow_height;
					y21 = y11;
					x31 = x11;
					y31 = p2_y + yd * Util_Const.const_arrow_len;
					x41 = x21;
					y41 = y31;
					// For a short vertical dimension the label moves from the midpoint by len / 2
					// + const_min_len along y. With yd 1 this places it const_min_len past p2.
					tp_y += len / 2 + Util_Const.const_min_len;
				}
				else
				{
					x11 = p4_x + Util_Const.const_arrow_height;
					y11 = p1_y + yd * Util_Const.const_arrow_len;
					x21 = p4_x - Util_Const.const_arrow_height;
					y21 = y11;
					x31 = x11;
					y31 = p2_y - yd * Util_Const.const_arrow_len;
					x41 = x21;
					y41 = y31;
				}
			}

			Line( color, width,  new PointF( p1_x, p1_y ),  new PointF( lp3_x, lp3_y ) );
			// A short dimension line is lengthened by const_min_ext_len at both ends, giving the
			// outside arrowheads a line to sit on.
			if( len < Util_Const.const_min_len )
			{
				if( m_dir == Configurator.Business.Measure_Dir.md_horizontal )
					Line( color, width,  new PointF( p4_x - Util_Const.const_min_ext_len, p4_y ), new PointF( p3_x + Util_Const.const_min_ext_len, p3_y ) );
				else if( m_dir == Configurator.Business.Measure_Dir.md_vertical)
					Line( color, width,  new PointF( p4_x, p4_y - Util_Const.const_min_ext_len ), new PointF( p3_x, p3_y + Util_Const.const_min_ext_len ) );
			}
			else
				Line( color, width,  new PointF( p4_x, p4_y ), new PointF( p3_x, p3_y ) );
			Line( color, width,  new PointF( p2_x, p2_y ), new PointF( lp4_x, lp4_y ) );
      
			// Each arrowhead is a closed triangle: one base corner, the tip at the dimension-line
			// end, the other base corner, then back to the first. It is outlined at width 0.1 and
			// then filled.
			System.Drawing.PointF[] fill_p1 = new System.Drawing.PointF[4];
			fill_p1[0].X = x11; fill_p1[0].Y = y11;
			fill_p1[1].X = p4_x; fill_p1[1].Y = p4_y;
			fill_p1[2].X = x21; fill_p1[2].Y = y21;
			fill_p1[3].X = x11; fill_p1[3].Y = y11;

			Polygon( color, (float)0.1, 4, fill_p1 );
			FillPolygon( color,  4,  fill_p1 );

			System.Drawing.PointF[] fill_p2 = new System.Drawing.PointF[4];
			fill_p2[0].X = x31; fill_p2[0].Y = y31;
			fill_p2[1].X = p3_x; fill_p2[1].Y = p3_y;
			fill_p2[2].X = x41; fill_p2[2].Y = y41;
			fill_p2[3].X = x31; fill_p2[3].Y = y31;

			Polygon( color,  (float)0.1,  4,  fill_p2 );
			FillPolygon( color,  4,  fill_p2);

			// Exporters receive vertical labels as al_middle_bottom instead of the screen's
			// al_middle_top.
			if( vs.DXF != null && t_dir != Configurator.Business.Text_Dir.td_horizontal )
				t_align = Configurator.Business.Text_Align.al_middle_bottom;

			if( vs.PDF != null && t_dir != Configurator.Business.Text_Dir.td_horizontal )
				t_align = Configurator.Business.Text_Align.al_middle_bottom;

			// The label is len / scale rounded to three decimals and formatted with the current
			// culture. Example: len 250 with scale 10 gives "25".
			float fff = (float)(System.Math.Round( len / scale, 3 ));
			Text( color, font,  t_align,  t_dir,  fff.ToString(),  new PointF(tp_x,  tp_y) );
		}
		public void Raster( System.Drawing.RectangleF r, float raster )
		{
			int i;
	          
			// Doubles the spacing until adjacent dots are at least 3 device pixels apart, so
			// zooming out thins the grid instead of filling it. Example: a spacing of 1 at 1.2 px
			// rounds to 1, 2 at 2.4 px rounds to 2, and 4 at 4.8 px rounds to 5, so the loop stops
			// at spacing 4.
			for( i = eDraw_GetPix( raster ); i < 3; i = eDraw_GetPix( raster ) )
			{
				raster *= 2;
			}
	
			int rx1,rx2,ry1,ry2;

			// Grid indices come from dividing r's edges by the spacing. The casts truncate toward
			// zero, so for negative edges the first index may lie just inside r. Every index pair
			// from (rx1, ry1) to (rx2, ry2) gets one dot.
			rx1 = (int)( r.X / raster );
			rx2 = (int)( ( r.X + r.Width ) / raster );
			ry1 = (int)( r.Y / raster );
			ry2 = (int)( ( r.Y + r.Height ) / raster );

			System.Drawing.Pen pen = new System.Drawing.Pen( System.Drawing.Color.Blue, (float)0.1 );

			for( i = rx1; i <= rx2; i ++)
			{
				for( int j = ry1; j <= ry2; j ++)
					Line( pen, new System.Drawing.PointF( i * raster, j * raster ), new System.Drawing.PointF( i * raster + (float)0.1, j * raster ) );
			}
		}
	}
}
