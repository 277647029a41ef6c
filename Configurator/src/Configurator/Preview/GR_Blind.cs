/*
 * Draws a blind (cover) panel in the front view as a filled, outlined rectangle with a screw near
 * each corner, stacked vertically with its siblings. A set of static helpers draws screws, drills,
 * locks and vent openings for this and other elements. Each helper takes a size from ConFixConsts
 * for the element's system name and multiplies it by vs.scale, so the drawing follows the zoom.
 * Paint and RefreshOrg record the start point and advance y by the panel height, so the next
 * element is laid out below. A resize runs in this order: GetResizeType hit-tests the top or
 * bottom handle, GetResizedBox moves that edge, CheckBoundBox snaps the height, and the parent's
 * PreResizeChildren and PostResizeChildren wrap the step.
 */
using System;
using Configurator.Business;
using System.Drawing;
namespace Configurator.Preview
{
    public class GR_Blind : GR_Object
    {
        /// <summary>
        /// xBorard has no explicit value, so it takes 3.
        /// </summary>
        public enum Screw_Type
        {
            Drill = 0,
            Normal = 1,
            Power = 2,
            xBorard
        }

        public GR_Blind(EngineeringElement xobj) : base(xobj)
        {
        }

        public GR_Blind(GR_Blind b) : base(b)
        {
        }
        
        // lock heads of front cover
        private static void ShowLock(string system_name, Draw dr, float cx, float cy, bool highlight)
        {
            Color color = dr.vs.proj.FVProps.Normal_pa.color;

            if (highlight)
                color = dr.vs.proj.FVProps.Highlight_pa.color;

            // Although named r, this is the diameter: the square is centred on (cx, cy) with side
            // r. For example, a lock diameter of 4 at scale 2 gives an 8-pixel circle from cx-4 to
            // cx+4.
            float r = ConFixConsts.Get(system_name, CID.BlindLockDiameter) * dr.vs.scale;

            RectangleF rf = new RectangleF(cx - r / 2, cy - r / 2, r, r);
            dr.FillEllipse(color, rf);
        }


        // screw heads of front cover
        private static void ShowScrew(string system_name, Draw dr, float cx, float cy, bool highlight, Screw_Type screw_type)
        {
            Color color = dr.vs.proj.FVProps.Normal_pa.color;

            if (highlight)
                color = dr.vs.proj.FVProps.Highlight_pa.color;

            float pen_width = dr.vs.proj.FVProps.Normal_pa.pen_width;

            // Normal and Drill screws share the standard diameter; only Power and xBorard look up
            // their own.
            float r = ConFixConsts.Get(system_name, CID.ScrewDiameter) * dr.vs.scale;

            if (screw_type == Screw_Type.Power)
                r = ConFixConsts.Get(system_name, CID.PowerScrewDiameter) * dr.vs.scale;
            else if (screw_type == Screw_Type.xBorard)
                r = ConFixConsts.Get(system_name, CID.XBoardScrewDiameter) * dr.vs.scale;

            RectangleF rf = new RectangleF(cx - r / 2, cy - r / 2, r, r);
            dr.Ellipse(color, pen_width, rf);
        }



        public static void ShowBlindVentilating(string system_name, Draw dr, RectangleF r, Color color, float pen_width)
        {
            float diff = ConFixConsts.Get(system_name, CID.BlindVentilatingDiff) * dr.vs.scale;
            float height = ConFixConsts.Get(system_name, CID.BlindVentilatingHeight) * dr.vs.scale;

            // Insets the vent from the panel edge: 1.5·diff on each side and 0.75·height at top
            // and bottom. For r = 100×80, diff = 4 and height = 8, the vent starts at X+6, Y+6 and
            // measures 88×68.
            RectangleF rf = new RectangleF(r.X + diff + diff / 2, r.Y + height / 2 + height / 4, r.Width - 3 * diff, r.Height - height - height / 2);
            // Two fade steps, so from opaque the vent is drawn at alpha 22. The two resets after
            // drawing must match these calls, or later fills would stay faded.
            dr.vs.SetAlphaBlending();
            dr.vs.SetAlphaBlending();

            if (dr.vs.proj.FVProps.fax_mode)
                dr.Rectangle(color, pen_width, rf);
            else
                dr.FillRectangle(color, rf);

            dr.vs.ResetAlphaBlending();
            dr.vs.ResetAlphaBlending();
        }

