/*
 * Converts preview coordinates between pixels and millimetres and snaps millimetres to the grid
 * step vs.raster. Pixel-to-millimetre divides by pix_per_mm, a page scale and zoom_factor, then
 * snaps through MMToMM. MMToPixel snaps first and then multiplies back, so PixelToPixel moves a
 * pixel to its nearest grid point. MMWToMM and MMToMMW only rescale between page_scale and
 * frame_page_scale, with no snapping.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;

using Configurator.Business;

//-----------------------------------------------------------
namespace Configurator.Preview
{
	[LicenseProviderAttribute()]
	public partial class GUI_Raster
	{
		//,.......................................................

		//------------------------
		public GUI_Raster()
		{
			this.Licence();
		}

		//---------------------------------------
		#region Coordinate Transformation Helpers

		//---------------------------------------
		public void MMToMM(FrontViewState vs, ref float x, ref float y)
		{
			// Math.Round here rounds halves to even: with raster 2.5, x 7.4 gives 2.96, then 3,
			// then 7.5, but x 6.25 gives 2.5, which becomes 2, then 5.
			float factor1 = (float)Math.Round((x / vs.raster), 0);
			x = factor1 * vs.raster;
			// Rounding to two decimals removes float residue such as 100.000001.
			x = (float)Math.Round(x, 2);
			//sp? you cannot insert 100.000000001 -> error

			float factor2 = (float)Math.Round((y / vs.raster), 0);
			y = factor2 * vs.raster;
			y = (float)Math.Round(y, 2);
		}

		//---------------------------------------
		public void PixelToMM(FrontViewState vs, ref float x, ref float y)
		{
			// With pix_per_mm 4, frame_page_scale 1 and zoom 2, 80 px becomes 10 mm before
			// snapping.
			x = (x / vs.pix_per_mm / vs.frame_page_scale / vs.zoom_factor);
			y = (y / vs.pix_per_mm / vs.frame_page_scale / vs.zoom_factor);

			this.MMToMM(vs, ref x, ref y);
		}
		//---------------------------------------
		public void MMWToMM(FrontViewState vs, ref float x, ref float y)
		{
			x = x * vs.page_scale / vs.frame_page_scale;
			y = y * vs.page_scale / vs.frame_page_scale;
		}

		//---------------------------------------
		public void MMToMMW(FrontViewState vs, ref float x, ref float y)
		{
			x = x * vs.frame_page_scale / vs.page_scale;
			y = y * vs.frame_page_scale / vs.page_scale;
		}

		//---------------------------------------
		public void PixelToMMW(FrontViewState vs, ref float x, ref float y)
		{
			x = (x / vs.pix_per_mm / vs.page_scale / vs.zoom_factor);
			y = (y / vs.pix_per_mm / vs.page_scale / vs.zoom_factor);

			this.MMToMM(vs, ref x, ref y);
		}

		//---------------------------------------
		public void MMToPixel(FrontViewState vs, float x_mm, float y_mm, ref int x, ref int y)
		{
			// In demo mode x and y keep their input values, and so does PixelToPixel's output.
			if (DEMO) return;

			float factor1 = (float)Math.Round(x_mm / vs.raster, 0);
			// With raster 2.5, pix_per_mm 4, frame_page_scale 1 and zoom 2, 7.4 mm snaps to 7.5
			// mm, which is 60 px.
			x = (int)Math.Round(factor1 * vs.raster * vs.pix_per_mm * vs.frame_page_scale * vs.zoom_factor, 0);

			float factor2 = (float)Math.Round(y_mm / vs.raster, 0);
			y = (int)Math.Round(factor2 * vs.raster * vs.pix_per_mm * vs.frame_page_scale * vs.zoom_factor, 0);
		}

		//---------------------------------------
		public void PixelToPixel(FrontViewState vs, ref int x, ref int y)
		{
			float x_mm = (x / vs.pix_per_mm / vs.frame_page_scale / vs.zoom_factor);
			float y_mm = (y / vs.pix_per_mm / vs.frame_page_scale / vs.zoom_factor);
			this.MMToPixel(vs, x_mm, y_mm, ref x, ref y);
		}

		#endregion
	}
}
