using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Xml;
using DevExpress.Xpo;

namespace Configurator.Business
{
    #region interfaces

    /// <summary>
    /// Visits the elements of a project, one method per element class.
    /// </summary>
    public interface IVisitor
    {
        void Visit(EngineeringProject project);
        void Visit(EngineeringDistributionBoard distributionBoard);
        void Visit(EngineeringMainBusbar mainBusbar);
        void Visit(EngineeringSection section);
        void Visit(EngineeringModule module);
        void Visit(EngineeringComponent component);
    }

    /// <summary>
    /// An element the user can move among its siblings.
    /// </summary>
    public interface IMovable
    {
        bool MoveUpEnabled { get; }
        bool MoveDownEnabled { get; }
        bool MoveLeftEnabled { get; }
        bool MoveRightEnabled { get; }
        bool MoveUp();
        bool MoveDown();
        bool MoveLeft();
        bool MoveRight();
    }

    /// <summary>
    /// How the shopping-cart structure lists the parts of an element.
    /// </summary>
    public interface IShoppingCartListBehavior
    {
        CartStructureItem AddStructureItem(CartStructureItem cartItem, EngineeringElement element);
    }

    #endregion

    #region events

    public delegate void ProgressStartEventHandler(object sender, ProgressStartEventArgs e);
    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);
    public delegate void ProgressEndEventHandler(object sender, ProgressEndEventArgs e);
    public delegate void PasteProgressEventHandler(object sender, PasteProgressEventArgs e);

    /// <summary>
    /// Starts a progress display: the number of steps to come.
    /// </summary>
    public class ProgressStartEventArgs : EventArgs
    {
        public ProgressStartEventArgs(int progressValue)
        {
            ProgressValue = progressValue;
        }

        public int ProgressValue { get; set; }
    }

    /// <summary>
    /// The box of an element in a project changed.
    /// </summary>
    public class EngineeringElementInProjectAreaChangedEventArgs : EventArgs
    {
        public EngineeringElementInProjectAreaChangedEventArgs(EngineeringElement element)
        {
            Element = element;
        }

        public EngineeringElement Element { get; set; }
    }

    #endregion

    /// <summary>
    /// The licence of one engineering system: its key, days remaining and description.
    /// </summary>
    public class EngineeringSystemLicense
    {
        private EngineeringSystemLicense(string systemKey)
        {
            SystemKey = systemKey;
            Description = string.Empty;
            LicenseInformation = new Hashtable();
        }

        public static EngineeringSystemLicense Factory(string systemKey)
        {
            return new EngineeringSystemLicense(systemKey);
        }

        public string SystemKey { get; set; }
        public int DaysRemaining { get; set; }
        public string Description { get; set; }
        public Hashtable LicenseInformation { get; set; }
    }

    /// <summary>
    /// The company data shown on the drawing sheets (stored in the default database).
    /// </summary>
    public class CompanyData : XPObject
    {
        public CompanyData(Session session) : base(session)
        {
        }

        private string name;
        public string Name
        {
            get { return name; }
            set { SetPropertyValue("Name", ref name, value); }
        }

        private string street;
        public string Street
        {
            get { return street; }
            set { SetPropertyValue("Street", ref street, value); }
        }

        private string city;
        public string City
        {
            get { return city; }
            set { SetPropertyValue("City", ref city, value); }
        }

        private string phone;
        public string Phone
        {
            get { return phone; }
            set { SetPropertyValue("Phone", ref phone, value); }
        }

        private string mail;
        public string Mail
        {
            get { return mail; }
            set { SetPropertyValue("Mail", ref mail, value); }
        }
    }

    #region newsfeeds

    public class RssReaderErrorEventArgs : EventArgs
    {
        public RssReaderErrorEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }

    public delegate void RssReaderErrorEventHandler(object sender, RssReaderErrorEventArgs e);

    /// <summary>
    /// Reads an RSS feed from its address and keeps its items (with their read state) in the
    /// newsfeed database of the feed.
    /// </summary>
    public class RssReader
    {
        private readonly string name;
        private readonly string language;
        private readonly string url;
        private RssFeed feed;
        private Session session;

        private RssReader(string name, string language, string url)
        {
            this.name = name;
            this.language = language;
            this.url = url;
        }

        public static RssReader Factory(string name, string language, string url)
        {
            if (string.IsNullOrEmpty(url)) return null;
            return new RssReader(name, language, url);
        }

        public event RssReaderErrorEventHandler Error;

        /// <summary>
        /// In silent mode a failure is reported through the Error event only; otherwise it is
        /// thrown.
        /// </summary>
        public bool SilentMode { get; set; }

        public bool IsError { get; private set; }

        public string ErrorMessage { get; private set; }

        public RssFeed Feed
        {
            get { return feed; }
        }

        private Session Session
        {
            get
            {
                if (session == null)
                {
                    string fileName = name;
                    foreach (char c in Path.GetInvalidFileNameChars()) fileName = fileName.Replace(c, '_');
                    session = ConfiguratorDatabase.GetNewsfeedSession(fileName + ".rss");
                    session.Connect();
                }
                return session;
            }
        }

        /// <summary>
        /// Downloads the feed and merges its items into the stored ones; items already stored
        /// keep their read state.
        /// </summary>
        public void Retrieve()
        {
            IsError = false;
            ErrorMessage = null;
            try
            {
                XmlDocument document = new XmlDocument();
                using (WebClient client = new WebClient())
                {
                    client.Encoding = System.Text.Encoding.UTF8;
                    document.LoadXml(client.DownloadString(url));
                }
                XmlNode channel = document.SelectSingleNode("/rss/channel");
                if (channel == null) throw new FormatException("No RSS channel in " + url);
                feed = LoadFeed();
                feed.Title = Text(channel, "title");
                feed.Description = Text(channel, "description");
                feed.Link = Text(channel, "link");
                feed.Language = Text(channel, "language") ?? language;
                feed.PublicationDate = Text(channel, "pubDate");
                feed.LastBuildDate = Text(channel, "lastBuildDate");
                feed.ErrorMessage = null;
                foreach (XmlNode node in channel.SelectNodes("item"))
                {
                    string guid = Text(node, "guid") ?? Text(node, "link") ?? Text(node, "title");
                    RssItem item = FindItem(guid);
                    if (item == null)
                    {
                        item = new RssItem(Session);
                        item.GUID = guid;
                        item.IsRead = false;
                        item.OwnerRssFeed = feed;
                        feed.RssItems.Add(item);
                    }
                    item.Title = Text(node, "title");
                    item.Description = Text(node, "description");
                    item.Link = Text(node, "link");
                    item.Author = Text(node, "author");
                    item.PublicationDate = Text(node, "pubDate");
                    item.Save();
                }
                feed.Save();
            }
            catch (Exception exception)
            {
                IsError = true;
                ErrorMessage = exception.Message;
                if (Error != null) Error(this, new RssReaderErrorEventArgs(exception.Message));
                if (!SilentMode) throw;
            }
        }

        /// <summary>
        /// True when every stored item has been read.
        /// </summary>
        public bool IsAllRead()
        {
            if (feed == null) return true;
            foreach (RssItem item in feed.RssItems)
                if (!item.IsRead) return false;
            return true;
        }

        private RssFeed LoadFeed()
        {
            XPCollection feeds = new XPCollection(Session, typeof(RssFeed));
            if (feeds.Count > 0) return (RssFeed)feeds[0];
            return new RssFeed(Session);
        }

        private RssItem FindItem(string guid)
        {
            foreach (RssItem item in feed.RssItems)
                if (item.GUID == guid) return item;
            return null;
        }

        private static string Text(XmlNode node, string name)
        {
            XmlNode child = node.SelectSingleNode(name);
            return child == null ? null : child.InnerText;
        }
    }

    #endregion

    /// <summary>
    /// Downloads a file from an FTP server (anonymous login).
    /// </summary>
    public class FTPFactory
    {
        private string remoteHost;
        private bool debug;
        private bool binaryMode = true;
        private NetworkCredential credential = new NetworkCredential("anonymous", "anonymous@");

        public void setDebug(bool debug)
        {
            this.debug = debug;
        }

        public void setRemoteHost(string remoteHost)
        {
            this.remoteHost = remoteHost;
        }

        public void login()
        {
            if (string.IsNullOrEmpty(remoteHost)) throw new InvalidOperationException("No remote host.");
        }

        public void setBinaryMode(bool binaryMode)
        {
            this.binaryMode = binaryMode;
        }

        public void download(string remoteFileName, string localFileName)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + remoteHost + "/" + remoteFileName.TrimStart('/'));
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            request.UseBinary = binaryMode;
            request.Credentials = credential;
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (FileStream file = File.Create(localFileName))
                stream.CopyTo(file);
            if (debug) System.Diagnostics.Debug.WriteLine("FTP download " + remoteFileName + " -> " + localFileName);
        }

        public void close()
        {
        }
    }

    #region constants, labels, settings

    /// <summary>
    /// Application-wide values.
    /// </summary>
    public class Global
    {
        private static string appDir;

        /// <summary>
        /// The program directory (of the running assembly).
        /// </summary>
        public static string AppDir
        {
            get
            {
                if (appDir == null) SetAppDir();
                return appDir;
            }
        }

        public static void SetAppDir()
        {
            appDir = Path.GetDirectoryName(typeof(Global).Assembly.Location);
        }

        /// <summary>
        /// Set when the program runs inside a development host; drawing code skips work then.
        /// </summary>
        public static bool RunningInEclipse = false;

        /// <summary>
        /// The kind names of system units as written in the system descriptions.
        /// </summary>
        public class SystemUnitKindOfType
        {
            public const string Project = "project";
            public const string DistributionBoard = "dverc";
            public const string Section = "section";
            public const string MainBusbar = "snnverc";
            public const string Module = "module";
            public const string Component = "sattler";
        }
    }

    public class Constants
    {
        public const string PriceBasisItem_NetPrice = "Net price";
        public const string PriceBasisItem_ListPrice = "List price";
        public const string PriceBasisItem_ListPriceWithFactor = "List price with factor";
        public const string PriceBasisItem_NetPricePropertyName = "NetPrice";
        public const string PriceBasisItem_ListPricePropertyName = "ListPrice";
        public const string PriceBasisItem_ListPriceWithFactorPropertyName = "ListPriceWithFactor";

        public const string Dimensioning_OffsetXString = "{0:0}";
        public const string Dimensioning_OffsetYString = "{0:0}";

        /// <summary>
        /// The unit name of the mounting kit that the section add-up list treats like a section.
        /// </summary>
        public const string EngineeringElement_Matimet = "Matimet";

        /// <summary>
        /// When set, the office exports write no sums.
        /// </summary>
        public static bool defaultSetSum = false;

        public class LanguageIdentifier
        {
            public const string Dutch = "nl";
            public const string English = "en";
            public const string German = "de";
        }
    }

    public class Labels
    {
        public const string MaterialManagement = "Material management";
        public const string LicenseModeUnknownOrNotSet = "Licence mode unknown or not set";
        public const string InfoLicenseModeNormal = "Licensed version";
        public const string InfoLicenseModeUnlimitedNormal = "Licensed version, all systems";
        public const string InfoLicenseModeExpirationAdditional = ", valid for {0}";
        public const string InfoLicenseModeTesting = "Test version, valid for {0}";
        public const string InfoLicenseModeExpirationAboutDay = "about {0} days";
        public const string InfoLicenseModeUnlimitedTesting = "{0}, all systems";
        public const string LicenseModeDemo = "Demo version";
        public const string LicenseModeNotAvailable = "No licence available";
        public const string LicenseModeNotInit = "Licence not initialised";
        public const string InfoConfigurator = "Configurator for {0} with {1}";
        public const string Day = "1 day";
        public const string Days = "{0} days";
    }

    /// <summary>
    /// Switches of the element creation.
    /// </summary>
    public class Config
    {
        public static bool EL_Create_NoCuttingStockPart = false;
        public static bool EL_Create_NoCuttingStockBarParts = false;
    }

    public class Debug
    {
        /// <summary>
        /// When set, settings are not written (tests).
        /// </summary>
        public static bool SkipSaveSettings = false;
    }

    public class ApplicationInformation
    {
        /// <summary>
        /// True in the configurator; the material manager shares the business code without the
        /// configurator's rule actions.
        /// </summary>
        public static bool IsConfigurator = true;
    }

    public class LoggerManager
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetLogger("Configurator.Business");

        public static void Warn(string source, string message)
        {
            logger.Warn("{0}: {1}", source, message);
        }
    }

    #endregion
}

