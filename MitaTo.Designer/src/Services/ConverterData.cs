using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace MitaTo.Designer.Services
{
	/// <summary>
	/// Data structure for elements, images and styles.
	/// </summary>
	public class ConverterData{
		/// <summary>
		/// Shared empty arrays, so an empty instance never allocates.
		/// </summary>
		private readonly static Element[] emptyElements = new Element[0];
		private readonly static ImageData[] emptyImageDataObjects = new ImageData[0];
		private readonly static Style[] emptyStyles = new Style[0];
		
		/// <summary>
		/// Empty ConverterData (no elements, images or styles).
		/// </summary>
		public readonly static ConverterData Empty = new ConverterData();
		
		private readonly ConverterDataSource source;
		private readonly Element[] elements;
		private readonly ImageData[] imageDataObjects;
		private readonly Style[] styles;
		
		
		/// <summary>
		/// Initializes an empty instance of the ConverterData structure.
		/// </summary>
		public ConverterData()
		{
			// Empty data has the Invalid source.
			this.source = ConverterDataSource.Invalid;
			this.elements = emptyElements;
			this.imageDataObjects = emptyImageDataObjects;
			this.styles = emptyStyles;
		}
		
		/// <summary>
		/// Initializes a new instance of the ConverterData structure
		/// specifying the data source and elements, ImageData objects and styles that are
		/// contained.
		/// </summary>
		/// <param name="source">Source of the data.</param>
		/// <param name="elements">Elements in the data.</param>
		/// <param name="imageDataObjects">ImageDatas in the data.</param>
		/// <param name="styles">Styles in the data.</param>
		public ConverterData(ConverterDataSource source, Element[] elements, ImageData[] imageDataObjects, Style[] styles)
		{
			Check.ArgumentNotNull( elements, "elements" );
			Check.ArgumentNotNull( imageDataObjects, "imageDataObjects" );
			Check.ArgumentNotNull( styles, "styles" );
			
			this.source = source;
			this.elements = elements;
			this.imageDataObjects = imageDataObjects;
			this.styles = styles;
		}
		
		/// <summary>
		/// Gets a boolean indicating whether there's any useful data in this
		/// Clipboard data (eg. non-empty).
		/// </summary>
		public bool IsEmpty{
			get
			{
				// Data with only images or styles is still not empty, and MergeData will add them.
				return elements.Length == 0 && imageDataObjects.Length == 0 && styles.Length == 0;
			}
		}
		
		/// <summary>
		/// Gets the source of the data.
		/// </summary>
		public ConverterDataSource Source{ get{ return source; } }
		/// <summary>
		/// Gets the elements in the data.
		/// </summary>
		public Element[] Elements{ get{ return elements; } }
		/// <summary>
		/// Gets the images in the data.
		/// </summary>
		public ImageData[] ImageDataObjects{ get{ return imageDataObjects; } }
		/// <summary>
		/// Gets the styles in the data.
		/// </summary>
		public Style[] Styles{ get{ return styles; } }
	}
}
