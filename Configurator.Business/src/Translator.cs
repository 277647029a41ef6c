using System;
using System.ComponentModel;
using System.Text;
using System.Reflection;
using System.Resources;
using System.Globalization;
using System.Collections;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Configurator.Parser;

namespace Configurator.Business
{
    /// <summary>
    /// Lizens-Provider fr die Klassen der Konfiguratoranwendung.
    /// </summary>
    internal class TranslatorLicenseProvider : LicenseProvider
    {
        /// <summary>
        /// Erstellt und liefert die Lizenz.
        /// </summary>
        /// <param name="context">Lizenz-Context.</param>
        /// <param name="type">Klassen-Typ.</param>
        /// <param name="instance">Belibiges Objekt.</param>
        /// <param name="allowExceptions">Schalter, ob Exception auftreten drfen.</param>
        /// <returns>Gltige Lizenz oder 'null', falls die Lizenz ungltig ist.</returns>
        public override License GetLicense(LicenseContext context, System.Type type, object instance, bool allowExceptions)
        {
            // The string "Translator" and the requested usage mode are passed to the factory;
            // every class that names this provider, including MaterialManager and CurrencyManager,
            // is licensed under that same identifier.
            return LicenseProviderFactory.CreateLicense(type, "Translator", context.UsageMode);
        }
    }

    /// <summary>
    /// Mitttels statischer Methoden wird die Klasse fr die bersetzung
    /// aller Texte der Konfiguratoranwendung verwendet
    /// </summary>
    [LicenseProvider(typeof(TranslatorLicenseProvider))]
    public class Translator
    {
        /// <summary>
        /// The language of the fallback texts.
        /// </summary>
        public const string EnglishTwoLetterISOLanguageName = "en";

        /// <summary>
        /// The text of a numbered message, translated.
        /// </summary>
        public static string GetString(int textId)
        {
            return Translate(textId.ToString());
        }

        private static Assembly mainAssembly;
        static string ResourceManagerBaseName
        {
            get
            {
                return "Configurator.Business.Resources.Translator";
            }
        }
        /// <summary>
        /// Haupt-Assembly der Anwendung. Sollte innerhalb aller mxApplications definiert werden.
        /// Durch die Setzung werden die unten aufgelisteten Standard-ResourceManagers hinzugefgt
        /// </summary>
        public static Assembly MainAssembly
        {
            get
            {
                return mainAssembly;
            }

            set
            {
                mainAssembly = value;

                // This uses Add, so a second assignment throws because the key already exists.
                // Reading TranslateResourceManager before this setter runs also registers the key,
                // with MainAssembly still null, and a later assignment then throws too.
                TranslateResourceManagerList.Add("Configurator.Business.Resources.Translator", new System.Resources.ResourceManager(ResourceManagerBaseName,mainAssembly));
            }
        }
        static ResourceManager TranslateResourceManager
        {
            get
            {
                // The manager is created lazily under the same fixed key that the MainAssembly
                // setter uses, so either path may be the one that registers it first.
                if (!TranslateResourceManagerList.ContainsKey("Configurator.Business.Resources.Translator"))
                    TranslateResourceManagerList.Add("Configurator.Business.Resources.Translator", new System.Resources.ResourceManager(ResourceManagerBaseName, MainAssembly));

                return (ResourceManager)TranslateResourceManagerList["Configurator.Business.Resources.Translator"];
            }
        }

        /// <summary>
        /// Erzeugt den Translator und prft die Lizenz
        /// </summary>
        public Translator()
        {
            LicenseManager.Validate(typeof(Translator));
        }

        private static void AddResourceManagerFromAssembly(string key, ResourceManager resourceManager)
        {
            // The first registration for a key wins and later ones are ignored, so an assembly
            // loaded twice keeps its original resource manager.
            if (TranslateResourceManagerList.ContainsKey(key)) return;
            TranslateResourceManagerList.Add(key, resourceManager);
        }

