/*
 * Scans folders for license files, loads each through the IntelliLock API and merges what it reads
 * into one shared license state: usage mode, days remaining, company identity, a lowercase feature
 * list and per-system licenses. QueryLicenceState starts a scan only while the usage mode is still
 * Unspecified. CheckIntelliLockLicenseFiles chooses the folders, AddIntelliLockFile filters and
 * dates each license, and SetFeature sends every information entry to a setter. Callers then ask
 * IsSystemAvailable, IsFeatureEnabled, ModeText and the company-keyed tables. Two static
 * restriction strings narrow which companies and systems count at all.
 */
namespace Configurator.Business
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// The attribute names the provider that the framework asks when the constructor calls
    /// Validate, so creating an instance depends on that provider granting a license.
    /// </summary>
    [LicenseProvider(typeof(LicenseManagerProvider))]
    public class LicenseManager
    {
        /// <summary>
        /// Created on first read of Instance and never reset in this class, so the whole process
        /// shares one license state.
        /// </summary>
        private static LicenseManager instance;
        /// <summary>
        /// Used as the suffix in the search pattern "*" + extension; every folder scan uses the
        /// same value, so it must be set before QueryLicenceState runs.
        /// </summary>
        private static string licenseExtension;

        /// <summary>
        /// Semicolon-separated company names; null or empty means every company is allowed.
        /// </summary>
        private static string systemRestrictionCompanyName;
        /// <summary>
        /// Colon-separated system names, unlike the company list; null or empty means every system
        /// is allowed.
        /// </summary>
        private static string systemRestrictionSystemName;

        private LicenseUsageMode usageMode;
        /// <summary>
        /// -1 means no expiry count is known; AddIntelliLockFile overwrites it per file, and
        /// SetFeatures restores the earlier value for files that carry a feature set.
        /// </summary>
        private int daysRemaining;
        /// <summary>
        /// Days of the license file being processed, stamped onto every system license that file's
        /// feature set adds.
        /// </summary>
        private int currentLicenseDaysRemaining;

        private Icon applicationIcon;

        private string company;
        private string companyName;
        private string companyKey;

        /// <summary>
        /// Filled from outside with lowercase company names as keys, because every lookup below
        /// lowercases the name first.
        /// </summary>
        private Hashtable applicationNameList;
        private Dictionary<string, string> applicationSkinList;
        private Hashtable companyImageList;
        private Hashtable documentsViewList;
        private Hashtable specialDesignList;
        private Hashtable newsInfoList;
        private Hashtable defaultPathNameList;

        /// <summary>
        /// Looked up in lowercase in ApplicationSkinList to find the skin.
        /// </summary>
        private string applicationStyle;
        private string applicationName;

        /// <summary>
        /// Holds lowercase names from license options and AddAvailableSystem; IsSystemAvailable and
        /// IsFeatureEnabled search it with lowercase keys.
        /// </summary>
        private ArrayList featureSet;
        /// <summary>
        /// One entry per lowercase system key; AddEngineeringSystemLicense merges duplicates by
        /// keeping the larger day count.
        /// </summary>
        private List<EngineeringSystemLicense> engineeringSystemLicenses;

        /// <summary>
        /// When true, IsSystemAvailable(string) accepts any name and ModeText switches to the
        /// unlimited wording.
        /// </summary>
        private bool isAdvancedSystem;
        /// <summary>
        /// Starts true in the constructor and changes only through a license entry named
        /// islicenseapplicationavailable.
        /// </summary>
        private bool isLicenseApplicationAvailable;

        /// <summary>
        /// Holds DaysRemaining as it was before the current file changed it, so SetFeatures can put
        /// it back.
        /// </summary>
        private int tempDaysRemaining;

        public LicenseManager()
        {
            // The framework call throws a LicenseException when the provider refuses, so no field
            // below is set and no object is created.
            System.ComponentModel.LicenseManager.Validate(typeof(LicenseManager));

            // -1 in both day fields means no expiry is known; ModeText adds no expiry text for a
            // negative count in Normal mode.
            this.daysRemaining = -1;
            this.currentLicenseDaysRemaining = -1;

            this.company = string.Empty;
            this.companyName = string.Empty;
            this.companyKey = string.Empty;

            this.applicationStyle = string.Empty;
            // Default name used by CompanyApplicationName when no company-specific entry exists.
            this.applicationName = Labels.MaterialManagement;

            this.isLicenseApplicationAvailable = true;
        }

        public static LicenseManager Instance
        {
            get
            {
                // The lock makes the null check and the creation one step, so two threads reading
                // Instance at first use still get the same object.
                lock (typeof(LicenseManager))
                {
                    if (LicenseManager.instance == null)
                    {
                        LicenseManager.instance = new LicenseManager();
                    }
                }

                return LicenseManager.instance;
            }
        }

        public static string LicenseExtension
        {
            get { return LicenseManager.licenseExtension; }
            set { LicenseManager.licenseExtension = value; }
        }

        public static string SystemRestrictionCompanyName
        {
            get { return LicenseManager.systemRestrictionCompanyName; }
            set { LicenseManager.systemRestrictionCompanyName = value; }
        }

        public static string SystemRestrictionSystemName
        {
            get { return LicenseManager.systemRestrictionSystemName; }
            set { LicenseManager.systemRestrictionSystemName = value; }
        }

        public LicenseUsageMode UsageMode
        {
            get { return this.usageMode; }
            set { this.usageMode = value; }
        }

        public int DaysRemaining
        {
            get { return this.daysRemaining; }
            set { this.daysRemaining = value; }
        }

        /// <summary>
        /// Builds the translated status text for the current usage mode, filling placeholders with
        /// the day count where the mode needs it.
        /// </summary>
        public string ModeText
        {
            get
            {
                string info;
                string about;
                string days;

                switch (this.UsageMode)
                {
                    // Any mode not listed below, such as Unspecified or NormalWithoutPrices, gets
                    // the unknown-or-not-set text.
                    default:
                        return Translator.Translate(Labels.LicenseModeUnknownOrNotSet);

                    case LicenseUsageMode.Normal:
                        info = Labels.InfoLicenseModeNormal;
                        if (this.IsAdvancedSystem)
                        {
                            info = Labels.InfoLicenseModeUnlimitedNormal;
                        }

                        // A negative count returns the base text without an expiry part. For 1 the
                        // suffix gets the singular day word; for 5 the Days label is formatted
                        // with 5 and that result fills the suffix.
                        if (this.DaysRemaining >= 0)
                        {
                            // The appended suffix carries the {0} placeholder that the next Format
                            // call fills.
                            info += Labels.InfoLicenseModeExpirationAdditional;

                            if (this.DaysRemaining == 1)
                            {
                                info = string.Format(info, Translator.Translate(Labels.Day));
                            }
                            else
                            {
                                days = string.Format(Translator.Translate(Labels.Days), this.DaysRemaining);
                                info = string.Format(info, days);
                            }
                        }

                        return info;

                    case LicenseUsageMode.Demo:
                        return Translator.Translate(Labels.LicenseModeDemo);

                    case LicenseUsageMode.None:
                        return Translator.Translate(Labels.LicenseModeNotAvailable);

                    case LicenseUsageMode.NotInit:
                        return Translator.Translate(Labels.LicenseModeNotInit);

                    case LicenseUsageMode.Test:
                        // Test mode always builds a day phrase, even when DaysRemaining is -1; for
                        // 3 the about label is formatted with 3 and then placed into the testing
                        // text.
                        info = Translator.Translate(Labels.InfoLicenseModeTesting);
                        about = Translator.Translate(Labels.InfoLicenseModeExpirationAboutDay);
                        string day = Translator.Translate(Labels.Day);

                        if (this.DaysRemaining == 1)
                        {
                            info = string.Format(info, day);
                        }
                        else
                        {
                            info = string.Format(info, string.Format(about, this.DaysRemaining));
                        }

                        if (this.IsAdvancedSystem)
                        {
                            // The finished testing text becomes the {0} argument of the unlimited
                            // testing label.
                            info = string.Format(Labels.InfoLicenseModeUnlimitedTesting, info);
                        }

                        return info;
                }
            }
        }

        public Icon ApplicationIcon
        {
            get
            {
                if (this.applicationIcon == null)
                {
                    // Looks for the product name plus ".ico" in the startup folder; the field
                    // stays null if the file is missing, so every later read looks again.
                    this.applicationIcon = LoadIcon(Application.StartupPath + "\\" + Application.ProductName + ".ico");
                }

                return this.applicationIcon;
            }
        }

        /// <summary>
        /// Returns null for a missing file instead of throwing; an existing but unreadable file
        /// still makes the Icon constructor throw.
        /// </summary>
        private Icon LoadIcon(string file)
        {
            if (!File.Exists(file))
            {
                return null;
            }

            return new Icon(file);
        }

        public void SetApplicationIcon(string filename)
        {
            // Replaces the cached icon; if the file is missing the field becomes null and the next
            // ApplicationIcon read falls back to the product-name icon.
            this.applicationIcon = LoadIcon(Application.StartupPath + "\\" + filename);
        }

        public string ApplicationSkin
        {
            get
            {
                // Empty style, empty skin table or no matching key all give an empty string.
                // Lookup is by the lowercased style, so style "Blue" needs the key "blue".
                if (string.IsNullOrEmpty(this.ApplicationStyle))
                {
                    return string.Empty;
                }

                if (this.ApplicationSkinList.Count == 0)
                {
                    return string.Empty;
                }

                if
                (
                    this.ApplicationSkinList.ContainsKey(this.ApplicationStyle.ToLower())
                )
                {
                    return this.ApplicationSkinList[this.ApplicationStyle.ToLower()];
                }

                return string.Empty;
            }
        }

        public string Company
        {
            get { return this.company; }
            set { this.company = value; }
        }

        public string CompanyName
        {
            get { return this.companyName; }
            set { this.companyName = value; }
        }

        public string CompanyKey
        {
            get { return this.companyKey; }
            set { this.companyKey = value; }
        }

        public bool IsDralarelUndJohn
        {
            // Case-insensitive comparison of CompanyName with one fixed name;
            // ShowLicenseApplicationWizard uses the result to choose the company spelling.
            get { return string.Compare(this.CompanyName, "dralarel und john", true) == 0; }
        }

        public string CompanyApplicationName
        {
            get
            {
                // Precedence is the per-company entry, then ApplicationName, then the formatted
                // configurator label. The last is reached only if ApplicationName was set to null
                // or empty, because the constructor fills it.
                if (this.ApplicationNameList.Contains(this.CompanyName.ToLower()))
                {
                    return this.ApplicationNameList[this.CompanyName.ToLower()].ToString();
                }

                if (!string.IsNullOrEmpty(this.ApplicationName))
                {
                    return this.ApplicationName;
                }

                string materialManagement = Labels.MaterialManagement;

                return string.Format(Labels.InfoConfigurator, this.CompanyName, materialManagement);
            }
        }

        /// <summary>
        /// This table and the ones below are created empty on first read, so callers can add to
        /// them without a null check.
        /// </summary>
        public Hashtable ApplicationNameList
        {
            get
            {
                if (this.applicationNameList == null)
                {
                    this.applicationNameList = new Hashtable();
                }

                return this.applicationNameList;
            }
        }

        public Dictionary<string, string> ApplicationSkinList
        {
            get
            {
                if (this.applicationSkinList == null)
                {
                    this.applicationSkinList = new Dictionary<string, string>();
                }

                return this.applicationSkinList;
            }
        }

        public Hashtable CompanyImageList
        {
            get
            {
                if (this.companyImageList == null)
                {
                    this.companyImageList = new Hashtable();
                }

                return this.companyImageList;
            }
        }

        public Hashtable DocumentsViewList
        {
            get
            {
                if (this.documentsViewList == null)
                {
                    this.documentsViewList = new Hashtable();
                }

                return this.documentsViewList;
            }
        }

        public Hashtable SpecialDesignList
        {
            get
            {
                if (this.specialDesignList == null)
                {
                    this.specialDesignList = new Hashtable();
                }

                return this.specialDesignList;
            }
        }

        public Hashtable NewsInfoList
        {
            get
            {
                if (this.newsInfoList == null)
                {
                    this.newsInfoList = new Hashtable();
                }

                return this.newsInfoList;
            }
        }

        public Hashtable DefaultPathNameList
        {
            get
            {
                if (this.defaultPathNameList == null)
                {
                    this.defaultPathNameList = new Hashtable();
                }

                return this.defaultPathNameList;
            }
        }

        public Image GetCompanyImage()
        {
            return this.GetCompanyImage(this.CompanyName);
        }

        public Image GetCompanyImage(string companyName)
        {
            // Gives null when the lowercased name has no entry; a null companyName throws when
            // ToLower is called.
            if (!this.CompanyImageList.Contains(companyName.ToLower()))
            {
                return null;
            }

            return (Image)this.CompanyImageList[companyName.ToLower()];
        }

        public bool GetDocumentsView()
        {
            return this.GetDocumentsView(this.CompanyName);
        }

        public bool GetDocumentsView(string companyName)
        {
            // A company with no entry counts as true; stored values must be boxed bools or the
            // cast throws.
            if (!this.DocumentsViewList.Contains(companyName.ToLower()))
            {
                return true;
            }

            return (bool)this.DocumentsViewList[companyName.ToLower()];
        }

        public bool GetSpecialDesign()
        {
            return this.GetSpecialDesign(this.CompanyName);
        }

        public bool GetSpecialDesign(string companyName)
        {
            // Same default as GetDocumentsView: an absent company counts as true.
            if (!this.SpecialDesignList.Contains(companyName.ToLower()))
            {
                return true;
            }

            return (bool)this.SpecialDesignList[companyName.ToLower()];
        }

        public bool GetNewsInfo()
        {
            return this.GetNewsInfo(this.CompanyName);
        }

        public bool GetNewsInfo(string companyName)
        {
            // An absent company counts as true here too.
            if (!this.NewsInfoList.Contains(companyName.ToLower()))
            {
                return true;
            }

            return (bool)this.NewsInfoList[companyName.ToLower()];
        }

        public string GetDefaultPathName()
        {
            return this.GetDefaultPathName(this.CompanyName);
        }

        public string GetDefaultSettingsPathName()
        {
            // Settings folder under the database's default local location; the folder is not
            // created here.
            return Path.Combine(ConfiguratorDatabase.DefaultLocalLocation, "Settings");
        }

        public string GetDefaultPathName(string companyName)
        {
            if (!this.DefaultPathNameList.Contains(companyName.ToLower()))
            {
                // Companies without an entry get this fixed path string.
                return "C://";
            }

            return (string)this.DefaultPathNameList[companyName.ToLower()];
        }

        public string ApplicationStyle
        {
            get { return this.applicationStyle; }
            set { this.applicationStyle = value; }
        }

        public string ApplicationName
        {
            get { return this.applicationName; }
            set { this.applicationName = value; }
        }

        public ArrayList FeatureSet
        {
            get
            {
                if (this.featureSet == null)
                {
                    this.featureSet = new ArrayList();
                }

                return this.featureSet;
            }
        }

        /// <summary>
        /// Merges one system license. Returns null for an empty key or when an existing entry
        /// already has the same or more days. Example: an existing entry with 10 days and a new
        /// value of 30 is raised to 30 and returned, while a new value of 5 leaves it unchanged and
        /// returns null. -1 ranks below any positive count.
        /// </summary>
        private EngineeringSystemLicense AddEngineeringSystemLicense(string systemKey, int daysRemaining)
        {
            if (string.IsNullOrEmpty(systemKey))
            {
                return null;
            }

            foreach (EngineeringSystemLicense license in this.EngineeringSystemLicenses)
            {
                if (string.Compare(license.SystemKey, systemKey, true) == 0)
                {
                    if (license.DaysRemaining < daysRemaining)
                    {
                        license.DaysRemaining = daysRemaining;
                        return license;
                    }

                    return null;
                }
            }

            // No entry matched, so a new license is built from the key and given the current
            // file's days.
            EngineeringSystemLicense newLicense = EngineeringSystemLicense.Factory(systemKey);
            newLicense.DaysRemaining = daysRemaining;

            this.EngineeringSystemLicenses.Add(newLicense);

            return newLicense;
        }

        /// <summary>
        /// Case-insensitive match on the system key; IsSystemAvailable uses this for its
        /// company-wide and company-plus-system keys.
        /// </summary>
        private bool HasEngineeringSystemLicense(string systemKey)
        {
            foreach (EngineeringSystemLicense license in this.EngineeringSystemLicenses)
            {
                if (string.Compare(license.SystemKey, systemKey, true) == 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the first entry whose key matches case-insensitively, or null.
        /// </summary>
        public EngineeringSystemLicense GetEngineeringSystemLicense(string systemKey)
        {
            foreach (EngineeringSystemLicense license in this.EngineeringSystemLicenses)
            {
                if (string.Compare(license.SystemKey, systemKey, true) == 0)
                {
                    return license;
                }
            }

            return null;
        }

        /// <summary>
        /// Empty string when no license matches the key.
        /// </summary>
        public string GetEngineeringSystemLicenseDescription(string systemKey)
        {
            foreach (EngineeringSystemLicense license in this.EngineeringSystemLicenses)
            {
                if (string.Compare(license.SystemKey, systemKey, true) == 0)
                {
                    return license.Description;
                }
            }

            return string.Empty;
        }

        public int GetEngineeringSystemLicenseDaysRemaining(string systemKey)
        {
            foreach (EngineeringSystemLicense license in this.EngineeringSystemLicenses)
            {
                if (string.Compare(license.SystemKey, systemKey, true) == 0)
                {
                    return license.DaysRemaining;
                }
            }

            // -1 when no license matches, the same value used elsewhere for an unknown count.
            return -1;
        }

        public List<EngineeringSystemLicense> EngineeringSystemLicenses
        {
            get
            {
                if (this.engineeringSystemLicenses == null)
                {
                    this.engineeringSystemLicenses = new List<EngineeringSystemLicense>();
                }

                return this.engineeringSystemLicenses;
            }
        }

        /// <summary>
        /// Licenses folder under the user's documents folder, created on every read if it is
        /// missing so that the later GetFiles call finds it.
        /// </summary>
        public string LicensePath
        {
            get
            {
                string userPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                string path = Path.Combine(userPath, "Licenses");

                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        public string LicensePathAllUsers
        {
            get
            {
                string sharedPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

                // Shared folder under common application data, two fixed levels deep, created on
                // demand; CopyToDefaultLicenseFiles copies into it.
                string path = Path.Combine(sharedPath, Path.Combine("MaterialConfigurator", "Licenses"));

                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        public void QueryLicenceState()
        {
            // Runs once per process in practice: after any file sets a usage mode, later calls
            // return at once. If no file set one, a later call scans again.
            if (this.UsageMode != LicenseUsageMode.Unspecified)
            {
                return;
            }

            // Only the feature list is cleared; system licenses and the other fields keep their
            // values, and AddEngineeringSystemLicense merges repeated keys.
            this.FeatureSet.Clear();

            this.CheckIntelliLockLicenseFiles();
        }

        public void AddAvailableSystem(string systemName)
        {
            // Stored in lowercase and only once, so repeated calls with "Pipe" and "pipe" add one
            // entry.
            if (this.FeatureSet.Contains(systemName.ToLower()))
            {
                return;
            }

            this.FeatureSet.Add(systemName.ToLower());
        }

        public bool IsAdvancedSystem
        {
            get { return this.isAdvancedSystem; }
            set { this.isAdvancedSystem = value; }
        }

        public bool IsLicenseApplicationAvailable
        {
            get { return this.isLicenseApplicationAvailable; }
            set { this.isLicenseApplicationAvailable = value; }
        }

        public static bool IsCompanyAvailableBySystemRestrictions(string companyName)
        {
            if (string.IsNullOrEmpty(LicenseManager.SystemRestrictionCompanyName))
            {
                return true;
            }

            bool restricted = false;

            // With a list such as "A;B", the name "b" returns true and "C" returns false; true
            // means the company is listed, not that it is blocked.
            string[] companies = LicenseManager.SystemRestrictionCompanyName.Split(";".ToCharArray());

            foreach (string company in companies)
            {
                if (string.Compare(company, companyName, true) == 0)
                {
                    restricted = true;
                    break;
                }
            }

            return restricted;
        }

        public static bool IsSystemAvailableBySystemRestrictions(string systemName)
        {
            if (string.IsNullOrEmpty(LicenseManager.SystemRestrictionSystemName))
            {
                return true;
            }

            bool restricted = false;

            // Same rule as the company check but split on colons: with "X:Y", "y" returns true.
            string[] systems = LicenseManager.SystemRestrictionSystemName.Split(":".ToCharArray());

            foreach (string system in systems)
            {
                if (string.Compare(system, systemName, true) == 0)
                {
                    restricted = true;
                    break;
                }
            }

            return restricted;
        }

        public static bool IsSystemAvailableBySystemRestrictions(EngineeringSystem system)
        {
            // A null system is never available.
            if (system == null)
            {
                return false;
            }

            // A system passes only if both its company and its name pass their lists.
            return IsCompanyAvailableBySystemRestrictions(system.Company) &&
                IsSystemAvailableBySystemRestrictions(system.Name);
        }

        public bool IsSystemAvailable(EngineeringSystem system)
        {
            if (system == null)
            {
                return false;
            }

            // The restriction lists are checked before any license, so even an advanced license
            // cannot allow a system they exclude.
            if (!IsSystemAvailableBySystemRestrictions(system))
            {
                return false;
            }

            // Advanced mode or a lowercase entry in the feature list is enough.
            if (this.IsSystemAvailable(system.Name))
            {
                return true;
            }

            //// check if special license for system exists
            string systemNameToCheck = string.Format("company={0}", system.Company).ToLower();

            if (this.HasEngineeringSystemLicense(systemNameToCheck))
            {
                return true;
            }

            systemNameToCheck = string.Format("company={0} system={1}", system.Company, system.Name).ToLower();

            return this.HasEngineeringSystemLicense(systemNameToCheck);
        }

        public bool IsSystemAvailable(string systemName)
        {
            // Advanced mode returns before the name is used, so a null name only throws when the
            // mode is not advanced.
            if (this.IsAdvancedSystem)
            {
                return true;
            }

            return this.FeatureSet.Contains(systemName.ToLower());
        }

        public bool IsUsageModeTestOrNormal
        {
            get
            {
                // NormalWithoutPrices counts as normal here, although ModeText gives it the
                // unknown text.
                return this.UsageMode == LicenseUsageMode.Test ||
                    this.UsageMode == LicenseUsageMode.Normal ||
                    this.UsageMode == LicenseUsageMode.NormalWithoutPrices;
            }
        }

        private string UserAccountName
        {
            get { return Environment.UserName; }
        }

        private string UserWorkstationName
        {
            get { return Environment.MachineName; }
        }

        public void ShowLicenseApplicationWizard(List<string> featureList, List<string> optionList)
        {
            // Fills the external wizard with application identity, user, machine and the current
            // feature and option lists, sets every license field to an unset value (-1, MinValue
            // or empty), then shows it.
            MitaTo.LicenseManager.ILicenseManagerGUI gui =
                new MitaTo.LicenseManager.LicenseManagerGUI();

            gui.Culture = Thread.CurrentThread.CurrentUICulture;

            // One of two fixed company spellings is chosen; the check reads the shared Instance,
            // not necessarily this object.
            string company = "Dralarel&John";
            if (Instance.IsDralarelUndJohn)
            {
                company = "Dralarel und John";
            }

            gui.AppCompanyName = company;
            gui.AppApplicationName = this.ApplicationName;
            gui.AppApplicationFilename = Application.ExecutablePath;

            // The lists are cleared before adding, so repeated calls do not pile up entries; a
            // null list makes AddRange throw.
            gui.AppFeatureList.Clear();
            gui.AppFeatureList.AddRange(featureList);
            gui.AppOptionList.Clear();
            gui.AppOptionList.AddRange(optionList);

            gui.AppApplicationVersion = Application.ProductVersion;
            gui.UserAccountName = this.UserAccountName;
            gui.UserWorkstationName = this.UserWorkstationName;
            gui.UserWorkstationId = this.HardwareID;

            gui.LicApplicationMode = MitaTo.LicenseManager.Api.Types.ApplicationMode.Network;
            gui.LicDaysRemaining = -1;
            gui.LicUsageRemaining = -1;
            gui.LicDateLimit = DateTime.MinValue;

            gui.LicApplicationInfo = string.Empty;
            gui.LicApplicationText = string.Empty;
            gui.LicApplicationType = string.Empty;

            gui.ShowLicenseWizard();
        }

        public string HardwareID
        {
            // Computed by the IntelliLock library on every read, with the same fixed flags each
            // time.
            get { return IntelliLock.Licensing.HardwareInformation.GetUniqueMachineIdentifier(true, true, false, true, true, true); }
        }

        public void CheckIntelliLockLicenseFiles()
        {
            ////get executable path
            string directory = Application.ExecutablePath;
            // Directory of the running executable, the first folder searched when no license
            // directory is configured.
            directory = Path.GetDirectoryName(directory);

            string filePattern = string.Format("*{0}", LicenseManager.LicenseExtension);

            FileInfo[] fileInfos = null;

            // A configured license directory replaces the normal search: only its files are read.
            // DirectoryInfo.GetFiles throws if that directory does not exist.
            if (!string.IsNullOrEmpty(ConfiguratorDatabase.DirectoryLicenses))
            {
                fileInfos = new DirectoryInfo(ConfiguratorDatabase.DirectoryLicenses).GetFiles(filePattern);

                foreach (FileInfo fileInfo in fileInfos)
                {
                    AddIntelliLockFile(fileInfo.FullName);
                }

                return; //// if directory for license is defined - no further search
            }

            //// current executable directory
            fileInfos = new DirectoryInfo(directory).GetFiles(filePattern);

            foreach (FileInfo fileInfo in fileInfos)
            {
                AddIntelliLockFile(fileInfo.FullName);
            }

            //// current user - own directory
            fileInfos = new DirectoryInfo(this.LicensePath).GetFiles(filePattern);

            foreach (FileInfo fileInfo in fileInfos)
            {
                AddIntelliLockFile(fileInfo.FullName);
            }

            //// all user - shared directory
            fileInfos = new DirectoryInfo(this.LicensePathAllUsers).GetFiles(filePattern);

            foreach (FileInfo fileInfo in fileInfos)
            {
                AddIntelliLockFile(fileInfo.FullName);
            }
        }

        /// <summary>
        /// Maps each listed IntelliLock status to a fixed English text; any other status gives
        /// "unknown".
        /// </summary>
        private string GetLicenseStatusText(IntelliLock.Licensing.LicenseStatus licenseStatus)
        {
            if (licenseStatus == IntelliLock.Licensing.LicenseStatus.Licensed)
            {
                return "Unlimited";
            }

            if (licenseStatus == IntelliLock.Licensing.LicenseStatus.EvaluationMode)
            {
                return "Evaluation";
            }

            if (licenseStatus == IntelliLock.Licensing.LicenseStatus.EvaluationExpired)
            {
                return "Evaluation expired";
            }

            if (licenseStatus == IntelliLock.Licensing.LicenseStatus.HardwareNotMatched)
            {
                return "hardware not matched";
            }

            if (licenseStatus == IntelliLock.Licensing.LicenseStatus.InvalidSignature)
            {
                return "invalid signature";
            }

            if (licenseStatus == IntelliLock.Licensing.LicenseStatus.LicenseFileNotFound)
            {
                return "license file not found";
            }

            if (licenseStatus == IntelliLock.Licensing.LicenseStatus.NotLicensed)
            {
                return "not licensed";
            }

            if (licenseStatus == IntelliLock.Licensing.LicenseStatus.ServerValidationFailed)
            {
                return "server validation failed";
            }

            return "unknown";
        }

        /// <summary>
        /// check intelli lock-license file
        /// </summary>
        /// <param name="filename"></param>
        private void AddIntelliLockFile(string filename)
        {
            // Resets the per-file count and saves the shared count, which the expiry branches
            // below overwrite and SetFeatures restores.
            this.currentLicenseDaysRemaining = -1;
            this.tempDaysRemaining = this.DaysRemaining;

            // Loading makes IntelliLockApi.CurrentLicense refer to this file; every read below
            // depends on that.
            IntelliLockApi.LoadLicense(filename);

            // An evaluation license without trial restriction is skipped before any state changes.
            if
            (
                IntelliLockApi.CurrentLicense.LicenseStatus == IntelliLock.Licensing.LicenseStatus.EvaluationMode &&
                !IntelliLockApi.CurrentLicense.TrialRestricted
            )
            {
                //// ignore license
                return;
            }

            // Only Licensed and EvaluationMode add features; other statuses still get their days
            // computed and then leave at the isLicensed check.
            bool isLicensed = IntelliLockApi.CurrentLicense.LicenseStatus == IntelliLock.Licensing.LicenseStatus.Licensed ||
                IntelliLockApi.CurrentLicense.LicenseStatus == IntelliLock.Licensing.LicenseStatus.EvaluationMode;

            // Expiry comes from the day limit first, then the date limit, and otherwise from the
            // special file-name rule.
            if (IntelliLockApi.CurrentLicense.ExpirationDays_Enabled)
            {
                if (IntelliLockApi.CurrentLicense.ExpirationDays >= 0)
                {
                    // Example: 30 allowed days with 12 used gives 18; if more days are used than
                    // allowed the result is negative.
                    this.DaysRemaining = IntelliLockApi.CurrentLicense.ExpirationDays -
                        IntelliLockApi.CurrentLicense.ExpirationDays_Current;
                }
                else
                {
                    this.DaysRemaining = -1;
                }
            }
            else if (IntelliLockApi.CurrentLicense.ExpirationDate_Enabled)
            {
                if (IntelliLockApi.CurrentLicense.ExpirationDate >= DateTime.Today)
                {
                    // An expiry date 10 days after today gives 10; an expiry of today gives 0.
                    this.DaysRemaining = (IntelliLockApi.CurrentLicense.ExpirationDate - DateTime.Today).Days;
                }
                else
                {
                    this.DaysRemaining = -1;
                }
            }
            else
            {
                bool isOk = false;

                //// special handling
                if (IntelliLockApi.CurrentLicense.TrialRestricted &&
                    IntelliLockApi.CurrentLicense.ExpirationDays == 28)
                {
                    // The marker is searched case-insensitively and may differ from
                    // LicenseExtension.
                    int i = filename.IndexOf(".licence", StringComparison.CurrentCultureIgnoreCase);

                    if (i >= 0)
                    {
                        int j = filename.Substring(0, i).LastIndexOf("_");

                        if (j >= 0)
                        {
                            // Takes the digits between the last underscore before the marker and
                            // the marker: for "abc_45.licence" the value is "45".
                            string value = filename.Substring(j + 1, i - j - 1);
                            int evaluationDays = 0;

                            if (int.TryParse(value, out evaluationDays))
                            {
                                // With 45 evaluation days and activation 10 days ago, 35 days
                                // remain. A missing activation date gives MinValue, which makes
                                // the result far below 1.
                                DateTime activationDate = this.GetLicenseActivationDate(IntelliLockApi.CurrentLicense);
                                this.DaysRemaining = evaluationDays - (DateTime.Today - activationDate).Days;

                                // With fewer than 1 day left the file is dropped, but the shared
                                // DaysRemaining keeps the computed value because the restore in
                                // SetFeatures is never reached.
                                if (this.DaysRemaining < 1)
                                {
                                    return;
                                }

                                isOk = true;
                            }
                        }
                    }
                }

                // No usable number in the name leaves the count unknown.
                if (!isOk)
                {
                    this.DaysRemaining = -1;
                }
            }

            // Saved before the license-status check, so SetFeatures can give this file's days to
            // the system licenses it lists.
            this.currentLicenseDaysRemaining = this.DaysRemaining;

            if (!isLicensed)
            {
                return;
            }

            //// check for company restrictions
            bool isCompanyDefined = false; 
            string companyName;
            // A license naming a company that is outside the restriction list adds nothing; a
            // license without a Company entry goes on.
            if (IntelliLockApi.CurrentLicense.LicenseInformation.ContainsKey("Company"))
            {
                companyName = IntelliLockApi.CurrentLicense.LicenseInformation["Company"].ToString();

                if (!LicenseManager.IsCompanyAvailableBySystemRestrictions(companyName))
                {
                    //// other company - ignore license
                    return; 
                }
                else
                {
                    // Only one fixed company value, compared case-insensitively, bypasses the
                    // options check below.
                    isCompanyDefined = (string.Compare(companyName, "ste", true) == 0);
                }
            }

            //// check for options Options
            if(!isCompanyDefined && IntelliLockApi.CurrentLicense.LicenseInformation.ContainsKey("Options"))
            {
                string options = IntelliLockApi.CurrentLicense.LicenseInformation["Options"].ToString();

               
                try
                {
                    string[] options2 = options.Split(",".ToCharArray());

                    int id = int.Parse(options2[0]);

                    if (id < 9)
                    {
                        //// skip options of configuration code
                        return;
                    }
                }
                catch
                {
                    //// do nothing
                }
            }

            // Every information entry, including Company and Options, goes to SetFeature in the
            // order the license gives them; unknown keys are ignored there.
            for (int i = 0; i < IntelliLockApi.CurrentLicense.LicenseInformation.Count; i++)
            {
                string key = IntelliLockApi.CurrentLicense.LicenseInformation.GetKey(i).ToString();
                string value = IntelliLockApi.CurrentLicense.LicenseInformation.GetByIndex(i).ToString();

                this.SetFeature(key, value);
            }
        }

        /// <summary>
        /// Finds the "Activation Date" entry case-insensitively, keeps the text before " / " and
        /// parses it as English (United States); a missing entry or a failed parse gives
        /// DateTime.MinValue.
        /// </summary>
        private DateTime GetLicenseActivationDate(IntelliLock.Licensing.License license)
        {
            string activationDateMarker = null;

            for (int i = 0; i < license.LicenseInformation.Count; i++)
            {
                string key = license.LicenseInformation.GetKey(i).ToString();
                string value = license.LicenseInformation.GetByIndex(i).ToString();

                if (string.Compare(key, "Activation Date", true) == 0)
                {
                    activationDateMarker = value.Substring(0, value.IndexOf(" / "));
                    break;
                }
            }

            DateTime result = DateTime.MinValue;
            DateTime.TryParse(activationDateMarker, new System.Globalization.CultureInfo(1033),
                System.Globalization.DateTimeStyles.None, out result);

            return result;
        }

        private void SetFeature(string key, string value)
        {
            // Keys are matched in lowercase and values are passed unchanged, so a later file's
            // value replaces an earlier file's value for the same key.
            key = key.ToLower();

            switch (key)
            {
                case "company": { this.Company = value; break; }
                case "applicationstyle": { this.ApplicationStyle = value; break; }
                case "applicationname": { this.ApplicationName = value; break; }
                case "companyname": { this.CompanyName = value; break; }
                case "companykey": { this.CompanyKey = value; break; }
                case "usagemode": { this.SetUsageMode(value); break; }
                case "options": { this.SetOptions(value); break; }
                case "featureset": { this.SetFeatures(value); break; }
                case "islicenseapplicationavailable":
                    {
                        // Only "true", ignoring case, enables it; any other value disables it.
                        this.IsLicenseApplicationAvailable = string.Compare(value, "true", true) == 0;
                        break;
                    }
            }
        }

        /// <summary>
        /// Test is taken only while no mode is set, so it cannot replace Normal from an earlier
        /// file. Normal and NormalWithoutPrices always overwrite. Any other text sets Demo, even
        /// over Normal.
        /// </summary>
        private void SetUsageMode(string text)
        {
            if (string.Compare(text, "Test", true) == 0)
            {
                if (this.UsageMode != LicenseUsageMode.Unspecified)
                {
                    return;
                }

                this.UsageMode = LicenseUsageMode.Test;

                return;
            }

            if (string.Compare(text, "Normal", true) == 0)
            {
                this.UsageMode = LicenseUsageMode.Normal;

                return;
            }

            if (string.Compare(text, "NormalWithoutPrices", true) == 0)
            {
                this.UsageMode = LicenseUsageMode.NormalWithoutPrices;

                return;
            }

            this.UsageMode = LicenseUsageMode.Demo;
        }

        private void SetOptions(string options)
        {
            // Reset on every call, so the last processed file that has options decides advanced
            // mode.
            this.IsAdvancedSystem = false;

            // For "Advanced,Pipe,Duct" advanced becomes true and "pipe" and "duct" are added; a
            // leading number such as "12" is added as a feature too. Entries are not deduplicated.
            string[] features = options.Split(",".ToCharArray());

            foreach (string current in features)
            {
                if (string.Compare(current, "Advanced", true) == 0)
                {
                    this.IsAdvancedSystem = true;
                }
                else
                {
                    this.FeatureSet.Add(current.ToLower());
                }
            }
        }

        private void SetFeatures(string systems)
        {
            // Each semicolon-separated entry is lowercased and merged with the current file's
            // days; empty entries are dropped by AddEngineeringSystemLicense.
            string[] systemList = systems.Split(";".ToCharArray());

            foreach (string current in systemList)
            {
                this.AddEngineeringSystemLicense(current.ToLower(), this.currentLicenseDaysRemaining);
            }

            // Puts back the count saved before this file, so a file with a feature set changes
            // system licenses but not the shared DaysRemaining.
            this.DaysRemaining = this.tempDaysRemaining;
        }

        /// <summary>
        /// copy intelli lock-license file to default directory for licenses
        /// </summary>
        /// <param name="filename"></param>
        /// <returns>name of destination file if any or empty if file exists</returns>
        public static string CopyToDefaultLicenseFiles(string filename)
        {
            if (string.IsNullOrEmpty(filename))
            {
                return string.Empty;
            }

            if (!File.Exists(filename))
            {
                return string.Empty;
            }

            // The copy keeps the source file's name, and reading Instance.LicensePathAllUsers
            // creates the shared folder if it is missing.
            string target = Path.Combine(LicenseManager.Instance.LicensePathAllUsers, Path.GetFileName(filename));

            // An existing target is never replaced, so an older license with the same name stays
            // in use.
            if (File.Exists(target))
            {
                //// already exists
                return string.Empty;
            }

            // The copy lands in the all-users folder, which the next scan reads when no license
            // directory is configured and the name matches LicenseExtension.
            File.Copy(filename, target, true);

            return target;
        }
    
        /// <summary>
        /// The licence check of the business classes: the framework's check of the type's licence
        /// provider.
        /// </summary>
        public static License Validate(Type type)
        {
            // Mono's LicenseException(type, null) fails on the null instance, so the refusal is made here.
            License license;
            // IsValid reports refusal through its result instead of throwing; on success the
            // license it hands out is returned to the caller.
            if (!System.ComponentModel.LicenseManager.IsValid(type, null, out license))
                throw new LicenseException(type, null, string.Format("A valid license cannot be granted for the type {0}.", type));
            return license;
        }

        public static License Validate(Type type, object instance)
        {
            // Passes the instance through to the framework, which throws a LicenseException when
            // no license can be granted.
            return System.ComponentModel.LicenseManager.Validate(type, instance);
        }

        /// <summary>
        /// The feature of the trial colour settings (colours from the settings file).
        /// </summary>
        public static readonly string fTrialColorsSettings = "trialcolorssettings";

        /// <summary>
        /// True if the licence's feature set names the feature.
        /// </summary>
        public bool IsFeatureEnabled(string feature)
        {
            // Null or empty names are never enabled; the name is lowercased because the feature
            // list stores lowercase entries.
            return !string.IsNullOrEmpty(feature) && this.FeatureSet.Contains(feature.ToLower());
        }
    }
}
