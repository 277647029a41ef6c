using System;
using System.Collections.Generic;
using System.IO;
using Belvefen.Drawing;
using Belvefen.Drawing.Serialization;
using Belvefen.Serialization;
using Belvefen.Designer.Serialization;

namespace Belvefen.Designer.Services
{
    /// <summary>
    /// Saves and restores pictures, using file dialogs for names and the Serializer for data.
    /// </summary>
    public class SerializationService : Service
    {
        
        public static string DefaultPictureFileExtension
        {
            get
            {
                return defaultPictureFileExtension;
            }
            set
            {
                Check.Argument(value != null && value != "",
                    "value", "Cannot be null or an empty string.");
                defaultPictureFileExtension = value;
            }
        }
        
        private static string defaultPictureFileExtension = ".vgdotnet"; 

        /// <summary>
        /// The handlers are registered once per process, before any instance saves or restores.
        /// </summary>
        static SerializationService() {
            // Add all of the handlers needed.
            SerializationManager.RegisterHandler(
                typeof(ComponentPicture), new ComponentPictureSerializationHandler());
            SerializationManager.RegisterHandler(
                typeof(Element[]), new ElementArraySerializationHandler());
            SerializationManager.RegisterHandler(
                typeof(ImageData[]), new ImageDataArraySerializationHandler());
            SerializationManager.RegisterHandler(
                typeof(Styles.Style[]), new StyleArraySerializationHandler());
        }
        
        public SerializationService() {
            pictureDirectory = "";
            pictureFileExtension = DefaultPictureFileExtension;
            pictureSavePrompt = "Save Picture";
            pictureOpenPrompt = "Open Picture";
            pictureDescription = "Vector Graphics Picture";
            diagnosticMode = SerializationDiagnosticMode.Default;
            traceMode = SerializationTraceMode.Default;
        }
        
        internal Project Project {
            get {
                return project;
            }
            set {
                project = value;
            }
        }
        
        /// <summary>
        /// The default directory to save and restore new pictures.
        /// </summary>
        public string PictureDirectory {
            get {return pictureDirectory;}
            set {pictureDirectory = value;}
        }
        
        /// <summary>
        /// The default file extension for new pictures.
        /// </summary>
        public string PictureFileExtension {
            get {return pictureFileExtension;}
            set {pictureFileExtension = value;}
        }
        
        /// <summary>
        /// The prompt displayed for the picture file type when doing a Save File As.
        /// </summary>
        public string PictureDescription {
            get {return pictureDescription;}
            set {pictureDescription = value;}
        }
        
        /// <summary>
        /// The prompt title displayed when doing a Save File As dialog.
        /// </summary>
        public string PictureSavePrompt {
            get {return pictureSavePrompt;}
            set {pictureSavePrompt = value;}
        }
        
        /// <summary>
        /// The prompt title displayed when doing a Open File Into dialog.
        /// </summary>
        public string PictureOpenPrompt {
            get {return pictureOpenPrompt;}
            set {pictureOpenPrompt = value;}
        }
                        
        /// <summary>
        /// The diagnostic mode for all serialization and deserialization
        /// operations.
        /// </summary>
        public SerializationDiagnosticMode DiagnosticMode {
            get {return diagnosticMode;}
            set {diagnosticMode = value;}
        }
        
        /// <summary>
        /// The trace mode for all serialization and deserialization operations.
        /// </summary>
        public SerializationTraceMode TraceMode {
            get {return traceMode;}
            set {traceMode = value;}
        }
        
        #region File Save and Restore
        
        // Note that ALL serialization since it relies on DialogManager demands
        // sufficient UI permissions.  Derive from SerializationService and ignore
        // those methods if their functionality is desired under such
        // conditions.
        
