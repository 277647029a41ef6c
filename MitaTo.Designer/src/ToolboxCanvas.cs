using System;

using Belvefen.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace MitaTo.Designer
{
	/// <summary>
	/// Hosts the toolbox. This is required for our serialization routines to work.
	/// </summary>
	public class ToolboxCanvas : Canvas, ISupportInitialize
	{
		/// <summary>
		/// Create the ToolboxCanvas.
		/// </summary>
		public ToolboxCanvas()
		{ // nothing
		}

		#region ISupportInitialize Members

		void ISupportInitialize.BeginInit()
		{
		}

		/// <summary>
		/// The picture bounds are synced once initialization ends, since size changes made during
		/// BeginInit/EndInit may not have reached the picture yet.
		/// </summary>
		void ISupportInitialize.EndInit()
		{
			PictureMatchSize();
		}
		
		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);
			PictureMatchSize ();
		}
		
		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout (levent);
			PictureMatchSize ();
		}
		
		/// <summary>
		/// Keeps the hosted picture exactly the size of the control, at origin 0,0; without a
		/// picture nothing happens.
		/// </summary>
		private void PictureMatchSize()
		{
			if (Picture != null)
				// Resize the toolbox picture
				Picture.Bounds = new FRectangle (0, 0, Width, Height);
		}

		#endregion
	}
}
