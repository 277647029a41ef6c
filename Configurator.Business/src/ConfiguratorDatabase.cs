/*
 * Works out where the application keeps its Access databases, folders and documents, and reads and
 * writes project metadata through XPO sessions. Folder paths first come from an optional
 * appSettings section of an external .config file. That section is loaded lazily and cached until
 * ConfigurationFilename changes. When a key is missing, per-user folders under Personal documents
 * or all-users folders under CommonApplicationData are used, and most of these are created on
 * first read. Every session is built from GetSessionConnectionString, and project metadata is kept
 * as Name/Value ProjectInformation rows. The class also clones XPO objects between sessions,
 * compacts Jet databases through JRO, and opens or downloads help documents.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text; 
using System.Security.Principal ;
using System.Runtime.InteropServices ;    
using DevExpress.Xpo;
using DevExpress.Xpo.DB ;
using DevExpress.Xpo.Metadata ;
using DevExpress.Data.Filtering;
using System.Collections.Generic;
using System.Configuration;
using MatClass.Material ;
using MatClass.ClassificationSystem ;
using System.ComponentModel;

namespace Configurator.Business
{
    /// <summary>
    /// Every member except the constructor is static. Only creating an instance runs license
    /// validation against the LicenseProvider named in the attribute.
    /// </summary>
    [LicenseProvider(typeof(mitato.licensemanagement.LicenceProvider))]
    public class ConfiguratorDatabase
    {
        #region private members

        // Settings Retrieval from XML File
        static private string                configurationFilename ;

        /// <summary>
        /// Set to true on the first lookup, so a missing or unreadable config file is reported once
        /// and later reads return null silently. The ConfigurationFilename setter clears it again.
        /// </summary>
        static private bool                  settingsSectionChecked = false;
        /// <summary>
        /// Cached appSettings section. Null means it has not been loaded yet, or loading failed.
        /// </summary>
        static private AppSettingsSection    settingsSection;

        #endregion

        /// <summary>
        /// When this names an existing file, CreateProjectDatabase copies it to the new project
        /// path first. Null or empty skips the copy.
        /// </summary>
        public static string TemplateProjectDatabaseFilename;

        #region imports

        /// <summary>
        /// Win32 call that expands short 8.3 path segments into long names, writing the result into
        /// the caller's StringBuilder. Only GetLongProjectFilename uses it.
        /// </summary>
        [ DllImport("kernel32.dll", CharSet = CharSet.Auto) ]
        public static extern int GetLongPathName(
            [ MarshalAs(UnmanagedType.LPTStr) ] 
            string path,
            [ MarshalAs( UnmanagedType.LPTStr) ]
            StringBuilder longPath,
            int longPathLength
            );

        #endregion

        #region constructors

        public ConfiguratorDatabase()
        {
            // Validate license
            LicenseManager.Validate(typeof(ConfiguratorDatabase));
        }

        #endregion

        #region Properties

        /// <summary>
        /// Holds the path without the ".config" suffix. It serves both as the exe path for
        /// OpenExeConfiguration and as the base folder for relative directory settings.
        /// </summary>
        public static string ConfigurationFilename
        {
            get 
            { 
                return ConfiguratorDatabase.configurationFilename; 
            }
            set 
            {
                ConfiguratorDatabase.configurationFilename = value;
                // Dropping the cache and the checked flag makes the next SettingsSection read load
                // the new file instead of returning the old section or an old null.
                ConfiguratorDatabase.settingsSection    = null;
                ConfiguratorDatabase.settingsSectionChecked = false;
            }
        }

        /// <summary>
        /// Returns null when no file name is set, when the file is missing, or when it cannot be
        /// read; the last two show a message box once. For example, ConfigurationFilename
        /// "C:\App\Tool.exe" is checked as "C:\App\Tool.exe.config".
        /// </summary>
        public static AppSettingsSection SettingsSection
        {
            get
            {   
                // Already retrieved?
                if (ConfiguratorDatabase.settingsSection == null)
                {
                    // Already checked?
                    if (ConfiguratorDatabase.settingsSectionChecked == true)
                        return null;

                    // Set flag
                    ConfiguratorDatabase.settingsSectionChecked = true;
    
                    // Sanity check
                    // Configuration file set?
                    if (ConfiguratorDatabase.ConfigurationFilename == null || ConfiguratorDatabase.ConfigurationFilename == string.Empty)
                        return null ;

                    // Config file present?
                    if (File.Exists(string.Format("{0}.config", ConfigurationFilename)) == false)
                    {
                        // The template is translated before formatting, so the {0} placeholder
                        // must survive translation for the file name to appear.
                        string message = Translator.Translate("Configuration file {0}.config is missing!") ;
                        MessageBox.Show(string.Format(message, ConfigurationFilename)) ;
                        return null ;
                    }

                    // Retrieve settingsSections
                    try
                    {
                        // OpenExeConfiguration appends ".config" to the name it is given, which is
                        // why the existence check above adds the same suffix.
                        System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationFilename);
                        ConfiguratorDatabase.settingsSection = config.AppSettings;
                    }
                    catch (Exception)
                    {
                        // On failure settingsSection stays null while the flag is already set, so
                        // this message appears only once per file name.
                        string message = Translator.Translate("Not allowed to read configuration file {0}.config!");
                        MessageBox.Show(string.Format(message, ConfigurationFilename));
                    }
                }

                // Return section
                return ConfiguratorDatabase.settingsSection ; 
            }
        }

        /// <summary>
        /// Returns an empty string rather than null when the section or the key is missing, so
        /// callers can test with IsNullOrEmpty.
        /// </summary>
        private static string RetrievePathFromConfig(string valueName)
        {
            if (SettingsSection == null) 
                return string.Empty;

            if ((SettingsSection.Settings[valueName]) == null) 
                return string.Empty;

            return SettingsSection.Settings[valueName].Value ;
        }

        /// <summary>
        /// Path.Combine returns its second argument unchanged when that is absolute, so absolute
        /// settings are used as given. For example, config "C:\App\Tool.exe" with value "Data\Lic"
        /// gives "C:\App\Data\Lic", while "D:\Lic" stays "D:\Lic". Any creation failure yields an
        /// empty string, which sends callers to their default folders.
        /// </summary>
        private static string RetrieveDirFromConfig(string valueName)
        {
            string dirName = RetrievePathFromConfig(valueName) ;

            // Sanity check
            if (string.IsNullOrEmpty(dirName)) 
                return string.Empty ;

            // A relative folder lies beside the configuration file.
            dirName = Path.Combine(Path.GetDirectoryName(ConfigurationFilename), dirName);

            // Maybe the default documents directory changed creating a directory now?
            try
            {
                // This runs on every property read, so each read of a configured folder checks the
                // disk and creates the folder if it is absent.
                if (! Directory.Exists(dirName))
                    Directory.CreateDirectory(dirName) ;
            }
            catch ( Exception )
            {
                return string.Empty;
            }
            
            return dirName;
        }

        /// <summary>
        /// Empty when the config has no "Licenses" key or the folder cannot be created.
        /// </summary>
        public static string DirectoryLicenses
        {
            get { return RetrieveDirFromConfig("Licenses") ; }
        }

        public static string DirectoryTemp
        {
            get { return RetrieveDirFromConfig("Temp") ; }
        }        
        
        
        #endregion

        #region Projects Functions

        public static string GetProjectDatabaseFilename(string projectName, string saveLocation)
        {
            // ProjectFileExtension is the pattern "*.amp"; the file name takes its extension.
            string filename = projectName + Path.GetExtension(ProjectFileExtension) ;
            // For example, project "Bridge" in "C:\P" gives "C:\P\Bridge.amp", as long as the
            // translated pattern still ends in ".amp".
            return Path.Combine(saveLocation, filename) ;
        }

        #endregion

        #region Material Functions

        /// <summary>
        /// The ".amj" suffix is fixed here and does not follow MaterialDatabaseExtension. The
        /// folder is the configured Material folder, or otherwise the per-user Material folder.
        /// </summary>
        public static string GetMaterialDatabaseFilename()
        {
            string filename = Application.ProductName + ".amj";
            return Path.Combine(DirectoryMaterial, filename);
        }

        /// <summary>
        /// Matches the product name followed by ".amj" and any trailing characters, with no prefix
        /// applied.
        /// </summary>
        public static string MaterialDatabaseFilenamePatternOld
        {
            get
            {
                return Application.ProductName + ".amj*";
            }
        }

        /// <summary>
        /// With product "Cfg", empty prefix and extension "amj" this gives "Cfg.amj*". With prefix
        /// "Xy" it gives "Xy_*.amj".
        /// </summary>
        public static string MaterialDatabaseFilenamePattern
        {
            get
            {
                if (string.IsNullOrEmpty(MaterialDatabasePrefix))
                    return String.Format("{0}.{1}*", Application.ProductName, MaterialDatabaseExtension);
                else 
                    return String.Format("{0}_*.{1}", MaterialDatabasePrefix, MaterialDatabaseExtension);
            }
        }

        public static string ClassificationSystemFilenamePattern
        {
            get
            {
                // Matches every file with the material extension, so classification lists and
                // material lists look for the same kind of file.
                return String.Format("*.{0}", MaterialDatabaseExtension);
            }
        }

        /// <summary>
        /// Only collects the matching files found in the startup folder and its optional Client
        /// subfolder, as FileInfo objects. It moves nothing.
        /// </summary>
        public static ArrayList MoveMaterialDatabaseFiles()
        {
            ArrayList returnList = new ArrayList();

            DirectoryInfo di = null;
            di = new DirectoryInfo(Application.StartupPath);
            returnList.AddRange(di.GetFiles(MaterialDatabaseFilenamePattern));
            // The Client subfolder may be absent, so it is checked before listing. The startup
            // folder itself is listed without a check.
            di = new DirectoryInfo(Application.StartupPath + @"\Client");
            if (di.Exists)
                returnList.AddRange(di.GetFiles(MaterialDatabaseFilenamePattern));

            return returnList;
        }

        /// <summary>
        /// Copies the file into the configured Material folder, or into the all-users Material
        /// folder when none is configured. It returns the new path, or an empty string when the
        /// source is empty or missing.
        /// </summary>
        public static string CopyToDefaultMaterialDatabaseFiles(string filename)
        {
            // Sanity check
            if (string.IsNullOrEmpty(filename)) return string.Empty;
            if (! File.Exists(filename)) return string.Empty;

            string directory = DefaultMaterialDatabaseLocationAllUsers;
            if (!string.IsNullOrEmpty(DefaultMaterialDatabaseLocationSettings))
                directory = DefaultMaterialDatabaseLocationSettings;

            string newFilename = Path.Combine(directory, Path.GetFileName(filename)) ;
            // Overwrite is on, so a same-named file already in the target folder is replaced.
            File.Copy(filename, newFilename, true);
            return newFilename;
        }

        /// <summary>
        /// Stored without a leading dot; the filename patterns insert the dot themselves.
        /// </summary>
        private static string materialDatabaseExtension = "amj";
        public static string MaterialDatabaseExtension
        {
            get { return ConfiguratorDatabase.materialDatabaseExtension; }
            set { ConfiguratorDatabase.materialDatabaseExtension = value; }
        }

        /// <summary>
        /// An empty prefix selects the product-name pattern in MaterialDatabaseFilenamePattern. A
        /// non-empty one selects the "prefix_*" form.
        /// </summary>
        private static string materialDatabasePrefix = string.Empty;
        public static string MaterialDatabasePrefix
        {
            get { return ConfiguratorDatabase.materialDatabasePrefix; }
            set { ConfiguratorDatabase.materialDatabasePrefix = value; }
        }

        private static string companyID = string.Empty;
        public static string CompanyID
        {
            get { return ConfiguratorDatabase.companyID; }
            set { ConfiguratorDatabase.companyID = value; }
        }

        /// <summary>
        /// Works in two modes. With no configured Material folder, it lists the startup folder,
        /// Client, the per-user Material folder and then the all-users Material folder. With a
        /// configured folder, it lists only that folder, under both the old and the current
        /// pattern. Results are appended in that order, without removing duplicates.
        /// </summary>
        public static ArrayList GetMaterialDatabaseFiles()
        {
            ArrayList returnList = new ArrayList();

            DirectoryInfo di = null;

            if (string.IsNullOrEmpty(DefaultMaterialDatabaseLocationSettings))
            {
                di = new DirectoryInfo(Application.StartupPath);
                returnList.AddRange(di.GetFiles(MaterialDatabaseFilenamePattern));
                
                di = new DirectoryInfo(Application.StartupPath + @"\Client");
                if (di.Exists)
                    returnList.AddRange(di.GetFiles(MaterialDatabaseFilenamePattern));
            }
            else
            {
                // A configured folder that does not exist, for example an unreachable network
                // share, gives an empty list rather than falling back to the defaults.
                di = new DirectoryInfo(DefaultMaterialDatabaseLocationSettings);
                // Sanity Check: Does directory exists (corporate users: Network Share) 
                if (! di.Exists)
                    return returnList ;
                returnList.AddRange(di.GetFiles(MaterialDatabaseFilenamePatternOld));
                returnList.AddRange(di.GetFiles(MaterialDatabaseFilenamePattern));
                return returnList;
            }

            // Get all available material database files in the default directories           
            di = new DirectoryInfo(DefaultMaterialDatabaseLocation);
            if (di.Exists)
                returnList.AddRange(di.GetFiles(MaterialDatabaseFilenamePattern));
            di = new DirectoryInfo(DefaultMaterialDatabaseLocationAllUsers);
            if (di.Exists)
                returnList.AddRange(di.GetFiles(MaterialDatabaseFilenamePattern));

            return returnList;
        }

        /// <summary>
        /// Same two modes as GetMaterialDatabaseFiles, except that the startup and Client folders
        /// are never searched.
        /// </summary>
        public static ArrayList GetClassificationSystemFiles()
        {
            ArrayList returnList = new ArrayList();

            DirectoryInfo di = null;

            if (string.IsNullOrEmpty(DefaultMaterialDatabaseLocationSettings))
            {
                // Get all available classification system files in the default directories           
                di = new DirectoryInfo(DefaultMaterialDatabaseLocation);
                if (di.Exists)
                    returnList.AddRange(di.GetFiles(ClassificationSystemFilenamePattern));
                di = new DirectoryInfo(DefaultMaterialDatabaseLocationAllUsers);
                if (di.Exists)
                    returnList.AddRange(di.GetFiles(ClassificationSystemFilenamePattern));
            }
            else
            {
                di = new DirectoryInfo(DefaultMaterialDatabaseLocationSettings);
                // Sanity Check: Does directory exists (corporate users: Network Share) 
                if (di.Exists)
                    returnList.AddRange(di.GetFiles(ClassificationSystemFilenamePattern));
            }

            return returnList;
        }

        #endregion

        #region Database Functions

        public static string GetTemplateDatabaseFilename()
        {
            // For example, startup "C:\App" and product "Cfg" give "C:\App\Cfg.new.amj".
            return String.Format(@"{0}\{1}.new.amj", Application.StartupPath, Application.ProductName);
        }

        public static string GetSessionConnectionString(string databaseFilename)
        {
            // For example, "C:\P\a.amp" gives "XpoProvider=MSAccess;Data Source=C:\P\a.amp". Every
            // session in this class is configured through this method.
            string connectionString = 
                String.Format("XpoProvider=MSAccess;Data Source={0}",
                              databaseFilename);
            return connectionString ;
        }

        /// <summary>
        /// Returns true at once if the database already exists, and the template is not used.
        /// Otherwise it copies the template, returning false if the copy fails. Failure to clear
        /// the read-only flag is ignored and still returns true.
        /// </summary>
        public static bool CheckDatabase(string databaseFilename, string templateDatabaseFilename)
        {
            if (File.Exists(databaseFilename))
                return true;

            try
            {
                // Overwrite is off, so the copy throws and returns false if the target has
                // appeared since the existence check.
                File.Copy(templateDatabaseFilename, databaseFilename);
            }
            catch
            {
                return false;
            }

            FileInfo databaseFileInfo = new FileInfo(databaseFilename);
            if (! databaseFileInfo.Exists)
                return false;

            // A copy of a read-only template keeps the read-only attribute, which would block
            // writes to the new database.
            if ((databaseFileInfo.Attributes & FileAttributes.ReadOnly) != 0)
            {
                try
                {
                    databaseFileInfo.Attributes = databaseFileInfo.Attributes & ~FileAttributes.ReadOnly;
                }
                catch
                { }
            }

            return true;
        }

        public static Session GetNewsfeedSession(string identification)
        {
            // The identification is used as a file name inside the shared newsfeed folder. Only
            // the connection string is set here.
            string filename = Path.Combine(ConfiguratorDatabase.NewsfeedAllUsersPath, identification) ;
            Session session = new Session();
            session.ConnectionString = ConfiguratorDatabase.GetSessionConnectionString(filename);
            return session;
        }

        #endregion

        #region ProjectInformation

        /// <summary>
        /// Opens its own session and disconnects it before returning, so only the copied names and
        /// values leave this method. Hashtable.Add throws ArgumentException on a repeated key,
        /// which happens if two rows share a Name or a row's Name equals the translated "Name" or
        /// "Description".
        /// </summary>
        public static Hashtable GetProjectInformation(string filename)
        {        
            Session session = new Session() ;
            session.ConnectionString = GetSessionConnectionString(filename);

            Hashtable list = new Hashtable() ;

            XPCollection projectInformations = new XPCollection(session, typeof(ProjectInformation));
            foreach (ProjectInformation projectInformation in projectInformations)
                list.Add(projectInformation.Name, projectInformation.Value);

            XPCollection engineeringProjects = new XPCollection(session, typeof(EngineeringProject));
            
            if (engineeringProjects.Count > 0)
            {
                // Only the first EngineeringProject row contributes a name and a description.
                EngineeringProject engineeringProject = engineeringProjects[0] as EngineeringProject;
                list.Add(Translator.Translate("Name"),      engineeringProject.Name);
                list.Add(Translator.Translate("Description"), engineeringProject.Description);
            }

            session.Disconnect() ;
            return list ;
        }

        /// <summary>
        /// Returns an empty string when either argument is empty or when no row matches. The first
        /// case-insensitive match wins.
        /// </summary>
        public static string GetProjectInformation(string filename, string infoName) 
        {
            if (filename == string.Empty) 
                return string.Empty ;

            if (infoName == string.Empty) 
                return string.Empty ;

            string information = string.Empty ;
            Session session = new Session();
            session.ConnectionString = GetSessionConnectionString(filename);

            XPCollection projectInformations = new XPCollection(session, typeof(ProjectInformation));
            foreach (ProjectInformation projectInformation in projectInformations)
            {
                if (string.Compare(projectInformation.Name, infoName, true) == 0)
                {
                    information = projectInformation.Value;
                    break;
                }
            }

            session.Disconnect();
            return information;
        }

        public static int GetMajorVersion(string filename)
        {
            string projectInformation = GetProjectInformation(filename, "ConfiguratorVersion") ;
            if (projectInformation == string.Empty) 
                return -1 ;
            string [] tokens = projectInformation.Split(new char[] {'.'});
            if (tokens.Length == 0) 
                return -1 ;
            return int.Parse(tokens[0]) ;
        }

        /// <summary>
        /// Each key opens and closes its own session through the filename overload. A value that is
        /// not a string throws InvalidCastException at the cast.
        /// </summary>
        public static void SetProjectInformation(string filename, Hashtable infoList)
        {
            foreach (string name in infoList.Keys)
                SetProjectInformation(filename, name, (string)infoList[name]);
        }

        public static void SetProjectInformation(string filename, string infoName, string infoValue)
        {
            Session session = new Session();
            session.ConnectionString = GetSessionConnectionString(filename);
            SetProjectInformation(session, infoName, infoValue);
            session.Disconnect();
        }

        /// <summary>
        /// Filters by a Name criterion in the query, unlike the filename overload, which compares
        /// names itself while ignoring case. Returns an empty string when no row exists.
        /// </summary>
        public static string GetProjectInformation(Session session, string infoName)
        {
            Hashtable list = new Hashtable();
            XPCollection projectInformations = new XPCollection(session, typeof(ProjectInformation), new BinaryOperator("Name", infoName, BinaryOperatorType.Equal));
            if (projectInformations.Count == 0)
                return string.Empty;
            ProjectInformation projectInformation = (ProjectInformation)projectInformations[0];
            return projectInformation.Value;
        }

        /// <summary>
        /// Updates the first row with the given Name, or creates one when none exists, so repeated
        /// calls keep one row per name.
        /// </summary>
        public static void SetProjectInformation(Session session, string infoName, string infoValue)
        {
            Hashtable list = new Hashtable();
            XPCollection projectInformations = new XPCollection(session, typeof(ProjectInformation), new BinaryOperator("Name", infoName, BinaryOperatorType.Equal));
            ProjectInformation projectInformation;
            if (projectInformations.Count > 0)
                projectInformation = (ProjectInformation)projectInformations[0];
            else
            {
                projectInformation = new ProjectInformation(session);
                projectInformation.Name = infoName;
            }
            projectInformation.Value = infoValue;
            projectInformation.Save();
        }

        #endregion

        /// <summary>
        /// Tests whether the file's extension occurs anywhere in the translated pattern, ignoring
        /// case. For example, "a.amp" gives ".amp", which is found in "*.amp", so the result is
        /// true. A name with no extension gives "", which IndexOf finds at position 0, so that also
        /// returns true.
        /// </summary>
        public static bool IsProjectDatabase(string filename)
        {
            string filenameExtension = Path.GetExtension(filename);
            if (filenameExtension == null && ConfiguratorDatabase.ProjectFileExtension == null)
                return true ;
            if (filenameExtension == null || ConfiguratorDatabase.ProjectFileExtension == null)
                return false ;

            return (ConfiguratorDatabase.ProjectFileExtension.ToLower().IndexOf(filenameExtension.ToLower()) >= 0);
        }


        public static bool IsProjectReadOnly(string projectName, string saveLocation)
        {
            string filename = ConfiguratorDatabase.GetProjectDatabaseFilename(projectName, saveLocation);
            FileInfo databaseFileInfo = new FileInfo(filename);
            // The read-only attribute bit decides the result.
            return (!((databaseFileInfo.Attributes & FileAttributes.ReadOnly) == 0));
        }

        /// <summary>
        /// File.Delete does not throw for a missing file, so a file that was already gone counts as
        /// deleted. The follow-up Exists check catches a delete that did not take effect.
        /// </summary>
        public static bool DeleteDatabase(string databaseFilename)
        {
            try
            {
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
            // Unlike the two patterns below, this one is not passed through Translator.
            get { return @"*.ampz"; }
        }

        public static string ProjectFileExtension
        {
            // This is a search pattern with "*." in front, not a bare extension. It goes through
            // Translator, so the translated text decides which files count as projects.
            get { return Translator.Translate(@"*.amp"); }
        }

        public static string OldProjectFileExtension
        {
            get { return Translator.Translate(@"*.cof"); }
        }

        /// <summary>
        /// Reading ProjectsSaveLocation may itself store and save a default. CreateDirectory
        /// throws, rather than returning false, when the folder cannot be made.
        /// </summary>
        public static bool CheckProjectsSaveLocation()
        {
            if (Directory.Exists(ConfiguratorDatabase.ProjectsSaveLocation))
                return true;

            DirectoryInfo info = Directory.CreateDirectory(ConfiguratorDatabase.ProjectsSaveLocation);
            return info.Exists;
        }

        /// <summary>
        /// When no recent location is stored, the getter picks the configured Projects folder, or
        /// otherwise the per-user Projects folder. It then writes that choice back through the
        /// setter, so the first such read saves the active settings.
        /// </summary>
        public static string ProjectsSaveLocation
        {
            get
            {
                string path = SettingsManager.ActiveSettings.RecentProjectsSaveLocation;
                if (path == string.Empty)
                {
                    if (string.IsNullOrEmpty(ConfiguratorDatabase.DirectoryProjects))
                    {
                        ConfiguratorDatabase.ProjectsSaveLocation = ConfiguratorDatabase.DefaultProjectsSaveLocation;
                        path = DefaultProjectsSaveLocation;
                    }
                    else
                    {
                        ConfiguratorDatabase.ProjectsSaveLocation = ConfiguratorDatabase.DirectoryProjects;
                        path = DirectoryProjects;
                    }
                }
                return path;
            }
            set
            {
                // Every assignment persists immediately through
                // SettingsManager.SaveActiveSettings.
                SettingsManager.ActiveSettings.RecentProjectsSaveLocation = value;
                SettingsManager.SaveActiveSettings();
            }
        }

        /// <summary>
        /// Resolves to &lt;Personal documents&gt;\&lt;DefaultPathName&gt;, creating it on each read
        /// if it is missing. Every per-user default folder below sits inside it.
        /// </summary>
        private static string DefaultConfiguratorUserPath
        {
            get
            {
                string personalPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string configuratorPath = Path.Combine(personalPath, CompanyManager.DefaultPathName);
                if (!Directory.Exists(configuratorPath))
                    Directory.CreateDirectory(configuratorPath);
                return configuratorPath;
            }
        }

        /// <summary>
        /// Resolves to &lt;CommonApplicationData&gt;\&lt;DefaultPathName&gt;. For one specific
        /// DefaultPathName, compared ignoring case, an extra parent folder is inserted.
        /// </summary>
        private static string DefaultConfiguratorAllUsersPath
        {
            get
            {
                string commonPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                string companyName = CompanyManager.DefaultPathName;
                string configuratorPath = Path.Combine(commonPath, CompanyManager.DefaultPathName);
                if (0 == string.Compare(companyName, "BralaNex", true))
                    configuratorPath = Path.Combine(commonPath, Path.Combine(@"Autodesk", CompanyManager.DefaultPathName));
                if (!Directory.Exists(configuratorPath))
                    Directory.CreateDirectory(configuratorPath);
                return configuratorPath;
            }
        }

        /// <summary>
        /// A fixed location under CommonApplicationData, independent of DefaultPathName, shared by
        /// all newsfeed sessions.
        /// </summary>
        private static string NewsfeedAllUsersPath
        {
            get
            {
                string commonPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                string newsfeedPath = Path.Combine(commonPath, @"MatNewsfeed");
                newsfeedPath = Path.Combine(newsfeedPath, @"Newsfeed");
                if (!Directory.Exists(newsfeedPath))
                    Directory.CreateDirectory(newsfeedPath);
                return newsfeedPath;
            }
        }

        /// <summary>
        /// The configured Material folder takes precedence; otherwise the per-user Material folder
        /// is used.
        /// </summary>
        private static string DirectoryMaterial
        {
            get
            {
                if (!string.IsNullOrEmpty(DefaultMaterialDatabaseLocationSettings))
                    return DefaultMaterialDatabaseLocationSettings;
                return DefaultMaterialDatabaseLocation;
            }
        }

        /// <summary>
        /// &lt;user path&gt;\Material, created if missing. It is searched in addition to the
        /// all-users copy when no Material folder is configured.
        /// </summary>
        private static string DefaultMaterialDatabaseLocation
        {
            get
            {
                string path = Path.Combine(DefaultConfiguratorUserPath, "Material");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>
        /// &lt;all-users path&gt;\Material. It is also the copy target in
        /// CopyToDefaultMaterialDatabaseFiles when no Material folder is configured.
        /// </summary>
        private static string DefaultMaterialDatabaseLocationAllUsers
        {
            get
            {
                string path = Path.Combine(DefaultConfiguratorAllUsersPath, "Material");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>
        /// Re-reads the config on every access and may create the folder, as RetrieveDirFromConfig
        /// does.
        /// </summary>
        private static string DefaultMaterialDatabaseLocationSettings
        {
            get
            {
                return RetrieveDirFromConfig("Material");
            }
        }

        private static string DirectoryProjects
        {
            get { return RetrieveDirFromConfig("Projects") ; }
        }

        /// <summary>
        /// Fallback used by ProjectsSaveLocation when neither recent settings nor the config name a
        /// folder.
        /// </summary>
        private static string DefaultProjectsSaveLocation
        {
            get
            {
                string path = Path.Combine(DefaultConfiguratorUserPath, "Projects");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>
        /// Empty when the config has no "Systems" key. The per-user and all-users defaults below
        /// are separate properties, left to the caller to choose.
        /// </summary>
        public static string DirectorySystems
        {
            get { return RetrieveDirFromConfig("Systems") ; }
        }

        public static string DefaultSystemsLocation
        {
            get
            {
                string path = Path.Combine(DefaultConfiguratorUserPath, "Systems");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return path;
            }
        }

        public static string DefaultSystemsLocationAllUsers
        {
            get
            {
                string path = Path.Combine(DefaultConfiguratorAllUsersPath, "Systems");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>
        /// Built with string.Format rather than Path.Combine. CreateDirectory makes every missing
        /// level of the nested path in one call.
        /// </summary>
        public static string DefaultSystemsLocationAllUsersNew
        {
            get
            {
                string path = string.Format(@"{0}\{1}", DefaultConfiguratorAllUsersPath, @"Autodesk\InventorCommon\UnitsSets");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>
        /// Per-user Pictures folder; DirectoryPictures holds the configured alternative.
        /// </summary>
        public static string DefaultPicturesLocation
        {
            get
            {
                string path = Path.Combine(DefaultConfiguratorUserPath, "Pictures");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return path;
            }
        }

        public static string DefaultPicturesLocationAllUsers
        {
            get
            {
                string path = Path.Combine(DefaultConfiguratorAllUsersPath, "Pictures");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return path;
            }
        }

        public static string DirectoryPictures
        {
            get { return RetrieveDirFromConfig("Pictures") ; }
        }

        /// <summary>
        /// Per-user ExternalPlugins folder; DirectoryExternals holds the configured alternative.
        /// </summary>
        public static string DefaultExternalsLocation
        {
            get
            {
                string path = Path.Combine(DefaultConfiguratorUserPath, "ExternalPlugins");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return path;
            }
        }
 
        public static string DefaultExternalsLocationAllUsers
        {
            get
            {
                string path = Path.Combine(DefaultConfiguratorAllUsersPath, "ExternalPlugins");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return path;
            }
        }

        public static string DirectoryExternals
        {
            get { return RetrieveDirFromConfig("Externals"); }
        }

        /// <summary>
        /// Per-user Documents folder. GetDocumentFilename uses it only when no Documents folder is
        /// configured.
        /// </summary>
        public static string DocumentsSaveLocation
        {
            get
            {
                string path = Path.Combine(DefaultConfiguratorUserPath, "Documents");
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return path;
            }
        }

        private static string DirectoryDocuments
        {
            get { return RetrieveDirFromConfig("Documents"); }
        }

        /// <summary>
        /// Returns the first EngineeringProject in the file and records the file name on it, or
        /// creates and saves a new project when the file has none. The returned object stays bound
        /// to the session opened here.
        /// </summary>
        public static EngineeringProject GetProject(string projectFilename)
        {
            // Create database session
            Session session = new Session();

            session.ConnectionString = GetSessionConnectionString(projectFilename);

            // Get project
            XPCollection engineeringProjects = new XPCollection(session, typeof(EngineeringProject));
            EngineeringProject engineeringProject = null ;
            if (engineeringProjects.Count > 0)
            {
                engineeringProject = engineeringProjects[0] as EngineeringProject ; 
                // The file name is committed through a separate UnitOfWork on the same data layer,
                // so only that change is written. The object returned from the first session is
                // then updated in memory as well.
                using (UnitOfWork unitOfWork = new UnitOfWork(engineeringProject.Session.DataLayer))
                {
                    EngineeringProject engineeringProject2 = unitOfWork.GetObjectByKey<EngineeringProject>(engineeringProject.Oid);
                    engineeringProject2.Filename = projectFilename;
                    engineeringProject2.Save();
                    unitOfWork.CommitChanges();
                }
                engineeringProject.Filename = projectFilename;
            }
            else
            {
                // A newly created project does not get its Filename set here.
                engineeringProject = EngineeringProject.Factory(session);
                engineeringProject.Save();
            }

            return engineeringProject;
        }

        public static bool ProjectExists(string projectName, string saveLocation)
        {        
            string filename = ConfiguratorDatabase.GetProjectDatabaseFilename(projectName, saveLocation) ;
            return System.IO.File.Exists(filename);
        }

        public static bool ProjectExists(string projectFilename)
        {
            return System.IO.File.Exists(projectFilename);
        }

        public static string GetLongProjectFilename(string projectFilename)
        {
            // Only paths containing '~', the sign of a short 8.3 segment, are expanded. Other
            // paths are returned unchanged.
            if (projectFilename.IndexOf("~") < 0)
                return projectFilename;
            // The buffer holds 255 characters, and its capacity is passed as the limit for the
            // expanded name.
            StringBuilder LongName = new StringBuilder(255);
            GetLongPathName(projectFilename, LongName, LongName.Capacity);
            return LongName.ToString();
        }

        /// <summary>
        /// Copies the template when one is set, then writes four metadata rows: product version,
        /// local save time in the current culture's format, the Windows account name, and a new
        /// GUID. Each row is written through its own session on the file. The returned session is a
        /// separate one, with only its connection string set.
        /// </summary>
        public static Session CreateProjectDatabase(string projectName, string saveLocation)
        {
            string filename = GetProjectDatabaseFilename(projectName, saveLocation);
            // A new project database starts as a copy of the template database, if one is set.
            if (!string.IsNullOrEmpty(TemplateProjectDatabaseFilename) && File.Exists(TemplateProjectDatabaseFilename))
                CheckDatabase(filename, TemplateProjectDatabaseFilename);
            Session session = new Session();
            session.ConnectionString = GetSessionConnectionString(filename);

            WindowsIdentity user = WindowsIdentity.GetCurrent();
            string userName = user.Name;
            string identification = System.Guid.NewGuid().ToString();

            // Set project informations
            SetProjectInformation(filename, "ConfiguratorVersion", Application.ProductVersion);
            SetProjectInformation(filename, "EngineeringProjectSaveDate", DateTime.Now.ToString());
            SetProjectInformation(filename, "EngineeringProjectCreator", userName);
            SetProjectInformation(filename, "EngineeringProjectIdentification", identification);

            return session;
        }

        public static Session CreateMaterialDatabase()
        {
            string filename = GetMaterialDatabaseFilename();

            Session session = new Session();
            session.ConnectionString = GetSessionConnectionString(filename);

            WindowsIdentity.GetCurrent();

            return session;
        }

        #region Session

        /// <summary>
        /// Only sets the connection string; the caller owns the session.
        /// </summary>
        public static Session GetSession(string databaseFilename)
        {
            Session session = new Session();
            session.ConnectionString = GetSessionConnectionString(databaseFilename);
            return session;
        }


        #endregion

        #region Projects

        public static bool DeleteProjectDatabase(string projectFilename)
        {
            return ConfiguratorDatabase.DeleteDatabase(projectFilename);
        }

        #endregion

        #region Cloning

        /// <summary>
        /// The clone is added to the target list before UpdateWith copies the source's data into
        /// it.
        /// </summary>
        public static Material Clone(Material sourceMaterial, MaterialList cloneMaterialList)
        {
            Material cloneMaterial = new Material(cloneMaterialList.Session);
            cloneMaterialList.Materials.Add(cloneMaterial);
            cloneMaterial.UpdateWith(sourceMaterial);
            return cloneMaterial;
        }

        public static object Clone(IXPSimpleObject source, Session cloneSession)
        {
            return CloneObject(source, cloneSession, false);
        }

        public static object CloneFlat(IXPSimpleObject source, Session cloneSession)
        {
            return CloneObject(source, cloneSession, true);
        }

        /// <summary>
        /// Creates a new object of the source's class in cloneSession and copies persistent values,
        /// skipping the key and XPO service fields. A null source gives null. Unless cloneFlat is
        /// set, each aggregated collection is cloned recursively, detail by detail; non-aggregated
        /// collections are not copied.
        /// </summary>
        public static object CloneObject(IXPSimpleObject source, Session cloneSession, bool cloneFlat)
        {
            if (source == null)
                return null;
            XPClassInfo sourceClassInfo = cloneSession.GetClassInfo(source.GetType());
            object clone = sourceClassInfo.CreateNewObject(cloneSession);
            foreach (XPMemberInfo mi in sourceClassInfo.PersistentProperties)
            {
                if ((mi is DevExpress.Xpo.Metadata.Helpers.ServiceField) || mi.IsKey)
                continue;
                object miValue = null;
                // For reference properties the value read is the clone's own, so references stay
                // as the new object set them and the source's referenced objects are not carried
                // over.
                if (mi.ReferenceType != null)
                {
                    object p = mi.GetValue(clone);
                    if (p != null)
                        miValue = p;
                }
                else
                    miValue = mi.GetValue(source);
                mi.SetValue(clone, miValue);
            }
            if (cloneFlat)
                return clone;
            foreach (XPMemberInfo mi in sourceClassInfo.CollectionProperties)
            {
                if (!mi.HasAttribute(typeof(AggregatedAttribute)))
                    continue;
                XPBaseCollection cloneCollection = (XPBaseCollection)mi.GetValue(clone);
                XPBaseCollection sourceCollection = (XPBaseCollection)mi.GetValue(source);
                // Iterates over a snapshot of the source collection, so the loop does not depend
                // on that collection while details are cloned.
                foreach (IXPSimpleObject sourceDetail in new ArrayList(sourceCollection))
                    cloneCollection.BaseAdd(CloneObject(sourceDetail, cloneSession, false));
            }
            return clone;
        }

        #endregion

        /// <summary>
        /// The session is disconnected so Jet can open the file alone, then reconnected whether or
        /// not compacting succeeded. The compact result is returned either way.
        /// </summary>
        public static bool CompactAndRepair(Session session, string filename)
        {
            if (session == null)
                return false;
            if (filename == null || filename == string.Empty)
                return false;
            session.Disconnect();
            bool result = CompactAndRepair(filename);
            session.Connect();
            return result;
        }

        /// <summary>
        /// The compacted copy is written to a fixed "Configurator.amj" in the startup folder, so
        /// that folder must be writable, and the file is removed afterwards.
        /// </summary>
        public static bool CompactAndRepair(string filename)
        {
            if (string.IsNullOrEmpty(filename)) 
                return false ;

            string oldFilename = @"Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + filename + @";Jet OLEDB:Database Password=DATABASE_PASSWORD";
            string runtimePath = Application.StartupPath + @"\Configurator.amj";
            string newFilename = @"Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + runtimePath + @";Jet OLEDB:Database Password=DATABASE_PASSWORD";

            try
            {
                JRO.JetEngine jetEngine = new JRO.JetEngine();

                // Jet cannot compact a database in place, so the compacted copy goes to a separate
                // file, and only after that succeeds is it copied over the original. Any failure
                // returns false, and the original stays in place if the copy fails.
                jetEngine.CompactDatabase(oldFilename, newFilename);

                // Overwrite is on, so the original is replaced by the compacted copy.
                File.Copy(runtimePath, filename, true);
                File.Delete(runtimePath);
            }
            catch (System.Exception)
            { 
                return false ;
            }

            return true;
        }

        #region Commands

        /// <summary>
        /// For example, with no configured Documents folder, "Help.pdf" becomes "&lt;Personal
        /// documents&gt;\&lt;DefaultPathName&gt;\Documents\Help.pdf".
        /// </summary>
        public static string GetDocumentFilename(string documentName)
        {
            if (string.IsNullOrEmpty(DirectoryDocuments))
                return string.Format(@"{0}\{1}", DocumentsSaveLocation, documentName);
            else
                return string.Format(@"{0}\{1}", DirectoryDocuments, documentName);
        }

        public static bool IsDocumentAvailable(string documentName)
        {
            return File.Exists(GetDocumentFilename(documentName));
        }

        /// <summary>
        /// Starts the file name itself as the process. With the .NET Framework default of shell
        /// execute, this opens the file in its associated application. The file's existence is not
        /// checked here; ShowDocument checks it first.
        /// </summary>
        public static bool ShowDocumentProcess(string documentFilename)
        {
            if (string.IsNullOrEmpty(documentFilename))
                return false;

            Process process = new Process();
            process.EnableRaisingEvents = false;
            process.StartInfo.FileName = documentFilename;
            process.Start();

            return true;
        }

        public static void CopyDocumentFromHyperlink(string hyperlink, string filename)
        {
            string documentFilename = GetDocumentFilename(filename);
            string hyperlinkPrefix = @"ftp://" ;
            if (hyperlink.StartsWith(hyperlinkPrefix))
            {
                // Replace removes every occurrence of the prefix, not just the leading one.
                string ftpFilename = hyperlink.Replace(hyperlinkPrefix, string.Empty) ;
                FTPFactory ftp = new FTPFactory();
                try
                {
                    ftp.setDebug(true);
                    ftp.setRemoteHost("downloads.example");
                    ftp.login();
                    ftp.setBinaryMode(true);
                    ftp.download(ftpFilename, documentFilename);
                }
                catch (System.Exception)
                {
                }
                finally
                {
                    ftp.close();
                }
            }
        }

        /// <summary>
        /// Returns false for a missing document without starting anything.
        /// </summary>
        public static bool ShowDocument(string documentName)
        {
            if (!IsDocumentAvailable(documentName))
                return false;

            string documentFilename = GetDocumentFilename(documentName);
            return ShowDocumentProcess(documentFilename);
        }

        /// <summary>
        /// Repoints XPO's shared DefaultSession at
        /// &lt;LocalApplicationData&gt;\&lt;DefaultSettingsPathName&gt;\&lt;DefaultPathName&gt;.amd.
        /// Always returns true.
        /// </summary>
        public static bool UpdateDefaultSession()
        {
            string databaseFilename = DefaultDatabaseFilename;
            Session.DefaultSession.ConnectionString = GetSessionConnectionString(databaseFilename);
            return true;
        }

        /// <summary>
        /// The folder (below the user's local application data) that holds the settings.
        /// </summary>
        public static string DefaultLocalLocation
        {
            // Returns only the DefaultPathName folder name, not a full path.
            // DefaultApplicationDataLocation builds its path from DefaultSettingsPathName instead.
            get { return CompanyManager.DefaultPathName; }
        }

        /// <summary>
        /// Number formats of the office exports.
        /// </summary>
        public const string FormatCurrency = "#,##0.00";
        /// <summary>
        /// No thousands grouping. For example, 1234.5 gives "1234.50".
        /// </summary>
        public const string FormatCurrencyShort = "0.00";
        /// <summary>
        /// Three decimals with grouping. For example, 1234.5 gives "1,234.500" under a culture that
        /// uses a comma separator and a dot decimal.
        /// </summary>
        public const string FormatWeight = "#,##0.000";

        /// <summary>
        /// &lt;LocalApplicationData&gt;\&lt;DefaultSettingsPathName&gt;, created if missing on each
        /// read.
        /// </summary>
        public static string DefaultApplicationDataLocation
        {
            get
            {
                string localAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                string path = Path.Combine(localAppDataPath, CompanyManager.DefaultSettingsPathName);
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                return path;
            }
        }

        private static string DefaultDatabaseFilename
        {
            get
            {
                // For example, DefaultPathName "Cfg" gives the file name "Cfg.amd" inside
                // DefaultApplicationDataLocation.
                string filename = string.Format(@"{0}.amd", CompanyManager.DefaultPathName);
                return System.IO.Path.Combine(DefaultApplicationDataLocation, filename);
            }
        }

        #endregion

        #region Invalid Characters

        /// <summary>
        /// Each listed character is replaced by "_", then surrounding whitespace is trimmed. For
        /// example, " Plan A/B? " gives "Plan A_B_". Only the empty string is caught early; a null
        /// argument throws at the first Replace.
        /// </summary>
        public static string ConvertToValidFilename(string filename)
        {
            // Sanity Check:
            if (filename == string.Empty)
                return filename;

            string[] invalidCharElements = new string[] { @"/", @"?", @"<", @">", @"\", @":", @"*", @"|", @"""" };
            foreach (string invalidChars in invalidCharElements)
                filename = filename.Replace(invalidChars, "_");
            return filename.Trim();
        }

        #endregion

    }
}
