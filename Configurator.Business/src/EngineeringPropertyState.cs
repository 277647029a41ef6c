/*
 * Holds named engineering property states, each with a description and a state value, in a
 * hashtable keyed by the lower-cased name so lookups ignore case. The collection keeps the first
 * entry for a name. A second item with the same name in any case is ignored, and Add with a name
 * and description returns the existing item instead of creating one. Removing an item also goes by
 * its lower-cased name, so an entry with a matching name is removed even if it is a different
 * object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Configurator.Business {
    /// <summary>
    /// 
    /// </summary>
    [LicenseProvider(typeof(ConfiguratorLicenseProvider))]
    public class EngineeringPropertyStateItem {

        /// <summary>
        /// 
        /// </summary>
        public string Name;

        /// <summary>
        /// 
        /// </summary>
        public string Description;

        /// <summary>
        /// 
        /// </summary>
        public EngineeringPropertyState State;

        #region Constructors
        /// <summary>
        /// 
        /// </summary>
        public EngineeringPropertyStateItem() {
            // The parameterless form leaves both strings empty rather than null; State keeps its
            // type's default.
            License license = LicenseManager.Validate(typeof(EngineeringPropertyStateItem), this);
            if (license != null) license.Dispose();

            Name = string.Empty;
            Description = string.Empty;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="description"></param>
        public EngineeringPropertyStateItem(string name, string description) {
            License license = LicenseManager.Validate(typeof(EngineeringPropertyStateItem), this);
            if (license != null) license.Dispose();

            Name = string.Empty;
            Description = string.Empty;

            // The arguments are stored as given, so a null name survives here and makes the
            // collection's Add(stateItem) throw when it lower-cases the name.
            Name = name;
            Description = description;
        }
        #endregion Constructors
    }


    /// <summary>
    /// 
    /// </summary>
    [LicenseProvider(typeof(ConfiguratorLicenseProvider))]
    public class EngineeringPropertyStateItemCollection : System.Collections.Hashtable {

        #region Properties
        /// <summary>
        /// 
        /// </summary>
        public new EngineeringPropertyStateItem this[string name] {
            get {
                // A null name yields null instead of throwing, and a missing key also yields null,
                // so callers test for null rather than catch.
                if (name == null) return null;
                name = name.ToLower();
                if (!this.Contains(name)) return null;
                return (EngineeringPropertyStateItem)((Hashtable)this)[name];
            }
        }
        #endregion Properties

        #region Methods
        /// <summary>
        /// 
        /// </summary>
        /// <param name="stateItem"></param>
        public void Add(EngineeringPropertyStateItem stateItem) {
            string name = stateItem.Name.ToLower();
            if (this.Contains(name)) return;
            this.Add(name, stateItem);
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <returns></returns>
        public EngineeringPropertyStateItem Add(string name, string description) {
            name = name.ToLower();

            EngineeringPropertyStateItem stateItem = this[name];
            if(stateItem == null) {
                // The new item gets the already lower-cased name, so its Name reads in lower case.
                // For example, Add with "Voltage" creates an item named "voltage". State is left
                // at its default.
                stateItem = new EngineeringPropertyStateItem(name, description);
                this.Add(stateItem);
            }

            return stateItem;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="stateItem"></param>
        public void Remove(EngineeringPropertyStateItem stateItem) {
            this.Remove(stateItem.Name.ToLower());
        }
        #endregion Methods

        #region Constructors
        /// <summary>
        /// 
        /// </summary>
        public EngineeringPropertyStateItemCollection() {
            License license = LicenseManager.Validate(typeof(EngineeringPropertyStateItemCollection), this);
            if (license != null) license.Dispose();
        }
        #endregion Constructors
    }
}