        static Hashtable translateResourceManagerList;
        /// <summary>
        /// Liste der Ressource-Manager
        /// </summary>
        public static Hashtable TranslateResourceManagerList
        {
            get
            {
                if (translateResourceManagerList == null)
                    translateResourceManagerList = new Hashtable();

                return translateResourceManagerList;
            }
        }
        static Hashtable systemToResourceReferenceList;
        /// <summary>
        /// Liste der Inbetriebnahmsysteme
        /// </summary>
        public static Hashtable SystemToResourceReferenceList
        {
            get
            {
                if (systemToResourceReferenceList == null)
                    systemToResourceReferenceList = new Hashtable();

                return systemToResourceReferenceList;
            }
        }

        /// <summary>
        /// Diese Funktion ergnzt die Referenzlisten um die bers. von 
        /// Assemblies (Technologien) in die Anzeigesprache.
        /// </summary>
        /// <param name="systemName"></param>
        /// <param name="assembly"></param>
        public static void AddSystemToResourceReference(string systemName, Assembly assembly)
        {
            if (assembly == null)
                return;

            string resourceName = GetResourceName(assembly);

            // Keys are stored in lower case so that lookups in GetTranslatedString match
            // regardless of how the caller capitalised the system name.
            string systemNameLow = systemName.ToLower();
            if (SystemToResourceReferenceList.ContainsKey(systemNameLow)) return;
            SystemToResourceReferenceList.Add(systemNameLow, resourceName);
        }

        private static string GetResourceName(Assembly assembly)
        {
            // The resource base name is built from the assembly file name without extension; for
            // example, "Heating.dll" gives "Configurator.Heating.Resources.Translator".
            return string.Format("Configurator.{0}.Resources.Translator", System.IO.Path.GetFileNameWithoutExtension(assembly.Location));
        }

        /// <summary>
        /// ResourceManager aus einer Assembly hinzufgen
        /// </summary>
        /// <param name="assembly">Assembly aus der die Ressourcen bezogen werden sollen.</param>
        public static void AddResourceManagerFromAssembly(Assembly assembly)
        {
            string cultureName = Thread.CurrentThread.CurrentUICulture.Name;

            // The culture name is passed to Format but the pattern has no {1}, so the base name
            // never includes the culture. For an assembly "Heating" this gives
            // "Heating.Resources.Translator".
            string fileBaseName = string.Format("{0}.Resources.Translator", Path.GetFileNameWithoutExtension(assembly.Location), cultureName);

            string fileCultureName = string.Format("{0}.resources", fileBaseName);

            string path = Path.GetDirectoryName(assembly.Location);
            // Nothing is registered unless a neutral "<base>.resources" file sits next to the
            // assembly. Without this check, CreateFileBasedResourceManager would only fail later,
            // at lookup time.
            if (!File.Exists(Path.Combine(path, fileCultureName)))return;

            ResourceManager resourceMgr = ResourceManager.CreateFileBasedResourceManager(fileBaseName, path, null);
            if (resourceMgr == null) return;

            // Stripping the suffix leaves the bare module name, such as "Heating", which becomes
            // both the manager key and the system reference.
            string keyName = fileBaseName.Replace(".Resources.Translator", string.Empty);
            keyName = keyName.Replace(".Resources.Translator." + cultureName, string.Empty);
            AddResourceManagerFromAssembly(keyName.ToLower(), resourceMgr);

            // Like the manager registration above, an existing entry is kept, so calling it
            // twice for the same assembly leaves the first reference in place.
            if (!SystemToResourceReferenceList.ContainsKey(keyName.ToLower()))
                SystemToResourceReferenceList.Add(keyName.ToLower(), keyName);
            
        }

        /// <summary>
        /// Fgt den ResourceManager aus dem Dateinamen
        /// </summary>
        /// <param name="identification">Bezeichner</param>
        /// <param name="filename">Dateiname</param>
        public static void AddResourceManagerFromFilename(string identification, string filename)
        {
            string cultureName = Thread.CurrentThread.CurrentUICulture.Name;

            // As in the assembly overload, the culture argument is not used. The identification
            // "Heating" yields "Configurator.Heating.Resources.Translator".
            string fileBaseName = string.Format("Configurator.{0}.Resources.Translator", identification, cultureName);

            string fileCultureName = string.Format("{0}.resources", fileBaseName);

            string path = Path.GetDirectoryName(filename);
            if (!File.Exists(Path.Combine(path, fileCultureName))) return;

            ResourceManager resourceMgr = ResourceManager.CreateFileBasedResourceManager(fileBaseName, path, null);
            if (resourceMgr == null) return;

            // Removing "Configurator." leaves "Heating.Resources.Translator". The replace on the
            // next line looks for a culture suffix that the base name does not contain, so the key
            // keeps the ".Resources.Translator" tail.
            string keyName = fileBaseName.Replace("Configurator.", string.Empty);
            keyName = keyName.Replace(".Resources.Translator." + cultureName, string.Empty);
            AddResourceManagerFromAssembly(keyName.ToLower(), resourceMgr);

            SystemToResourceReferenceList.Add(keyName.ToLower(), keyName);
            
        }

