/*
 * Holds the on-screen graph object for one engineering element. It links itself back to the
 * element, keeps the screen position where the element was last painted, and derives its size,
 * bounding box and resize strips from the element's dimensions times the view scale. Painting goes
 * through PaintGraphic, which walks the element's primitives for one layer, creates their drawing
 * objects on first use and records each drawn one in the view state. Many resize, copy and
 * hit-test members are empty virtuals that subclasses fill in. Neighbour lookups go through the
 * element's Parent, Left and Right links back to their graph objects.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using Configurator;
using Configurator.Business;

using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace Configurator.Preview
{
	[LicenseProvider(typeof(eIINZlL7Zb4vZjnJoZ.e0OrCfjgCdM5NOCGrW))]
	public class GR_Object
	{
	 	/// <summary>
	 	/// Added to screen coordinates without scaling, so every handle strip is 3 units thick at
	 	/// any zoom; with start_x 100 the left strip spans 100 to 103.
	 	/// </summary>
	 	private static float const_resize_margin = 3; // mm - margin

		/// <summary>
		/// Divisor for the inset at both ends of each resize strip, which leaves the corners free;
		/// with hight 50 and scale 2 the span is 100 and each end is cut by 10.
		/// </summary>
		private static float const_move_margin_factor = 10;

		/// <summary>
		/// The element this graph draws; its Gro or Gro_2 slot points back to this object.
		/// </summary>
		protected EngineeringElement _xobj;

		/// <summary>
		/// Screen position recorded when a subclass paints; the bounding box and resize strips are
		/// measured from it.
		/// </summary>
		protected float _start_x = 0;
		protected float _start_y = 0;
		/// <summary>
		/// Original and new sizes set by callers through the properties; in this class only the
		/// copy constructor reads them.
		/// </summary>
		protected float _org_hight = 0;
		protected float _org_width = 0;
		protected float _new_hight = 0;
		protected float _new_width = 0;
		private int _gr_id;

		/// <summary>
		/// Shared by all instances; the element constructor hands out its current value as gr_id
		/// and then increments it, so ids start at 0 and rise in creation order.
		/// </summary>
		private static int curr_gr_id = 0;
		public int gr_id
		{
			get
			{
				return _gr_id;
			}
		}

		/// <summary>
		/// LicenseManager.Validate throws if the licence check fails. The first graph built for an
		/// element fills Gro and any later one fills Gro_2. PaintGraphic uses this slot to choose
		/// which primitives to draw.
		/// </summary>
		public GR_Object(EngineeringElement xobj)
		{
			System.ComponentModel.LicenseManager.Validate(typeof(GR_Object));

			e3AR3LYM1ic8BIXoRc.eMTW1EU2a3QelYG45p.SLV0fFIsptsZtjvFft17();

			_xobj = xobj;
			if (_xobj.Gro == null)
				_xobj.Gro = this;
			else
				_xobj.Gro_2 = this;

			_gr_id = curr_gr_id;
			curr_gr_id = curr_gr_id + 1;
		}
		/// <summary>
		/// Takes position and sizes from g and shares its element, then takes the element's Gro
		/// slot, so the element now resolves to this copy instead of g.
		/// </summary>
		public GR_Object(GR_Object g)
		{
			System.ComponentModel.LicenseManager.Validate(typeof(GR_Object));

			e3AR3LYM1ic8BIXoRc.eMTW1EU2a3QelYG45p.SLV0fFIsptsZtjvFft17();

			_start_x = g.start_x;
			_start_y = g.start_y;
			_org_hight = g.org_hight;
			_org_width = g.org_width;
			_new_hight = g.new_hight;
			_new_width = g.new_width;
			_xobj = g.xobj;
			_xobj.Gro = this;
		}
		public string id
		{
			get
			{
				return xobj.Id;
			}
		}
		public EngineeringElement xobj
		{
			get
			{
				return _xobj;
			}
		}
		public float x_ref
		{
			get
			{
				return xobj.A.X;
			}
		}
		public float y_ref
		{
			get
			{
				return xobj.A.Y;
			}
		}
		public float z_ref
		{
			get
			{
				return xobj.A.Z;
			}
		}
		/// <summary>
		/// For a section that has a middle function area of this type, that area's Dx is left out:
		/// an element Dx of 600 with an area Dx of 100 gives 500.
		/// </summary>
		public float width
		{
			get
			{
				if (this.xobj is EngineeringSection)
				{
					EngineeringSection s = (EngineeringSection) this.xobj;
					FunctionArea f = s.GetFunktionArea(FunctionArea_Type.CRAG_WEITE, (int)FunctionArea_N.MIDDLE);
					if (f != null)
						return xobj.A.Dx - f.A.Dx;
				}
				return xobj.A.Dx;
			}
		}
		public float hight
		{
			get
			{
				return xobj.A.Dy;
			}
		}
		public float depth
		{
			get
			{
				return xobj.A.Dz;
			}
		}
		/// <summary>
		/// The graph of the element's parent and of its left and right neighbours (null when
		/// there is none).
		/// </summary>
		public GR_Object parent
		{
			get
			{
				// Neighbours resolve through the Gro slot only, so they always return the first
				// graph object and never Gro_2.
				return xobj.Parent == null ? null : (GR_Object)xobj.Parent.Gro;
			}
		}
		public GR_Object prev
		{
			get
			{
				return xobj.Left == null ? null : (GR_Object)xobj.Left.Gro;
			}
		}

		public GR_Object next
		{
			get
			{
				return xobj.Right == null ? null : (GR_Object)xobj.Right.Gro;
			}
		}
		/// <summary>
		/// Reads and writes the element's flag, so both graph objects of one element share it.
		/// </summary>
		public bool is_distance
		{
			set
			{
				xobj.Is_distance = value;
			}
			get
			{
				return xobj.Is_distance;
			}
		}
		public float start_x
		{
			get
			{
				return _start_x;
			}
		}
		public float start_y
		{
			get
			{
				return _start_y;
			}
		}
		public float org_hight
		{
			get
			{
				return _org_hight;
			}
			set
			{
				_org_hight = value;
			}
		}
		public float org_width
		{
			get
			{
				return _org_width;
			}
			set
			{
				_org_width = value;
			}
		}
		public float new_hight
		{
			get
			{
				return _new_hight;
			}
			set
			{
				_new_hight = value;
			}
		}
		public float new_width
		{
			get
			{
				return _new_width;
			}
			set
			{
				_new_width = value;
			}
		}
		public virtual float GetFreeHightForChildren(Type t)
		{
			return 0;
		}

		protected virtual void Show(Graphics gr, FrontViewState vs, float x, float y, bool highlight)
		{
		}

		/// <summary>
		/// Outlines the object at the given drag position, not at start_x. Its height comes from
		/// hight, or from depth when the view is from the top or bottom.
		/// </summary>
		public virtual void ShowDrag(Graphics gr, FrontViewState vs, float x, float y)
		{
			if (!e6NffdCO9NTJp4MQib.eR5SMU3kWwGedN1KBt.eyxo08WII(0))
				return;
			// show rectagle for drag and drop

			Draw d = new Draw(gr, vs);
			float height = hight;
			if ((vs.show_dir == Show_Dir.Bottom) || (vs.show_dir == Show_Dir.Top))
				height = depth;
			RectangleF r = new RectangleF(x, y, width * vs.scale, height * vs.scale);
			if (this is GR_Module)
			{
				float xm = PrivaRen_Const.const_constr_comp_height * d.vs.scale;
				// Modules are inset on both sides by the scaled constant unless they are a system
				// unit of the first kind, or a system unit of the second kind that also meets the
				// condition. With a width of 80 and xm 6, Inflate(-6, 0) gives 68, moved right by
				// 6.
				if (!xobj.IsSystemUnit(e6NffdCO9NTJp4MQib.eR5SMU3kWwGedN1KBt.e9q3mTaPZ(14)))
					if (!xobj.IsSystemUnit(e6NffdCO9NTJp4MQib.eR5SMU3kWwGedN1KBt.e9q3mTaPZ(34)) || !xobj.CheckCondition(e6NffdCO9NTJp4MQib.eR5SMU3kWwGedN1KBt.e9q3mTaPZ(56)))
                        r.Inflate(-xm, 0);
			}
			d.XORRectangle(Color.Black, 0.5f, r);
		}

		public virtual void ShowResize(Graphics gr, FrontViewState vs, float x, float y)
		{
		}

		public virtual void PaintGraphic(Graphics gr, FrontViewState vs, int layer, bool highlight)
		{
			if (!e6NffdCO9NTJp4MQib.eR5SMU3kWwGedN1KBt.eyxo08WII(4))
				return;

			ArrayList prims = xobj.GetPrims(layer);
			int nr_prims = prims.Count;
			for (int i = 0; i < nr_prims; i++)
			{
				Prim p = (Prim) prims[i];
				// Primitives are split between the two graph objects: the Gro graph draws gro_nr 0
				// and the Gro_2 graph draws gro_nr 1.
				bool ok = p.gro_nr == 0;
				if (this == xobj.Gro_2)
					ok = p.gro_nr == 1;
				if (ok) 
				{
					// Created on first paint and cached on the primitive, so later paints reuse
					// it.
					if (p.Grp == null)
						p.Grp = GR_Prim.MakePrim(p);
					GR_Prim g = (GR_Prim) p.Grp;
					if (g.ShowOK(vs))
					{
						// Set true only for a sheet-0 primitive and reset after each drawn
						// primitive, so it holds only during that Show call.
						if (p.sheet == 0)
							vs.frame_page_scale_ok = true;

						// The highlighted primitive in graphic mode is moved and drawn highlighted
						// only in device mode. Otherwise it is drawn plain at its previous
						// start_point.
						if (vs.highlighted_prim == g  &&  vs.graphic_mode)
						{
							if (vs.work_mode == Work_Mode.Device)
							{
								g.start_point = new PointF(this.start_x + p.ref_point.X, this.start_y + p.ref_point.Y);
								g.Show(gr, vs, true);
							}
							else
							{
								g.Show(gr, vs, false);
							}
						}
						else
						{
							// Graph start plus the primitive's reference point: start (100,50) and
							// ref (5,8) place it at (105,58).
							g.start_point = new PointF(this.start_x + p.ref_point.X, this.start_y + p.ref_point.Y);
							g.Show(gr, vs, highlight);
						}
						// Each drawn primitive is recorded in the view state.
						vs.primitives.Add(g);
						vs.frame_page_scale_ok = false;
					}
				}
			}
		}

		public virtual void Paint(Graphics gr, FrontViewState vs, ref float x, ref float y)
		{
		}

		public virtual Resize_Type GetResizeType(FrontViewState vs, float x, float y)
		{
			return Resize_Type.None;
		}

		/// <summary>
		/// With start (10,20), width 30, hight 15 and scale 2, the box runs from (10,20) to
		/// (70,50); top and bottom views use depth for the height.
		/// </summary>
		public virtual Box GetBoundBox(FrontViewState vs)
		{
			float xl = start_x; 					// x left
			float yt = start_y;						// y top
			float xr = start_x + width * vs.scale;	// x right
			float depth = hight;
			if ((vs.show_dir == Show_Dir.Bottom) || (vs.show_dir == Show_Dir.Top))
				depth = this.depth;
			float yb = start_y + depth * vs.scale;	// y bottom
			return new Box(xl, yt, xr, yb);
		}

		public virtual Color GetColor(FrontViewState vs, bool highlight)
		{
			Color color = Color.Black;
			if (is_distance)
				color = Color.Gray;
			// Highlight is checked last, so it overrides the grey used for distances.
			if (highlight)
				color = vs.proj.FVProps.Highlight_pa.color;
			return color;
		}
		public virtual Color GetFillColor(FrontViewState vs, bool highlight)
		{
			Color color = Color.LightGray;
			if (is_distance)
				color =  Color.White;
			if (highlight)
				color = Color.LightBlue;
			return color;
		}
		/// <summary>
		/// The strip lies inside the left edge and is inset vertically: start (0,0), hight 50 and
		/// scale 2 give (0,10) to (3,90).
		/// </summary>
		public virtual Box GetResizeBoxLeft(FrontViewState vs)
		{
     		float y_margin = hight * vs.scale / const_move_margin_factor;
			float xl = start_x; 
			float yt = start_y + y_margin;;
			float xr = start_x + const_resize_margin;
			float yb = start_y + hight * vs.scale - y_margin;
			return new Box(xl, yt, xr, yb);
		}
		public virtual Box GetResizeBoxRight(FrontViewState vs)
    	{
            float y_margin = hight * vs.scale / const_move_margin_factor;
			// The strip lies inside the right edge, from 3 units left of it up to the edge.
			float xl = start_x + width * vs.scale - const_resize_margin; 
			float yt = start_y + y_margin;
			float xr = start_x + width * vs.scale;
			float yb = start_y + hight * vs.scale - y_margin;
			return new Box(xl, yt, xr, yb);
		}
		public virtual Box GetResizeBoxTop(FrontViewState vs)
		{
            // The top and bottom strips are inset horizontally by a tenth of the scaled width
            // instead.
            float x_margin = width * vs.scale / const_move_margin_factor;
			float xl = start_x + x_margin;
			float yt = start_y;
			float xr = start_x + width * vs.scale - x_margin;
			float yb = start_y + const_resize_margin;
			return new Box(xl, yt, xr, yb);
		}
		public virtual Box GetResizeBoxBottom(FrontViewState vs)
		{
			float x_margin = width * vs.scale / const_move_margin_factor;
			float xl = start_x + x_margin;
			float yt = start_y + hight * vs.scale - const_resize_margin;
			float xr = start_x + width * vs.scale - x_margin;
			float yb = start_y + hight * vs.scale;
			return new Box(xl, yt, xr, yb);
		}
		public virtual void CheckBoundBox(Resize_Type resize_type, ref Box box)
		{
		}
		public virtual Box GetResizedBox(FrontViewState vs, Resize_Type resize_type, float x, float y)
		{
			return new Box();
		}
		public virtual string GetToolTipText()
		{
			return "";
		}
		public virtual void CopyGraphToPos(GR_Object q_g, GR_Object t_g)
		{
		}
		public virtual void CopyGraph(GR_Object t_g)
		{
			// The parent performs the copy with this object as the source; a graph without a
			// parent throws here.
			parent.CopyGraphToPos(this, t_g);
		}
		public virtual void BeginResizeGraph()
    	{
		}
		public virtual void RefreshOrg(FrontViewState vs, ref float x, ref float y)
		{
		}
		public virtual void BeginResizeChildren(Type t)
		{
		}
		public virtual void PreResizeChildren(Type t)
		{
		}
		
		public virtual void PostResizeChildren(Resize_Type resize_type, GR_Object g, Box box)
		{
		}
		public virtual void PostResizeForceChildren(Resize_Type resize_type, GR_Object g, Box box)
		{
		}
		public virtual void EndChangeChildren(Type t)
		{
		}
		public virtual void ResizeGraph(FrontViewState vs, Resize_Type resize_type, float x, float y)
		{
		}
		public virtual bool InsertGraphPossibleToPos(GR_Object t_g, bool is_distance)
		{
			// not next to a distance
			if (t_g.is_distance == true)
			{
				if (is_distance == true)
					return false;
			}

			// A distance may not go where the target or its left neighbour is a distance, so two
			// distances never become adjacent; a non-distance is always allowed.
			GR_Object prev = t_g.prev;
			if (prev != null  &&  prev.is_distance == true)
			{
				if (is_distance == true)
					return false;
			}
			return true;
		}
		public bool GraphOnPoint(FrontViewState vs, float x, float y)
		{
			// Uses the virtual bounding box, so a subclass's own box decides the hit.
			Box box = GetBoundBox(vs);
			return box.PointInBox(x, y);
		}
		public virtual GR_Object GetGraphOnPoint(FrontViewState vs, Type t, float x, float y)
		{
    		return null;
		}
		public virtual void MoveTo(GR_Object t_g)
		{
			// nothing to do for system generating modules
		}
	}
}
