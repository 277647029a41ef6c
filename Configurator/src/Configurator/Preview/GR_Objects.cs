/*
 * Turns model primitives into drawable objects and draws distribution boards. GR_Prim wraps a
 * Prim, puts itself in the Prim's Grp slot and decides whether it is visible in a view. MakePrim
 * chooses the wrapper class from the Prim's exact runtime type. Rectangles and lines are drawn
 * from start_point plus the Prim's size through the Draw helper. GR_DistributionBoard draws its
 * frame, name and description and moves the caller's x or y cursor past itself. Util_Geometry
 * provides a point-to-millimetre factor and a distance function.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using Configurator;
using Configurator.Business;

namespace Configurator.Preview
{
	[LicenseProvider(typeof(eIINZlL7Zb4vZjnJoZ.e0OrCfjgCdM5NOCGrW))]
	public abstract class GR_Prim
	{
		/// <summary>
		/// Set by GR_Object.PaintGraphic before each Show; shapes are drawn from this point.
		/// </summary>
		protected PointF _start_point = new PointF(0, 0);
		public PointF start_point
		{
			get
			{
				return _start_point;
			}
			set
			{
				_start_point = value;
			}
		}
		public Prim xprim;	// the model element ( to avoid duplication of data )
		public GR_Prim(Prim xprim)
		{
			System.ComponentModel.LicenseManager.Validate(typeof(GR_Prim));

			e3AR3LYM1ic8BIXoRc.eMTW1EU2a3QelYG45p.SLV0fFIsptsZtjvFft17();

			this.xprim = xprim;
			this.xprim.Grp = this;
		}
		/// <summary>
		/// The copy gets the Prim returned by Clone and points that Prim's Grp at itself, while the
		/// source keeps its own Prim.
		/// </summary>
		public GR_Prim(GR_Prim prim)
		{
			System.ComponentModel.LicenseManager.Validate(typeof(GR_Prim));

			e3AR3LYM1ic8BIXoRc.eMTW1EU2a3QelYG45p.SLV0fFIsptsZtjvFft17();

			this.start_point = prim.start_point;
			this.xprim  = prim.xprim.Clone();
			this.xprim.Grp = this;
		}
		/// <summary>
		/// The base returns null; subclasses return a copy of their own type.
		/// </summary>
		public virtual GR_Prim Clone()
		{
			return null;
		}
		public virtual bool ShowOK(FrontViewState vs)
		{
			bool ok = false;
			// Project-owned prims appear only in print preview. Sheet 0 appears on every page;
			// other sheets appear only on their own page and direction, so sheet 2 shows on page 2
			// and hides on page 3. Other prims show whenever their direction matches the view.
			if (xprim.Owner is EngineeringProject)
				ok = vs.print_preview  &&  (xprim.sheet == 0  ||  ((int) xprim.show_dir == (int) vs.show_dir  &&  xprim.sheet == vs.print_page_nr));
			else
				ok = ((int) xprim.show_dir == (int) vs.show_dir);
			return ok;
		}
		public virtual void Show(Graphics gr, FrontViewState vs, bool highlight)
		{
		}
		/// <summary>
		/// Matching is on the exact type, so a subclass of a listed Prim type, or any other type,
		/// returns null.
		/// </summary>
		public static GR_Prim MakePrim(Prim xprim)
		{
			// the GR_Prim_ variant must have exactly the same constructor as Prim
			if (xprim.GetType() == typeof(Prim_Line))
				return new GR_Prim_Line(xprim);

			if (xprim.GetType() == typeof(Prim_Rect))
				return new GR_Prim_Rect(xprim);

			if (xprim.GetType() == typeof(Prim_Ellipse))
				return new GR_Prim_Ellipse(xprim);

			if (xprim.GetType() == typeof(Prim_Text))
				return new GR_Prim_Text(xprim);

			if (xprim.GetType() == typeof(Prim_Bitmap))
				return new GR_Prim_Bitmap(xprim);

			if (xprim.GetType() == typeof(Prim_Measure))
				return new GR_Prim_Measure(xprim);

			return null;
		}
	}

	[LicenseProvider(typeof(eIINZlL7Zb4vZjnJoZ.e0OrCfjgCdM5NOCGrW))]
	public class GR_Prim_Rect : GR_Prim
	{
		public GR_Prim_Rect(Prim xprim) : base(xprim)
		{
			System.ComponentModel.LicenseManager.Validate(typeof(GR_Prim_Rect));

			e3AR3LYM1ic8BIXoRc.eMTW1EU2a3QelYG45p.SLV0fFIsptsZtjvFft17();
		}
		public GR_Prim_Rect(GR_Prim_Rect prim_rect) : base(prim_rect)
		{
			System.ComponentModel.LicenseManager.Validate(typeof(GR_Prim_Rect));
		
			e3AR3LYM1ic8BIXoRc.eMTW1EU2a3QelYG45p.SLV0fFIsptsZtjvFft17();
		}
		public override GR_Prim Clone()
		{
			return new GR_Prim_Rect(this);
	    }
		public override void Show(Graphics gr, FrontViewState vs, bool highlight)
		{
			if (!e6NffdCO9NTJp4MQib.eR5SMU3kWwGedN1KBt.eyxo08WII(8))
				return;

			Draw d = new Draw(gr, vs);
			Color color = xprim.pa.color;
			if (highlight)
				color = d.vs.proj.FVProps.Highlight_pa.color;
			RectangleF rect = new RectangleF(start_point.X, start_point.Y, xprim.size.Width, xprim.size.Height);
			// Filled rectangles are drawn as outlines in fax mode, and alpha blending is on only
			// around a highlighted fill.
			if (xprim.pa.fill)
			{
				if (highlight)
					d.vs.SetAlphaBlending();
				
				if (d.vs.proj.FVProps.fax_mode)
					d.Rectangle(color, xprim.pa.pen_width, rect);
				else
					d.FillRectangle(color, rect);
				
				if (highlight)
					d.vs.ResetAlphaBlending();
			}
			else
				d.Rectangle(color, xprim.pa.pen_width, rect);
		}
	}

	[LicenseProvider(typeof(eIINZlL7Zb4vZjnJoZ.e0OrCfjgCdM5NOCGrW))]
	public class GR_Prim_Line : GR_Prim
	{
		public GR_Prim_Line(Prim xprim) : base(xprim)
		{
			System.ComponentModel.LicenseManager.Validate(typeof(GR_Prim_Line));

			e3AR3LYM1ic8BIXoRc.eMTW1EU2a3QelYG45p.SLV0fFIsptsZtjvFft17();
		}
		public GR_Prim_Line(GR_Prim_Line prim_line) : base(prim_line)
		{
			System.ComponentModel.LicenseManager.Validate(typeof(GR_Prim_Line));

			e3AR3LYM1ic8BIXoRc.eMTW1EU2a3QelYG45p.SLV0fFIsptsZtjvFft17();
		}
		public override GR_Prim Clone()
		{
			return new GR_Prim_Line(this);
		}
		public override void Show(Graphics gr, FrontViewState vs, bool highlight)
		{
			if (e6NffdCO9NTJp4MQib.eR5SMU3kWwGedN1KBt.eyxo08WII(12))
			{
				Draw d = new Draw(gr, vs);
				Color color = xprim.pa.color;
				if (highlight)
					color = d.vs.proj.FVProps.Highlight_pa.color;
				// Size is a signed offset from start_point: (10,10) with size (20,-5) ends at
				// (30,5).
				d.Line(color, xprim.pa.pen_width, start_point, new PointF(start_point.X + xprim.size.Width, start_point.Y + xprim.size.Height));
			}
		}
	}

	[LicenseProvider(typeof(eIINZlL7Zb4vZjnJoZ.e0OrCfjgCdM5NOCGrW))]
	public class GR_DistributionBoard : GR_Object
	{
		/// <summary>
		/// When positive, fixes the frame's right edge; the four-argument Paint resets it to 0 so
		/// the width comes from the element instead.
		/// </summary>
		float end_x = 0.0f;
		public GR_DistributionBoard(EngineeringElement xobj) : base(xobj)
		{
			System.ComponentModel.LicenseManager.Validate(typeof(GR_DistributionBoard));

			e3AR3LYM1ic8BIXoRc.eMTW1EU2a3QelYG45p.SLV0fFIsptsZtjvFft17();
		}
		public EngineeringDistributionBoard Xinstallation
		{
			get
			{
				return (EngineeringDistributionBoard) xobj;
			}
		}
		public void AddSection(GR_Section section)
		{
		}
		/// <summary>
		/// Centres the name below the box, 4 units down (10 more in top and bottom views), with the
		/// description beneath it. With r.Y 100 and height 50 in front view, the name sits at 154
		/// and the description at 154 + dy1 + 1.
		/// </summary>
		private void Show_Device_Box(Draw d, RectangleF r, bool highlight)
		{
			if (!e6NffdCO9NTJp4MQib.eR5SMU3kWwGedN1KBt.eyxo08WII(16))
				return;

			Color color = d.vs.proj.FVProps.Normal_pa.color;
			if (highlight)
				color = d.vs.proj.FVProps.Highlight_pa.color;
				
			Font font_bold = d.vs.proj.FVProps.Section_name_pa.font;
			Font font_italic = d.vs.proj.FVProps.Section_descr_pa.font;
			float vv = r.Height;
			if (d.vs.show_dir == Show_Dir.Top  ||  d.vs.show_dir == Show_Dir.Bottom)
				vv = r.Height + 10;
			
			float dy1 = 0.0f;
			d.Text(color, font_bold, Text_Align.al_middle_middle, r.Width, out dy1, xobj.Name, new PointF(r.X + (r.Width / 2), r.Y + vv + 4));
			float dy2 = 0.0f;
			d.Text(color, font_italic, Text_Align.al_middle_middle, r.Width, out dy2, xobj.Description, new PointF(r.X + (r.Width / 2), r.Y + vv + 4 + dy1 + 1));
		}
		protected override void Show(Graphics gr, FrontViewState vs, float x, float y, bool highlight)
		{
			if (!e6NffdCO9NTJp4MQib.eR5SMU3kWwGedN1KBt.eyxo08WII(20))
				return;
			
			RectangleF rd;
			float w;
			// Without end_x, the width is the scaled width plus one margin_x per counted item: 300
			// at scale 1 with 2 items and margin 5 gives 310.
			if (end_x > 0.0f)
				w = end_x - x;
			else
				w = width * vs.scale + ((EngineeringDistributionBoard) xobj).GetCount(e6NffdCO9NTJp4MQib.eR5SMU3kWwGedN1KBt.e9q3mTaPZ(114)) * vs.margin_x;
			
			if (vs.show_dir == Show_Dir.Front)
			{
				// The front view adds the scaled base height below the board; other views use
				// depth.
				float base_height = ((EngineeringDistributionBoard) xobj).GetBaseHeight();
				float h = hight * vs.scale + base_height * vs.scale;
				rd = new RectangleF(x, y, w, h);
			}
			else
				rd = new RectangleF(x, y, w, depth * vs.scale);
			
			// Layer -1 prims are drawn before the frame and layer 1 prims after it, so they lie
			// under and over it.
			PaintGraphic(gr, vs, -1, highlight);
			Draw d = new Draw(gr, vs);
			Color color = vs.proj.FVProps.Normal_pa.color;
			if (highlight)
				color = vs.proj.FVProps.Highlight_pa.color;
			float pen_width = vs.proj.FVProps.Normal_pa.pen_width;
			if (vs.show_mode == Show_Mode.Normal)
			{
				d.Rectangle(color, pen_width, rd);
				Show_Device_Box(d, rd, highlight);
			}
			PaintGraphic(gr, vs, 1, highlight);
			if (!vs.is_printing  &&  vs.GlobalFocusedElement == xobj)
			{
				vs.SetAlphaBlending();
				// The thick focus outline is inset by half its pen width so it stays inside the
				// frame, and the rectangle is restored afterwards.
				rd.Inflate(-pen_width * 5 / 2, -pen_width * 5 / 2);
				d.Rectangle(color, pen_width * 5, rd);
				rd.Inflate(pen_width * 5 / 2, pen_width * 5 / 2);
				vs.ResetAlphaBlending();
			}
		}
		/// <summary>
		/// Records the start, then moves the cursor down by the scaled height plus one margin_x per
		/// counted item, which stacks the next item below.
		/// </summary>
		public override void Paint(Graphics gr, FrontViewState vs, ref float x, ref float y)
		{
			_start_x = x;
			_start_y = y;
			this.end_x = 0.0f;
			Show(gr, vs, x, y, vs.highlighted_graph == this);
			x = x;
			y = y + hight * vs.scale + ((EngineeringDistributionBoard) xobj).GetCount(e6NffdCO9NTJp4MQib.eR5SMU3kWwGedN1KBt.e9q3mTaPZ(144)) * vs.margin_x;
		}
		/// <summary>
		/// Draws up to end_x and moves the cursor right by the scaled width, which places boards
		/// side by side.
		/// </summary>
		public void Paint(Graphics gr, FrontViewState vs, ref float x, ref float y, float end_x)
		{
			_start_x = x;
			_start_y = y;
			this.end_x = end_x;
			Show(gr, vs, x, y, vs.highlighted_graph == this);
			x = x + width * vs.scale;
			y = y;
		}
		public override string GetToolTipText()
		{
			return xobj.Name + " " + xobj.Description + " " + Translator.Translate("Width") + " = " + width.ToString();
		}
		public override void CopyGraphToPos(GR_Object q_g, GR_Object t_g)
		{
		}
		/// <summary>
		/// Nothing can be inserted next to a board.
		/// </summary>
		public override bool InsertGraphPossibleToPos(GR_Object t_g, bool is_distance)
		{
    		return false;
		}
		public float GetWidth()
		{
			return 0;
		}
	}

	[LicenseProvider(typeof(eIINZlL7Zb4vZjnJoZ.e0OrCfjgCdM5NOCGrW))]
	public class Util_Geometry
	{
		/// <summary>
		/// One typographic point is 1/72 inch, which is 25.4 / 72 ≈ 0.3527778 mm.
		/// </summary>
		public static float const_point_to_mm = 0.3527778f;
		public Util_Geometry()
		{
			System.ComponentModel.LicenseManager.Validate(typeof(Util_Geometry));

			e3AR3LYM1ic8BIXoRc.eMTW1EU2a3QelYG45p.SLV0fFIsptsZtjvFft17();
		}
		/// <summary>
		/// Axis-aligned pairs skip the square root; (0,0) and (3,4) give 5.
		/// </summary>
		public static float GetDistance(PointF p1, PointF p2)
		{
			if (p1.X == p2.X)
				return Math.Abs(p1.Y - p2.Y);
			
			if (p1.Y == p2.Y)
				return Math.Abs(p1.X - p2.X);
			
			return (float) Math.Sqrt((p1.X - p2.X) * (p1.X - p2.X) + (p1.Y - p2.Y) * (p1.Y - p2.Y));
		}
	}
}