        /// <summary>
        /// Save the picture to a .vgdotnet file.
        /// </summary>
        /// <param name="picture">The picture whose FileName will be changed</param>
        /// <param name="toolboxInfo">The variable used to hold the <see cref="ToolboxInfo"/>.</param>
        /// <param name="newName">The name given to the picture.</param>
        /// <returns>Whether the saving was successful.  It would return false, if the
        /// user clicked canceled when taken to the save file dialog.
        /// </returns>
        public virtual bool Save(ComponentPicture picture, ToolboxInfo toolboxInfo, out string newName) {

            Check.ArgumentNotNull(picture, "picture");

            // Create the file name the picture will be saved as.
            newName = picture.FileName;
            string fileNameExt = Path.ChangeExtension(picture.FileName,  pictureFileExtension);
                        
            //open the file for writing, the default directory is usually blank
            Stream outStream = null;
            try {
                // Restore writes into the request name to be sure that the file
                // parameters are set correctly in case the file didn't exist.
                // This could become necessary when a picture is saved in a different
                // section.
                string completePath = Path.Combine(pictureDirectory, fileNameExt);
                // The dialog is shown when no directory is set or the file is new. An existing
                // file in the directory is overwritten without a prompt.
                if(pictureDirectory == "" || !File.Exists(completePath)) {
                    outStream = OpenForWrite(completePath, out newName);
                }
                else {
                    outStream = File.Create(completePath);
                }

                // A null stream means the user cancelled. newName may already have been changed by
                // the dialog.
                if(outStream == null) return false; // File open cancel

                // The toolbox name follows the file name only when it was blank and visible, or
                // equal to the old file name. Custom names are kept.
                if((toolboxInfo.DisplayName == "" && toolboxInfo.Visible)
                    || toolboxInfo.DisplayName == picture.FileName)
                {
                    toolboxInfo.DisplayName = newName;
                }

                // Change the file name of the picture to the new name.
                picture.FileName = newName;
                picture.Name = newName;

                
                // Save the file data and the metadata to the file.
                MetadataItemCollection metadata = new MetadataItemCollection();
                toolboxInfo.Save(metadata);
                Save(outStream, picture, metadata);
            }
            finally {
                if(outStream != null) {
                    outStream.Close();
                }
            }

            return true;

        }

        /// <summary>
        /// Obtain a write stream.
        /// </summary>
        /// <param name="completePath">
        /// The suggested complete path name or "" when unknown.
        /// </param>
        /// <param name="newName">
        /// The file name and extension without the path (<see cref="Belvefen.Designer.Project.CommonDirectories"/>
        /// are permissible).
        /// </param>
        /// <remarks>
        /// This derived function utilizes the <see cref="Belvefen.Designer.Services.DialogManager"/> class.
        /// The parameters <see cref="PictureDescription"/>, <see cref="PictureDirectory"/>,
        /// and <see cref="PictureSavePrompt"/> are used in the response from the
        /// <see cref="Belvefen.Designer.Services.DialogManager"/> class.
        /// </remarks>
        protected virtual Stream OpenForWrite(string completePath, out string newName) {
            // Filter string of the form "description|*ext", for example "Vector Graphics
            // Picture|*.vgdotnet".
            string mask = pictureDescription + "|*" + pictureFileExtension;
            StreamOpenResult openResult = DialogManager.StreamOpenWrite(completePath, pictureDirectory, mask, pictureSavePrompt);
            newName = openResult.Name;
            return openResult.Stream;
        }

