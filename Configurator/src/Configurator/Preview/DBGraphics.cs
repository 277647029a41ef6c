using System;
using System.Drawing;

namespace Configurator.Preview
{
	/// <summary>
	/// Off-screen buffer of the preview panel: the view is painted into <see cref="gr"/> and then
	/// copied to the screen in one step.
	/// </summary>
	public class DBGraphics : IDisposable
	{
		private Bitmap _bitmap;

		public Graphics gr;

		/// <summary>
		/// Makes a buffer of the given size (at least one pixel) with the resolution of the target.
		/// </summary>
		public void CreateDoubleBuffer(Graphics g, int width, int height)
		{
			Dispose();
			_bitmap = new Bitmap(Math.Max(1, width), Math.Max(1, height), g);
			gr = Graphics.FromImage(_bitmap);
		}

		public void Render(Graphics g)
		{
			if (_bitmap != null)
				g.DrawImageUnscaled(_bitmap, 0, 0);
		}

		public void Dispose()
		{
			if (gr != null) gr.Dispose();
			if (_bitmap != null) _bitmap.Dispose();
			gr = null;
			_bitmap = null;
		}
	}
}
