using System;
using Belvefen.Drawing;

namespace MitaTo.Designer
{
	/// <summary>
	/// Event args used for the CanvasCreated event.
	/// </summary>
	public class CanvasCreatedEventArgs : System.EventArgs
	{
		private Canvas canvas;
		private PictureDesigner designer;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CanvasCreatedEventArgs"/> class.
		/// </summary>
		/// <param name="canvas">Canvas that has been created.</param>
		/// <param name="designer">Designer for which the Canvas was created.</param>
		public CanvasCreatedEventArgs( Canvas canvas, PictureDesigner designer )
		{
			Check.ArgumentNotNull( canvas, "canvas" );
			Check.ArgumentNotNull( designer, "designer" );
			
			this.canvas = canvas;
			this.designer = designer;
		}
		
		/// <summary>
		/// Gets or sets the Canvas that has been created.
		/// </summary>
		public Canvas Canvas
		{
			set
			{
				// Same non-null rule as the constructor, so handlers can rely on Canvas being set.
				Check.ArgumentNotNull( value, "value", "Canvas cannot be set to null." );
				canvas = value; 
			}
			get{ return canvas; }
		}
		
		/// <summary>
		/// Gets the <see cref="PictureDesigner"/> for which Canvas has been created.
		/// </summary>
		public PictureDesigner Designer{ get{ return designer; } }
	}
}
