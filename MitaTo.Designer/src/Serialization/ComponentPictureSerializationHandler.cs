using System.IO;

using Belvefen.Drawing;
using Belvefen.Drawing.Serialization;
using Belvefen.Serialization;

namespace MitaTo.Designer.Serialization
{
	/// <summary>
	/// Serializes <see cref="ComponentPicture"/>.
	/// </summary>
	public class ComponentPictureSerializationHandler : PictureSerializationHandler
	{
		/// <summary>
		/// <see cref="SerializationHandler.SaveMandatoryProperties"/>.
		/// </summary>
		public override void SaveMandatoryProperties(Writer writer, object o)
		{
			// save the base properties
			base.SaveMandatoryProperties(writer, o);
			
			// save the file or not
			ComponentPicture picture = (ComponentPicture)o;
			string fileNamePath;

			// top-level pictures
			if (IsTopLevel((Belvefen.Drawing.Picture) picture, writer.Serializer))
			{
				// A top-level picture writes an empty name: it is stored inline, not as a
				// reference to a file.
				fileNamePath = "";
			}
			
			// child picture inside a library; in that case we do not save the
			// picture itself: we save a reference to the file
			else
			{
				// A child picture is stored only as a file reference, its name plus extension, for
				// example "Gauge" + ".cmp" gives "Gauge.cmp".
				fileNamePath = picture.FileName + picture.FileExtension;
			}
			
			// save
			writer.WriteFileName (fileNamePath);
		}

		/// <summary>
		/// <see cref="SerializationHandler.Create"/>.
		/// </summary>
		public override object Create(Reader reader)
		{
			// read the filename
			FileNameIndex index = reader.ReadFileName();
			// An invalid index differs from a valid index holding an empty name; only the invalid
			// case returns a blank picture here.
			if (!index.IsValid)
			{
				// no filename, not even a zero length name
				// this means we're just beginning to draw it, so do not do anything
				return new ComponentPicture();
			}
			
			// load the picture
			ComponentPicture loaded = reader.Restore(index) as ComponentPicture;
			// A reference that cannot be restored gives an empty picture instead of failing the
			// whole load.
			if (loaded == null)
				// we did not find or could not load a picture, so we create a new one
				return new ComponentPicture();

			// assign the file name AND EXTENSION
			string fileNamePath = index.Name;
			loaded.FileName = Path.GetFileNameWithoutExtension(fileNamePath);
			loaded.FileExtension = Path.GetExtension(fileNamePath);

			// assign the default
			PictureDefault pd;
			// The first picture loaded from an index creates the shared default and stores it in
			// the index tag; later loads of the same index reuse it.
			if (index.Tag == null)
			{
				pd = new PictureDefault((Belvefen.Drawing.Picture)loaded);
				index.Tag = pd;
			}
			else
			{
				pd = index.Tag as PictureDefault;
			}
			// A tag holding something else leaves Default unchanged.
			if (pd != null)
				loaded.Default = pd;
			
			// done
			return loaded;
		}
	}
}