        /// <summary>
        /// Restore the picture from a .vgdotnet file.
        /// </summary>
        /// <returns>The <see cref="RestorePictureResult"/>, which has the the restored
        /// picture, its corresponding namespace <see cref="ToolboxInfo"/> meta-data, and
        /// an indication of a problem.</returns>
        public RestorePictureResult RestorePicture() {
            // Open the file.
            Stream outStream = OpenForRead(out string name);
            // On cancel the result is the default value, with no picture.
            if(outStream == null) return default(RestorePictureResult); // File restore cancel
            
            try {
                RestoreResult result = Restore(outStream);
                
                // Move elements from the restored picture to the component picture
                if(result.Restored != null && !(result.Restored is Picture)) {
                    throw new InvalidOperationException("Object restored is not a Picture.");
                }

                Picture picture = result.Restored as Picture;
                ComponentPicture componentPicture = result.Restored as ComponentPicture;
                
                if(picture != null) {
                    if(componentPicture == null) {
                        // A plain Picture is wrapped: its appearance and elements move into a new
                        // ComponentPicture and the source is disposed.
                        componentPicture = new ComponentPicture();
                        picture.CopyAppearanceTo(componentPicture);
                        componentPicture.Elements.AddRange(picture.Elements);
                        picture.Dispose();
                    }
                    componentPicture.Name = name;
                    componentPicture.FileName = name;
                    componentPicture.FileExtension = pictureFileExtension;
                }

                return new RestorePictureResult(componentPicture, result.Metadata, result.Problem);
            }
            finally {
                outStream.Close();
            }
        }

        /// <summary>
        /// Open the read stream for a file.
        /// </summary>
        /// <param name="name">The resulting base file name (no directory)</param>
        /// <returns>The loaded stream or null if unsuccessful.</returns>
        /// <remarks>
        /// This derived function utilizes the <see cref="Belvefen.Designer.Services.DialogManager"/> class.
        /// The parameters <see cref="PictureDescription"/>, <see cref="PictureDirectory"/>,
        /// and <see cref="PictureOpenPrompt"/> are used in the response from the
        /// <see cref="Belvefen.Designer.Services.DialogManager"/> class.
        /// </remarks>
        protected virtual Stream OpenForRead(out string name) {
            string mask = pictureDescription + "|*" + pictureFileExtension;
            StreamOpenResult openResult = DialogManager.StreamOpenRead(pictureDirectory, mask, pictureOpenPrompt);
            name = openResult.Name;
            return openResult.Stream;
        }

        #endregion
        
        #region Serializer operations

        /// <summary>
        /// Restore the picture from the given data.
        /// </summary>
        public RestoreResult Restore(byte[] data) {
			if(data == null || data.Length == 0) {
                // Null or empty input gives the default result and no exception.
                return default(RestoreResult);
			}
			using(MemoryStream stream = new MemoryStream(data)) {
				return Restore(stream);
			}
        }	
		
		public byte[] SaveToBytes(object obj) {
			using(MemoryStream stream = new MemoryStream()) {
				Save(stream, obj);
				stream.Close();
				// ToArray still works after Close on a MemoryStream, so the bytes are read after
				// closing.
				return stream.ToArray();
			}
		}
        #endregion

        #region Implementation

        private Project project;
        private string pictureDirectory;
        private string pictureFileExtension;
        private string pictureDescription;
        private string pictureSavePrompt;
        private string pictureOpenPrompt;
        private SerializationDiagnosticMode diagnosticMode;
        private SerializationTraceMode traceMode;

        // Save the given object to the specified stream.
        protected void Save(Stream stream, object obj) {
            Save(stream, obj, null);
        }
        
        // Save the given object to the specified stream with metadata.
        protected virtual void Save(Stream stream, object obj, MetadataItemCollection metadata) {
            using (Serializer serializer = new Serializer()) {
                serializer.DiagnosticMode = diagnosticMode;
                serializer.TraceMode = traceMode;
                serializer.Save( stream, obj, metadata);
            }
        }

        // Restore an object from the given stream.
        protected virtual RestoreResult Restore(Stream stream) {
            using (Deserializer deserializer = CreateDeserializer()) {
                deserializer.TraceMode = traceMode;
                return deserializer.Restore(stream);
            }            
        }
        
        private Deserializer CreateDeserializer() {
            Deserializer deserializer = new Deserializer();
            if(project != null) {
                foreach(string common in project.CommonDirectories) {
                    // The directories are made absolute so later lookups do not depend on the
                    // current directory.
                    deserializer.CommonDirectories.Add(Path.GetFullPath(common));
                }
            }
            return deserializer;
        }
        
        #endregion
        
    }
}