        private static ResourceManager CreateResourceManager(string baseName, Assembly assembly)
        {
            ResourceManager resourceMgr = new ResourceManager(baseName, assembly);
            try
            {
                // Passing createIfNotExists and tryParents forces the resource set to load now. A
                // missing or broken resource assembly then surfaces here and makes this method
                // return null, instead of failing on the first GetString call.
                resourceMgr.GetResourceSet(CultureInfo.CurrentCulture, true, true); // Causes exception if not compiled directory w. currentCulture
            }
            catch 
            {
                resourceMgr = null;
            }
            return resourceMgr;
        }

        private static string GetTranslatedString(string text, string systemName)
        {
            // systemName must not be null, because ToLower is called on it before the empty check.
            string systemNameLow = systemName.ToLower();

            // Lookup order is: the system's own resource manager, then the manager registered
            // under the empty system name, then every registered manager in turn.
            if (!string.IsNullOrEmpty(systemNameLow) )
	        {
		        if (SystemToResourceReferenceList.ContainsKey(systemNameLow))
		        {
			        string resourceName = ((string) SystemToResourceReferenceList[systemNameLow]).ToLower();
			
			        if (TranslateResourceManagerList.ContainsKey(resourceName))
			        {
                        ResourceManager resourceMgr = (ResourceManager)TranslateResourceManagerList[resourceName];
				        // A system that has its own manager returns that manager's result even
				        // when it is null, so the default manager is never tried for that system.
				        return resourceMgr.GetString(text);
			        }
		        }
	
		        if (SystemToResourceReferenceList.ContainsKey(""))
		        {
			        string defaultResourceName = (string) SystemToResourceReferenceList[""];

			        if (TranslateResourceManagerList.ContainsKey(defaultResourceName))
			        {
				        ResourceManager resourceMgr = (ResourceManager) TranslateResourceManagerList[defaultResourceName];
				        return resourceMgr.GetString(text);
			        }
		        }
	        }
	
	        // Hashtable enumeration order is not defined, so when several modules translate the
	        // same text, which of their translations is returned is not fixed.
	        foreach (ResourceManager resourceMgr in TranslateResourceManagerList.Values)
	        {
		        string translated = resourceMgr.GetString(text);
		
		        if (translated != null) return translated;
	        }
	
	        return null;
        }

        /// <summary>
        /// bersetzung eines Textes
        /// </summary>
        /// <param name="translateText">Textzeichenkette in der Anwendung</param>
        /// <returns>Bersetzte Zeichenkette, falls keine bersetzung vorliegt
        /// wird mglicherweise eine hier verwendete Standardbersetzung geliefert.
        /// Ansonsten die unvernderte Zeichenkette
        /// </returns>
        public static string Translate(string translateText)
        {
            return Translate(translateText, string.Empty);
        }

        /// <summary>
        /// bersetzung eines Textes
        /// </summary>
        /// <param name="translateText">Textzeichenkette in der Anwendung</param>
        /// <param name="systemName">Name des Konfigurations, in welchem dieser Text bersetzt werden soll.</param>
        /// <returns>Bersetzte Zeichenkette, falls keine bersetzung vorliegt
        /// wird mglicherweise eine hier verwendete Standardbersetzung geliefert.
        /// Ansonsten die unvernderte Zeichenkette
        /// </returns>
        public static string Translate(string translateText, string systemName)
        {
            if (translateText == null)
                return null;

            if (translateText == string.Empty)
                return string.Empty;


             string translatedString = GetTranslatedString(translateText, systemName);

            // Untranslated or empty results fall back to the source text, so callers never receive
            // null for non-null input.
            if (translatedString == null || translatedString == string.Empty) 
                translatedString = translateText;

            // This replacement runs after translation, so a "!Amount" placeholder produced by a
            // resource file is also rewritten.
            translatedString = translatedString.Replace("!Amount", " !Menge");

            translatedString = CompanyManager.ReplaceDescription(translatedString);

            return translatedString;
        }

