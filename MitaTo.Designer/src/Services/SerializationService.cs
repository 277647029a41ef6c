using System;
using System.Collections.Generic;
using System.IO;
using Belvefen.Drawing;
using Belvefen.Drawing.Design;
using Belvefen.Drawing.Serialization;
using Belvefen.Serialization;
using MitaTo.Designer.Serialization;

namespace MitaTo.Designer.Services
{
	/// <summary>
	/// Saves and restores pictures.
	/// </summary>
	public class SerializationService : Service
	{
		#region Static

		private static string defaultPictureFileExtension = ".vgdotnet";
		public static string DefaultPictureFileExtension
		{
			get { return defaultPictureFileExtension; }
			set
			{
				// Every dialog filter is built as "*" plus this extension, so an empty value would
				// match any file.
				Check.Argument(value != null && value != "", "value", "Cannot be null or an empty string.");
				defaultPictureFileExtension = value;
			}
		}

		/// <summary>
		/// Registers the array handlers once per process, before any instance saves or restores, so
		/// typed arrays come back with their element types.
		/// </summary>
		static SerializationService()
		{
			SerializationManager.RegisterHandler (
				typeof (ComponentPicture), new ComponentPictureSerializationHandler());
			SerializationManager.RegisterHandler(
				typeof (Element[]), new ElementArraySerializationHandler());
			SerializationManager.RegisterHandler(
				typeof (ImageData[]), new ImageDataArraySerializationHandler());
			SerializationManager.RegisterHandler(
				typeof (Belvefen.Drawing.Styles.Style[]), new StyleArraySerializationHandler());
		}

		#endregion

		public SerializationService ()
		{
			this.pictureDirectory = "";
			this.pictureFileExtension = SerializationService.DefaultPictureFileExtension;
			this.pictureSavePrompt = "Save Picture";
			this.pictureOpenPrompt = "Open Picture";
			this.pictureDescription = "Vector Graphics Picture";
			this.diagnosticMode = SerializationDiagnosticMode.None;
			this.traceMode = SerializationTraceMode.None;
		}
		
		private Project project;
		internal Project Project
		{
			get { return this.project; }
			set { this.project = value; }
		}

		#region Fields

		private string pictureDirectory;
		public string PictureDirectory
		{
			get { return this.pictureDirectory; }
			set { this.pictureDirectory = value; }
		}

		private string pictureFileExtension;
		public string PictureFileExtension
		{
			get { return this.pictureFileExtension; }
			set { this.pictureFileExtension = value; }
		}

		private string pictureDescription;
		public string PictureDescription
		{
			get { return this.pictureDescription; }
			set { this.pictureDescription = value; }
		}

		private string pictureSavePrompt;
		public string PictureSavePrompt
		{
			get { return this.pictureSavePrompt; }
			set { this.pictureSavePrompt = value; }
		}

		private string pictureOpenPrompt;
		public string PictureOpenPrompt
		{
			get { return this.pictureOpenPrompt; }
			set { this.pictureOpenPrompt = value; }
		}

		private SerializationDiagnosticMode diagnosticMode;
		/// <summary>
		/// Determines the type of data to save in the save file
		/// to help when debugging.
		/// </summary>
		public SerializationDiagnosticMode DiagnosticMode
		{
			get { return this.diagnosticMode; }
			set { this.diagnosticMode = value; }
		}

		private SerializationTraceMode traceMode;
		/// <summary>
		/// Determines the type of data to save to the trace log.
		/// </summary>
		public SerializationTraceMode TraceMode
		{
			get { return this.traceMode; }
			set { this.traceMode = value; }
		}

		#endregion
		
		#region Saving

		/// <summary>
		/// Saves a picture to disk
		/// </summary>
		/// <param name="picture">Picture to be saved to disk</param>
		/// <param name="toolboxInfo">Toolbox information saved with the picture</param>
		/// <param name="newName">Name of the file used to save the picture</param>
		/// <returns>Returns false if user canceled the save operation.</returns>
		public virtual bool Save(ComponentPicture picture, ToolboxInfo toolboxInfo, out string newName)
		{
			Check.ArgumentNotNull(picture, "picture");

			newName = picture.FileName;

			// Ensure that the file extension is correct
			string fileName = Path.ChangeExtension (picture.FileName, this.pictureFileExtension);

			Stream fileStream = null;
			try
			{
				// Open the existing file?
				string completePath = Path.Combine(pictureDirectory, fileName);
				// A file already in the picture directory is overwritten without a dialog;
				// otherwise the user picks a location, and may cancel.
				if (pictureDirectory != "" && File.Exists(completePath))
					fileStream = File.Create(completePath);
				else
					fileStream = this.OpenForWrite (completePath, out newName);

				// A null stream means the dialog was cancelled; the picture and the toolbox info
				// are left untouched.
				if (fileStream == null) // user cancelled
					return false;

				// Only save the toolbox info if if is not already saved
				// or the previously recorded file name is different
				if ((toolboxInfo.DisplayName == "" && toolboxInfo.Visible)
				    || toolboxInfo.DisplayName == picture.FileName)
					toolboxInfo.DisplayName = newName;

				// Set only after the stream opened, so a cancelled save keeps the old name.
				picture.FileName = newName;
				picture.Name = newName;
		
				// The toolbox entry travels as metadata in the same file as the picture.
				MetadataItemCollection metadata = new MetadataItemCollection();
				toolboxInfo.Save (metadata);

				Save (fileStream, picture, metadata);
			}
			finally
			{
				if (fileStream != null)
					fileStream.Close();
			}

			return true;
		}

