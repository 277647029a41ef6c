/*
 * Draws one section of the configured layout in the front, top or bottom preview, and supports
 * tooltips, busbar hit tests and moving sections. Paint records the section's placement data,
 * calls Show and then advances x by the element's full width. Show picks helpers by vs.show_dir
 * and vs.show_mode; each helper scales unscaled sizes by vs.scale and reads per-system sizes
 * through ConFixConsts.Get(SystemName, key). The helpers branch on the element's system, unit and
 * conditions. In the top view ShowTopCovers fills the four cover fields that ShowMeasureTop reads
 * afterwards, so that call order matters.
 */
namespace Configurator.Preview
{
	using System;
	using System.Collections;
	using System.Drawing;

	public class GR_Section:GR_Object
	{
		/// <summary>
		/// Largest depth (A.Dz) of the front covers seen by the last ShowTopCovers run, in unscaled
		/// units; ShowMeasureTop uses it for the extra front dimension line, so it is only current
		/// after ShowTopCovers in the same top-view Show call.
		/// </summary>
		private float cover_dz_front;
		/// <summary>
		/// Largest depth of the back covers from the last ShowTopCovers run; when it is above zero,
		/// ShowMeasureTop draws a dimension line above the section's top edge.
		/// </summary>
		private float cover_dz_back;
		/// <summary>
		/// Width (A.Dx) of side cover number 1 from the last ShowTopCovers run; unlike the depths,
		/// this is the last matching cover's value, not a maximum.
		/// </summary>
		private float cover_dx_left;
		/// <summary>
		/// Width of side cover number 2 from the last ShowTopCovers run, set the same way as
		/// cover_dx_left.
		/// </summary>
		private float cover_dx_right;

		#region Class Methods

		/// <summary>
		/// Wraps a business element; all geometry (width, hight, depth) and xobj come from the base
		/// class.
		/// </summary>
		public GR_Section(Configurator.Business.EngineeringElement xobj):base(xobj)
		{
		}


		/// <summary>
		/// Copy constructor that copies only through the base; the cover fields start at zero and
		/// are refilled by the next top-view paint.
		/// </summary>
		public GR_Section(GR_Section s, bool with_children):base(s)
		{
		}

		/// <summary>
		/// Returns the text that the shared helper holds for the given id; every system, unit,
		/// condition and constant key built from an id in this class comes through here, so an id
		/// change alters which branch a drawing takes.
		/// </summary>
		private static string SectionText(int id)
		{
			return e6NffdCO9NTJp4MQib.eR5SMU3kWwGedN1KBt.e9q3mTaPZ(id);
		}

		/// <summary>
		/// Turns each "%s" into a numbered .NET placeholder, left to right, so translated texts can
		/// be fed to string.Format.
		/// </summary>
		private static string ToFormatString(string text)
		{
			int n=0;
			int i;
			// The search always restarts at index 0, which works because each replaced "%s" is
			// gone from the text; for example "Free: %s / %s mm " becomes "Free: {0} / {1} mm ".
			while((i=text.IndexOf("%s"))>=0)
			{
				text=text.Substring(0,i)+"{"+n+"}"+text.Substring(i+2);
				n++;
			}
			return text;
		}

		//--------------------------------------------------
		// Diese Funktion liefert die zur Verfügung stehende
		// Höhe zur Aufnahme der Komponenten.
		// Es muss also vom Gehaeuse noch die Zusatzhoehe
		// abgezogen werden.
		public override float GetFreeHightForChildren(Type t)
		{
			// GetAdditionalHight returns 0 for every type, so the free height equals the section's
			// own hight.
			return this.hight - GetAdditionalHight(t);
		}

		private float GetAdditionalHight(Type t)
		{
			return 0.0f;
		}

		public void NewAttributes() {}


		
		#endregion

		//--------------------------------------------
		// Die Funktionen zur Anzeige im Blindmodus
		// und im Turmmodus.
		//

		private void ShowBlindDoorTypeHandle(Draw g, RectangleF r, Configurator.Business.Door_Type door_type, bool highlight)
		{
			if(door_type==Configurator.Business.Door_Type.None)
				return;
		
			// Get Colors

			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			Color no_fcolor=g.vs.proj.FVProps.Section_door_handle_color();
			//------------------------------

			float dh=Configurator.Business.ConFixConsts.Get(xobj.SystemName,"COVER_BLIND_DOOR_H") * g.vs.scale;
			float dw=Configurator.Business.ConFixConsts.Get(xobj.SystemName,"COVER_BLIND_DOOR_W") * g.vs.scale;
			float de=Configurator.Business.ConFixConsts.Get(xobj.SystemName,"COVER_BLIND_DOOR_E") * g.vs.scale;

			// By default the handle sits dh in from the right edge; for a Right door it moves dh
			// in from the left edge. Example: r.X=0, width 200, dh 10, dw 20 gives x=170, or x=10
			// for a Right door.
			float x=r.X + r.Width - dh - dw;
			if(door_type==Configurator.Business.Door_Type.Right)
				x=r.X+dh;

			float y=r.Y + r.Height/2-de/2;

			RectangleF handle=new RectangleF(x,y,dw,de);
			g.FillRectangle( no_col, handle );
			// On EC systems an inner bar in the handle colour is drawn on top; Inflate with
			// negative values shrinks it by a sixth of the width and a quarter of the height on
			// each side, so a 20 by 8 bar becomes about 13.3 by 4.
			if(this.xobj.IsSystem("EC"))
			{
				handle.Inflate(-handle.Width/6,-handle.Height/4);
				g.FillRectangle( no_fcolor, handle );
			}
		}

		/// <summary>
		/// Draws the lock marks on the opposite side from the handle: at the left edge by default,
		/// at the right edge for a Right door.
		/// </summary>
		private void ShowBlindDoorTypeLock(Draw g, RectangleF r, Configurator.Business.Door_Type door_type, bool highlight, bool is_upper)
		{
			if(door_type==Configurator.Business.Door_Type.None)
				return;
		
			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			//------------------------------

			float dh=Configurator.Business.ConFixConsts.Get(xobj.SystemName,"COVER_BLIND_LOCK_H") * g.vs.scale;
			float dw=Configurator.Business.ConFixConsts.Get(xobj.SystemName,"COVER_BLIND_LOCK_W") * g.vs.scale;
			float de=Configurator.Business.ConFixConsts.Get(xobj.SystemName,"COVER_BLIND_LOCK_E") * g.vs.scale;

			float x=r.X;
			if(door_type==Configurator.Business.Door_Type.Right)
				x=r.X+r.Width-dw;

			RectangleF handle;
			// ShowDoor passes is_upper as r.Height<100 in drawing units, so short doors get two
			// marks (top and bottom) and taller doors also get a middle mark; each mark is centred
			// on its line, dh in from the top or bottom edge.
			if(is_upper)
			{
				handle=new RectangleF(x,r.Y+dh-de/2,dw,de);//oben
				RectangleF h2=new RectangleF(x,r.Y+r.Height-dh-de/2,dw,de);//unten
				g.FillRectangle( no_col, handle );
				g.FillRectangle( no_col, h2 );
			}
			else
			{
				RectangleF h1=new RectangleF(x,r.Y+dh-de/2,dw,de);//oben
				RectangleF h2=new RectangleF(x,r.Y+r.Height-dh-de/2,dw,de);//unten
				RectangleF h3=new RectangleF(x,r.Y+r.Height/2-de/2,dw,de);//mitte
				g.FillRectangle( no_col, h1 );
				g.FillRectangle( no_col, h2 );
				g.FillRectangle( no_col, h3 );
			}
		}

		/// <summary>
		/// Draws a full-width strip at the top of the section, one lock-height tall, filled with
		/// the constant door colour and outlined in the normal or highlight colour.
		/// </summary>
		private void ShowCover5Lock2(Draw g, float x, float y, bool highlight)
		{
			RectangleF r=new RectangleF(x, y,  this.width * g.vs.scale,  Configurator.Business.ConFixConsts.Get(xobj.SystemName,"COVER_BLIND_LOCK_H") * g.vs.scale);
			
			g.FillRectangle( Configurator.Business.PrivaRen_Const.const_door_color, r );
			g.Rectangle(  GetColor( g.vs, highlight), 0.3f, r );
		}
		/// <summary>
		/// Draws a full-width strip whose top sits one lock height above the section's bottom edge;
		/// its height is taken from the lock width constant.
		/// </summary>
		private void ShowCover5Lock1(Draw g, float x, float y, bool highlight)
		{
			RectangleF r=new RectangleF(x, y+this.hight * g.vs.scale - Configurator.Business.ConFixConsts.Get(xobj.SystemName,"COVER_BLIND_LOCK_H") * g.vs.scale,  this.width * g.vs.scale,  Configurator.Business.ConFixConsts.Get(xobj.SystemName,"COVER_BLIND_LOCK_W") * g.vs.scale);
			
			g.FillRectangle( Configurator.Business.PrivaRen_Const.const_door_color, r );
			g.Rectangle(  GetColor( g.vs, highlight), 0.3f, r );
		}

		/// <summary>
		/// Draws one function area at its offset fa.A inside the section at (x,y); the fill depends
		/// on the area type, and the outline at the end is drawn for every type.
		/// </summary>
		private void ShowFunctionArea(Draw g, Configurator.Business.FunctionArea fa, float x, float y, bool highlight)
		{
			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			float no_pw=g.vs.proj.FVProps.Normal_pa.pen_width;

			Color no_fcolor=g.vs.proj.FVProps.Section_color();

			RectangleF r=new RectangleF(x + fa.A.X * g.vs.scale, y + fa.A.Y * g.vs.scale, fa.A.Dx * g.vs.scale, fa.A.Dy * g.vs.scale);
			// Control, device and auxiliary areas are always filled with the section colour.
			if(fa.Type==Configurator.Business.FunctionArea_Type.Control || fa.Type==Configurator.Business.FunctionArea_Type.Device || fa.Type==Configurator.Business.FunctionArea_Type.Auxiliary)
			{
				g.FillRectangle( no_fcolor, r );
			}
			else if(fa.Type==Configurator.Business.FunctionArea_Type.Busbar)
			{
				// The busbar fill is drawn between three SetAlphaBlending and three
				// ResetAlphaBlending calls on the shared view state; in fax mode it uses the
				// section colour instead of the line colour.
				g.vs.SetAlphaBlending();
				g.vs.SetAlphaBlending();
				g.vs.SetAlphaBlending();
				if(g.vs.proj.FVProps.fax_mode)
					g.FillRectangle( no_fcolor, r );
				else
					g.FillRectangle( no_col, r );
				g.vs.ResetAlphaBlending();
				g.vs.ResetAlphaBlending();
				g.vs.ResetAlphaBlending();
			}
			else if(fa.Type==Configurator.Business.FunctionArea_Type.Cable && !this.xobj.IsSystemUnit(SectionText(6826)) && !this.xobj.IsSystemUnit(SectionText(6848)) && this.xobj.IsSystemUnit(SectionText(6872)))
			{
				// Cable areas are filled only on the unit that passes all three unit checks above
				// and only when one of these two conditions holds; otherwise they get just the
				// outline.
				if(this.xobj.CheckCondition(SectionText(6900)) || this.xobj.CheckCondition(SectionText(6952)))
					g.FillRectangle( no_fcolor, r );
			}
			g.Rectangle( no_col, no_pw, r );
		}

		/// <summary>
		/// Draws every function area of the section in list order; xobj must be an
		/// EngineeringSection or the cast throws.
		/// </summary>
		private void ShowFunctionAreas(Draw g, float x, float y, bool highlight)
		{
			int nr_of_areas=((Configurator.Business.EngineeringSection)this.xobj).FunctionAreas.Count;
			for(int i=0;i<nr_of_areas; i++)
			{
				Configurator.Business.FunctionArea fa=(Configurator.Business.FunctionArea)((Configurator.Business.EngineeringSection)this.xobj).FunctionAreas[i];
				ShowFunctionArea(g, fa, x, y, highlight);
			}
		}

