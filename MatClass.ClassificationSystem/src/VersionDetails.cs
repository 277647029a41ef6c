/*
 * Persistent XPO entity holding version data: a dotted version string, a revision, and version,
 * revision and original dates. It can be paired one-to-one with a classification system, a feature
 * template or a classification group. Each pairing setter updates the partner's Version property,
 * and the partner's setter calls back here, so both sides stay linked. MainVersion and SubVersion
 * parse the first two dot-separated parts of Version. The comparison operators order instances, or
 * an instance and a version string, by those two numbers.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevExpress.Xpo;
namespace MatClass.ClassificationSystem
{
    /// <summary>
    /// Versionsinformationen
    /// </summary>
    public class VersionDetails : XPObject
    {
        /// <summary>
        /// Back-references for the three one-to-one pairings; each is written only by its own
        /// property setter below.
        /// </summary>
        private ClassificationSystem classification;
        private ClassificationSystemFeatureTemplate featureTemplate;
        private ClassificationGroup classificationGroup;
        public VersionDetails() : base() { }
        public VersionDetails(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// One-to-one link to a classification system. The equality guard stops the mutual setter
        /// calls once both sides point at each other.
        /// </summary>
        public ClassificationSystem Classification 
        { 
            get
            {
                return this.classification;
            }
            set
            {
                if (this.classification == value)
                    return;
                ClassificationSystem prevClassification = this.classification;
                this.classification = value;
                // During loading from the database only the field is set; the partner is not
                // touched and no change is raised.
                if (this.IsLoading) 
                    return;
                // The old system is unlinked only if its Version still refers to this object.
                if (prevClassification != null && prevClassification.Version == this)
                    prevClassification.Version = null;
                if (this.classification != null)
                    this.classification.Version = this;
                OnChanged("Classification");
            }
        }
        /// <summary>
        /// Same pairing pattern as Classification, mirrored by
        /// ClassificationSystemFeatureTemplate.Version.
        /// </summary>
        public ClassificationSystemFeatureTemplate FeatureTemplate
        {
            get
            {
                return this.featureTemplate;
            }
            set
            {
                if (this.featureTemplate == value)
                    return;
                ClassificationSystemFeatureTemplate prevFeatureTemplate = this.featureTemplate;
                this.featureTemplate = value;
                if (this.IsLoading)
                    return;
                if (prevFeatureTemplate != null && prevFeatureTemplate.Version == this)
                    prevFeatureTemplate.Version = null;
                if (this.featureTemplate != null)
                    this.featureTemplate.Version = this;
                OnChanged("FeatureTemplate");
            }
        }
        /// <summary>
        /// Same pairing pattern for a classification group, whose Version setter is expected to
        /// call back here.
        /// </summary>
        public ClassificationGroup ClassificationGroup
        {
            get
            {
                return this.classificationGroup;
            }
            set
            {
                if (this.classificationGroup == value)
                    return;
                ClassificationGroup prevClassificationGroup = this.classificationGroup;
                this.classificationGroup = value;
                if (this.IsLoading)
                    return;
                if (prevClassificationGroup != null && prevClassificationGroup.Version == this)
                    prevClassificationGroup.Version = null;
                if (this.classificationGroup != null)
                    this.classificationGroup.Version = this;
                OnChanged("ClassificationGroup");
            }
        }
        /// <summary>
        /// Returns null when the template has no Classification. Otherwise it creates a
        /// VersionDetails in the template's session and assigns it through template.Version, which
        /// also sets the back-link.
        /// </summary>
        public static VersionDetails Factory(ClassificationSystemFeatureTemplate featureTemplate)
        {
            if (featureTemplate.Classification == null)
                return null;
            VersionDetails versionDetails = new VersionDetails(featureTemplate.Session);
            featureTemplate.Version = versionDetails;
            return versionDetails;
        }
        public string Version
        {
            get
            {
                return this.version;
            }
            set
            {
                SetPropertyValue<string>("Version", ref this.version, value);
            }
        } string version;
        /// <summary>
        /// First dot-separated part as an integer, e.g. "3.1" gives 3. Null or empty gives 0, and a
        /// non-numeric part such as "a.1" makes int.Parse throw.
        /// </summary>
        public int MainVersion
        {
            get
            {
                return GetMainVersion(Version);
            }
        }
        private static int GetMainVersion(string version)
        {
            if (string.IsNullOrEmpty(version))
                return 0;
            string[] tempArray = version.Split(".".ToCharArray());
            return int.Parse(tempArray[0]);
        }
        public int SubVersion
        {
            get
            {
                return GetSubVersion(Version);
            }
        }
        /// <summary>
        /// Second dot-separated part, e.g. "3.1" gives 1, "3" gives 0 and "3.1.7" gives 1; further
        /// parts are ignored.
        /// </summary>
        private static int GetSubVersion(string version)
        {
            if (string.IsNullOrEmpty(version))
                return 0;
            string[] tempArray = version.Split(".".ToCharArray());
            if (tempArray.Length < 2)
                return 0;
            return int.Parse(tempArray[1]);
        }

        public DateTime VersionDate
        {
            get
            {
                return this.versionDate;
            }
            set
            {
                SetPropertyValue<DateTime>("VersionDate", ref this.versionDate, value);
            }
        } DateTime versionDate;
        public string Revision { get { return revision; } set { SetPropertyValue<string>("Revision", ref revision, value); } } string revision;
        public DateTime RevisionDate
        {
            get
            {
                return this.revisionDate;
            }
            set
            {
                SetPropertyValue<DateTime>("RevisionDate", ref this.revisionDate, value);
            }
        } DateTime revisionDate;
        public DateTime OriginalDate
        {
            get
            {
                return this.originalDate;
            }
            set
            {
                SetPropertyValue<DateTime>("OriginalDate", ref this.originalDate, value);
            }
        } DateTime originalDate;

        /// <summary>
        /// Compares MainVersion first and SubVersion only on a tie; Revision and dates play no
        /// part. Both are numeric comparisons, so "3.2" &lt; "3.10" is true because 2 &lt; 10. A
        /// null operand throws.
        /// </summary>
        public static bool operator <(VersionDetails a, VersionDetails b)
        {
            if (a.MainVersion < b.MainVersion)
                return true;
            else if (a.MainVersion > b.MainVersion)
                return false;

            if (a.SubVersion < b.SubVersion)
                return true;
            else return false;
        }
        /// <summary>
        /// The string operand is parsed with the same rules as Version, so an empty string counts
        /// as 0.0.
        /// </summary>
        public static bool operator <(VersionDetails a, string b)
        {
            if (a.MainVersion < GetMainVersion(b))
                return true;
            else if (a.MainVersion > GetMainVersion(b))
                return false;

            if (a.SubVersion < GetSubVersion(b))
                return true;
            else return false;
        }
        /// <summary>
        /// Like &lt; but true when main and sub versions are both equal, e.g. "2.4" &lt;= "2.4".
        /// </summary>
        public static bool operator <=(VersionDetails a, VersionDetails b)
        {
            if (a.MainVersion < b.MainVersion)
                return true;
            else if (a.MainVersion > b.MainVersion)
                return false;

            if (a.SubVersion <= b.SubVersion)
                return true;
            else return false;
        }
        public static bool operator <=(VersionDetails a, string b)
        {
            if (a.MainVersion < GetMainVersion(b))
                return true;
            else if (a.MainVersion > GetMainVersion(b))
                return false;

            if (a.SubVersion <= GetSubVersion(b))
                return true;
            else return false;
        }

        /// <summary>
        /// Mirror of &lt; with the operands' roles reversed. == is not overloaded, so equality
        /// between instances stays reference comparison, which the pairing setters' guards rely on.
        /// </summary>
        public static bool operator >(VersionDetails a, VersionDetails b)
        {
            if (a.MainVersion > b.MainVersion)
                return true;
            else if (a.MainVersion < b.MainVersion)
                return false;

            if (a.SubVersion > b.SubVersion)
                return true;
            else return false;
        }
        public static bool operator >(VersionDetails a, string b)
        {
            if (a.MainVersion > GetMainVersion(b))
                return true;
            else if (a.MainVersion < GetMainVersion(b))
                return false;

            if (a.SubVersion > GetSubVersion(b))
                return true;
            else return false;
        }
        /// <summary>
        /// True on equal main and sub versions, e.g. "1.0" &gt;= "1.0" and "2.0" &gt;= "1.9".
        /// </summary>
        public static bool operator >=(VersionDetails a, VersionDetails b)
        {
            if (a.MainVersion > b.MainVersion)
                return true;
            else if (a.MainVersion < b.MainVersion)
                return false;

            if (a.SubVersion >= b.SubVersion)
                return true;
            else return false;
        }
        /// <summary>
        /// String form of &gt;=, e.g. an instance at "4.2" compared with "4" is true because the
        /// missing sub version counts as 0.
        /// </summary>
        public static bool operator >=(VersionDetails a, string b)
        {
            if (a.MainVersion > GetMainVersion(b))
                return true;
            else if (a.MainVersion < GetMainVersion(b))
                return false;

            if (a.SubVersion >= GetSubVersion(b))
                return true;
            else return false;
        }
    }
}
