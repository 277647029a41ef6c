using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Belvefen.Drawing;
using Belvefen.Drawing.Design;
using Belvefen.Drawing.Styles;
using Clipboard = System.Windows.Forms.Clipboard;

namespace MitaTo.Designer.Services 
{
	/// <summary>
	/// Implementation of copy/paste, drag'n' drop and import for the designer.
	/// </summary>
	public class Converter : Service
	{	
		/// <summary>
		/// Name of clipboard format used by the Converter to copy and
		/// paste elements within the designer.
		/// </summary>
		public const string ClipboardFormat = "MitaTo.Designer.Clipboard";
		
		/// <summary>
		/// Name of data format used by the Converter to participate
		/// in drag and drop operations within designer controls.
		/// </summary>
		public const string DragDropFormat = "MitaTo.Designer.DragDrop";
		
		/// <summary>
		/// Creates a DataObject for use in dragging elements out of
		/// the designer onto drop targets.
		/// </summary>
		/// <remarks>
		/// The returned IDataObject may be passed as the dragData
		/// parameter to the IDragDropService.BeginDrag method.
		/// </remarks>
		public virtual object CreateDragDropData()
		{
			// The drag data carries only the source designer's id, which the drop side uses to
			// find that designer.
			return new DataObject( DragDropFormat, Designer.Id.ToString() );
		}
		
		/// <summary>
		/// Determines the data provided for the specified drag operation.
		/// 
		/// Returns one of the fields of <see cref="ConverterDataSource"/> or
		/// ConverterDataSource.Invalid when data is not provided.
		/// </summary>
		public virtual ConverterDataSource GetDataSource(DragEventArgs e)
		{
			IDataObject data = e.Data;
			
			// Designer data takes priority; a designer drag whose source cannot be found is
			// Invalid and is not treated as a file drag.
			if( data.GetDataPresent(DragDropFormat) )
			{
				if( GetSourceDesigner( e ) != null )
					return ConverterDataSource.DesignerDrag;
			}
			else if( IsValidFileDrag(data) )
			{
				return ConverterDataSource.FileDrag;
			}
			
			return ConverterDataSource.Invalid;
		}
		
		/// <summary>
		/// Fetches the designer that a drag operation originated from.
		/// </summary>
		public virtual PictureDesigner GetSourceDesigner( DragEventArgs e )
		{
			if( e.Data.GetDataPresent( DragDropFormat ) == false )
				return null;
			
			string designerId = e.Data.GetData( DragDropFormat ) as string;
			int id;
			// A missing or non-numeric id means the drag came from outside this host's designers.
			if( designerId == null || int.TryParse( designerId, out id ) == false )	
				return null;
			
			return Designer.Host.Designers.Find( id );
		}
		
		private bool IsValidFileDrag(IDataObject data)
		{
			if( data.GetDataPresent(DataFormats.FileDrop) == false )
				return false;
			
			string[] files = (string[]) data.GetData(DataFormats.FileDrop);
			// One file with a supported extension is enough to accept the whole drop.
			foreach( string filename in files )
			{
				FileInfo file = new FileInfo( filename );
				
				if( ImporterManager.ExtensionSupported(file.Extension) )
					return true;
			}
			
			return false;
		}
		
