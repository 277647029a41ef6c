/*
 * Builds a temporary preview of an engineering picture on a designer surface: a translucent
 * backdrop sized from the preview properties, with the picture scaled to fit it and moved onto it.
 * CreatePreview fills the shared pictures list and keeps the designer, and DeletePreview later
 * removes those elements from that designer.
 */
using mitato.newelementpositioner.contracts;
using MitaTo.Designer;
using Configurator.Business.AssemblyPlan;
using Belvefen.Drawing;
using System.Collections.Generic;

namespace mitato.newelementpositioner
{
	public class NewElementPositioner : INewElementPositioner
	{
		#region INewElementPositioner interface
		/// <summary>
		/// Null designer or picture returns with nothing changed. Each call replaces the stored
		/// list, so DeletePreview no longer tracks elements from an earlier call.
		/// </summary>
		public void CreatePreview (PictureDesigner designer, EngineeringElementPicture picture, PreviewProperties properties)
		{
			if (designer == null || picture == null)
				return;
				
			this.designer = designer;
			
			if (properties == null)
				properties = CreateDefaultPreviewProperties(designer);
			
			pictures = CreatePreviewPictures(picture, properties);
			
			foreach (Element pic in pictures)
			{
				designer.Surface.Elements.Add(pic);
			}
		}
		
		/// <summary>
		/// Before any CreatePreview the list is empty, so nothing is removed.
		/// </summary>
		public void DeletePreview()
		{
			foreach(Element pic in pictures)
			{
				designer.Surface.Elements.Remove(pic);
			}
		}
		#endregion
		
		#region Internal methods
	    /// <summary>
	    /// A surface of 800 by 600 gives a 200 by 200 preview area.
	    /// </summary>
	    internal PreviewProperties CreateDefaultPreviewProperties(PictureDesigner designer)
	    {
	        PreviewProperties properties = new PreviewProperties();
	        
	        properties.MaxWidth = designer.Surface.Width/4;
	    	properties.MaxHeight = designer.Surface.Height/3;
	    	properties.PreviewPosition = Position.TopRight;
	        
	        return properties;
	    }
	    
	    internal List<Element> CreatePreviewPictures(EngineeringElementPicture picture, PreviewProperties properties)
	    {
	        List<Element> pictures = new List<Element>();
	        
	        PreviewBackground background = new PreviewBackground();
	        background.Width = properties.MaxWidth;
	        background.Height = properties.MaxHeight;
	        // Only TopRight is placed; for any other position the backdrop keeps its default
	        // location.
	        if (properties.PreviewPosition == Position.TopRight)
	        	background.Location = new Vector(designer.Surface.Width-background.Width, 0);
	        
	        picture = ScalePicture(picture, background, properties.MaxWidth, properties.MaxHeight);
	        picture = MovePicture(picture, background, properties.PreviewPosition);
	        
	        pictures.Add(background);
	        pictures.Add(picture);
	        
	        return pictures;
	    }
	    
	    /// <summary>
	    /// Shrinks the picture when it is wider or taller than the limits, then enlarges it when it
	    /// is smaller in both directions.
	    /// </summary>
	    internal EngineeringElementPicture ScalePicture(EngineeringElementPicture picture, Picture background, float maxWidth, float maxHeight)
	    {
	        if (picture.Width > maxWidth)
	        {
	            picture.Scale(new Scaling(maxWidth / picture.Width), new Vector(
	                picture.Left - picture.Width/2,
	                picture.Top - picture.Height/2));
	        }
	        
	         if (picture.Height > maxHeight)
	        {
	            picture.Scale(new Scaling(maxHeight / picture.Height), new Vector(
	                picture.Center));
	        }
	        
	        if (picture.Width < maxWidth && picture.Height < maxHeight)
	        {
	            // The smaller ratio keeps both sides within their limits: limits 200 by 150 and a
	            // 100 by 100 picture give ratios 2 and 1.5, so 1.5 is used.
	            if (maxWidth / picture.Width < maxHeight / picture.Height)
	            	picture.Scale(new Scaling(maxWidth / picture.Width), new Vector(picture.Center));
	            else
	            	picture.Scale(new Scaling(maxHeight / picture.Height), new Vector(picture.Center));
	        }
	        
	        return picture;
	    }
	    
	    /// <summary>
	    /// Centres the picture horizontally on the backdrop at the top edge; other positions leave
	    /// it unmoved.
	    /// </summary>
	    internal EngineeringElementPicture MovePicture(EngineeringElementPicture picture, Picture background, Position previewPosition)
	    {
	        if (previewPosition == Position.TopRight )
	            picture.Location = new Vector(background.CenterX - picture.Width/2, 0);
	        
	        return picture;
	    }
	    #endregion
	    
	    #region Private variables
	    /// <summary>
	    /// Elements added by the last CreatePreview, which DeletePreview removes.
	    /// </summary>
	    List<Element> pictures = new List<Element>();
	    PictureDesigner designer = new PictureDesigner();
		#endregion
	}
}
