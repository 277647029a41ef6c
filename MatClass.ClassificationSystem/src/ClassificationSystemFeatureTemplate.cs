/*
 * Persistent XPO entity describing one feature template of a classification system. It carries
 * identifying texts, a data type with length and digit limits, valency, unit, order and
 * documentation fields. It also links to its system, feature group, classification groups, allowed
 * values, synonyms, MIME infos and dependent templates. SetFeatureDataType turns an import format
 * string into FeatureDataType, MaxLength, IntegerDigits, FractionDigits and NegativeAllowed, and
 * ConvertFeatureDataTypeToDescription maps the type back to a German label. Version forms a
 * one-to-one pairing with VersionDetails.FeatureTemplate, and each setter updates the other side.
 * SetMapping and DeleteClassificationGroupFeatureTemplates create and remove
 * ClassificationGroupFeatureTemplate link objects and then reload the affected collections.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Xpo;
namespace MatClass.ClassificationSystem
{
    /// <summary>
    /// Merkmaltemplate eines eines Klassifikationsystems (non IEC61360!)
    /// </summary>
    public class ClassificationSystemFeatureTemplate : XPObject
    {
        public ClassificationSystemFeatureTemplate() : base() { }
        public ClassificationSystemFeatureTemplate(Session session) : base(session) { }
        public override void AfterConstruction(){ base.AfterConstruction(); }
        /// <summary>
        /// ID and Name are indexed; the static lookups below reach templates through
        /// ClassificationSystem by one or the other.
        /// </summary>
        [DevExpress.Xpo.Indexed] public string ID { get { return id; } set { SetPropertyValue<string>("ID", ref id, value); } } string id;
        [DevExpress.Xpo.Indexed] public string Name { get { return name; } set { SetPropertyValue<string>("Name", ref name, value); } } string name;
        public string ShortName { get { return shortName; } set { SetPropertyValue<string>("ShortName", ref shortName, value); } } string shortName;

        /// <summary>
        /// Card: 0-1
        /// </summary>
        [DevExpress.Xpo.Size(120)]
        public string Description { get { return description; } set { SetPropertyValue<string>("Description", ref description, value); } } string description;
        /// <summary>
        /// Falls back to Name when Description is null or empty, e.g. Description "" and Name
        /// "Length" yields "Length".
        /// </summary>
        public string DisplayDescription
        {
            get
            {
                string val = Description;
                if (string.IsNullOrEmpty(val))
                    val = Name;
                return val;
            }
        }
        public string CompleteLabelCaption
        {
            get
            {
                // Builds a bold label from DisplayDescription, UnitDescription and ID, e.g.
                // "Length", "mm", "AAA001" gives "<b>Length [mm]</b> (AAA001)"; with no unit the
                // brackets stay empty as "[]".
                return string.Format("<b>{0} [{1}]</b> ({2})", DisplayDescription, UnitDescription, ID);
            }
        }
        public string Category { get { return category; } set { category = value; } } string category;
        [DevExpress.Xpo.Association("FeatureGroup-FeatureTemplates")]
        public FeatureGroup FeatureGroup;

        /// <summary>
        /// One-to-one link to VersionDetails, whose FeatureTemplate setter mirrors this one.
        /// </summary>
        public VersionDetails Version
        {
            get
            {
                // Reading Version when none is set creates a new VersionDetails in this object's
                // session. The getter only stores it in the field; it does not set the new
                // object's FeatureTemplate.
                if (version == null)
                    version = new VersionDetails(base.Session);
                return version;
            }
            set
            {
                // The guard ends the mutual recursion: setting Version = v sets v.FeatureTemplate
                // = this, which calls this.Version = v again and returns here because version
                // already equals v.
                if (version == value)
                    return;
                VersionDetails prevVersion = version;
                version = value;
                // While XPO loads the object from the database, only the field is assigned; no
                // back-link is touched and no change is raised.
                if (IsLoading)
                    return;
                // The previous VersionDetails is detached only if it still points back here, so a
                // version already moved to another template is left alone.
                if (prevVersion != null && prevVersion.FeatureTemplate == this)
                    prevVersion.FeatureTemplate = null;
                if (version != null)
                    version.FeatureTemplate = this;
                OnChanged("Version");
            }
        } VersionDetails version;
        [DevExpress.Xpo.Association("Classification-FeatureTemplates")]
        public ClassificationSystem Classification;
        /// <summary>
        /// Link objects connecting this template to classification groups;
        /// DeleteClassificationGroupFeatureTemplates and SetMapping maintain them.
        /// </summary>
        [DevExpress.Xpo.Association("FeatureTemplate-ClassificationGroupFeatureTemplates")]
        public XPCollection<ClassificationGroupFeatureTemplate> ClassificationGroupFeatureTemplates { get { return GetCollection<ClassificationGroupFeatureTemplate>("ClassificationGroupFeatureTemplates"); } }
        /// <summary>
        /// Dependencies and DependencyParents share the association name
        /// "FeatureTemplate-Dependencies", making a many-to-many self-association whose two ends
        /// these collections are.
        /// </summary>
        [DevExpress.Xpo.Association("FeatureTemplate-Dependencies")]
        public XPCollection<ClassificationSystemFeatureTemplate> Dependencies { get { return GetCollection<ClassificationSystemFeatureTemplate>("Dependencies"); } }
        [DevExpress.Xpo.Association("FeatureTemplate-Dependencies")]
        public XPCollection<ClassificationSystemFeatureTemplate> DependencyParents { get { return GetCollection<ClassificationSystemFeatureTemplate>("DependencyParents"); } }
        public FeatureDataType FeatureDataType { get { return featureDataType; } set { SetPropertyValue("FeatureDataType", ref featureDataType, value); } } FeatureDataType featureDataType;
        /// <summary>
        /// Derived on every read from FeatureDataType via ConvertFeatureDataTypeToDescription;
        /// nothing is stored.
        /// </summary>
        public string DataTypeDescription { get { return ConvertFeatureDataTypeToDescription(this.FeatureDataType); } }
        /// <summary>
        /// MaxLength, FractionDigits, IntegerDigits and NegativeAllowed are plain field assignments
        /// and are filled by SetFeatureDataType from the import format.
        /// </summary>
        public int MaxLength { get { return maxLength; } set { this.maxLength = value; } } int maxLength;
        public int FractionDigits { get { return fractionDigits; } set { this.fractionDigits = value; } } int fractionDigits;
        public int IntegerDigits { get { return integerDigits; } set { this.integerDigits = value; } } int integerDigits;
        public bool NegativeAllowed { get { return negativeAllowed; } set { this.negativeAllowed = value; } } bool negativeAllowed;
        /// <summary>
        /// Many-to-many with FeatureValue.FeatureTemplates through the shared
        /// "FeatureTemplates-Values" association.
        /// </summary>
        [DevExpress.Xpo.Association("FeatureTemplates-Values")]
        public XPCollection<FeatureValue> Values { get { return GetCollection<FeatureValue>("Values"); } }
        public FeatureValency Valency { get { return valency; } set { SetPropertyValue("Valency", ref valency, value); } } FeatureValency valency;

        [DevExpress.Xpo.Association("Unit-FeatureTemplates")]
        public FeatureUnit FeatureUnit;
        /// <summary>
        /// Returns an empty string when no FeatureUnit is assigned, so CompleteLabelCaption never
        /// sees null here.
        /// </summary>
        public string UnitDescription 
        { 
            get 
            {
                if (FeatureUnit == null)
                    return string.Empty;
                return FeatureUnit.Description;
            } 
        }
        /// <summary>
        /// DirectInput, Mandatory, Order and Symbol go through SetPropertyValue and are tracked as
        /// changes.
        /// </summary>
        public bool DirectInput { get { return directInput; } set { SetPropertyValue<bool>("DirectInput", ref directInput, value); } } bool directInput;
        public bool Mandatory { get { return mandatory; } set { SetPropertyValue<bool>("Mandatory", ref mandatory, value); } } bool mandatory;
        public int Order { get { return order; } set { SetPropertyValue("Order", ref order, value); } } int order;
        public string Symbol { get { return symbol; } set { SetPropertyValue<string>("Symbol", ref symbol, value); } } string symbol;
        /// <summary>
        /// Synonyms for this Feature Template
        /// </summary>
        [DevExpress.Xpo.Association("FeatureTemplate-Synonyms")]
        public XPCollection<Synonym> Synonyms { get { return GetCollection<Synonym>("Synonyms"); } }
        /// <summary>
        /// Mime poperties for this Feature Template
        /// </summary>
        [DevExpress.Xpo.Association("FeatureTemplate-MimeInfos")]
        public XPCollection<MimeInfo> MimeInfos { get { return GetCollection<MimeInfo>("MimeInfos"); } }

        public string SourceName { get { return sourceName; } set { SetPropertyValue<string>("SourceName", ref sourceName, value); } } string sourceName;
        public string SourceURI { get { return sourceURI; } set { SetPropertyValue<string>("SourceURI", ref sourceURI, value); } } string sourceURI;
        /// <summary>
        /// Size(-1) maps the column to unlimited length, unlike Description, which is limited to
        /// 120 characters.
        /// </summary>
        [DevExpress.Xpo.Size(-1)]
        public string Definition { get { return definition; } set { SetPropertyValue<string>("Definition", ref definition, value); } } string definition;

        [DevExpress.Xpo.Size(-1)]
        public string Note { get { return note; } set { SetPropertyValue<string>("Note", ref note, value); } } string note;

        [DevExpress.Xpo.Size(-1)]
        public string Remark { get { return remark; } set { SetPropertyValue<string>("Remark", ref remark, value); } } string remark;

        /// <summary>
        /// Maps each FeatureDataType to a German display label. Both dtNumber and dtNumeric give
        /// "Fließkommazahl". Any value not listed, such as unknown, yields an empty string.
        /// </summary>
        public static string ConvertFeatureDataTypeToDescription(FeatureDataType featureDataType)
        {
            switch (featureDataType)
            {
                case MatClass.ClassificationSystem.FeatureDataType.dtBoolean:
                    return "Ja/Nein";
                case MatClass.ClassificationSystem.FeatureDataType.dtCount:
                    return "Zähler";
                case MatClass.ClassificationSystem.FeatureDataType.dtCurrency:
                    return "Währung";
                case MatClass.ClassificationSystem.FeatureDataType.dtDate:
                    return "Datum";
                case MatClass.ClassificationSystem.FeatureDataType.dtDateTime:
                    return "Datum/Zeit";
                case MatClass.ClassificationSystem.FeatureDataType.dtInteger:
                    return "Ganzzahl";
                case MatClass.ClassificationSystem.FeatureDataType.dtNumber:
                    return "Fließkommazahl";
                case MatClass.ClassificationSystem.FeatureDataType.dtNumeric:
                    return "Fließkommazahl";
                case MatClass.ClassificationSystem.FeatureDataType.dtRangeInteger:
                    return "Ganzzahl (Wertebereich)";
                case MatClass.ClassificationSystem.FeatureDataType.dtRangeNumeric:
                    return "Fließkommazahl (Wertebereich)";
                case MatClass.ClassificationSystem.FeatureDataType.dtString:
                    return "Text";
                case MatClass.ClassificationSystem.FeatureDataType.dtTime:
                    return "Zeit";
                case MatClass.ClassificationSystem.FeatureDataType.dtSetInteger:
                    return "Ganzzahl (Menge)";
                case MatClass.ClassificationSystem.FeatureDataType.dtSetNumeric:
                    return "Fließkommazahl (Menge)";
                case MatClass.ClassificationSystem.FeatureDataType.dtSetString:
                    return "Text (Menge)";
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Formatangabe aus eCl@ss<br />
        /// nr1..3    short in ersten 3 Stellen, kein Symbol<br />
        /// X10      String max 10 Zeichen<br />
        /// x..200   String max 200 Zeichen<br />
        /// v        Binär
        /// </summary>
        public void SetFeatureDataType(string dataFormat)
        {
            // Lowercasing makes every prefix test below case-insensitive, so "X..200" and "x..200"
            // are treated the same; a null dataFormat throws here.
            string dataFormatToLower = dataFormat.ToLower();
            // Branch order matters: "x.." must come before "x" because "x..200" also starts with
            // "x". Likewise "nr1.." and "nr1 s.." differ at their fourth character, so they never
            // overlap.
            if (dataFormatToLower.StartsWith("x.."))
            {
                this.FeatureDataType = MatClass.ClassificationSystem.FeatureDataType.dtString;
                // Example: "x..200" becomes "200" and sets MaxLength to 200. If the remainder is
                // not an integer, MaxLength keeps its previous value.
                string dummy = dataFormatToLower.Replace("x..", string.Empty);
                int dummyI = 0;
                if (int.TryParse(dummy, out dummyI))
                    MaxLength = dummyI;
            }
            else if (dataFormatToLower.StartsWith("x"))
            {
                this.FeatureDataType = MatClass.ClassificationSystem.FeatureDataType.dtString;
                // Replace removes every "x", not only the prefix: "x10" becomes "10", so MaxLength
                // is 10.
                string dummy = dataFormatToLower.Replace("x", string.Empty);
                int dummyI = 0;
                if (int.TryParse(dummy, out dummyI))
                    MaxLength = dummyI;
            }
            else if (dataFormatToLower.StartsWith("text"))
            {
                // "text" formats carry no length, so MaxLength is left as it was.
                this.FeatureDataType = MatClass.ClassificationSystem.FeatureDataType.dtString;
            }
            else if (dataFormatToLower.StartsWith("v"))
            {
                // Formats starting with "v" are stored as dtBoolean.
                this.FeatureDataType = MatClass.ClassificationSystem.FeatureDataType.dtBoolean;
            }
            else if (dataFormatToLower.StartsWith("nr1.."))
            {
                this.FeatureDataType = MatClass.ClassificationSystem.FeatureDataType.dtInteger;
                // "nr1.." is an unsigned integer whose remainder gives the digit count, e.g.
                // "nr1..3" sets IntegerDigits to 3.
                NegativeAllowed = false;
                string dummy = dataFormatToLower.Replace("nr1..", string.Empty);
                int dummyI = 0;
                if (int.TryParse(dummy, out dummyI))
                    IntegerDigits = dummyI;

            }
            else if (dataFormatToLower.StartsWith("int") || (dataFormatToLower.StartsWith("ganzzahl")))
            {
                // Named integer formats set only the type; the digit and sign fields keep whatever
                // values they had.
                this.FeatureDataType = MatClass.ClassificationSystem.FeatureDataType.dtInteger;
            }
            else if (dataFormatToLower.StartsWith("float") || (dataFormatToLower.StartsWith("numeric")) || (dataFormatToLower.StartsWith("zahl")))
            {
                // "float", "numeric" and "zahl" all map to dtNumeric without digit limits.
                this.FeatureDataType = MatClass.ClassificationSystem.FeatureDataType.dtNumeric;
            }
            else if (dataFormatToLower.StartsWith("nr1 s.."))
            {
                // The signed integer variant: "nr1 s..5" sets NegativeAllowed true and
                // IntegerDigits 5.
                this.FeatureDataType = MatClass.ClassificationSystem.FeatureDataType.dtInteger;
                NegativeAllowed = true;
                string dummy = dataFormatToLower.Replace("nr1 s..", string.Empty);
                int dummyI = 0;
                if (int.TryParse(dummy, out dummyI))
                    IntegerDigits = dummyI;
            }
            else if (dataFormatToLower.StartsWith("nr2.."))
            {
                // Unsigned decimal: the remainder is split at dots, so "nr2..5.2" gives
                // IntegerDigits 5 and FractionDigits 2, while "nr2..5" sets only IntegerDigits.
                this.FeatureDataType = MatClass.ClassificationSystem.FeatureDataType.dtNumeric;
                NegativeAllowed = false;
                string dummy = dataFormatToLower.Replace("nr2..", string.Empty);
                int dummy1 = 0;
                int dummy2 = 0;
                // Split always returns at least one element, so the Length > 0 check always
                // passes; each part that fails to parse leaves its field unchanged.
                string[] dummyArray = dummy.Split(".".ToCharArray());
                if (dummyArray.Length > 0)
                {
                    if (int.TryParse(dummyArray[0], out dummy1))
                        IntegerDigits = dummy1;
                    if (dummyArray.Length > 1)
                        if (int.TryParse(dummyArray[1], out dummy2))
                            FractionDigits = dummy2;
                }
            }
            else if (dataFormatToLower.StartsWith("nr2 s.."))
            {
                // Same parsing as the unsigned decimal branch, but with NegativeAllowed set to
                // true, e.g. "nr2 s..8.3" gives 8 integer and 3 fraction digits.
                this.FeatureDataType = MatClass.ClassificationSystem.FeatureDataType.dtNumeric;
                NegativeAllowed = true;
                string dummy = dataFormatToLower.Replace("nr2 s..", string.Empty);
                int dummy1 = 0;
                int dummy2 = 0;
                string[] dummyArray = dummy.Split(".".ToCharArray());
                if (dummyArray.Length > 0)
                {
                    if (int.TryParse(dummyArray[0], out dummy1))
                        IntegerDigits = dummy1;
                    if (dummyArray.Length > 1)
                        if (int.TryParse(dummyArray[1], out dummy2))
                            FractionDigits = dummy2;
                }
            }
            else
            {
                // Any unrecognised format, including an empty string, sets the type to unknown;
                // the length, digit and sign fields keep their prior values.
                this.FeatureDataType = MatClass.ClassificationSystem.FeatureDataType.unknown;
            }
        }
        /// <summary>
        /// Zuordnungen des Merkmalstemplates zu Klassifikationsgruppen löschen
        /// </summary>
        public void DeleteClassificationGroupFeatureTemplates()
        {
            // The links are first copied into a list because deleting them changes the association
            // collection, which must not be enumerated while it changes.
            List<ClassificationGroupFeatureTemplate> groupFeatureTemplates = new List<ClassificationGroupFeatureTemplate>();
            foreach (ClassificationGroupFeatureTemplate fgft in this.ClassificationGroupFeatureTemplates)
            {
                groupFeatureTemplates.Add(fgft);
            }
            foreach (ClassificationGroupFeatureTemplate fgft in groupFeatureTemplates)
            {
                // Each link is deleted and saved one by one, so the removals are written through
                // the session immediately.
                fgft.Delete();
                fgft.Save();
            }
            // Auch die Liste am Merkmaltemplate refreshen
            this.ClassificationGroupFeatureTemplates.Reload();
        }
        /// <summary>
        /// Creates and saves a link between this template and the group unless one already exists.
        /// In that case it returns null, so a null result means the mapping was already present.
        /// </summary>
        public ClassificationGroupFeatureTemplate SetMapping(ClassificationGroup classificationGroup)
        {
            ClassificationGroupFeatureTemplate newFeatureGroupTemplate;
            // Duplicates are detected by comparing the linked template's Oid with this object's
            // Oid.
            foreach (ClassificationGroupFeatureTemplate fgft in classificationGroup.FeatureTemplates)
            {
                if (fgft.FeatureTemplate.Oid == this.Oid)
                    return null;
            }
            // The link is created in this template's session; the group should belong to the same
            // session for the save to succeed.
            newFeatureGroupTemplate = new ClassificationGroupFeatureTemplate(base.Session);
            newFeatureGroupTemplate.FeatureTemplate = this;
            newFeatureGroupTemplate.ClassificationGroup = classificationGroup;
            newFeatureGroupTemplate.Save();
            // Both collections are reloaded so that the group's and the template's views include
            // the saved link.
            classificationGroup.FeatureTemplates.Reload();
            this.ClassificationGroupFeatureTemplates.Reload();
            return newFeatureGroupTemplate;
        }
        /// <summary>
        /// Returns null when no system with systemName exists; otherwise the result of the system's
        /// name lookup, which may also be null.
        /// </summary>
        public static ClassificationSystemFeatureTemplate GetFeatureTemplateByName(string systemName, string featureName)
        {
            ClassificationSystem classificationSystem = ClassificationSystem.GetClassificationSystemByName(systemName);
            if (classificationSystem == null)
                return null;
            ClassificationSystemFeatureTemplate systemFeatureTemplate = classificationSystem.GetFeatureTemplateByName(featureName);
            return systemFeatureTemplate;
        }
        /// <summary>
        /// Resolves the system by name and forwards the second argument to
        /// ClassificationSystem.GetFeatureTemplate; returns null when the system is missing.
        /// </summary>
        public static ClassificationSystemFeatureTemplate GetFeatureTemplateByID(string systemName, string featureName)
        {
            ClassificationSystem classificationSystem = ClassificationSystem.GetClassificationSystemByName(systemName);
            if (classificationSystem == null)
                return null;
            ClassificationSystemFeatureTemplate systemFeatureTemplate = classificationSystem.GetFeatureTemplate(featureName);
            return systemFeatureTemplate;
        }
    }
}