		/// <summary>
		/// Gets the data currently being dragged into the designer.
		/// </summary>
		public virtual ConverterData GetDataFromDrag(DragEventArgs e)
		{
			PictureDesigner sourceDesigner = GetSourceDesigner( e );
			if( sourceDesigner == null )
			{
				IDataObject data = e.Data;
				if( data.GetDataPresent(DataFormats.FileDrop) )
				{
					Picture picture= ImporterManager.ImportFromDrop(e);
					
					if( picture != null )
						return PrepareImportedPicture(picture, ConverterDataSource.FileDrag);
				}
			}
			else
			{
				// The designer drag is then read from the clipboard, after the source designer has
				// been asked to initialize its duplicates.
				sourceDesigner.InitializeDuplicates();
				return GetClipboardData( ConverterDataSource.DesignerDrag );
			}
								
			return ConverterData.Empty;
		}
		#region Copy/Paste
		/// <summary>
		/// Copies the current selection to the clipboard as a serialized array-of-element.
		/// </summary>
		public void CopySelectionToClipboard()
		{
			// Selection order is kept so that pasting rebuilds the elements in the same order.
			ElementCollection elements = Designer.Selector.
				OrderedElements;
				
			if( elements.Count == 0 )
				return;
				
			ElementCollection justElements = new ElementCollection();
			ArrayList images = new ArrayList(), styles = new ArrayList();
			
			foreach( Element element in elements )
			{
				justElements.Add( element );
				GetImagesAndStyles( element, images, styles );
				
				// Child elements are not added on their own, but their images and styles are
				// collected so a pasted group is complete.
				if( element is Group )
				{
					foreach( Element child in new RecursiveElementIterator( ((Group)element).Elements, false ) )
						GetImagesAndStyles( child, images, styles );
				}
			}
			
			SerializationService serializer = Designer.SerializationService;
			ClipboardData clipboardData = new ClipboardData();
			
			{
				Element[] array = new Element[justElements.Count];
				justElements.CopyTo( array, 0 );
				// Elements, images and styles are stored as three separate blobs; GetClipboardData
				// reads them back the same way.
				clipboardData.ElementData = serializer.SaveToBytes( array );
			}
			{
				ImageData[] array = new ImageData[images.Count];
				images.CopyTo( array );
				clipboardData.ImageData = serializer.SaveToBytes( array );
			}
			{
				Style[] array = new Style[styles.Count];
				styles.CopyTo( array );
				clipboardData.StyleData = serializer.SaveToBytes( array );
			}
				
			
			// Passing true keeps the data on the clipboard after the application exits.
			Clipboard.SetDataObject( new DataObject( ClipboardFormat, clipboardData ), true );
		}
		
		private void GetImagesAndStyles( Element element, ArrayList images, ArrayList styles )
		{
			Picture parentPicture = Designer.Content;
			
			// Add the image data
			Image image = element as Image;
			// An empty ImageData name means the image has no image data to copy.
			if( image != null && image.ImageData != "" )
			{
				ImageData data = parentPicture.ImageDataObjects[ image.ImageData ];
				if( data != null && images.Contains( data ) == false )
					images.Add( data );
			}
						
			CheckFill( parentPicture, element as IFillParent, images );
			
			ITextAppearanceParent textParent = element as ITextAppearanceParent;
			if( textParent != null )
				CheckFill( parentPicture, textParent.TextAppearance, images );
				
			IStrokeParent strokeParent = element as IStrokeParent;
			if( strokeParent != null )
				CheckFill( parentPicture, strokeParent.Stroke, images );
			
			// Get the shared style
			if( element.Style == "" )
				return;
				
			// The style lookup follows the BaseStyle chain; the Contains check stops it from
			// looping when styles refer to each other.
			GetStyles( parentPicture, element.Style, images, styles );
		}
		
		private static void GetStyles( Picture picture, string styleName, ArrayList images, ArrayList styles )
		{
			Style style = picture.Styles[ styleName ];
			if( style != null && styles.Contains( style ) == false )
			{
				styles.Add( style );
			
				CheckFill( picture, style, images );
				CheckFill( picture, style.TextAppearance, images );
				CheckFill( picture, style.Stroke, images );

				if( style.BaseStyle != "" )
					GetStyles( picture, style.BaseStyle, images, styles );
			}
		}
		
		/// <summary>
		/// Adds an image fill's data at most once; null fill parents are ignored.
		/// </summary>
		private static void CheckFill( Picture picture, IFillParent f, ArrayList images )
		{
			if( f == null )
				return;

			ImageFill ifill = f.Fill as ImageFill;
			if( ifill != null && ifill.ImageData != "" )
			{
				ImageData data = picture.ImageDataObjects[ ifill.ImageData ];
				if( data != null && images.Contains( data ) == false )
					images.Add( data );
			}		
		}

		/// <summary>
		/// Determines whether there is an array-of-element on the clipboard.
		/// </summary>
		/// <returns>True if clipboard contains an array of element, False otherwise.</returns>
		public bool ClipboardDataAvailable()
		{
			IDataObject data = Clipboard.GetDataObject();
			return data != null && data.GetDataPresent( ClipboardFormat );
		}
		
		/// <summary>
		/// Gets the data currently in the clipboard.
		/// </summary>
		public virtual ConverterData GetDataFromClipboard()
		{
			// A paste format the importer understands wins over the designer's own clipboard
			// format.
			if( ImporterManager.PasteAvailable() )
			{
				Picture data = ImporterManager.ImportFromClipboard();
				
				if( data == null )
					return ConverterData.Empty;
				else
					return PrepareImportedPicture(data, ConverterDataSource.Clipboard);
			}
			else
			{
				return GetClipboardData( ConverterDataSource.Clipboard );
			}
		}
		
