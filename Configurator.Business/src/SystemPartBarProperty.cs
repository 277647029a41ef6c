/*
 * Holds one named bar property of a system part: a float value, an optional default value with a
 * flag saying whether one is set, and condition, formula, sum level and external call texts. The
 * default flag follows the default value: assigning DefaultValue turns it on, and
 * ClearDefaultValue turns it off and zeroes the value.
 */
using System.ComponentModel;

namespace Configurator.Business {
    /// <summary>
    /// 
    /// </summary>
    [LicenseProvider(typeof(ConfiguratorLicenseProvider))]
    public class SystemPartBarProperty {

        #region Fields
        private string name;
        private float floatValue;
        private bool hasDefaultValue;
        private float defaultValue;
        private string condition;
        private string formula;
        private string sumLevel;
        private string callExternal;
        #endregion Fields

        #region Constructors
        /// <summary>
        /// 
        /// </summary>
        /// <param name="name"></param>
        public SystemPartBarProperty(string name) {
            License license = LicenseManager.Validate(typeof(SystemPartBarProperty), this);
            if (license != null) license.Dispose();

            // Condition, formula and external call start empty. sumLevel stays null, and the value
            // and default start at 0 with no default flagged.
            condition = string.Empty;
            formula = string.Empty;
            callExternal = string.Empty;

            // The name is stored as given; null is not rejected.
            this.name = name;
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// 
        /// </summary>
        public string Name {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public float FloatValue {
            get { return this.floatValue; }
            set { this.floatValue = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public int IntValue {
            // Truncates toward zero: 2.7 gives 2 and -2.7 gives -2.
            get { return (int)this.FloatValue; }
        }

        /// <summary>
        /// 
        /// </summary>
        public bool HasDefaultValue {
            get { return this.hasDefaultValue; }
            // Setting the flag directly does not change the stored default, so the flag can be on
            // while the value is old or zero.
            set { this.hasDefaultValue = value; }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// 
        /// </summary>
        public void ClearDefaultValue() {
            this.defaultValue = 0f;
            this.hasDefaultValue = false;
        }

        /// <summary>
        /// 
        /// </summary>
        public float DefaultValue {
            get { return this.defaultValue; }
            set {
                // Any assignment, even of 0, marks a default as present; only ClearDefaultValue or
                // the HasDefaultValue setter turns the flag off.
                this.defaultValue = value;
                this.hasDefaultValue = true;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Condition {
            get { return condition; }
            set { condition = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Formula {
            get { return formula; }
            set { formula = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public string SumLevel {
            get { return sumLevel; }
            set { sumLevel = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public string CallExternal {
            get { return callExternal; }
            set { callExternal = value; }
        }
        #endregion Methods
    }
}
