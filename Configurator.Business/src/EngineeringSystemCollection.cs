/*
 * Holds every loaded engineering system in a Hashtable keyed by lower-cased name and builds those
 * systems from XML system descriptions. Loading first merges documents through Analyse into one
 * shared SystemDescriptionXmlDocument; the documents come either from system assemblies via
 * LoadSystemDescriptions() or from folders of XML files via LoadSystemDescriptions(path). While
 * merging, Analyse also records company, skin and application settings in LicenseManager,
 * CompanyManager and ColorManager. AnalyseSystems then walks the merged document once, creating or
 * reusing an EngineeringSystem per system node and filling it through the private Analyse* and
 * Load* readers, which all write into the engineeringSystem field set by that loop. Images should
 * be in ImageList before Analyse and AnalyseSystems run, because company, support and icon images
 * are looked up in it while parsing; the remaining public methods look up systems, images and
 * descriptions for elements.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Drawing;

namespace Configurator.Business
{
    /// <summary>
    /// Names the license provider that System.ComponentModel.LicenseManager.Validate consults for
    /// this type when the constructor runs.
    /// </summary>
    [ System.ComponentModel.LicenseProvider( typeof( ConfiguratorLicenseProvider ) ) ]
    public class EngineeringSystemCollection : Hashtable 
    {
        /// <summary>
        /// The system currently being filled while AnalyseSystems walks the merged document. Every
        /// private reader that stores system data writes into it, so those readers only make sense
        /// when called from inside that loop after it has been set.
        /// </summary>
        private EngineeringSystem engineeringSystem;
        /// <summary>
        /// Assembly whose embedded descriptions are being analysed, or null. AnalyseApplications
        /// registers translation resources from it, and it takes precedence over
        /// currentSystemDescriptionFilename.
        /// </summary>
        private Assembly currentSystemDescriptionAssembly;
        /// <summary>
        /// Path of the XML file being analysed, or empty. AnalyseApplications uses it as the
        /// translation source when no assembly is set. LoadSystemDescription clears it after a
        /// successful analysis but leaves the path in place when the file fails to load.
        /// </summary>
        private string currentSystemDescriptionFilename;
        /// <summary>
        /// Image table keyed by file name, as LoadImage stores it. The ImageList property creates
        /// it lazily, and LoadImages() replaces it as a whole.
        /// </summary>
        private Hashtable imageList;
        /// <summary>
        /// Merged document that Analyse copies system sections into and that AnalyseSystems later
        /// reads. It is created on first access and dropped by SystemDescriptionXmlDocumentClear.
        /// </summary>
        private XmlDocument systemDescriptionXmlDocument;

        /// <summary>
        /// Validate throws a LicenseException when the provider grants no valid license, so the
        /// collection cannot be constructed without one.
        /// </summary>
        public EngineeringSystemCollection()
        {
            System.ComponentModel.LicenseManager.Validate( typeof( EngineeringSystemCollection ) );
        }

        /// <summary>
        /// Looks a system up by name while ignoring case, because Add stores every key lower-cased.
        /// For example, "Rail1" and "RAIL1" both find the entry stored under "rail1". A null or
        /// unknown name returns null instead of throwing.
        /// </summary>
        public EngineeringSystem this[ string systemName ]
        {
            get
            {
                // Checking for null first avoids the exception that ToLower would raise on a null
                // name.
                if ( systemName == null )
                    return null;
				
                systemName = systemName.ToLower();

                if (!this.Contains( systemName ) )
                    return null;

                return ( EngineeringSystem )base[ systemName ];
            }
        }

        /// <summary>
        /// Returns the system for a system node and creates and adds it the first time the node is
        /// seen. The node's "d" attribute must exist, since its Value is read without a null check.
        /// If a system with that lower-cased name is already stored, it is returned unchanged and
        /// none of the node's other attributes are read, so the first node seen for a name defines
        /// that system's settings.
        /// </summary>
        public EngineeringSystem this[ XmlNode systemNode ]
        {
            get
            {
                EngineeringSystem engineeringSystem;

                if ( systemNode == null )
                    return null;

                string id = systemNode.Attributes.GetNamedItem( "d" ).Value;
                string name = id.ToLower();

                engineeringSystem = this[ name ];

                if (engineeringSystem != null)
                    return engineeringSystem;

                string description = XmlManager.GetAttributeValue(systemNode, "e");
                engineeringSystem = new EngineeringSystem( name, description);
                engineeringSystem.Company = XmlManager.GetAttributeValue(systemNode, "f");
                // Where a current property value is passed as the default argument, an absent
                // attribute leaves the new system's default in place.
                engineeringSystem.CompanyKey = XmlManager.GetAttributeValue( systemNode, "g", engineeringSystem.CompanyKey );
                // Bar preview is switched off for every system built here, whatever the document
                // says.
                engineeringSystem.ShowBarPreview = false;

                // Identification keeps the original casing of "d", while Name is lower-cased.
                // Example: company "Acme" and id "Rail1" give "Acme.Rail1" with Name "rail1"; the picture plug-in
                // "Configurator.Pictures.Acme.Rail1.dll" is keyed and its PictureServices named the same way.
                if ( string.IsNullOrEmpty( engineeringSystem.Company ) )
                    engineeringSystem.Identification = id;
                else
                    engineeringSystem.Identification = string.Format( "{0}.{1}", engineeringSystem.Company, id );
				
                engineeringSystem.Version = XmlManager.GetAttributeValue(systemNode, "h");
                engineeringSystem.Position = XmlManager.GetAttributeIntValue(systemNode, "i", engineeringSystem.Position);
                engineeringSystem.SeparateDeliveryAvailable = XmlManager.GetAttributeBoolValue(systemNode, "j", engineeringSystem.SeparateDeliveryAvailable);
                engineeringSystem.PreviewAvailable = XmlManager.GetAttributeBoolValue(systemNode, "k", engineeringSystem.PreviewAvailable);

                engineeringSystem.SystemImage = XmlManager.GetAttributeImage(systemNode, "l", engineeringSystem.SystemImage, this.ImageList);
                engineeringSystem.SystemImageSmall = XmlManager.GetAttributeImage(systemNode, "m", engineeringSystem.SystemImageSmall, this.ImageList);
                // The logo file name goes through CompanyManager.ReplaceImage, the same
                // company-specific substitution that GetAttributeImage below applies to image
                // names.
                engineeringSystem.SystemLogoFilename = CompanyManager.ReplaceImage(XmlManager.GetAttributeValue(systemNode, "n", engineeringSystem.SystemLogoFilename));

                // Availability and composition level are passed on as raw strings and interpreted
                // by the EngineeringSystem setters.
                engineeringSystem.SetAvailable(XmlManager.GetAttributeValue(systemNode, "o"));
                engineeringSystem.SetCompositionLevel(XmlManager.GetAttributeValue(systemNode, "p"));

                engineeringSystem.OptionsEnabled = XmlManager.GetAttributeBoolValue(systemNode, "q", engineeringSystem.OptionsEnabled);

                // Only the first child with this name is used. It becomes one system newsfeed that
                // carries the system's name and description plus the language, alternative
                // language and URL attributes.
                XmlNode systemDescriptionNode = systemNode.SelectSingleNode("r");

                if (systemDescriptionNode != null)
                {
                    string language = XmlManager.GetAttributeValue(systemDescriptionNode, "s");
                    string alternativeLanguage = XmlManager.GetAttributeValue(systemDescriptionNode, "t");
                    string url = XmlManager.GetAttributeValue(systemDescriptionNode, "u");

                    // The feed receives Name, which is lower-cased, not the original casing kept
                    // in Identification.
                    Newsfeed newsFeed = new Newsfeed(engineeringSystem.Name, engineeringSystem.Description, language, alternativeLanguage, url);
                    newsFeed.FeedType = NewsFeedType.SystemNewsFeed;
                    engineeringSystem.Newsfeeds.Add(newsFeed);
                }

                // The system is added before it is returned, so later lookups through either
                // indexer find this same instance.
                this.Add(engineeringSystem);
                return engineeringSystem;
            }
        }

        /// <summary>
        /// Finds a company image by file-name suffix, ignoring case; for example, "logo.gif"
        /// matches a key such as "main_logo.gif". An empty name or no match gives null. When
        /// several keys end with the name, the one the Hashtable enumerates first wins, and that
        /// order is not defined. Every caller in this class passes a non-null string.
        /// </summary>
        private Image GetCompanyImage(string name)
        {
            if ( name == string.Empty )
                return null;

            foreach (string s in ImageList.Keys)
                if (s.ToLower().EndsWith(name.ToLower()))
                    return ImageList[s] as Image;

            return null;
        }
        
        /// <summary>
        /// Resolves an image attribute against an image table. A missing attribute gives
        /// defaultImage. A present one is first mapped through CompanyManager.ReplaceImage and then
        /// matched by case-insensitive suffix, as in GetCompanyImage. A present attribute with no
        /// matching key returns null, not defaultImage.
        /// </summary>
        public static Image GetAttributeImage(XmlNode node, string attributeName, Image defaultImage, Hashtable imageList)
        {

            string value = XmlManager.GetAttributeValue( node, attributeName );

            if ( value == null )
                return defaultImage;

            string name = value.ToString();
            name = CompanyManager.ReplaceImage(name);

            foreach (string s in imageList.Keys)
                if (s.ToLower().EndsWith(name.ToLower()))
                    return imageList[s] as Image;

            return null;
        }
		
        /// <summary>
        /// Stores the system under its lower-cased name. A later system with the same name in any
        /// casing is ignored, so the first one added stays. Without this check, the base
        /// Hashtable.Add would throw on the duplicate key.
        /// </summary>
        public void Add( EngineeringSystem engineeringSystem )
        {
            string name = engineeringSystem.Name.ToLower();

            if ( Contains( name ) )
                return;

            Add( name, engineeringSystem );
        }

        /// <summary>
        /// Returns a new ArrayList of all stored systems in the order defined by
        /// EngineeringSystemComparer. Reordering the list does not affect the collection, although
        /// the system objects themselves are shared.
        /// </summary>
        public ArrayList GetSortedList()
        {
            ArrayList list = new ArrayList();

            foreach( EngineeringSystem engineeringSystem in Values )
                list.Add( engineeringSystem );

            list.Sort( new EngineeringSystemComparer() );
            return list;
        }

        /// <summary>
        /// Removes by lower-cased name to match how Add stores keys. An unknown name leaves the
        /// table unchanged, which is how Hashtable.Remove treats missing keys.
        /// </summary>
        public void Remove( EngineeringSystem engineeringSystem )
        {
            Remove( engineeringSystem.Name.ToLower() );
        }

        /// <summary>
        /// Finds or creates the merged node for the system named by the source node's "d"
        /// attribute, which must be present.
        /// </summary>
        private XmlNode GetSystemNode( XmlNode node )
        {
            return this.GetSystemNode( node.Attributes.GetNamedItem( "d" ).Value );
        }

        /// <summary>
        /// Searches the merged document for a system node whose "d" attribute equals name exactly,
        /// including case, unlike the case-insensitive indexers. If none exists, it appends a new
        /// element carrying only that attribute under the first root element selected below. Either
        /// way it returns a node or throws, so two documents defining the same name feed one merged
        /// node.
        /// </summary>
        private XmlNode GetSystemNode( string name )
        {
            XmlNodeList nodeList = this.SystemDescriptionXmlDocument.SelectNodes( "x/y" );

            foreach( XmlNode node in nodeList )
            {
                // Every node on this path must carry "d", because Value is read without a null
                // check.
                if( string.Compare( node.Attributes.GetNamedItem( "d" ).Value, name ) == 0 )
                    return node;
            }

            // The merged document must already contain the root element selected here. On an empty
            // result, index 0 yields null and the AppendChild call below would then fail.
            XmlNode myNode = this.SystemDescriptionXmlDocument.SelectNodes( "x" )[ 0 ];

            XmlNode newNode = this.SystemDescriptionXmlDocument.CreateNode(
                XmlNodeType.Element, "y", string.Empty );

            myNode.AppendChild( newNode );

            XmlAttribute nameAttribute = this.SystemDescriptionXmlDocument.CreateAttribute( "d" );
            nameAttribute.Value = name;
            newNode.Attributes.Append( nameAttribute );

            return newNode;
        }

        /// <summary>
        /// Loads the embedded descriptions of every assembly listed in
        /// EngineeringSystemsManager.SystemAssemblies. An exception that escapes one assembly is
        /// swallowed so the remaining assemblies still load. Afterwards the assembly field is
        /// reset, even if the inner call threw and left it set.
        /// </summary>
        public void LoadSystemDescriptions()
        {
            // Clearing the file name stops a path left over from an earlier file load from being
            // used as the translation source for assembly documents.
            currentSystemDescriptionFilename = string.Empty;

            foreach (Assembly assembly in EngineeringSystemsManager.SystemAssemblies)
            {
                try
                {
                    LoadSystemDescriptions(assembly);
                }
                catch (Exception)
                {
                }
            }

            // Reset so that a later file load or a direct Analyse call does not register
            // translations against the last assembly.
            currentSystemDescriptionAssembly = null;
        }

        /// <summary>
        /// Analyses every description stream of one assembly with isExternalDocument false, so the
        /// license check in Analyse does not apply. A stream that fails to parse or analyse shows a
        /// translated message naming the stream, and the loop goes on with the next stream.
        /// Sections merged before the failure stay in the merged document.
        /// </summary>
        private void LoadSystemDescriptions(Assembly assembly)
        {
            currentSystemDescriptionAssembly = assembly;
            // Each stream in this list is parsed into a document of its own.
            ArrayList arrayList = SystemDescriptionManager.GetSystemDescriptionStreamList(assembly);

            foreach (RessourceStream ressourceStream in arrayList)
            {
                XmlDocument xmlDocument = new XmlDocument();
                // With XmlResolver set to null, loading does not fetch external DTDs or entities
                // that the document references.
                xmlDocument.XmlResolver = null;

                try
                {
                    xmlDocument.Load(ressourceStream.DataStream);
                    Analyse( xmlDocument, false );
                }
                catch (Exception)
                {
                    // The translated text is used as a format string, with the stream name as its
                    // argument.
                    string message = Translator.Translate("D1e9K9JSthbdDi0Fvh");
                    MessageBox.Show(string.Format(message, ressourceStream.Name));
                }
            }

            currentSystemDescriptionAssembly = null;
        }

        /// <summary>
        /// Created on first access so lookups never see null; LoadImages() may later replace the
        /// whole table.
        /// </summary>
        public Hashtable ImageList
        {
            get
            {
                if (imageList == null)
                    imageList = new Hashtable();

                return imageList;
            }
        }

        /// <summary>
        /// Clears only the images; stored systems and the merged document are kept.
        /// </summary>
        public void ResetAll()
        {
            ImageList.Clear();
        }

        /// <summary>
        /// Replaces the current table with the one from SystemDescriptionManager instead of merging
        /// the two, so images added earlier through LoadImage are dropped.
        /// </summary>
        public void LoadImages()
        {
            imageList = SystemDescriptionManager.GetImageList();
        }

        /// <summary>
        /// Loads one image file and stores it under its bare file name, which is what the suffix
        /// lookups match against. A missing file is ignored. Hashtable.Add throws on a duplicate
        /// key, so a file whose name was already loaded from another folder makes this call throw.
        /// </summary>
        public void LoadImage(string filename)
        {
            if (!File.Exists(filename))
                return;

            Image image = new Bitmap(filename);
            string name = Path.GetFileName(filename);
            this.ImageList.Add(name, image);
        }

        /// <summary>
        /// Walks the folder tree depth first: the .gif files of a folder are loaded before any of
        /// its subfolders is entered. A folder that does not exist is ignored.
        /// </summary>
        public void LoadImages(string path)
        {
            if (!Directory.Exists(path))
                return;

            this.LoadImageFiles(path);

            DirectoryInfo[] directoryInfos = new DirectoryInfo(path).GetDirectories();

            foreach (DirectoryInfo directoryInfo in directoryInfos)
                this.LoadImages(directoryInfo.FullName);

        }

        /// <summary>
        /// Loads only the .gif files directly inside path, not those in its subfolders.
        /// </summary>
        public void LoadImageFiles( string path )
        {
            if ( !Directory.Exists( path ) )
                return;

            System.IO.FileInfo[] fileInfos = new DirectoryInfo( path ).GetFiles( "*.gif" );

            foreach( FileInfo fileInfo in fileInfos )
                LoadImage( fileInfo.FullName );
        }

        /// <summary>
        /// Returns the small-image index registered for the element's unit in its system. It
        /// returns -1 when the element, its unit or its system is missing, or when the unit name
        /// has no entry. The system is found case-insensitively through the string indexer.
        /// </summary>
        public int GetUnitSmallImageIndex( EngineeringElement element )
        {
            if ( element == null )
                return -1;

            if ( element.SystemUnit == null )
                return -1;
		
            EngineeringSystem engineeringSystem = this[ element.SystemName ];

            if( engineeringSystem == null )
                return -1;

            // Returning -1 for an unknown unit name avoids unboxing a missing entry, which would
            // throw.
            if( !engineeringSystem.UnitSmallImageIndexList.Contains( element.SystemUnit.Name ) )
                return -1;

            return ( int )engineeringSystem.UnitSmallImageIndexList[ element.SystemUnit.Name ];
        }

        /// <summary>
        /// Null when GetSystem finds no system for the element.
        /// </summary>
        public Image GetSystemImage(EngineeringElement element)
        {
            EngineeringSystem system = this.GetSystem(element);

            if (system == null)
                return null;

            return system.SystemImage;
        }
        
        public Image GetSystemImageSmall( EngineeringElement element )
        {
            EngineeringSystem system = this.GetSystem( element );

            if( system == null )
                return null;

            return system.SystemImageSmall;
        }

        /// <summary>
        /// Returns string.Empty rather than null when no system is found, unlike the image getters.
        /// </summary>
        public string GetSystemLogoFilename( EngineeringElement element )
        {
            EngineeringSystem system = this.GetSystem( element );

            if( system == null )
                return string.Empty;

            return system.SystemLogoFilename;
        }

        /// <summary>
        /// An element without a SystemUnit gets no system even if its SystemName matches, so every
        /// getter above treats such an element as having none.
        /// </summary>
        public EngineeringSystem GetSystem( EngineeringElement element )
        {
            if( element == null )
                return null;
		
            if( element.SystemUnit == null )
                return null;

            return this[ element.SystemName ];
        }

        /// <summary>
        /// Drops the merged document, and the next access to SystemDescriptionXmlDocument creates
        /// an empty one. Systems already built stay in the collection, so a later AnalyseSystems
        /// run only sees documents merged after this call.
        /// </summary>
        public void SystemDescriptionXmlDocumentClear()
        {
            this.systemDescriptionXmlDocument = null;
        }

        /// <summary>
        /// Created lazily through XmlManager.CreateDocument, so Analyse and GetSystemNode always
        /// have a document to merge into.
        /// </summary>
        public XmlDocument SystemDescriptionXmlDocument
        {
            get
            {
                if (systemDescriptionXmlDocument == null)
                    systemDescriptionXmlDocument = XmlManager.CreateDocument("w");

                return systemDescriptionXmlDocument;
            }
        }

        /// <summary>
        /// Markup of the merged document. After AnalyseSystems it also contains the block
        /// expansions that ExpandBlocks wrote into it.
        /// </summary>
        public string SystemDescription
        {
            get 
            { 
                return this.SystemDescriptionXmlDocument.InnerXml;
            }
        }

        /// <summary>
        /// Loads every .xml file in path and then recurses into each subfolder, depth first. A
        /// folder that does not exist is ignored.
        /// </summary>
        public void LoadSystemDescriptions( string path )
        {
            if( !Directory.Exists( path ) )
                return;

            this.LoadSystemDescriptionFiles( path );

            DirectoryInfo[] directoryInfos = new DirectoryInfo( path ).GetDirectories();

            foreach( DirectoryInfo directoryInfo in directoryInfos )
                this.LoadSystemDescriptions( directoryInfo.FullName );
        }

        /// <summary>
        /// Covers only the files directly inside path; each one goes through LoadSystemDescription.
        /// </summary>
        public void LoadSystemDescriptionFiles( string path )
        {
            if( !Directory.Exists( path ) )
                return;

            FileInfo[] fileInfos =
                new DirectoryInfo( path ).GetFiles( "*.xml" );

            foreach ( FileInfo fileInfo in fileInfos )
                LoadSystemDescription( fileInfo.FullName );
        }

        /// <summary>
        /// Loads one external description file and merges it with isExternalDocument true, so its
        /// applications and systems are taken only under a valid license. A file that does not
        /// exist is skipped silently. A file that fails to parse shows a message with the file name
        /// and the cause, then returns without analysing anything.
        /// </summary>
        public void LoadSystemDescription( string filename )
        {
            if( !File.Exists( filename ) )
                return;

            currentSystemDescriptionFilename = filename;

            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;

            try
            {
                // Any I/O or XML error raised while reading the file lands in the catch below.
                xmlDocument.Load( filename );
            }
            catch( Exception e )
            {
                MessageBox.Show( string.Format( "Es konnte keine Systembeschreibung gefunden (Name: {0}, Ursache: {1})", filename, e.Message ) );
                return;
            }

            // The loaded flag is set before analysing, so it stays true even if Analyse later
            // throws. The file name is cleared only after Analyse returns normally.
            EngineeringSystemsManager.IsSystemDescriptionXMLLoaded = true;
            this.Analyse( xmlDocument, true);
            currentSystemDescriptionFilename = string.Empty;
        }

        /// <summary>
        /// An external document counts as licensed exactly when the license itself is valid.
        /// </summary>
        private bool IsExternalDocumentLicensed
        {
            get
            {
                return this.IsLicenseValid;
            }
        }

        /// <summary>
        /// Valid means the usage mode is Normal or NormalWithoutPrices. In any other mode, the
        /// application and system sections of external documents are refused.
        /// </summary>
        private bool IsLicenseValid
        {
            get
            {
                return
                    LicenseManager.Instance.UsageMode == LicenseUsageMode.Normal ||
                    LicenseManager.Instance.UsageMode == LicenseUsageMode.NormalWithoutPrices;
            }
        }

        /// <summary>
        /// Merges one loaded description into the shared state. Company and skin settings are
        /// always read. Application and system sections are always read from internal documents,
        /// but from external ones only under a valid license. For example, an external file read in
        /// an unlicensed mode contributes only company and skin settings, and nothing from it
        /// reaches the merged document.
        /// </summary>
        public void Analyse(XmlDocument xmlDocument, bool isExternalDocument)
        {
            if (!isExternalDocument || IsExternalDocumentLicensed)
                AnalyseApplications(xmlDocument);

            AnalyseCompanies(xmlDocument);
            AnalyseSkins(xmlDocument);

            // Unlicensed external documents stop here, after their company and skin settings have
            // already been taken.
            if (isExternalDocument && !IsExternalDocumentLicensed)
                return;

            // For each system node, the matching merged node is found or created by its exact "d"
            // value. Eight named child sections are then handed to XmlManager.AppendSystemNodes
            // with that merged node as the target.
            XmlNodeList systemNodeList = xmlDocument.SelectNodes("x/y");

            foreach (XmlNode systemNode in systemNodeList)
            {
                XmlNode copyNode = GetSystemNode(systemNode);

                XmlManager.AppendSystemNodes(systemNode, copyNode, "aa", this.SystemDescriptionXmlDocument);
                XmlManager.AppendSystemNodes(systemNode, copyNode, "ab", this.SystemDescriptionXmlDocument);
                XmlManager.AppendSystemNodes(systemNode, copyNode, "ac", this.SystemDescriptionXmlDocument);
                XmlManager.AppendSystemNodes(systemNode, copyNode, "ad", this.SystemDescriptionXmlDocument);
                XmlManager.AppendSystemNodes(systemNode, copyNode, "ae", this.SystemDescriptionXmlDocument);
                XmlManager.AppendSystemNodes(systemNode, copyNode, "af", this.SystemDescriptionXmlDocument);
                XmlManager.AppendSystemNodes(systemNode, copyNode, "ag", this.SystemDescriptionXmlDocument);
                XmlManager.AppendSystemNodes(systemNode, copyNode, "ah", this.SystemDescriptionXmlDocument);
            }
        }

        /// <summary>
        /// Reads the company entries under the first matching container only. Per-company settings
        /// go into LicenseManager lists keyed by the lower-cased company key and are added only for
        /// keys not yet present, so the first document loaded defines them. Newsfeeds, picture
        /// replacements and support entries are passed to CompanyManager on every occurrence.
        /// </summary>
        private void AnalyseCompanies(XmlDocument xmlDocument)
        {
            XmlNodeList companiesNodeList = xmlDocument.SelectNodes("ai/aj");

            if (companiesNodeList.Count == 0)
                return;

            // Only the company entries of the first container are read; further containers are
            // ignored.
            XmlNodeList companyNodeList = companiesNodeList[0].SelectNodes("al");

            foreach (XmlNode companyNode in companyNodeList)
            {
                // The key attribute is required, and a missing one throws here.
                string companyKey = companyNode.Attributes[ "am" ].Value.ToLower();

                // This is break, not continue: the first company rejected by the system
                // restrictions also skips every company listed after it in this document.
                if (!LicenseManager.IsCompanyAvailableBySystemRestrictions(companyKey))
                    break;

                // Without a name attribute, the lower-cased key serves as the display name.
                string companyName = companyKey;
                XmlNode companyNameAttribute = companyNode.Attributes["an"];

                if (companyNameAttribute != null)
                    companyName = companyNameAttribute.Value;

                XmlNodeList newsfeedNodeList = companyNode.SelectNodes("ap");

                foreach (XmlNode newsfeedNode in newsfeedNodeList)
                {
                    string language = XmlManager.GetAttributeValue(newsfeedNode, "as");
                    string alternativeLanguage = XmlManager.GetAttributeValue(newsfeedNode, "at");
                    string url = XmlManager.GetAttributeValue(newsfeedNode, "au");

                    // Each newsfeed is created by CompanyManager and then marked as a company
                    // feed.
                    Newsfeed newsFeed = CompanyManager.AddNewsfeed(companyKey, companyName, language, alternativeLanguage, url);
                    newsFeed.FeedType = NewsFeedType.CompanyNewsFeed;
                }

                // The application name is stored only for a key not seen before, and the
                // LicenseManager settings below follow the same rule.
                XmlNode applicationNameAttribute = companyNode.Attributes["av"];

                if (applicationNameAttribute != null)
                    if (!LicenseManager.Instance.ApplicationNameList.ContainsKey(companyKey))
                        LicenseManager.Instance.ApplicationNameList.Add(companyKey, applicationNameAttribute.Value);
                
                XmlNode documentsViewAttribute = companyNode.Attributes["aw"];

                if (documentsViewAttribute != null)
                {
                    if (!LicenseManager.Instance.DocumentsViewList.ContainsKey(companyKey))
                    {
                        // The flag is true only when the value equals the compared literal,
                        // ignoring case; any other value stores false.
                        bool b = string.Compare(documentsViewAttribute.Value, "x", true) == 0;
                        LicenseManager.Instance.DocumentsViewList.Add(companyKey, b);
                    }
                }

                XmlNode specialDesignViewAttribute = companyNode.Attributes["ax"];

                if (specialDesignViewAttribute != null)
                {
                    if (!LicenseManager.Instance.SpecialDesignList.ContainsKey(companyKey))
                    {
                        bool b = string.Compare(specialDesignViewAttribute.Value, "x", true) == 0;
                        LicenseManager.Instance.SpecialDesignList.Add(companyKey, b);
                    }
                }

                XmlNode newsInfoViewAttribute = companyNode.Attributes["ay"];

                if (newsInfoViewAttribute != null)
                {
                    if (!LicenseManager.Instance.NewsInfoList.ContainsKey(companyKey))
                    {
                        bool b = string.Compare(newsInfoViewAttribute.Value, "x", true) == 0;
                        LicenseManager.Instance.NewsInfoList.Add(companyKey, b);
                    }
                }

                XmlNode defaultPathNameAttribute = companyNode.Attributes["az"];

                if (defaultPathNameAttribute != null)
                    if (!LicenseManager.Instance.DefaultPathNameList.ContainsKey(companyKey))
                        LicenseManager.Instance.DefaultPathNameList.Add(companyKey, defaultPathNameAttribute.Value);

                XmlNode imageAttribute = companyNode.Attributes["b0"];

                if (imageAttribute != null)
                {
                    if (!LicenseManager.Instance.CompanyImageList.ContainsKey(companyKey))
                    {
                        // The image file name is resolved against ImageList. If there is no match,
                        // a null entry is stored, and that entry still stops later documents from
                        // adding an image for this key.
                        Image image = GetCompanyImage(imageAttribute.Value);
                        LicenseManager.Instance.CompanyImageList.Add(companyKey, image);
                    }
                }

                XmlNodeList replaceNodeList = companyNode.SelectNodes("b1");

                foreach (XmlNode replaceNode in replaceNodeList)
                {
                    // All three attributes are required; the condition defaults to an empty
                    // string.
                    string pictureFrom = replaceNode.Attributes["b2"].Value;
                    string pictureTo = replaceNode.Attributes["b3"].Value;
                    string replaceValue = replaceNode.Attributes["b4"].Value;
                    string condition = string.Empty;

                    XmlNode conditionAttribute = replaceNode.Attributes["b4a"];

                    if (conditionAttribute != null)
                        condition = conditionAttribute.Value;

                    CompanyManager.AddReplace(companyKey, pictureFrom, pictureTo, replaceValue, condition);
                }

                XmlNodeList supportNodeList = companyNode.SelectNodes("b5");

                foreach (XmlNode supportNode in supportNodeList)
                {
                    // A support entry without an icon passes an empty name, which GetCompanyImage
                    // turns into a null image.
                    string replaceText = supportNode.Attributes["b6"].Value;
                    string titleText = supportNode.Attributes["b7"].Value;

                    string iconFilename = string.Empty;
                    XmlNode imageNode = supportNode.Attributes["b8"];

                    if (imageNode != null)
                        iconFilename = imageNode.Value;

                    CompanyManager.AddSupport(companyKey, replaceText, titleText, GetCompanyImage(iconFilename));
                }

            }
        }

        /// <summary>
        /// Reads the application entries of the first matching skins container. Skin names are
        /// stored on a first-wins basis under the lower-cased identification. Colors are passed to
        /// ColorManager with the identification exactly as written. The icon parameter is forwarded
        /// for every entry that has one.
        /// </summary>
        private void AnalyseSkins(XmlDocument xmlDocument)
        {
            XmlNodeList skinsNodeList = xmlDocument.SelectNodes("b9/ba");

            if (skinsNodeList.Count == 0)
                return;

            // Only the first skins container is read.
            XmlNodeList applicationNodeList = skinsNodeList[0].SelectNodes("bb");

            foreach (XmlNode applicationNode in applicationNodeList)
            {
                // The identification attribute is required, and a missing one throws here.
                string identification = applicationNode.Attributes["bc"].Value;

                XmlNode paramNode = applicationNode.Attributes["bd"];

                if (paramNode != null)
                    LicenseManager.Instance.SetApplicationIcon(paramNode.Value);

                XmlNode skinNameNode = applicationNode.Attributes["be"];

                if (skinNameNode != null)
                    if (!LicenseManager.Instance.ApplicationSkinList.ContainsKey(identification.ToLower()))
                        LicenseManager.Instance.ApplicationSkinList.Add(identification.ToLower(), skinNameNode.Value);


                XmlNodeList baseColorNodeList = applicationNode.SelectNodes("bf");

                foreach (XmlNode baseColorNode in baseColorNodeList)
                {
                    string colorName = baseColorNode.Attributes["bg"].Value;
                    string colorArgbValue = baseColorNode.Attributes["bh"].Value;

                    // Each color is given as a name and an ARGB string, both required, and both
                    // are passed on unparsed.
                    ColorManager.AddColor(identification, colorName, colorArgbValue);
                }
            }
        }

        /// <summary>
        /// Reads the application entries of the first matching container, each of which names a
        /// system. The system is registered as available in advanced mode and gets a merged system
        /// node; that node is created if missing, so an application entry alone makes
        /// AnalyseSystems build the system. A translation source is registered, and fourteen
        /// attributes and nine sections are copied onto the node through XmlManager.
        /// </summary>
        private void AnalyseApplications(XmlDocument xmlDocument)
        {
            XmlNodeList applicationNodeList = xmlDocument.SelectNodes("bi/bj");

            if (applicationNodeList.Count == 0)
                return;

            // Only the first applications container is read.
            XmlNodeList applicationNode = applicationNodeList[0].SelectNodes("bk");

            foreach (XmlNode applicationSystemNode in applicationNode)
            {
                string applicationName = applicationSystemNode.Attributes["bl"].Value;

                // Availability is registered only when EngineeringSystemsManager reports an
                // advanced system, and this happens before the merged node is touched.
                if (EngineeringSystemsManager.IsAdvancedSystem)
                    LicenseManager.Instance.AddAvailableSystem(applicationName);

                XmlNode systemNode = GetSystemNode(applicationName);

                if (systemNode != null)
                {
                    string description = XmlManager.GetAttributeValue(applicationSystemNode, "bm");
                    // The resource text joins description and name; for example, description
                    // "Busbar" with name "Rail1" gives "Busbar (Rail1)". Without a description, it
                    // is the name alone.
                    string resourceText = applicationName;

                    if (!string.IsNullOrEmpty(description))
                        resourceText = string.Format("{0} ({1})", description, applicationName);

                    // The assembly takes precedence, and the file name is used only when no
                    // assembly is set. When neither is set, no translation source is registered.
                    if (currentSystemDescriptionAssembly != null)
                        Translator.AddSystemToResourceReference(resourceText, currentSystemDescriptionAssembly);
                    else
                        if (!string.IsNullOrEmpty(currentSystemDescriptionFilename))
                            Translator.AddResourceManagerFromFilename(resourceText, currentSystemDescriptionFilename);

                    // These attributes are copied onto the merged node. XmlManager.CopyAttribute
                    // decides what happens when a later document copies the same attribute again.
                    XmlManager.CopyAttribute("bn", applicationSystemNode.Attributes, systemNode.Attributes, this.SystemDescriptionXmlDocument);
                    XmlManager.CopyAttribute("bo", applicationSystemNode.Attributes, systemNode.Attributes, this.SystemDescriptionXmlDocument);
                    XmlManager.CopyAttribute("bp", applicationSystemNode.Attributes, systemNode.Attributes, this.SystemDescriptionXmlDocument);
                    XmlManager.CopyAttribute("bq", applicationSystemNode.Attributes, systemNode.Attributes, this.SystemDescriptionXmlDocument);
                    XmlManager.CopyAttribute("br", applicationSystemNode.Attributes, systemNode.Attributes, this.SystemDescriptionXmlDocument);
                    XmlManager.CopyAttribute("bs", applicationSystemNode.Attributes, systemNode.Attributes, this.SystemDescriptionXmlDocument);
                    XmlManager.CopyAttribute("bt", applicationSystemNode.Attributes, systemNode.Attributes, this.SystemDescriptionXmlDocument);
                    XmlManager.CopyAttribute("bu", applicationSystemNode.Attributes, systemNode.Attributes, this.SystemDescriptionXmlDocument);
                    XmlManager.CopyAttribute("bv", applicationSystemNode.Attributes, systemNode.Attributes, this.SystemDescriptionXmlDocument);
                    XmlManager.CopyAttribute("bw", applicationSystemNode.Attributes, systemNode.Attributes, this.SystemDescriptionXmlDocument);
                    XmlManager.CopyAttribute("bx", applicationSystemNode.Attributes, systemNode.Attributes, this.SystemDescriptionXmlDocument);
                    XmlManager.CopyAttribute("by", applicationSystemNode.Attributes, systemNode.Attributes, this.SystemDescriptionXmlDocument);
                    XmlManager.CopyAttribute("bz", applicationSystemNode.Attributes, systemNode.Attributes, this.SystemDescriptionXmlDocument);
                    XmlManager.CopyAttribute("c0", applicationSystemNode.Attributes, systemNode.Attributes, this.SystemDescriptionXmlDocument);

                    // Nine named child sections of the application entry are appended to the
                    // merged system node.
                    XmlManager.AppendSystemNodes(applicationSystemNode, systemNode, "c4", this.SystemDescriptionXmlDocument);
                    XmlManager.AppendSystemNodes(applicationSystemNode, systemNode, "c5", this.SystemDescriptionXmlDocument);
                    XmlManager.AppendSystemNodes(applicationSystemNode, systemNode, "c6", this.SystemDescriptionXmlDocument);
                    XmlManager.AppendSystemNodes(applicationSystemNode, systemNode, "c7", this.SystemDescriptionXmlDocument);
                    XmlManager.AppendSystemNodes(applicationSystemNode, systemNode, "c8", this.SystemDescriptionXmlDocument);
                    XmlManager.AppendSystemNodes(applicationSystemNode, systemNode, "c9", this.SystemDescriptionXmlDocument);
                    XmlManager.AppendSystemNodes(applicationSystemNode, systemNode, "ca", this.SystemDescriptionXmlDocument);
                    XmlManager.AppendSystemNodes(applicationSystemNode, systemNode, "cb", this.SystemDescriptionXmlDocument);
                    XmlManager.AppendSystemNodes(applicationSystemNode, systemNode, "cc", this.SystemDescriptionXmlDocument);
                }
            }
        }
    
        /// <summary>
        /// Builds or extends an EngineeringSystem for every system node in the merged document. The
        /// order of the section readers matters: blocks come first, because rule and condition
        /// lists expand block references through ExpandBlocks. Unit categories are read before
        /// rules, conditions and texts, which reach their units by name through Units.Add. Two
        /// merged nodes whose names differ only in case feed the same system, because the indexer
        /// matches case-insensitively.
        /// </summary>
        public void AnalyseSystems()
        {
            XmlNodeList nodesSystem;
            XmlNodeList nodes = SystemDescriptionXmlDocument.SelectNodes( "x/y" );

            foreach( XmlNode node in nodes )
            {
                // The indexer returns the stored system for this name or builds it from the node's
                // attributes; every reader below writes into this field.
                this.engineeringSystem = this[ node ];
                nodesSystem = node.SelectNodes( "cu/cv" );
                // Each reader receives the node list for one section path of the current system
                // node. An absent section gives an empty list, and the reader then does nothing.
                AnalyseBlockLists( nodesSystem );

                nodesSystem = node.SelectNodes( "cl/cm" );
                AnalyseListCategoryLists( nodesSystem );

                nodesSystem = node.SelectNodes( "cn/co/cp" );
                AnalyseListAttributeLists( nodesSystem );

                nodesSystem = node.SelectNodes( "cq/cr" );
                AnalyseTextCategories( nodesSystem );

                nodesSystem = node.SelectNodes( "cs/ct" );
                AnalyseSupports( nodesSystem );

                nodesSystem = node.SelectNodes( "cw/cx" );
                AnalyseSpecialDesignLists( nodesSystem );

                nodesSystem = node.SelectNodes( "dn/do" );
                AnalyzePlacements( nodesSystem );

                nodesSystem = node.SelectNodes( "cj/ck" );
                AnalyseTemplateLists( nodesSystem );

                nodesSystem = node.SelectNodes( "dc/dd" );
                AnalyseExcludeList( nodesSystem );

                nodesSystem = node.SelectNodes( "cy/cz" );
                AnalysePropertyCategories( nodesSystem );

                nodesSystem = node.SelectNodes( "da/db" );
                AnalyseUnitCategories( nodesSystem );

                nodesSystem = node.SelectNodes( "de/df" );
                AnalyzeRuleLists( nodesSystem );

                nodesSystem = node.SelectNodes( "di/dj" );
                AnalyseConditions( nodesSystem );

                nodesSystem = node.SelectNodes( "dg/dh" );
                AnalyseTexts( nodesSystem );

                nodesSystem = node.SelectNodes( "dl/dm" );
                AnalyseStandardCombinationLists( nodesSystem );

                nodesSystem = node.SelectNodes( "dr/ds" );
                AnalyseDocuments( nodesSystem );
            }

            // Runs once after the loop, so every system node in this pass has been read before
            // dependencies are analysed.
            AnalyseDependencies();
        }

        /// <summary>
        /// Each template is added to the system before its element tree is parsed, with
        /// isStandardCombination set to false.
        /// </summary>
        private void AnalyseTemplateLists(XmlNodeList nodeList)
        {
            foreach (XmlNode nodeSys in nodeList)
            {
                SystemTemplate systemTemplate = new SystemTemplate();
                systemTemplate.Name = XmlManager.GetAttributeValue(nodeSys, "ee");
                systemTemplate.Description = XmlManager.GetAttributeValue(nodeSys, "ef");
                systemTemplate.IsDefault = XmlManager.GetAttributeBoolValue(nodeSys, "eg", systemTemplate.IsDefault);
                systemTemplate.Condition = XmlManager.GetAttributeValue(nodeSys, "eh", systemTemplate.Condition);

                this.engineeringSystem.TemplateList.Add(systemTemplate);
                AnalyseTemplateElements(nodeSys, systemTemplate, null, false);
            }
        }

        private void AnalyseExcludeList(XmlNodeList nodesSystem)
        {
            foreach (XmlNode node in nodesSystem)
            {
                SystemExclude systemExclude = new SystemExclude();
                systemExclude.UnitName = XmlManager.GetAttributeValue(node, "ei");
                systemExclude.KindOf = XmlManager.GetAttributeValue(node, "ej");
                this.engineeringSystem.ExcludeList.Add(systemExclude);
            }
        }

        /// <summary>
        /// Each block keeps its raw inner markup so that ExpandBlocks can later re-parse it with
        /// placeholder values substituted. BlockList must therefore be filled before rules and
        /// conditions are read.
        /// </summary>
        private void AnalyseBlockLists( XmlNodeList nodesSystem )
        {
            foreach( XmlNode node in nodesSystem )
            {
                XmlNodeList childNodes = node.SelectNodes( "ek" );

                foreach( XmlNode childNode in childNodes )
                {
                    SystemBlock systemBlock = new SystemBlock();
                    systemBlock.SetBlockType( XmlManager.GetAttributeValue( childNode, "el" ) );
                    systemBlock.Name = XmlManager.GetAttributeValue( childNode, "em" );
                    // InnerXml keeps the block content as markup text, placeholders included.
                    systemBlock.XmlText = childNode.InnerXml;
                    this.engineeringSystem.BlockList.Add( systemBlock );
                }
            }
        }

        /// <summary>
        /// Replaces every block reference child of node with the children of the referenced block.
        /// Placeholders of the form v$[search] in the block text are replaced textually by each
        /// replacement's value; for example, search "size" with value "40" turns "v$[size]" into
        /// "40". A reference whose block is not found stays in place. The changes are written into
        /// the merged document itself, so later readers and SystemDescription see the expanded
        /// markup.
        /// </summary>
        private void ExpandBlocks( XmlNode node )
        {
            // With no blocks there is nothing to expand, so the scan is skipped.
            if (this.engineeringSystem.BlockList.Count == 0)
                return;

            XmlNodeList nodeList = node.SelectNodes( "en" );

            foreach( XmlNode innerNode in nodeList )
            {
                string blockType = XmlManager.GetAttributeValue( innerNode, "eo" );
                string blockName = XmlManager.GetAttributeValue( innerNode, "ep" );

                SystemBlock systemBlock = this.engineeringSystem.GetBlock( blockType, blockName );

                if ( systemBlock != null )
                {
                    string xml = systemBlock.XmlText;

                    XmlNodeList valueReplacementNodeList = innerNode.SelectNodes( "eq" );

                    foreach( XmlNode valueReplacementNode in valueReplacementNodeList )
                    {
                        string searchValue = XmlManager.GetAttributeValue( valueReplacementNode, "er" );
                        string replaceValue = XmlManager.GetAttributeValue( valueReplacementNode, "es" );
                        // Replacements apply in document order to the already-replaced text, so a
                        // value that itself contains a placeholder can be replaced by a later
                        // entry.
                        xml = xml.Replace( "v$[" + searchValue + "]", replaceValue );
                    }

                    // The shallow clone is an element owned by the same document to parse the text
                    // into, so its children can be inserted into node without importing them.
                    XmlNode tempNode = innerNode.CloneNode( false );
                    tempNode.InnerXml = xml;

                    // InsertBefore moves the first child out of tempNode and shrinks ChildNodes,
                    // so repeatedly taking index 0 until the list is empty moves every child and
                    // keeps their order.
                    while( tempNode.ChildNodes.Count > 0 )
                        node.InsertBefore( tempNode.ChildNodes[ 0 ], innerNode );

                    // The reference itself is removed only after its expansion is in place.
                    node.RemoveChild( innerNode );
                }
            }
        }

        /// <summary>
        /// Builds the template element tree recursively. Top-level elements go into the template's
        /// ElementList and nested ones into their parent's. An element's child elements are parsed
        /// before its own properties, and isStandardCombination is passed down to every level.
        /// </summary>
        private void AnalyseTemplateElements( XmlNode node, SystemTemplate systemTemplate, TemplateElement parentTemplateElement, bool isStandardCombination )
        {
            XmlNodeList nodeList = node.SelectNodes( "f0" );
            TemplateElement templateElement;

            foreach( XmlNode child in nodeList )
            {
                templateElement = new TemplateElement();
                templateElement.SystemUnitName = XmlManager.GetAttributeValue( child, "f1" );
                templateElement.Name = XmlManager.GetAttributeValue( child, "f2" );
                templateElement.Description = XmlManager.GetAttributeValue( child, "f3" );
                templateElement.IsStandardCombination = isStandardCombination;

                if( parentTemplateElement == null )
                    systemTemplate.ElementList.Add( templateElement );
                else
                    parentTemplateElement.ElementList.Add( templateElement );

                AnalyseTemplateElements( child, systemTemplate, templateElement, isStandardCombination );
                AnalyseTemplateProperties( child, templateElement );
            }
        }

        /// <summary>
        /// Template properties are plain pairs of a name and a string value, kept in document
        /// order.
        /// </summary>
        private void AnalyseTemplateProperties( XmlNode node, TemplateElement templateElement )
        {
            XmlNodeList nodeList = node.SelectNodes( "f4" );
            TemplateProperty templateProperty;

            foreach( XmlNode child in nodeList )
            {
                templateProperty = new TemplateProperty();
                templateProperty.Name = XmlManager.GetAttributeValue( child, "f5" );
                templateProperty.StringValue = XmlManager.GetAttributeValue( child, "f6" );
                templateElement.PropertyList.Add( templateProperty );
            }
        }

        /// <summary>
        /// A documents section is read unless its flag attribute says false; a missing flag counts
        /// as true. Each document is added to the system before its parts and unit lists are
        /// parsed.
        /// </summary>
        private void AnalyseDocuments(XmlNodeList nodeList)
        {
            foreach (XmlNode systemNode in nodeList)
            {
                if (XmlManager.GetAttributeBoolValue(systemNode, "f7", true))
                {
                    XmlNodeList documentNodeList = systemNode.SelectNodes("f8");

                    foreach (XmlNode node in documentNodeList)
                    {
                        SystemDocument systemDocument = new SystemDocument();
                        systemDocument.SetDocumentType(XmlManager.GetAttributeValue(node, "f9"));
                        systemDocument.Name = XmlManager.GetAttributeValue(node, "fa");
                        systemDocument.Description = XmlManager.GetAttributeValue(node, "fb");
                        systemDocument.Filename = XmlManager.GetAttributeValue(node, "fc", systemDocument.Filename);
                        systemDocument.Hyperlink = XmlManager.GetAttributeValue(node, "fd", systemDocument.Hyperlink);
                        systemDocument.Created = XmlManager.GetAttributeDateTimeValue(node, "fe", systemDocument.Created);
                        systemDocument.Modified = XmlManager.GetAttributeDateTimeValue(node, "ff", systemDocument.Modified);
                        
                        this.engineeringSystem.DocumentList.Add(systemDocument);
                        AnalyseDocumentLists(node, systemDocument);
                        AnalyseDocumentUnitLists(node, systemDocument);
                    }
                }
            }
        }

        private void AnalyseDocumentLists(XmlNode node, SystemDocument systemDocument)
        {
            XmlNodeList nodeList = node.SelectNodes("fg");
            SystemDocumentPart systemDocumentPart;

            foreach (XmlNode child in nodeList)
            {
                systemDocumentPart = new SystemDocumentPart();
                systemDocumentPart.TypeReference = XmlManager.GetAttributeValue(child, "fh", systemDocumentPart.TypeReference );
                systemDocument.PartList.Add(systemDocumentPart);
            }
        }

        /// <summary>
        /// Turns each unit-list entry into one SystemDocumentUnit per semicolon-separated name, all
        /// sharing the entry's condition; "A;B" gives two units. String.Split keeps empty pieces,
        /// so "A;;B" or a trailing semicolon also adds a unit with an empty name. A missing or
        /// empty name list adds none.
        /// </summary>
        private void AnalyseDocumentUnitLists(XmlNode node, SystemDocument systemDocument)
        {
            XmlNodeList nodeList = node.SelectNodes("fi");
            string condition;
            string[] nameArray;
            SystemDocumentUnit systemDocumentUnit;

            foreach (XmlNode child in nodeList)
            {
                condition = XmlManager.GetAttributeValue(child, "fj");
                string unitNames = XmlManager.GetAttributeValue(child, "fk");

                if (!string.IsNullOrEmpty(unitNames))
                {
                    nameArray = unitNames.Split(";".ToCharArray());

                    foreach (string v in nameArray)
                    {
                        systemDocumentUnit = new SystemDocumentUnit();
                        systemDocumentUnit.Name = v;
                        systemDocumentUnit.Condition = condition;
                        systemDocument.UnitList.Add(systemDocumentUnit);
                    }
                }
            }
        }

        /// <summary>
        /// Reads standard combination sections whose flag is not false; a missing flag counts as
        /// true. Description, icon and condition are set on the system for each such section, so
        /// the last section read wins. Categories are numbered from 1 within each section, so the
        /// categories of two sections both start at position 1.
        /// </summary>
        private void AnalyseStandardCombinationLists(XmlNodeList nodeList)
        {
            foreach (XmlNode systemNode in nodeList)
            {
                if (XmlManager.GetAttributeBoolValue(systemNode, "fl", true))
                {
                    int position = 0;
                    this.engineeringSystem.StandardCombinationsDescription = XmlManager.GetAttributeValue(systemNode, "fm" );
                    this.engineeringSystem.StandardCombinationsSmallIcon = XmlManager.GetAttributeImage(systemNode, "fn", this.engineeringSystem.StandardCombinationsSmallIcon, this.ImageList);
                    this.engineeringSystem.StandardCombinationsCondition = XmlManager.GetAttributeValue(systemNode, "fo", this.engineeringSystem.StandardCombinationsCondition);

                    XmlNodeList nodeList2 = systemNode.SelectNodes("fp");

                    foreach (XmlNode node in nodeList2)
                    {
                        position++;
                        StandardCombinationCategory standardCombinationCategory = new StandardCombinationCategory();
                        standardCombinationCategory.Position = position;
                        standardCombinationCategory.Name = XmlManager.GetAttributeValue(node, "fq");
                        standardCombinationCategory.Description = XmlManager.GetAttributeValue(node, "fr");

                        this.engineeringSystem.StandardCombinationCategories.Add(standardCombinationCategory);
                        AnalyseStandardCombinationList(node, standardCombinationCategory);
                    }
                }
            }
        }

        /// <summary>
        /// For each combination, reads its parts and documents, then the main element tree from the
        /// first root node, then a template built from the combination node's own elements. Without
        /// a root node, MainElement is left unset.
        /// </summary>
        private void AnalyseStandardCombinationList(XmlNode node, StandardCombinationCategory standardCombinationCategory)
        {
            XmlNodeList nodeList = node.SelectNodes("fs");
            SystemStandardCombination systemStandardCombination;

            foreach (XmlNode childNode in nodeList)
            {
                systemStandardCombination = new SystemStandardCombination();
                systemStandardCombination.Name = XmlManager.GetAttributeValue(childNode, "ft");
                systemStandardCombination.Description = XmlManager.GetAttributeValue(childNode, "fu");
                systemStandardCombination.Visible = XmlManager.GetAttributeBoolValue(childNode, "fv", systemStandardCombination.Visible);
                systemStandardCombination.SmallIcon = XmlManager.GetAttributeImage(childNode, "fw", systemStandardCombination.SmallIcon, this.ImageList);
                standardCombinationCategory.StandardCombinations.Add(systemStandardCombination);

                AnalyseStandardCombinationPartLists(childNode, systemStandardCombination);
                AnalyseStandardCombinationDocumentLists(childNode, systemStandardCombination);

                // Only the first root node of a combination becomes its main element.
                XmlNode rootNode = childNode.SelectSingleNode("fx");

                if (rootNode != null)
                    systemStandardCombination.MainElement = AnalyseStandardCombinationElement(rootNode);

                AnalyseStandardCombinationTemplateLists(childNode, systemStandardCombination);
            }
        }

        /// <summary>
        /// Every combination gets a template marked as default and named and described like the
        /// combination. Its elements come from the combination node, with isStandardCombination set
        /// to true. The template is assigned even when it has no elements.
        /// </summary>
        private void AnalyseStandardCombinationTemplateLists(XmlNode node, SystemStandardCombination systemStandardCombination)
        {
            SystemTemplate systemTemplate = new SystemTemplate();
            systemTemplate.Name = systemStandardCombination.Name;
            systemTemplate.Description = systemStandardCombination.Description;
            systemTemplate.IsDefault = true;
            AnalyseTemplateElements(node, systemTemplate, null, true);

            systemStandardCombination.Template = systemTemplate;
        }

        /// <summary>
        /// Builds the element tree recursively and tags every element with the current system's
        /// name. Property checks and part replacements are kept as plain strings in document order.
        /// </summary>
        private SystemStandardCombinationElement AnalyseStandardCombinationElement(XmlNode node)
        {
            SystemStandardCombinationElement systemStandardCombinationElement = new SystemStandardCombinationElement();
            systemStandardCombinationElement.SystemName = this.engineeringSystem.Name;
            systemStandardCombinationElement.UnitName = XmlManager.GetAttributeValue(node, "fy");

            XmlNodeList nodeList = node.SelectNodes("fz");
            string propertyCheck;

            foreach (XmlNode child in nodeList)
            {
                propertyCheck = XmlManager.GetAttributeValue(child, "g0");
                systemStandardCombinationElement.PropertyChecks.Add( propertyCheck );
            }

            XmlNodeList nodeList2 = node.SelectNodes("g1");
            string replacement;

            foreach (XmlNode child in nodeList2)
            {
                replacement = XmlManager.GetAttributeValue(child, "g2");
                systemStandardCombinationElement.PartReplacements.Add(replacement);
            }

            XmlNodeList nodeList3 = node.SelectNodes("g3");
            SystemStandardCombinationElement systemStandardCombinationElement2;

            foreach (XmlNode child in nodeList3)
            {
                systemStandardCombinationElement2 = AnalyseStandardCombinationElement(child);
                systemStandardCombinationElement.ChildElements.Add(systemStandardCombinationElement2);
            }

            return systemStandardCombinationElement;
        }

        /// <summary>
        /// Documents are stored keyed by name and carry only a name and a description, unlike the
        /// documents read by AnalyseDocuments.
        /// </summary>
        private void AnalyseStandardCombinationDocumentLists(XmlNode node, SystemStandardCombination systemStandardCombination)
        {
            XmlNodeList nodeList = node.SelectNodes("g4");
            SystemDocument systemDocument;

            foreach( XmlNode childNode in nodeList )
            {
                XmlNodeList subNodeList = childNode.SelectNodes( "g5" );

                foreach( XmlNode subChildNode in subNodeList )
                {
                    systemDocument = new SystemDocument();
                    systemDocument.Name = XmlManager.GetAttributeValue( subChildNode, "g7" );
                    systemDocument.Description = XmlManager.GetAttributeValue( subChildNode, "g8" );
                    systemStandardCombination.Documents.Add( systemDocument.Name, systemDocument );
                }
            }
        }

        /// <summary>
        /// Parts are numbered from 1 in document order. Unlike AnalysePartList, this method neither
        /// reads nor sets the sum level, and it parses neither element locations nor delivery
        /// method entries.
        /// </summary>
        private void AnalyseStandardCombinationPartLists( XmlNode node, SystemStandardCombination systemStandardCombination )
        {
            XmlNodeList nodeList = node.SelectNodes( "g9" );

            int position = 0;
            SystemPart systemPart;

            foreach( XmlNode child in nodeList )
            {
                position++;
                systemPart = new SystemPart();
                systemPart.Position = position;
                systemPart.Name = XmlManager.GetAttributeValue( child, "ga" );
                systemPart.Description = XmlManager.GetAttributeValue( child, "gb" );
                systemPart.Condition = XmlManager.GetAttributeValue( child, "gc", systemPart.Condition );
                // Delivery method and kind are strings parsed by the setters. The current value's
                // ToString() serves as the default, so an absent attribute passes the current
                // value's text back to the setter.
                systemPart.SetDeliveryMethod( XmlManager.GetAttributeValue( child, "gd", systemPart.DeliveryMethod.ToString() ) );

                if ( child.Attributes.GetNamedItem( "ge" ) != null )
                    systemPart.ListCategoryName = XmlManager.GetAttributeValue( child, "gf" ).ToLower();

                systemPart.SetKindOf( XmlManager.GetAttributeValue( child, "gg", systemPart.KindOf.ToString() ) );

                // IsBar is checked after SetKindOf, so the kind read from the document is the one
                // tested.
                if ( systemPart.IsBar )
                    this.LoadBar( child, systemPart );

                this.AnalyseParTypeSchemaElements( child, systemPart );
                this.AnalyseParTypeClauseElements( child, systemPart );
                this.AnalyseParQuantityElements( child, systemPart );
                this.AnalyseLocationElements( child, systemPart );

                systemStandardCombination.SystemParts.Add( systemPart );
            }
        }

        /// <summary>
        /// Properties inside a category are read with that category, and afterwards properties
        /// placed directly under the group node are read with a null category. Each property is
        /// added to the system only at the end of its parsing, so its dependency lookup finds only
        /// properties read before it.
        /// </summary>
        private void AnalysePropertyCategories(XmlNodeList nodeList)
        {
            PropertyCategory propertyCategory;

            foreach (XmlNode child in nodeList)
            {
                // Categories are taken from the children of each group node.
                XmlNodeList childList = child.SelectNodes("n0");

                foreach (XmlNode childNode in childList)
                {
                    propertyCategory = new PropertyCategory();
                    propertyCategory.Name = XmlManager.GetAttributeValue(childNode, "n1");
                    propertyCategory.Description = XmlManager.GetAttributeValue(childNode, "n2");
                    propertyCategory.Condition = XmlManager.GetAttributeValue(childNode, "n3", propertyCategory.Condition);
                    this.engineeringSystem.PropertyCategories.Add(propertyCategory);
                    this.AnalyseSystemPropertyList(childNode, propertyCategory);
                }

                this.AnalyseSystemPropertyList(child, null);
            }
        }

        /// <summary>
        /// The type attribute chooses the property class case-insensitively, and an unknown type
        /// skips the entry without error. The name and description attributes are required and are
        /// read without null checks.
        /// </summary>
        private void AnalyseSystemPropertyList(XmlNode node, PropertyCategory propertyCategory)
        {
            XmlNodeList nodeList = node.SelectNodes("n4");
            string type;
            SystemProperty systemProperty;

            foreach (XmlNode child in nodeList)
            {
                type = child.Attributes["n5"].Value;
                systemProperty = null;

                if (string.Compare(type, "n6", true) == 0)
                    systemProperty = new SystemListProperty();
                else if (string.Compare(type, "n7", true) == 0)
                    systemProperty = new SystemEditProperty();
                else if (string.Compare(type, "n8", true) == 0)
                {
                    // This type starts as an edit property with a preset data type, a range of 0
                    // to 999 and a default value. Because it is a SystemEditProperty, it also
                    // passes through the edit block below, where attributes present on the node
                    // can override these presets.
                    SystemEditProperty editProperty = new SystemEditProperty();
                    editProperty.DataType = "n9";
                    editProperty.MinValue = 0;
                    editProperty.MaxValue = 999;
                    editProperty.DefaultValue = "na";
                    systemProperty = editProperty;
                }
                else if (string.Compare(type, "nb", true) == 0)
                    systemProperty = new SystemOptionProperty();

                if (systemProperty == null)
                    continue;

                systemProperty.SystemName = this.engineeringSystem.Name;
                systemProperty.EngineeringSystem = this.engineeringSystem;
                // Name and description are required here, unlike most attributes, which are read
                // through XmlManager with defaults.
                systemProperty.Name = child.Attributes["nc"].Value;
                systemProperty.Description = child.Attributes["nd"].Value;
                systemProperty.Category = propertyCategory;
                systemProperty.ShowDependentPropertiesCondition = XmlManager.GetAttributeValue(child, "ne", systemProperty.ShowDependentPropertiesCondition);

                XmlNode unitAttribute = child.Attributes["nf"];

                if (unitAttribute != null)
                    systemProperty.Unit = unitAttribute.Value;

                systemProperty.ExternalSelectDialog = XmlManager.GetAttributeValue(child, "ng", systemProperty.ExternalSelectDialog);
                systemProperty.ExternalInfoDialog = XmlManager.GetAttributeValue(child, "nh", systemProperty.ExternalInfoDialog);

                XmlNode dependencyAttribute = child.Attributes["ni"];

                if (dependencyAttribute != null)
                {
                    // The dependency is resolved immediately by lower-cased name among the
                    // properties this system already holds, so the property it depends on must be
                    // read earlier for this system.
                    string dependentPropertyName = dependencyAttribute.Value.ToLower();
                    systemProperty.Dependency = this.engineeringSystem.Properties[dependentPropertyName];
                }

                XmlNodeList messageNodeList = child.SelectNodes("nj");

                foreach (XmlNode messageNode in messageNodeList)
                {
                    SystemMessage systemMessage = new SystemMessage();
                    // When the type attribute is absent, the message type falls back to the fixed
                    // value passed here; the description attribute is required.
                    systemMessage.SetMessageType(XmlManager.GetAttributeValue(messageNode, "nk", "nl"));
                    systemMessage.Description = messageNode.Attributes["nm"].Value;
                    systemMessage.ShowOnce = XmlManager.GetAttributeBoolValue(messageNode, "nn", systemMessage.ShowOnce);
                    systemMessage.ShowDialog = XmlManager.GetAttributeValue(messageNode, "no", systemMessage.ShowDialog);
                    systemMessage.Condition = XmlManager.GetAttributeValue(messageNode, "np", systemMessage.Condition);
                    systemProperty.MessageList.Add(systemMessage);
                }

                // Values are grouped by list name, which is empty when absent, and numbered from 1
                // within each value list. Each value's type clauses are parsed after the value is
                // added.
                if (systemProperty is SystemListProperty)
                {
                    XmlNodeList valueListNodeList = child.SelectNodes("nq");

                    foreach (XmlNode valueListNode in valueListNodeList)
                    {
                        string listName = string.Empty;
                        XmlNode listNameAttribute = valueListNode.Attributes["nr"];

                        if (listNameAttribute != null)
                            listName = listNameAttribute.Value;

                        XmlNodeList valueNodeList = valueListNode.SelectNodes("ns");
                        int position = 0;

                        foreach (XmlNode valueNode in valueNodeList)
                        {
                            position++;
                            string value = valueNode.Attributes["nt"].Value;
                            SystemPropertyValue systemPropertyValue = new SystemPropertyValue(value);
                            systemPropertyValue.Position = position;
                            systemPropertyValue.Description = XmlManager.GetAttributeValue(valueNode, "nu", systemPropertyValue.Description);
                            systemPropertyValue.TypeClause = XmlManager.GetAttributeValue(valueNode, "nv", systemPropertyValue.TypeClause);
                            systemPropertyValue.IsDefault = XmlManager.GetAttributeBoolValue(valueNode, "nw", systemPropertyValue.IsDefault);
                            (systemProperty as SystemListProperty).Add(listName, systemPropertyValue);
                            this.AnalysePropertyValueTypeClauses(valueNode, systemPropertyValue);
                        }
                    }
                }

                if (systemProperty is SystemEditProperty)
                {
                    SystemEditProperty editProperty = systemProperty as SystemEditProperty;
                    editProperty.DataType = XmlManager.GetAttributeValue(child, "nx", editProperty.DataType);
                    editProperty.DefaultValue = XmlManager.GetAttributeValue(child, "ny", editProperty.DefaultValue);
                    editProperty.MinValue = XmlManager.GetAttributeIntValue(child, "nz", editProperty.MinValue);
                    editProperty.MaxValue = XmlManager.GetAttributeIntValue(child, "o0", editProperty.MaxValue);
                    editProperty.EditMask = XmlManager.GetAttributeValue(child, "o1", editProperty.EditMask);
                }

                if (systemProperty is SystemOptionProperty)
                    (systemProperty as SystemOptionProperty).DefaultValue = XmlManager.GetAttributeBoolValue(child, "o2", (systemProperty as SystemOptionProperty).DefaultValue);

                // Comments are attached before the property is stored, so the property is complete
                // when it enters Properties.
                this.AnalysePropertyComments(child, systemProperty);
                this.engineeringSystem.Properties.Add(systemProperty);
            }
        }

        private void AnalysePropertyComments(XmlNode node, SystemProperty systemProperty)
        {
            XmlNodeList nodeList = node.SelectNodes("o3");
            SystemComment systemComment;

            foreach (XmlNode child in nodeList)
            {
                systemComment = new SystemComment();
                systemComment.StringValue = XmlManager.GetAttributeValue(child, "o4", systemComment.StringValue);
                // The comment text is the element's inner text, and its image is resolved against
                // ImageList.
                systemComment.Text = child.InnerText;
                systemComment.ImageValue = XmlManager.GetAttributeImage(child, "o5", systemComment.ImageValue, this.ImageList);
                systemComment.Condition = XmlManager.GetAttributeValue(child, "o6", systemComment.Condition);
                systemComment.InfoButton = XmlManager.GetAttributeBoolValue(child, "o7", systemComment.InfoButton);
                systemProperty.CommentList.Add(systemComment);
            }
        }

        /// <summary>
        /// Missing condition or type clause attributes become empty strings rather than null.
        /// </summary>
        private void AnalysePropertyValueTypeClauses(XmlNode node, SystemPropertyValue systemPropertyValue)
        {
            XmlNodeList nodeList = node.SelectNodes("o8");
            string condition;
            XmlNode conditionAttribute;
            string typeClause;
            XmlNode typeClauseAttribute;
            SystemPropertyValueTypeClause systemPropertyValueTypeClause;

            foreach (XmlNode child in nodeList)
            {
                condition = string.Empty;
                conditionAttribute = child.Attributes["o9"];

                if (conditionAttribute != null)
                    condition = conditionAttribute.Value;

                typeClause = string.Empty;
                typeClauseAttribute = child.Attributes["oa"];

                if (typeClauseAttribute != null)
                    typeClause = typeClauseAttribute.Value;

                systemPropertyValueTypeClause = new SystemPropertyValueTypeClause(condition, typeClause);
                systemPropertyValue.TypeClauses.Add(systemPropertyValueTypeClause);
            }
        }

        /// <summary>
        /// Each special design needs a schema child, whose inner text is read without a null check,
        /// and is stored in the system keyed by name.
        /// </summary>
        private void AnalyseSpecialDesignLists(XmlNodeList nodeList)
        {
            SpecialDesign specialDesign;
            XmlNode schema;

            foreach (XmlNode xmlNode in nodeList)
            {
                specialDesign = new SpecialDesign();
                specialDesign.Name = XmlManager.GetAttributeValue(xmlNode, "gh");
                specialDesign.Description = XmlManager.GetAttributeValue(xmlNode, "gi");
                specialDesign.TypeClause = XmlManager.GetAttributeValue(xmlNode, "gj", specialDesign.TypeClause);

                schema = xmlNode.SelectSingleNode("gk");
                specialDesign.Schema = schema.InnerText;

                XmlNodeList matchesNodeList = xmlNode.SelectNodes("gl");
                ExtractSpecialDesignClauses(specialDesign, matchesNodeList);
                this.engineeringSystem.SpecialDesignList.Add(specialDesign.Name, specialDesign);
            }
        }

        /// <summary>
        /// The position attribute is required and parsed with int.Parse, which throws
        /// FormatException for non-numeric text. Value and type keep their defaults when absent.
        /// </summary>
        public void ExtractSpecialDesignClauses(SpecialDesign specialDesign, XmlNodeList nodeList)
        {
            ListAttributeClause systemPartTypeClause;

            foreach (XmlNode child in nodeList)
            {
                systemPartTypeClause = new ListAttributeClause();
                systemPartTypeClause.Position = int.Parse(child.Attributes["gn"].Value);
                systemPartTypeClause.ClauseValue = XmlManager.GetAttributeValue(child, "go", systemPartTypeClause.ClauseValue);
                systemPartTypeClause.ClauseType = XmlManager.GetAttributeValue(child, "gp", systemPartTypeClause.ClauseType);
                specialDesign.ClauseList.Add(systemPartTypeClause);
            }
        }

        /// <summary>
        /// Fills the six bar lists from their element kinds, each one through LoadBarProperties in
        /// document order.
        /// </summary>
        private void LoadBar( XmlNode node, SystemPart systemPart )
        {
            XmlNodeList nodeList = node.SelectNodes( "gz" );
            this.LoadBarProperties( nodeList, systemPart.Bar.DepthList );

            XmlNodeList nodeList2 = node.SelectNodes( "h0" );
            this.LoadBarProperties( nodeList2, systemPart.Bar.WidthList );

            XmlNodeList nodeList3 = node.SelectNodes( "h1" );
            this.LoadBarProperties( nodeList3, systemPart.Bar.LengthList );

            XmlNodeList nodeList4 = node.SelectNodes( "h2" );
            this.LoadBarProperties( nodeList4, systemPart.Bar.QuantityList );

            XmlNodeList nodeList5 = node.SelectNodes( "h3" );
            this.LoadBarProperties( nodeList5, systemPart.Bar.CopperWeightList);

            XmlNodeList nodeList6 = node.SelectNodes( "h4" );
            this.LoadBarProperties( nodeList6, systemPart.Bar.AuxValueList);
        }

        /// <summary>
        /// Each entry gets its name, which defaults to empty. Value, condition, formula and
        /// external call keep the SystemPartBarProperty defaults when absent. DefaultValue is set
        /// only when the presence check here succeeds.
        /// </summary>
        private void LoadBarProperties(XmlNodeList nodeList, ArrayList array)
        {
            string name;
            SystemPartBarProperty systemPartBarProperty;

            foreach (XmlNode node in nodeList)
            {
                name = XmlManager.GetAttributeValue(node, "h5", string.Empty);
                systemPartBarProperty = new SystemPartBarProperty(name);
                systemPartBarProperty.FloatValue = XmlManager.GetAttributeFloatValue(node, "h6", systemPartBarProperty.FloatValue);
                systemPartBarProperty.Condition = XmlManager.GetAttributeValue(node, "h7", systemPartBarProperty.Condition);
                systemPartBarProperty.Formula = XmlManager.GetAttributeValue(node, "h8", systemPartBarProperty.Formula);
                systemPartBarProperty.CallExternal = XmlManager.GetAttributeValue(node, "h9", systemPartBarProperty.CallExternal );

                if (node.Attributes.GetNamedItem("ha") != null)
                    systemPartBarProperty.DefaultValue = XmlManager.GetAttributeFloatValue(node, "hb", systemPartBarProperty.DefaultValue);

                array.Add(systemPartBarProperty);
            }
        }

        /// <summary>
        /// The description comes from an attribute when present and otherwise from the element's
        /// inner text.
        /// </summary>
        private void AnalyseParTypeSchemaElements( XmlNode node, SystemPart systemPart )
        {
            XmlNodeList nodeList = node.SelectNodes( "hc" );
            SystemPartTypeSchema systemPartTypeSchema;
            XmlNode descriptionNode;

            foreach( XmlNode child in nodeList )
            {
                systemPartTypeSchema = new SystemPartTypeSchema();
                descriptionNode = child.Attributes[ "hd" ];

                if( descriptionNode != null )
                    systemPartTypeSchema.Description = descriptionNode.Value;
                else
                    systemPartTypeSchema.Description = child.InnerText;

                systemPartTypeSchema.Condition = XmlManager.GetAttributeValue( child, "he", systemPartTypeSchema.Condition );
                systemPart.TypeSchemas.Add( systemPartTypeSchema );
            }
        }

        /// <summary>
        /// Position is required and parsed with int.Parse, as in the other clause readers.
        /// </summary>
        private void AnalyseParTypeClauseElements( XmlNode node, SystemPart systemPart )
        {
            XmlNodeList nodeList = node.SelectNodes( "hf" );
            SystemPartTypeClause systemPartTypeClause;

            foreach( XmlNode child in nodeList )
            {
                systemPartTypeClause = new SystemPartTypeClause();
                systemPartTypeClause.Position = int.Parse( child.Attributes[ "hg" ].Value );
                systemPartTypeClause.ClauseValue = XmlManager.GetAttributeValue( child, "hh", systemPartTypeClause.ClauseValue );
                systemPartTypeClause.ClauseType = XmlManager.GetAttributeValue( child, "hi", systemPartTypeClause.ClauseType );
                systemPartTypeClause.Condition = XmlManager.GetAttributeValue( child, "hj", systemPartTypeClause.Condition );
                systemPart.TypeClauses.Add( systemPartTypeClause );
            }
        }

        /// <summary>
        /// Quantity clauses have the same layout as type clauses but are attached to a single
        /// quantity.
        /// </summary>
        private void AnalyzeQuantityClauses( XmlNode node, SystemPartQuantity quantity )
        {
            XmlNodeList nodeList = node.SelectNodes( "hk" );
            SystemPartQuantityClause systemPartTypeClause;

            foreach( XmlNode child in nodeList )
            {
                systemPartTypeClause = new SystemPartQuantityClause();
                systemPartTypeClause.Position = int.Parse( child.Attributes[ "hl" ].Value );
                systemPartTypeClause.ClauseValue = XmlManager.GetAttributeValue( child, "hm", systemPartTypeClause.ClauseValue );
                systemPartTypeClause.ClauseType = XmlManager.GetAttributeValue( child, "hn", systemPartTypeClause.ClauseType );
                systemPartTypeClause.Condition = XmlManager.GetAttributeValue( child, "ho", systemPartTypeClause.Condition );
                quantity.Clauses.Add( systemPartTypeClause );
            }
        }

        /// <summary>
        /// The quantity value attribute is required. Each quantity is added to the part before its
        /// clauses are read.
        /// </summary>
        private void AnalyseParQuantityElements( XmlNode node, SystemPart systemPart )
        {
            XmlNodeList nodeList = node.SelectNodes( "hp" );
            SystemPartQuantity systemPartQuantity;

            foreach( XmlNode child in nodeList )
            {
                systemPartQuantity = new SystemPartQuantity();
                systemPartQuantity.QuantityValue = child.Attributes[ "hq" ].Value;
                systemPartQuantity.QuantityType = XmlManager.GetAttributeValue( child, "hr", systemPartQuantity.QuantityType );
                systemPartQuantity.Condition = XmlManager.GetAttributeValue( child, "hs", systemPartQuantity.Condition );
                systemPartQuantity.Stepping = XmlManager.GetAttributeIntValue( child, "ht", systemPartQuantity.Stepping );
                systemPart.Quantities.Add( systemPartQuantity );
                AnalyzeQuantityClauses( child, systemPartQuantity );
            }
        }

        /// <summary>
        /// Creates one placement per view type. Without the view type attribute there is a single
        /// placement with an empty view type; otherwise there is one per semicolon-separated entry,
        /// so "front;side" yields two placements with the same coordinates. Each placement parses
        /// its locations separately, so placements share no location objects.
        /// </summary>
        private void AnalyseLocationElements(XmlNode node, SystemPart systemPart)
        {
            XmlNodeList nodeList = node.SelectNodes("hu");
            XmlAttribute xmlAttribute;
            string[] typeArray;

            foreach (XmlNode child in nodeList)
            {
                xmlAttribute = child.Attributes["hv"];
                
                if (xmlAttribute == null)
                    AnalyseLocationElementsWithViewType( child, systemPart, string.Empty);
                else
                {
                    typeArray = xmlAttribute.Value.Split(";".ToCharArray());

                    foreach (string s in typeArray )
                        AnalyseLocationElementsWithViewType(child, systemPart, s);
                }
            }
        }

        /// <summary>
        /// Coordinates are read as floats and offsets as strings. The transfer location, if there
        /// is one, is added before the cable locations.
        /// </summary>
        private void AnalyseLocationElementsWithViewType(XmlNode node, SystemPart systemPart, string viewType)
        {
            PartPlacement partPlacement = new PartPlacement();
            partPlacement.PartNo = XmlManager.GetAttributeIntValue(node, "hw", partPlacement.PartNo);
            partPlacement.SubView = XmlManager.GetAttributeIntValue(node, "hx", partPlacement.SubView);
            partPlacement.SetViewType(viewType);
            partPlacement.SetPresentationType(XmlManager.GetAttributeValue(node, "hy"));
            partPlacement.Symbol = XmlManager.GetAttributeValue(node, "hz", partPlacement.Symbol);
            partPlacement.SymbolPosition = XmlManager.GetAttributeValue(node, "i0", partPlacement.SymbolPosition);
            partPlacement.Condition = XmlManager.GetAttributeValue(node, "i1", partPlacement.Condition);
            partPlacement.X = XmlManager.GetAttributeFloatValue(node, "i2", partPlacement.X);
            partPlacement.Y = XmlManager.GetAttributeFloatValue(node, "i3", partPlacement.Y);
            partPlacement.OffsetX = XmlManager.GetAttributeValue(node, "i4", partPlacement.OffsetX);
            partPlacement.OffsetY = XmlManager.GetAttributeValue(node, "i5", partPlacement.OffsetY);
            partPlacement.Layer = XmlManager.GetAttributeValue(node, "i6", partPlacement.Layer);

            this.AnalyseLocationElementCable(node, partPlacement);

            systemPart.Placements.Add(partPlacement);
        }

        /// <summary>
        /// Each element-location child adds one PartLocation to the part's Locations.
        /// </summary>
        private void AnalyseParElementLocations( XmlNode node, SystemPart systemPart )
        {
            XmlNodeList nodeList = node.SelectNodes( "i7" );

            foreach( XmlNode child in nodeList )
                this.LoadElementLocationValues( child, systemPart );
        }

        private void LoadElementLocationValues( XmlNode node, SystemPart systemPart )
        {
            systemPart.Locations.Add( this.AnalyseLocationValues( node ) );
        }

        /// <summary>
        /// The transfer location comes first, then one location per cable child, all stored on the
        /// placement.
        /// </summary>
        private void AnalyseLocationElementCable( XmlNode node, PartPlacement partPlacement )
        {
            this.LoadTransferLocationValues( node, partPlacement );
            XmlNodeList nodeList = node.SelectNodes( "i8" );

            foreach( XmlNode child in nodeList )
                this.LoadCableLocationValues( child, partPlacement );
        }

        private void LoadCableLocationValues( XmlNode node, PartPlacement partPlacement )
        {
            partPlacement.Locations.Add( this.AnalyseLocationValues( node ) );
        }

        /// <summary>
        /// Adds a location built from the placement node itself, but only when at least one of the
        /// two checked attributes is present; otherwise nothing is added.
        /// </summary>
        private void LoadTransferLocationValues( XmlNode node, PartPlacement partPlacement )
        {
            if ( node.Attributes[ "i9" ] == null && node.Attributes[ "ia" ] == null )
                return;

            PartLocation partLocation = new PartLocation();
            partLocation.Name = XmlManager.GetAttributeValue( node, "ib", partLocation.Name );
            partLocation.SubName = XmlManager.GetAttributeValue( node, "ic", partLocation.SubName );
            partLocation.SubPrefix = XmlManager.GetAttributeValue( node, "id", partLocation.SubPrefix );
            partLocation.SubSuffix = XmlManager.GetAttributeValue( node, "ie", partLocation.SubSuffix );
            partPlacement.Locations.Add( partLocation );
        }

        /// <summary>
        /// Builds one location from a node. The source is set only when its attribute exists, and
        /// every other field keeps its PartLocation default when absent.
        /// </summary>
        private PartLocation AnalyseLocationValues( XmlNode node )
        {
            PartLocation partLocation;

            partLocation = new PartLocation();

            XmlAttribute sourceAttribute = node.Attributes[ "if" ];

            if (sourceAttribute != null)
                partLocation.SetSource(sourceAttribute.Value);

            partLocation.Name = XmlManager.GetAttributeValue(node, "ig", partLocation.Name);
            partLocation.SubName = XmlManager.GetAttributeValue(node, "ih", partLocation.SubName);
            partLocation.Prefix = XmlManager.GetAttributeValue(node, "ii", partLocation.Prefix);
            partLocation.Suffix = XmlManager.GetAttributeValue(node, "ij", partLocation.Suffix);
            partLocation.SubPrefix = XmlManager.GetAttributeValue(node, "ik", partLocation.SubPrefix);
            partLocation.SubSuffix = XmlManager.GetAttributeValue(node, "il", partLocation.SubSuffix);
            partLocation.Condition = XmlManager.GetAttributeValue(node, "im", partLocation.Condition);
        
            return partLocation;
        }

        /// <summary>
        /// Without the value attribute, an entry keeps SystemPartDeliveryMethod's default value,
        /// and its condition defaults the same way.
        /// </summary>
        private void AnalyzeParDeliveryMethodElements(XmlNode node, SystemPart systemPart)
        {
            XmlNodeList nodeList = node.SelectNodes("in");
            SystemPartDeliveryMethod systemPartDeliveryMethod;
            XmlNode deliveryMethodValueAttribute;

            foreach (XmlNode child in nodeList)
            {
                systemPartDeliveryMethod = new SystemPartDeliveryMethod();
                deliveryMethodValueAttribute = child.Attributes["io"];

                if (deliveryMethodValueAttribute != null)
                    systemPartDeliveryMethod.DeliveryMethodValue = deliveryMethodValueAttribute.Value;

                systemPartDeliveryMethod.Condition = XmlManager.GetAttributeValue(child, "ip", systemPartDeliveryMethod.Condition );
                systemPart.DeliveryMethods.Add(systemPartDeliveryMethod);
            }
        }

        /// <summary>
        /// A composition's name and description are optional. Each requirement needs a unit name,
        /// while its system name and condition keep their defaults when absent.
        /// </summary>
        private void AnalyseCompositionLists( XmlNode node, SystemUnit systemUnit )
        {
            XmlNodeList nodeList = node.SelectNodes( "q7" );
            SystemComposition systemComposition;
            XmlNode nameAttribute;
            XmlNode descriptionAttribute;
            XmlNodeList systemCompositionRequirementNodeList;
            SystemCompositionRequirement systemCompositionRequirement;

            foreach( XmlNode compositionNode in nodeList )
            {
                systemComposition = new SystemComposition();

                nameAttribute = compositionNode.Attributes["iq"];

                if (nameAttribute != null)
                    systemComposition.Name = nameAttribute.Value;

                descriptionAttribute = compositionNode.Attributes["ir"];

                if (descriptionAttribute != null)
                    systemComposition.Description = descriptionAttribute.Value;

                systemCompositionRequirementNodeList = compositionNode.SelectNodes("is");

                foreach (XmlNode systemCompositionRequirementNode in systemCompositionRequirementNodeList)
                {
                    systemCompositionRequirement = new SystemCompositionRequirement();
                    systemCompositionRequirement.UnitName = systemCompositionRequirementNode.Attributes["it"].Value;
                    systemCompositionRequirement.SystemName = XmlManager.GetAttributeValue(systemCompositionRequirementNode, "iu", systemCompositionRequirement.SystemName);
                    systemCompositionRequirement.Condition = XmlManager.GetAttributeValue(systemCompositionRequirementNode, "iv", systemCompositionRequirement.Condition);
                    systemComposition.Requirements.Add(systemCompositionRequirement);
                }

                systemUnit.Compositions.Add(systemComposition);
            }
        }

        /// <summary>
        /// Preconditions keep description, condition and action as read, in document order.
        /// </summary>
        private void AnalyseUnitPreConditions( XmlNode node, SystemUnit systemUnit )
        {
            XmlNodeList nodeList = node.SelectNodes( "q8" );
            SystemPreCondition systemPreCondition;

            foreach( XmlNode child in nodeList )
            {
                systemPreCondition = new SystemPreCondition();
                systemPreCondition.Description = XmlManager.GetAttributeValue( child, "q9" );
                systemPreCondition.Condition = XmlManager.GetAttributeValue( child, "qa" );
                systemPreCondition.Action = XmlManager.GetAttributeValue( child, "qb" );
                systemUnit.PreConditions.Add( systemPreCondition );
            }
        }

        /// <summary>
        /// Each usability collects its use cases before it is added to the unit.
        /// </summary>
        private void AnalyseUnitUsabilities( XmlNode node, SystemUnit systemUnit )
        {
            XmlNodeList nodeList = node.SelectNodes( "qc" );
            SystemUsability systemUsability;

            foreach( XmlNode child in nodeList )
            {
                systemUsability = new SystemUsability();
                systemUsability.Description = XmlManager.GetAttributeValue( child, "qd" );
                this.AnalyseUsabilityUseCases( child, systemUsability );
                systemUnit.Usabilities.Add( systemUsability );
            }
        }

        private void AnalyseUsabilityUseCases( XmlNode node, SystemUsability systemUsability )
        {
            XmlNodeList nodeList = node.SelectNodes( "qe" );
            SystemUsabilityUseCase usabilityUseCase;

            foreach( XmlNode child in nodeList )
            {
                usabilityUseCase = new SystemUsabilityUseCase();
                usabilityUseCase.Description = XmlManager.GetAttributeValue( child, "qf" );
                usabilityUseCase.Condition = XmlManager.GetAttributeValue( child, "qg" );
                usabilityUseCase.Action = XmlManager.GetAttributeValue( child, "qh" );
                systemUsability.UseCases.Add( usabilityUseCase );
            }
        }

        private void AnalyseUnitPreviewInformations( XmlNode node, SystemUnit systemUnit )
        {
            XmlNodeList nodeList = node.SelectNodes( "qi" );
            SystemUnitPreviewInformation previewInformation;

            foreach( XmlNode child in nodeList )
            {
                previewInformation = new SystemUnitPreviewInformation();
                previewInformation.InformationValue = XmlManager.GetAttributeValue( child, "qj" );
                previewInformation.InformationType = XmlManager.GetAttributeValue( child, "qk" );
                systemUnit.PreviewInformations.Add( previewInformation );
            }
        }

        /// <summary>
        /// For each group node, unit categories are numbered from 1 and read together with their
        /// units, and then units placed directly under the group node are read without a category.
        /// Unit positions restart at 1 in each list, so they are relative to their category.
        /// </summary>
        private void AnalyseUnitCategories( XmlNodeList nodeList )
        {
            foreach( XmlNode child in nodeList )
            {
                int position = 0;
                XmlNodeList childList = child.SelectNodes("iw");

                foreach (XmlNode childNode in childList)
                {
                    position++;

                    UnitCategory unitCategory = new UnitCategory();
                    unitCategory.Name = XmlManager.GetAttributeValue(childNode, "ix");
                    unitCategory.Description = XmlManager.GetAttributeValue(childNode, "iy");
                    unitCategory.Position = position;
                    unitCategory.Expanded = XmlManager.GetAttributeBoolValue(childNode, "iz", unitCategory.Expanded);
                    unitCategory.Visible = XmlManager.GetAttributeBoolValue(childNode, "j0", unitCategory.Visible);
                    unitCategory.Condition = XmlManager.GetAttributeValue(childNode, "j1", unitCategory.Condition);
                    unitCategory.BackColor = XmlManager.GetAttributeValue(childNode, "j2", unitCategory.BackColor);
                    unitCategory.ForeColor = XmlManager.GetAttributeValue(childNode, "j3", unitCategory.ForeColor);
                    this.engineeringSystem.UnitCategories.Add(unitCategory);
                    this.AnalyseSystemUnitList(childNode, unitCategory);
                }

                this.AnalyseSystemUnitList(child, null);
            }
        }

        /// <summary>
        /// Each unit comes from Units.Add by name. Attributes read with a default keep the unit's
        /// current value when absent, while the description is always assigned. Only units read
        /// with a category are also added to that category's Units.
        /// </summary>
        private void AnalyseSystemUnitList( XmlNode node, UnitCategory unitCategory )
        {
            XmlNodeList nodeList = node.SelectNodes("j4");
            int position = 0;
            string systemUnitName;
            SystemUnit myUnit;

            foreach (XmlNode child in nodeList)
            {
                position++;

                systemUnitName = child.Attributes.GetNamedItem("j5").Value;
                myUnit = this.engineeringSystem.Units.Add(systemUnitName);
                myUnit.Description = XmlManager.GetAttributeValue(child, "j6");
                myUnit.ItemDesignation = XmlManager.GetAttributeValue(child, "j7", myUnit.ItemDesignation);
                myUnit.Location = XmlManager.GetAttributeValue(child, "j8", myUnit.Location);
                myUnit.KindOf = XmlManager.GetAttributeValue(child, "j9", myUnit.KindOf);
                myUnit.CheckBuildInAreas = XmlManager.GetAttributeBoolValue(child, "ja", myUnit.CheckBuildInAreas);
                myUnit.DeleteIfEmpty = XmlManager.GetAttributeBoolValue(child, "jb", myUnit.DeleteIfEmpty);
                myUnit.IsUserPartsAllowed = XmlManager.GetAttributeBoolValue(child, "jc", myUnit.IsUserPartsAllowed);
                myUnit.Visible = XmlManager.GetAttributeBoolValue(child, "jd", myUnit.Visible);
                myUnit.Coupling = XmlManager.GetAttributeBoolValue(child, "je", myUnit.Coupling);
                myUnit.HeightUnit = XmlManager.GetAttributeIntValue(child, "jf", myUnit.HeightUnit);
                myUnit.MaxCount = XmlManager.GetAttributeIntValue(child, "jg", myUnit.MaxCount);
                myUnit.Position = position;

                myUnit.SmallIcon = XmlManager.GetAttributeImage(child, "jh", myUnit.SmallIcon, this.ImageList);
                myUnit.LargeIcon = XmlManager.GetAttributeImage(child, "ji", myUnit.LargeIcon, this.ImageList);

                if (unitCategory != null)
                    unitCategory.Units.Add(myUnit);

                // The unit's sub-sections are read only after its attributes and category
                // membership are set.
                this.AnalyseUnitImageList(child, myUnit);
                this.AnalyseUnitPreviewInformations(child, myUnit);
                this.AnalyseCompositionLists(child, myUnit);
                this.AnalyseUnitUsabilities(child, myUnit);
                this.AnalyseUnitPreConditions(child, myUnit);
                this.AnalyseUnitPropertyCategories(child, myUnit);
                this.AnalyseUnitAfterCreate(child, myUnit);

            }
        }

        /// <summary>
        /// Only the first images container is read. Every image needs its name and type attributes,
        /// and its picture is resolved against ImageList.
        /// </summary>
        private void AnalyseUnitImageList( XmlNode node, SystemUnit systemUnit )
        {
            XmlNodeList nodeList = node.SelectNodes("jj");

            if (nodeList.Count == 0)
                return;

            XmlNode child = nodeList[0];
            XmlNodeList itemsSection = child.SelectNodes("jk");
            string name;
            SystemImage systemImage;

            foreach (XmlNode xmlNode in itemsSection)
            {
                systemImage = new SystemImage();

                name = xmlNode.Attributes.GetNamedItem("jl").Value;
                systemImage.Name = name;

                systemImage.Description = XmlManager.GetAttributeValue(xmlNode, "jm", systemImage.Description);
                systemImage.Condition = XmlManager.GetAttributeValue(xmlNode, "jn", systemImage.Condition);

                string imageType = xmlNode.Attributes.GetNamedItem("jo").Value;
                systemImage.SetImageType(imageType);

                systemImage.ImageValue = XmlManager.GetAttributeImage(xmlNode, "jp", systemImage.ImageValue, this.ImageList);
                systemUnit.Images.Add(systemImage);
            }
        }

        /// <summary>
        /// Reads only the first property-categories container. Categories are numbered from 1 and
        /// read with their properties, and then properties placed directly under the container are
        /// read with a null category.
        /// </summary>
        private void AnalyseUnitPropertyCategories( XmlNode node, SystemUnit systemUnit )
        {
            XmlNodeList nodeList = node.SelectNodes( "q0" );

            if( nodeList.Count == 0 )
                return;

            int position = 0;
            XmlNode child = nodeList[ 0 ];
            XmlNodeList categoryNodeList = child.SelectNodes( "q1" );
            UnitPropertyCategory unitPropertyCategory;

            foreach( XmlNode categoryNode in categoryNodeList )
            {
                position++;
                unitPropertyCategory = new UnitPropertyCategory();
                unitPropertyCategory.Name = categoryNode.Attributes.GetNamedItem( "q2" ).Value;
                unitPropertyCategory.Position = position;
                unitPropertyCategory.Description = XmlManager.GetAttributeValue( categoryNode, "q3" );
                unitPropertyCategory.Condition = XmlManager.GetAttributeValue( categoryNode, "q4" );
                unitPropertyCategory.Expanded = XmlManager.GetAttributeBoolValue( categoryNode, "q5", unitPropertyCategory.Expanded );
                unitPropertyCategory.Visible = XmlManager.GetAttributeBoolValue( categoryNode, "q6", unitPropertyCategory.Visible );
                systemUnit.Categories.Add( unitPropertyCategory );
                this.AnalyseUnitPropertyList( categoryNode, systemUnit, unitPropertyCategory );
            }

            this.AnalyseUnitPropertyList( child, systemUnit, null );
        }

        /// <summary>
        /// Only the first after-create container is read. System name, unit name and quantity keep
        /// their SystemUnitCreate defaults when absent.
        /// </summary>
        private void AnalyseUnitAfterCreate( XmlNode node, SystemUnit systemUnit )
        {
            XmlNodeList nodeList = node.SelectNodes( "jq" );

            if( nodeList.Count == 0 )
                return;

            XmlNode child = nodeList[ 0 ];
            XmlNodeList itemsSection = child.SelectNodes( "jr" );
            SystemUnitCreate systemUnitCreate;

            foreach( XmlNode xmlNode in itemsSection )
            {
                systemUnitCreate = new SystemUnitCreate();
                systemUnitCreate.SystemName = XmlManager.GetAttributeValue( xmlNode, "js", systemUnitCreate.SystemName );
                systemUnitCreate.UnitName = XmlManager.GetAttributeValue( xmlNode, "jt", systemUnitCreate.UnitName );
                systemUnitCreate.Type = XmlManager.GetAttributeValue( xmlNode, "ju" );
                systemUnitCreate.Quantity = XmlManager.GetAttributeIntValue( xmlNode, "jv", systemUnitCreate.Quantity );
                systemUnit.AfterCreate.Add( systemUnitCreate );
            }
        }

        /// <summary>
        /// Properties are numbered from 1 within each call and need a name attribute. The category
        /// is null for properties outside any category.
        /// </summary>
        private void AnalyseUnitPropertyList( XmlNode node, SystemUnit systemUnit, UnitPropertyCategory unitPropertyCategory )
        {
            XmlNodeList nodeList = node.SelectNodes("jw");
            int position = 0;
            string systemPropertyName;
            SystemUnitProperty myProp;

            foreach (XmlNode child in nodeList)
            {
                position++;
                systemPropertyName = child.Attributes[ "jx" ].Value;
                myProp = new SystemUnitProperty( systemPropertyName );
                myProp.Category = unitPropertyCategory;
                myProp.Position = position;
                myProp.ReadOnly = XmlManager.GetAttributeBoolValue( child, "jy", myProp.ReadOnly );
                myProp.Visible = XmlManager.GetAttributeBoolValue( child, "jz", myProp.Visible );
                myProp.AdaptValue = XmlManager.GetAttributeBoolValue( child, "k0", myProp.AdaptValue );
                myProp.SourceUnitName = XmlManager.GetAttributeValue( child, "k1", myProp.SourceUnitName );
                myProp.SourceDirect = XmlManager.GetAttributeBoolValue( child, "k2", myProp.SourceDirect );
                myProp.AskForPassOn = XmlManager.GetAttributeBoolValue( child, "k3", myProp.AskForPassOn );
                systemUnit.Properties.Add( myProp );
            }
        }

        /// <summary>
        /// Each rule list names its unit, which is obtained through Units.Add. Block references are
        /// expanded first on the list node and then inside each category, so the categories and
        /// rules they contribute are parsed like written ones. Rules inside a category only get
        /// that category set; only rules directly under the list are added to the unit's Rules.
        /// </summary>
        private void AnalyzeRuleLists( XmlNodeList nodeList )
        {
            foreach( XmlNode child in nodeList )
            {
                // The unit name attribute is required.
                string systemUnitName = child.Attributes.GetNamedItem( "k4" ).Value;
                SystemUnit myUnit = engineeringSystem.Units.Add( systemUnitName );
                this.ExpandBlocks( child );
                int position = 0;
                XmlNodeList childList = child.SelectNodes( "k5" );

                foreach( XmlNode childNode in childList )
                {
                    position++;
                    RuleCategory ruleCategory = new RuleCategory();
                    ruleCategory.Position = position;
                    ruleCategory.Name = childNode.Attributes.GetNamedItem( "k6" ).Value;
                    ruleCategory.Description = XmlManager.GetAttributeValue( childNode, "k7" );
                    ruleCategory.Condition = XmlManager.GetAttributeValue( childNode, "k8", ruleCategory.Condition );
                    myUnit.RuleCategories.Add( ruleCategory );
                    // Expansion inside the category must happen before AnalyseRuleList selects its
                    // rules, or the rules coming from blocks would be missed.
                    this.ExpandBlocks( childNode );
                    this.AnalyseRuleList( childNode, myUnit, ruleCategory );
                }

                this.AnalyseRuleList( child, myUnit, null );
            }
        }

        /// <summary>
        /// Rules are numbered from 1 in each list. When the checked attribute is present, the name
        /// is the property name plus the position, so property "Width" at position 3 gives
        /// "Width3"; otherwise the name is the bare position, "3". The action attribute is
        /// required.
        /// </summary>
        private void AnalyseRuleList(XmlNode node, SystemUnit systemUnit, RuleCategory ruleCategory )
        {
            XmlNodeList nodeList = node.SelectNodes("k9");
            int position = 0;
            SystemRule systemRule;
            string v;

            foreach (XmlNode child in nodeList)
            {
                position++;
                systemRule = new SystemRule();
                systemRule.Position = position;

                if (child.Attributes["ka"] != null)
                {
                    v = child.Attributes["kb"].Value;
                    systemRule.PropertyName = v;
                    systemRule.Name = v + position.ToString();
                }
                else
                    systemRule.Name = position.ToString();

                systemRule.ID = XmlManager.GetAttributeValue(child, "kc", systemRule.ID);

                string action = child.Attributes["ke"].Value;
                systemRule.Action = action;
                systemRule.StringValue = XmlManager.GetAttributeValue(child, "kf", systemRule.StringValue);
                systemRule.Condition = XmlManager.GetAttributeValue(child, "kg", systemRule.Condition );
                systemRule.DefaultValue = XmlManager.GetAttributeValue(child, "kh", systemRule.DefaultValue );

                if ( ruleCategory == null )
                    systemUnit.Rules.Add( systemRule );
                else
                    systemRule.Category = ruleCategory;

                this.LoadStringValues( child, systemRule );
            }
        }

        /// <summary>
        /// Collects the explicit string values first, then splits StringValue on semicolons. "a;b"
        /// appends "a" and "b" and clears StringValue, while "a" stays as it is. A trailing
        /// semicolon counts as a separator, so "a;" appends "a" and an empty string.
        /// </summary>
        private void LoadStringValues( XmlNode node, SystemRule systemRule )
        {
            XmlNodeList nodeList = node.SelectNodes( "ki" );

            foreach( XmlNode child in nodeList )
            {
                string value = child.Attributes[ "kj" ].Value;
                systemRule.StringValues.Add( value );
            }

            // Without a StringValue, only the explicit values are kept.
            if ( systemRule.StringValue == null )
                return;

            string text = systemRule.StringValue;
            string[] textArray = text.Split( ";".ToCharArray() );

            if ( textArray.Length > 1 )
            {
                foreach( string s in textArray )
                    systemRule.StringValues.Add( s );

                // Clearing StringValue leaves the split pieces in StringValues as the rule's only
                // values.
                systemRule.StringValue = null;
            }
        }

        /// <summary>
        /// The unit attribute may list several names separated by semicolons. The same text list is
        /// parsed once per name, so each unit gets its own SystemText objects.
        /// </summary>
        private void AnalyseTexts( XmlNodeList nodeList )
        {
            string unitName;
            string[] nameArray;
            SystemUnit myUnit;

            foreach( XmlNode child in nodeList )
            {
                unitName = child.Attributes.GetNamedItem( "kk" ).Value;
                // For example, "Feeder;Outgoing" parses the list once for each of the two units.
                nameArray = unitName.Split( ";".ToCharArray() );

                foreach( string s in nameArray )
                {
                    myUnit = this.engineeringSystem.Units.Add( s );
                    AnalyseTextsLists( child, myUnit );
                }
            }
        }

        /// <summary>
        /// A category on the list node applies to every text in it unless the text carries its own
        /// category, which then wins; both are lower-cased. Texts are numbered from 1.
        /// </summary>
        private void AnalyseTextsLists( XmlNode node, SystemUnit systemUnit )
        {
            string category = null;

            if( node.Attributes.GetNamedItem( "kl" ) != null )
                category = XmlManager.GetAttributeValue( node, "km" ).ToLower();

            XmlNodeList nodeList = node.SelectNodes( "kn" );
            int position = 0;
            SystemText systemText;

            foreach( XmlNode child in nodeList )
            {
                position++;
                systemText = new SystemText();
                systemText.Position = position;
                systemText.Name = XmlManager.GetAttributeValue( child, "ko", systemText.Name );
                systemText.Description = XmlManager.GetAttributeValue( child, "kp", systemText.Description );
                systemText.Condition = XmlManager.GetAttributeValue( child, "kq", systemText.Condition );
                systemText.TextTemplate = XmlManager.GetAttributeValue( child, "kr", systemText.TextTemplate );
                systemText.TextValue = XmlManager.GetAttributeValue( child, "ks", systemText.TextValue );

                // Bei der ersten Doumentation war das übergeordnete Attribut 'texts':
                if (category != null)
                    systemText.TextCategoryName = category;

                if ( child.Attributes.GetNamedItem( "kt" ) != null )
                    systemText.TextCategoryName = XmlManager.GetAttributeValue( child, "ku" ).ToLower();

                systemUnit.Texts.Add( systemText );
            }
        }

        /// <summary>
        /// As in AnalyseTexts, one condition list may serve several semicolon-separated units and
        /// is parsed once per unit.
        /// </summary>
        private void AnalyseConditions( XmlNodeList nodeList )
        {
            string unitName;
            string[] nameArray;
            SystemUnit myUnit;

            foreach( XmlNode child in nodeList )
            {
                unitName = child.Attributes.GetNamedItem( "kv" ).Value;
                nameArray = unitName.Split( ";".ToCharArray() );

                foreach( string s in nameArray )
                {
                    myUnit = this.engineeringSystem.Units.Add( s );
                    this.AnalyseConditionsLists( child, myUnit );
                }
            }
        }

        /// <summary>
        /// Blocks are expanded on the list node before its categories are selected, and again
        /// inside each category before its parts are read. Parts in categories are read first, then
        /// parts directly under the list, and a list-level category name is passed to every part.
        /// Because the expansion is written into the document, a list shared by several units is
        /// already expanded when the later units parse it.
        /// </summary>
        private void AnalyseConditionsLists( XmlNode node, SystemUnit systemUnit )
        {
            string category = null;

            if( node.Attributes.GetNamedItem( "kw" ) != null )
                category = XmlManager.GetAttributeValue( node, "kx" ).ToLower();

            this.ExpandBlocks( node );
            int position = 0;
            XmlNodeList nodeList = node.SelectNodes( "r0" );
            PartCategory partCategory;

            foreach( XmlNode child in nodeList )
            {
                position++;
                partCategory = new PartCategory();
                partCategory.Position = position;
                partCategory.Name = child.Attributes.GetNamedItem( "r1" ).Value;
                partCategory.Description = XmlManager.GetAttributeValue( child, "r2" );
                partCategory.Condition = XmlManager.GetAttributeValue( child, "r3", partCategory.Condition );
                systemUnit.PartCategories.Add( partCategory );
                this.ExpandBlocks( child );
                this.AnalysePartList( child, systemUnit, category, partCategory );
            }

            this.AnalysePartList( node, systemUnit, category, null );
        }

        /// <summary>
        /// Parts are numbered from 1. A part's own category attribute overrides the list-level
        /// category, and both are lower-cased. Parts inside a part category only get Category set
        /// and are not added to the unit's Parts.
        /// </summary>
        private void AnalysePartList( XmlNode node, SystemUnit systemUnit, string category, PartCategory partCategory )
        {
            XmlNodeList nodeList = node.SelectNodes( "ky" );
            int position = 0;
            SystemPart systemPart;

            foreach( XmlNode child in nodeList )
            {
                position++;

                systemPart = new SystemPart();
                systemPart.Position = position;
                // A missing name attribute makes the part's 1-based position its name, so the
                // third part is named "3".
                systemPart.Name = XmlManager.GetAttributeValue( child, "l0", position.ToString() );
                systemPart.Description = XmlManager.GetAttributeValue( child, "l1" );
                systemPart.Condition = XmlManager.GetAttributeValue( child, "l2", systemPart.Condition );
                systemPart.SumLevel = XmlManager.GetAttributeValue( child, "l3", systemPart.SumLevel );

                systemPart.SetDeliveryMethod( XmlManager.GetAttributeValue( child, "l4", systemPart.DeliveryMethod.ToString() ) );
                systemPart.ExcludeEngineering = XmlManager.GetAttributeBoolValue( child, "l5", systemPart.ExcludeEngineering );
                systemPart.FunctionGroup = XmlManager.GetAttributeValue( child, "l6", systemPart.FunctionGroup );

                // Bei der ersten Doumentation war das übergeordnete Attribut 'functions':
                if (category != null)
                    systemPart.ListCategoryName = category;

                if ( child.Attributes.GetNamedItem( "l7" ) != null )
                    systemPart.ListCategoryName = XmlManager.GetAttributeValue( child, "l8" ).ToLower();

                systemPart.SetKindOf( XmlManager.GetAttributeValue( child, "l9", systemPart.KindOf.ToString() ) );

                // Bar parts get their bar lists and a fixed sum level, which overrides any value
                // read above.
                if ( systemPart.IsBar )
                {
                    this.LoadBar( child, systemPart );
                    systemPart.SumLevel = "l";
                }

                this.AnalyseParTypeSchemaElements( child, systemPart );
                this.AnalyseParTypeClauseElements( child, systemPart );
                this.AnalyseParQuantityElements( child, systemPart );
                this.AnalyseLocationElements( child, systemPart );
                this.AnalyseParElementLocations( child, systemPart );
                this.AnalyzeParDeliveryMethodElements( child, systemPart );

                if ( partCategory == null )
                    systemUnit.Parts.Add( systemPart );
                else
                    systemPart.Category = partCategory;
            }
        }

        /// <summary>
        /// Creates one placement per semicolon-separated view type, each with the same target and
        /// margins read from the entry.
        /// </summary>
        private void AnalyzePlacements( XmlNodeList nodeList )
        {
            string viewType;
            string[] viewTypeArray;
            SystemPlacement systemPlacement;

            foreach( XmlNode child in nodeList )
            {
                viewType = child.Attributes.GetNamedItem( "la" ).Value;
                viewTypeArray = viewType.Split( ";".ToCharArray() );

                foreach( string s in viewTypeArray )
                {
                    systemPlacement = new SystemPlacement();
                    systemPlacement.SetViewType( s );
                    systemPlacement.Target = XmlManager.GetAttributeValue( child, "lb", systemPlacement.Target );
                    systemPlacement.MarginLeft = XmlManager.GetAttributeFloatValue( child, "lc", systemPlacement.MarginLeft );
                    systemPlacement.MarginRight = XmlManager.GetAttributeFloatValue( child, "ld", systemPlacement.MarginRight );
                    systemPlacement.MarginTop = XmlManager.GetAttributeFloatValue( child, "le", systemPlacement.MarginTop );
                    this.engineeringSystem.PlacementList.Add( systemPlacement );
                }
            }
        }

        /// <summary>
        /// Support entries need both picture attributes. The optional replacement image is looked
        /// up through GetCompanyImage, so a missing one gives null.
        /// </summary>
        private void AnalyseSupports( XmlNodeList nodeList )
        {
            string pictureFrom;
            string pictureTo;
            string replaceImage;
            XmlNode replaceAttribute;

            foreach( XmlNode child in nodeList )
            {
                pictureFrom = child.Attributes.GetNamedItem( "lf" ).Value;
                pictureTo = child.Attributes.GetNamedItem( "lg" ).Value;
                replaceImage = string.Empty;
                replaceAttribute = child.Attributes.GetNamedItem( "lh" );

                if( replaceAttribute != null )
                    replaceImage = replaceAttribute.Value;

                this.engineeringSystem.AddSupport( pictureFrom, pictureTo, GetCompanyImage( replaceImage ) );
            }
        }

        /// <summary>
        /// Text categories are stored in the system keyed by name.
        /// </summary>
        private void AnalyseTextCategories( XmlNodeList nodeList )
        {
            SystemTextCategory systemTextCategory;

            foreach( XmlNode child in nodeList )
            {
                systemTextCategory = new SystemTextCategory();
                systemTextCategory.Name = XmlManager.GetAttributeValue( child, "li" );
                systemTextCategory.Description = XmlManager.GetAttributeValue( child, "lj" );
                this.engineeringSystem.TextCategoryList.Add( systemTextCategory.Name, systemTextCategory );
            }
        }

        /// <summary>
        /// Each list category is stored under its name before its messages and cutting-stock parts
        /// are read into it.
        /// </summary>
        private void AnalyseListCategoryLists( XmlNodeList nodeList )
        {
            ListCategory listCategory;
            XmlNodeList messagesNodeList;
            XmlNodeList cuttingStockSolverPartsNodeList;

            foreach (XmlNode child in nodeList)
            {
                listCategory = new ListCategory();
                listCategory.Name = XmlManager.GetAttributeValue(child, "lk");
                listCategory.Description = XmlManager.GetAttributeValue(child, "ll");
                listCategory.Selected = XmlManager.GetAttributeBoolValue(child, "lm", listCategory.Selected);
                listCategory.BarMaterial = XmlManager.GetAttributeValue(child, "ln", listCategory.BarMaterial);
                listCategory.CuttingStockSolver = XmlManager.GetAttributeBoolValue(child, "lo", listCategory.CuttingStockSolver);

                this.engineeringSystem.ListCategoryList.Add(listCategory.Name, listCategory);

                messagesNodeList = child.SelectNodes("lp");
                ExtractListCategoryMessages(listCategory, messagesNodeList);

                cuttingStockSolverPartsNodeList = child.SelectNodes("lq");
                this.LoadCuttingStockSolverParts(listCategory, cuttingStockSolverPartsNodeList);
            }
        }

        /// <summary>
        /// Dimensions are floats that keep their defaults when absent; order and type references
        /// are plain strings.
        /// </summary>
        private void LoadCuttingStockSolverParts(ListCategory listCategory, XmlNodeList nodeList)
        {
            CuttingStockSolverPart cuttingStockSolverPart;

            foreach (XmlNode child in nodeList)
            {
                cuttingStockSolverPart = new CuttingStockSolverPart();
                cuttingStockSolverPart.Width = XmlManager.GetAttributeFloatValue(child, "lr", cuttingStockSolverPart.Width);
                cuttingStockSolverPart.Depth = XmlManager.GetAttributeFloatValue(child, "ls", cuttingStockSolverPart.Depth);
                cuttingStockSolverPart.Length = XmlManager.GetAttributeFloatValue(child, "lt", cuttingStockSolverPart.Length);
                cuttingStockSolverPart.OrderReference = XmlManager.GetAttributeValue(child, "lu");
                cuttingStockSolverPart.TypeReference = XmlManager.GetAttributeValue(child, "lv");
                listCategory.CuttingStockSolverParts.Add(cuttingStockSolverPart);
            }
        }

        /// <summary>
        /// Each list attribute needs a schema child and a clause child, both read without null
        /// checks. Only the first clause child becomes a clause, and its position is parsed with
        /// int.Parse.
        /// </summary>
        private void AnalyseListAttributeLists(XmlNodeList nodeList)
        {
            ListAttribute listAttribute;
            XmlNode schema;
            XmlNode clause;
            ListAttributeClause listAttributeClause;

            foreach (XmlNode listNode in nodeList)
            {
                listAttribute = new ListAttribute();
                listAttribute.Name = XmlManager.GetAttributeValue(listNode, "lw");
                listAttribute.Description = XmlManager.GetAttributeValue(listNode, "lx");
                listAttribute.TypeClause = XmlManager.GetAttributeValue(listNode, "ly", listAttribute.TypeClause);
                listAttribute.Optional = XmlManager.GetAttributeBoolValue(listNode, "lz", listAttribute.Optional);

                schema = listNode.SelectSingleNode("m0");
                listAttribute.Schema = schema.InnerText;

                clause = listNode.SelectSingleNode("m1");
                listAttributeClause = new ListAttributeClause();
                listAttributeClause.Position = int.Parse(clause.Attributes["m2"].Value);
                listAttributeClause.ClauseValue = XmlManager.GetAttributeValue(clause, "m3", listAttributeClause.ClauseValue);
                listAttributeClause.ClauseType = XmlManager.GetAttributeValue(clause, "m4", listAttributeClause.ClauseType);
                listAttribute.ClauseList.Add(listAttributeClause);

                engineeringSystem.ListAttributeList.Add(listAttribute.Name, listAttribute);
            }
        }

        /// <summary>
        /// Messages keep their description and type as plain strings, in document order.
        /// </summary>
        public void ExtractListCategoryMessages(ListCategory listCategory, XmlNodeList nodeList)
        {
            ListCategoryMessage listCategoryMessage;

            foreach (XmlNode child in nodeList)
            {
                listCategoryMessage = new ListCategoryMessage();
                listCategoryMessage.Description = XmlManager.GetAttributeValue(child, "m5");
                listCategoryMessage.MessageType = XmlManager.GetAttributeValue(child, "m6");
                listCategory.MessageList.Add(listCategoryMessage);
            }
        }

        /// <summary>
        /// Runs the dependency analysis of every stored system, including systems built by earlier
        /// AnalyseSystems calls.
        /// </summary>
        public void AnalyseDependencies()
        {
            foreach( EngineeringSystem engineeringSystem in Values )
                engineeringSystem.AnalyseDependencies();
        }

        /// <summary>
        /// A null element yields an empty string and a project yields a fixed translated text. Any
        /// other element is looked up by its system and unit names.
        /// </summary>
        public string GetUnitDescription(EngineeringElement element)
        {
            if (element == null)
                return string.Empty;

            if (element is EngineeringProject)
                return Translator.Translate("o24e2jQ4NbqDayjn2P");

            return GetUnitDescription(element.SystemName, element.SystemUnitName);
        }

        /// <summary>
        /// The fixed German fallback message is built before any lookup, so both names are
        /// translated even when a description is found. The fallback is returned when the system or
        /// the unit is unknown; otherwise the unit description is translated in the context of its
        /// system.
        /// </summary>
        public string GetUnitDescription(string systemName, string systemUnitName)
        {
            string standardMessage = "Es konnte keine Beschreibung für die Systemeinheit '" + Translator.Translate(systemName) + "." + Translator.Translate(systemUnitName) + "' gefunden werden!";

            EngineeringSystem engineeringSystem = this[systemName];

            if (engineeringSystem == null)
                return standardMessage;

            SystemUnit systemUnit = engineeringSystem.Units[systemUnitName];

            if (systemUnit == null)
                return standardMessage;

            return Translator.Translate(systemUnit.Description, engineeringSystem);
        }

        /// <summary>
        /// The element must not be null, because its SystemName is read directly. Both results are
        /// translated format strings: one with the unknown system name inserted, the other with the
        /// system's description.
        /// </summary>
        public string GetSystemDescription(EngineeringElement element)
        {
            EngineeringSystem system = this[element.SystemName];

            if (system == null)
                return string.Format(Translator.Translate("Ht8sA6qM1VntxPpg2H"), element.SystemName);

            return string.Format(Translator.Translate("Gh146Q7SfBLK6GbAZy"), system.Description);
        }
    }
}