        public static void ShowScrews(string system_name, Draw dr, RectangleF r, bool highlight)
        {
            // Despite the names, screw_width is the vertical offset from the top and bottom edges,
            // and screw_height is the horizontal offset from the sides.
            float screw_width = ConFixConsts.Get(system_name, CID.BlindScrewOffsetWidth) * dr.vs.scale;
            float screw_height = ConFixConsts.Get(system_name, CID.BlindScrewOffsetHeight) * dr.vs.scale;

            // If the top and bottom offsets would cross, they are clamped to half the height so
            // both rows sit on the centre line. For example, height 10 with an offset of 8 places
            // both screws at Y+5.
            if (2 * screw_width > r.Height)
                screw_width = r.Height / 2;

            // left corners
            ShowScrew(system_name, dr, r.X + screw_height, r.Y + screw_width, highlight, Screw_Type.Normal);
            ShowScrew(system_name, dr, r.X + screw_height, r.Y + r.Height - screw_width, highlight, Screw_Type.Normal);

            // right corners
            ShowScrew(system_name, dr, r.X + r.Width - screw_height, r.Y + screw_width, highlight, Screw_Type.Normal);
            ShowScrew(system_name, dr, r.X + r.Width - screw_height, r.Y + r.Height - screw_width, highlight, Screw_Type.Normal);
        }


        // MaxiRail portrait: front cover screws, which take the normal side cover hole positions 
        public static void ShowXBoardScrews(string system_name, Draw dr, RectangleF r, bool highlight)
        {
            float screw_width = ConFixConsts.Get(system_name, CID.XBoardScrewOffsetWidth) * dr.vs.scale;

            // The horizontal inset is cut to 55% of the configured offset.
            float screw_height = ConFixConsts.Get(system_name, CID.XBoardScrewOffsetHeight) * dr.vs.scale * 0.55f;
            float r_height = ConFixConsts.Get(system_name, CID.XBoardHeight) * dr.vs.scale;

            // Panels no taller than the configured XBoard height collapse their top and bottom
            // screws onto the vertical centre.
            if (r.Height <= r_height)
                screw_width = r.Height / 2;
            
            // left corners
            ShowScrew(system_name, dr, r.X + screw_height, r.Y + screw_width, highlight, Screw_Type.xBorard);
            ShowScrew(system_name, dr, r.X + screw_height, r.Y + r.Height - screw_width, highlight, Screw_Type.xBorard);

            // right corners
            ShowScrew(system_name, dr, r.X + r.Width - screw_height, r.Y + screw_width, highlight, Screw_Type.xBorard);
            ShowScrew(system_name, dr, r.X + r.Width - screw_height, r.Y + r.Height - screw_width, highlight, Screw_Type.xBorard);
        }



        // screws for mounting plate in the door or back panel, which takes drilling at roof
        public static void ShowTopPlateDrills(string system_name, Draw dr, RectangleF r, bool highlight)
        {
            float w = ConFixConsts.Get(system_name, CID.TopPlateDrillOffsetWidth) * dr.vs.scale;
            float h = ConFixConsts.Get(system_name, CID.TopPlateDrillOffsetHeight) * dr.vs.scale;

            // two top corners
            ShowScrew(system_name, dr, r.X + w, r.Y + h, highlight, Screw_Type.Drill);
            ShowScrew(system_name, dr, r.X + h, r.Y + w, highlight, Screw_Type.Drill);
            ShowScrew(system_name, dr, r.X + r.Width - w, r.Y + h, highlight, Screw_Type.Drill);
            ShowScrew(system_name, dr, r.X + r.Width - h, r.Y + w, highlight, Screw_Type.Drill);

            // two bottom corners
            ShowScrew(system_name, dr, r.X + w, r.Y + r.Height - h, highlight, Screw_Type.Drill);
            ShowScrew(system_name, dr, r.X + h, r.Y + r.Height - w, highlight, Screw_Type.Drill);
            ShowScrew(system_name, dr, r.X + r.Width - w, r.Y + r.Height - h, highlight, Screw_Type.Drill);
            ShowScrew(system_name, dr, r.X + r.Width - h, r.Y + r.Height - w, highlight, Screw_Type.Drill);
        }