        /// <summary>
        /// bersetzung eines Textes
        /// </summary>
        /// <param name="translateText">Textzeichenkette in der Anwendung</param>
        /// <param name="system">Konfigurations, in welchem dieser Text bersetzt werden soll.</param>
        /// <returns>Bersetzte Zeichenkette, falls keine bersetzung vorliegt
        /// wird mglicherweise eine hier verwendete Standardbersetzung geliefert.
        /// Ansonsten die unvernderte Zeichenkette
        /// </returns>
        public static string Translate(string translateText, EngineeringSystem system)
        {
            if (translateText == null)
                return null;

            if (translateText == string.Empty)
                return string.Empty;

            // A null system maps to the empty name, which means the default-then-any-manager
            // lookup is used.
            string systemName = string.Empty;
            if (system != null)
                systemName = system.Identification;

            string translatedString = GetTranslatedString(translateText, systemName);

            if (translatedString == null || translatedString == string.Empty)
                translatedString = translateText;

            translatedString = translatedString.Replace("!Amount", " !Menge");

            translatedString = CompanyManager.ReplaceDescription(translatedString);

            return translatedString;
        }

        /// <summary>
        /// bersetzung eines Textes
        /// </summary>
        /// <param name="translateText">Textzeichenkette in der Anwendung</param>
        /// <param name="element">Element, das bersetzt werden soll.</param>
        /// <returns>Bersetzte Zeichenkette, falls keine bersetzung vorliegt
        /// wird mglicherweise eine hier verwendete Standardbersetzung geliefert.
        /// Ansonsten die unvernderte Zeichenkette
        /// </returns>
        public static string Translate(string translateText, EngineeringElement element)
        {
            if (translateText == null)
                return null;

            if (translateText == string.Empty)
                return string.Empty;

            if (element == null)
                return Translate(translateText);

            if (element.EngineeringSystem == null)
                return Translate(translateText);

            return Translate(translateText, element.EngineeringSystem);
        }

        /// <summary>
        /// Diese Property liefert je nach Region true or false.
        /// </summary>
        public static bool IsActiveRegionGermany
        {
            get
            {
                // This reads the operating system's current region rather than
                // CurrentRegionTwoLetterISORegionName, so changing that property does not affect
                // this result.
                return (0 == string.Compare(RegionInfo.CurrentRegion.TwoLetterISORegionName, "DE", true));
            }
        }

        /// <summary>
        /// Die fr alle Anwendungen geltende Bezeichnung fr die Option 'ja'.
        /// </summary>
        public static string YesText 
        { 
            get
            {
                // The result is translated on every read, so it follows later culture or resource
                // changes.
                return Translate(yesText);
            }
        }
        /// <summary>
        /// Die fr alle Anwendungen geltende Bezeichnung fr die Option 'nein'.
        /// </summary>
        public static string NoText 
        { 
            get
            {
                return Translate(noText);
            }
        }

        static string yesText = "Yes";
        static string noText = "No";