namespace Configurator.Business
{
    /// <summary>
    /// One page of an assembly-plan drawing sheet: the elements drawn on it.
    /// </summary>
    public class DrawingSheetPage
    {
        private readonly List<EngineeringElement> engineeringElements = new List<EngineeringElement>();

        private DrawingSheetPage(string name, string description)
        {
            Name = name;
            Description = description;
        }

        public static DrawingSheetPage Factory(string name, string description)
        {
            return new DrawingSheetPage(name, description);
        }

        public string Name { get; set; }
        public string Description { get; set; }
        public int PageNumber { get; set; }

        public List<EngineeringElement> EngineeringElements
        {
            get { return engineeringElements; }
        }

        public bool Contains(EngineeringElement element)
        {
            return element != null && engineeringElements.Contains(element);
        }

        /// <summary>
        /// True if an ancestor of the element is on the page.
        /// </summary>
        public bool ContainsParent(EngineeringElement element)
        {
            if (element == null) return false;
            for (EngineeringElement parent = element.Parent; parent != null; parent = parent.Parent)
                if (engineeringElements.Contains(parent)) return true;
            return false;
        }
    }
}

namespace Configurator.Business
{
    /// <summary>
    /// The licence files of the licence runtime: loads a file and reads the current licence.
    /// </summary>
    public static class IntelliLockApi
    {
        public static IntelliLock.Licensing.License CurrentLicense
        {
            get { return IntelliLock.Licensing.LicenseLoader.CurrentLicense; }
        }

        public static void LoadLicense(string filename)
        {
            IntelliLock.Licensing.LicenseLoader.LoadLicense(filename);
        }
    }
}
