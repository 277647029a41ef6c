/*
 * Builds and serves a static, process-wide catalog of engineering systems together with the
 * plug-in assemblies that extend it. The parameterless LoadAll scans the configured or default
 * folders for system, picture and externals DLLs and registers them in static collections. It then
 * loads images and descriptions into the shared Systems collection, optionally adds
 * systemdescription* folders when the license reports an advanced system, and ends by analysing
 * the systems and refreshing their unit image lists. Lookup helpers resolve systems, units and
 * properties by name through Systems. Picture and external calls find an assembly by the system's
 * Identification, build a type name from it and invoke static methods on that type by reflection.
 * ReloadAll clears the license lists and the catalog and then runs LoadAll again.
 */
using System;
using System.Collections;
using System.Reflection;
using System.IO;
using Configurator.Business.AssemblyPlan;
using MitaTo.LicenseManager.Api;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Configurator.Business
{
    /// <summary>
    /// Names the provider that System.ComponentModel.LicenseManager consults when Validate runs for
    /// this type.
    /// </summary>
    [System.ComponentModel.LicenseProvider(typeof(BelvefenLicenceProvider))]
    public class EngineeringSystemsManager
    {
        public EngineeringSystemsManager()
        {
            // Validate throws a LicenseException when the provider grants no license, so
            // constructing an instance fails without one; the constructor does nothing else, and
            // every other member is static.
            System.ComponentModel.LicenseManager.Validate(typeof(EngineeringSystemsManager));
        }

        #region Max Open Systems

        /// <summary>
        /// Backing store for the shared catalog; it is created on first read of Systems and can be
        /// replaced through the setter.
        /// </summary>
        private static EngineeringSystemCollection systems;

        public static EngineeringSystemCollection Systems
        {
            get
            {
                // Lazy creation means readers never get null: assigning null through the setter
                // only makes the next read create a fresh, empty collection.
                if (systems == null)
                {
                    systems = new EngineeringSystemCollection();
                }
                return systems;
            }
            set { systems = value; }
        }

        #endregion

        #region Max

        /// <summary>
        /// Walks the systems in the order GetSortedList returns and keeps one only if the license
        /// manager reports its name as available and its Available flag is Ever or CreateProject; a
        /// licensed system with any other flag value is dropped. The result is an untyped ArrayList
        /// of EngineeringSystem.
        /// </summary>
        public static ArrayList GetAvailableSystemList()
        {
            ArrayList list = new ArrayList();
            foreach (EngineeringSystem system in Systems.GetSortedList())
            {
                if (LicenseManager.Instance.IsSystemAvailable(system.Name))
                {
                    if (system.Available == SystemAvailableType.Ever ||
                        system.Available == SystemAvailableType.CreateProject)
                    {
                        list.Add(system);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Chains the name lookups and returns null as soon as the system or unit is missing;
        /// otherwise it returns whatever the unit's Properties indexer yields for propertyName.
        /// </summary>
        public static SystemUnitProperty GetSystemUnitProperty(string systemName, string unitName,
            string propertyName)
        {
            SystemUnit unit = GetSystemUnit(systemName, unitName);
            if (unit == null) return null;
            return unit.Properties[propertyName];
        }

        /// <summary>
        /// Reads the names from the element, so the element must not be null.
        /// </summary>
        public static SystemUnit GetSystemUnit(EngineeringElement element)
        {
            return GetSystemUnit(element.SystemName, element.SystemUnitName);

        }

        public static SystemUnit GetSystemUnit(SystemStandardCombinationElement combinationElement)
        {
            return GetSystemUnit(combinationElement.SystemName, combinationElement.UnitName);

        }

        /// <summary>
        /// Returns null for an unknown system name; otherwise it returns the system's coupling unit
        /// for the Module kind.
        /// </summary>
        public static SystemUnit GetCouplingUnit(string systemName)
        {
            EngineeringSystem system = GetSystem(systemName);
            if (system == null) return null;
            return system.GetCoupling(SystemUnitKindOfType.Module);
        }

        /// <summary>
        /// SystemUnitKindOfType.None stands in for an unknown system or unit, so callers cannot
        /// tell a missing unit from one whose kind really is None.
        /// </summary>
        public static SystemUnitKindOfType GetKindOfType(string systemName, string unitName)
        {
            SystemUnit unit = GetSystemUnit(systemName, unitName);
            if (unit == null) return SystemUnitKindOfType.None;
            return unit.KindOfType;
        }

        /// <summary>
        /// Every unit lookup in this class ends here: first the system by name, then the unit by
        /// name inside that system.
        /// </summary>
        public static SystemUnit GetSystemUnit(string systemName, string unitName)
        {
            EngineeringSystem system = GetSystem(systemName);
            if (system == null) return null;
            return system.Units[unitName];
        }

        public static EngineeringSystem GetSystem(string systemName)
        {
            return Systems[systemName];
        }

        #endregion

        #region system description path

        /// <summary>
        /// The null check on the name runs before the indexer is called; both a null name and an
        /// unknown system yield an empty string rather than null.
        /// </summary>
        public static string GetSystemDescription(string systemName)
        {
            if (systemName == null) return string.Empty;
            EngineeringSystem system = Systems[systemName];
            if (system == null) return string.Empty;
            return system.Description;
        }
        /// <summary>
        /// LoadAll resets this flag to false; nothing in this class sets it back to true.
        /// </summary>
        public static bool IsSystemDescriptionXMLLoaded = false;
        /// <summary>
        /// Filled at the end of the parameterless LoadAll with a copy of Systems.SystemDescription.
        /// </summary>
        public static string SystemDescription;

        public static void LoadAll(string path)
        {
            // IsAdvancedSystem stays true while the description folders below are loaded and is
            // set back to false when the scan completes or the directory is missing.
            IsAdvancedSystem = true;
            // Load from Systemdescription root directory
            if (path == string.Empty)
            {
                // Only an exact empty string falls back to the settings path. A null path skips
                // the fallback and fails Directory.Exists, which returns false for null.
                path = SettingsManager.ActiveSettings.SystemDescriptionsPath;
            }

            if (path == string.Empty) return;
            if (!Directory.Exists(path))
            {
                IsAdvancedSystem = false;
                return;
            }
            // Only immediate subfolders are matched. The pattern is anchored at the start of the
            // name, so "systemdescription-a" matches here while "x-systemdescription-b" does not.
            DirectoryInfo[] mainSystemDescriptionDirectoryList = new DirectoryInfo(path).GetDirectories(
                @"systemdescription*");
            foreach (DirectoryInfo mainSystemDescriptionDirectory in mainSystemDescriptionDirectoryList)
            {
                LoadAllDescriptions(mainSystemDescriptionDirectory.FullName);
            }

            // The x-systemdescription* folders are loaded after the plain ones, so with
            // "systemdescription-a" and "x-systemdescription-b" present, a is loaded first and b
            // second.
            mainSystemDescriptionDirectoryList = new DirectoryInfo(path).GetDirectories(@"x-systemdescription*");
            foreach (DirectoryInfo mainSystemDescriptionDirectory in mainSystemDescriptionDirectoryList)
            {
                LoadAllDescriptions(mainSystemDescriptionDirectory.FullName);
            }

            IsAdvancedSystem = false;

        }

        /// <summary>
        /// Images are loaded before texts for the given folder, and both go into the shared Systems
        /// collection.
        /// </summary>
        public static void LoadAllDescriptions(string path)
        {
            //  Load Images
            Systems.LoadImages(path);

            // Load Textes
            Systems.LoadSystemDescriptions(path);
        }
        #endregion

        #region isAdvancedSystem

        /// <summary>
        /// Set only through IsAdvancedSystem; the path-based LoadAll raises it around its folder
        /// scan, and the parameterless LoadAll clears it before the default loads.
        /// </summary>
        private static bool isAdvancedSystem = false;

        public static bool IsAdvancedSystem
        {
            get { return isAdvancedSystem; }
            set { isAdvancedSystem = value; }
        }
        #endregion

        #region ReloadAll

        public static void ReloadAll()
        {
            // Zurücksetzen der gelesenen Daten

            LicenseManager.Instance.ApplicationNameList.Clear();
            // Only the license manager's lists and the system catalog are cleared. The assembly
            // registries are kept, so the picture and externals dictionaries ignore
            // identifications that are already present when LoadAll scans again.
            LicenseManager.Instance.CompanyImageList.Clear();
            LicenseManager.Instance.DocumentsViewList.Clear();
            LicenseManager.Instance.SpecialDesignList.Clear();
            LicenseManager.Instance.NewsInfoList.Clear();
            LicenseManager.Instance.DefaultPathNameList.Clear();
            Systems.Clear();
            Systems.SystemDescriptionXmlDocumentClear();
            // Runs the full load, so a reload scans the same folders again and repeats every
            // message box for files that fail to load.
            LoadAll();
        }

        #endregion

        #region Alle Systembeschreibungen sowie assemblies einlesen     

        private static void LoadAssembliesFromStartupPath()
        {
            FileInfo fileInfo = new FileInfo(Path.Combine(Application.StartupPath, "bauteil.xml"));
            LoadAssemblyFile(fileInfo);
        }

        private static void LoadAssembliesFromConfigurationPath()
        {
            DirectoryInfo directoryInfo = null;
            // A configured DirectorySystems replaces the defaults entirely. Otherwise four roots
            // are scanned in order: startup folder, DefaultSystemsLocation,
            // DefaultSystemsLocationAllUsers and DefaultSystemsLocationAllUsersNew.
            if (!string.IsNullOrEmpty(ConfiguratorDatabase.DirectorySystems))
            {
                directoryInfo = new DirectoryInfo(ConfiguratorDatabase.DirectorySystems);
                LoadSystemAssembliesFromDirectory(directoryInfo);
            }
            else
            {
                // aktuelles Verzeichnis durchsuchen
                directoryInfo = new DirectoryInfo(Application.StartupPath);
                LoadSystemAssembliesFromDirectory(directoryInfo);

                // DefaultSystemPath durchsuchen
                directoryInfo = new DirectoryInfo(ConfiguratorDatabase.DefaultSystemsLocation);
                LoadSystemAssembliesFromDirectory(directoryInfo);

                // DefaultSystemPathAllUsers durchsuchen
                directoryInfo = new DirectoryInfo(ConfiguratorDatabase.DefaultSystemsLocationAllUsers);
                LoadSystemAssembliesFromDirectory(directoryInfo);

                directoryInfo = new DirectoryInfo(ConfiguratorDatabase.DefaultSystemsLocationAllUsersNew);
                LoadSystemAssembliesFromDirectory(directoryInfo);          
            }
        }

        private static void LoadSystemAssembliesFromDirectory(DirectoryInfo directoryInfo)
        {
            // A missing folder is skipped without a message, so an unset or stale default location
            // costs nothing.
            if (!directoryInfo.Exists) return;

            // Files matching "*.els*.dll" are handed over before the general "*.dll" set, so they
            // are registered first in SystemAssemblies and with the Translator.
            LoadAssembliesFromFileInfoArray(directoryInfo.GetFiles(@"*.els*.dll"));
            LoadAssembliesFromFileInfoArray(directoryInfo.GetFiles(@"*.dll"));

            // The function calls itself for every subfolder, so the whole tree below each root is
            // scanned, files before subfolders at each level.
            DirectoryInfo[] directoryInfoArray = directoryInfo.GetDirectories(@"*");
            foreach (DirectoryInfo dirInfo in directoryInfoArray)
            {
                LoadSystemAssembliesFromDirectory(dirInfo);
            }
        }

        private static void LoadAssembliesFromFileInfoArray(FileInfo[] fileInfoArray)
        {
            foreach (FileInfo fileInfo in fileInfoArray)
            {
                LoadAssemblyFile(fileInfo);
            }
        }

        // Hier wird eine Assembly hinzufügt. which is a dll
        private static void LoadAssemblyFile(FileInfo fileInfo)
        {
            // A file that does not exist is ignored without a message.
            if (!fileInfo.Exists) return;

            // no Startup-Kit allowed always
            if (Path.GetFileName(fileInfo.FullName).StartsWith(@"Startup-Kit", StringComparison.CurrentCultureIgnoreCase))
                return;

            // Every file that passes both checks is loaded and registered by full path.
            LoadSystemAssemblyFromPath(fileInfo.FullName);
        }

        // Hier nimmt er die Assmbly auf und fügt die ressource hinzu
        private static void LoadSystemAssemblyFromPath(string systemAssemblyPath)
        {
            // Any failure, from loading the file or from registering it, is caught and shown in a
            // message box with the error text and the path. The caller then continues with the
            // next file, so one bad DLL does not stop the scan.
            try
            {
                Assembly assembly = Assembly.LoadFile(systemAssemblyPath);
                AddSystemAssembly(assembly);
            }
            catch (Exception exception)
            {
                string errorText = Translator.Translate("Error loading system assembly: {0}, {1}.");
                MessageBox.Show(string.Format(errorText, exception.Message, systemAssemblyPath));
            }
        }

        #endregion

        #region Verwaltung von System-Assemblies

        /// <summary>
        /// Holds every loaded system assembly in load order; it is created on first use and has no
        /// duplicate check.
        /// </summary>
        private static ArrayList systemAssemblies;
        public static ArrayList SystemAssemblies
        {
            get
            {
                if (systemAssemblies == null)
                {
                    systemAssemblies = new ArrayList();
                }

                return systemAssemblies;
            }
        }

        private static void AddSystemAssembly(Assembly systemAssembly)
        {
            // The assembly is added to the list before it is passed to the Translator, so it stays
            // registered even if the Translator call throws and the loader's catch reports the
            // error.
            SystemAssemblies.Add(systemAssembly);

            Translator.AddResourceManagerFromAssembly(systemAssembly);
        }
        #endregion

        #region Verwaltung von Bildassemblies (dll)

        /// <summary>
        /// Maps the identification derived from a DLL's file name to the loaded picture assembly;
        /// lookups use EngineeringSystem.Identification as the key.
        /// </summary>
        private static Dictionary<string, Assembly> picturesAssemblies;
        public static Dictionary<string, Assembly> PicturesAssemblies
        {
            get
            {
                if (picturesAssemblies == null)
                {
                    picturesAssemblies = new Dictionary<string, Assembly>();
                }

                return picturesAssemblies;
            }
        }

        #region picture-assemblies
        private static void AddPicturesAssembly(string identification, Assembly picturesAssembly)
        {
            // The first assembly registered under a key wins and later ones are dropped silently;
            // the startup folder is scanned before the default locations, so its copy takes
            // precedence.
            if (PicturesAssemblies.ContainsKey(identification)) return;
            PicturesAssemblies.Add(identification, picturesAssembly);
        }

        public static bool IsPicturesAssemblyAvailable(string identification)
        {
            return PicturesAssemblies.ContainsKey(identification);
        }

        public static Assembly GetPicturesAssembly(string identification)
        {
            // A null identification makes the dictionary throw ArgumentNullException; the
            // reflection helper below guards against this, while GetPicture and
            // GetAccessoryPicture pass the value through unchecked.
            if (PicturesAssemblies.ContainsKey(identification) == true)
            {
                return PicturesAssemblies[identification];
            }
            return null;
        }
            

        #endregion

        #region picture-services
        public static MethodInfo GetPictureServicesMethodInfo(EngineeringElement element, string methodName)
        {
            // A null element yields null; otherwise the system's Identification selects the
            // picture assembly.
            if (element == null) return null;
            string systemDescriptionName = element.EngineeringSystem.Identification;

            return GetPictureServicesMethodInfo(systemDescriptionName, methodName);
        }

        /// <summary>
        /// Resolves in three steps (assembly by identification, then type, then public method by
        /// name) and returns null as soon as any step finds nothing. Type.GetMethod(string) throws
        /// AmbiguousMatchException if the type has overloads of that name.
        /// </summary>
        public static MethodInfo GetPictureServicesMethodInfo(string systemIdentification, string methodName)
        {
           
            if (string.IsNullOrEmpty(systemIdentification))
            {
                return null;
            }

            Assembly picturesAssembly = GetPicturesAssembly(systemIdentification);

            if (picturesAssembly == null) return null;
     
            // For the identification "Abc.Def" the type looked up is
            // "Configurator.Pictures.Abc.Def.PictureServices".
            string fullName = string.Format("Configurator.Pictures.{0}.PictureServices", systemIdentification);
            Type type = picturesAssembly.GetType(fullName);
            if (type == null)
            {
                return null;
            }

            return type.GetMethod(methodName);
        }

        #region New faster

        /// <summary>
        /// Follows the same resolution as GetPictureServicesMethodInfo but calls GetPicture
        /// statically with the element as its only argument. The element must not be null, because
        /// it is dereferenced before any check.
        /// </summary>
        public static EngineeringElementPicture GetPicture(EngineeringElement element)
        {
            string systemDescriptionName = element.EngineeringSystem.Identification;
            
            Assembly picturesAssembly = GetPicturesAssembly(systemDescriptionName);

            if (picturesAssembly == null)
                return null;

            string fullName = string.Format("Configurator.Pictures.{0}.PictureServices", systemDescriptionName);
            Type type = picturesAssembly.GetType(fullName);
            if (type == null) return null;
            MethodInfo methodInfo = type.GetMethod("GetPicture");

            if (methodInfo == null) return null;
            object[] parameters = new object[1];
            parameters[0] = element;
            // Any exception from the invoked method or from the cast to EngineeringElementPicture
            // turns into a null picture, so callers cannot tell a failed call from a missing
            // assembly.
            try
            {
                EngineeringElementPicture picture = (EngineeringElementPicture) methodInfo.Invoke(null, parameters);
                return picture;
            }
            catch (Exception)
            {
                return null;
            }        
        }

        /// <summary>
        /// Passes the unit name, not an element, to the static GetAccessoryPicture of the
        /// PictureServices type. Unlike GetPicture, this method has no try block, so exceptions
        /// thrown by the invoked method reach the caller wrapped in a TargetInvocationException.
        /// </summary>
        public static EngineeringElementAccessoryPicture GetAccessoryPicture(string identification, string systemUnitName)
        {
            Assembly picturesAssembly = GetPicturesAssembly(identification);
            if (picturesAssembly == null) return null;

            string fullName = string.Format("Configurator.Pictures.{0}.PictureServices", identification);
            Type type = picturesAssembly.GetType(fullName);
            if (type == null) return null;
            MethodInfo methodInfo = type.GetMethod("GetAccessoryPicture");

            if (methodInfo == null) return null;
            object[] parameters = new object[1];
            parameters[0] = systemUnitName;
            return (EngineeringElementAccessoryPicture)methodInfo.Invoke(null, parameters);
        }
        #endregion
        #endregion
        #endregion

        #region Verwatung von Externals Assemblies (dll)

        private static void LoadPictureAssembliesFromConfigurationPath()
        {
            DirectoryInfo directoryInfo = null;

            //Belegung aus dem Configurator Projekt.
            if (!string.IsNullOrEmpty(ConfiguratorDatabase.DirectoryPictures))
            {
                directoryInfo = new DirectoryInfo(ConfiguratorDatabase.DirectoryPictures);
                LoadPictureAssembliesFromDirectory(directoryInfo);
                return;
            }

            //Suchreihenfolge für neuer Projekte
            // aktuelles Verzeichnis durchsuchen
            directoryInfo = new DirectoryInfo(Application.StartupPath);
            LoadPictureAssembliesFromDirectory(directoryInfo);

            // DefaultSystemPath durchsuchen
            directoryInfo = new DirectoryInfo(ConfiguratorDatabase.DefaultPicturesLocation);
            LoadPictureAssembliesFromDirectory(directoryInfo);

            // DefaultSystemPathAllUsers durchsuchen
            directoryInfo = new DirectoryInfo(ConfiguratorDatabase.DefaultPicturesLocationAllUsers);
            LoadPictureAssembliesFromDirectory(directoryInfo);
        }

        /// <summary>
        /// Takes every DLL in the tree, so a folder shared with system or externals assemblies also
        /// registers those files here under their derived key.
        /// </summary>
        private static void LoadPictureAssembliesFromDirectory(DirectoryInfo directoryInfo)
        {
            if (!directoryInfo.Exists) return;

            LoadAssembliesFromPictureFileInfoArray(directoryInfo.GetFiles(@"*.dll"));

            DirectoryInfo[] directoryInfoArray = directoryInfo.GetDirectories(@"*");
            foreach (DirectoryInfo dirInfo in directoryInfoArray)
            {
                LoadPictureAssembliesFromDirectory(dirInfo);
            }
        }

        private static void LoadAssembliesFromPictureFileInfoArray(FileInfo[] fileInfoArray)
        {
            foreach (FileInfo fileInfo in fileInfoArray)
            {
                LoadPictureAssemblyFile(fileInfo);
            }
        }

        private static void LoadPictureAssemblyFile(FileInfo fileInfo)
        {
            if (!fileInfo.Exists) return;
            LoadPictureAssemblyFromPath(fileInfo.FullName);
        }

        private static void LoadPictureAssemblyFromPath(string systemAssemblyPath)
        {
            try
            {
                Assembly assembly = Assembly.LoadFile(systemAssemblyPath);

#region Identifikation des passenden Bildassemblies erarbeiten anhand des Datei-Namens

                // The key is made from the last two dot-separated parts of the file name.
                // "Configurator.Pictures.Abc.Def.dll" gives "Abc.Def", while a file name without
                // dots, such as "Single.dll", stays "Single". The key must equal a system's
                // Identification to be found.
                string identification = Path.GetFileNameWithoutExtension(systemAssemblyPath);

                string[] identificationSplitted = identification.Split(new char[] { '.' });
                int len = identificationSplitted.Length;
                if (len > 1)
                {
                    identification = string.Format("{0}.{1}", identificationSplitted[len - 2],
                        identificationSplitted[len - 1]);
                }
#endregion
                // Failures from loading or registering are reported in a message box and the scan
                // moves on to the next file.
                AddPicturesAssembly(identification, assembly);
            }
            catch (Exception exception)
            {
                string errorText = Translator.Translate("Error loading picture assembly: {0}, {1}.");
                MessageBox.Show(string.Format(errorText, exception.Message, systemAssemblyPath));
            }
        }

        #region Verwaltung von Externals Assemblies (dll)

        private static void LoadExternalAssembliesFromConfigurationPath()
        {
            DirectoryInfo directoryInfo = null;

            //Belegung aus dem Configurator Projekt.
            if (!string.IsNullOrEmpty(ConfiguratorDatabase.DirectoryExternals))
            {
                directoryInfo = new DirectoryInfo(ConfiguratorDatabase.DirectoryExternals);
                LoadExternalAssembliesFromDirectory(directoryInfo);
                return;
            }

            //Suchreihenfolge für neuer Projekte
            // aktuelles Verzeichnis durchsuchen
            directoryInfo = new DirectoryInfo(Application.StartupPath);
            LoadExternalAssembliesFromDirectory(directoryInfo);

            // DefaultSystemPath durchsuchen
            directoryInfo = new DirectoryInfo(ConfiguratorDatabase.DefaultExternalsLocation);
            LoadExternalAssembliesFromDirectory(directoryInfo);

            // DefaultSystemPathAllUsers durchsuchen
            directoryInfo = new DirectoryInfo(ConfiguratorDatabase.DefaultExternalsLocationAllUsers);
            LoadExternalAssembliesFromDirectory(directoryInfo);
        }

        /// <summary>
        /// Scans recursively for every DLL, the same way the picture scan does.
        /// </summary>
        private static void LoadExternalAssembliesFromDirectory(DirectoryInfo directoryInfo)
        {
            if (!directoryInfo.Exists) return;

            LoadAssembliesFromExternalsFileInfoArray(directoryInfo.GetFiles(@"*.dll"));

            DirectoryInfo[] directoryInfoArray = directoryInfo.GetDirectories(@"*");
            foreach (DirectoryInfo dirInfo in directoryInfoArray)
            {
                LoadExternalAssembliesFromDirectory(dirInfo);
            }
        }

        private static void LoadAssembliesFromExternalsFileInfoArray(FileInfo[] fileInfoArray)
        {
            foreach (FileInfo fileInfo in fileInfoArray)
            {
                LoadExternalAssemblyFile(fileInfo);
            }
        }

        private static void LoadExternalAssemblyFile(FileInfo fileInfo)
        {
            if (!fileInfo.Exists) return;
            LoadExternalAssemblyFromPath(fileInfo.FullName);
        }

        private static void LoadExternalAssemblyFromPath(string systemAssemblyPath)
        {
            try
            {
                Assembly assembly = Assembly.LoadFile(systemAssemblyPath);

#region Identifikation des passenden Bildassemblies erarbeiten anhand des Datei-Namens

                // Derives the key exactly as for picture assemblies, so the same file name gives
                // the same identification in both registries.
                string identification = Path.GetFileNameWithoutExtension(systemAssemblyPath);

                string[] identificationSplitted = identification.Split(new char[] { '.' });
                int len = identificationSplitted.Length;
                if (len > 1)
                {
                    identification = string.Format("{0}.{1}", identificationSplitted[len - 2],
                        identificationSplitted[len - 1]);
                }
#endregion
                AddExternalsAssembly(identification, assembly);
            }
            catch (Exception exception)
            {
                string errorText = Translator.Translate("Error loading picture assembly: {0}, {1}.");
                MessageBox.Show(string.Format(errorText, exception.Message, systemAssemblyPath));
            }
        }

        #endregion

        /// <summary>
        /// Maps identifications to externals assemblies; it is created on first use and filled only
        /// by the externals scan.
        /// </summary>
        private static Dictionary<string, Assembly> externalsAssemblies;
        public static Dictionary<string, Assembly> ExternalsAssemblies
        {
            get
            {
                if (externalsAssemblies == null)
                {
                    externalsAssemblies = new Dictionary<string, Assembly>();
                }

                return externalsAssemblies;
            }
        }

        private static void AddExternalsAssembly(string identification, Assembly picturesAssembly)
        {
            // As with pictures, the first assembly registered under a key wins.
            if (ExternalsAssemblies.ContainsKey(identification)) return;
            ExternalsAssemblies.Add(identification, picturesAssembly);
        }

        private static Assembly GetExternalsAssembly(string identification)
        {
            // Returns null for an unknown key; a null key makes the dictionary throw
            // ArgumentNullException.
            if (ExternalsAssemblies.ContainsKey(identification) == true)
            {
                return ExternalsAssemblies[identification];
            }
            return null;
        }

        /// <summary>
        /// Looks up the externals assembly by the element's system Identification and invokes the
        /// named static method of its Configurator.Pictures.{id}.PictureServices type with the
        /// element. Any return value is discarded, and nothing happens when no externals assembly
        /// is registered.
        /// </summary>
        public static void CallExternalMethod(string methodName, EngineeringElement element)
        {
            string identification = element.EngineeringSystem.Identification;
            Assembly externalsAssembly = GetExternalsAssembly(identification);

            if (externalsAssembly == null) return;

            string fullName = string.Format("Configurator.Pictures.{0}.PictureServices", identification);
            Type type = externalsAssembly.GetType(fullName);
            MethodInfo methodInfo = type.GetMethod(methodName);

            if (methodInfo == null) return;
            object[] parameters = new object[1];
            parameters[0] = element;
            // There is no try block, so an exception thrown by the invoked method reaches the
            // caller wrapped in a TargetInvocationException.
            methodInfo.Invoke(null, parameters);
        }

        /// <summary>
        /// Resolves the method on the Material.Pictures.{id}.ExternalMethods type and returns 0
        /// when the assembly or method is missing or the method returns null.
        /// </summary>
        public static int CallExternalQuantityMethod(string methodName, EngineeringElement element)
        {
            string identification = element.EngineeringSystem.Identification;
            Assembly externalsAssembly = GetExternalsAssembly(identification);

            if (externalsAssembly == null) return 0;

            string fullName = string.Format("Material.Pictures.{0}.ExternalMethods", identification);
            Type type = externalsAssembly.GetType(fullName);
            MethodInfo methodInfo = type.GetMethod(methodName);

            if (methodInfo == null) return 0;
            object[] parameters = new object[1];
            parameters[0] = element;
            object returnValue = methodInfo.Invoke(null, parameters);
            if (returnValue == null) return 0;
            // Unboxing needs a boxed int: a method returning 3 gives 3, but a method returning a
            // long or a short makes this line throw InvalidCastException.
            return (int) returnValue;
        }


		/// <summary>
		/// Same lookup as the int variant, with 0.0f as the fallback value.
		/// </summary>
		public static float CallExternalFloatMethod(string methodName, EngineeringElement element) 
		{
			string identification = element.EngineeringSystem.Identification;
			Assembly externalsAssembly = GetExternalsAssembly( identification );

			if( externalsAssembly == null )
				return 0.0f;

			string fullName = string.Format( "Material.Pictures.{0}.ExternalMethods", identification );
			Type type = externalsAssembly.GetType( fullName );
			MethodInfo methodInfo = type.GetMethod( methodName );

			if( methodInfo == null )
				return 0.0f;

			object[] parameters = new object[1];
			parameters[0] = element;
			object returnValue = methodInfo.Invoke( null, parameters );
			if( returnValue == null )
				return 0.0f;

			// The boxed value must be exactly a float: 2.5f comes back as 2.5, while a method
			// returning a double 2.5 makes the unboxing throw InvalidCastException.
			return ( float ) returnValue;
		}

        public static void ShowExternalSelectDialog(string propertyName, EngineeringElement element)
        {
            // A null property from GetProperty is handled by the overload, which returns without
            // doing anything.
            EngineeringProperty property = element.GetProperty(propertyName);

            ShowExternalSelectDialog(property);
        }

        public static void ShowExternalInfoDialog(string propertyName, EngineeringElement element)
        {
            // Fetches the property by name; the overload it calls returns without doing anything
            // when the property is null.
            EngineeringProperty property = element.GetProperty(propertyName);

            ShowExternalInfoDialog(property);
        }

        public static void ShowExternalSelectDialog(EngineeringProperty property)
        {
            if (property == null)
                return;

            // Only properties flagged with an external select dialog go on. The method name comes
            // from the system-level definition of the property.
            if (!property.HasExternalSelectDialog)
                return;

            string methodName = property.SystemUnitProperty.SystemProperty.ExternalSelectDialog;
            ShowExternalSelectDialog(property, methodName);
        }

        public static void ShowExternalInfoDialog(EngineeringProperty property)
        {
            if (property == null)
                return;

            // The method name comes from ExternalInfoDialog, and the same reflection invoker as
            // for select dialogs then calls it.
            if (!property.HasExternalInfoDialog)
                return;

            string methodName = property.SystemUnitProperty.SystemProperty.ExternalInfoDialog;
            ShowExternalSelectDialog(property, methodName);
        }
        /// <summary>
        /// Shared invoker for both dialog kinds: it resolves the PictureServices type in the
        /// externals assembly of the property's system and calls the named static method with the
        /// property as its only argument. It does nothing when no externals assembly or method is
        /// found.
        /// </summary>
        public static void ShowExternalSelectDialog(EngineeringProperty property, string methodName)
        {
            string identification = property.Element.EngineeringSystem.Identification;
            Assembly externalsAssembly = GetExternalsAssembly(identification);

            if (externalsAssembly == null) return;

            string fullName = string.Format("Configurator.Pictures.{0}.PictureServices", identification);
            Type type = externalsAssembly.GetType(fullName);
            MethodInfo methodInfo = type.GetMethod(methodName);

            if (methodInfo == null) return;
            object[] parameters = new object[1];
            parameters[0] = property;
            methodInfo.Invoke(null, parameters);
        }

        #endregion

        #region Alle Systembeschreibungen sowie assemblies einlesen

        public static void LoadAll()
        {
            // Starts the load sequence; system, picture and externals assemblies are loaded before
            // any images or descriptions.
            IsSystemDescriptionXMLLoaded = false;

            LoadAssembliesFromConfigurationPath();
            LoadPictureAssembliesFromConfigurationPath();
            LoadExternalAssembliesFromConfigurationPath();

            // Cleared so that the default image and description loads run with the flag off; the
            // path-based LoadAll raises it only around its own folder scans.
            IsAdvancedSystem = false;
            //  Load Images
            Systems.LoadImages();

            // Load Textes
            Systems.LoadSystemDescriptions();

            // This is the license manager's own IsAdvancedSystem, not this class's flag. When it
            // is set, systemdescription* folders are added from the configured systems directory
            // or, if none is configured, from three default roots in turn.
            if (LicenseManager.Instance.IsAdvancedSystem)
            {
                if (!string.IsNullOrEmpty(ConfiguratorDatabase.DirectorySystems))
                    LoadAll(ConfiguratorDatabase.DirectorySystems);
                else
                {
                    LoadAll(Application.StartupPath);
                    LoadAll(ConfiguratorDatabase.DefaultSystemsLocation);
                    LoadAll(ConfiguratorDatabase.DefaultSystemsLocationAllUsers);
                }
            }

            // assure dependent systems after loading all
            Systems.AnalyseSystems();

            
            // Copied only after AnalyseSystems, so the static field reflects the fully analysed
            // catalog.
            SystemDescription = Systems.SystemDescription;

            // Unit image lists are refreshed last, after all images, descriptions and dependency
            // analysis are in place.
            foreach (EngineeringSystem system in Systems.Values)
            {
                system.UpdateUnitImageList();
            }
        }

        #endregion
    }
}