        /// <summary>
        /// bersetet alle relevanten Elemente einer Form
        /// </summary>
        /// <param name="theControl">Zu bersetzene Control</param>
        public static void Translate(Control theControl)
        {
            // The walk is recursive and covers every child control. Each branch below handles one
            // control type whose item texts are not plain child controls.
            foreach (Control c in theControl.Controls)
            {
                // NavBar
                if (c is NavBarControl)
                {
                    NavBarControl navBar = (NavBarControl)c;
                    foreach (NavBarGroup navGroup in navBar.Groups)
                    {
                        navGroup.Caption = Translate(navGroup.Caption);
                    }
                    foreach (NavBarItem navItem in navBar.Items)
                    {
                        navItem.Caption = Translate(navItem.Caption);
                    }
                }
                // Radiogroup
                if (c is RadioGroup)
                {
                    RadioGroup radioGroup = (RadioGroup)c;
                    foreach (DevExpress.XtraEditors.Controls.RadioGroupItem item in radioGroup.Properties.Items)
                    {
                        item.Description = Translate(item.Description);
                    }
                }
                // Grid
                if (c is DevExpress.XtraVerticalGrid.VGridControl)
                {
                    DevExpress.XtraVerticalGrid.VGridControl grid = c as DevExpress.XtraVerticalGrid.VGridControl;

                    SetVGridrepositoryItemsText(grid.Rows);
                }
                // Grid
                if (c is DevExpress.XtraGrid.GridControl)
                {
                    DevExpress.XtraGrid.GridControl grid = c as DevExpress.XtraGrid.GridControl;

                    SetGridrepositoryItemsText(grid.RepositoryItems);
                }

                // The recursion runs for every control, including the special-cased ones, so
                // nested children inside them are translated as well.
                Translate(c);
            }
        }

        /// <summary>
        /// Only repository items held by the grid are handled, so column captions are left as they
        /// are.
        /// </summary>
        static void SetGridrepositoryItemsText(DevExpress.XtraEditors.Repository.RepositoryItemCollection repositoryItemCollection)
        {
            foreach (DevExpress.XtraEditors.Repository.RepositoryItem repItem in repositoryItemCollection)
                SetItemDescriptions(repItem);
        }

        private static void SetItemDescriptions(DevExpress.XtraEditors.Repository.RepositoryItem repositoryItem)
        {
            if (repositoryItem is DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox)
            {
                DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox imgComboBox;
                imgComboBox = repositoryItem as DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox;
                foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in imgComboBox.Items)
                {
                    item.Description = Translate(item.Description);
                }
            }
        }

        static void SetVGridrepositoryItemsText(DevExpress.XtraVerticalGrid.Rows.VGridRows theRows)
        {
            foreach (DevExpress.XtraVerticalGrid.Rows.BaseRow vRow in theRows)
            {
                // Child rows are handled recursively, so captions inside category rows are
                // translated at every depth.
                vRow.Properties.Caption = Translate(vRow.Properties.Caption);
                SetVGridrepositoryItemsText(vRow.ChildRows);
            }
        }

        /// <summary>
        /// Erzeugt einen bersetzten String der Bedingungen
        /// </summary>
        /// <param name="element"></param>
        /// <param name="condition"></param>
        /// <returns></returns>
        public static string TranslateCondition(EngineeringElement element, string condition)
        {
            if (element == null)
                return condition;

            if (condition == null)
                return string.Empty;

            RPNParser parser = new RPNParser();

            // Despite the variable name, this is the postfix token list. Only operand tokens are
            // examined.
            ArrayList infixNotations = parser.GetPostFixNotation(condition, typeof(EngineeringProperty), true);
            foreach (object o in infixNotations)
            {
                if (o is  Operand)
                {
                    Operand operand = (Operand)o;
                    string propertyName = operand.Name;
                    EngineeringProperty p = element.GetProperty(propertyName);
                    if (null != p)
                    {
                        if (p.IsOption)
                        {
                            string tempCondition = Translate(p.SystemUnitProperty.SystemProperty.Description)+": ";
                            if (p.BoolValue)
                                tempCondition += Translate("selected");
                            else
                                tempCondition += Translate("not selected");
                            // Only the first operand that resolves to a property of the element is
                            // described, and any later operands in the condition are ignored.
                            return tempCondition;
                        }
                        else
                        {
                            return p.FullDescriptionWithValue;
                        }
                    }
                }
            }

            // If no operand matches a property of the element, the untranslated condition text is
            // returned.
            return condition;
        }

        /// <summary>
        /// This is captured once, when the type is initialised, so later changes to the operating
        /// system region are not picked up.
        /// </summary>
        static string currentRegionTwoLetterISORegionName = RegionInfo.CurrentRegion.TwoLetterISORegionName;
        /// <summary>
        /// Die in der Anwendung eingestellte ISO-Regionsabkrzung
        /// </summary>
        public static string CurrentRegionTwoLetterISORegionName
        {
            get { return currentRegionTwoLetterISORegionName; }
            set { currentRegionTwoLetterISORegionName = value; }
        }

