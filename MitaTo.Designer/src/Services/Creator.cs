using System;
using System.Drawing;
using Belvefen.Drawing;
using Image = Belvefen.Drawing.Image;

namespace MitaTo.Designer.Services
{
	/// <summary>
	/// Class that implements creation of elements.
	/// </summary>
	public class Creator : Service
	{
		public Creator()
		{
		}
		
		/// <summary>
		/// Creates an element based on the specified template parameter and
		/// records the changes to the Picture using the Recorder service.
		/// </summary>
		public Element CreateAndRecord( Element template )
		{
			// Without a designer there is nothing to record into, so nothing is created.
			if( Designer == null )
				return null;
			
			Element element = Create( template );
			// The element is added before resizing so that the image is already in the picture
			// when it is sized.
			Recorder.ElementsAdd( element );
			
			Image image = element as Image;
			if( image != null )
				image.MatchImageSize( null );
			
			Selector.Replace( element );
			return element;
		}
		
		/// <summary>
		/// Gets the Recorder service.
		/// </summary>
		protected Recorder Recorder{
			get{ return Designer == null ? null : Designer.Recorder; }
		}
		/// <summary>
		/// Gets the Selector service.
		/// </summary>
		protected Selector Selector{
			get{ return Designer == null ? null : Designer.Selector; }
		}
		
		
		/// <summary>
		/// Creates a new element based on the, possibly transient, element passed.
		/// </summary>
		/// <param name="template">Possibly transient element of the type to create.</param>
		/// <returns>A non-transient element.</returns>
		public virtual Element Create( Element template )
		{
			// Works on a clone, so the template, which may be transient, is left untouched.
			Element element = template.Clone();
			Designer.NameProvider.AssignUniqueName( element );
			
			element.Location = GetDefaultLocation();
			// An empty style clears any style the template carried.
			element.Style = "";
			element.ResetTransformation();
			
			PointText pointText = element as PointText;
			if( pointText != null )
			{
				// New point text shows its unique name so it is visible and not empty.
				pointText.Text = pointText.Name;
			}
			
			return element;
		}
		
		/// <summary>
		/// Gets the location for placing new objects, taking the page's unit 
		/// of measure and grid spacing into account.
		/// </summary>
		protected virtual Vector GetDefaultLocation()
		{
			Vector v;
			// Offsets are divided by the page scale so the spot keeps the same size on screen; at
			// scale 2 in millimetres, (20, 20) becomes (10, 10).
			float scale = Designer.Surface.PageScale;
			
			switch( Designer.Surface.PageUnit )
			{
				case GraphicsUnit.Pixel:
					v = new Vector( (SizeF)(BoundedShape.DefaultBounds.Size / scale) );
				break;
				case GraphicsUnit.Document:
					v = new Vector(400, 400) / scale;
				break;
				case GraphicsUnit.Inch:
					v = new Vector(1, 1) / scale;
				break;
				case GraphicsUnit.Millimeter:
					v = new Vector(20, 20) / scale;
				break;
				case GraphicsUnit.Point:
					v = new Vector(100, 100) / scale;
				break;
				// Any other unit uses the default bounds size without scaling.
				default:
					v = (Vector)BoundedShape.DefaultBounds.Size;
				break;
			}
			
			// Snapping keeps new elements on the grid.
			return Designer.Surface.Grid.SnapPoint( ( v ) );
		}
	}
}