		/// <summary>
		/// Show a save dialog to open a stream to write a picture to disk.
		/// </summary>
		/// <param name="completePath">Name of the file that was last saved.</param>
		/// <param name="newName">Name of the file used to save the information.</param>
		protected virtual Stream OpenForWrite (string completePath, out string newName)
		{
			string filter = this.pictureDescription+"|*"+this.pictureFileExtension;
			StreamOpenResult result = DialogManager.StreamOpenWrite (
				completePath, this.pictureDirectory, filter, this.pictureSavePrompt);

			newName = result.Name;
			return result.Stream;
		}
		#endregion

		#region Restoring

		/// <summary>
		/// Loads a picture from disk.
		/// </summary>
		public RestorePictureResult RestorePicture()
		{
			string fileName;
			Stream fileStream = this.OpenForRead (out fileName);
			if (fileStream == null) // user cancelled
				return new RestorePictureResult();

			try
			{
				RestoreResult result = this.Restore (fileStream);
				
				// An empty file or a null result passes through and yields a result with no
				// picture; only a non-picture object is rejected.
				if ( result.Restored != null && ! (result.Restored is Picture) )
					throw new InvalidOperationException ("Object restored is not a Picture.");

				Picture picture = result.Restored as Picture;
				ComponentPicture componentPicture = result.Restored as ComponentPicture;
				// If the file contained a plain picture, convert it to a component picture.
				if (picture != null) {
					if (componentPicture == null) {
						componentPicture = new ComponentPicture ();
						picture.CopyAppearanceTo (componentPicture);
						componentPicture.Elements.AddRange (picture.Elements);
						picture.Dispose();
					}

					// Name, file name and extension come from the open dialog, not from the file
					// contents.
					componentPicture.Name = fileName;
					componentPicture.FileName = fileName;
					componentPicture.FileExtension = this.pictureFileExtension;
				}
					
				return new RestorePictureResult (
					componentPicture, result.Metadata, result.Problem);
			}
			finally
			{
				fileStream.Close();
			}
		}

		/// <summary>
		/// Show an open dialog to open a stream to read a picture from disk.
		/// </summary>
		/// <param name="name">Name of the file to open.</param>
		protected virtual Stream OpenForRead (out string name)
		{
			string filter = pictureDescription+"|*"+pictureFileExtension;
			StreamOpenResult result = DialogManager.StreamOpenRead (
				pictureDirectory, filter, this.pictureOpenPrompt);

			name = result.Name;
			return result.Stream;
		}

		#endregion

		#region Serialization wrappers

		/// <summary>
		/// Gets a picture from encoded bytes, previously saved using <see cref="SaveToBytes"/>.
		/// </summary>
		/// <param name="data">Encoded picture.</param>
		/// <returns>Picture that was encoded in data.</returns>
		public RestoreResult Restore (byte[] data)
		{
			// Null or empty data gives an empty result instead of reaching the deserializer.
			if (data == null || data.Length == 0)
				return new RestoreResult ();

			using (MemoryStream stream = new MemoryStream (data))
				return this.Restore (stream);
		}

		/// <summary>
		/// Converts a picture into encoded bytes usable for clipboard, database and other cases.
		/// </summary>
		/// <param name="obj">Picture to encode.</param>
		/// <returns>Encoded picture.</returns>
		public byte[] SaveToBytes (object obj)
		{
			using (MemoryStream stream = new MemoryStream ()) {
				this.Save (stream, obj);
				// ToArray still works on a closed MemoryStream, so the bytes survive Close.
				stream.Close();
				return stream.ToArray ();
			}
		}

		protected void Save(Stream stream, object obj)
		{
			this.Save (stream, obj, null);
		}

		/// <summary>
		/// Saves a picture to a stream.
		/// </summary>
		/// <param name="stream">Stream to save on.</param>
		/// <param name="metadata">Optional MetadataItemCollection</param>
		protected virtual void Save (Stream stream, object obj, MetadataItemCollection metadata)
		{
			Serializer serializer = new Serializer ();
			try
			{
				serializer.DiagnosticMode = diagnosticMode;
				serializer.TraceMode = this.traceMode;
				serializer.Save (stream, obj, metadata);
			}
			finally
			{
				serializer.Dispose();
			}
		}

		/// <summary>
		/// Restores an object from a stream.
		/// </summary>
		/// <param name="stream">Stream to restore object from.</param>
		/// <returns>Picture created from the stream.</returns>
		protected virtual RestoreResult Restore (Stream stream)
		{
			Deserializer deserializer = this.CreateDeserializer ();
			try
			{
				deserializer.TraceMode = this.traceMode;
				return deserializer.Restore (stream);
			}
			finally
			{
				deserializer.Dispose();
			}
		}

		// Creates a deserializer with the appropriate directories setup
		private Deserializer CreateDeserializer ()
		{
			Deserializer deserializer = new Deserializer ();
			// Common directories are made absolute so lookups during restore do not depend on the
			// current directory.
			if (this.project != null)
				foreach (string directory in this.project.CommonDirectories)
					deserializer.CommonDirectories.Add (Path.GetFullPath (directory));

			return deserializer;
		}

		#endregion
	}
}