        /// <summary>
        /// Die in der Anwendung eingestellte ISO-Sprachabkrzung
        /// </summary>
        public static string CurrentTwoLetterISOLanguageName
        {
            get
            {
                // CurrentCulture has no default value, so this returns an empty string until the
                // setter has been called.
                if (CurrentCulture == null)
                    return string.Empty;

                return CurrentCulture.TwoLetterISOLanguageName;
            }
        }


        static System.Globalization.CultureInfo currentCulture;
        /// <summary>
        /// Die in der Anwendung eingestellte Culture
        /// </summary>
        public static System.Globalization.CultureInfo CurrentCulture
        {
            get { return currentCulture; }
            set { currentCulture = value; }
        }

        static System.IFormatProvider currentFormatProvider;
        /// <summary>
        /// Die in der Anwendung eingestelltes Format
        /// </summary>
        public static System.IFormatProvider CurrentFormatProvider
        {
            get
            {
                if (currentFormatProvider == null)
                {
                    // The provider is built and cached on first access. Later culture changes on
                    // the thread therefore do not affect it, because there is no setter and no
                    // reset.
                    CultureInfo provider = new CultureInfo(System.Threading.Thread.CurrentThread.CurrentCulture.LCID);
                    // The currency symbol is taken from the current region, which may differ from
                    // the symbol that belongs to the thread culture.
                    provider.NumberFormat.CurrencySymbol = RegionInfo.CurrentRegion.CurrencySymbol;

                    currentFormatProvider = provider;
                }

                return currentFormatProvider;
            }
        }

        /// <summary>
        /// Liste alle verfgbaren Culture-Infos auf
        /// </summary>
        /// <returns>Liste der vorhandenen Culture-Info-Daten</returns>
        public static ArrayList GetAvailableCultureInfoList()
        {
            ArrayList cultureInfoList = new ArrayList();

            string[] directories = System.IO.Directory.GetDirectories(Application.StartupPath);

            foreach (string directory in directories)
            {
                string parent = System.IO.Directory.GetParent(directory).FullName;

                // The last path segment is the folder name, for example "de-DE". Only folders
                // whose names parse as a culture are kept.
                string cultureName = directory.Substring(parent.Length + 1);

                CultureInfo c = null;
                try
                {
                    c = new CultureInfo(cultureName);
                }
                catch
                {
                    continue;
                }

                if (c != null)
                    cultureInfoList.Add(c);
            }

            return cultureInfoList;
        }

        /// <summary>
        /// Konvertiert 3-stellige ISO-Sprachabkrzung in die 2-stellige ISO-Sprachabkrzung
        /// </summary>
        /// <param name="alpha3Code">3-stellige ISO-Sprachabkrzung</param>
        /// <returns>2-stellige ISO-Sprachabkrzung oder Leerstring bei unbekannter 3-stelliger Abkrzung</returns>
        public static string ConvertLanguageAlpha3CodeToTwoLetterISOLanguageName(string alpha3Code)
        {
            // alpha3Code must not be null. The codes handled are the fixed set below, and any
            // other code returns an empty string.
            switch (alpha3Code.ToUpper())
            {
                case "ENG":
                    return "EN";
                case "DEU":
                    return "DE";
                case "FRA":
                    return "FR";
                case "ESP":
                    return "ES";
                case "ITA":
                    return "IT";
                case "PBR":
                    return "PT";
                case "SVE":
                    return "SV";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Setzt die Culture
        /// </summary>
        /// <param name="culture">Culture</param>
        /// <returns>Die gesetzte Culture</returns>
        public static CultureInfo SetCulture(string culture)
        {
            // "default" in any capitalisation maps to the empty name, which creates the invariant
            // culture.
            if (culture.ToLower() == "default") 
                culture = string.Empty;

            CultureInfo cultureInfo = new CultureInfo(culture);
            if (cultureInfo == null)
                return null;

            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;

            // A neutral culture cannot be used for formatting, so in that case only the UI culture
            // changes and the formatting culture is kept.
            if (!cultureInfo.IsNeutralCulture)
                System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;

            return cultureInfo;
        }


    }
}
