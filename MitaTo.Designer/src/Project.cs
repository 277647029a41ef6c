using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

using Belvefen.Drawing;
using Belvefen.Serialization;

namespace MitaTo.Designer
{
	/// <summary>
	/// A document project with a project extension and common directories.
	/// </summary>
	public class Project
	{
		/// <summary>
		/// Gets or sets the default extension all new MDFramework projects will have.
		/// </summary>
		public static string DefaultFileExtension
		{
			get { return defaultFileExtension; }
			set
			{
				// Rejects null and empty. The constructor copies this value, so a change affects
				// only projects created afterwards.
				Check.Argument(value != null && value != "", "value",
					"Cannot be null or an empty string.");
				defaultFileExtension = value;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of <see cref="Project" />.
		/// </summary>
		public Project()
		{
			name = "Default Project";
			directory = "";
			fileExtension = DefaultFileExtension;
			savePrompt = "Save Project As";
			OpenPrompt = "Open Project";
			Description = "Vector Graphics Project";
			commonDirectories = new DirectoryStringCollection();
			// Every new project starts with one relative common directory. Restore clears the list
			// before reading.
			commonDirectories.Add(".\\Common\\");
		}
		
		#region Host
		/// <summary>
		/// Gets or sets the <see cref="Host" /> this project is bound to.
		/// </summary>
		public Host Host
		{
			get
			{
				return host;
			}
			set
			{
				// Assigning the same host again does nothing, so it is not detached and
				// reattached.
				if (host == value)
					return;
				
				// manipulate host attachments
				if (host != null)
					host.DetachProject();
				
				// The old host is detached before the field changes and the new one attached
				// after, so only the current host holds this project.
				host = value;
				if (host != null)
					host.AttachProject(this);
			}
		}		
		#endregion
		/// <summary>
		/// Gets or sets the name of the project (title).  Does not include directory path.
		/// </summary>
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				// Null is rejected because FileName and CompletePath are built from the name.
				Check.ArgumentNotNull(value, "value");
				if (name == value)
					return;
				name = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the current document directory used in saving and opening.
		/// Must be consistent with file name, that is to say, <see cref="CompletePath" />
		/// does not include <see cref="FileName" /> in the path.</summary>
		public string Directory
		{
			get
			{
				return directory;
			}
			set
			{
				this.directory = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the default extension for the file in format such as .txt, .rtf.
		/// </summary>
		public string FileExtension
		{
			get
			{
				return fileExtension;
			}
			set
			{
				this.fileExtension = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the description of the file format.
		/// </summary>
		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				this.description = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the caption to be displayed when files are saved under new names.
		/// </summary>
		public string SavePrompt
		{
			get
			{
				return savePrompt;
			}
			set
			{
				this.savePrompt = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the caption to be displayed when opening either known or unknown 
		/// file names.
		/// </summary>
		public string OpenPrompt
		{
			get
			{
				return openPrompt;
			}
			set
			{
				this.openPrompt = value;
			}
		}
		
		/// <summary>
		/// Gets the collection of directory strings that stores common directories.
		/// </summary>
		public DirectoryStringCollection CommonDirectories
		{
			get
			{
				return commonDirectories;
			}
		}
		
		/// <summary>
		/// Gets the complete file name including the extension and path, in format such as "C:/Documents/a.cs"
		/// for "C:/Documents" as <see cref="directory" /> and "a" as <see cref="name" /> with <see cref="FileExtension" />
		/// as ".cs".
		/// </summary>
		string CompletePath
		{
			get
			{
				// With the default empty directory, this yields just the file name, relative to
				// the working directory.
				return Path.Combine(directory, FileName);
			}
		}
		
		/// <summary>
		/// Gets the file name built from document name and extension.
		/// </summary>
		string FileName
		{
			get
			{
				// ChangeExtension replaces any extension already in the name and adds the dot. For
				// example, "a.b" with "mdproj" gives "a.mdproj".
				return Path.ChangeExtension(name, fileExtension);
			}
		}
		
		/// <summary>
		/// Saves the document under the current name, or calls <see cref="OpenForWrite(string, out string)" /> to
		/// open the name and stream under which the document will be saved. 
		/// </summary>
		public virtual bool Save()
		{
			string completePath = CompletePath, newName = this.name;
			
			// open the stream
			Stream stream;
			// An existing file is truncated and rewritten without a dialog. Only a missing file
			// opens the dialog, which may return a different name.
			if (!File.Exists(completePath))
				stream = OpenForWrite(completePath, out newName);
			else
				stream = File.Create(completePath);
			
			// take care of null streams (above will return null when cancelled)
			if (stream == null)
				return false;
			
			using (stream)
			{
				Save(stream);
				// The name is updated only after the write returns, so an exception leaves the old
				// name.
				this.name = newName;
			}	
			
			return true;
		}		
		
		/// <summary>
		/// Opens the name and stream under which the document will be saved.  This 
		/// method is called when the <see cref="FileName" /> does not exist.
		/// </summary>
		protected virtual Stream OpenForWrite(string completePath, out string newName)
		{
			// With the defaults this gives "Vector Graphics Project|*.mdproj".
			string filter =
				this.description + "|*." + fileExtension;
			StreamOpenResult result = DialogManager.StreamOpenWrite(completePath, this.directory, filter, savePrompt);
			newName = result.Name;
			return result.Stream;
		}

		/// <summary>
		/// Saves the project's common directories to <paramref name="stream" /> 
		/// in UTF8 XML format.
		/// </summary>
		void Save(Stream stream)
		{
			// The Project element is left open in this method. Disposing the writer completes any
			// open elements.
			using (XmlTextWriter writer = new XmlTextWriter(
				stream, Encoding.UTF8))
			{
				// header section
				writer.WriteStartDocument(false);
				// Informational only; Restore ignores comments.
				writer.WriteComment("Project saved: " + DateTime.Now);
				
				// start project element
				writer.WriteStartElement(xmlProjectName);
				
				// serialize file
				writer.WriteAttributeString("xml", "lang", null,
					CultureInfo.CurrentCulture.Name);
				
				// write directories
				SerializeDirectories(writer, xmlCommonDirectoriesName, commonDirectories);
			}
		}
		
		static void SerializeDirectories(XmlTextWriter writer, string elementName,
			DirectoryStringCollection directories)
		{
			// Writes <CommonDirectories><Directory Path="..."/>...</CommonDirectories>, the shape
			// Restore reads back.
			writer.WriteStartElement(elementName);
			
			string directory;
			
			// write all the child directory elements
			foreach (string str in directories)
			{
				directory = str;
				writer.WriteStartElement(xmlDirectoryName);
				writer.WriteAttributeString(xmlPathAttributeName, directory);
				writer.WriteEndElement();
			}
			
			writer.WriteEndElement();
		}
		
		/// <summary>
		/// Retrieves the name and stream to open through <see cref="OpenForRead(out string)" />,
		/// calls <see cref="Restore(Stream)" /> to retrieve the file, and sets the document's
		/// name to the name retrieved.
		/// </summary>
		public virtual void Open()
		{
			string newName;

			// open the file
			Stream stream = OpenForRead(out newName);

			// open returns null if the user cancelled the operation
			if (stream == null)
				return;

			using (stream)
			{
				Restore(stream);
			}
			// The name is set only after Restore returns, so a failed read keeps the old name.
			name = newName;
		}
		
		/// <summary>
		/// Restores the document from the complete file name if exists.
		/// </summary>
		/// <returns>Whether the file was restored.</returns>
		public virtual bool Restore()
		{
			// if the file exists, open the file and give it to restore
			string fullPath = CompletePath;
			// When the file is missing, this returns false without touching CommonDirectories.
			if (File.Exists(fullPath))
			{
				Stream stream = File.OpenRead(fullPath);
				try { Restore(stream); }
				finally
				{ if (stream != null) ((IDisposable)stream).Dispose(); }
				
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Restores the document from the specified file.
		/// </summary>
		public virtual void Restore(Stream stream)
		{
			Check.ArgumentNotNull(stream, "stream");
			// The list is cleared first, so a stream that fails partway leaves only the
			// directories read so far.
			commonDirectories.Clear();
			
			// open the stream using xml
			using (XmlReader reader = new XmlTextReader(stream) { XmlResolver = null })
			{
				// Directory elements are collected only between the CommonDirectories start and
				// end tags. Elsewhere they are ignored.
				ReadMode mode = ReadMode.Inactive;
				while (reader.Read())
				{
					// filter out everything but elements that start document datas
					switch (reader.NodeType)
					{
						case XmlNodeType.Element:
							switch (reader.Name)
							{
								case xmlCommonDirectoriesName:
									mode = ReadMode.Common;
									break;
								case xmlDirectoryName:
									if (mode == ReadMode.Common)
										DeserializeDirectoryAttributes(reader, commonDirectories);
									break;
							}
							break;
						case XmlNodeType.EndElement:
							switch (reader.Name)
							{
								case xmlCommonDirectoriesName:
									mode = ReadMode.Inactive;
									break;
							}
							break;
					}
				}
			}
		}
		
		static void DeserializeDirectoryAttributes(XmlReader reader,
			DirectoryStringCollection collection)
		{
			// add a path attribute to the collection, and that's it!
			while (reader.MoveToNextAttribute())
			{
				// Only the first Path attribute is taken. A Directory element without one adds
				// nothing.
				if (reader.Name == xmlPathAttributeName)
				{
					collection.Add(reader.Value);
					return;
				}
			}
		}
		
		/// <summary>
		/// Opens the name and stream from which the document will be restored.
		/// </summary>
		protected virtual Stream OpenForRead(out string newName)
		{
			string filter =
				this.description + "|*." + fileExtension;
			StreamOpenResult result = DialogManager.StreamOpenRead(this.directory, filter, this.openPrompt);
			newName = result.Name;
			return result.Stream;
		}
		
		#region Enumeration
		private enum ReadMode
		{
			Inactive,
			Common,
		}
		#endregion
		// Host
		Host host;
		
		// Metadata
		string name;
		string directory;
		string fileExtension;
		string description;
		string savePrompt;
		string openPrompt;
		DirectoryStringCollection commonDirectories;
		
		// Statics
		static string defaultFileExtension = "mdproj";
		
		// Constants
		private const string xmlProjectName = "Project";
		private const string xmlCommonDirectoriesName = "CommonDirectories";
		private const string xmlDirectoryName = "Directory";
		private const string xmlPathAttributeName = "Path";

		private const string invalidFormat = "Invalid xml file format.";
	}
}