		private ConverterData GetClipboardData( ConverterDataSource source )
		{
			IDataObject data = Clipboard.GetDataObject();
			
			if(data == null || data.GetDataPresent(ClipboardFormat) == false )
				return ConverterData.Empty;

			ClipboardData clipboardData = data.GetData( ClipboardFormat ) as ClipboardData;
			
			SerializationService serializer = Designer.SerializationService;
			
			// Each blob must restore to the matching array type.
			Element[] elements = serializer.Restore( clipboardData.ElementData ).Restored as Element[];
			ImageData[] imageDataObjects = serializer.Restore( clipboardData.ImageData ).Restored as ImageData[];
			Style[] styles = serializer.Restore( clipboardData.StyleData ).Restored as Style[];
			
			return new ConverterData( source, elements, imageDataObjects, styles );
		}
		#endregion
		
	    /// <summary>
	    /// Packs an imported picture as one element: the single element itself, or a new Group
	    /// holding all of them. Images and styles are cloned so they are not shared with the
	    /// imported picture.
	    /// </summary>
	    private static ConverterData PrepareImportedPicture(Picture p, ConverterDataSource source)
		{		    
			Element element;
			if( p.Elements.Count == 1 )
			{
				element = p.Elements[0];
				// The element is taken out of the imported picture so it can be added to another
				// parent.
				p.Elements.Remove( element );
			}
			else
			{
				// package multiple elements as a group
				Group group = new Group();
				Element[] children = new Element[ p.Elements.Count ];
				p.Elements.CopyTo( children, 0 );
				foreach( Element child in children )
				{
					p.Elements.Remove( child );
					group.Elements.Add( child );
				}
				element = group;
			}
			
			Element[] elementArray = new Element[] { element };
			
			ArrayList array = new ArrayList();
			foreach( ImageData data in p.ImageDataObjects )
				array.Add( data.Clone() );
				
			ImageData[] imageDataArray = new ImageData[ array.Count ];
			array.CopyTo( imageDataArray );
			
			array.Clear();
			foreach( Style style in p.Styles )
				array.Add( style.Clone() );
				
			Style[] styleArray = new Style[ array.Count ];
			array.CopyTo( styleArray );
			
			return new ConverterData(source, elementArray, imageDataArray, styleArray);
		}
		
		/// <summary>
		/// Integrates dropped, pasted or imported elements into a <see cref="Picture"/>.
		/// </summary>
		/// <param name="data">Data returned from GetDataFromDrag or GetDataFromClipboard.</param>
		/// <returns>Flag indicating whether the <see cref="Picture"/> has been updated.</returns>
		public bool MergeData(ConverterData data)
		{
			if( data.IsEmpty )
				return false;
			
			Recorder recorder = this.Designer.Recorder;
			// Every add is recorded, so callers must open a Recorder transaction before calling.
			Check.Operation( recorder.TransactionOpen, "MergeData can only be called when a Transaction is open, as it records changes to collections. Use Recorder.CreateTransaction to open a Transaction." );
			
			Picture picture = Designer.Content;
			
			bool changed = false;
			
			foreach(ImageData imageData in data.ImageDataObjects)
			{
				// Images and styles whose names already exist are skipped, and the existing ones
				// are kept.
				if( picture.ImageDataObjects[imageData.Name] == null )
				{
					recorder.CollectionAdd( picture, "ImageDataObjects", imageData);
					changed = true;
				}
			}
			
			foreach(Style style in data.Styles)
			{
				if( picture.Styles[ style.Name ] == null )
				{
					recorder.CollectionAdd( picture, "Styles", style);
					changed = true;
				}
			}
			
			ElementCollection selection = new ElementCollection();

			foreach( Element element in data.Elements )
			{
				recorder.ElementsAdd( element );
				
				// Only elements that landed in the active composite are selected.
				if( element.Parent == this.Designer.ActiveComposite )
					selection.Add( element );

				// Any element counts as a change, even when no image or style was added.
				changed = true;
			}
			
			if( selection.Count > 0 )
				this.Designer.Selector.Replace( selection );
			
			return changed;
		}
	}
}
