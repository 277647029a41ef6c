/*
 * Pairs a property name with a string of attributes for that property's value; both are set by the
 * constructor and can be replaced later through plain read-write properties that do no checking.
 */
using DevExpress.Xpo;

using MatClass.ScriptServices;

namespace MatClass.Material
{
    public class PropertyValueItem
    {
        #region Class Members

        private string propertyName;
        private string propertyValueAttributes;

        #endregion

        #region Class Methods

        /// <summary>
        /// Stores both arguments exactly as given, so null or empty strings are kept unchanged.
        /// </summary>
        public PropertyValueItem(string propertyName, string propertyValueAttributes)
        {
            this.propertyName = propertyName;
            this.propertyValueAttributes = propertyValueAttributes;
        }

        #endregion

        #region Class Properties

        public string PropertyName
        {
            get { return propertyName; }
            set { propertyName = value; }
        }

        public string PropertyValueAttributes
        {
            get { return propertyValueAttributes; }
            set { propertyValueAttributes = value; }
        }

        #endregion
    }
}
