/*
 * Paints a text primitive: placeholders in its stored text are resolved against the view state and
 * the owning graphic object, then the result is drawn at the start point with the prim's font,
 * alignment and direction.
 */
using Configurator.Business;
using System.Drawing;

namespace Configurator.Preview
{
    public class GR_Prim_Text : GR_Prim
    {
        public GR_Prim_Text(Prim xprim) : base(xprim)
        {
        }
        public GR_Prim_Text(GR_Prim_Text prim_text) : base(prim_text)
        {
        }
        public override GR_Prim Clone() => new GR_Prim_Text(this);
        /// <summary>
        /// Paint the prim
        /// </summary>
        /// <param name="gr">device context</param>
        /// <param name="highlight">true if in highlight mode</param>
        public override void Show(Graphics gr, FrontViewState vs, bool highlight)
        {
            Draw dr = new Draw(gr, vs);
            System.Drawing.Color color = xprim.pa.color;
            if (highlight) color = dr.vs.proj.FVProps.Highlight_pa.color;
            // The explicit cast throws if a non-null OwnerGro is not a GR_Object.
            string text = Util_Placeholder.Resolve(vs, (GR_Object)xprim.OwnerGro, ((Prim_Text)xprim).text);
            dr.Text(color, xprim.pa.font, xprim.pa.align, xprim.pa.text_dir, text, start_point);
        }
    }
}
