/*
 * Persists one timestamped entry of a report through DevExpress XPO, with a type, a description,
 * optional details and an optional material. The material itself is not stored. Its two
 * identifiers are written to the MaterialDatabaseID and MaterialID columns, and on load the
 * protected setters rebuild an EldaDataMaterial from whichever of them is non-empty. Apart from
 * Report, the setters are protected, so after construction only subclasses or XPO change the
 * stored values. Report links the item to its owning report through an XPO association.
 */
namespace MitaTo.MatClass.EldaData
{
    using System;
    using DevExpress.Xpo;

    #region DataReportItem
    /// <summary>
    /// A DataReportItem is a persistent report item implementing
    /// <see cref="IEldaDataReportItem"/>, that is, a report item with elda support.
    /// </summary>
    public class DataReportItem : XPObject, IEldaDataReportItem
    {
        #region Data
        /// <summary>
        /// The properties write these backing fields through SetPropertyValue so that XPO tracks
        /// the change, while the constructors assign them directly.
        /// </summary>
        private ReportItemType type;
        private string description;
        private string details;
        private DateTime time;
        private IEldaDataMaterial material;
        private IEldaDataReport report;
        #endregion

        #region Public properties
        [Persistent]
        public ReportItemType ItemType
        {
            get { return type; }
            protected set
            {
                SetPropertyValue<ReportItemType>("ItemType", ref type, value);
            }
        }

        [Persistent, Size(-1)]
        public string Description
        {
            // A null stored value reads back as an empty string, so this getter never returns
            // null. The same applies to Details.
            get { return description == null ? string.Empty : description; }
            protected set
            {
                SetPropertyValue<string>("Description", ref description, value);
            }
        }

        [Persistent, Size(-1)]
        public string Details
        {
            get { return details == null ? string.Empty : details; }
            protected set
            {
                SetPropertyValue<string>("Details", ref details, value);
            }
        }

        [Persistent]
        public DateTime Time
        {
            get { return time; }
            protected set
            {
                SetPropertyValue("Time", ref time, value);
            }
        }

        /// <summary>
        /// This property is not mapped to a column. It is set only by the constructors or rebuilt
        /// by the two protected identifier properties below.
        /// </summary>
        [NonPersistent]
        public IEldaDataMaterial Material
        {
            get { return material; }
        }
        #endregion

        #region Private properties
        /// <summary>
        /// Stored under the column "MaterialDatabaseID". Without a material the getter gives an
        /// empty string, and the setter ignores null or empty values, so a row where this
        /// column is empty loads without a material.
        /// </summary>
        [Persistent("MaterialDatabaseID")]
        protected string MaterialDatabaseID
        {
            get { return material == null ? string.Empty :
                material.MaterialDatabaseID.ToString(); }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                // Whichever identifier setter first receives a value creates the material, and the
                // other one fills the same instance, so loading both columns yields one object.
                if (material == null)
                {
                    material = new EldaDataMaterial();
                }

                material.MaterialDatabaseID = value;
            }
        }

        /// <summary>
        /// Follows the same rules as MaterialDatabaseID: an empty string without a material, and
        /// empty input ignored on set.
        /// </summary>
        [Persistent("MaterialID")]
        protected string MaterialID
        {
            get { return material == null ? string.Empty :
                material.MaterialID.ToString(); }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }

                // This is the same lazy creation as above. If both columns are empty, the material
                // stays null.
                if (material == null)
                {
                    material = new EldaDataMaterial();
                }

                material.MaterialID = value;
            }
        }
        #endregion

        [Association("Report-Items")]
        public DataReport Report
        {
            // The field is typed as IEldaDataReport, so a report of any other implementing type
            // reads back as null here.
            get { return report as DataReport; }
            set
            {
                SetPropertyValue<IEldaDataReport>("Report", ref report, value);
            }
        }

        #region Constructors
        /// <summary>
        /// XPO uses this constructor when it builds an object from a stored row, then fills the
        /// persistent properties, including the two material identifiers.
        /// </summary>
        public DataReportItem(Session session) : base(session)
        {
        }
        
        public DataReportItem(Session session, ReportItemType type,
            string description, DateTime time) : base(session)
        {
            // These direct field writes skip SetPropertyValue, so no change notification is raised
            // while the object is being set up.
            this.type = type;
            this.description = description;
            this.time = time;
        }

        public DataReportItem(Session session, ReportItemType type,
            string description, string details, DateTime time) : base(session)
        {
            this.type = type;
            this.description = description;
            this.details = details;
            this.time = time;
        }
        
        public DataReportItem(Session session, ReportItemType type,
            string description, DateTime time, IEldaDataMaterial material) : base(session)
        {
            this.type = type;
            this.description = description;
            this.time = time;
            // The material reference is kept as given. Its identifiers reach the database only
            // through the protected properties above.
            this.material = material;
        }

        public DataReportItem(Session session, ReportItemType type,
            string description, string details, DateTime time, IEldaDataMaterial material)
            : base(session)
        {
            this.type = type;
            this.description = description;
            this.details = details;
            this.time = time;
            this.material = material;
        }
        #endregion
    }
    #endregion
}