        // screws for back panel, which is mounted directly on L-channels
        public static void ShowTopPlateScrews(string system_name, Draw dr, RectangleF r, bool highlight, bool extra_width, bool extra_height)
        {
            float w = ConFixConsts.Get(system_name, CID.TopPlateScrewOffsetWidth) * dr.vs.scale;
            float h = ConFixConsts.Get(system_name, CID.TopPlateScrewOffsetHeight) * dr.vs.scale;

            // left corners
            ShowScrew(system_name, dr, r.X + h, r.Y + w, highlight, Screw_Type.Normal);
            ShowScrew(system_name, dr, r.X + h, r.Y + r.Height - w, highlight, Screw_Type.Normal);

            // right corners
            ShowScrew(system_name, dr, r.X + r.Width - h, r.Y + w, highlight, Screw_Type.Normal);
            ShowScrew(system_name, dr, r.X + r.Width - h, r.Y + r.Height - w, highlight, Screw_Type.Normal);

            // panel with extended width
            if (extra_width)
            {
                // top middle
                ShowScrew(system_name, dr, r.X + r.Width / 2, r.Y + w, highlight, Screw_Type.Normal);

                // bottom middle
                ShowScrew(system_name, dr, r.X + r.Width / 2, r.Y + r.Height - w, highlight, Screw_Type.Normal);
            }

            // panel with extended height
            if (extra_height)
            {
                // left middle
                ShowScrew(system_name, dr, r.X + h, r.Y + r.Height / 2, highlight, Screw_Type.Normal);

                // right middle
                ShowScrew(system_name, dr, r.X + r.Width - h, r.Y + r.Height / 2, highlight, Screw_Type.Normal);
            }
        }


        // screws for rain shield
        public static void ShowRainShieldScrews(string system_name, Draw dr, RectangleF r, bool highlight)
        {
            float w = ConFixConsts.Get(system_name, CID.RainShieldScrewOffsetWidth) * dr.vs.scale;
            float h = ConFixConsts.Get(system_name, CID.RainShieldScrewOffsetHeight) * dr.vs.scale;

            // left corners
            ShowScrew(system_name, dr, r.X + h, r.Y + w, highlight, Screw_Type.Normal);
            ShowScrew(system_name, dr, r.X + h, r.Y + r.Height - w, highlight, Screw_Type.Normal);

            // right corners
            ShowScrew(system_name, dr, r.X + r.Width - h, r.Y + w, highlight, Screw_Type.Normal);
            ShowScrew(system_name, dr, r.X + r.Width - h, r.Y + r.Height - w, highlight, Screw_Type.Normal);
        }


        // power screws for Power Unit
        public static void ShowPowerScrews(string system_name, Draw dr, RectangleF r, bool highlight)
        {
            // Unlike the top-plate and rain-shield helpers, w is the side inset here and h the top
            // and bottom inset.
            float w = ConFixConsts.Get(system_name, CID.PowerScrewOffsetWidth) * dr.vs.scale;
            float h = ConFixConsts.Get(system_name, CID.PowerScrewOffsetHeight) * dr.vs.scale;

            // left corners
            ShowScrew(system_name, dr, r.X + w, r.Y + h, highlight, Screw_Type.Power);
            ShowScrew(system_name, dr, r.X + w, r.Y + r.Height - h, highlight, Screw_Type.Power);

            // right corners
            ShowScrew(system_name, dr, r.X + r.Width - w, r.Y + h, highlight, Screw_Type.Power);
            ShowScrew(system_name, dr, r.X + r.Width - w, r.Y + r.Height - h, highlight, Screw_Type.Power);
        }


