/*
 * Draws a project's distribution boards and their sections into a front view, and finds which
 * drawn element lies under a point. Paint is the entry point: it shifts the origin by the view
 * margins, then either lays all sections out in one continuous row (PaintNormal) or, for print
 * preview, fits them to sheets, either all at once (PaintAll) or one page at a time
 * (PaintPagewise). Each layout creates missing graphic objects for boards, busbars and sections as
 * it goes. It paints sections left to right through ref x and y, then paints each board over the
 * span its sections covered. The begin/end fields and section_nr are shared by all layouts and
 * feed ShowMeasureNormal, so every layout resets them before drawing and after each gap.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using Configurator.Business;
using System.Drawing;

namespace Configurator.Preview
{
	#region GR_Project
	[LicenseProvider( typeof( ProductLicenseProvider ) )]
	public class GR_Project : GR_Object
	{
		#region Constants
		private const float const_frame_margin = 0f;
		private const float const_text_margin = 1f;
		private const float const_frame_pen_width = 0.1f;
		private const float const_frame_font_hight = 10f;
		#endregion

		#region Variable Definitions
		/// <summary>
		/// These are the start and end of the running dimension line; end_x grows by each painted
		/// section's scaled width, and the pair is reset wherever the row breaks.
		/// </summary>
		private float begin_x = 0f;
		private float begin_y = 0f;
		private float end_x = 0f;
		private float end_y = 0f;
		/// <summary>
		/// Counts the sections in the current dimension run; ShowMeasureNormal draws nothing until
		/// this exceeds one.
		/// </summary>
		private int section_nr = 0;
		#endregion

		public GR_Project( EngineeringElement xobj ) : base( xobj )
		{
			System.ComponentModel.LicenseManager.Validate( typeof( GR_Project ) );
			end_x = 0;
			end_y = 0;
		}

		#region Properties
		public EngineeringProject Xproject
		{ 
			get
			{ return ( EngineeringProject )xobj; }
		}
		#endregion

		public void ShowMeasureNormal( Graphics gr, FrontViewState vs )
		{
			Draw dr = new Draw ( gr, vs );

			// The dimension line sits 20 units from the row, or 15 when the view looks from the
			// left.
			float y_off = -20;
			if ( vs.show_dir == Show_Dir.Left ) y_off = -15;

			// A zero-length span is skipped. A single section whose Dx exceeds its graphic width
			// still reaches a count of 2 and gets a measure.
			if ( section_nr > 1 )
				if ( begin_x != end_x || begin_y != end_y )
					dr.Measure ( 
						vs.proj.FVProps.Current_measure_pa.color
						, vs.proj.FVProps.Current_measure_pa.pen_width
						, vs.proj.FVProps.Current_measure_pa.font
						, vs.scale
						, new PointF( begin_x, begin_y )
						, new PointF( end_x, end_y )
						, y_off ); 

		}

		public void ShowReferenceArrow( Graphics gr, FrontViewState vs, float x_begin, float pagehight )
		{
			Draw dr = new Draw ( gr, vs );

			float a = 6 ;

			// This is a right-pointing triangle 6 wide and 12 tall that starts 3 units past end_x
			// and hangs down from end_y; it marks a row that continues on the next sheet.
			float xmid = end_x + a /2 ;
			float ymid = end_y;

			PointF[] p = new PointF[]
			{
				new PointF( xmid, ymid ),
				new PointF( xmid+a, ymid+a ),
				new PointF( xmid, ymid+2*a ),
				new PointF( xmid, ymid )
			};

			dr.FillPolygon( vs.proj.FVProps.Current_measure_pa.color , 4, p );

		}

		public void PaintFrame( Graphics gr, FrontViewState vs, float x, float y )
		{
			Draw dr = new Draw ( gr, vs );

			// The outline is the same fixed 410 by 285 sheet that Paint subtracts margins from,
			// and it is drawn only on screen, not in print output.
			RectangleF r = new RectangleF( x, y, 410, 285 );
			r.Inflate( new SizeF( -const_frame_margin, -const_frame_margin ) );
			if ( ! vs.is_printing )
				dr.Rectangle( Color.Green, const_frame_pen_width, r );
		}

		private void ShowDragTriangles( Graphics g, FrontViewState vs )
		{
			// The corners of both triangles come from the view state, and the flag is cleared
			// afterwards so they appear only in the paint that requested them.
			if ( vs.show_drag_triangles )
			{
				Draw dr = new Draw ( g, vs ) ;
				Color c = vs.proj.FVProps.Highlight_pa.color;

				PointF[] p1 = new PointF[] 
				{ 
					new PointF( vs.sdt_x1, vs.sdt_y1 )
					, new PointF( vs.sdt_x2, vs.sdt_y2 )
					, new PointF( vs.sdt_x3, vs.sdt_y3 ) 
				};
				dr.FillPolygon( c, 3, p1 );

				PointF[] p2 = new PointF[] 
				{ 
					new PointF( vs.sdt_x4, vs.sdt_y4 )
					, new PointF( vs.sdt_x5, vs.sdt_y5 )
					, new PointF( vs.sdt_x6, vs.sdt_y6 ) 
				};
				dr.FillPolygon( c, 3, p2 );

				vs.show_drag_triangles = false;
			}

		}

		public void PaintAll( Graphics gr, FrontViewState vs, ref float x, ref float y, float page_width, float page_hight )
		{
			#region Return if needed
			// Only a print page number of 99 selects this layout; for any other value the method
			// returns without drawing.
			if ( vs.print_page_nr != 99 ) return;
			#endregion

			float width = 0;
			float hight = 0;
			float beg_x = x;
			float beg_y = y;

			begin_x = beg_x;
			begin_y = y;
			end_x = begin_x;
			end_y = begin_y;
			section_nr = 0;

			#region bepaal scale

			EngineeringProject p = Xproject;
			ArrayList al = p.DistributionBoards.GetSortedList();
			int iCount = al.Count;

			// Finds the smallest zoom-out, in steps of 0.5 starting at 1, at which all wrapped
			// rows fit in one sheet height.
			float scale_factor = 0.50f;

			int i = 1;

			while ( true )
			{
				scale_factor += 0.5f;
				width = 0;
				// hight starts at one row and gains a row each time the scaled width overflows the
				// page. A "Gaps" section counts twice its width plus a margin, and each board
				// after the first adds a margin. Example: ten 100-wide sections on a 380-wide page
				// wrap three times at factor 1 (height 4H), once at 1.5 (height 1.33H) and once at
				// 2 (height H), so 2 is chosen.
				hight = page_hight / scale_factor;
				i = 1;

				iCount = al.Count;
				for( int j = 0; j < iCount; j++ )
				{
					EngineeringDistributionBoard db = ( EngineeringDistributionBoard )al[j];

					ArrayList s = db.AllSections;

					bool first = true ;
					foreach( EngineeringSection s1 in s )
					{

						width += s1.A.Dx * vs.scale;

						if ( s1.IsSystemUnit( "Gaps" ) )
						{
							width += s1.A.Dx * vs.scale;
							width += vs.margin_x;
						}

						if ( first && j != 0 ) width += vs.margin_x;

						if ( width / scale_factor > page_width )
						{
							i++;
							width = s1.A.Dx * vs.scale;
							hight += page_hight / scale_factor;
						}

						first = false ;
					}
				}

				// The 0.01 tolerance absorbs float rounding when the rows exactly fill the sheet.
				if ( hight <= page_hight + 0.01 ) break;

			}

			#endregion

			// The page scale shrinks by the chosen factor, so the sheet is rendered at that
			// zoom-out.
			vs.page_scale = vs.frame_page_scale / scale_factor;

			// paint_x to database_x is the span of sections painted since a board outline was last
			// drawn; whenever database_x runs ahead of paint_x, that part of the board is painted
			// over the span.
			float paint_x = x;
			float paint_y = y;
			float database_x = x;
			bool first_on_sheet = true ;

			// 20060814 Voorheen bleven alle secties van een kast verticaal onder elkaar staan tijdens het verticaal uitprinten
			// nu wordt dat opgeknipt zoals het printen normaal ook is.
			width = 0;
			i = 1;
			iCount = al.Count;
			EngineeringDistributionBoard dbSecDb = null;
			for( int j = 0; j < iCount; j++ )
			{
				// Finishes the outline of the previous board before the next board starts.
				if ( database_x > paint_x )	// Heeft de laatst geprinte database bustmoffen
				{
					vs.alpha_value = 255;
					( ( GR_DistributionBoard )dbSecDb.Gro ).Paint(gr, vs, ref paint_x, ref paint_y, database_x);
				}

				// In Normal and Busbar modes, sections are drawn at alpha 55 and board outlines at
				// 255.
				if ( vs.show_mode == Show_Mode.Normal || vs.show_mode == Show_Mode.Busbar ) 
					vs.alpha_value = 55;

				EngineeringDistributionBoard db =
					( EngineeringDistributionBoard )al[j];

				dbSecDb = db;	// 20060814 Van buiten loop naar hier verplaatst

				if ( db.Gro == null )
					db.Gro = new GR_DistributionBoard( db );

				// Busbars only receive graphic objects here; this loop does not paint them.
				ArrayList mb = db.MainBusbars.GetSortedList();
				foreach( EngineeringMainBusbar m in mb )
					if ( m.Gro == null )
						m.Gro = new GR_Busbar( m );

				ArrayList s = db.AllSections;
				int sCount = s.Count;

				bool heeft_kommen= false;
				for( int k = 0; k < sCount; k++ )
				{

					EngineeringSection s1 = ( EngineeringSection )s[k];

					width += s1.A.Dx * vs.scale;

					// A margin gap and a fresh dimension run start at each board after the first,
					// and at a "Gaps" section that follows an "Annotate" one. Only a new board
					// restarts the outline span.
					if ( k == 0 && j != 0 || ( heeft_kommen && s1.IsSystemUnit( "Gaps" ) ) )
					{

						if ( vs.show_measure )
							ShowMeasureNormal( gr, vs );

						width += vs.margin_x;
						x = x + vs.margin_x;
						begin_x = x;
						end_x = x;
						section_nr = 0;

						if ( k == 0 && j != 0 )
						{
							paint_x = x;
							database_x = x;
						}
						else
							database_x += vs.margin_x;

					}

					// When the row overflows, it is closed with a continuation arrow (except at a
					// board's first section), its board outline and its measure. Drawing then
					// moves down one sheet height back to beg_x, and the outline span restarts
					// after this section, which opens the new row.
					if ( width / scale_factor > page_width )
					{
						if ( k > 0 )
							ShowReferenceArrow( gr, vs, beg_x, page_hight );

						if ( vs.show_mode == Show_Mode.Normal || vs.show_mode == Show_Mode.Busbar ) 
							vs.alpha_value = 255;

						if ( database_x > paint_x )
						{
							( ( GR_DistributionBoard )dbSecDb.Gro ).Paint( gr, vs, ref paint_x, ref paint_y, database_x );
						}

						if ( vs.show_measure )
							ShowMeasureNormal( gr, vs );

						if ( vs.show_mode == Show_Mode.Normal || vs.show_mode == Show_Mode.Busbar ) 
							vs.alpha_value = 55;

						x = beg_x;
						y = beg_y + i * page_hight;
						begin_x = x;
						begin_y = y;
						end_x = x;
						end_y = y;
						section_nr = 0;
						width = s1.A.Dx * vs.scale;
						i++;
						first_on_sheet = true ;
						paint_x = x;
						paint_y = y;
						database_x = x + s1.A.Dx * vs.scale;


						#region Op het nieuwe blad moet de sectie zelf worden overgeannoteerd
						// Clearing this makes the first section on the new sheet get annotated
						// again.
						vs.latest_painted_section = null;
						#endregion

					}
					else
						database_x += s1.A.Dx * vs.scale;

					if ( s1.Gro == null )
						s1.Gro = new GR_Section( s1 );

					GR_Section ss = ( GR_Section )s1.Gro;

					// An "Annotate" section is visited twice because k-- repeats the index with
					// heeft_kommen set. It is painted on both visits and its width is added both
					// times. On the repeat visit, an "Anno3" unit is drawn through its second
					// graphic Gro_2 and the flag clears.
					if ( heeft_kommen == false && s1.IsSystemUnit( "Annotate" ) )
					{
						heeft_kommen = true;
						k--;
					}
					else
						if ( heeft_kommen == true && s1.IsSystemUnit( "Anno3" ) )
					{
						if ( s1.Gro_2 == null )
							s1.Gro_2 = new GR_Section( s1 );
						ss = ( GR_Section )s1.Gro_2;
						heeft_kommen = false ;
					}


					if ( first_on_sheet == true )
					{
						vs.first_section_on_sheet = ss;
						first_on_sheet = false ;
					}

					ss.Paint( gr, vs, ref x, ref y );

					#region Move start and end coordinates for measurement
					vs.latest_painted_section = ss;
					end_x = end_x + s1.A.Dx * vs.scale;
					section_nr++;
					// A section wider than its graphic counts twice, so even a lone section gets a
					// measure.
					if ( s1.A.Dx > ss.width ) section_nr++;
					#endregion

				 }
			}

			if ( vs.show_mode == Show_Mode.Normal || vs.show_mode == Show_Mode.Busbar ) 
				vs.alpha_value = 255;

			if ( database_x > paint_x )
			{
				( ( GR_DistributionBoard )dbSecDb.Gro ).Paint( gr, vs, ref paint_x, ref paint_y, database_x);
			}

			#region Paint measurement
			if ( vs.show_measure )
				ShowMeasureNormal( gr, vs );
			#endregion

		}

		/// <summary>
		/// Lays sections out on numbered pages starting at 1 and paints only the sections on
		/// page_nr. It returns true when some section falls after that page, meaning more pages
		/// follow. vs.print_pages_nr ends as the page count reached.
		/// </summary>
		public bool PaintPagewise( int page_nr, Graphics gr, FrontViewState vs, ref float x, ref float y, float page_width, float page_hight )
		{
			float width = 0;
			int i = 1;
			bool project_done = false ;
			bool first_on_sheet = true ;

			begin_x = x;
			begin_y = y;
			end_x = begin_x;
			end_y = begin_y;
			section_nr = 0;

			float paint_x = x;
			float paint_y = y;
			float database_x = x;

			vs.print_pages_nr = 1;

			EngineeringProject p = Xproject;
			ArrayList al = p.DistributionBoards.GetSortedList();
			EngineeringDistributionBoard db = null;

			int alCount = al.Count;
			for( int j = 0; j < alCount; j++ )
			{
				if ( database_x > paint_x )
				{
					vs.alpha_value = 255;
					( ( GR_DistributionBoard )db.Gro ).Paint(gr, vs, ref paint_x, ref paint_y, database_x);
				}

				if ( vs.show_mode == Show_Mode.Normal || vs.show_mode == Show_Mode.Busbar ) 
					vs.alpha_value = 55;

				EngineeringDistributionBoard db1 =
					( EngineeringDistributionBoard )al[j];

				db = db1;

				if ( db1.Gro == null )
					db1.Gro = new GR_DistributionBoard( db1 );

				// Each board after one that placed sections starts a new page.
				if ( width > 0 )
				{
					i++;
					vs.print_pages_nr = vs.print_pages_nr + 1;
					width = 0;
				}

				ArrayList mb = db1.MainBusbars.GetSortedList();
				int mbCount = mb.Count;
				for( int k = 0; k < mbCount; k++ )
				{
					EngineeringMainBusbar m =
						( EngineeringMainBusbar )mb[k];

					if ( m.Gro == null )
						m.Gro = new GR_Busbar( m );
				}

				ArrayList s = db1.AllSections;
				int sCount = s.Count;

				bool heeft_kommen = false;

				for( int k = 0; k < sCount; k++ )
				{
				
					EngineeringSection s1 =
						( EngineeringSection )s[k];

					if ( s1.Gro == null )
						s1.Gro = new GR_Section( s1 );

					GR_Section ss = ( GR_Section )s1.Gro;

					#region Hier wordt bepaald hoe de secties getekend worden

					// The width here is not divided by a zoom factor. Example: with 100-wide
					// sections on a 380-wide page, sections 1 to 3 go on page 1, the fourth
					// reaches 400 and opens page 2, and page 2 holds sections 4 to 6.
					width = width + s1.A.Dx * vs.scale;

					// A page also breaks at a "New pagenr on MimicMeasure" unit during the repeat
					// visit described below.
					if ( width > page_width || ( heeft_kommen == true && s1.IsSystemUnit( "New pagenr on MimicMeasure" ) ) )
					{
						i++;
						vs.print_pages_nr = vs.print_pages_nr + 1;
						width = s1.A.Dx * vs.scale;
					}

					// This uses the same double visit as PaintAll, keyed on "MimicMeasure" and
					// then "MeasureH" for the Gro_2 graphic.
					if ( heeft_kommen == false && s1.IsSystemUnit( "MimicMeasure" ) )
					{
						heeft_kommen = true;
						k--;
					}
					else
						if ( heeft_kommen == true && s1.IsSystemUnit( "MeasureH" ) )
					{
						if ( s1.Gro_2 == null )
							s1.Gro_2 = new GR_Section( s1 );
						ss = ( GR_Section )s1.Gro_2;
						heeft_kommen = false ;
					}

					#endregion

					#region Hier wordt de sectie geprint of gepositioneerd in een buffer
					if ( i == page_nr )
					{

						if ( first_on_sheet == true )
						{
							vs.first_section_on_sheet = ss;
							first_on_sheet = false;
						}

						ss.Paint( gr, vs, ref x, ref y );
						
						#region Move start and end coordinates for measurement
						vs.latest_painted_section = ss;
						end_x = end_x + s1.A.Dx * vs.scale;
						database_x = database_x + s1.A.Dx * vs.scale;
						section_nr++;
						if ( s1.A.Dx > ss.width ) section_nr++;
						#endregion

					}
					else
					{
						
						#region Nu geen printen of positioneren
						// Sections off the requested page are still painted, but through throwaway
						// coordinates far outside the sheet, so the real x and y do not move.
						float x_old = 100000;
						float y_old = 100000;

						ss.Paint( gr, vs, ref x_old, ref y_old );

						#region Op de bufferpagina moet niet de sectie worden overgeannoteerd
						vs.latest_painted_section = null;
						#endregion

						// Any section beyond the requested page means the project needs further
						// pages.
						if ( i > page_nr )
						{
							project_done = true;
						}
						#endregion
					}

					#endregion

				}
			}

			if ( vs.show_mode == Show_Mode.Normal || vs.show_mode == Show_Mode.Busbar )
				vs.alpha_value = 255;

			if ( database_x > paint_x )
			{
				( ( GR_DistributionBoard )db.Gro ).Paint( gr, vs, ref paint_x, ref paint_y, database_x );
			}

			#region Paint measurement
			if ( vs.show_measure )
				ShowMeasureNormal( gr, vs );
			#endregion

			return project_done;
		}

		/// <summary>
		/// Draws one continuous row of sections. Each board's outline is painted after its
		/// sections, from the position where the board began, and is followed by a margin gap and a
		/// new dimension run.
		/// </summary>
		public virtual void PaintNormal( Graphics gr, FrontViewState vs, ref float x, ref float y )
		{

			#region Measure intialiseren
			begin_x = x;
			begin_y = y;
			end_x = begin_x;
			end_y = begin_y;
			section_nr = 0;
			#endregion

			bool first_on_sheet = true ;

			EngineeringProject p = Xproject;
			ArrayList al = p.DistributionBoards.GetSortedList();
			int iCount = al.Count;
			for( int j = 0; j < iCount; j++ )
			{
				EngineeringDistributionBoard db =
					( EngineeringDistributionBoard )al[j];

				if ( db.Gro == null )
					db.Gro = new GR_DistributionBoard( db );

				ArrayList mb = db.MainBusbars.GetSortedList();
				int mbCount = mb.Count;
				for( int k = 0; k < mbCount; k++ )
				{
					EngineeringMainBusbar m =
						( EngineeringMainBusbar )mb[k];

					if ( m.Gro == null )
						m.Gro = new GR_Busbar( m );
				}

				// These keep the board's starting point, because x advances by ref while its
				// sections are painted.
				float x_meas = x;
				float y_meas = y;

				if ( vs.show_mode == Show_Mode.Normal || vs.show_mode == Show_Mode.Busbar ) 
					vs.alpha_value = 55;

				ArrayList s = db.AllSections;
				int sCount = s.Count;

				bool heeft_kommen= false ;
				for( int k = 0; k < sCount; k++ )
				{

					EngineeringSection s1 =
						( EngineeringSection ) s[k];

					if ( s1.Gro == null )
						s1.Gro = new GR_Section( s1 );

					GR_Section ss = ( GR_Section )s1.Gro;

					// On the repeat visit after an "Annotate" section, the second graphic Gro_2 is
					// drawn, so the section appears twice with a margin between the copies.
					if ( heeft_kommen == true )
					{
						if ( s1.Gro_2 == null )
							s1.Gro_2 = new GR_Section( s1 );
						ss = ( GR_Section )s1.Gro_2;
					}

					if ( first_on_sheet == true )
					{
						vs.first_section_on_sheet = ss;
						first_on_sheet = false;
					}

					ss.Paint( gr, vs, ref x, ref y );

					#region Move start and end coordinates for measurement
					vs.latest_painted_section = ss;
					end_x = end_x + s1.A.Dx * vs.scale;
					section_nr++;
					if ( s1.A.Dx > ss.width ) section_nr++;
					#endregion

					// For an "Annotate" section, the current measure is closed at the gap and k--
					// repeats this section on the next iteration; the else branch clears the flag
					// after that repeat.
					if ( heeft_kommen == false && s1.IsSystemUnit( "Annotate" ) )
					{
						if ( vs.show_mode == Show_Mode.Normal || vs.show_mode == Show_Mode.Busbar ) 
							vs.alpha_value = 255;

						x = x + vs.margin_x;

						#region Paint measurement
						if ( vs.show_measure )
						{
							ShowMeasureNormal( gr, vs );
							begin_x = x;
							begin_y = y;
							end_x = begin_x;
							end_y = begin_y;
							section_nr = 0;
						}
						#endregion

						if ( vs.show_mode == Show_Mode.Normal || vs.show_mode == Show_Mode.Busbar ) 
							vs.alpha_value = 55;

						k--;
						heeft_kommen = true;
					}
					else
						heeft_kommen = false;

				}

				if ( vs.show_mode == Show_Mode.Normal || vs.show_mode == Show_Mode.Busbar ) 
					vs.alpha_value = 255;
				( ( GR_DistributionBoard ) db.Gro ).Paint( gr, vs, ref x_meas, ref y_meas );

				x = x + vs.margin_x;

				#region Paint measurement
				if ( vs.show_measure )
				{
					ShowMeasureNormal( gr, vs );
					begin_x = x;
					begin_y = y;
					end_x = begin_x;
					end_y = begin_y;
					section_nr = 0;
				}
				#endregion

			}

		}

		public override void Paint( Graphics gr, FrontViewState vs, ref float x, ref float y )
		{
			try
			{
				// The origin before the margin offset is kept in _start_x and _start_y.
				_start_x = x;
				_start_y = y;

				x = x + vs.margin_x;
				y = y + vs.margin_y;

				#region Nog te zetten
				// Clears the per-paint state so nothing from the previous paint carries over.
				vs.latest_painted_section = null;
				vs.primitives.Clear();
				#endregion

				if ( vs.print_preview == true )
				{
					// In both branches, PaintGraphic is called with -1 before the layout content
					// and with 1 after it.
					PaintGraphic( gr, vs, -1, false );

					// The usable area is the 410 by 285 sheet minus margins. The pagewise layout
					// reserves margin_right_x on the right instead of a second margin_x, and it
					// receives print_page_nr + 1 because its page numbering starts at 1.
					if ( vs.print_all )
						PaintAll( gr, vs, ref x, ref y, 410 - ( vs.margin_x + vs.margin_x ), 285 - ( 2 * vs.margin_y ) );
					else
						PaintPagewise( vs.print_page_nr + 1, gr, vs, ref x, ref y, 410 - ( vs.margin_x + vs.margin_right_x ), 285 - ( 2 * vs.margin_y ) );

					// frame_page_scale_ok is raised only while the frame is drawn.
					vs.frame_page_scale_ok = true ;
					PaintFrame( gr, vs, start_x, start_y );
					vs.frame_page_scale_ok = false ;

					PaintGraphic( gr, vs, 1, false );
				}
				else
				{
					PaintGraphic( gr, vs, -1, false );
					PaintNormal( gr, vs, ref x, ref y );
					PaintGraphic( gr, vs, 1, false );
				}

				#region Show drag triangles
				// The drag triangles are drawn last so they lie over everything else.
				ShowDragTriangles( gr, vs );
				#endregion

			}
			finally
			{
			}
		}

		/// <summary>
		/// Hit-tests every section of every board for an element of kind t and returns null when
		/// nothing of that kind is under the point.
		/// </summary>
		public override GR_Object GetGraphOnPoint( FrontViewState vs, Type t, float x, float y )
		{
			GR_Object gro = null;

			EngineeringProject p = Xproject;
			ArrayList al = p.DistributionBoards.GetSortedList();
			int iCount = al.Count;
			for( int j = 0; j < iCount; j++ )
			{
				EngineeringDistributionBoard db =
					( EngineeringDistributionBoard )al[j];

				if ( db.Gro == null )
					db.Gro = new GR_DistributionBoard( db );

				ArrayList s = db.AllSections;
				int sCount = s.Count;

				for( int k = 0; k < sCount; k++ )
				{
					EngineeringSection s1 =
						( EngineeringSection )s[k];

					if ( s1.Gro == null )
						s1.Gro = new GR_Section( s1 );

				#region Module
				// For a module or terminal request, the sub-modules of a hit module are tested
				// first, so the innermost hit wins; otherwise the module itself is returned,
				// including for terminal requests.
				if ( t == typeof( EngineeringModule ) ||
						t == typeof( EngineeringTerminal ) )
				{
					ArrayList my = s1.Modules.GetSortedList();
					int myCount = my.Count;
					for ( int l = 0; l < myCount; l++ )
					{
						EngineeringModule m =
							( EngineeringModule )my[l];

						if ( m.Gro == null )
							m.Gro = new GR_Module( m );

						if ( ( ( GR_Module )m.Gro ).GraphOnPoint( vs, x, y ) )
						{
							if ( m.SubModules != null )
							{
								ArrayList s2 = m.SubModules.GetSortedList();
								int s2Count = s2.Count;
								for (int subModuleIdx = 0; subModuleIdx < s2Count; subModuleIdx++ )
								{
									EngineeringModule m1 = ( EngineeringModule )s2[subModuleIdx];
									if ( m1.Gro == null )
										m1.Gro = new GR_Module( m1 );

									if ( ( ( GR_Module )m1.Gro ).GraphOnPoint(vs, x, y) )
										return ( GR_Object )m1.Gro;
								}
							}

							return ( GR_Object ) m.Gro;
						}
					}
				}
				#endregion

					// A section hit answers section, board or busbar queries, and the busbar
					// lookup gets the point relative to the section's start. A hit for any other
					// type falls through, and the search continues.
					if ( ( ( GR_Section )s1.Gro ).GraphOnPoint( vs, x, y ) )
					{
						if ( t == typeof( EngineeringSection ) )
						return ( GR_Object )s1.Gro;

						if ( t == typeof( EngineeringDistributionBoard ) )
							if ( s1.DistributionBoard != null )
								return ( GR_Object )s1.DistributionBoard.Gro;

						if ( t == typeof( EngineeringMainBusbar ) )
							return ( ( GR_Section )s1.Gro ).GetBusbarOnPoint( vs, x - ( ( GR_Section )s1.Gro ).start_x, y - ( ( GR_Section )s1.Gro ).start_y );
					}

					else if ( s1.Gro_2 != null )
						if ( ( ( GR_Section )s1.Gro_2 ).GraphOnPoint( vs, x, y ) )
						{
						if ( t == typeof( EngineeringSection ) )
							return ( GR_Object )s1.Gro_2;

						if ( t == typeof( EngineeringDistributionBoard ) )
							if ( s1.DistributionBoard != null )
								return ( GR_Object )s1.DistributionBoard.Gro;

						if ( t == typeof( EngineeringMainBusbar ) )
							return ( ( GR_Section )s1.Gro_2 ).GetBusbarOnPoint( vs, x - ( ( GR_Section )s1.Gro_2 ).start_x, y - ( ( GR_Section )s1.Gro_2 ).start_y );
					}

				}
			}

			return gro;
		}

	}

	#endregion

}
