/*
 * Static helpers that work out where project, material, script, report and profile files live,
 * open XPO sessions on Jet OLE DB files or on SQL Server, and maintain those files. Most folder
 * properties create their folder when it is missing, so reading one of them can change the disk.
 * The material search path comes from the active settings: DatabasePathList splits it,
 * DefaultDatabasePath takes its first entry, AlternativeDatabasePaths takes the rest, and
 * GetMaterialDatabaseFiles walks them in that order. A project database is made by copying the
 * template named in TemplateProjectDatabaseFilename and then writing name/value rows of
 * ProjectInformation, each through its own short-lived session.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.Xpo;
using MitaTo.TranslateServices;
using ArrayList = System.Collections.ArrayList;

namespace MitaTo.MainServices
{
	/// <summary>
	/// Paths, sessions and helpers for the project and material databases.
	/// </summary>
	public class DatabaseServices
	{
		/// <summary>
		/// Path of the file that CreateProjectDatabase copies when a project file does not exist
		/// yet; it must be assigned before that call, because nothing in this class sets it.
		/// </summary>
		public static string TemplateProjectDatabaseFilename;

        /// <summary>
        /// Win32 call that expands a path made of 8.3 short segments (the ones containing "~") into
        /// its long form; GetLongProjectFilename is the only caller here.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetLongPathName", CharSet = CharSet.Auto)]
        public static extern int GetLongPathName(
            [MarshalAs(UnmanagedType.LPTStr)] string path,
            [MarshalAs(UnmanagedType.LPTStr)] StringBuilder longPath,
            int longPathLength);


		public DatabaseServices()
		{
		}


		// **************************************************
		//					File Name
		// **************************************************
		#region File Name

        /// <summary>
        /// Returns the Filename of the project database
        /// </summary>
        public static string GetProjectDatabaseFilename(string projectName, string saveLocation)
        {
            // Example: project "Bridge", location "D:\Projects" and ProductName "Demo" give
            // "D:\Projects\Bridge.demo"; the location is used as given, so a trailing backslash on
            // it produces a doubled separator.
            return String.Format("{0}\\{1}{2}", saveLocation, projectName, ProjectFileExtension);
        }

        /// <summary>
        /// Returns the Filename of the material database
        /// </summary>
        public static string GetMaterialDatabaseFilename()
        {
            // Fixed file next to the executable, e.g. "<StartupPath>\Demo Material.mdb" for
            // ProductName "Demo"; CreateMaterialDatabase opens exactly this file.
            return String.Format("{0}\\{1} Material.mdb", Application.StartupPath, ApplicationServices.ProductName);
        }
        public static string GetMaterialDatabaseFilename(string path, string name)
        {
            // Both extension checks ignore case, so "Alu.confix" and "Alu.CONFIX" are kept as
            // "path\Alu.confix"; any other name gets ".MatClass" appended, so "Alu" becomes
            // "path\Alu.MatClass".
            string dbExtension = Path.GetExtension(name);

            // wenn es ein Configurator ist, dann Datei so belassen
            if (String.Compare(dbExtension, ".configurator", true) == 0)
                return String.Format("{0}\\{1}", path, name);

            // wenn es ein Konfiguration ist
            if (String.Compare(dbExtension, ".confix", true) == 0)
                return String.Format("{0}\\{1}", path, name);

            return String.Format("{0}\\{1}.{2}", path, name, StandardDatabaseExtension);
        }
        public static string GetMatSelectMaterialDatabaseFilename(string path, string name)
        {
            // Only the last extension is stripped before ".msd" is added, so "Alu.MatClass"
            // becomes "path\Alu.msd" and "Alu" stays "path\Alu.msd".
            string fn2 = Path.GetFileNameWithoutExtension(name);
            return String.Format("{0}\\{1}.msd", path, fn2);
        }

		public static string StartMaterialDatabase = string.Empty;


        /// <summary>
        /// Backing field for DefaultDatabasePath; an empty value means no folder has been chosen
        /// yet, and the getter then fills it from the settings.
        /// </summary>
        private static string defaultDatabasePath = string.Empty;

        /// <summary>
        /// Order matters to callers: the default folder comes first and is left out when empty,
        /// followed by the alternatives. Example: settings "C:\A;C:\B" give [C:\A, C:\B].
        /// </summary>
        private static List<string> GetMaterialDatabasePathList()
        {
            List<string> pathList = new List<string>();
            if (!String.IsNullOrEmpty(DefaultDatabasePath))
                pathList.Add(DefaultDatabasePath);
            foreach (string s in AlternativeDatabasePaths)
            {
                pathList.Add(s);
            }
            return pathList;
        }

        /// <summary>Default MaterialDatabasePath directly in the executable folder</summary>
        private static string MaterialDatabasePathExecutable
        {
            get { return Application.StartupPath; }
        }
        /// <summary>
        /// Per-user "Material" folder under My Documents, created on first read;
        /// MaterialDatabasePathPersonalOld does the same for the "Materialdatenbanken" folder.
        /// </summary>
        public static string MaterialDatabasePathPersonal
        {
            get
            {
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string path = Path.Combine(folder, "Material");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return path;
            }
        }

        public static string MaterialDatabasePathPersonalOld
        {
            get
            {
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string path = Path.Combine(folder, "Materialdatenbanken");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return path;
            }
        }
        /// <summary>
        /// Shared folder "MitaTo" under the common application data folder; the Profiles and
        /// Material folders and the import/export profile files are built on it.
        /// </summary>
        public static string MitaToPathAllUsers
        {
            get
            {
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
                folder = Path.Combine(folder, "MitaTo");
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);
                return folder;
            }
        }
        public static string ProfilesPathAllUsers
        {
            get
            {
                string path = Path.Combine(MitaToPathAllUsers, "Profiles");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return path;
            }
        }
        public static string MaterialDatabasePathAllUsers
        {
            get
            {
                string path = Path.Combine(MitaToPathAllUsers, "Material");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return path;
            }
        }
        public static string ScriptPathAllUsers
        {
            get
            {
                // This builds the same "MitaTo" folder as MitaToPathAllUsers, but by a
                // separate route.
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
                string path = Path.Combine(folder, "MitaTo");
                path = Path.Combine(path, "Scripts");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return path;
            }
        }
        /// <summary>
        /// Per-user Scripts folder under My Documents\MitaTo; GetScriptFiles searches only the
        /// all-users Scripts folder, not this one.
        /// </summary>
        public static string ScriptPathPersonal
        {
            get
            {
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string path = Path.Combine(folder, "MitaTo");
                path = Path.Combine(path, "Scripts");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return path;
            }
        }
        /// <summary>
        /// Created on read like the other folders, but separate from DocumentsSaveLocation, which
        /// is the folder GetDocumentFilename and ShowDocument use.
        /// </summary>
        public static string DocumentPathAllUsers
        {
            get
            {
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
                string path = Path.Combine(folder, "MitaTo");
                path = Path.Combine(path, "Documents");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return path;
            }
        }

        public static string DefaultDatabasePath
        {
            // Until one is set, the first folder of the settings' database path list.
            get { if (String.IsNullOrEmpty(defaultDatabasePath) && DatabasePathList.Count > 0) defaultDatabasePath = DatabasePathList[0]; return defaultDatabasePath; }
            // Changing it changes what GetMaterialDatabasePathList and DefaultImagesPath return;
            // assigning an empty string makes the next read take the settings' first entry again.
            set { defaultDatabasePath = value; }
        }

        /// <summary>
        /// Filled on the first read and cached from then on, so later changes to the settings' path
        /// list are not picked up here.
        /// </summary>
        private static List<string> alternativeDatabasePaths;
        public static List<string> AlternativeDatabasePaths
        {
            get
            {
                if (alternativeDatabasePaths == null)
                {
                    // The further folders of the settings' database path list.
                    alternativeDatabasePaths = DatabasePathList;
                    // DatabasePathList builds a new list on every call, so removing the first
                    // entry only drops the default folder from this cached copy and leaves the
                    // settings alone. Example: "C:\A;C:\B" gives [C:\B].
                    if (alternativeDatabasePaths.Count > 0)
                        alternativeDatabasePaths.RemoveAt(0);
                }
                return alternativeDatabasePaths;
            }
        }

        public static string ReportPathPersonal
        {
            get
            {
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string path = Path.Combine(folder, "MitaTo");
                path = Path.Combine(path, "Reports");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>
        /// The reports file lives in the per-user Reports folder; GetSession opens it writable with
        /// DatabaseAndSchema, so XPO may create the file and its tables when they are missing.
        /// </summary>
        private static string GetMatClassReportsFilename()
        {
            return String.Format("{0}\\MatClass.Reports", ReportPathPersonal);
        }

        public static Session GetMatClassReportsSession()
        {
            string databaseFilename = GetMatClassReportsFilename();
            return GetSession(databaseFilename);
        }

        /// <summary>
        /// Images go to the chosen default database folder; when there is none, they fall back to
        /// the shared all-users Material folder.
        /// </summary>
        public static string DefaultImagesPath
        {
            get
            {
                if (!String.IsNullOrEmpty(DefaultDatabasePath))
                    return DefaultDatabasePath;
                else
                    return MaterialDatabasePathAllUsers;
            }
        }


        /// <summary>
        /// Given without the dot; callers add it themselves, as in the search filter "*.MatClass"
        /// or the name "Alu.MatClass".
        /// </summary>
        public static string StandardDatabaseExtension
        {
            get { return "MatClass"; }           
        }
        public static string StandardScriptExtension
        {
            get { return "cs"; }
        }

        /// <summary>
        /// Returns every "*.MatClass" file from the default folder and then the alternatives.
        /// Before each folder is searched, older "*.MatClass.mdb" files in it are renamed so that
        /// they match the filter.
        /// </summary>
        public static List<FileInfo> GetMaterialDatabaseFiles()
        {
            List<FileInfo> DatabaseList = new List<FileInfo>();
            String filter = String.Format("*.{0}", StandardDatabaseExtension);

            // dann alle Plugin dateibereiche
            List<string> pathList = GetMaterialDatabasePathList();
            foreach (string path in pathList)
            {
                DirectoryInfo arbeit = new DirectoryInfo(path);
                // A configured folder that does not exist is skipped without an error.
                if (!arbeit.Exists)
                    continue;

                // alte MDBs ohne .mdb wieder umbenennen
                {
                    String filterOld = String.Format("*.{0}.mdb", StandardDatabaseExtension);
                    List<FileInfo> fileListOld = new List<FileInfo>();
                    fileListOld.AddRange(arbeit.GetFiles(filterOld));
                    foreach (FileInfo fi in fileListOld)
                    {
                        string db = Path.GetDirectoryName(fi.FullName);
                        string fn = Path.GetFileNameWithoutExtension(fi.FullName);
                        // Example: "D:\Mat\Steel.MatClass.mdb" has its last extension removed and
                        // becomes "D:\Mat\Steel.MatClass".
                        fn = Path.Combine(db, fn);

                        // das cs dürfte es nicht geben, wenn es ein .mdb gibt?
                        if (File.Exists(fn))
                            continue;

                        // A failed rename, for example because the file is open, shows a message
                        // box; the loop then goes on with the next file and with the search of
                        // this folder.
                        try
                        {
                            fi.MoveTo(fn);
                        }
                        catch (Exception ex)
                        {
                            string title = TranslateService.Translate("Datei umbenennen");
                            string msg = String.Format(
                                "Die Datei\n" +
                                "{0}\n" +
                                "konnte nicht umbenannt werden!\n" +
                                "\n" +
                                "Meldung:\n" +
                                "{1}\n" +
                                "(Möglicherweise ist sie zurzeit in Verwendung.)\n" +
                                "\n" +
                                "Der Vorgang wird abgebrochen!",
                                fi.FullName,
                                ex.Message
                                );
                            System.Windows.Forms.MessageBox.Show(
                                msg,
                                title,
                                 System.Windows.Forms.MessageBoxButtons.OK,
                                 System.Windows.Forms.MessageBoxIcon.Exclamation
                                 );
                        }
                    }
                }

                // die jetztige Umbenennung und Suche
                DatabaseList.AddRange(arbeit.GetFiles(filter));
            }
            // A folder that appears twice, for example as the default and as an alternative,
            // contributes its files twice.
            return DatabaseList;
        }

        /// <summary>
        /// Returns an ArrayList of FileInfo objects for "*.cs" files in the all-users Scripts
        /// folder; the folder getter creates it, so the Exists check normally holds.
        /// </summary>
        public static ArrayList GetScriptFiles()
        {
            ArrayList scriptList = new ArrayList();
            string filter = String.Format("*.{0}", StandardScriptExtension);
            DirectoryInfo di = new DirectoryInfo(ScriptPathAllUsers);
            if (di.Exists)
                scriptList.AddRange(di.GetFiles(filter));
            return scriptList;
        }

        public static List<string> DatabasePathList
        {
            get
            {
                // A new list is built on every call. It is empty when there are no active settings
                // or no stored value; otherwise it holds the semicolon-separated entries as
                // written, with no trimming. Example: "C:\A;C:\B" gives [C:\A, C:\B].
                List<string> pathList = new List<string>();
                if (SettingsManager.ActiveSettings == null)
                    return pathList;
                string val = SettingsManager.ActiveSettings.DatabasePathList;
                if (String.IsNullOrEmpty(val))
                    return pathList;
                string[] pathListArr = val.Split(";".ToCharArray());
                foreach (string s in pathListArr)
                    pathList.Add(s);
                return pathList;
            }
        }
        

        /// <summary>
        /// Name of the project template next to the executable; it is not assigned to
        /// TemplateProjectDatabaseFilename here.
        /// </summary>
        public static string GetTemplateDatabaseFilename()
        {
            return String.Format("{0}\\{1} Project Template.mdb", Application.StartupPath, ApplicationServices.ProductName);
        }

        /// <summary>
        /// Export and import profiles are kept in the shared MitaTo folder, so all users see the
        /// same profiles.
        /// </summary>
        private static string GetMatClassExportProfilesFilename()
        {
            return String.Format("{0}\\MatClass.ExportProfiles", MitaToPathAllUsers);
        }
        private static string GetMatClassImportProfilesFilename()
        {
            return String.Format("{0}\\MatClass.ImportProfiles", MitaToPathAllUsers);
        }

        public static Session GetMatClassExportProfilesSession()
        {
            string databaseFilename = GetMatClassExportProfilesFilename();
            return GetSession(databaseFilename);
        }
        public static Session GetMatClassImportProfilesSession()
        {
            string databaseFilename = GetMatClassImportProfilesFilename();
            return GetSession(databaseFilename);
        }

		#endregion

		// **************************************************
		//					Create DB
		// **************************************************
		#region Create DB

        /// <summary>
        /// Returns the ConnectionString for a given Access2003 database
        /// </summary>
        public static string GetSessionConnectionStringReadOnly(string databaseFilename)
        {
            // Jet 4.0 OLE DB with Mode=Read opens the file for reading only; GetSession pairs it
            // with AutoCreateOption.None so that no schema update is attempted.
            return String.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Mode=Read;", databaseFilename);
        }
        public static string GetSessionConnectionString(string databaseFilename)
        {
            // Mode=Share Deny None lets other connections, such as the short-lived information
            // sessions, open the same file at the same time.
            return String.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Mode=Share Deny None;", databaseFilename);
        }
        public static string GetMSSqlSessionConnectionString(string serverName, string databaseName)
        {
            return DevExpress.Xpo.DB.MSSqlConnectionProvider.GetConnectionString(serverName, databaseName);
        }
        /// <summary>
        /// Returns true at once when the database file exists. Otherwise it copies the template and
        /// clears a read-only flag that the copy may carry over from the template.
        /// </summary>
        public static bool CheckDatabase(string databaseFilename, string templateDatabaseFilename)
        {
            if (File.Exists(databaseFilename))
                return true;

            try
            {
                // Any copy failure, such as a missing template or no write rights, ends with
                // false.
                File.Copy(templateDatabaseFilename, databaseFilename);
            }
            catch
            {
                return false;
            }

            FileInfo fi = new FileInfo(databaseFilename);
            if (!fi.Exists)
                return false;

            if ((fi.Attributes & FileAttributes.ReadOnly) != 0)
            {
                try
                {
                    // If removing the read-only flag fails, the error is swallowed and true is
                    // still returned.
                    fi.Attributes -= FileAttributes.ReadOnly;
                }
                catch { }
            }
            
            return true;
        }
        public static Session GetClassificationSystemSession(string systemName)
        {
            string filename = systemName;

            // A bare name with no folder part is looked up in the shared Material folder: "Steel"
            // becomes "<CommonAppData>\MitaTo\Material\Steel.MatClass". A name with a folder is
            // used exactly as given.
            string subPath = Path.GetDirectoryName(systemName);
            if (String.IsNullOrEmpty(subPath))
            {
                filename = String.Format("{0}\\{1}.{2}", 
                    MaterialDatabasePathAllUsers, 
                    systemName, 
                    StandardDatabaseExtension);
            }
            return new Session() {
                ConnectionString = GetSessionConnectionString(filename)
            };
        }


        /// <summary>
        /// Returns an empty string for an empty file or info name and for a name that has no row.
        /// </summary>
        public static string GetProjectInformation(string filename, string infoName)
        {
            if (filename == String.Empty)
                return String.Empty;
            if (infoName == String.Empty)
                return String.Empty;

            string result = String.Empty;

            Session session = new Session();
            session.ConnectionString = GetSessionConnectionString(filename);
            // Loads every ProjectInformation row and compares names in code, ignoring case, while
            // the session overload filters by Name in the query instead.
            XPCollection infos = new XPCollection(session, typeof(ProjectInformation));
            foreach (ProjectInformation info in infos)
            {
                if (String.Compare(info.Name, infoName, true) == 0)
                {
                    result = info.Value;
                    break;
                }

            }
            // The session is disconnected so that the file is not kept open after the read.
            session.Disconnect();
            
            return result;
        }
        public static int GetMajorVersion(string filename)
        {
            string appVer = GetProjectInformation(filename, "ApplicationVersion");
            if (appVer == String.Empty)
                return -1;
            string[] items = appVer.Split(".".ToCharArray());
            if (items.Length == 0)
                return -1;
            return Int32.Parse(items[0]);
        }


        /// <summary>
        /// Keys are enumerated as strings and values are cast to string; each pair opens and closes
        /// its own session.
        /// </summary>
        public static void SetProjectInformation(string filename, System.Collections.Hashtable infoList)
        {
            foreach (string key in infoList.Keys)
                SetProjectInformation(filename, key, (string)infoList[key]);
        }
        public static void SetProjectInformation(string filename, string infoName, string infoValue)
        {
            // A fresh session is made for each call and disconnected afterwards, so repeated calls
            // reopen the file every time.
            Session session = new Session();
            session.ConnectionString = GetSessionConnectionString(filename);
            SetProjectInformation(session, infoName, infoValue);
            session.Disconnect();
        }
        /// <summary>
        /// Returns the first row whose Name equals infoName in the query, or an empty string when
        /// there is none.
        /// </summary>
        public static string GetProjectInformation(Session session, string infoName)
        {
            System.Collections.Hashtable values = new System.Collections.Hashtable();

            XPCollection collection = new XPCollection(
                session, typeof(ProjectInformation),
                new DevExpress.Data.Filtering.BinaryOperator("Name", infoName, DevExpress.Data.Filtering.BinaryOperatorType.Equal));
            if (collection.Count == 0)
                return String.Empty;
            ProjectInformation info = (ProjectInformation)collection[0];
            return info.Value;
        }
        public static void SetProjectInformation(Session session, string infoName, string infoValue)
        {
            System.Collections.Hashtable values = new System.Collections.Hashtable();

            XPCollection collection = new XPCollection(
                session, typeof(ProjectInformation),
                new DevExpress.Data.Filtering.BinaryOperator("Name", infoName, DevExpress.Data.Filtering.BinaryOperatorType.Equal));

            ProjectInformation info;
            // Updates the first row with a matching name or creates a new one, so a name is never
            // added twice through this method. Save writes the change through the given session.
            if (collection.Count > 0)
                info = (ProjectInformation)collection[0];
            else
            {
                info = new ProjectInformation(session);
                info.Name = infoName;
            }
            info.Value = infoValue;
            info.Save();
        }

        public static bool IsProjectDatabase(string filename)
        {
            // Path.GetExtension returns null only for a null path. ProjectFileExtension is never
            // null, so a null filename gives false. Otherwise this is a case-insensitive test of
            // whether the extension occurs inside ProjectFileExtension, e.g. ".DEMO" against
            // ".demo" gives true.
            String fileExt = Path.GetExtension(filename);
            if (fileExt == null && ProjectFileExtension == null)
                return true;
            if (fileExt == null || ProjectFileExtension == null)
                return false;
            return ProjectFileExtension.ToLower().IndexOf(fileExt.ToLower()) >= 0;
        }

        public static bool IsProjectReadOnly(string projectName, string saveLocation)
        {
            string filename = GetProjectDatabaseFilename(projectName, saveLocation);
            FileInfo fi = new FileInfo(filename);
            // True when the project file carries the read-only attribute.
            return !((fi.Attributes & FileAttributes.ReadOnly) == 0);
        }

        public static bool DeleteDatabase(string databaseFilename)
        {
            try
            {
                // File.Delete does not throw for a missing file, so a missing file yields true; a
                // locked file or missing rights yield false.
                File.Delete(databaseFilename);
                if (File.Exists(databaseFilename))
                    return false;
            }
            catch
            {
                return false;
            }
            return true;
        }

        public static string ProjectArchiveFileExtension
        {
            get { return ".zip"; }
        }
        public static string ProjectFileExtension
        {
            // The product name in lower case with a leading dot, e.g. ".demo" for "Demo"; it is
            // used in project file names and by IsProjectDatabase.
            get { return String.Format(".{0}", ApplicationServices.ProductName.ToLower()); }
        }

        public static bool CheckProjectsSaveLocation()
        {
            if (Directory.Exists(ProjectsSaveLocation))
                return true;

            // Creates the configured folder, including any missing parent folders, and reports
            // whether it now exists.
            DirectoryInfo di = Directory.CreateDirectory(ProjectsSaveLocation);
            return di.Exists;
        }

        public static string ProjectsSaveLocation
        {
			get
			{
				// Needs active settings. Only an empty string counts as unset: the getter then
				// stores the default folder back through the setter, which saves the settings
				// immediately.
				string result = SettingsManager.ActiveSettings.RecentProjectsSaveLocation;
                if (result == string.Empty)
                {
                    ProjectsSaveLocation = DefaultProjectsSaveLocation;
                    result = DefaultProjectsSaveLocation;
                }
                return result; 
            }
            set
            {
                SettingsManager.ActiveSettings.RecentProjectsSaveLocation = value;
                SettingsManager.SaveActiveSettings();
            }
        }
        private static string DefaultProjectsSaveLocation
        {
            get
            {
                // "<StartupPath>\Projects", used the first time no save location is stored.
                return Application.StartupPath + @"\Projects";
            }
        }

        public static string DocumentsSaveLocation
        {
            get
            {
                return Application.StartupPath + @"\Documents";
            }
        }

        public static bool ProjectExists(string projectName, string saveLocation)
        {
            string filename = GetProjectDatabaseFilename(projectName, saveLocation);
            return File.Exists(filename);
        }
        public static bool ProjectExists(string projectFilename)
        {
            return File.Exists(projectFilename);
        }

        public static string GetLongProjectFilename(string projectFilename)
        {
            // Only names containing "~" are treated as 8.3 short paths; any other name is returned
            // unchanged without calling the API.
            if (projectFilename.IndexOf("~") < 0)
                return projectFilename;

            // The buffer holds at most 255 characters of the expanded path.
            System.Text.StringBuilder longPath = new System.Text.StringBuilder(255);
            GetLongPathName(projectFilename, longPath, longPath.Capacity);

            return longPath.ToString();
        }

        /// <summary>
        /// Creates a new project database with predefined content
        /// </summary>
        /// <param name="projectName"></param>
        /// <param name="saveLocation"></param>
        public static Session CreateProjectDatabase(string projectName, string saveLocation)
        {
            string filename = GetProjectDatabaseFilename(projectName, saveLocation);
            // The template is copied only when the file is missing, so an existing project keeps
            // its data and only has its information rows overwritten.
            CheckDatabase(filename, TemplateProjectDatabaseFilename);

            Session session = new Session();
            session.ConnectionString = GetSessionConnectionString(filename);

            //Access-Settings
            System.Security.Principal.WindowsIdentity identity = System.Security.Principal.WindowsIdentity.GetCurrent();
            string userName = identity.Name;

            string guid = Guid.NewGuid().ToString();

            // Each of these calls opens and disconnects its own session on the file, separate from
            // the session returned. DateTime.Now.ToString uses the current culture's format.
            SetProjectInformation(filename, "ApplicationVersion", Application.ProductVersion);
            SetProjectInformation(filename, "Created", DateTime.Now.ToString());
            SetProjectInformation(filename, "Author", userName);
            SetProjectInformation(filename, "GUID", guid);
            
            return session;
        }
        /// <summary>
        /// Unlike CreateProjectDatabase, this copies no template and writes no information rows; it
        /// only returns a session on the fixed material file.
        /// </summary>
        public static Session CreateMaterialDatabase()
        {
            string filename = GetMaterialDatabaseFilename();

            Session session = new Session();
            session.ConnectionString = GetSessionConnectionString(filename);

            //Access-Settings
            System.Security.Principal.WindowsIdentity identity = System.Security.Principal.WindowsIdentity.GetCurrent();
            
            return session;
        }

        /// <summary>
        /// Returns the session for a given Access2003 database
        /// </summary>
        /// <param name="databaseFilename"></param>
        public static Session GetSession(string databaseFilename)
        {
            return GetSession(databaseFilename, false);
        }
		/// <summary>
        /// Returns the session for a given Access2003 database
		/// </summary>
		/// <param name="databaseFilename"></param>
        public static Session GetSession(string databaseFilename, bool readOnly)
        {
            // Read-only sessions never change the schema. Writable ones use DatabaseAndSchema, so
            // XPO may create the file and any missing tables when it connects.
            Session session = new Session();
            if (readOnly)
            {
                session.AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.None;
                session.ConnectionString = GetSessionConnectionStringReadOnly(databaseFilename);
            }
            else
            {
                session.AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema;
                session.ConnectionString = GetSessionConnectionString(databaseFilename);
            }
            return session;
        }
        /// <summary>
        /// The connection string is built by XPO's SQL Server provider; DatabaseAndSchema lets XPO
        /// create the database and its tables when they are missing.
        /// </summary>
        public static Session GetMSSqlSession(string serverName, string databaseName)
        {
            Session session = new Session();
            session.ConnectionString = GetMSSqlSessionConnectionString(serverName, databaseName);
            session.AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.DatabaseAndSchema;
            return session;
        }

        /// <summary>
        /// Deletes a project database
        /// </summary>
        /// <param name="projectFilename"></param>
        public static bool DeleteProjectDatabase(string projectFilename)
        {
            return DatabaseServices.DeleteDatabase(projectFilename);
        }


        /// <summary>
        /// Deep copy into cloneSession. Service fields, the key, "ID" and "CreatedOn" are skipped
        /// so that the copy gets its own identity and timestamps. Aggregated references and
        /// aggregated collections are cloned recursively; other references are copied as they are,
        /// and other collections are not copied.
        /// </summary>
        public static DevExpress.Xpo.IXPSimpleObject Clone(DevExpress.Xpo.IXPSimpleObject source, Session cloneSession)
        {
            if (source == null)
                return null;
            
            DevExpress.Xpo.IXPSimpleObject target = (DevExpress.Xpo.IXPSimpleObject)source.ClassInfo.CreateObject(cloneSession);
            // Persistent und serive field
            foreach (DevExpress.Xpo.Metadata.XPMemberInfo mi in source.ClassInfo.PersistentProperties)
            {
                if (mi is DevExpress.Xpo.Metadata.Helpers.ServiceField)
                    continue;
                if (mi.IsKey)
                    continue;
                if (String.Compare(mi.Name, "ID", true) == 0)
                    continue;
                if (String.Compare(mi.Name, "CreatedOn", true) == 0)
                    continue;

                object o;

                // Only aggregated references are owned by the source, so only they are duplicated;
                // a plain reference is copied as the same referenced object.
                if ((mi.ReferenceType != null) && mi.HasAttribute(typeof(DevExpress.Xpo.AggregatedAttribute)))
                    o = Clone((DevExpress.Xpo.IXPSimpleObject)mi.GetValue(source), cloneSession);
                else
                    o = mi.GetValue(source);
                mi.SetValue(target, o);            
            }
            // Collections
            foreach (DevExpress.Xpo.Metadata.XPMemberInfo mi in source.ClassInfo.CollectionProperties)
            {
                if (mi.HasAttribute(typeof(DevExpress.Xpo.AggregatedAttribute)))
                {
                    // The target's collection comes from the newly created object, and each source
                    // item is cloned into it recursively.
                    DevExpress.Xpo.XPCollection cc = (DevExpress.Xpo.XPCollection)mi.GetValue(target);
                    foreach (DevExpress.Xpo.IXPSimpleObject o in (DevExpress.Xpo.XPCollection)mi.GetValue(source))
                        cc.Add(DatabaseServices.Clone(o, cloneSession));
                }                
            }
            return target;
        }
        
        /// <summary>
        /// Shallow copy: aggregated references are left unset and collections are not copied.
        /// Unlike Clone, properties named "ID" or "CreatedOn" are copied when they are not the key.
        /// </summary>
        public static DevExpress.Xpo.IXPSimpleObject CloneFlat(DevExpress.Xpo.IXPSimpleObject source, Session cloneSession)
        {
            if (source == null)
                return null;

            DevExpress.Xpo.IXPSimpleObject target = (DevExpress.Xpo.IXPSimpleObject)source.ClassInfo.CreateObject(cloneSession);
            // Persistent und serive field
            foreach (DevExpress.Xpo.Metadata.XPMemberInfo mi in source.ClassInfo.PersistentProperties)
            {
                if (mi is DevExpress.Xpo.Metadata.Helpers.ServiceField)
                    continue;
                if (mi.IsKey)
                    continue;

                if ((mi.ReferenceType != null) && mi.HasAttribute(typeof(DevExpress.Xpo.AggregatedAttribute)))
                    continue;

                object o = mi.GetValue(source);
                mi.SetValue(target, o);            
            }
            return target;
        }


        // see: http://support.microsoft.com/?scid=kb%3Ben-us%3B300770&x=11&y=19
        public static bool CompactAndRepair(Session session, string filename)
        {
            // Returns false without touching the file when the session or the filename is missing.
            // Otherwise the session is disconnected so that Jet can replace the file, and it is
            // reconnected afterwards whatever the result.
            if (session == null) 
                return false;
            if (filename == null || filename == string.Empty) 
                return false;

            // get disconnected from the database
            session.Disconnect();
                
            // do the compact and repair
            bool res = CompactAndRepair(filename);
            
            // get connected to the database
            session.Connect();

            return res;
        }
        
        // see: http://support.microsoft.com/?scid=kb%3Ben-us%3B300770&x=11&y=19
        public static bool CompactAndRepair(string filename)
        {
			// Both connection strings use the Jet 4.0 OLE DB provider; JRO reads the source and
			// writes a compacted new file named by the destination string.
			string srcConnToCrypt = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=1;Jet OLEDB:Database Password=;Data Source=\""+filename+"\";Password=;Jet OLEDB:Engine Type=5;Jet OLEDB:Global Bulk Transactions=1;Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:New Database Password=;Jet OLEDB:Create System Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Encrypt Database=False";
			// The compacted copy is written to a fixed temp file in the startup folder, which is
			// then copied over the original. A temp file left over from earlier makes
			// CompactDatabase fail, and false is returned.
			string tmpFile = string.Format("{0}\\tempdb.mdb", Application.StartupPath);
			string destConnCryptNew = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\""+tmpFile+"\";Jet OLEDB:Engine Type=5";

            // Jet Replication Objects through COM; CompactDatabase needs the source file free of
            // other connections, which the session overload arranges by disconnecting first.
            JRO.JetEngine jro = new JRO.JetEngineClass();
            try
            {
                jro.CompactDatabase(srcConnToCrypt, destConnCryptNew);
                // The compacted copy is copied over the original, so the original stays in place
                // if the copy fails, and false is returned.
                System.IO.File.Copy(tmpFile, filename, true);
                // Deleting the temp file lets the next compact run. If this delete fails, false is
                // returned even though the original has already been replaced.
                System.IO.File.Delete(tmpFile);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public static string GetDocumentFilename(string documentName)
        {
            // Documents are looked up under "<StartupPath>\Documents", not under the shared
            // Documents folder.
            return String.Format("{0}\\{1}", DatabaseServices.DocumentsSaveLocation, documentName);
        }

        public static bool IsDocumentAvailable(string documentName)
        {
            return System.IO.File.Exists(GetDocumentFilename(documentName));
        }

        public static bool ShowDocumentProcess(string documentFilename)
        {
            // Starting the process with just a file name opens the file with its associated
            // program. Dispose only releases this Process object, not the program it started. If
            // Start throws, the exception passes to the caller after the finally block.
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.EnableRaisingEvents = false;
            try
            {
                p.StartInfo.FileName = documentFilename;
                p.Start();
            }
            finally
            {
                if (p != null)
                    p.Dispose();
            }
            return true;
        }

        public static bool ShowDocument(string documentName)
        {
            // Returns false when the document file is missing; otherwise it returns the result of
            // ShowDocumentProcess.
            if (!IsDocumentAvailable(documentName))
                return false;
            string filename = GetDocumentFilename(documentName);
            bool result = ShowDocumentProcess(filename);
            return result;
        }

        public static bool UpdateDefaultSession()
        {
            string databaseFilename = DefaultDatabaseFilename;
            // Points XPO's global default session at "<StartupPath>\<ProductName> Database.mdb";
            // objects created without an explicit session use this connection.
            DevExpress.Xpo.Session.DefaultSession.ConnectionString = GetSessionConnectionString(databaseFilename);
            return true;
        }

        private static string DefaultDatabaseFilename
        {
            get
            {
                return String.Format("{0}\\{1} Database.mdb", Application.StartupPath, ApplicationServices.ProductName);
            }
        }

		#endregion
    }
    



}
