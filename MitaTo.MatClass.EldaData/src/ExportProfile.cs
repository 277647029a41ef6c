using System;
using DevExpress.Xpo;

namespace MitaTo.MatClass.EldaData
{
    /// <summary>
    /// Export profile classification class which provides properties distribution interface
    /// </summary>
    public class ExportProfile : XPObject
    {
        #region Private Data Fields

        private string name;
        private ExportSettings exportSettings;

        #endregion

        #region Public Fields

        /// <summary>
        /// Profile name
        /// </summary>
        public string Name
        {
            // A never-assigned name reads as empty rather than null, so callers can use the value
            // without a null check.
            get { return name == null ? string.Empty : name; }
            set
            {
                // Null and empty names are both rejected. Whitespace-only names still pass.
                if (value == null) throw new ArgumentNullException("Name");
                if (value == string.Empty) throw new ArgumentException("Name");

                SetPropertyValue("Name", ref name, value);
            }
        }

        /// <summary>
        /// Export settings
        /// </summary>
        [Aggregated]
        public ExportSettings ExportSettings
        {
            // [Aggregated] makes XPO treat the settings as owned by this profile, so they are
            // saved and deleted together with it.
            get { return exportSettings; }
            set
            {
                if (value == null) throw new ArgumentNullException("ExportSettings");

                SetPropertyValue<ExportSettings>("ExportSettings", ref exportSettings, value);
            }
        }

        #endregion

        /// <summary>
        /// Initialize new instance of the class
        /// </summary>
        public ExportProfile(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Initialize a newly created object (not called when loading from the database)
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // Assigned to the field directly so that every new profile has settings without going
            // through the setter.
            this.exportSettings = new ExportSettings(Session);
        }
    }
}