		/// <summary>
		/// Draws a ventilation band inside r: inset dx from both sides and dy from the bottom, dh
		/// tall.
		/// </summary>
		private void ShowVentilation(Draw g, RectangleF r, Color col, float pw)
		{
			float dx=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(7004)) * g.vs.scale;
			float dy=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(7066)) * g.vs.scale;
			float dh=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(7128)) * g.vs.scale;

			RectangleF v=new RectangleF(r.X+dx, r.Y+r.Height-dy-dh, r.Width-2*dx, dh);
			// When the band would not fit below the top, the band is replaced by r inset dy on all
			// sides. Example: r height 100, dy 10, dh 120: 120 > 90, so the band becomes 80 tall
			// starting 10 below r's top.
			if(v.Height > r.Height-dy)
				v=new RectangleF(r.X+dx, r.Y+dy, r.Width-2*dx, r.Height-2*dy);

			g.vs.SetAlphaBlending();
			g.vs.SetAlphaBlending();
			// In fax mode the band is only outlined; otherwise it is filled, with alpha blending
			// set twice and reset twice around it.
			if(g.vs.proj.FVProps.fax_mode)
				g.Rectangle( col, pw, v );
			else
				g.FillRectangle( col, v );
			g.vs.ResetAlphaBlending();
			g.vs.ResetAlphaBlending();
		}

		/// <summary>
		/// Outlines a square centred in r: 96 units per side for the first condition, 144 for the
		/// second; if neither condition holds, w and h stay 0 and only a zero-sized rectangle at
		/// the centre is drawn.
		/// </summary>
		private void ShowCenterCutout(Draw g, RectangleF r, Color col, float pw)
		{
			float w=0.0f;
			float h=0.0f;
			if(this.xobj.CheckCondition(SectionText(7188)))
			{
				w=96*g.vs.scale;
				h=96*g.vs.scale;
			}
			else if(this.xobj.CheckCondition(SectionText(7238)))
			{
				w=144*g.vs.scale;
				h=144*g.vs.scale;
			}
			RectangleF c=new RectangleF(r.X + r.Width/2 - w/2, r.Y + r.Height/2 - h/2, w, h);
			g.Rectangle( col, pw, c );
		}

		/// <summary>
		/// Draws the cover handle strip at the section's top edge: it is dh tall and its bottom
		/// lies de/2 below y, so most of it sits above the section.
		/// </summary>
		private void ShowCoverHandle(Draw g, float x, float y, bool highlight)
		{
			float dh=Configurator.Business.ConFixConsts.Get(xobj.SystemName,"COVER_BLIND_HANDLE_H") * g.vs.scale;
			float de=Configurator.Business.ConFixConsts.Get(xobj.SystemName,"COVER_BLIND_HANDLE_E") * g.vs.scale;

			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			float no_pw=g.vs.proj.FVProps.Normal_pa.pen_width;

			Color no_fcolor=g.vs.proj.FVProps.Section_door_handle_color();

			//------------------------------

			RectangleF r=new RectangleF(x, y-dh+de/2,  this.width * g.vs.scale,  dh);
			// For this unit the strip is cut to width dw and placed at the right end on the Gro_2
			// graphic, at the left end otherwise.
			if(this.xobj.IsSystemUnit(SectionText(7394)))
			{
				float dw=Configurator.Business.ConFixConsts.Get(xobj.SystemName,"COVER_BLIND_HANDLE_W")*g.vs.scale;
				if(this==xobj.Gro_2)
					r=new RectangleF(x+this.width*g.vs.scale-dw, y-dh+de/2,  dw, dh);
				else
					r=new RectangleF(x, y-dh+de/2,  dw, dh);
			}
			// This condition overrides both cases above with the element's full width A.Dx, which
			// can be wider than this.width.
			if(this.xobj.CheckCondition("NA_FILTER_FUER_ETN"))
				r=new RectangleF(x, y-dh+de/2,  this.xobj.A.Dx * g.vs.scale,  dh);
			g.FillRectangle( no_fcolor, r );
			g.Rectangle( no_col, no_pw, r );
		}

		/// <summary>
		/// Only for one unit: splits the section height into a solid strip dw wide and a hatched
		/// remainder; the Gro_2 graphic mirrors the split so the solid strip is on the right.
		/// </summary>
		private void ShowBaseComponent(Draw g, float x, float y, bool highlight)
		{
			if(!this.xobj.IsSystemUnit(SectionText(7518)))
				return;

			float dw=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(7548)) * g.vs.scale;

			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			Color no_fcolor=g.vs.proj.FVProps.Section_door_color();
			float no_pw=g.vs.proj.FVProps.Normal_pa.pen_width;

			RectangleF r=new RectangleF(x, y, dw, this.hight * g.vs.scale);
			RectangleF h=new RectangleF(x+dw, y, this.width * g.vs.scale - dw, this.hight * g.vs.scale);
			if(this==xobj.Gro_2)
			{
				h=new RectangleF(x, y, this.width * g.vs.scale - dw, this.hight * g.vs.scale);
				r=new RectangleF(x + this.width * g.vs.scale - dw, y, dw, this.hight * g.vs.scale);
			}
			g.FillRectangle( no_fcolor, r );
			g.Rectangle( no_col, no_pw, r );
			g.HatchRectangle( no_col, no_pw, no_fcolor, h );
			g.Rectangle( no_col, no_pw, h );
		}

		/// <summary>
		/// Splits r along its length into framed, gap and plain parts, drawn in that order: all
		/// framed parts first, then all gaps, then the rest as plain parts.
		/// </summary>
		private void ShowSplitBlind(Draw g, RectangleF r, bool highlight, bool vertical, int nr_framed, int nr_plain, int nr_gaps, bool reverse)
		{
			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			float no_pw=g.vs.proj.FVProps.Normal_pa.pen_width;

			int nr_parts=nr_framed+nr_plain+nr_gaps;
			// Nothing is drawn when all three counts add up to zero or less.
			if(nr_parts<=0)
				return;

			float part_w=r.Width;
			float part_h=r.Height;
			float length=part_w;
			if(vertical)
				length=part_h;

			// A gap is one fifth of an equal share, and the non-gap parts share what is left.
			// Example: length 300, one framed, one plain, one gap: share 100, gap 20, part
			// (300-20)/2 = 140.
			float part=length/nr_parts;
			float gap=part/5;
			part=(length-nr_gaps*gap)/(nr_parts-nr_gaps);

			float gap_w=part_w;
			float gap_h=part_h;
			float step_x=0;
			float step_y=0;
			float gap_x=0;
			float gap_y=0;
			if(vertical)
			{
				step_y=part;
				gap_y=gap;
				part_h=step_y;
				gap_h=gap_y;
			}
			else
			{
				step_x=part;
				gap_x=gap;
				part_w=step_x;
				gap_w=gap_x;
			}

			float px=r.Left;
			float py=r.Top;
			// Horizontal layouts always run right to left from r.Right; vertical ones run top to
			// bottom, or bottom to top when reverse is set. The reverse flag is ignored for
			// horizontal layouts.
			if(!vertical)
			{
				step_x=-step_x;
				gap_x=-gap_x;
				px=r.Right;
			}
			else if(reverse)
			{
				step_y=-step_y;
				gap_y=-gap_y;
				py=r.Bottom;
			}

			for(int i=0;i<nr_parts;i++)
			{
				if(nr_framed>0)
				{
					// With a negative step the position moves before drawing so px,py is the
					// part's top-left corner; with a positive step it moves afterwards.
					if(step_x<0) px+=step_x;
					if(step_y<0) py+=step_y;
					RectangleF pr=new RectangleF(px, py, part_w, part_h);
					// A framed part gets a white inner rectangle inset by the gap size along the
					// stacking direction only, because the gap value on the cross axis is 0.
					RectangleF ir=new RectangleF(px+Math.Abs(gap_x), py+Math.Abs(gap_y), part_w-2*Math.Abs(gap_x), part_h-2*Math.Abs(gap_y));
					g.Rectangle( no_col, no_pw, pr );
					g.FillRectangle( Color.White, ir );
					g.Rectangle( no_col, no_pw, ir );
					if(step_x>0) px+=step_x;
					if(step_y>0) py+=step_y;
					nr_framed--;
				}
				else if(nr_gaps>0)
				{
					if(gap_x<0) px+=gap_x;
					if(gap_y<0) py+=gap_y;
					// Gaps span the full cross width and one gap along the length; Math.Abs is
					// used because the gap values are negated for reversed directions.
					RectangleF gap_r=new RectangleF(px, py, Math.Abs(gap_w), Math.Abs(gap_h));
					g.Rectangle( no_col, no_pw, gap_r );
					if(gap_x>0) px+=gap_x;
					if(gap_y>0) py+=gap_y;
					nr_gaps--;
				}
				else
				{
					if(step_x<0) px+=step_x;
					if(step_y<0) py+=step_y;
					RectangleF pr=new RectangleF(px, py, part_w, part_h);
					g.Rectangle( no_col, no_pw, pr );
					if(step_x>0) px+=step_x;
					if(step_y>0) py+=step_y;
				}
			}
		}

		/// <summary>
		/// Draws split plates in the plate rectangle (section width by element depth A.Dz), inset
		/// dd on every side; only for one system.
		/// </summary>
		private void ShowSplitPlates(Draw g, float x, float y, bool highlight, bool is_bottom)
		{
			if(!this.xobj.IsSystem(SectionText(7588)))
				return;

			float dd=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(7606)) * g.vs.scale;
			RectangleF r=new RectangleF(x, y, this.width * g.vs.scale, this.xobj.A.Dz * g.vs.scale);
			r.Inflate(-dd, -dd);

			// For these four units the whole plate is one split blind. Its direction and counts
			// come from properties, and a separate set of keys is used for the bottom view.
			if(this.xobj.IsSystemUnit(SectionText(7648)) || this.xobj.IsSystemUnit(SectionText(7676)) || this.xobj.IsSystemUnit(SectionText(7704)) || this.xobj.IsSystemUnit(SectionText(7740)))
			{
				bool vertical=this.xobj.CheckCondition(SectionText(7762));
				int nr_framed=this.xobj.GetPropertyIntValue(SectionText(7838));
				int nr_plain=this.xobj.GetPropertyIntValue(SectionText(7878));
				int nr_gaps=this.xobj.GetPropertyIntValue(SectionText(7922));
				if(is_bottom)
				{
					vertical=this.xobj.CheckCondition(SectionText(7976));
					nr_framed=this.xobj.GetPropertyIntValue(SectionText(8058));
					nr_plain=this.xobj.GetPropertyIntValue(SectionText(8104));
					nr_gaps=this.xobj.GetPropertyIntValue(SectionText(8154));
				}
				// is_bottom doubles as the reverse flag, so vertical bottom-view parts are stacked
				// from the bottom up.
				ShowSplitBlind(g, r, highlight, vertical, nr_framed, nr_plain, nr_gaps, is_bottom);
				return;
			}

			// For these two units the plate is split into a cable part and a busbar part, each
			// placed over its function area; if several areas share a type, the last one in the
			// list wins.
			if(this.xobj.IsSystemUnit(SectionText(8214)) || this.xobj.IsSystemUnit(SectionText(8260)))
			{
				float cable_x=0.0f;
				float busbar_x=0.0f;
				float cable_dx=0.0f;
				float busbar_dx=0.0f;
				int nr_of_areas=((Configurator.Business.EngineeringSection)this.xobj).FunctionAreas.Count;
				for(int i=0;i<nr_of_areas;i++)
				{
					Configurator.Business.FunctionArea fa=(Configurator.Business.FunctionArea)((Configurator.Business.EngineeringSection)this.xobj).FunctionAreas[i];
					if(fa.Type==Configurator.Business.FunctionArea_Type.Cable)
					{
						cable_x=fa.A.X;
						cable_dx=fa.A.Dx;
					}
					else if(fa.Type==Configurator.Business.FunctionArea_Type.Busbar)
					{
						busbar_x=fa.A.X;
						busbar_dx=fa.A.Dx;
					}
				}

				// Both areas must have non-zero width; otherwise nothing is drawn for these units.
				if(cable_dx!=0.0f && busbar_dx!=0.0f)
				{
					bool vertical1=this.xobj.CheckCondition(SectionText(8284));
					int nr_framed1=this.xobj.GetPropertyIntValue(SectionText(8386));
					int nr_plain1=this.xobj.GetPropertyIntValue(SectionText(8452));
					int nr_gaps1=this.xobj.GetPropertyIntValue(SectionText(8522));
					bool vertical2=this.xobj.CheckCondition(SectionText(8602));
					int nr_framed2=this.xobj.GetPropertyIntValue(SectionText(8706));
					int nr_plain2=this.xobj.GetPropertyIntValue(SectionText(8774));
					int nr_gaps2=this.xobj.GetPropertyIntValue(SectionText(8846));
					if(is_bottom)
					{
						vertical1=this.xobj.CheckCondition(SectionText(8928));
						nr_framed1=this.xobj.GetPropertyIntValue(SectionText(9036));
						nr_plain1=this.xobj.GetPropertyIntValue(SectionText(9108));
						nr_gaps1=this.xobj.GetPropertyIntValue(SectionText(9184));
						vertical2=this.xobj.CheckCondition(SectionText(9270));
						nr_framed2=this.xobj.GetPropertyIntValue(SectionText(9380));
						nr_plain2=this.xobj.GetPropertyIntValue(SectionText(9454));
						nr_gaps2=this.xobj.GetPropertyIntValue(SectionText(9532));
					}
					RectangleF r1=new RectangleF(x + cable_x * g.vs.scale, y, cable_dx * g.vs.scale, this.xobj.A.Dz * g.vs.scale);
					// Each part is clipped to the inset plate, so areas that reach past the inset
					// border are trimmed.
					r1.Intersect(r);
					RectangleF r2=new RectangleF(x + busbar_x * g.vs.scale, y, busbar_dx * g.vs.scale, this.xobj.A.Dz * g.vs.scale);
					r2.Intersect(r);
					ShowSplitBlind(g, r1, highlight, vertical1, nr_framed1, nr_plain1, nr_gaps1, is_bottom);
					ShowSplitBlind(g, r2, highlight, vertical2, nr_framed2, nr_plain2, nr_gaps2, is_bottom);
				}
			}
		}

		/// <summary>
		/// Draws two rows of white rectangles at y1 and y2, one pair per x in xs. All fills are
		/// drawn before any outline, so a later fill cannot cover an earlier outline where
		/// rectangles touch.
		/// </summary>
		private void ShowWhiteRects(Draw g, Color col, float pw, float[] xs, float y1, float y2, float w, float h)
		{
			for(int i=0;i<xs.Length;i++)
			{
				g.FillRectangle( Color.White, new RectangleF(xs[i], y1, w, h) );
				g.FillRectangle( Color.White, new RectangleF(xs[i], y2, w, h) );
			}
			for(int i=0;i<xs.Length;i++)
			{
				g.Rectangle( col, pw, new RectangleF(xs[i], y1, w, h) );
				g.Rectangle( col, pw, new RectangleF(xs[i], y2, w, h) );
			}
		}

		/// <summary>
		/// Draws two rows of openings on the plate, placed symmetrically about the plate's centre
		/// line. The opening count depends on the unscaled section width: up to 425 one, up to 800
		/// two, up to 1000 three, above that four.
		/// </summary>
		private void ShowOctopussyPlate(Draw g, float x, float y, bool highlight, bool is_bottom)
		{
			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			float no_pw=g.vs.proj.FVProps.Normal_pa.pen_width;

			if(!this.xobj.IsSystem(SectionText(9620)))
				return;

			float dw=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(9638)) * g.vs.scale;
			float dh=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(9678)) * g.vs.scale;
			float dy1=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(9720)) * g.vs.scale;
			float dy2=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(9764)) * g.vs.scale;
			float dy0=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(9808)) * g.vs.scale;

			RectangleF r=new RectangleF(x, y, this.width * g.vs.scale, this.xobj.A.Dz * g.vs.scale);
			float y1=r.Top + dy0 + dy1;
			float y2=r.Top + dy0 + dy2;
			// In the bottom view the rows are measured from the plate's bottom edge; dh is
			// subtracted so the opening ends, rather than starts, at that offset.
			if(is_bottom)
			{
				y1=r.Bottom - dy0 - dy1 - dh;
				y2=r.Bottom - dy0 - dy2 - dh;
			}
			float cx=r.Left + r.Width/2;

			if(this.width<=425)
			{
				ShowWhiteRects(g, no_col, no_pw, new float[]{ cx-dw/2 }, y1, y2, dw, dh);
				return;
			}
			if(this.width<=800)
			{
				float d=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(9854)) * g.vs.scale;
				if(this.width<=600)
					d=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(9896)) * g.vs.scale;
				// Two openings are separated by d, so the left one ends at cx-d/2 and the right
				// one starts at cx+d/2; widths up to 600 use a different spacing key than widths
				// up to 800.
				ShowWhiteRects(g, no_col, no_pw, new float[]{ cx-dw-d/2, cx+d/2 }, y1, y2, dw, dh);
				return;
			}
			if(this.width<=1000)
			{
				float d=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(9946)) * g.vs.scale;
				// Three openings: the middle one is centred on cx and the outer ones sit d away
				// from it on each side.
				ShowWhiteRects(g, no_col, no_pw, new float[]{ cx-dw-d-dw/2, cx-dw/2, cx+d+dw/2 }, y1, y2, dw, dh);
				return;
			}
			float dl=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(9988)) * g.vs.scale;
			// Four openings: the inner pair is split by dl around cx, and each outer opening sits
			// a further dl outside its inner neighbour.
			ShowWhiteRects(g, no_col, no_pw, new float[]{ cx-dw-dl-dw-dl/2, cx-dw-dl/2, cx+dl/2, cx+dl/2+dw+dl }, y1, y2, dw, dh);
		}

		/// <summary>
		/// Draws the openings of a power plate on the plate inset dx by dy; sections up to 800 wide
		/// get one centred opening, wider ones get two side openings.
		/// </summary>
		private void ShowPowerPlate(Draw g, float x, float y, bool highlight, bool is_bottom)
		{
			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			float no_pw=g.vs.proj.FVProps.Normal_pa.pen_width;

			if(!this.xobj.IsSystem(SectionText(10030)))
				return;

			float dx=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(10048)) * g.vs.scale;
			float dy=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(10094)) * g.vs.scale;
			RectangleF r=new RectangleF(x, y, this.width * g.vs.scale, this.xobj.A.Dz * g.vs.scale);
			r.Inflate(-dx, -dy);

			float off=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(10140)) * g.vs.scale;
			float oh=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(10182)) * g.vs.scale;
			float oy=r.Top + off;
			// The single opening is placed off below the top edge, or in the bottom view off above
			// the bottom edge.
			if(is_bottom)
				oy=r.Bottom - off - oh;

			if(this.width<=800)
			{
				float ow;
				// The opening width is chosen by width band: up to 425, up to 600, or up to 800.
				if(this.width<=425)
					ow=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(10234)) * g.vs.scale;
				else if(this.width<=600)
					ow=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(10284)) * g.vs.scale;
				else
					ow=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(10336)) * g.vs.scale;
				RectangleF o=new RectangleF(r.Left + r.Width/2 - ow/2, oy, ow, oh);
				g.FillRectangle( Color.White, o );
				g.Rectangle( no_col, no_pw, o );
				return;
			}

			float sw=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(10386)) * g.vs.scale;
			float sh=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(10438)) * g.vs.scale;
			float sx1=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(10490)) * g.vs.scale;
			float sx2=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(10532)) * g.vs.scale;
			bool left=this.xobj.CheckCondition(SectionText(10574));
			// From width 1200 on, a different key is used for the second opening's edge distance.
			if(this.width>=1200)
				sx2=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(10638)) * g.vs.scale;

			// Opening a is oh wide and sw tall, sx1 from one edge; opening b is sw by sh, sx2 from
			// the other edge. Both are centred vertically. The condition picks whether a is on the
			// left; otherwise both sides swap.
			RectangleF a=new RectangleF(r.Left + sx1, r.Top + r.Height/2 - sw/2, oh, sw);
			RectangleF b=new RectangleF(r.Right - sx2 - sw, r.Top + r.Height/2 - sh/2, sw, sh);
			if(!left)
			{
				a=new RectangleF(r.Right - sx1 - oh, r.Top + r.Height/2 - sw/2, oh, sw);
				b=new RectangleF(r.Left + sx2, r.Top + r.Height/2 - sh/2, sw, sh);
			}
			g.FillRectangle( Color.White, a );
			g.FillRectangle( Color.White, b );
			g.Rectangle( no_col, no_pw, a );
			g.Rectangle( no_col, no_pw, b );
		}

		/// <summary>
		/// inner and outer need at least five points each. The inner pentagon is drawn, filled
		/// white when requested, and each outer corner is joined to the matching inner corner to
		/// show a bevelled frame.
		/// </summary>
		private void ShowCornerPolygon(Draw g, Color col, float pw, bool filled, PointF[] inner, PointF[] outer)
		{
			if(filled)
				g.FillPolygon( Color.White, 5, inner );
			g.Polygon( col, pw, 5, inner );
			for(int i=0;i<5;i++)
				g.Line( col, pw, outer[i], inner[i] );
		}

		/// <summary>
		/// Draws a square plate of side s = width (used for both axes) with one corner cut off by
		/// t. The inner outline is inset by w. The cut corner and the vertical shift depend on the
		/// view and on whether this is the Gro_2 graphic.
		/// </summary>
		private void ShowCornerPlate(Draw g, float x, float y, bool highlight, bool filled, bool is_bottom)
		{
			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			float no_pw=g.vs.proj.FVProps.Normal_pa.pen_width;

			if(!this.xobj.IsSystem(SectionText(10680)))
				return;

			float t=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(10698)) * g.vs.scale;
			float w=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(10738)) * g.vs.scale;
			float s=this.width * g.vs.scale;

			// In the bottom view the shape is drawn t higher, with the cut at the top: top-right
			// on the Gro_2 graphic, top-left otherwise.
			if(is_bottom)
			{
				if(this==xobj.Gro_2)
				{
					ShowCornerPolygon(g, no_col, no_pw, filled,
						new PointF[]{ new PointF(x+w, y-t+w), new PointF(x+s-t-w, y-t+w), new PointF(x+s-w, y+w), new PointF(x+s-w, y+s-t-w), new PointF(x+w, y+s-t-w) },
						new PointF[]{ new PointF(x, y-t), new PointF(x+s-t, y-t), new PointF(x+s, y), new PointF(x+s, y+s-t), new PointF(x, y+s-t) });
					return;
				}
				ShowCornerPolygon(g, no_col, no_pw, filled,
					new PointF[]{ new PointF(x+w, y+w), new PointF(x+t+w, y-t+w), new PointF(x+s-w, y-t+w), new PointF(x+s-w, y+s-t-w), new PointF(x+w, y+s-t-w) },
					new PointF[]{ new PointF(x, y), new PointF(x+t, y-t), new PointF(x+s, y-t), new PointF(x+s, y+s-t), new PointF(x, y+s-t) });
				return;
			}

			// In the top view the cut is at the bottom: bottom-right on the Gro_2 graphic,
			// bottom-left otherwise.
			if(this==xobj.Gro_2)
			{
				ShowCornerPolygon(g, no_col, no_pw, filled,
					new PointF[]{ new PointF(x+w, y+w), new PointF(x+s-w, y+w), new PointF(x+s-w, y+s-w-t), new PointF(x+s-w-t, y+s-w), new PointF(x+w, y+s-w) },
					new PointF[]{ new PointF(x, y), new PointF(x+s, y), new PointF(x+s, y+s-t), new PointF(x+s-t, y+s), new PointF(x, y+s) });
				return;
			}
			ShowCornerPolygon(g, no_col, no_pw, filled,
				new PointF[]{ new PointF(x+w, y+w), new PointF(x+s-w, y+w), new PointF(x+s-w, y+s-w), new PointF(x+w+t, y+s-w), new PointF(x+w, y+s-w-t) },
				new PointF[]{ new PointF(x, y), new PointF(x+s, y), new PointF(x+s, y+s), new PointF(x+t, y+s), new PointF(x, y+s-t) });
		}

		/// <summary>
		/// Draws one diagonal from each corner of r towards the inside, dx across and dy down or
		/// up; the callers then draw the rectangle inset by the same dx,dy, so the lines meet its
		/// corners.
		/// </summary>
		private void ShowCornerLines(Draw g, Color col, float pw, RectangleF r, float dx, float dy)
		{
			g.Line( col, pw, new PointF(r.Left, r.Top), new PointF(r.Left + dx, r.Top + dy) );
			g.Line( col, pw, new PointF(r.Right, r.Top), new PointF(r.Right - dx, r.Top + dy) );
			g.Line( col, pw, new PointF(r.Left, r.Bottom), new PointF(r.Left + dx, r.Bottom - dy) );
			g.Line( col, pw, new PointF(r.Right, r.Bottom), new PointF(r.Right - dx, r.Bottom - dy) );
		}

		/// <summary>
		/// Draws the top plate. With top_view false (front view) only the rain-shield branch draws
		/// anything; with top_view true the plate outline is drawn first, then the first matching
		/// condition branch.
		/// </summary>
		private void ShowTopPlate(Draw g, float x, float y, bool highlight, bool top_view)
		{
			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			Color no_fcolor=g.vs.proj.FVProps.Section_door_color();
			float no_pw=g.vs.proj.FVProps.Normal_pa.pen_width;

			if(!this.xobj.IsSystem(SectionText(10784)))
				return;

			if(top_view)
			{
				// Except for this unit, the top plate gets corner lines, drills, an inset outline
				// and, unless the last condition holds, screws; the screw flags are width of at
				// least 800 and depth of at least 775.
				if(!this.xobj.IsSystemUnit(SectionText(10802)))
				{
					RectangleF r=new RectangleF(x, y, this.width * g.vs.scale, this.xobj.A.Dz * g.vs.scale);
					float dx=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(10832)) * g.vs.scale;
					float dy=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(10878)) * g.vs.scale;
					if(this.xobj.CheckCondition(SectionText(10924)))
					{
						dx=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(10964)) * g.vs.scale;
						dy=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(11006)) * g.vs.scale;
					}
					ShowCornerLines(g, no_col, no_pw, r, dx, dy);
					GR_Blind.ShowTopPlateDrills(xobj.SystemName, g, r, highlight);
					r.Inflate(-dx, -dy);
					g.Rectangle( no_col, no_pw, r );
					if(!this.xobj.CheckCondition(SectionText(11048)))
						GR_Blind.ShowTopPlateScrews(xobj.SystemName, g, r, highlight, this.width>=800, this.depth>=775);
				}
				else
					ShowCornerPlate(g, x, y, highlight, false, false);
			}

			// Rain-shield branch: in the top view an outline inset by bx+ds1 with its screws; in
			// the front view two strips stacked above the section's top edge, the lower one dh1
			// tall and inset bx+ds1, the upper one dh2 tall and inset bx+ds2.
			if(this.xobj.CheckCondition(SectionText(11088)))
			{
				float ds1=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(11138)) * g.vs.scale;
				float dh1=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(11188)) * g.vs.scale;
				float ds2=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(11240)) * g.vs.scale;
				float dh2=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(11290)) * g.vs.scale;
				float bx=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(11342)) * g.vs.scale;
				float by=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(11388)) * g.vs.scale;
				if(top_view)
				{
					RectangleF rs=new RectangleF(x, y, this.width * g.vs.scale, this.xobj.A.Dz * g.vs.scale);
					rs.Inflate(-(bx + ds1), -(by + ds1));
					g.Rectangle( no_col, no_pw, rs );
					GR_Blind.ShowRainShieldScrews(xobj.SystemName, g, rs, highlight);
					return;
				}
				RectangleF r1=new RectangleF(x, y - dh1, this.width * g.vs.scale, dh1);
				r1.Inflate(-(bx + ds1), 0);
				RectangleF r2=new RectangleF(x, y - dh1 - dh2, this.width * g.vs.scale, dh2);
				r2.Inflate(-(bx + ds2), 0);
				g.FillRectangle( no_fcolor, r1 );
				g.Rectangle( no_col, no_pw, r1 );
				g.FillRectangle( no_fcolor, r2 );
				g.Rectangle( no_col, no_pw, r2 );
				return;
			}

			// This branch draws only in the top view: an outline inset ix+d1 by iy+d1, a strip fh
			// tall along its top, and two white rectangles centred on its bottom edge, 2*fd in
			// from each side.
			if(this.xobj.CheckCondition(SectionText(11434)))
			{
				if(!top_view)
					return;
				float d1=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(11478)) * g.vs.scale;
				float fh=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(11512)) * g.vs.scale;
				float fw=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(11550)) * g.vs.scale;
				float fd=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(11588)) * g.vs.scale;
				float ix=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(11648)) * g.vs.scale;
				float iy=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(11694)) * g.vs.scale;
				RectangleF r=new RectangleF(x, y, this.width * g.vs.scale, this.xobj.A.Dz * g.vs.scale);
				r.Inflate(-(ix + d1), -(iy + d1));
				g.Rectangle( no_col, no_pw, r );
				RectangleF top=new RectangleF(r.Left, r.Top, r.Width, fh);
				RectangleF f1=new RectangleF(r.Left + 2*fd - fw/2, r.Bottom - fh/2, fw, fh);
				RectangleF f2=new RectangleF(r.Right - 2*fd - fw/2, r.Bottom - fh/2, fw, fh);
				g.Rectangle( no_col, no_pw, top );
				g.FillRectangle( Color.White, f1 );
				g.FillRectangle( Color.White, f2 );
				return;
			}

			// The remaining conditions are tested in order, and only the first match draws
			// (octopussy, then power, then split plates), each in the top view only.
			if(this.xobj.CheckCondition(SectionText(11740)))
			{
				if(top_view)
					ShowOctopussyPlate(g, x, y, highlight, false);
				return;
			}

			if(this.xobj.CheckCondition(SectionText(11788)))
			{
				if(top_view)
					ShowPowerPlate(g, x, y, highlight, false);
				return;
			}

			if(this.xobj.CheckCondition(SectionText(11842)))
			{
				if(top_view)
					ShowSplitPlates(g, x, y, highlight, false);
			}
		}

		/// <summary>
		/// Draws the bottom plate for one system: corner units get the corner plate, and the others
		/// get corner lines and an inset rectangle, followed by at most one of the octopussy, power
		/// or split plates.
		/// </summary>
		private void ShowBottomPlate(Draw g, float x, float y, bool highlight)
		{
			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			float no_pw=g.vs.proj.FVProps.Normal_pa.pen_width;

			if(!this.xobj.IsSystem(SectionText(11882)))
				return;

			if(this.xobj.IsSystemUnit(SectionText(11900)))
			{
				// Whether the corner plate is filled white depends on the condition.
				ShowCornerPlate(g, x, y, highlight, this.xobj.CheckCondition(SectionText(12442)), true);
				return;
			}

			RectangleF r=new RectangleF(x, y, this.width * g.vs.scale, this.xobj.A.Dz * g.vs.scale);
			float dx=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(11930)) * g.vs.scale;
			float dy=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(11976)) * g.vs.scale;
			// Either of these two conditions switches to the alternative corner insets.
			if(this.xobj.CheckCondition(SectionText(12022)) || this.xobj.CheckCondition(SectionText(12068)))
			{
				dx=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(12110)) * g.vs.scale;
				dy=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(12152)) * g.vs.scale;
			}
			ShowCornerLines(g, no_col, no_pw, r, dx, dy);
			r.Inflate(-dx, -dy);
			// This condition draws the inset plate as a white-filled rectangle without screws;
			// otherwise it is outlined and gets screws unless the next condition holds.
			if(this.xobj.CheckCondition(SectionText(12194)))
			{
				g.FillRectangle( Color.White, r );
				g.Rectangle( no_col, no_pw, r );
			}
			else
			{
				g.Rectangle( no_col, no_pw, r );
				if(!this.xobj.CheckCondition(SectionText(12236)))
					GR_Blind.ShowTopPlateScrews(xobj.SystemName, g, r, highlight, this.width>=800, this.depth>=775);
			}

			if(this.xobj.CheckCondition(SectionText(12282)))
			{
				ShowOctopussyPlate(g, x, y, highlight, true);
				return;
			}
			if(this.xobj.CheckCondition(SectionText(12336)))
			{
				ShowPowerPlate(g, x, y, highlight, true);
				return;
			}
			if(this.xobj.CheckCondition(SectionText(12396)))
				ShowSplitPlates(g, x, y, highlight, true);
		}

		/// <summary>
		/// Draws one cover of the front view at its box c.A inside the section. The top of the
		/// cover is trimmed by dt, and what is drawn on it depends on the cover type.
		/// </summary>
		private void ShowDoor(Draw g, Configurator.Business.Cover c, float x, float y, bool highlight)
		{
			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			float no_pw=g.vs.proj.FVProps.Normal_pa.pen_width;
			Color no_fcolor=g.vs.proj.FVProps.Section_door_color();

			float dt=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(12484)) * g.vs.scale;
			// && binds tighter than ||, so each line is a separate case in which the trim dt is
			// removed and the cover keeps its full height.
			if(this.xobj.IsSystem(SectionText(12532)) && this.xobj.IsSystemUnit(SectionText(12550)) && c.Type==Configurator.Business.Cover_Type.SasilBlind && c.Nr==2
				|| this.xobj.IsSystem(SectionText(12574)) && c.Type==Configurator.Business.Cover_Type.SasilVentBlind && c.Nr>=2
				|| this.xobj.IsSystem(SectionText(12588)) && c.Type==Configurator.Business.Cover_Type.Roof)
				dt=0.0f;

			RectangleF r=new RectangleF(x + c.A.X * g.vs.scale, y + c.A.Y * g.vs.scale + dt, c.A.Dx * g.vs.scale, c.A.Dy * g.vs.scale - dt);

			// Only cover number 1 can be framed; the frame is four strips fw wide plus outer and
			// inner outlines.
			bool framed=this.xobj.CheckCondition(SectionText(12602)) && c.Nr==1;
			if(framed)
			{
				float fw=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(12650)) * g.vs.scale;
				RectangleF left=new RectangleF(r.X, r.Y, fw, r.Height);
				RectangleF right=new RectangleF(r.X + r.Width - fw, r.Y, fw, r.Height);
				RectangleF top=new RectangleF(r.X + fw, r.Y, r.Width - 2*fw, fw);
				RectangleF bottom=new RectangleF(r.X + fw, r.Y + r.Height - fw, r.Width - 2*fw, fw);
				g.FillRectangle( no_fcolor, left );
				g.FillRectangle( no_fcolor, right );
				g.FillRectangle( no_fcolor, top );
				g.FillRectangle( no_fcolor, bottom );
				g.Rectangle( no_col, no_pw, r );
				r.Inflate(-fw, -fw);
				g.Rectangle( no_col, no_pw, r );
				// r is restored after the inner outline so the handle, lock, ventilation and logo
				// below use the full cover rectangle.
				r.Inflate(fw, fw);
			}
			else
			{
				g.FillRectangle( no_fcolor, r );
				g.Rectangle( no_col, no_pw, r );
			}

			if(c.Type==Configurator.Business.Cover_Type.Door)
			{
				bool split=this.xobj.IsSystemUnit(SectionText(12708)) || this.xobj.IsSystemUnit(SectionText(12736));
				ShowBlindDoorTypeHandle(g, r, c.Door_type, highlight);
				// Covers shorter than 100 drawing units get two lock marks, and taller ones get
				// three.
				ShowBlindDoorTypeLock(g, r, c.Door_type, highlight, r.Height<100);
				if(!framed && this.xobj.CheckCondition(SectionText(12780)))
				{
					int nr_of_covers=((Configurator.Business.EngineeringSection)this.xobj).Covers.Count;
					// Ventilation is drawn on every cover except number 1; on cover 1 it needs a
					// section that is not split (or has at most one cover), and that is not the
					// checked unit (or has at most one cover).
					if((!split || nr_of_covers<=1) && (!this.xobj.IsSystemUnit(SectionText(12832)) || nr_of_covers<=1) || c.Nr!=1)
						ShowVentilation(g, r, no_col, no_pw);
				}
				// By precedence the logo is drawn on every cover except number 2; cover 2 gets it
				// only when the section is not split, not the checked unit and not the checked
				// system. The logo sits lo in from the cover's top-left corner.
				if(!split && !this.xobj.IsSystemUnit(SectionText(12854)) && !this.xobj.IsSystem(SectionText(12876)) || c.Nr!=2)
				{
					float lo=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(12890)) * g.vs.scale;
					float lw=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(12924)) * g.vs.scale;
					float lh=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(12960)) * g.vs.scale;
					RectangleF logo=new RectangleF(r.X + lo, r.Y + lo, lw, lh);
					g.Bitmap( g.vs.logo, logo );
				}
				if(split && this.xobj.CheckCondition(SectionText(12996)) && c.Nr==1)
					ShowCenterCutout(g, r, no_col, no_pw);
				return;
			}

			// Octopussy covers are drawn by GR_Blind; the ventilation band is added only on the
			// second cover.
			if(c.Type==Configurator.Business.Cover_Type.Octopussy1)
			{
				GR_Blind.ShowOctopussyBlind(xobj.SystemName, g, r, highlight, 1);
				if(c.Nr==2)
					ShowVentilation(g, r, no_col, no_pw);
				return;
			}

			if(c.Type==Configurator.Business.Cover_Type.Octopussy2)
			{
				GR_Blind.ShowOctopussyBlind(xobj.SystemName, g, r, highlight, 2);
				if(c.Nr==2)
					ShowVentilation(g, r, no_col, no_pw);
				return;
			}

			if(c.Type==Configurator.Business.Cover_Type.SasilBlind)
			{
				GR_Blind.ShowSASILScrews(xobj.SystemName, g, r, highlight);
				GR_Blind.ShowBlindVentilating(xobj.SystemName, g, r, no_col, no_pw);
				return;
			}

			// For this unit only the fourth cover gets the ventilating pattern; for all others the
			// second one does.
			if(c.Type==Configurator.Business.Cover_Type.SasilVentBlind)
			{
				GR_Blind.ShowSASILScrews(xobj.SystemName, g, r, highlight);
				if(this.xobj.IsSystemUnit(SectionText(13042)))
				{
					if(c.Nr==4)
						GR_Blind.ShowBlindVentilating(xobj.SystemName, g, r, no_col, no_pw);
					return;
				}
				if(c.Nr==2)
					GR_Blind.ShowBlindVentilating(xobj.SystemName, g, r, no_col, no_pw);
			}
		}

		/// <summary>
		/// Draws the front-view covers and hides back covers: for this unit, back covers 1 and 2 on
		/// the Gro_2 graphic and 1 and 3 otherwise, so its other back covers stay visible; for all
		/// other units, every back cover.
		/// </summary>
		private void ShowDoors(Draw g, float x, float y, bool highlight)
		{
			int nr_of_covers=((Configurator.Business.EngineeringSection)this.xobj).Covers.Count;
			for(int i=0;i<nr_of_covers; i++)
			{
				bool show=true;
				Configurator.Business.Cover c=(Configurator.Business.Cover)((Configurator.Business.EngineeringSection)this.xobj).Covers[i];
				if(this.xobj.IsSystemUnit(SectionText(13088)))
				{
					if(this==xobj.Gro_2)
					{
						if(c.Type==Configurator.Business.Cover_Type.Back && (c.Nr==1 || c.Nr==2))
							show=false;
					}
					else if(c.Type==Configurator.Business.Cover_Type.Back && (c.Nr==1 || c.Nr==3))
						show=false;
				}
				else if(c.Type==Configurator.Business.Cover_Type.Back)
					show=false;

				if(show)
					ShowDoor(g, c, x, y, highlight);
			}
		}

		/// <summary>
		/// Draws the covers seen from above, using the cover's X and Z (depth) as the plane. It
		/// also rebuilds the cover size fields, which is why ShowMeasureTop must run after it.
		/// </summary>
		private void ShowTopCovers(Draw g, float x, float y, bool highlight)
		{
			cover_dz_front=0.0f;
			cover_dz_back=0.0f;
			cover_dx_left=0.0f;
			cover_dx_right=0.0f;

			int nr_of_covers=((Configurator.Business.EngineeringSection)this.xobj).Covers.Count;
			for(int i=0;i<nr_of_covers; i++)
			{
				bool show=true;
				Configurator.Business.Cover c=(Configurator.Business.Cover)((Configurator.Business.EngineeringSection)this.xobj).Covers[i];
				// For this unit, back cover 2 is hidden on the Gro_2 graphic and back cover 3
				// otherwise; all other covers are drawn.
				if(this.xobj.IsSystemUnit(SectionText(13118)))
				{
					if(this==xobj.Gro_2)
					{
						if(c.Type==Configurator.Business.Cover_Type.Back && c.Nr==2)
							show=false;
					}
					else if(c.Type==Configurator.Business.Cover_Type.Back && c.Nr==3)
						show=false;
				}

				if(!show)
					continue;

				RectangleF r=new RectangleF(x + c.A.X * g.vs.scale, y + c.A.Z * g.vs.scale, c.A.Dx * g.vs.scale, c.A.Dz * g.vs.scale);
				// Every cover that is neither back nor side counts as front. Example: front covers
				// with Dz 20 and 35 leave cover_dz_front at 35.
				if(c.Type!=Configurator.Business.Cover_Type.Back && c.Type!=Configurator.Business.Cover_Type.Side)
				{
					if(c.A.Dz>cover_dz_front)
						cover_dz_front=c.A.Dz;
				}
				else if(c.Type==Configurator.Business.Cover_Type.Back)
				{
					if(c.A.Dz>cover_dz_back)
						cover_dz_back=c.A.Dz;
				}
				else if(c.Type==Configurator.Business.Cover_Type.Side)
				{
					if(c.Nr==1)
						cover_dx_left=c.A.Dx;
					if(c.Nr==2)
						cover_dx_right=c.A.Dx;
				}

				Color no_col=g.vs.proj.FVProps.Normal_pa.color;
				if(highlight)
					no_col=g.vs.proj.FVProps.Highlight_pa.color;
				float no_pw=g.vs.proj.FVProps.Normal_pa.pen_width;
				Color no_fcolor=g.vs.proj.FVProps.Section_door_color();
				g.FillRectangle( no_fcolor, r );
				g.Rectangle( no_col, no_pw, r );
			}
		}

		/// <summary>
		/// Draws a filled triangle in a plinth corner at (cx,cy); sx and sy are +1 or -1 and point
		/// into the rectangle. Example: top-right corner uses sx=-1, sy=1, giving points (cx-inset,
		/// cy+inset), (cx-inset, cy+chamfer) and (cx-chamfer, cy+inset).
		/// </summary>
		private void ShowPlinthCorner(Draw g, Color col, float pw, Color fcol, float cx, float cy, float sx, float sy, float inset, float chamfer)
		{
			PointF[] p=new PointF[3];
			p[0]=new PointF(cx+sx*inset, cy+sy*inset);
			p[1]=new PointF(cx+sx*inset, cy+sy*chamfer);
			p[2]=new PointF(cx+sx*chamfer, cy+sy*inset);
			g.FillPolygon( fcol, 3, p );
			g.Polygon( col, pw, 3, p );
		}

		/// <summary>
		/// With bottom_view the plinth is drawn as seen from below (corner triangles and bars dw
		/// thick between the chamfers dc); otherwise it is drawn in the front view as a band of the
		/// base height below the section.
		/// </summary>
		private void ShowPlinth(Draw g, float x, float y, bool highlight, bool bottom_view)
		{
			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			float no_pw=g.vs.proj.FVProps.Normal_pa.pen_width;
			Color no_fcolor=g.vs.proj.FVProps.Section_color();

			if(bottom_view)
			{
				if(!this.xobj.IsSystem(SectionText(13148)))
					return;

				float dc=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(13166)) * g.vs.scale;
				float di=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(13200)) * g.vs.scale;
				float dw=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(13236)) * g.vs.scale;
				RectangleF r=new RectangleF(x, y, this.width * g.vs.scale, this.xobj.A.Dz * g.vs.scale);

				// Plain sections get four corners and four bars around the width-by-depth
				// rectangle.
				if(!this.xobj.IsSystemUnit(SectionText(13272)))
				{
					ShowPlinthCorner(g, no_col, no_pw, no_fcolor, r.Left, r.Top, 1, 1, di, dc);
					ShowPlinthCorner(g, no_col, no_pw, no_fcolor, r.Right, r.Top, -1, 1, di, dc);
					ShowPlinthCorner(g, no_col, no_pw, no_fcolor, r.Right, r.Bottom, -1, -1, di, dc);
					ShowPlinthCorner(g, no_col, no_pw, no_fcolor, r.Left, r.Bottom, 1, -1, di, dc);
					g.Rectangle( no_col, no_pw, new RectangleF(r.Left + dc, r.Top, r.Width - 2*dc, dw) );
					g.Rectangle( no_col, no_pw, new RectangleF(r.Right - dw, r.Top + dc, dw, r.Height - 2*dc) );
					g.Rectangle( no_col, no_pw, new RectangleF(r.Left + dc, r.Bottom - dw, r.Width - 2*dc, dw) );
					g.Rectangle( no_col, no_pw, new RectangleF(r.Left, r.Top + dc, dw, r.Height - 2*dc) );
					return;
				}

				float dk=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(13302)) * g.vs.scale;
				// Corner units extend dk above r's top edge to form an L; the Gro_2 graphic has
				// the step at the right, the other graphic at the left, and the bars are
				// lengthened or shortened by dk to match.
				if(this==xobj.Gro_2)
				{
					ShowPlinthCorner(g, no_col, no_pw, no_fcolor, r.Left, r.Top - dk, 1, 1, di, dc);
					ShowPlinthCorner(g, no_col, no_pw, no_fcolor, r.Right - dk, r.Top - dk, -1, 1, di, dc);
					ShowPlinthCorner(g, no_col, no_pw, no_fcolor, r.Right, r.Top, -1, 1, di, dc);
					ShowPlinthCorner(g, no_col, no_pw, no_fcolor, r.Right, r.Bottom, -1, -1, di, dc);
					ShowPlinthCorner(g, no_col, no_pw, no_fcolor, r.Left, r.Bottom, 1, -1, di, dc);
					g.Rectangle( no_col, no_pw, new RectangleF(r.Left + dc, r.Top - dk, r.Width - dk - 2*dc, dw) );
					g.Rectangle( no_col, no_pw, new RectangleF(r.Right - dw, r.Top + dc, dw, r.Height - 2*dc) );
					g.Rectangle( no_col, no_pw, new RectangleF(r.Left + dc, r.Bottom - dw, r.Width - 2*dc, dw) );
					g.Rectangle( no_col, no_pw, new RectangleF(r.Left, r.Top - dk + dc, dw, r.Height - 2*dc + dk) );
					return;
				}
				ShowPlinthCorner(g, no_col, no_pw, no_fcolor, r.Left, r.Top, 1, 1, di, dc);
				ShowPlinthCorner(g, no_col, no_pw, no_fcolor, r.Left + dk, r.Top - dk, 1, 1, di, dc);
				ShowPlinthCorner(g, no_col, no_pw, no_fcolor, r.Right, r.Top - dk, -1, 1, di, dc);
				ShowPlinthCorner(g, no_col, no_pw, no_fcolor, r.Right, r.Bottom, -1, -1, di, dc);
				ShowPlinthCorner(g, no_col, no_pw, no_fcolor, r.Left, r.Bottom, 1, -1, di, dc);
				g.Rectangle( no_col, no_pw, new RectangleF(r.Left + dk + dc, r.Top - dk, r.Width - dk - 2*dc, dw) );
				g.Rectangle( no_col, no_pw, new RectangleF(r.Right - dw, r.Top - dk + dc, dw, r.Height + dk - 2*dc) );
				g.Rectangle( no_col, no_pw, new RectangleF(r.Left + dc, r.Bottom - dw, r.Width - 2*dc, dw) );
				g.Rectangle( no_col, no_pw, new RectangleF(r.Left, r.Top + dc, dw, r.Height - 2*dc) );
				return;
			}

			float base_hight=((Configurator.Business.EngineeringSection)this.xobj).GetBaseHeight();
			RectangleF pr=new RectangleF(x, y + this.hight * g.vs.scale, this.width * g.vs.scale, base_hight * g.vs.scale);
			g.FillRectangle( no_fcolor, pr );
			g.Rectangle( no_col, no_pw, pr );
			// When the element is wider than this graphic, the extra width A.Dx-width gets its own
			// plinth band.
			if(this.xobj.A.Dx > this.width)
			{
				RectangleF ext=new RectangleF(x + this.width * g.vs.scale, y + this.hight * g.vs.scale, this.xobj.A.Dx * g.vs.scale - this.width * g.vs.scale, base_hight * g.vs.scale);
				g.FillRectangle( no_fcolor, ext );
				g.Rectangle( no_col, no_pw, ext );
			}

			if(this.xobj.IsSystemUnit(SectionText(13342)))
			{
				// For corner units other than this one nothing more is drawn, and the screw branch
				// below is skipped as well.
				if(!this.xobj.IsSystemUnit(SectionText(13372)))
					return;
				float dw=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(13402)) * g.vs.scale;
				RectangleF s=new RectangleF(x, y + this.hight * g.vs.scale, dw, base_hight * g.vs.scale);
				RectangleF h=new RectangleF(x + dw, y + this.hight * g.vs.scale, this.width * g.vs.scale - dw, base_hight * g.vs.scale);
				if(this==xobj.Gro_2)
				{
					h=new RectangleF(x, y + this.hight * g.vs.scale, this.width * g.vs.scale - dw, base_hight * g.vs.scale);
					s=new RectangleF(x + this.width * g.vs.scale - dw, y + this.hight * g.vs.scale, dw, base_hight * g.vs.scale);
				}
				g.FillRectangle( no_fcolor, s );
				g.Rectangle( no_col, no_pw, s );
				g.HatchRectangle( no_col, no_pw, no_fcolor, h );
				g.Rectangle( no_col, no_pw, h );
				return;
			}

			// For this system the band is inset di on both sides and outlined with its screws
			// while alpha blending is set.
			if(this.xobj.IsSystem(SectionText(13442)))
			{
				float di=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(13460)) * g.vs.scale;
				pr.Inflate(-di, 0);
				g.vs.SetAlphaBlending();
				g.Rectangle( no_col, no_pw, pr );
				GR_Blind.ShowPlinthScrews(xobj.SystemName, g, pr, highlight);
				g.vs.ResetAlphaBlending();
			}
		}

		/// <summary>
		/// Writes "location, separator, name" and, below it, the description, both centred under
		/// the section; nothing is written when show_mode is None.
		/// </summary>
		private void ShowModuleNameDescr(Draw g, float x, float y, bool highlight)
		{
			if(g.vs.show_mode==Show_Mode.None)
				return;

			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			Font no_font=g.vs.proj.FVProps.Section_name_pa.font;
			Font no_font1=g.vs.proj.FVProps.Section_descr_pa.font;

			float base_hight=((Configurator.Business.EngineeringSection)this.xobj).GetBaseHeight();
			float dy=this.hight * g.vs.scale + base_hight * g.vs.scale;
			// In the top and bottom views the text goes 10 units below the depth; in the front
			// view it goes below the height plus the base.
			if(g.vs.show_dir == Show_Dir.Top || g.vs.show_dir == Show_Dir.Bottom)
				dy=this.depth * g.vs.scale + 10;

			float th;
			g.Text(no_col, no_font, Configurator.Business.Text_Align.al_middle_middle, this.width*g.vs.scale, out th, this.xobj.LocationDescription + SectionText(13494) + this.xobj.Name, new PointF( x + this.width*g.vs.scale/2, y + dy + 4));
			float th2;
			// th, returned by the first Text call, pushes the description one unit below the name
			// line.
			g.Text(no_col, no_font1, Configurator.Business.Text_Align.al_middle_middle, this.width*g.vs.scale, out th2, this.xobj.Description, new PointF( x + this.width*g.vs.scale/2, y + dy + th + 4 + 1));
		}

		/// <summary>
		/// Fills and outlines a closed polygon of any point count.
		/// </summary>
		private void ShowShape(Draw g, Color col, float pw, Color fcol, PointF[] p)
		{
			g.FillPolygon( fcol, p.Length, p );
			g.Polygon( col, pw, p.Length, p );
		}

		/// <summary>
		/// Fills the width-by-depth rectangle, plus a second rectangle for the part of the element
		/// that is wider than this graphic.
		/// </summary>
		private void ShowSectionArea(Draw g, float x, float y, Color col, float pw, Color fcol)
		{
			RectangleF r=new RectangleF(x, y, this.width * g.vs.scale, this.depth * g.vs.scale);
			g.FillRectangle( fcol, r );
			g.Rectangle( col, pw, r );
			if(this.xobj.A.Dx > this.width)
			{
				RectangleF ext=new RectangleF(x + this.width * g.vs.scale, y, this.xobj.A.Dx * g.vs.scale - this.width * g.vs.scale, this.depth * g.vs.scale);
				g.FillRectangle( fcol, ext );
				g.Rectangle( col, pw, ext );
			}
		}

		/// <summary>
		/// Draws the section outline seen from below: corner units get a polygon with a dc notch or
		/// chamfer, and all other units a plain rectangle.
		/// </summary>
		private void ShowBottomShape(Draw g, float x, float y, bool highlight)
		{
			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			float no_pw=g.vs.proj.FVProps.Normal_pa.pen_width;
			Color no_fcolor=g.vs.proj.FVProps.Section_door_color();

			if(this.xobj.IsSystemUnit(SectionText(13500)))
			{
				float dc=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(13530)) * g.vs.scale;
				float s=this.width * g.vs.scale;
				// The side s = width is used on both axes. The Gro_2 graphic has its notch (this
				// system) or chamfer at the right, the other graphic at the left, and the chamfer
				// versions are shifted up by dc.
				if(this==xobj.Gro_2)
				{
					if(this.xobj.IsSystem(SectionText(13570)))
						ShowShape(g, no_col, no_pw, no_fcolor, new PointF[]{ new PointF(x, y), new PointF(x+s, y), new PointF(x+s, y+s-dc), new PointF(x+s-dc, y+s-dc), new PointF(x+s-dc, y+s), new PointF(x, y+s) });
					else
						ShowShape(g, no_col, no_pw, no_fcolor, new PointF[]{ new PointF(x, y-dc), new PointF(x+s-dc, y-dc), new PointF(x+s, y), new PointF(x+s, y+s-dc), new PointF(x, y+s-dc) });
					return;
				}
				if(this.xobj.IsSystem(SectionText(13584)))
					ShowShape(g, no_col, no_pw, no_fcolor, new PointF[]{ new PointF(x, y), new PointF(x+s, y), new PointF(x+s, y+s), new PointF(x+dc, y+s), new PointF(x+dc, y+s-dc), new PointF(x, y+s-dc) });
				else
					ShowShape(g, no_col, no_pw, no_fcolor, new PointF[]{ new PointF(x, y), new PointF(x+dc, y-dc), new PointF(x+s, y-dc), new PointF(x+s, y+s-dc), new PointF(x, y+s-dc) });
				return;
			}

			ShowSectionArea(g, x, y, no_col, no_pw, no_fcolor);
		}

		/// <summary>
		/// Draws the section outline seen from above, with the same variants as ShowBottomShape,
		/// except that the chamfer versions stay unshifted and cut the bottom corner.
		/// </summary>
		private void ShowTopShape(Draw g, float x, float y, bool highlight)
		{
			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			float no_pw=g.vs.proj.FVProps.Normal_pa.pen_width;
			Color no_fcolor=g.vs.proj.FVProps.Section_door_color();

			if(this.xobj.IsSystemUnit(SectionText(13598)))
			{
				float dc=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(13628)) * g.vs.scale;
				float s=this.width * g.vs.scale;
				if(this==xobj.Gro_2)
				{
					if(this.xobj.IsSystem(SectionText(13668)))
						ShowShape(g, no_col, no_pw, no_fcolor, new PointF[]{ new PointF(x, y), new PointF(x+s, y), new PointF(x+s, y+s-dc), new PointF(x+s-dc, y+s-dc), new PointF(x+s-dc, y+s), new PointF(x, y+s) });
					else
						ShowShape(g, no_col, no_pw, no_fcolor, new PointF[]{ new PointF(x, y), new PointF(x+s, y), new PointF(x+s, y+s-dc), new PointF(x+s-dc, y+s), new PointF(x, y+s) });
					return;
				}
				if(this.xobj.IsSystem(SectionText(13682)))
					ShowShape(g, no_col, no_pw, no_fcolor, new PointF[]{ new PointF(x, y), new PointF(x+s, y), new PointF(x+s, y+s), new PointF(x+dc, y+s), new PointF(x+dc, y+s-dc), new PointF(x, y+s-dc) });
				else
					ShowShape(g, no_col, no_pw, no_fcolor, new PointF[]{ new PointF(x, y), new PointF(x+s, y), new PointF(x+s, y+s), new PointF(x+dc, y+s), new PointF(x, y+s-dc) });
				return;
			}

			ShowSectionArea(g, x, y, no_col, no_pw, no_fcolor);
		}

		/// <summary>
		/// Outlines a circle of diameter d centred on (cx,cy).
		/// </summary>
		private void ShowHole(Draw g, Color col, float pw, float cx, float cy, float d)
		{
			g.Ellipse( col, pw, new RectangleF(cx - d/2, cy - d/2, d, d) );
		}

		/// <summary>
		/// Draws the fixing holes in the bottom view. Offsets dx,dy and the diameter d come from
		/// one set of keys, or from a second set when the section has a base height above 0.
		/// </summary>
		private void ShowPlinthScrews(Draw g, float x, float y, bool highlight)
		{
			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			float no_pw=g.vs.proj.FVProps.Normal_pa.pen_width;

			bool has_base=((Configurator.Business.EngineeringSection)this.xobj).GetBaseHeight()>0.0f;
			float dx=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(13696)) * g.vs.scale;
			float dy=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(13752)) * g.vs.scale;
			float d=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(13808)) * g.vs.scale;
			if(has_base)
			{
				dx=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(13860)) * g.vs.scale;
				dy=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(13926)) * g.vs.scale;
				d=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(13992)) * g.vs.scale;
			}
			float w=this.width * g.vs.scale;
			float dp=this.depth * g.vs.scale;

			// Corner units get five or six holes placed along their L shape; a few of these holes
			// are drawn only when a base exists.
			if(this.xobj.IsSystemUnit(SectionText(14054)))
			{
				float dc=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(14084)) * g.vs.scale;
				if(this==xobj.Gro_2)
				{
					if(this.xobj.IsSystem(SectionText(14124)))
					{
						ShowHole(g, no_col, no_pw, x+dx, y+dy, d);
						ShowHole(g, no_col, no_pw, x+w-dx, y+dy, d);
						if(has_base)
							ShowHole(g, no_col, no_pw, x+dx, y+dp-dy, d);
						ShowHole(g, no_col, no_pw, x+w-dx, y+dp-dy, d);
						ShowHole(g, no_col, no_pw, x+dy, y+dp+dc-dx, d);
						ShowHole(g, no_col, no_pw, x+dp-dy, y+dp+dc-dx, d);
						return;
					}
					ShowHole(g, no_col, no_pw, x+dx, y-dc+dy, d);
					ShowHole(g, no_col, no_pw, x+w-dc-dx, y-dc+dy, d);
					ShowHole(g, no_col, no_pw, x+w-dy, y+dx, d);
					ShowHole(g, no_col, no_pw, x+w-dy, y+w-dc-dx, d);
					ShowHole(g, no_col, no_pw, x+dx, y+w-dc-dy, d);
					return;
				}
				if(this.xobj.IsSystem(SectionText(14138)))
				{
					ShowHole(g, no_col, no_pw, x+dx, y+dy, d);
					if(has_base)
						ShowHole(g, no_col, no_pw, x+dc+dy, y+dx, d);
					ShowHole(g, no_col, no_pw, x+w-dy, y+dx, d);
					ShowHole(g, no_col, no_pw, x+dx, y+dp-dy, d);
					ShowHole(g, no_col, no_pw, x+dc+dy, y+dp+dc-dx, d);
					ShowHole(g, no_col, no_pw, x+w-dy, y+dp+dc-dx, d);
					return;
				}
				ShowHole(g, no_col, no_pw, x+dc+dx, y-dc+dy, d);
				ShowHole(g, no_col, no_pw, x+w-dx, y-dc+dy, d);
				ShowHole(g, no_col, no_pw, x+w-dy, y+w-dc-dx, d);
				ShowHole(g, no_col, no_pw, x+dy, y+w-dc-dx, d);
				ShowHole(g, no_col, no_pw, x+dy, y+dx, d);
				return;
			}

			// All other units get four holes, dx in from the sides and dy in from the front and
			// back.
			ShowHole(g, no_col, no_pw, x+dx, y+dy, d);
			ShowHole(g, no_col, no_pw, x+w-dx, y+dy, d);
			ShowHole(g, no_col, no_pw, x+dx, y+dp-dy, d);
			ShowHole(g, no_col, no_pw, x+w-dx, y+dp-dy, d);
		}

		/// <summary>
		/// Draws a white opening inset from the width-by-depth rectangle by the two constants on x
		/// and y.
		/// </summary>
		private void ShowBottomOpening(Draw g, float x, float y, bool highlight)
		{
			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			float no_pw=g.vs.proj.FVProps.Normal_pa.pen_width;

			RectangleF r=new RectangleF(x, y, this.width * g.vs.scale, this.depth * g.vs.scale);
			r.Inflate(new SizeF(-Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(14152)) * g.vs.scale, -Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(14200)) * g.vs.scale));
			g.FillRectangle( Color.White, r );
			g.Rectangle( no_col, no_pw, r );
		}

		/// <summary>
		/// Draws the front-view dimensions: the width 10 units above the top. The first section on
		/// the sheet also gets the height, and with a base also the base height and the total
		/// height on a line further out.
		/// </summary>
		private void ShowMeasure(Draw g, float x, float y, bool highlight)
		{
			Color no_col=g.vs.proj.FVProps.Current_measure_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			float no_pw=g.vs.proj.FVProps.Current_measure_pa.pen_width;
			Font no_font=g.vs.proj.FVProps.Current_measure_pa.font;

			g.Measure(no_col, no_pw, no_font, g.vs.scale, new PointF(x, y), new PointF(x + this.width * g.vs.scale, y), -10f);
			if(this==g.vs.first_section_on_sheet)
			{
				g.Measure(no_col, no_pw, no_font, g.vs.scale, new PointF(x, y), new PointF(x, y + this.hight * g.vs.scale), -7.5f);
				float base_hight=((Configurator.Business.EngineeringSection)this.xobj).GetBaseHeight();
				if(base_hight>0.0f)
				{
					g.Measure(no_col, no_pw, no_font, g.vs.scale, new PointF(x, y + this.hight * g.vs.scale), new PointF(x, y + this.hight * g.vs.scale + base_hight * g.vs.scale), -7.5f);
					g.Measure(no_col, no_pw, no_font, g.vs.scale, new PointF(x, y), new PointF(x, y + this.hight * g.vs.scale + base_hight * g.vs.scale), -12.5f);
				}
			}
			if(this.xobj.A.Dx > this.width)
				g.Measure(no_col, no_pw, no_font, g.vs.scale, new PointF(x + this.width * g.vs.scale, y), new PointF(x + this.xobj.A.Dx * g.vs.scale, y), -10f);
		}

		/// <summary>
		/// Draws the bottom-view dimensions: hole positions from the edges, a leader with the hole
		/// diameter, the width, the depth on the first section of the sheet, and extra dimensions
		/// for corner units.
		/// </summary>
		private void ShowMeasureBottom(Draw g, float x, float y, bool highlight)
		{
			Color no_col=g.vs.proj.FVProps.Current_measure_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			float no_pw=g.vs.proj.FVProps.Current_measure_pa.pen_width;
			Font no_font=g.vs.proj.FVProps.Current_measure_pa.font;

			bool has_base=((Configurator.Business.EngineeringSection)this.xobj).GetBaseHeight()>0.0f;
			float dx=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(14248)) * g.vs.scale;
			float dy=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(14304)) * g.vs.scale;
			float d=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(14360)) * g.vs.scale;
			// The offsets and diameter must match the ones ShowPlinthScrews uses, because these
			// dimension lines point at those hole centres.
			if(has_base)
			{
				dx=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(14412)) * g.vs.scale;
				dy=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(14478)) * g.vs.scale;
				d=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(14544)) * g.vs.scale;
			}

			PointF p1=new PointF(x, y + dy);
			PointF p2=new PointF(x + dx, y + dy);
			PointF p3=new PointF(x + this.width * g.vs.scale - dx, y + dy);
			PointF p4=new PointF(x + this.width * g.vs.scale, y + dy);
			float off1=-5f - dy;
			float off2=-5f - dy;

			// For corner units the hole distances are measured along the L's other arm, so dx and
			// dy swap roles for one or both pairs of points.
			if(this.xobj.IsSystemUnit(SectionText(14606)))
			{
				if(this==xobj.Gro_2)
				{
					if(!this.xobj.IsSystem(SectionText(14676)))
					{
						p1=new PointF(x, y + dx);
						p2=new PointF(x + dy, y + dx);
						p3=new PointF(x + this.width * g.vs.scale - dy, y + dx);
						p4=new PointF(x + this.width * g.vs.scale, y + dx);
						off1=-5f - dx;
						off2=-5f - dx;
					}
				}
				else if(this.xobj.IsSystem(SectionText(14690)))
				{
					p3=new PointF(x + this.width * g.vs.scale - dy, y + dx);
					p4=new PointF(x + this.width * g.vs.scale, y + dx);
					off2=-5f - dx;
				}
				else
				{
					p1=new PointF(x, y + dx);
					p2=new PointF(x + dy, y + dx);
					off1=-5f - dx;
				}
			}

			// The hole dimensions and diameter label are skipped only when both the unit and the
			// system checks hold.
			if(!this.xobj.IsSystemUnit(SectionText(14704)) || !this.xobj.IsSystem(SectionText(14734)))
			{
				g.Measure(no_col, no_pw, no_font, g.vs.scale, p1, p2, off1);
				g.Measure(no_col, no_pw, no_font, g.vs.scale, p3, p4, off2);
				// Dividing by the scale turns the drawn diameter back into the stored size; for
				// example d=4 at scale 0.2 gives the text "20".
				string txt=Convert.ToString(d / g.vs.scale);
				SizeF ts=g.GetTextSize(no_font, Configurator.Business.Text_Align.al_middle_middle, txt, p2);
				PointF tp=new PointF(p2.X + 5 + dy, p2.Y - 5 - dy);
				// A leader runs from the hole diagonally up to tp; then a horizontal line long
				// enough for the symbol and the text is drawn.
				g.Line(no_col, no_pw, new PointF(p2.X - d, p2.Y + d), tp);
				g.Line(no_col, no_pw, new PointF(tp.X + ts.Height + ts.Width, tp.Y), tp);
				PointF cp=new PointF(tp.X, tp.Y - ts.Height/2);
				// A circle with a diagonal stroke is drawn as a diameter symbol in front of the
				// text, and the text start is moved right by one symbol width.
				g.Ellipse(no_col, no_pw, new RectangleF(cp.X, cp.Y - ts.Height, ts.Height, ts.Height));
				g.Line(no_col, no_pw, new PointF(cp.X, cp.Y), new PointF(cp.X + ts.Height, cp.Y - ts.Height));
				tp.X += ts.Height;
				g.Text(no_col, no_font, Configurator.Business.Text_Align.al_middle_middle, txt, tp);
			}

			g.Measure(no_col, no_pw, no_font, g.vs.scale, new PointF(x, y), new PointF(x + this.width * g.vs.scale, y), -15f);

			// Only the first section on the sheet gets depth dimensions, drawn on its left side.
			if(this==g.vs.first_section_on_sheet)
			{
				p1=new PointF(x + dx, y);
				p2=new PointF(x + dx, y + dy);
				p3=new PointF(x + dx, y + this.depth * g.vs.scale - dy);
				p4=new PointF(x + dx, y + this.depth * g.vs.scale);
				off1=-5f - dx;
				off2=-5f - dx;
				float dc=0.0f;
				if(this.xobj.IsSystemUnit(SectionText(14752)))
				{
					dc=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(14782)) * g.vs.scale;
					if(this==xobj.Gro_2)
					{
						if(!this.xobj.IsSystem(SectionText(14822)))
						{
							p1=new PointF(x + dx, y - dc);
							p2=new PointF(x + dx, y - dc + dy);
							p3=new PointF(x + dx, y + this.depth * g.vs.scale - dy);
							p4=new PointF(x + dx, y + this.depth * g.vs.scale);
							off1=-5f - dx;
							off2=-5f - dx;
						}
					}
					else if(this.xobj.IsSystem(SectionText(14836)))
					{
						g.Measure(no_col, no_pw, no_font, g.vs.scale, new PointF(x, y + this.depth * g.vs.scale), new PointF(x, y + this.depth * g.vs.scale + dc), -5f);
					}
					else
					{
						p1=new PointF(x + dy, y);
						p2=new PointF(x + dy, y + dx);
						p3=new PointF(x + dy, y + dx);
						p4=new PointF(x + dy, y + this.depth * g.vs.scale - dx);
						off1=-5f - dy;
						off2=-5f - dy;
						g.Measure(no_col, no_pw, no_font, g.vs.scale, new PointF(x, y - dc), new PointF(x, y), -5f);
					}
				}
				g.Measure(no_col, no_pw, no_font, g.vs.scale, p1, p2, off1);
				g.Measure(no_col, no_pw, no_font, g.vs.scale, p3, p4, off2);
				g.Measure(no_col, no_pw, no_font, g.vs.scale, new PointF(x + dc, y - dc), new PointF(x + dc, y + this.depth * g.vs.scale), -(15f + dc));
			}

			// Corner units also get the offset arm dimensioned along the chamfer, on the front or
			// back side depending on the system.
			if(this.xobj.IsSystemUnit(SectionText(14850)))
			{
				float dc=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(14880)) * g.vs.scale;
				float off=-(10f - dc + dy);
				PointF m1, m2, m3;
				if(this==xobj.Gro_2)
				{
					m1=new PointF(x, y - dc + dy);
					m2=new PointF(x + dx, y - dc + dy);
					m3=new PointF(x + this.width * g.vs.scale - dc - dx, y - dc + dy);
					if(this.xobj.IsSystem(SectionText(14920)))
					{
						off=5f + dx;
						m1=new PointF(x, y + this.depth * g.vs.scale + dc - dx);
						m2=new PointF(x + dy, y + this.depth * g.vs.scale + dc - dx);
						m3=new PointF(x + this.width * g.vs.scale - dc - dy, y + this.depth * g.vs.scale + dc - dx);
					}
				}
				else
				{
					m1=new PointF(x + this.width * g.vs.scale, y - dc + dy);
					m2=new PointF(x + this.width * g.vs.scale - dx, y - dc + dy);
					m3=new PointF(x + dc + dx, y - dc + dy);
					if(this.xobj.IsSystem(SectionText(14934)))
					{
						off=5f + dx;
						m1=new PointF(x + this.width * g.vs.scale, y + this.depth * g.vs.scale + dc - dx);
						m2=new PointF(x + this.width * g.vs.scale - dy, y + this.depth * g.vs.scale + dc - dx);
						m3=new PointF(x + dc + dy, y + this.depth * g.vs.scale + dc - dx);
					}
				}
				g.Measure(no_col, no_pw, no_font, g.vs.scale, m1, m2, off);
				g.Measure(no_col, no_pw, no_font, g.vs.scale, m2, m3, off);
			}

			if(this.xobj.A.Dx > this.width)
				g.Measure(no_col, no_pw, no_font, g.vs.scale, new PointF(x + this.width * g.vs.scale, y), new PointF(x + this.xobj.A.Dx * g.vs.scale, y), -15f);
		}

		/// <summary>
		/// Draws the top-view dimensions: the width above the section; on the first section of the
		/// sheet, also the depth and the cover depths.
		/// </summary>
		private void ShowMeasureTop(Draw g, float x, float y, bool highlight)
		{
			Color no_col=g.vs.proj.FVProps.Current_measure_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			float no_pw=g.vs.proj.FVProps.Current_measure_pa.pen_width;
			Font no_font=g.vs.proj.FVProps.Current_measure_pa.font;

			g.Measure(no_col, no_pw, no_font, g.vs.scale, new PointF(x, y), new PointF(x + this.width * g.vs.scale, y), -7.5f);
			if(this==g.vs.first_section_on_sheet)
			{
				float dp=this.depth * g.vs.scale;
				if(this.xobj.IsSystemUnit(SectionText(14948)))
				{
					float dc=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(14978)) * g.vs.scale;
					// For corner units the depth includes the notch dc; the non-Gro_2 graphic also
					// splits it into the body depth and the notch.
					if(this==xobj.Gro_2)
						g.Measure(no_col, no_pw, no_font, g.vs.scale, new PointF(x, y), new PointF(x, y + dp + dc), -7.5f);
					else
					{
						g.Measure(no_col, no_pw, no_font, g.vs.scale, new PointF(x + dc, y), new PointF(x + dc, y + dp + dc), -12.5f - dc);
						g.Measure(no_col, no_pw, no_font, g.vs.scale, new PointF(x, y), new PointF(x, y + dp), -7.5f);
						g.Measure(no_col, no_pw, no_font, g.vs.scale, new PointF(x, y + dp), new PointF(x, y + dp + dc), -7.5f);
					}
				}
				else
				{
					g.Measure(no_col, no_pw, no_font, g.vs.scale, new PointF(x, y), new PointF(x, y + dp), -7.5f);
					// The cover depths come from ShowTopCovers, which Show calls first in the top
					// view; the total line at -12.5 spans back cover, body and front cover.
					if(cover_dz_front>0.0f)
						g.Measure(no_col, no_pw, no_font, g.vs.scale, new PointF(x, y + dp), new PointF(x, y + dp + cover_dz_front * g.vs.scale), -7.5f);
					if(cover_dz_back>0.0f)
						g.Measure(no_col, no_pw, no_font, g.vs.scale, new PointF(x, y - cover_dz_back * g.vs.scale), new PointF(x, y), -7.5f);
					if(cover_dz_front>0.0f || cover_dz_back>0.0f)
						g.Measure(no_col, no_pw, no_font, g.vs.scale, new PointF(x, y - cover_dz_back * g.vs.scale), new PointF(x, y + dp + cover_dz_front * g.vs.scale), -12.5f);
				}
			}
			if(this.xobj.A.Dx > this.width)
				g.Measure(no_col, no_pw, no_font, g.vs.scale, new PointF(x + this.width * g.vs.scale, y), new PointF(x + this.xobj.A.Dx * g.vs.scale, y), -7.5f);
		}

		/// <summary>
		/// Draws only power, second power, blind and SASIL blind covers: a filled rectangle with
		/// its top trimmed by dt, plus screws for the power and SASIL types.
		/// </summary>
		private void ShowCover(Draw g, Configurator.Business.Cover c, float x, float y, bool highlight)
		{
			if(c.Type!=Configurator.Business.Cover_Type.PowerBlind && c.Type!=Configurator.Business.Cover_Type.PowerBlind2 && c.Type!=Configurator.Business.Cover_Type.Blind && c.Type!=Configurator.Business.Cover_Type.SasilBlind)
				return;

			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			float no_pw=g.vs.proj.FVProps.Normal_pa.pen_width;
			Color no_fcolor=g.vs.proj.FVProps.Section_door_color();

			float dt=Configurator.Business.ConFixConsts.Get(xobj.SystemName,SectionText(15018)) * g.vs.scale;
			if(this.xobj.IsSystem(SectionText(15066)) && this.xobj.IsSystemUnit(SectionText(15084)) && c.Type==Configurator.Business.Cover_Type.SasilBlind && c.Nr==2
				|| this.xobj.IsSystem(SectionText(15108)) && c.Type==Configurator.Business.Cover_Type.SasilVentBlind && c.Nr>=2)
				dt=0.0f;

			RectangleF r=new RectangleF(x + c.A.X * g.vs.scale, y + c.A.Y * g.vs.scale + dt, c.A.Dx * g.vs.scale, c.A.Dy * g.vs.scale - dt);
			g.FillRectangle( no_fcolor, r );
			g.Rectangle( no_col, no_pw, r );

			if(c.Type==Configurator.Business.Cover_Type.PowerBlind || c.Type==Configurator.Business.Cover_Type.PowerBlind2)
			{
				GR_Blind.ShowPowerScrews(xobj.SystemName, g, r, highlight);
				return;
			}
			if(c.Type==Configurator.Business.Cover_Type.SasilBlind)
				GR_Blind.ShowSASILScrews(xobj.SystemName, g, r, highlight);
		}

		/// <summary>
		/// Passes every cover of the section to ShowCover in list order; ShowCover drops the types
		/// it does not draw.
		/// </summary>
		private void ShowCovers(Draw g, float x, float y, bool highlight)
		{
			int nr_of_covers=((Configurator.Business.EngineeringSection)this.xobj).Covers.Count;
			for(int i=0;i<nr_of_covers; i++)
			{
				Configurator.Business.Cover c=(Configurator.Business.Cover)((Configurator.Business.EngineeringSection)this.xobj).Covers[i];
				ShowCover(g, c, x , y, highlight);
			}
		}

		/// <summary>
		/// Asks each module, in sorted order, to draw its own blinds. The cast expects em.Gro to be
		/// a GR_Module already; in Show this runs after ShowBlindCovers, which creates missing
		/// module graphics for the modules it lists.
		/// </summary>
		private void ShowOctCover3Covers(Draw g, float x, float y, bool highlight)
		{
			ArrayList modules_list=((Configurator.Business.EngineeringSection)this.xobj).Modules.GetSortedList();
			if (modules_list != null)
			{
				int nr_of_modules = modules_list.Count;
				for(int m=0; m<nr_of_modules;m++)
				{
					Configurator.Business.EngineeringModule em=(Configurator.Business.EngineeringModule)modules_list[m];
					((GR_Module)em.Gro).ShowModulesBlinds(g, x , y, highlight);
				}
			}
		}

		/// <summary>
		/// Paints every module of the element in sorted order, creating a GR_Module for a module
		/// that has none.
		/// </summary>
		private void ShowBlindCovers(Draw g, float x, float y, bool highlight)
		{

			ArrayList modules_list = this.xobj.GetModules().GetSortedList();
			if (modules_list != null)
			{
				int nr_of_modules = modules_list.Count;
				for (int j=0; j<nr_of_modules; j++)
				{
					// Each module gets its own copy of x,y because Paint takes them by ref and
					// moves them; the section's origin must stay the same for the next module.
					float new_x=x;
					float new_y=y;
					Configurator.Business.EngineeringModule m=(Configurator.Business.EngineeringModule)modules_list[j];
					if(m.Gro==null)
						m.Gro=new GR_Module(m);
					((GR_Module)m.Gro).Paint(g.gr, g.vs, ref new_x, ref new_y);
				}
			}
		}

		/// <summary>
		/// Returns the scaled vertical offset of a main busbar line from the section top for the
		/// left, right or center position; any other position gives 0.
		/// </summary>
		private float GetMainBusbarOffset(Draw g, Configurator.Business.MainBusbarPosition_Type t)
		{
			float h = 0.0f;
			switch(t)
			{
				case Configurator.Business.MainBusbarPosition_Type.left:
					h=Configurator.Business.ConFixConsts.Get(xobj.SystemName,"SS_OPEN_BUSBAR_LEFT")*g.vs.scale;
					break;
				case Configurator.Business.MainBusbarPosition_Type.right:
					h=Configurator.Business.ConFixConsts.Get(xobj.SystemName,"SS_OPEN_BUSBAR_RIGHT")*g.vs.scale;
					break;
				case Configurator.Business.MainBusbarPosition_Type.center:
					h=Configurator.Business.ConFixConsts.Get(xobj.SystemName,"SS_OPEN_BUSBAR_DOWN")*g.vs.scale;
					break;
				default:
					break;
			}
			return h;
		}

		/// <summary>
		/// Writes the busbar's name 2 units above and its description 2 units below the point
		/// (x,y), both with the module fonts.
		/// </summary>
		private void ShowSMB(Draw g, Configurator.Business.EngineeringMainBusbar smb, float x, float y, bool highlight)
		{
			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			Font no_font=g.vs.proj.FVProps.Module_name_pa.font;
			Font no_font1=g.vs.proj.FVProps.Module_descr_pa.font;

			float dy;
			g.Text(no_col, no_font, Configurator.Business.Text_Align.al_middle_middle, this.width*g.vs.scale, out dy, smb.Name, new PointF( x, y-2));
			g.Text(no_col, no_font1, Configurator.Business.Text_Align.al_middle_middle, this.width*g.vs.scale, out dy, smb.Description, new PointF( x , y+2));

		}


		private void ShowSMB_Line_Left(Draw g, Configurator.Business.EngineeringMainBusbar smb, Configurator.Business.MainBusbarPosition_Type ty, float x, float y, bool highlight)
		{
			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;
			
			float dy=y+GetMainBusbarOffset(g,ty);
			g.Line( no_col, 3, new PointF(x,dy),new PointF(x+this.width*g.vs.scale/2 - Configurator.Business.ConFixConsts.Get(xobj.SystemName,"MANUFACTUR_LOGO_WIDTH")/2 *g.vs.scale/2,dy) );
		}

		/// <summary>
		/// Draws the right half, starting the same distance past the centre, so the two halves
		/// leave a gap of half the logo width; in the example above it starts at 325.
		/// </summary>
		private void ShowSMB_Line_Right(Draw g, Configurator.Business.EngineeringMainBusbar smb, Configurator.Business.MainBusbarPosition_Type ty, float x, float y, bool highlight)
		{
			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;
		
			float dy=y+GetMainBusbarOffset(g,ty);
			g.Line( no_col, 3, new PointF(x+this.width*g.vs.scale / 2 + Configurator.Business.ConFixConsts.Get(xobj.SystemName,"MANUFACTUR_LOGO_WIDTH")/2 *g.vs.scale/2,dy),new PointF(x+this.width*g.vs.scale,dy) );
		}

		/// <summary>
		/// Draws a busbar line over the element's full width A.Dx at the offset for its position,
		/// and then its label.
		/// </summary>
		private void ShowSMB_Line(Draw g, Configurator.Business.EngineeringMainBusbar smb, Configurator.Business.MainBusbarPosition_Type ty, float x, float y, bool highlight)
		{
			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;
			
			float dy=y+GetMainBusbarOffset(g,ty);

			// For EM-1 the line stops user_x short of one end and ends in an arrowhead: at the
			// left, pointing left, on the Gro_2 graphic, and at the right, pointing right,
			// otherwise.
			if(xobj.IsSystemUnit("EM-1"))
			{
				float user_x=Configurator.Business.ConFixConsts.Get(xobj.SystemName,"SS_OPEN_BUSBAR_ARROW_X")*g.vs.scale;
				if(this==xobj.Gro_2)
				{
					g.Line( no_col, 3, new PointF(x+user_x, dy),new PointF(x + this.xobj.A.Dx * g.vs.scale,dy) );
					PointF[] pa = new PointF[3];
					pa[0]=new PointF(x+user_x-2,dy);
					pa[1]=new PointF(x+user_x,dy-1.5f);
					pa[2]=new PointF(x+user_x,dy+1.5f);
					g.FillPolygon(no_col, 3, pa);
				}
				else
				{
					g.Line( no_col, 3, new PointF(x, dy),new PointF(x + this.xobj.A.Dx * g.vs.scale-user_x,dy) );
					PointF[] pa = new PointF[3];
					pa[0]=new PointF(x + this.xobj.A.Dx * g.vs.scale-user_x+2,dy);
					pa[1]=new PointF(x + this.xobj.A.Dx * g.vs.scale-user_x,dy-1.5f);
					pa[2]=new PointF(x + this.xobj.A.Dx * g.vs.scale-user_x,dy+1.5f);
					g.FillPolygon(no_col, 3, pa);
				}
			}
			else
				g.Line( no_col, 3, new PointF(x, dy),new PointF(x + this.xobj.A.Dx * g.vs.scale,dy));

			// The label is drawn when no section has been painted before this one, or when this
			// busbar is not one of that section's first two sorted busbars.
			if (g.vs.latest_painted_section == null)
			{
				this.ShowSMB(g, smb, x, dy, highlight);
				return;
			}
			
			Configurator.Business.MainBusbarPosition_Type one=default(Configurator.Business.MainBusbarPosition_Type);
			Configurator.Business.MainBusbarPosition_Type second=default(Configurator.Business.MainBusbarPosition_Type);
			
			Configurator.Business.EngineeringMainBusbar m1=((Configurator.Business.EngineeringSection)g.vs.latest_painted_section.xobj).MainBusbars.GetSortedElement(0) as Configurator.Business.EngineeringMainBusbar;
			Configurator.Business.EngineeringMainBusbar m2=((Configurator.Business.EngineeringSection)g.vs.latest_painted_section.xobj).MainBusbars.GetSortedElement(1) as Configurator.Business.EngineeringMainBusbar;
			if(m1!=smb && m2!=smb)
			{
				this.ShowSMB(g, smb, x, dy, highlight);
				return;
			}


			if(m1!=null && m2!=null)
			{
				if(one==(Configurator.Business.MainBusbarPosition_Type.left) && second==(Configurator.Business.MainBusbarPosition_Type.left))
					this.ShowSMB(g, smb, x, dy, highlight);
			}
		}



		/// <summary>
		/// Draws the first two sorted main busbars fully opaque by setting alpha_value to 255, and
		/// sets it back to 55 at the end. Each busbar is highlighted by comparing its own graphic
		/// with vs.highlighted_graph, not by the section's highlight flag.
		/// </summary>
		private void ShowMainBusbars(Draw g, float x, float y, bool highlight)
		{
			FrontViewState vs=g.vs;
			vs.alpha_value=255;

			Configurator.Business.MainBusbarPosition_Type one=default(Configurator.Business.MainBusbarPosition_Type);
			Configurator.Business.MainBusbarPosition_Type second=default(Configurator.Business.MainBusbarPosition_Type);

			Configurator.Business.EngineeringMainBusbar first = ((Configurator.Business.EngineeringSection)this.xobj).MainBusbars.GetSortedElement(0) as Configurator.Business.EngineeringMainBusbar;
			Configurator.Business.EngineeringMainBusbar snd = ((Configurator.Business.EngineeringSection)this.xobj).MainBusbars.GetSortedElement(1) as Configurator.Business.EngineeringMainBusbar;
			if(first!=null)
				one=first.PositionInSection;
			if(snd!=null)
				second=snd.PositionInSection;

			// When both busbars sit at the left position, the line is split: the busbar with the
			// lower Position takes the left half. GetBusbarOnPoint uses the same split for hit
			// tests.
			if(first!=null && snd!=null && one==Configurator.Business.MainBusbarPosition_Type.left && second==Configurator.Business.MainBusbarPosition_Type.left)
			{
				Configurator.Business.EngineeringMainBusbar f;
				Configurator.Business.EngineeringMainBusbar s;
				if(first.Position <= snd.Position)
				{
					f=first;
					s=snd;
				}
				else
				{
					f=snd;
					s=first;
				}
				this.ShowSMB_Line_Left(g,f, one, x, y, f.Gro==vs.highlighted_graph);
				this.ShowSMB_Line_Right(g, s, one, x, y, s.Gro==vs.highlighted_graph);
			}
			else
			{
				if(first!=null)
					this.ShowSMB_Line(g,first , one, x, y, first.Gro==vs.highlighted_graph);
				if(snd!=null)
					this.ShowSMB_Line(g,snd , second, x, y, snd.Gro==vs.highlighted_graph);
			}
			vs.alpha_value=55;
		}

		/// <summary>
		/// Fills a triangle of half-size 2.5 at (x,y); the flag only picks the direction: true
		/// points up, false points down. The fourth point repeats the first to close the shape.
		/// </summary>
		private void ShowMergePoint(Draw g, Color no_col, float x, float y, bool highlight)
		{
			int nr=4;
			
			float f=2.5f;
			if(highlight)
			{	
				PointF[] p1 = new PointF[nr];
				p1[0]=new PointF(x, y-f);
				p1[1]=new PointF(x+f, y+f);
				p1[2]=new PointF(x-f, y+f);
				p1[3]=new PointF(x, y-f);
				g.FillPolygon( no_col, nr, p1 );
			}
			else
			{
				PointF[] p2 = new PointF[nr];
				p2[0]=new PointF(x, y+f);
				p2[1]=new PointF(x-f, y-f);
				p2[2]=new PointF(x+f, y-f);
				p2[3]=new PointF(x, y+f);
				g.FillPolygon( no_col, nr, p2 );
			}
		}

		/// <summary>
		/// Draws merge markers at the centre of the top edge (up) or the bottom edge; pair 1 to 4
		/// draws two markers 10 units either side of the centre in fixed direction combinations.
		/// </summary>
		private void ShowMergePoints(Draw g, float x, float y, bool highlight)
		{
			g.vs.alpha_value=255;

			Color no_col=g.vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=g.vs.proj.FVProps.Highlight_pa.color;

			float dx=x+this.width*g.vs.scale/2; 
			float dy=y;
			float dz=10f;
			bool up=xobj.CheckCondition(SectionText(15462));
			bool down=xobj.CheckCondition(SectionText(15518));
			bool show=true;
			bool special=xobj.IsSystemUnit(SectionText(15572));
			int pair=0;

			// Sections of this unit return here without drawing any marker.
			if(xobj.IsSystemUnit(SectionText(15600)))
				return;

			// For the special unit, show, up, down and pair are all rebuilt from its own condition
			// pairs; the first matching pair number wins.
			if(special)
			{
				show=xobj.CheckCondition(SectionText(15644)) || xobj.CheckCondition(SectionText(15702)) || xobj.CheckCondition(SectionText(15754)) || xobj.CheckCondition(SectionText(15816));
				down=xobj.CheckCondition(SectionText(15872)) || xobj.CheckCondition(SectionText(15930));
				up=xobj.CheckCondition(SectionText(15992)) || xobj.CheckCondition(SectionText(16092)) || xobj.CheckCondition(SectionText(16186)) || xobj.CheckCondition(SectionText(16290));
				if(xobj.CheckCondition(SectionText(16388)) || xobj.CheckCondition(SectionText(16494)))
					pair=1;
				else if(xobj.CheckCondition(SectionText(16594)) || xobj.CheckCondition(SectionText(16700)))
					pair=2;
				else if(xobj.CheckCondition(SectionText(16800)) || xobj.CheckCondition(SectionText(16906)))
					pair=3;
				else if(xobj.CheckCondition(SectionText(17006)) || xobj.CheckCondition(SectionText(17112)))
					pair=4;
			}

			if(show)
			{
				if(up)
				{
					switch(pair)
					{
						case 0:
							// With one marker at the top edge, it points up unless the down
							// condition also holds.
							ShowMergePoint(g, no_col, dx, dy, !down);
							break;
						case 1:
							ShowMergePoint(g, no_col, dx-dz, dy, false);
							ShowMergePoint(g, no_col, dx+dz, dy, false);
							break;
						case 2:
							ShowMergePoint(g, no_col, dx-dz, dy, false);
							ShowMergePoint(g, no_col, dx+dz, dy, true);
							break;
						case 3:
							ShowMergePoint(g, no_col, dx-dz, dy, true);
							ShowMergePoint(g, no_col, dx+dz, dy, false);
							break;
						case 4:
							ShowMergePoint(g, no_col, dx-dz, dy, true);
							ShowMergePoint(g, no_col, dx+dz, dy, true);
							break;
					}
				}
				else
				{
					// The bottom row uses the bottom edge and the mirrored directions of the top
					// row for the same pair.
					dy+=this.hight*g.vs.scale;
					switch(pair)
					{
						case 0:
							ShowMergePoint(g, no_col, dx, dy, down);
							break;
						case 1:
							ShowMergePoint(g, no_col, dx-dz, dy, true);
							ShowMergePoint(g, no_col, dx+dz, dy, true);
							break;
						case 2:
							ShowMergePoint(g, no_col, dx-dz, dy, true);
							ShowMergePoint(g, no_col, dx+dz, dy, false);
							break;
						case 3:
							ShowMergePoint(g, no_col, dx-dz, dy, false);
							ShowMergePoint(g, no_col, dx+dz, dy, true);
							break;
						case 4:
							ShowMergePoint(g, no_col, dx-dz, dy, false);
							ShowMergePoint(g, no_col, dx+dz, dy, false);
							break;
					}
				}
			}

			g.vs.alpha_value=55;
		}

		/// <summary>
		/// Returns the busbar graphic under a point given relative to the section's origin. A
		/// single busbar is always returned; with no first busbar, or a second one but no first,
		/// the result is null.
		/// </summary>
		public GR_Busbar GetBusbarOnPoint(FrontViewState vs, float x, float y)
		{
			Configurator.Business.MainBusbarPosition_Type one=default(Configurator.Business.MainBusbarPosition_Type);
			Configurator.Business.EngineeringMainBusbar first = ((Configurator.Business.EngineeringSection)this.xobj).MainBusbars.GetSortedElement(0) as Configurator.Business.EngineeringMainBusbar;
			Configurator.Business.EngineeringMainBusbar snd = ((Configurator.Business.EngineeringSection)this.xobj).MainBusbars.GetSortedElement(1) as Configurator.Business.EngineeringMainBusbar;
			if(first!=null)
				one=first.PositionInSection;

			if(first!=null && snd==null)
				return (GR_Busbar)first.Gro;
			if(first==null || snd==null)
				return null;

			// The first busbar's position alone decides the split: left splits at half the width
			// by the lower Position, right gives the upper half to the first busbar, and center
			// gives the upper half to the second.
			if(one==Configurator.Business.MainBusbarPosition_Type.left)
			{
				Configurator.Business.EngineeringMainBusbar f;
				Configurator.Business.EngineeringMainBusbar s;
				if(first.Position < snd.Position)
				{
					f=first;
					s=snd;
				}
				else
				{
					f=snd;
					s=first;
				}
				if(x <= this.width*vs.scale/2)
					return (GR_Busbar)f.Gro;
				return (GR_Busbar)s.Gro;
			}
			if(one==Configurator.Business.MainBusbarPosition_Type.right)
			{
				if(y <= this.hight*vs.scale/2)
					return (GR_Busbar)first.Gro;
				return (GR_Busbar)snd.Gro;
			}
			if(one==Configurator.Business.MainBusbarPosition_Type.center)
			{
				if(y <= this.hight*vs.scale/2)
					return (GR_Busbar)snd.Gro;
				return (GR_Busbar)first.Gro;
			}
			return null;
		}

		/// <summary>
		/// Draws the whole section for the current view. PaintGraphic runs with -1 before the
		/// section's own drawing and with 1 after it. Distance items get only the outline and the
		/// focus frame.
		/// </summary>
		protected override void Show(System.Drawing.Graphics gr, FrontViewState vs, float x, float y, bool highlight)
		{
			PaintGraphic(gr,vs,-1,highlight);

			Color no_col=vs.proj.FVProps.Normal_pa.color;
			if(highlight)
				no_col=vs.proj.FVProps.Highlight_pa.color;

			float no_pw=vs.proj.FVProps.Normal_pa.pen_width;
			Draw g=new Draw( gr, vs);
			
			//Schnittgroesse in der turmansicht
			float l_hight=this.hight;
			float base_hight=((Configurator.Business.EngineeringSection)this.xobj).GetBaseHeight();
			// Top and bottom views draw the footprint, so the depth replaces the height for the
			// outline and the focus frame.
			if(vs.show_dir == Configurator.Preview.Show_Dir.Top || vs.show_dir == Configurator.Preview.Show_Dir.Bottom) l_hight=this.depth;
			g.Rectangle( no_col, no_pw, new RectangleF(x, y, this.width * vs.scale, l_hight * vs.scale) );

			if(!this.is_distance)
			{
				//------------------------
				switch(vs.show_dir) 
				{
					case Show_Dir.Front:
						if(base_hight>0.0f)
							this.ShowPlinth(g, x, y, highlight, false);

						this.ShowModuleNameDescr(g, x, y, highlight);

						// Module, blind and busbar modes draw the function areas here; door and
						// none modes draw them in their own branch below.
						if(vs.show_mode==Show_Mode.Module || vs.show_mode==Show_Mode.Blind || vs.show_mode==Show_Mode.Busbar)
							this.ShowFunctionAreas(g, x, y, highlight);

						if(vs.show_mode==Show_Mode.Module || vs.show_mode==Show_Mode.Busbar)
						{
							this.ShowBlindCovers(g, x, y, highlight); 
						}
						else if(vs.show_mode==Show_Mode.Blind)
						{
							// In blind mode the module blinds are drawn semi-transparent first,
							// then the octopussy blinds and the section's covers on top.
							g.vs.SetAlphaBlending();
							this.ShowBlindCovers(g, x, y, highlight); 
							g.vs.ResetAlphaBlending();

							this.ShowOctCover3Covers(g, x, y, highlight); 
							this.ShowCovers(g, x, y, highlight);
						}
						else if(vs.show_mode==Show_Mode.Door || vs.show_mode==Show_Mode.None)
						{
							this.ShowFunctionAreas(g, x, y, highlight);
							// Door and none modes draw the function areas and semi-transparent
							// module blinds underneath, then the octopussy blinds and the doors.
							g.vs.SetAlphaBlending();
							this.ShowBlindCovers(g, x, y, highlight); 
							g.vs.ResetAlphaBlending();
							this.ShowOctCover3Covers(g, x, y, highlight); 
							this.ShowDoors(g, x, y, highlight);
						}
						
						// The base component is drawn after the covers and doors so it stays
						// visible over them.
						this.ShowBaseComponent(g, x, y, highlight);
						
						if(vs.show_mode==Show_Mode.Busbar)
						{
							this.ShowMainBusbars(g,x, y, highlight);
							// Merge markers are skipped for ED-1, ES-1 and one more unit.
							if(!xobj.IsSystemUnit("ED-1") && !xobj.IsSystemUnit("ES-1") && !xobj.IsSystemUnit(SectionText(17276)))
								this.ShowMergePoints(g,x, y, highlight);
						}
						if(vs.show_measure == true)
							this.ShowMeasure(g, x, y, highlight);

						// The top plate with top_view false and the cover handle come last in the
						// front view, so both lie on top of the section.
						this.ShowTopPlate(g, x, y, highlight, false);
						this.ShowCoverHandle(g, x, y, highlight);
						break;
					
					case Show_Dir.Bottom:
						this.ShowModuleNameDescr(g, x, y, highlight);
						this.ShowBottomShape(g, x, y, highlight);
						this.ShowBottomPlate(g, x, y, highlight);
						
						if(base_hight>0.0f) 
							this.ShowPlinth(g, x, y, highlight, true);
						
						this.ShowPlinthScrews(g, x, y, highlight);
						
						if(vs.show_measure == true)
							this.ShowMeasureBottom(g, x, y, highlight);

						break;
					
					case Show_Dir.Top: 
						this.ShowModuleNameDescr(g, x, y, highlight);
						// In the top view ShowTopCovers must run before ShowMeasureTop, because it
						// fills the cover fields that the dimensions use.
						this.ShowTopShape(g, x, y, highlight);
						this.ShowTopCovers(g, x, y, highlight);
						this.ShowTopPlate(g, x, y, highlight, true);

						//--------------------------
						if(vs.show_measure == true)
							this.ShowMeasureTop(g, x, y, highlight);
						break;
					
					default:
						break;
				}
				//--------------------------
				PaintGraphic(gr,vs,1,highlight);
			}

			//Markieren wenn Focus
			if(!vs.is_printing && vs.GlobalFocusedElement==xobj)
			{
				vs.SetAlphaBlending();
				RectangleF vs_r=new RectangleF( x, y, this.width * vs.scale, l_hight * vs.scale );
				// The focus frame is 5 pen widths thick and is inset by half that width, so it
				// lies inside the section outline.
				vs_r.Inflate(-no_pw * 5/2, -no_pw * 5/2);
				g.Rectangle( no_col, no_pw * 5, vs_r );
				vs_r.Inflate(-no_pw * 5/2, -no_pw * 5/2);
				vs.ResetAlphaBlending();
			}

			
			//Setze Daten fuer die wandernden Pfeile
			if(highlight && vs.work_mode==Work_Mode.Drag && vs.show_mode==Show_Mode.Door)
			{	
				float start_x = x;
				float start_y = y;

				float end_x = x;
				float end_y = y + l_hight * vs.scale;

				float long_d1 = 50*vs.scale;
				float long_d2 = 120*vs.scale;

				// While a door-mode section is dragged, six points are stored in vs: one triangle
				// with its tip at the top-left corner opening 120 units up, and one at the
				// bottom-left corner opening 120 units down, each 100 units wide at its base.
				vs.show_drag_triangles=true;

				vs.sdt_x1=start_x;
				vs.sdt_y1=start_y;
				vs.sdt_x2=start_x - long_d1;
				vs.sdt_y2=start_y - long_d2;
				vs.sdt_x3=start_x + long_d1;
				vs.sdt_y3=start_y - long_d2;

				vs.sdt_x4=end_x;
				vs.sdt_y4=end_y;
				vs.sdt_x5=end_x - long_d1;
				vs.sdt_y5=end_y + long_d2;
				vs.sdt_x6=end_x + long_d1;
				vs.sdt_y6=end_y + long_d2;
			}
		}

		/// <summary>
		/// Paints the section at (x,y), records where it was placed, and moves x right by the
		/// element's full scaled width; y is left unchanged.
		/// </summary>
		public override void Paint(System.Drawing.Graphics gr, FrontViewState vs, ref float x, ref float y)
		{
			this._start_x=x;
			this._start_y=y;
			//------------------------------
			if(!this.is_distance)
			{
				// Placement data is only written when x is below 100000 and an element exists; the
				// Gro_2 graphic uses slot 2, all others slot 0.
				if(x<100000 && this.xobj!=null)
				{
					int ph_index=0;
					if(this==xobj.Gro_2)
						ph_index=2;
					xobj.ResetPlacementData(ph_index, vs.GetElementViewType());
					xobj.SetPlacementDataPos(ph_index, vs.GetElementViewType(), vs.print_page_nr, x, y);
				
					// The first section on a sheet records only its right neighbour and clears the
					// right link of its left neighbour, so no link crosses into this sheet; other
					// sections record both neighbours.
					if(this == vs.first_section_on_sheet)
					{	
						xobj.SetPlacementDataRight(ph_index, vs.GetElementViewType(), xobj.Right); 
						if(xobj.Left!=null)
							xobj.Left.SetPlacementDataRight(ph_index, vs.GetElementViewType(), null); 
					}
					else
					{
						xobj.SetPlacementDataLeft(ph_index, vs.GetElementViewType(), xobj.Left);
						xobj.SetPlacementDataRight(ph_index, vs.GetElementViewType(), xobj.Right);
					}
				}
				
				this.Show(gr, vs, x, y, vs.highlighted_graph == this);
			}
			// x moves by A.Dx, not this.width, so sections wider than their graphic still push the
			// next section past their full width.
			x=x + this.xobj.A.Dx * vs.scale;
			y=y;
		}

		/// <summary>
		/// Builds the tooltip "location | name | description | width | free space", showing free
		/// width for left-right or right-left build directions and free height for all others.
		/// </summary>
		public override string GetToolTipText()
		{
			Configurator.Business.Area_Build_Dir ba=((Configurator.Business.EngineeringSection)this.xobj).GetBuildDir();
			if(ba==Configurator.Business.Area_Build_Dir.left_right || ba==Configurator.Business.Area_Build_Dir.right_left)
			{
				float af1=((Configurator.Business.EngineeringSection)this.xobj).GetAvailableComponentAreaDx();
				float em=((Configurator.Business.EngineeringSection)this.xobj).GetEmptyComponentAreaDx();

				// The translated text is converted from %s placeholders to {0},{1}, which receive
				// the empty and then the available size. Convert.ToInt16 rounds to the nearest
				// whole number, so 120.6 shows as 121, and throws for values beyond the Int16
				// range.
				string myStr=ToFormatString(Configurator.Business.Translator.Translate("Freier Platz: %s / %s mm "));
				return this.xobj.LocationDescription + " | " + this.xobj.Name + " | " + this.xobj.Description + " | " +
					Configurator.Business.Translator.Translate("Breite") + this.width  + " mm | "+string.Format(myStr, Convert.ToInt16(em), Convert.ToInt16(af1));
			}
			else
			{
				float af2=((Configurator.Business.EngineeringSection)this.xobj).GetAvailableComponentAreaDy();
				float em2=((Configurator.Business.EngineeringSection)this.xobj).GetEmptyComponentAreaDy();

				string myStr2=ToFormatString(Configurator.Business.Translator.Translate("Freie Höhe: %s / %s mm "));
				return this.xobj.LocationDescription + " | " + this.xobj.Name + " | " + this.xobj.Description + " | " +
					Configurator.Business.Translator.Translate("Breite") + this.width  + " mm | "+string.Format(myStr2, Convert.ToInt16(em2), Convert.ToInt16(af2));			
			}
		}

		/// <summary>
		/// Section graphics take part in no copy, insert or resize operations: these overrides do
		/// nothing, insertion is always refused and the resize type is always None.
		/// </summary>
		public override void CopyGraphToPos(GR_Object q_g, GR_Object t_g)
		{
		}

		public override bool InsertGraphPossibleToPos(GR_Object t_g, bool is_distance)
		{
			return false;
		}

		public override Resize_Type GetResizeType(FrontViewState vs, float x, float y)
		{
			return Resize_Type.None;
		}

		public override void BeginResizeChildren(Type t)
		{
		}

		public override void PreResizeChildren(Type t)
		{
		}

		public override void PostResizeChildren(Resize_Type resize_type, GR_Object r_g, Box box)
		{
		}

		public override void PostResizeForceChildren(Resize_Type resize_type, GR_Object r_g, Box box)
		{
		}

		public override void EndChangeChildren(Type t)
		{
		}

		/// <summary>
		/// Moves this section in front of the target section in the business model, showing the
		/// wait cursor meanwhile. A null target returns before the cursor changes, and targets
		/// whose exact type is not GR_Section are ignored.
		/// </summary>
		public override void MoveTo(GR_Object t_g)
		{
			if(t_g == null) return;
			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.WaitCursor;
			if(t_g.GetType() == typeof (Configurator.Preview.GR_Section ))
			{
				Configurator.Business.EngineeringSection t=(Configurator.Business.EngineeringSection)this.xobj;
				Configurator.Business.EngineeringSection tg=(Configurator.Business.EngineeringSection)t_g.xobj;

				t.MoveBefore(tg);
			}
			System.Windows.Forms.Cursor.Current=System.Windows.Forms.Cursors.Default;
		}
	}
}