        // Octopussy blind
        public static void ShowOctopussyBlind(string system_name, Draw dr, RectangleF r, bool highlight, int locks)
        {
            float w = ConFixConsts.Get(system_name, CID.BlindFrontViewScrewLockDiff) * dr.vs.scale;

            // Locks run down the left edge, w in from it. Two locks sit at 1/6 and 5/6 of the
            // height, for example 20 and 100 on a 120-high panel. Three sit at 1/8, 1/2 and 7/8.
            // Any other count draws nothing.
            if (locks == 1)
                ShowLock(system_name, dr, r.X + w, r.Y + r.Height / 2, highlight);
            else if (locks == 2)
            {
                ShowLock(system_name, dr, r.X + w, r.Y + r.Height / 6, highlight);
                ShowLock(system_name, dr, r.X + w, r.Y + r.Height - r.Height / 6, highlight);
            }
            else if (locks == 3)
            {
                ShowLock(system_name, dr, r.X + w, r.Y + r.Height / 8, highlight);
                ShowLock(system_name, dr, r.X + w, r.Y + r.Height / 2, highlight);
                ShowLock(system_name, dr, r.X + w, r.Y + r.Height - r.Height / 8, highlight);
            }
        }


        public static void ShowSASILScrews(string system_name, Draw dr, RectangleF r, bool highlight)
        {
            // Two power-size screws at mid-height, each diff in from its side.
            float diff = ConFixConsts.Get(system_name, CID.SASILScrewOffset) * dr.vs.scale;
            float height = r.Height / 2;

            // left side
            ShowScrew(system_name, dr, r.X + diff, r.Y + height, highlight, Screw_Type.Power);


            // right side
            ShowScrew(system_name, dr, r.X + r.Width - diff, r.Y + height, highlight, Screw_Type.Power);
        }

        // plinth screws in Orig Door
        public static void ShowPlinthScrews(string system_name, Draw dr, RectangleF r, bool highlight)
        {
            // w is the inset from the sides and h the inset from the top and bottom.
            float w = ConFixConsts.Get(system_name, CID.PlinthScrewOffsetWidth) * dr.vs.scale;
            float h = ConFixConsts.Get(system_name, CID.PlinthScrewOffsetHeight) * dr.vs.scale;

            // left corners
            ShowScrew(system_name, dr, r.X + w, r.Y + h, highlight, Screw_Type.Normal);
            ShowScrew(system_name, dr, r.X + w, r.Y + r.Height - h, highlight, Screw_Type.Normal);

            // right corners
            ShowScrew(system_name, dr, r.X + r.Width - w, r.Y + h, highlight, Screw_Type.Normal);
            ShowScrew(system_name, dr, r.X + r.Width - w, r.Y + r.Height - h, highlight, Screw_Type.Normal);
        }


        protected override void Show(Graphics gr, FrontViewState vs, float x, float y, bool highlight)
        {
            // only Show_Dir.Front
            if (vs.show_dir == Show_Dir.Front)
            {
                // Called with -1 before the body and 1 after it, so whatever PaintGraphic draws
                // for those values ends up beneath and above the panel.
                PaintGraphic(gr, vs, -1, highlight);

                Draw dr = new Draw(gr, vs);

                Color fill_color = GetFillColor(vs, highlight);
                Color color = GetColor(vs, highlight);

                RectangleF rf = new RectangleF(x, y, width * vs.scale, hight * vs.scale);

                // A distance element keeps only its 0.3-wide outline: no door-colour fill and no
                // screws.
                if (!is_distance)
                    dr.FillRectangle(PrivaRen_Const.const_door_color, rf);
                
                dr.Rectangle(color, 0.3f, rf);

                // Screws are skipped when either dimension is zero or negative.
                if (!is_distance && hight > 0 && width > 0)
                    ShowScrews(xobj.SystemName, dr, rf, highlight);

                PaintGraphic(gr, vs, 1, highlight);


            }  // if (vs.show_dir == Show_Dir.Front)

        } // void Show(Graphics gr, FrontViewState vs, float x, float y, bool highlight)


