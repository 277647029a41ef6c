/*
 * Holds two plain data classes: TemplateProperty pairs a name with a string value, and
 * SystemExclude names a unit and kind that EngineeringSystem.IsExcluded compares ignoring case.
 */
using System;

namespace Configurator.Business
{
    public class TemplateProperty
    {
        #region Fields

        private String name;
        private String stringValue;

        #endregion Fields

        #region Constructors

        public TemplateProperty()
        {
        }

        #endregion Constructors

        #region Public Properties

        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        public String StringValue
        {
            get { return stringValue; }
            set { stringValue = value; }
        }

        #endregion Public Properties
    }
    #region SystemExclude

    public class SystemExclude
    {
        #region Fields

        private String unitName;
        private String kindOf;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Both fields start empty rather than null, so an unset kind matches only an empty kind
        /// argument in IsExcluded.
        /// </summary>
        public SystemExclude()
        {
            unitName = String.Empty;
            kindOf = String.Empty;
        }

        #endregion Constructors

        #region Public Properties

        public String UnitName
        {
            get { return unitName; }
            set { unitName = value; }
        }

        public String KindOf
        {
            get { return kindOf; }
            set { kindOf = value; }
        }

        #endregion Public Properties
    }

    #endregion SystemExclude
}
