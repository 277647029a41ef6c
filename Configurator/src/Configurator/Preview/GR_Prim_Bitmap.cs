/*
 * Draws a bitmap primitive in the front-view preview, from its start point and size. When
 * highlighted, it fills that rectangle with the project's highlight colour. Otherwise it draws the
 * primitive's bitmap file into that rectangle. Without a licence, Show draws nothing.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

using Configurator.Business;

//-----------------------------------------------------------
namespace Configurator.Preview
{
	[LicenseProviderAttribute()]
	public class GR_Prim_Bitmap : GR_Prim
	{
		// Demo mode (no licence): bitmap primitives are not drawn.
		private bool DEMO;
		/// <summary>
		/// Both constructors call this, so a clone reads the licence again instead of taking the
		/// flag from its source.
		/// </summary>
		private void Licence() { DEMO = !global::Licensing.LicenseDecision.IsGranted; }

		//,.......................................................
		public GR_Prim_Bitmap(Prim xprim)
			: base(xprim)
		{
			this.Licence();
		}

		//-------------------------------
		public GR_Prim_Bitmap(GR_Prim_Bitmap prim_bitmap)
			: base(prim_bitmap)
		{
			this.Licence();
		}

		//-------------------------------
		public override GR_Prim Clone() { return new GR_Prim_Bitmap(this); }

		//,.......................................................

		//-----------------------
		public override void Show(Graphics gr, FrontViewState vs, bool highlight)
		{
			if (DEMO) return;

			Draw draw = new Draw(gr, vs);
			RectangleF r = new RectangleF(
				start_point.X,
				start_point.Y,
				xprim.size.Width,
				xprim.size.Height
				);

			Color color = xprim.pa.color;

			if (highlight)
			{
				color = draw.vs.proj.FVProps.Highlight_pa.color;
				// Blending is reset right after the fill so the translucent highlight does not
				// carry over into later drawing.
				draw.vs.SetAlphaBlending();
				draw.FillRectangle(color, r);
				draw.vs.ResetAlphaBlending();
			}
			else
			{
				// The cast throws if xprim is not a Prim_Bitmap.
				draw.Bitmap(((Prim_Bitmap)xprim).file_name, r);
			}
		}

	}
}
