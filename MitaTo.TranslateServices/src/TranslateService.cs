/*
 * Translates user-interface text by looking it up as a resource key and then rewriting the result
 * with per-company find-and-replace rules. Translate(string) builds its resource manager from
 * MainAssembly and ApplicationNamespace. It falls back to the input when no entry exists, turns
 * "<br>" into newlines, and hands the text to CompanyManager, which picks the Company for the
 * static LicenseCompany and applies its Description rules in order. The Control overload walks a
 * WinForms control tree recursively and sends captions and descriptions of DevExpress navigation
 * bars, radio groups, vertical grids and grid editors through the same string path. Companies,
 * their rules and their support entries live in a static name-keyed registry that creates entries
 * on first use, so rules can be added before or after LicenseCompany is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Resources;
using System.Text;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Globalization;
using System.Collections;
using MitaTo.LicenseServices;

namespace MitaTo.TranslateServices
{
    public class TranslateService
    {
        /// <summary>
        /// Prefix of the resource base name; read only when a resource manager is first created.
        /// </summary>
        public static string ApplicationNamespace = "MitaTo.MatClass";
        /// <summary>
        /// Must be set before the first translation; while it is null, Translate(string) returns
        /// its input unchanged and no manager is cached, so a later assignment still takes effect.
        /// </summary>
        public static Assembly MainAssembly;

        // Lokaler Service
        private static ResourceManager translateResourceManager;
        private static ResourceManager flagsResourceManager;
        /// <summary>
        /// Built once by CurrentFormatProvider and never reset.
        /// </summary>
        private static IFormatProvider currentFormatProvider;
        /// <summary>
        /// Cached culture for CurrentCulture; null means the next read falls back to the thread UI
        /// culture.
        /// </summary>
        private static CultureInfo currentCulture;

        private static ResourceManager TranslateResourceManager
        {
            get
            {
                if(translateResourceManager == null)
                {
                    // Returning without caching lets a later assignment of MainAssembly still
                    // create the manager.
                    if(MainAssembly == null)
                        return translateResourceManager;
                    // The base name must match the embedded resource name, e.g.
                    // "MitaTo.MatClass.Properties.Resources" for the default
                    // ApplicationNamespace. Changing ApplicationNamespace after the first lookup
                    // has no effect because the manager is cached.
                    string name = string.Format("{0}.Properties.Resources", ApplicationNamespace) ;
                    translateResourceManager = new ResourceManager(name, MainAssembly);
                }
                return translateResourceManager;
            }
        }

        /// <summary>
        /// Uses the same base name as the translation manager, so both read one resource set; this
        /// getter has no MainAssembly check and caches whatever it builds.
        /// </summary>
        public static ResourceManager FlagsResourceManager
        {
            get
            {
                if(flagsResourceManager == null)
                {
                    string name = string.Format("{0}.Properties.Resources", ApplicationNamespace) ;
                    flagsResourceManager = new ResourceManager(name, MainAssembly);
                }
                return flagsResourceManager;
            }
        }
        
        /// <summary>
        /// Null and empty inputs come back as they are; otherwise the text is its own resource key,
        /// falling back to the text itself, and the result then gets line breaks and company
        /// replacements.
        /// </summary>
        public static string Translate(string translateText)
        {
            if(translateText == null)
                return null;
            if(translateText == string.Empty)
                return string.Empty;
            // Without a manager the input is returned as is, skipping both the line-break
            // conversion and the company replacements below.
            if(TranslateResourceManager == null)
                return translateText;

            // The lookup uses the current UI culture with the resource manager's usual fallback; a
            // null or empty value means no usable entry, so the key is kept.
            string translated = TranslateResourceManager.GetString(translateText);

            if(translated == null  || translated == string.Empty)
                translated = translateText;
            // Example: a resource value "Name:<br>Value" becomes "Name:\nValue".
            translated = translated.Replace("<br>", "\n");
            // Applies the Description rules of the company chosen by
            // CompanyManager.LicenseCompany, so the same key can read differently per license.
            translated = CompanyManager.ReplaceDescription(translated);

            return translated;
        }

        /// <summary>
        /// The default keys are German words; YesText and NoText translate them on every read, so a
        /// culture change shows at once.
        /// </summary>
        private static string yesText = "Ja";
        private static string noText = "Nein";
        
        /// <summary>
        /// Captured once at type initialization; afterwards only the
        /// CurrentRegionTwoLetterISORegionName setter changes it.
        /// </summary>
        private static string currentRegionTwoLetterISORegionName = RegionInfo.CurrentRegion.TwoLetterISORegionName;
        /// <summary>
        /// Reads the system region on every call and ignores the settable
        /// CurrentRegionTwoLetterISORegionName; the comparison ignores case, so "DE" matches too.
        /// </summary>
        public static bool IsActiveRegionGermany
        {
            get
            {
                return (String.Compare(RegionInfo.CurrentRegion.TwoLetterISORegionName, "de", true) == 0);
            }
        }
        public static string YesText
        {
            get
            {
                return TranslateService.Translate(yesText);
            }
        }
        public static string NoText
        {
            get
            {
                return TranslateService.Translate(noText);
            }
        }
        // XtraSerivce
        public static void Translate(Control theControl)
        {
            // Only descendants are handled, not theControl itself, and plain control Text is left
            // alone. The checks are independent ifs covering NavBar captions, radio item
            // descriptions, vertical grid row captions and grid image combo descriptions.
            foreach(Control control in theControl.Controls)
            {
                if(control is NavBarControl)
                {
                    NavBarControl navBarControl = (NavBarControl)control;
                    foreach(NavBarGroup group in navBarControl.Groups)
                        group.Caption = Translate(group.Caption);
                    foreach(NavBarItem item in navBarControl.Items)
                        item.Caption = Translate(item.Caption);

                }
                if(control is RadioGroup)
                {
                    RadioGroup radioGroup = (RadioGroup)control;
                    foreach(RadioGroupItem radio in radioGroup.Properties.Items)
                        radio.Description = Translate(radio.Description);
                }
                if(control is VGridControl)
                {
                    VGridControl control2 = control as VGridControl;
                    Translate(control2.Rows);
                }
                if(control is GridControl)
                {
                    GridControl control3 = control as GridControl;
                    // Goes through the grid's repository items; of these, only image combo boxes
                    // are changed (see Translate(RepositoryItem)).
                    Translate(control3.RepositoryItems);
                }

                // Every child is recursed into after the handling above, so controls nested in
                // panels or other containers are reached at any depth.
                Translate(control);
            }
        }

        private static void Translate(RepositoryItemCollection items)
        {
            foreach(RepositoryItem item in items)
                Translate(item);
        }

        /// <summary>
        /// Other editor kinds pass through untouched.
        /// </summary>
        private static void Translate(RepositoryItem repositoryItem)
        {
            if(repositoryItem is RepositoryItemImageComboBox)
            {
                RepositoryItemImageComboBox repoItem = repositoryItem as RepositoryItemImageComboBox;
                foreach(ImageComboBoxItem item in repoItem.Items)
                    item.Description = Translate(item.Description);
            }
        }

        private static void Translate(VGridRows rows)
        {
            // Depth-first: each row caption is translated before its child rows, at any nesting
            // depth.
            foreach(BaseRow row in rows)
            {
                row.Properties.Caption = Translate(row.Properties.Caption);
                Translate(row.ChildRows);
            }
        }

        // Kultur 
        public static List<CultureInfo> GetAvailableCultureInfoList()
        {
            // Each subfolder of the folder holding this assembly whose name is a valid culture
            // name is listed, matching the satellite resource folder layout; a valid name is
            // listed even if the folder holds no resources.
            List<CultureInfo> ret = new List<CultureInfo>();
            string appPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string[] dirArray = Directory.GetDirectories(appPath);
            foreach(string dirName in dirArray)
            {
                string parentDirName = Directory.GetParent(dirName).FullName;
                // Strips the parent path and its separator: for "C:\App\de" with parent "C:\App"
                // (6 characters), the substring starts at index 7, giving "de".
                string cultureText = dirName.Substring(parentDirName.Length+1);
                CultureInfo cultureInfo;
                try
                {
                    // Folder names the constructor rejects throw here and are skipped by the
                    // continue below.
                    cultureInfo = new CultureInfo(cultureText);
                }
                catch
                {
                    continue;
                }
                if(cultureInfo == null)
                    continue;
                ret.Add(cultureInfo);
            }

            return ret;
        }



        /// <summary>
        /// Stored copy of the region code, seeded from the system region; IsActiveRegionGermany
        /// does not read it.
        /// </summary>
        public static string CurrentRegionTwoLetterISORegionName
        {
            get
            {
                return TranslateService.currentRegionTwoLetterISORegionName;
            }
            set
            {
                currentRegionTwoLetterISORegionName = value;
            }
        }

        public static IFormatProvider CurrentFormatProvider
        {
            get
            {
                // Built once from the thread culture on first use and then reused; later culture
                // changes, including through CurrentCulture, do not rebuild it.
                if(currentFormatProvider == null)
                {
                    // This local shadows the static currentCulture field, which stays untouched;
                    // building from the LCID gives a writable instance, which the next line needs
                    // to set the currency symbol.
                    CultureInfo currentCulture = new CultureInfo(System.Threading.Thread.CurrentThread.CurrentCulture.LCID);
					// The currency symbol comes from the system region, not the thread culture, so
					// number format and currency may come from different locales.
					currentCulture.NumberFormat.CurrencySymbol = RegionInfo.CurrentRegion.CurrencySymbol;
                    currentFormatProvider = currentCulture;
                }
                return currentFormatProvider;
            }
        }
        public static string ConvertLanguageAlpha3CodeToTwoLetterISOLanguageName(string alpha3Code)
        {
            // Matching ignores case: "deu" becomes "DEU" and returns "de"; a null code throws on
            // ToUpper.
            alpha3Code = alpha3Code.ToUpper();
            switch(alpha3Code)
            {
                case "DEU":
                    return "de";
                case "FRA":
                    return "fr";
                // GBR maps to the English language code.
                case "GBR":
                    return "en";
                case "ESP":
                    return "es";
                case "HUN":
                    return "hu";
                case "ITA":
                    return "it";
                case "POL":
                    return "pl";
                default:
                    // Unknown codes yield an empty string, not null.
                    return string.Empty;
            }
        }
        public static CultureInfo CurrentCulture
        {
            get
            {
                // Reads the thread UI culture only while nothing is cached; after that, later
                // thread changes are not seen unless null is assigned.
                if(currentCulture == null)
                    currentCulture = Thread.CurrentThread.CurrentUICulture;
                return currentCulture;
            }
            set
            {
                currentCulture = value;
                // Assigning null clears the cache and leaves the thread cultures as they are.
                if(currentCulture == null)
                    return;
                Thread.CurrentThread.CurrentUICulture = currentCulture;
                // A neutral culture such as "de" changes only the UI culture used for resource
                // lookup; the formatting culture keeps its previous value.
                if(!currentCulture.IsNeutralCulture)
                    Thread.CurrentThread.CurrentCulture = currentCulture;

            }
        }
        public static CultureInfo SetCulture(string culture)
        {
            // "nol" in any letter case stands for the invariant culture, built from an empty name;
            // a null argument throws on ToLower and an unknown name throws from the CultureInfo
            // constructor.
            if(culture.ToLower() == "nol")
                culture = string.Empty;
            CultureInfo theCulture = new CultureInfo(culture);
            // Going through the CurrentCulture setter also updates the thread cultures.
            CurrentCulture = theCulture;
            return theCulture;
        }
    }





    /// <summary>
    /// Description with an optional image, stored per SupportType inside a Company.
    /// </summary>
    public class SupportItem
    {
        private Image supportImage;
        private string description = string.Empty;

        public SupportItem(string description)
        {
            this.description = description;
        }

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        public Image SupportImage
        {
            get
            {
                return supportImage;
            }
            set
            {
                supportImage = value;
            }
        }
    }

    /// <summary>
    /// One find-and-replace rule; its type decides whether ReplaceDescription or ReplaceImage uses
    /// it.
    /// </summary>
    public class CompanyReplace
    {
        private CompanyReplaceType replaceType = CompanyReplaceType.None;
        private string find = string.Empty;
        private string replace = string.Empty;

        public CompanyReplace()
        {
        }

        public CompanyReplace(string replaceType, string find, string replace)
        {
            // Unrecognized type text leaves the type at None, and both replace methods ignore such
            // rules.
            SetReplaceType(replaceType);
            this.Find = find;
            this.Replace = replace;
        }

        public CompanyReplaceType ReplaceType
        {
            get
            {
                return replaceType;
            }
            set
            {
                replaceType = value;
            }
        }

        public void SetReplaceType(string replaceType)
        {
            // Case-insensitive; any other text, including null, keeps the current type.
            if(String.Compare(replaceType, "Description", true) == 0)
                ReplaceType = CompanyReplaceType.Description;

            if(String.Compare(replaceType, "Image", true) == 0)
                ReplaceType = CompanyReplaceType.Image;
        }

        public string Find
        {
            get
            {
                return find;
            }
            set
            {
                find = value;
            }
        }

        public string Replace
        {
            get
            {
                return replace;
            }
            set
            {
                replace = value;
            }
        }
    }

    /// <summary>
    /// Holds one company's replacement rules in insertion order and its support entries keyed by
    /// SupportType.
    /// </summary>
    public class Company
    {
        private ArrayList replaceList;
        private Hashtable supportList;
        private string name = string.Empty;

        public Company()
        {
        }

        public Company(string companyName)
        {
            name = companyName;
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Created on first read, so a company without rules reports a count of zero rather than
        /// null.
        /// </summary>
        public ArrayList ReplaceList
        {
            get
            {
                if(replaceList == null)
                    replaceList = new ArrayList();
                return replaceList;
            }
        }

        public CompanyReplace AddReplace(string replaceType, string find, string replace)
        {
            CompanyReplace ret = new CompanyReplace(replaceType, find, replace);
            ReplaceList.Add(ret);

            return ret;
        }

        public string ReplaceDescription(string description)
        {
            if(description == null)
                return null;
            if(description == string.Empty)
                return string.Empty;
            if(ReplaceList.Count == 0)
                return description;

            // Rules apply in insertion order, each to the previous output: with rules "A"→"B" then
            // "B"→"C", "A" ends as "C". A rule whose Find is empty or null makes string.Replace
            // throw.
            string ret = description;
            foreach(CompanyReplace cr in ReplaceList)
            {
                if(cr.ReplaceType != CompanyReplaceType.Description)
                    continue;
                ret = ret.Replace(cr.Find, cr.Replace);
            }

            return ret;
        }

        public string ReplaceImage(string imageName)
        {
            // A null imageName comes back unchanged when there are no rules; once an Image rule
            // exists, Replace is called on it and throws.
            if(ReplaceList.Count == 0)
                return imageName;

            string ret = imageName;
            foreach(CompanyReplace cr in ReplaceList)
            {
                if(cr.ReplaceType != CompanyReplaceType.Image)
                    continue;
                ret = ret.Replace(cr.Find, cr.Replace);
            }
            return ret;
        }

        /// <summary>
        /// Keys are boxed SupportType values, so lookups by enum value match.
        /// </summary>
        public Hashtable SupportList
        {
            get
            {
                if(supportList == null)
                    supportList = new Hashtable();
                return supportList;
            }
        }

        public SupportItem AddSupport(string supportTypeText, string description, Image image)
        {
            SupportType supportType = ConvertToSupportType(supportTypeText);
            // Removing first lets a later call overwrite the entry, since Hashtable.Add throws on
            // an existing key.
            if(SupportList.Contains(supportType))
                SupportList.Remove(supportType);
            SupportItem item = new SupportItem(description);
            item.SupportImage = image;
            SupportList.Add(supportType, item);
            return item;
        }

        /// <summary>
        /// Recognizes Mail, Phone, FTP and HTTP, ignoring case; any other text maps to None, so all
        /// such entries share one slot.
        /// </summary>
        private SupportType ConvertToSupportType(string supportTypeText)
        {
            if(string.Compare(supportTypeText, "Mail", true) == 0)
                return SupportType.Mail;
            if(string.Compare(supportTypeText, "Phone", true) == 0)
                return SupportType.Phone;
            if(string.Compare(supportTypeText, "FTP", true) == 0)
                return SupportType.FTP;
            if(string.Compare(supportTypeText, "HTTP", true) == 0)
                return SupportType.HTTP;

            return SupportType.None;
        }

        public SupportItem GetSupport(SupportType supportType)
        {
            // Returns null when nothing was added for that type.
            if(!SupportList.Contains(supportType))
                return null;
            return (SupportItem)SupportList[supportType];
        }
    }

    /// <summary>
    /// Process-wide static registry; the overloads without a company name work on the company
    /// picked by LicenseCompany.
    /// </summary>
    public class CompanyManager
    {
        private static Hashtable companyList;
        private static LicenseServices.LicenseCompany licenseCompany;

        public static Hashtable CompanyList
        {
            get
            {
                if(companyList == null)
                    companyList = new Hashtable();
                return companyList;
            }
        }

        public static Company GetCompany(LicenseServices.LicenseCompany licenseCompany)
        {
            // Three license values map to fixed registry names; any other value falls back to the
            // name used for the first case.
            switch(licenseCompany)
            {
                case LicenseCompany.Moeller:
                    return GetCompany("Moeller");
                case LicenseCompany.Schrack:
                    return GetCompany("Schrack");
                case LicenseCompany.Siemens:
                    return GetCompany("Siemens");
            }
            return GetCompany("Moeller");
        }

        public static Company GetCompany(string companyName)
        {
            // Keys use the Hashtable's default case-sensitive string comparison, so names
            // differing only in case get separate companies; an unknown name creates and registers
            // an empty company rather than failing.
            if(CompanyList.Contains(companyName))
                return (Company)CompanyList[companyName];


            Company company = new Company(companyName);
            CompanyList.Add(companyName, company);

            return company;
        }

        public static LicenseServices.LicenseCompany LicenseCompany
        {
            get
            {
                // Holds the enum's zero value until set; it is read on every replacement, so a
                // change takes effect on the next Translate call.
                return licenseCompany;
            }
            set
            {
                licenseCompany = value;
            }
        }
        public static string ReplaceDescription(string companyName, string description)
        {
            Company company = GetCompany(companyName);
            return company.ReplaceDescription(description);
        }

        public static string ReplaceImage(string companyName, string imageName)
        {
            Company company = GetCompany(companyName);
            return company.ReplaceImage(imageName);
        }

        /// <summary>
        /// Called by Translate(string) for every translated text.
        /// </summary>
        public static string ReplaceDescription(string description)
        {
            Company company = GetCompany(LicenseCompany);
            return company.ReplaceDescription(description);
        }

        public static string ReplaceImage(string imageName)
        {
            Company company = GetCompany(LicenseCompany);
            return company.ReplaceImage(imageName);
        }

        public static SupportItem GetSupport(SupportType supportType)
        {
            Company company = GetCompany(LicenseCompany);
            return company.GetSupport(supportType);
        }
        public static SupportItem AddSupport(string companyName, string supportTypeText, string description, Image image)
        {
            Company company = GetCompany(companyName);
            return company.AddSupport(supportTypeText, description, image);
        }

        public static CompanyReplace AddReplace(string companyName, string replaceType, string find, string replace)
        {
            Company company = GetCompany(companyName);
            return company.AddReplace(replaceType, find, replace);
        }

        /// <summary>
        /// Stores rules under the registry name mapped from the license value; the no-name
        /// overloads see them whenever LicenseCompany maps to the same name.
        /// </summary>
        public static CompanyReplace AddReplace(LicenseCompany company, string replaceType, string find, string replace)
        {
            Company theCompany = GetCompany(company);
            return theCompany.AddReplace(replaceType, find, replace);
        }
    }

    /// <summary>
    /// None marks rules whose type text was not recognized.
    /// </summary>
    public enum CompanyReplaceType
    {
        None,
        Description,
        Image
    }
    /// <summary>
    /// Only None, Mail, Phone, FTP and HTTP can come from AddSupport text; the other values can be
    /// looked up but ConvertToSupportType never produces them.
    /// </summary>
    public enum SupportType
    {
        None,
        Mail,
        Phone,
        FTP,
        HTTP,
        NewsUrl,
        Contact,
        Street,
        CountryZipCity
    }
}
