/*
 * Paints a measure (dimension) primitive on the front view by turning its stored start point and
 * size into a line from a start point to an end point plus a cross-axis extent, which are handed
 * to Draw.Measure along with the view scale. The copy constructor backs Clone.
 */
using Configurator.Business;
using System.Drawing;

namespace Configurator.Preview
{
    public class GR_Prim_Measure : GR_Prim
    {
        public GR_Prim_Measure(Prim xprim) : base(xprim)
        {
        }
        public GR_Prim_Measure(GR_Prim_Measure prim_measure) : base(prim_measure)
        {
        }
        public override GR_Prim Clone() => new GR_Prim_Measure(this);
        /// <summary>
        /// Paint the prim
        /// </summary>
        /// <param name="gr">device context</param>
        /// <param name="highlight">true if in highlight mode</param>
        public override void Show(Graphics gr, FrontViewState vs, bool highlight)
        {
            if (Global.RunningInEclipse) return;
            Draw dr = new Draw(gr, vs);
            System.Drawing.Color color = xprim.pa.color;
            if (highlight) color = dr.vs.proj.FVProps.Highlight_pa.color;
            // If dir is neither horizontal nor vertical, the end point stays (0,0) and size stays
            // 0, and Measure is still called with them.
            PointF end_point = new PointF(0, 0);
            float size = 0;
            if (((Prim_Measure)xprim).dir == Measure_Dir.md_horizontal)
            {
                // The measured length runs along one axis and the other axis gives size: start
                // (10,20) with size 50x8 yields end (60,20) and size 8.
                end_point = new PointF(start_point.X + xprim.size.Width, start_point.Y);
                size = xprim.size.Height;
            }
            else if (((Prim_Measure)xprim).dir == Measure_Dir.md_vertical)
            {
                end_point = new PointF(start_point.X, start_point.Y + xprim.size.Height);
                size = xprim.size.Width;
            }
            dr.Measure(color, xprim.pa.pen_width, xprim.pa.font, vs.scale, start_point, end_point, size);
        }
    }
}