        /// <summary>
        /// Same position bookkeeping as Paint, but without drawing, so stored origins stay in step
        /// with the layout.
        /// </summary>
        public override void RefreshOrg(FrontViewState vs, ref float x, ref float y)
        {
            _start_x = x;
            _start_y = y;

            y = y + hight * vs.scale;
        }


        public override void CheckBoundBox(Resize_Type resize_type, ref Box box)
        {
            // Snaps the height to steps of 5, or 2.5 for distance elements. Math.Round rounds
            // halves to even, so a height of 12.5 becomes 10, not 15.
            float wh = box.rf.Height;

            if (is_distance)
            {
                wh = (float)(Math.Round(wh / 2.5f)) * 2.5f;
            }
            else
            {
                wh = (float)(Math.Round(wh / 5f)) * 5f;
            }

            // diff is the actual height minus the snapped height, and only the dragged edge
            // absorbs it. For example, a height of 23 snaps to 25, giving diff = -2; with Top, y1
            // moves 2 up and the box grows upward.
            float diff = box.rf.Height - wh;

            if (resize_type == Resize_Type.Top)
            {
                box.y1 += diff;
            }
            else if (resize_type == Resize_Type.Bottom)
            {
                box.y2 -= diff;
            }

        } // public override void CheckBoundBox(Resize_Type resize_type, ref Box box)


        public override Box GetResizedBox(FrontViewState vs, Resize_Type resize_type, float x, float y)
        {

            Box box = new Box();

            box = GetBoundBox(vs);

            // Limits the drag to the panel's own scaled height in either direction before the edge
            // is moved.
            if (y < (-hight * vs.scale) && resize_type == Resize_Type.Bottom)
            {
                y = -hight * vs.scale;
            }

            if (y > hight * vs.scale && resize_type == Resize_Type.Top)
            {
                y = hight * vs.scale;
            }

            if (resize_type == Resize_Type.Top)
            {
                // The snap is applied after the edge moves, so the final height is always a
                // multiple of the step.
                box.y1 += y;     // 'y' is first corner !!!
            }
            else if (resize_type == Resize_Type.Bottom)
            {
                box.y2 += y;     // 'y' is second corner !!!
            }

            CheckBoundBox(resize_type, ref box);

            return box;
        }

        public override void ShowResize(Graphics gr, FrontViewState vs, float x, float y)
        {
            // Same sequence as ResizeGraph except that EndChangeChildren is not called. It also
            // takes the direction from vs.resize_type instead of a parameter.
            parent.PreResizeChildren(this.GetType());

            Box box = GetResizedBox(vs, vs.resize_type, x, y);

            parent.PostResizeChildren(vs.resize_type, this, box);
        }


        public override void Paint(Graphics gr, FrontViewState vs, ref float x, ref float y)
        {
            _start_x = x;
            _start_y = y;

            // Drawn highlighted when this object is the state's highlighted_graph.
            Show(gr, vs, x, y, vs.highlighted_graph == this);

            y = y + hight * vs.scale;
        }


        public override string GetToolTipText()
        {
            return CID.ToolTipWidth + width.ToString() + CID.ToolTipHeight + hight.ToString();
        }


        public override Resize_Type GetResizeType(FrontViewState vs, float x, float y)
        {
            Box rbx = GetResizeBoxTop(vs);
            Box rby = GetResizeBoxBottom(vs);

            // The top handle is tested first, so a point inside both boxes counts as Top.
            if (rbx.PointInBox(x, y))
            {
                return Resize_Type.Top;
            }
            else if (rby.PointInBox(x, y))
            {
                return Resize_Type.Bottom;
            }

            return Resize_Type.None;
        }



        public override void ResizeGraph(FrontViewState vs, Resize_Type resize_type, float x, float y)
        {
            parent.PreResizeChildren(this.GetType());

            Box box = GetResizedBox(vs, resize_type, x, y);

            parent.PostResizeChildren(resize_type, this, box);
            // Runs after PostResizeChildren, so the parent receives the final box before the
            // change is closed.
            parent.EndChangeChildren(this.GetType());
        }


    } // GR_Blind

} // namespace
