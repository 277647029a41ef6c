/*
 * Draws an ellipse primitive into a front view. Show picks the primitive's color, or the project's
 * highlight color, then outlines or fills an ellipse anchored at start_point and sized by the
 * primitive. Fax mode turns fills into outlines.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Microsoft.Win32;
using System.Management;
using Configurator.Business;

namespace Configurator.Preview {
	[LicenseProvider(typeof(_LicenseProvider))]
	public class GR_Prim_Ellipse : GR_Prim {

		public GR_Prim_Ellipse(
			Prim xprim
			)
			: base(xprim) {
			System.ComponentModel.LicenseManager.Validate(typeof(GR_Prim_Ellipse));
			
			_LicenseProvider.Check();
		}

		public GR_Prim_Ellipse(GR_Prim_Ellipse prim_ellipse)
			: base(prim_ellipse) {
			System.ComponentModel.LicenseManager.Validate(typeof(GR_Prim_Ellipse));
			
			_LicenseProvider.Check();
		}

		public override GR_Prim Clone() {
			// Builds the copy through the copy constructor, so it runs the same base copy and
			// checks as a direct copy.
			return new GR_Prim_Ellipse(this);
		}

		public override void Show(
			Graphics gr,
			FrontViewState vs,
			bool highlight
			) {
			if (!_LicenseProvider.isGood(252)) {
				return;
			}
			

			Draw draw = new Draw(gr, vs);


			Color col = xprim.pa.color;
			if (highlight) {
				col = draw.vs.proj.FVProps.Highlight_pa.color;
			}

			RectangleF r = new RectangleF(
				start_point.X,
				start_point.Y,
				xprim.size.Width,
				xprim.size.Height
				);
			if (xprim.pa.fill) {
				if (highlight) {
					// Blending stays on only for this highlighted fill and is reset right after,
					// so later drawing is unaffected.
					draw.vs.SetAlphaBlending();
				}

				if (draw.vs.proj.FVProps.fax_mode) {
					draw.Ellipse(col, xprim.pa.pen_width, r);
				} else {
					draw.FillEllipse(col, r);
				}

				if (highlight) {
					draw.vs.ResetAlphaBlending();
				}
			} else {
				draw.Ellipse(col, xprim.pa.pen_width, r);
			}
		}
	}
}
