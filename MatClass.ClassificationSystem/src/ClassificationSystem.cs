/*
 * Persists a classification system as an XPO object and gives access to its groups, feature
 * templates, units, values, synonyms and version record. Static Factory, Open and
 * GetClassificationSystemFromMaterialDatabase open or create systems per database. Two
 * process-wide dictionaries hold cached systems by ID and the links that the static name, keyword
 * and ID lookups search. Loading runs CheckID, which writes a GUID into any record stored without
 * one through a separate unit of work. Feature templates and units are created or updated through
 * the factory methods, and GetFileColumnIndex gives file row column positions that shift with the
 * Version value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using MitaTo.MainServices;
using System.IO;


namespace MatClass.ClassificationSystem
{
    public class ClassificationSystem : XPObject
    {
        /// <summary>
        /// Parameterless constructor not bound to any session; Factory and Open use the
        /// session-bound overload instead.
        /// </summary>
        public ClassificationSystem()
        { }

        /// <summary>
        /// Looks a system up by Name in the session that DatabaseServices returns for that name and
        /// returns the first match. With none, it creates, names and saves a new one, so a repeated
        /// call with the same name finds the saved record instead of adding a second.
        /// </summary>
        public static ClassificationSystem Factory(string systemName)
        {
            Session session = DatabaseServices.GetClassificationSystemSession(systemName);
            XPCollection<ClassificationSystem> classificationSystems = new XPCollection<ClassificationSystem>(session, new BinaryOperator("Name", systemName));
            if (classificationSystems.Count == 0)
            {

                // The new object already carries a fresh GUID in its ID, today's CreatedOn and a
                // saved version record set up in AfterConstruction.
                ClassificationSystem classificationSystem = new ClassificationSystem(session);
                classificationSystem.Name = systemName;
                classificationSystem.Save();

                return classificationSystem;
            }
            else
            {
                return classificationSystems[0];
            }
        }

        #region Constructor

        public ClassificationSystem(Session session)
            : base(session)
        { }

        /// <summary>
        /// Runs for newly created objects, not for records being loaded. Reading Version here
        /// creates the VersionDetails through the lazy getter, which is then stamped with version
        /// "00" and today's date and saved on its own.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();

            Version.Version = "00";
            Version.VersionDate = DateTime.Today;
            Version.Save();
        }

        

        /// <summary>
        /// Called when [loaded].
        /// </summary>
        protected override void OnLoaded()
        {
            // Base loading must finish first so the stored id is in place when CheckID tests it.
            base.OnLoaded();
            
            // Records stored without an ID receive one here, as CheckID describes.
            CheckID();
        }

        /// <summary>
        /// Starts true, so a system counts as read-only until something such as CopyIntoNewDatabase
        /// clears it. The property writes the field directly and raises no change notification.
        /// </summary>
        private bool readOnly = true;

        /// <summary>
        /// Plain field access without SetPropertyValue, so assignments are not reported as changes.
        /// </summary>
        public ClassificationSystemType SystemType
        {
            get
            {
                return systemType;
            }
            set
            {
                systemType = value;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                readOnly = value;
            }
        }

        /// <summary>
        /// Marked NonPersistent, so this flag lives only in memory and starts false for each loaded
        /// instance.
        /// </summary>
        [NonPersistent]
        public bool FileReadOnly
        {
            get
            {
                return fileReadOnly;
            }
            set
            {
                fileReadOnly = value;
            }
        }

        /// <summary>
        /// Read-only view of the id field, which is mapped to the ID column; it changes only
        /// through CreateID and SetID.
        /// </summary>
        [PersistentAlias("id")]
        public string ID
        {
            get
            {
                return id;
            }
        }

        /// <summary>
        /// Writes a new GUID straight into the id field and returns it. No change notification is
        /// raised and nothing is saved, so the caller must Save, as CopyIntoNewDatabase does right
        /// after calling it.
        /// </summary>
        public string CreateID()
        {
            string newID = Guid.NewGuid().ToString();

            id = newID;

            return newID;
        }

        /// <summary>
        /// Backed by createdOn, which is set to the construction day and has no setter, so it keeps
        /// the value stored with the record.
        /// </summary>
        [PersistentAlias("createdOn")]
        public DateTime CreatedOn
        {
            get { return createdOn; }
        }

        /// <summary>
        /// Goes through SetPropertyValue so the unit of work in CheckID registers the change and
        /// writes it on commit.
        /// </summary>
        private void SetID(string newID)
        {

            SetPropertyValue<string>("ID", ref id, newID);
        }

        /// <summary>
        /// Static, so the guard is shared by every instance in the process: while one object runs
        /// CheckID, a call on any other object returns at once without assigning an ID.
        /// </summary>
        private static bool isCheckingID = false;

        /// <summary>
        /// Assigns a GUID only when the loaded ID is null or empty. The write goes to a copy of
        /// this record fetched by Oid in a separate UnitOfWork over the same data layer, and Reload
        /// then refreshes this object. The flag is still set during Reload, so a nested call
        /// reached from loading returns at once instead of starting a second write.
        /// </summary>
        public void CheckID()
        {
            if (isCheckingID)
            {
                return;
            }

            if (!string.IsNullOrEmpty(ID))
            {
                return;
            }

            isCheckingID = true;

            string newID = Guid.NewGuid().ToString();

            UnitOfWork unit = new UnitOfWork(this.Session.DataLayer);

            try
            {

                // Fetching by Oid in its own unit keeps this commit apart from this object's
                // session, so pending changes there are not written along with the ID.
                ClassificationSystem sys = unit.GetObjectByKey<ClassificationSystem>(this.Oid);

                sys.SetID(newID);

                unit.CommitChanges();
            }
            finally
            {
                if (unit != null)
                {
                    unit.Dispose();
                }
            }

            // Pulls the committed ID into this instance, whose own field is still empty at this
            // point.
            Reload();

            isCheckingID = false;
        }

        private string name;

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                SetPropertyValue<string>("Name", ref name, value);
            }
        }

        /// <summary>
        /// Keeps at most the first two dot-separated parts of Name: "Base" stays "Base", and
        /// "X.6.1" becomes "X.6". Name must be non-null here, since Split is called on it.
        /// </summary>
        public string VersionName
        {
            get
            {
                string[] splittedName = Name.Split(".".ToCharArray());
                if (splittedName.Length == 1)
                {
                    return Name;
                }
                else
                {
                    return string.Format("{0}.{1}", splittedName[0], splittedName[1]);
                }
            }
        }

        private string fullName;

        /// <summary>
        /// Falls back to Description whenever the stored full name is null or empty, so an empty
        /// full name shows the description instead.
        /// </summary>
        public string FullName
        {
            get
            {
                if (string.IsNullOrEmpty(fullName))
                {
                    return Description;
                }

                return fullName;
            }
            set
            {
                SetPropertyValue<string>("FullName", ref fullName, value);
            }
        }

        private string description;

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                SetPropertyValue<string>("Description", ref description, value);
            }
        }

        private string filename;

        public string Filename
        {
            get
            {
                return filename;
            }
            set
            {
                SetPropertyValue<string>("Filename", ref filename, value);
            }
        }

        private string language;

        public string Language
        {
            get
            {
                return language;
            }
            set
            {
                SetPropertyValue<string>("Language", ref language, value);
            }
        }

        private bool defaultMaterialRangeClassificationGroupArea;

        public bool DefaultMaterialRangeClassificationGroupArea
        {
            get
            {
                return defaultMaterialRangeClassificationGroupArea;
            }
            set
            {
                SetPropertyValue<bool>("DefaultMaterialRangeClassificationGroupArea", ref defaultMaterialRangeClassificationGroupArea, value);
            }
        }

        /// <summary>
        /// Stored through ImageValueConverter and marked Delayed, so the image is read from the
        /// database on first access rather than with the rest of the record.
        /// </summary>
        [ValueConverter(typeof(DevExpress.Xpo.Metadata.ImageValueConverter))]
        [Delayed(true)]
        public System.Drawing.Image Image32x32
        {
            get
            {
                return GetDelayedPropertyValue<Image>("Image32x32");
            }
            set
            {
                SetDelayedPropertyValue<Image>("Image32x32", value);
            }
        }

        /// <summary>
        /// Same delayed, converted storage as Image32x32.
        /// </summary>
        [ValueConverter(typeof(DevExpress.Xpo.Metadata.ImageValueConverter))]
        [Delayed(true)]
        public System.Drawing.Image Image16x16
        {
            get
            {
                return GetDelayedPropertyValue<Image>("Image16x16");
            }
            set
            {
                SetDelayedPropertyValue<Image>("Image16x16", value);
            }
        }

        /// <summary>
        /// Size -1 maps the column to unlimited length, so long terms texts are not truncated.
        /// </summary>
        [DevExpress.Xpo.Size(-1)]
        public string TermsOfUse
        {
            get
            {
                return termsOfUse;
            }
            set
            {
                SetPropertyValue<string>("TermsOfUse", ref termsOfUse, value);
            }
        }

        [DevExpress.Xpo.Size(-1)]
        public string TermsOfUseAgreement
        {
            get
            {
                return termsOfUseAgreement;
            }
            set
            {
                SetPropertyValue<string>("TermsOfUseAgreement", ref termsOfUseAgreement, value);
            }
        }

        /// <summary>
        /// True only when terms exist and have not yet been agreed; with TermsOfUse empty, its
        /// default, no agreement is required.
        /// </summary>
        [NonPersistent]
        public bool TermsOfUseAgreementRequired
        {
            get
            {
                return !string.IsNullOrEmpty(TermsOfUse) && !(TermsOfUseAgreed);
            }
        }

        private bool termsOfUseAgreed;

        public bool TermsOfUseAgreed
        {
            get
            {
                return termsOfUseAgreed;
            }
            set
            {
                SetPropertyValue<bool>("TermsOfUseAgreed", ref termsOfUseAgreed, value);
            }
        }

        /// <summary>
        /// Created lazily on first read in the current Session; the getter sets only this field and
        /// does not link the record back through the setter.
        /// </summary>
        private VersionDetails version;

        public VersionDetails Version
        {
            get
            {
                if (version == null)
                {
                    version = new VersionDetails(Session);
                }

                return version;
            }
            // Keeps the one-to-one link consistent on both sides: the previous record is detached
            // only if it still points here, and the new one is pointed at this system. Assigning
            // the same object again does nothing.
            set
            {
                if (version == value)
                {
                    return;
                }
                VersionDetails prevVersion = this.version;
                version = value;
                // While the object is loading, only the field is set; no back-link is written and
                // no change is raised.
                if (IsLoading)
                {
                    return;
                }

                if (prevVersion != null && prevVersion.Classification == this)
                {
                    prevVersion.Classification = null;
                }
                if (version != null)
                {
                    version.Classification = this;
                }
                OnChanged("Version");
            }
        }

        /// <summary>
        /// Aggregated, so levels are owned by the system and deleted with it.
        /// </summary>
        [DevExpress.Xpo.Aggregated, DevExpress.Xpo.Association("Classification-Levels", typeof(ClassificationSystemLevel))]
        public XPCollection Levels
        {
            get
            {
                return GetCollection("Levels");
            }
        }

        private ClassificationSystemMappingType mappingType;

        public ClassificationSystemMappingType MappingType
        {
            get
            {
                return mappingType;
            }
            set
            {
                SetPropertyValue<ClassificationSystemMappingType>("MappingType", ref mappingType, value);
            }
        }

        private ClassificationSystemMappingLevel mappingLevel;

        public ClassificationSystemMappingLevel MappingLevel
        {
            get
            {
                return mappingLevel;
            }
            set
            {
                SetPropertyValue<ClassificationSystemMappingLevel>("MappingLevel", ref mappingLevel, value);
            }
        }

        private bool featureInheritance;

        public bool FeatureInheritance
        {
            get
            {
                return featureInheritance;
            }
            set
            {
                SetPropertyValue<bool>("FeatureInheritance", ref featureInheritance, value);
            }
        }

        /// <summary>
        /// Aggregated like Levels, so allowed values go with the system.
        /// </summary>
        [DevExpress.Xpo.Association("Classification-AllowedValues", typeof(AllowedValue)), DevExpress.Xpo.Aggregated]
        public XPCollection AllowedValues
        {
            get
            {
                return GetCollection("AllowedValues");
            }
        }

        /// <summary>
        /// Not aggregated, so units are not removed with the system; Clear deletes them explicitly.
        /// </summary>
        [DevExpress.Xpo.Association("Classification-Units")]
        public XPCollection<FeatureUnit> Units
        {
            get
            {
                return GetCollection<FeatureUnit>("Units");
            }
        }

        /// <summary>
        /// Filters the associated Units collection by ID and returns the first hit, or null when
        /// none matches. FactoryFeatureTemplate relies on that null to create a unit.
        /// </summary>
        public FeatureUnit GetUnit(string unitID)
        {
            XPCollection<FeatureUnit> units = new XPCollection<FeatureUnit>(Units, new BinaryOperator("ID", unitID));
            if (units.Count == 0)
            {
                return null;
            }

            return units[0];
        }

        /// <summary>
        /// Same lookup as GetUnit, matching Name instead of ID.
        /// </summary>
        public FeatureUnit GetUnitByName(string unitName)
        {
            XPCollection<FeatureUnit> units = new XPCollection<FeatureUnit>(Units, new BinaryOperator("Name", unitName));
            if (units.Count == 0)
            {
                return null;
            }

            return units[0];
        }

        [DevExpress.Xpo.Association("Classification-Values")]
        public XPCollection<FeatureValue> Values
        {
            get
            {
                return GetCollection<FeatureValue>("Values");
            }
        }

        [DevExpress.Xpo.Association("Classification-Synonyms")]
        public XPCollection<Synonym> Synonyms
        {
            get
            {
                return GetCollection<Synonym>("Synonyms");
            }
        }

        [DevExpress.Xpo.Association("Classification-FeatureGroups", typeof(FeatureGroup)), DevExpress.Xpo.Aggregated]
        public XPCollection FeatureGroups
        {
            get
            {
                return GetCollection("FeatureGroups");
            }
        }

        [DevExpress.Xpo.Association("Classification-FeatureTemplates")]
        public XPCollection<ClassificationSystemFeatureTemplate> FeatureTemplates
        {
            get
            {
                return GetCollection<ClassificationSystemFeatureTemplate>("FeatureTemplates");
            }
        }

        /// <summary>
        /// Aggregated, so classification groups are deleted together with the system.
        /// </summary>
        [DevExpress.Xpo.Association("Classification-ClassificationGroups", typeof(ClassificationGroup)), DevExpress.Xpo.Aggregated]
        public XPCollection ClassificationGroups
        {
            get
            {
                return GetCollection("ClassificationGroups");
            }
        }

        /// <summary>
        /// Creates a group in this session already bound to this system; nothing is saved here.
        /// </summary>
        public ClassificationGroup FactoryClassificationGroup()
        {
            ClassificationGroup rv = new ClassificationGroup(Session);
            rv.ClassificationSystem = this;

            return rv;
        }

        /// <summary>
        /// Queries every ClassificationGroup in the session by ID, not only this system's
        /// ClassificationGroups association, and returns the first match or null.
        /// </summary>
        public ClassificationGroup GetClassificationGroup(string groupID)
        {
            CriteriaOperator criteria = CriteriaOperator.Parse("ID = ?", groupID);
            XPCollection<ClassificationGroup> classificationGroups = new XPCollection<ClassificationGroup>(Session, criteria);

            if (classificationGroups.Count == 0)
            {
                return null;
            }
            else
            {
                return classificationGroups[0];
            }
        }

        /// <summary>
        /// Name-based counterpart of GetClassificationGroup, with the same session-wide scope.
        /// </summary>
        public ClassificationGroup GetClassificationGroupByName(string groupName)
        {
            CriteriaOperator criteria = CriteriaOperator.Parse("Name = ?", groupName);
            XPCollection<ClassificationGroup> classificationGroups = new XPCollection<ClassificationGroup>(Session, criteria);

            if (classificationGroups.Count == 0)
            {
                return null;
            }
            else
            {
                return classificationGroups[0];
            }
        }

        /// <summary>
        /// Same result as GetUnit, with the criteria built by parsing a string whose placeholder
        /// takes unitID.
        /// </summary>
        public FeatureUnit GetFeatureUnit(string unitID)
        {
            CriteriaOperator criteria = CriteriaOperator.Parse("ID = ?", unitID);
            XPCollection<FeatureUnit> featureUnits = new XPCollection<FeatureUnit>(Units, criteria);

            if (featureUnits.Count == 0)
            {
                return null;
            }
            else
            {
                return featureUnits[0];
            }
        }

        /// <summary>
        /// Filters the associated Values collection by ID; null when nothing matches.
        /// </summary>
        public FeatureValue GetFeatureValue(string valueID)
        {
            CriteriaOperator criteria = CriteriaOperator.Parse("ID = ?", valueID);
            XPCollection<FeatureValue> featureValues = new XPCollection<FeatureValue>(Values, criteria);

            if (featureValues.Count == 0)
            {
                return null;
            }
            else
            {
                return featureValues[0];
            }
        }

        /// <summary>
        /// Searches only FeatureTemplates by ID; the long FactoryFeatureTemplate overload uses a
        /// null result to decide whether to create a template.
        /// </summary>
        public ClassificationSystemFeatureTemplate GetFeatureTemplate(string featureID)
        {
            CriteriaOperator criteria = CriteriaOperator.Parse("ID = ?", featureID);
            XPCollection<ClassificationSystemFeatureTemplate> featureTemplates = new XPCollection<ClassificationSystemFeatureTemplate>(FeatureTemplates, criteria);

            if (featureTemplates.Count == 0)
            {
                return null;
            }
            else
            {
                return featureTemplates[0];
            }
        }

        public ClassificationSystemFeatureTemplate GetFeatureTemplateByName(string featureName)
        {
            CriteriaOperator criteria = CriteriaOperator.Parse("Name = ?", featureName);
            XPCollection<ClassificationSystemFeatureTemplate> featureTemplates = new XPCollection<ClassificationSystemFeatureTemplate>(FeatureTemplates, criteria);

            if (featureTemplates.Count == 0)
            {
                return null;
            }
            else
            {
                return featureTemplates[0];
            }
        }

        /// <summary>
        /// Returns the group's feature templates copied into a new list. groupID is tried first as
        /// an ID and then as a name, so "G1" finds a group whose ID or Name is "G1". Null or empty
        /// input and an unknown group both give an empty list, never null.
        /// </summary>
        public List<ClassificationGroupFeatureTemplate> GetFeatureTemplates(string groupID)
        {
            List<ClassificationGroupFeatureTemplate> rv = new List<ClassificationGroupFeatureTemplate>();
            if (string.IsNullOrEmpty(groupID))
            {
                return rv;
            }

            ClassificationGroup group = GetClassificationGroup(groupID);
            if (group == null)
            {
                group = GetClassificationGroupByName(groupID);
            }
            if (group == null)
            {
                return rv;
            }

            foreach (ClassificationGroupFeatureTemplate featureTemplate in group.FeatureTemplates)
            {
                rv.Add(featureTemplate);
            }

            return rv;
        }


        #region Static Functions

        /// <summary>
        /// Lazily created process-wide cache of systems keyed by their ID, filled by
        /// GetClassificationSystemFromMaterialDatabase.
        /// </summary>
        public static Dictionary<string, ClassificationSystem> ClassificationSystems
        {
            get
            {
                if (classificationSystems == null)
                {
                    classificationSystems = new Dictionary<string, ClassificationSystem>();
                }

                return classificationSystems;
            }
        }

        /// <summary>
        /// Lazily created process-wide table of links that the static name, keyword and ID lookups
        /// search.
        /// </summary>
        public static Dictionary<string, ClassificationSystemLink> ClassificationSystemLinks
        {
            get
            {
                if (classificationSystemLinks == null)
                {
                    classificationSystemLinks = new Dictionary<string, ClassificationSystemLink>();
                }

                return classificationSystemLinks;
            }
        }

        /// <summary>
        /// Culture-free form: passes null, so any link whose name contains the keyword qualifies.
        /// </summary>
        public static ClassificationSystem GetClassificationSystemByKeyword(string keyword)
        {
            return GetClassificationSystemByKeyword(keyword, null);
        }

        /// <summary>
        /// Returns the system of the first link, in dictionary order, whose Name contains keyword
        /// ignoring case and whose language fits. A null culture or a link without Language accepts
        /// any; otherwise the link's Language must equal the culture's two-letter code. Example:
        /// keyword "base" with culture de-DE matches a link "MyBase" with Language "DE", while one
        /// with Language "en" is skipped and the search goes on. keyword must not be null.
        /// </summary>
        public static ClassificationSystem GetClassificationSystemByKeyword(string keyword, CultureInfo cultureInfo)
        {
            foreach (ClassificationSystemLink systemLink in ClassificationSystemLinks.Values)
            {
                if (systemLink.Name.ToLower().Contains(keyword.ToLower()))
                {
                    if (cultureInfo == null || string.IsNullOrEmpty(systemLink.Language))
                    {
                        return systemLink.GetClassificationSystem();
                    }
                    else
                    {
                        if (string.Compare(systemLink.Language, cultureInfo.TwoLetterISOLanguageName, true) == 0)
                        {
                            return systemLink.GetClassificationSystem();
                        }
                    }
                }
            }

            return null;
        }

        public static ClassificationSystem GetClassificationSystemByName(string classificationSystemName)
        {
            return GetClassificationSystemByName(classificationSystemName, null);
        }

        /// <summary>
        /// Same culture rule as the keyword search, but the whole link Name must equal
        /// classificationSystemName ignoring case.
        /// </summary>
        public static ClassificationSystem GetClassificationSystemByName(string classificationSystemName, CultureInfo cultureInfo)
        {
            foreach (ClassificationSystemLink systemLink in ClassificationSystemLinks.Values)
            {
                if (string.Compare(systemLink.Name, classificationSystemName, true) == 0)
                {
                    if (cultureInfo == null || string.IsNullOrEmpty(systemLink.Language))
                    {
                        return systemLink.GetClassificationSystem();
                    }
                    else
                    {
                        if (string.Compare(systemLink.Language, cultureInfo.TwoLetterISOLanguageName, true) == 0)
                        {
                            return systemLink.GetClassificationSystem();
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Matches the link ID ignoring case, with no culture test; null when no link matches.
        /// </summary>
        public static ClassificationSystem GetClassificationSystemByID(string classificationSystemID)
        {
            foreach (ClassificationSystemLink systemLink in ClassificationSystemLinks.Values)
            {
                if (string.Compare(systemLink.ID, classificationSystemID, true) == 0)
                {
                    return systemLink.GetClassificationSystem();
                }
            }

            return null;
        }

        #endregion Static Functions



        #endregion

        #region Static Functions

        /// <summary>
        /// Opens a database file and returns the system whose ID matches systemID, or the first
        /// system found when systemID is null or empty. A matched system gets the file name and is
        /// added to ClassificationSystems under its ID unless that key is present; it is returned
        /// still attached to the open session.
        /// </summary>
        public static ClassificationSystem GetClassificationSystemFromMaterialDatabase(string databaseFilename, string systemID)
        {
            // A missing file is recovered from a sibling with ".mdb" appended, which is renamed to
            // the requested name: asking for "mat" when only "mat.mdb" exists moves it to "mat".
            if (!File.Exists(databaseFilename))
            {
                string tempName = string.Format("{0}.mdb", databaseFilename);
                if (File.Exists(tempName))
                {
                    File.Move(tempName, databaseFilename);
                }
            }
            if (!File.Exists(databaseFilename))
            {
                return null;
            }

            Session session = DatabaseServices.GetSession(databaseFilename);

            // Any exception from loading is swallowed by the empty catch and leads to the
            // disconnect and null result below.
            try
            {

                using (XPCollection<ClassificationSystem> classSystems = new XPCollection<ClassificationSystem>(session))
                {
                    if (classSystems != null)
                    {

                        foreach (ClassificationSystem classSystem in classSystems)
                        {
                            if (string.IsNullOrEmpty(systemID) || string.Compare(systemID, classSystem.ID, true) == 0)
                            {
                                // Filename is set in memory only; nothing here saves the record.
                                classSystem.Filename = databaseFilename;
                                // An entry already cached under this ID is kept, but this newly
                                // loaded instance is still the one returned.
                                if (!ClassificationSystems.ContainsKey(classSystem.ID))
                                {
                                    ClassificationSystems.Add(classSystem.ID, classSystem);
                                }

                                return classSystem;
                            }
                        }
                    }
                }
            }
            catch
            {

            }

            // Reached only when nothing matched or loading threw; a returned system keeps its
            // session connected.
            session.Disconnect();

            return null;
        }

        /// <summary>
        /// Returns the first system stored in the file, or creates and saves one without a Name
        /// when the file holds none, so an empty database still yields a saved system.
        /// </summary>
        public static ClassificationSystem Open(string filename)
        {
            Session session = DatabaseServices.GetSession(filename);

            List<ClassificationSystem> classificationSystems = GetClassificationSystems(session);

            if (classificationSystems.Count == 0)
            {
                ClassificationSystem classificationSystem = new ClassificationSystem(session);
                classificationSystem.Save();

                return classificationSystem;
            }

            return classificationSystems[0];
        }

        /// <summary>
        /// A load failure is passed on to the caller, so an empty list always means an empty
        /// database.
        /// </summary>
        public static List<ClassificationSystem> GetClassificationSystems(Session session)
        {
            List<ClassificationSystem> rv = new List<ClassificationSystem>();

            try
            {
                // Copying into a list forces the collection to load inside the try, so a load
                // failure surfaces from this call rather than later while the caller enumerates.
                XPCollection<ClassificationSystem> classSystems = new XPCollection<ClassificationSystem>(session);
                foreach (ClassificationSystem classSystem in classSystems)
                {
                    rv.Add(classSystem);
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace; nothing is handled here.
                throw;
            }

            return rv;
        }

        /// <summary>
        /// Clones this system into a new session built from the connection string for filename,
        /// then gives the clone the supplied names, clears ReadOnly and draws a new ID so it does
        /// not carry the source's ID. The clone is saved before it is returned.
        /// </summary>
        public ClassificationSystem CopyIntoNewDatabase(string filename,
                                                                string classificationSystemName,
                                                                string classificationSystemFullName,
                                                                string classificationSystemDescription,
                                                                string classificationSystemLocation)
        {
            Session targetSession = new Session();
            targetSession.ConnectionString = DatabaseServices.GetSessionConnectionString(filename);

            CloneIXPSimpleObjectHelper cloneIXPSimpleObjectHelper = new CloneIXPSimpleObjectHelper(Session, targetSession);

            ClassificationSystem targetClassificationSystem = cloneIXPSimpleObjectHelper.Clone<ClassificationSystem>(this);
            targetClassificationSystem.Name = classificationSystemName;
            targetClassificationSystem.FullName = classificationSystemFullName;
            targetClassificationSystem.Description = classificationSystemDescription;
            targetClassificationSystem.ReadOnly = false;

            targetClassificationSystem.CreateID();

            targetClassificationSystem.Save();

            return targetClassificationSystem;
        }

        /// <summary>
        /// Determines whether [is classification system name] [the specified classification system name].
        /// </summary>
        /// <param name="classificationSystemName">Name of the classification system.</param>
        /// <returns>
        /// 	<c>true</c> if [is classification system name] [the specified classification system name]; otherwise, <c>false</c>.
        /// </returns>
        public bool FitsName(string classificationSystemName)
        {
            return string.Compare(Name, classificationSystemName, true) == 0;
        }

        /// <summary>
        /// Determines whether [is culture] [the specified culture].
        /// </summary>
        /// <param name="cultureInfo">The culture info.</param>
        /// <returns>
        /// 	<c>true</c> if [is culture] [the specified culture]; otherwise, <c>false</c>.
        /// </returns>
        public bool FitsCulture(CultureInfo cultureInfo)
        {
            // A null culture or a system without Language fits any culture; otherwise Language
            // must equal the two-letter code ignoring case, so "DE" fits de-DE but "en" does not.
            if (cultureInfo == null)
            {
                return true;
            }

            if (string.IsNullOrEmpty(Language))
            {
                return true;
            }

            if (string.Compare(Language, cultureInfo.TwoLetterISOLanguageName, true) == 0)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Factory Functions

        /// <summary>
        /// Creates a template in this session tied to this system; it stays unsaved.
        /// </summary>
        public ClassificationSystemFeatureTemplate FactoryFeatureTemplate()
        {
            ClassificationSystemFeatureTemplate feature = new ClassificationSystemFeatureTemplate(Session);
            feature.Classification = this;

            return feature;
        }

        /// <summary>
        /// Unsaved unit bound to this system in the same session.
        /// </summary>
        public FeatureUnit FactoryFeatureUnit()
        {
            FeatureUnit featureUnit = new FeatureUnit(Session);
            featureUnit.Classification = this;

            return featureUnit;
        }

        /// <summary>
        /// Unsaved value bound to this system in the same session.
        /// </summary>
        public FeatureValue FactoryFeatureValue()
        {
            FeatureValue featureValue = new FeatureValue(Session);
            featureValue.Classification = this;

            return featureValue;
        }

        #endregion

        #region ClassificationSystem Functions

        /// <summary>
        /// Factories the feature template.
        /// </summary>
        /// <param name="featureID">The feature ID.</param>
        /// <param name="name">The name.</param>
        /// <param name="description">The description.</param>
        /// <param name="definition">The definition.</param>
        /// <param name="category">The category.</param>
        /// <param name="note">The note.</param>
        /// <returns></returns>
        public ClassificationSystemFeatureTemplate FactoryFeatureTemplate(string featureID,
            string version, string versionDate, string revision,
            string name, string description,
            string definition, string note, string remark,
            string category,
            string dataFormat, string unitID, string unitName)
        {
            // Works as an upsert: an existing template with this ID is updated in place, otherwise
            // a new one gets a version record and the ID.
            ClassificationSystemFeatureTemplate feature = GetFeatureTemplate(featureID);
            if (feature == null)
            {
                feature = FactoryFeatureTemplate();
                VersionDetails.Factory(feature);
                feature.ID = featureID;
            }

            feature.Version.Version = version;

            DateTime dt;
            bool b;

            if (!string.IsNullOrEmpty(versionDate))
            {
                // Parsed with the en-US culture (LCID 1033), so a month-first date string is
                // expected. A string that fails to parse, like an empty one, leaves the previous
                // VersionDate.
                b = DateTime.TryParse(versionDate,
                    new CultureInfo(1033), DateTimeStyles.None, out dt);
                if (b)
                {
                    feature.Version.VersionDate = dt;
                }
            }

            feature.Version.Revision = revision;

            feature.Name = name;
            feature.Description = description;
            feature.Definition = definition;
            feature.Note = note;
            feature.Remark = remark;

            FeatureUnit unit = null;
            bool addUnit = false;
            // A non-empty unitID wins over unitName; when both are empty the template gets no unit
            // link.
            if (!string.IsNullOrEmpty(unitID))
            {
                addUnit = true;

                unit = GetUnit(unitID);
            }
            else if (!string.IsNullOrEmpty(unitName))
            {
                addUnit = true;

                unit = GetUnitByName(unitName);
            }
            if (addUnit)
            {

                // No match means a new unit: its ID falls back to the name when no unitID was
                // given, while UnitCode takes unitID as passed. Example: unitID empty and unitName
                // "mm" give ID "mm", so later calls with the same name find it through
                // GetUnitByName.
                if (unit == null)
                {
                    unit = new FeatureUnit(Session);
                    unit.ID = string.IsNullOrEmpty(unitID) ? unitName : unitID;
                    unit.UnitCode = unitID;
                    unit.Name = unitName;
                    unit.Description = unitName;
                    unit.Classification = this;
                }
                // The link goes through the unit's FeatureTemplates collection. The unit is saved,
                // and Units is reloaded so the filtering lookups in GetUnit and GetUnitByName see
                // the current set on later calls.
                unit.FeatureTemplates.Add(feature);
                unit.Save();
                Units.Reload();
            }

            feature.Category = category;
            feature.SetFeatureDataType(dataFormat);

            // Saved last, after every field and the unit link are set.
            feature.Save();

            return feature;
        }

        #endregion



        #region MainClassificationFile Functions

        /// <summary>
        /// Maps an element to its zero-based column in a classification file row, using a layout
        /// that depends on Version. When Version compares at or above "6.1", most columns move one
        /// place right, while the synonym group ID and text, the feature-group mapping feature ID
        /// and the value mapping value ID move two. Example: EClassFeatureName is column 6 at 6.1
        /// and above, 5 below.
        /// </summary>
        public int GetFileColumnIndex(ClassificationElement element)
        {
            switch (element)
            {
                case ClassificationElement.EClassGroupID:
                    {
                        if (Version >= "6.1") return 1;
                        return 0;
                    }
                case ClassificationElement.EClassGroupName:
                    {
                        if (Version >= "6.1") return 6;
                        return 5;
                    }
                case ClassificationElement.EClassGroupDescription:
                    {
                        if (Version >= "6.1") return 7;
                        return 6;
                    }
                case ClassificationElement.EClassGroupDefinition:
                    {
                        if (Version >= "6.1") return 8;
                        return 7;
                    }
                case ClassificationElement.EClassGroupNote:
                    {
                        if (Version >= "6.1") return 11;
                        return 10;
                    }
                case ClassificationElement.EClassGroupRemark:
                    {
                        if (Version >= "6.1") return 12;
                        return 11;
                    }
                case ClassificationElement.EClassSynonymID:
                    {
                        if (Version >= "6.1") return 1;
                        return 0;
                    }
                case ClassificationElement.EClassSynonymGroupID:
                    {
                        if (Version >= "6.1") return 3;
                        return 1;
                    }
                case ClassificationElement.EClassSynonymText:
                    {
                        if (Version >= "6.1") return 5;
                        return 3;
                    }
                case ClassificationElement.EClassValueID:
                    {
                        if (Version >= "6.1") return 1;
                        return 0;
                    }
                case ClassificationElement.EClassValueName:
                    {
                        if (Version >= "6.1") return 6;
                        return 5;
                    }
                case ClassificationElement.EClassValueDescription:
                    {
                        if (Version >= "6.1") return 7;
                        return 6;
                    }
                case ClassificationElement.EClassFeatureID:
                    {
                        if (Version >= "6.1") return 1;
                        return 0;
                    }
                case ClassificationElement.EClassFeatureVersion:
                    {
                        if (Version >= "6.1") return 3;
                        return 2;
                    }
                case ClassificationElement.EClassFeatureVersionDate:
                    {
                        if (Version >= "6.1") return 4;
                        return 3;
                    }
                case ClassificationElement.EClassFeatureRevision:
                    {
                        if (Version >= "6.1") return 5;
                        return 4;
                    }
                case ClassificationElement.EClassFeatureName:
                    {
                        if (Version >= "6.1") return 6;
                        return 5;
                    }
                case ClassificationElement.EClassFeatureDescription:
                    {
                        if (Version >= "6.1") return 7;
                        return 6;
                    }
                case ClassificationElement.EClassFeatureDefinition:
                    {
                        if (Version >= "6.1") return 8;
                        return 7;
                    }
                case ClassificationElement.EClassFeatureNote:
                    {
                        if (Version >= "6.1") return 9;
                        return 8;
                    }
                case ClassificationElement.EClassFeatureRemark:
                    {
                        if (Version >= "6.1") return 10;
                        return 9;
                    }
                case ClassificationElement.EClassFeatureCategory:
                    {
                        if (Version >= "6.1") return 19;
                        return 18;
                    }
                case ClassificationElement.EClassFeatureDataFormat:
                    {
                        if (Version >= "6.1") return 14;
                        return 13;
                    }
                case ClassificationElement.EClassUnitID:
                    {
                        if (Version >= "6.1") return 16;
                        return 15;
                    }
                case ClassificationElement.EClassUnitName:
                    {
                        if (Version >= "6.1") return 15;
                        return 14;
                    }
                case ClassificationElement.EClassFeatureGroupMappingGroupID:
                    {
                        if (Version >= "6.1") return 1;
                        return 0;
                    }
                case ClassificationElement.EClassFeatureGroupMappingFeatureID:
                    {
                        if (Version >= "6.1") return 4;
                        return 2;
                    }
                case ClassificationElement.EClassFeatureValueMappingFeatureID:
                    {
                        if (Version >= "6.1") return 1;
                        return 0;
                    }
                case ClassificationElement.ECLassFeatureValueMappingValueID:
                    {
                        if (Version >= "6.1") return 3;
                        return 1;
                    }
            }

            // Elements not listed in the switch have no column in either layout and get -1.
            return -1;
        }

        #endregion

        /// <summary>
        /// Uses the given system directly when its Name matches ignoring case and its Language
        /// equals the culture's two-letter code; otherwise falls back to the link lookups. Unlike
        /// FitsCulture, an empty Language does not pass this shortcut. cultureInfo is dereferenced
        /// once the name matches, so it must be non-null then.
        /// </summary>
        public static ClassificationGroup GetClassificationGroup(string classificationSystemName, string groupID, ClassificationSystem classificationSystem, CultureInfo cultureInfo)
        {
            if (classificationSystem != null)
            {
                if (string.Compare(classificationSystem.Name, classificationSystemName, true) == 0)
                {
                    if (string.Compare(classificationSystem.Language, cultureInfo.TwoLetterISOLanguageName, true) == 0)
                    {
                        return classificationSystem.GetClassificationGroup(groupID);
                    }
                }
            }
            return GetClassificationGroup(classificationSystemName, groupID, cultureInfo);
        }

        /// <summary>
        /// Tries the exact name first and then a keyword match, both under the culture rule of the
        /// link lookups, before asking the system for the group by ID.
        /// </summary>
        public static ClassificationGroup GetClassificationGroup(string classificationSystemName, string groupID, CultureInfo cultureInfo)
        {
            ClassificationSystem classificationSystem = GetClassificationSystemByName(classificationSystemName, cultureInfo);
            if (classificationSystem == null)
            {
                classificationSystem = GetClassificationSystemByKeyword(classificationSystemName, cultureInfo);
            }
            if (classificationSystem == null)
            {
                return null;
            }

            return classificationSystem.GetClassificationGroup(groupID);
        }

        /// <summary>
        /// Exact name only, with no culture test and no keyword fallback.
        /// </summary>
        public static ClassificationGroup GetClassificationGroup(string classificationSystemName, string groupID)
        {
            ClassificationSystem classificationSystem = GetClassificationSystemByName(classificationSystemName);
            if (classificationSystem == null)
            {
                return null;
            }

            return classificationSystem.GetClassificationGroup(groupID);
        }

        /// <summary>
        /// Deletes every group, system and group feature template, value and unit in this system's
        /// Session, not just those linked to this system, and saves each batch. It then purges the
        /// deleted records and reloads this object.
        /// </summary>
        public void Clear()
        {
            XPCollection<ClassificationGroup> classificationGroups = new XPCollection<ClassificationGroup>(Session);
            Session.Delete(classificationGroups);
            Session.Save(classificationGroups);

            XPCollection<ClassificationSystemFeatureTemplate> sysTemplates = new XPCollection<ClassificationSystemFeatureTemplate>(Session);
            Session.Delete(sysTemplates);
            Session.Save(sysTemplates);

            XPCollection<ClassificationGroupFeatureTemplate> groupTemplates = new XPCollection<ClassificationGroupFeatureTemplate>(Session);
            Session.Delete(groupTemplates);
            Session.Save(groupTemplates);

            XPCollection<FeatureValue> featureValues = new XPCollection<FeatureValue>(Session);
            Session.Delete(featureValues);
            Session.Save(featureValues);

            XPCollection<FeatureUnit> featureUnits = new XPCollection<FeatureUnit>(Session);
            Session.Delete(featureUnits);
            Session.Save(featureUnits);

            // Under XPO's deferred deletion the Delete calls only mark records; CleanUp removes
            // them from the store, and Reload then refreshes this system's fields and collections.
            CleanUp();

            Reload();
        }

        /// <summary>
        /// Purges objects that the session's deferred deletion has only marked as deleted; it can
        /// also be called on its own after other deletions.
        /// </summary>
        public void CleanUp()
        {
            Session.PurgeDeletedObjects();
        }

        #region Members

        /// <summary>
        /// Each new instance gets a GUID here; loading replaces it with the stored value, and
        /// CheckID fills that value if it is empty.
        /// </summary>
        [Persistent("ID")]
        private string id = Guid.NewGuid().ToString();

        /// <summary>
        /// Construction day, stored under CreatedOn and exposed read-only.
        /// </summary>
        [Persistent("CreatedOn")]
        private DateTime createdOn = DateTime.Today;

        private ClassificationSystemType systemType;
        private bool fileReadOnly;

        /// <summary>
        /// Empty by default so a new system needs no terms agreement.
        /// </summary>
        private string termsOfUse = string.Empty;

        private string termsOfUseAgreement = string.Empty;

        /// <summary>
        /// Backing fields for the lazily created static dictionaries, shared by all sessions in the
        /// process.
        /// </summary>
        private static Dictionary<string, ClassificationSystem> classificationSystems;
        private static Dictionary<string, ClassificationSystemLink> classificationSystemLinks;

        #endregion
    }
}
