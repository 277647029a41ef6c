/*
 * Discovers picture-importer plug-ins in a PlugIns folder and uses them to turn dropped files or
 * clipboard data into Picture objects. LoadImporterData runs once. It scans each DLL that has an
 * XML descriptor of the same name and records one ImporterData per importer class the descriptor
 * lists. The list is kept in a static field that every other method reads. Until LoadImporterData
 * has been called, each public query returns false or null. Each entry creates its PictureImporter
 * lazily on first use, and an import that finds it cannot be created removes that entry.
 */
using Belvefen.Drawing.Design;

namespace Belvefen.Drawing.Design {
    internal class ImporterManager {
        /// <summary>
        /// Null until LoadImporterData runs; once assigned, even to an empty list, loading never
        /// happens again.
        /// </summary>
        private static System.Collections.ArrayList Importers;
        /// <summary>
        /// Created only when the first descriptor fails, and holds one exception text per failed
        /// file.
        /// </summary>
        private static System.Collections.ArrayList Errors;

        private ImporterManager() {
        }

        /// <summary>
        /// An empty or null path falls back to the default value of a registry key under
        /// LocalMachine, and PlugIns is then appended. For example, "C:\Tools" scans
        /// "C:\Tools\PlugIns\*.dll", and Foo.dll is read only if "Foo.xml" sits beside it.
        /// </summary>
        public static void LoadImporterData(string path) {
            // Importers is assigned before any early return, so a call that finds no folder still
            // blocks later calls and leaves the other methods an empty list instead of null.
            if (Importers != null) {
                return;
            }

            Importers = new System.Collections.ArrayList();

            if (path == null || path == "") {
                var key = @"Software\Microsoft\.NETFramework\AssemblyFolders\Belvefen.Drawing.Design";

                var rloc = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(key);
                if (rloc != null) {
                    path = rloc.GetValue(null) as string;
                }
            }

            if (path == null || path == "") {
                return;
            }

            path = System.IO.Path.Combine(path, "PlugIns");

            if (! System.IO.Directory.Exists(path)) {
                return;
            }

            var files = System.IO.Directory.GetFiles(path, "*.dll");

            foreach (var file in files) {
                // Catching per file lets the remaining DLLs load; entries already added from a
                // failing descriptor stay in the list.
                try {
                    var filename = System.IO.Path.GetFileNameWithoutExtension(file);
                    var xml = System.IO.Path.Combine(path, filename + ".xml");

                    if (System.IO.File.Exists(xml)) {
                        ProcessXmlFile(xml, file);
                    }
                } catch (System.Exception ex) {
                    if (Errors == null) {
                        Errors = new System.Collections.ArrayList();
                    }

                    Errors.Add(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Streams through the descriptor. Any element other than the four known names becomes the
        /// current class name. Settings are not reset between classes, so a later class keeps
        /// earlier values unless it sets its own.
        /// </summary>
        private static void ProcessXmlFile(string xmlFile, string file) {
            var xml = new System.Xml.XmlTextReader(xmlFile);
            // A null resolver stops the reader from fetching external DTDs or entities.
            xml.XmlResolver = null;

            var isimporter = false;
            var classname = "";
            var useWin32Clipboard = false;
            var win32ClipboardFormat = 0;
            var fileExtensions = new string[0];
            var advanced = false;

            // ReadInnerXml already moves the reader onto the following node, so the advanced flag
            // processes that node before the next Read call, which would otherwise skip it.
            while (advanced || xml.Read()) {
                advanced = false;
                switch (xml.NodeType) {
                    case System.Xml.XmlNodeType.Element:

                        switch (xml.LocalName) {
                            case "PictureImporters":
                                isimporter = true;
                                break;
                            case "FileExtensions":
                                // The text is split only on commas and not trimmed, so "bmp,gif"
                                // gives "bmp" and "gif" while "bmp, gif" gives " gif", which never
                                // matches a cleaned extension.
                                fileExtensions = xml.ReadInnerXml().Split(',');
                                advanced = true;
                                isimporter = true;
                                break;
                            case "UseWin32Clipboard":
                                if (isimporter) {
                                    // Only the exact lowercase text "true" turns this on.
                                    useWin32Clipboard = xml.ReadInnerXml() == "true";
                                    advanced = true;
                                }

                                break;
                            case "Win32ClipboardFormat":

                                if (isimporter) {
                                    double d;
                                    // The text is parsed with integer style and truncated to int,
                                    // so "49161" gives 49161; unparsable text keeps the previous
                                    // value, which starts at 0.
                                    if (double.TryParse(xml.ReadInnerXml(), System.Globalization.NumberStyles.Integer,
                                            System.Globalization.CultureInfo.InvariantCulture, out d)) {
                                        win32ClipboardFormat = (int) d;
                                    }

                                    advanced = true;
                                }

                                break;
                            default:
                                classname = xml.LocalName;
                                break;
                        }

                        break;
                    case System.Xml.XmlNodeType.EndElement:

                        // Closing the current class element adds an entry with the settings
                        // gathered so far; closing PictureImporters ends the file early.
                        if (xml.LocalName == classname) {
                            Importers.Add(new ImporterData(useWin32Clipboard,
                                win32ClipboardFormat, fileExtensions, classname,
                                file));
                        } else if (xml.LocalName == "PictureImporters") {
                            xml.Close();
                            return;
                        }

                        break;
                }
            }

            xml.Close();
        }

        /// <summary>
        /// Accepts the extension with or without a leading dot and in any case, so ".BMP" is
        /// checked as "bmp".
        /// </summary>
        public static bool ExtensionSupported(string extension) {
            if (Importers == null // no importer found 
                || extension == null || extension == "") {
                return false;
            }

            extension = CleanExtension(extension);

            foreach (ImporterData imp in Importers) {
                if (imp.ExtensionSupported(extension)) {
                    return true;
                }
            }

            return false;
        }

        private static string CleanExtension(string extension) {
            // Indexes the first character, so callers must pass a non-empty string.
            if (extension[0] == '.') {
                extension = extension.TrimStart('.');
            }

            return extension.ToLower();
        }

        /// <summary>
        /// Imports only the first dropped file whose extension some importer supports and ignores
        /// the rest.
        /// </summary>
        public static Picture ImportFromDrop(System.Windows.Forms.DragEventArgs drgevent) {
            if (Importers == null) {
                return null;
            }

            var filenames = (string[]) drgevent.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);

            foreach (var filename in filenames) {
                var fi = new System.IO.FileInfo(filename);
                // FileInfo.Extension includes the dot, so "a.png" gives ".png".
                if (ExtensionSupported(fi.Extension)) {
                    return ImportFromFile(filename);
                }
            }

            return null;
        }

        private static Picture ImportFromFile(string file) {
            var fi = new System.IO.FileInfo(file);
            var ext = CleanExtension(fi.Extension);

            // The first entry in load order that lists the extension is used.
            foreach (ImporterData imp in Importers) {
                if (imp.ExtensionSupported(ext)) {
                    var importer = imp.Importer;

                    // The method returns right after Remove, so the loop never continues over the
                    // modified list; other importers for the same extension are not tried on this
                    // call.
                    if (importer == null) {
                        Importers.Remove(imp);
                        return null;
                    }

                    return importer.ConvertToPicture(file);
                }
            }

            return null;
        }

        public static bool PasteAvailable() {
            if (Importers == null) {
                return false;
            }

            foreach (ImporterData detail in Importers) {
                // An entry counts only when clipboard use is enabled and its descriptor format is
                // present on the clipboard.
                if (detail.UseWin32Clipboard && Win32Clipboard.DataAvailable(detail.Win32ClipboardFormat)) {
                    return true;
                }
            }

            return false;
        }

        public static Picture ImportFromClipboard() {
            if (Importers == null) {
                return null;
            }

            foreach (ImporterData details in Importers) {
                if (details.UseWin32Clipboard && Win32Clipboard.DataAvailable(details.Win32ClipboardFormat)) {
                    var importer = details.Importer;

                    if (importer == null) {
                        Importers.Remove(details);
                        return null;
                    }

                    // The availability check used the descriptor's format, but the data is fetched
                    // with the format reported by the importer object.
                    System.IntPtr ptr = Win32Clipboard.GetData(importer.Win32ClipboardFormat);

                    // A zero handle means nothing was fetched, so no conversion is attempted.
                    if (ptr == System.IntPtr.Zero) {
                        return null;
                    }

                    return importer.ConvertToPicture(ptr);
                }
            }

            return null;
        }

        #region nested type ImporterData

        /// <summary>
        /// One descriptor entry: its settings plus the importer instance created from its DLL on
        /// first request.
        /// </summary>
        private class ImporterData {
            private PictureImporter importer;

            public bool UseWin32Clipboard;
            public int Win32ClipboardFormat;
            public string FilePath;
            public string ClassName;
            public string[] FileExtensions;

            public ImporterData(bool useWin32Clipboard, int win32ClipboardFormat,
                string[] fileExtensions, string className, string filePath) {
                this.UseWin32Clipboard = useWin32Clipboard;
                this.Win32ClipboardFormat = win32ClipboardFormat;
                this.FileExtensions = fileExtensions;
                this.ClassName = className;
                this.FilePath = filePath;
            }

            /// <summary>
            /// Loads the DLL and instantiates the first exported type whose simple name equals
            /// ClassName and derives from PictureImporter, then caches it. If no such type exists,
            /// FilePath is cleared so later calls return null without loading again.
            /// </summary>
            public PictureImporter Importer {
                get {
                    if (FilePath == "") {
                        return null;
                    }

                    if (importer == null) {
                        try {
                            var assembly = System.Reflection.Assembly.LoadFrom(FilePath);
                            var assemblyTypes = assembly.GetExportedTypes();

                            foreach (var type in assemblyTypes) {
                                if (type.Name != ClassName || ! type.IsSubclassOf(typeof (PictureImporter))) {
                                    continue;
                                }

                                importer = System.Activator.CreateInstance(type) as PictureImporter;
                                break;
                            }
                        } catch {
                            return null;
                        }
                    }

                    if (importer == null) {
                        FilePath = "";
                    }

                    return importer;
                }
            }

            /// <summary>
            /// Compares exactly and case-sensitively, so descriptor extensions must be lowercase
            /// and without a dot to match the cleaned value.
            /// </summary>
            public bool ExtensionSupported(string extension) {
                foreach (var ext in FileExtensions) {
                    if (ext == extension) {
                        return true;
                    }
                }

                return false;
            }
        }

        #endregion
    }
}
