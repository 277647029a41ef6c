using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;

namespace Configurator.Business {
    /// <summary>
    /// 
    /// </summary>
    [LicenseProvider(typeof(ConfiguratorLicenseProvider))]
    public class ListCategoryComparer : IComparer {
        #region Methods
        /// <summary>
        /// 
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(object x, object y) {
            // An Accessories item always sorts after any other item; two Accessories items
            // fall through to the description order. A non-ListCategory argument throws.
            bool xAccessories = string.Compare((x as ListCategory).Name, "Accessories", true) == 0;
            bool yAccessories = string.Compare((y as ListCategory).Name, "Accessories", true) == 0;
            if (xAccessories != yAccessories) return xAccessories ? 1 : -1;
            // Everything else is ordered by description, ignoring case.
            return string.Compare((x as ListCategory).Description, (y as ListCategory).Description, true);
        }
        #endregion Methods
        #region Constructors
        /// <summary>
        /// 
        /// </summary>
        public ListCategoryComparer() {
            License license = LicenseManager.Validate(typeof(ListCategoryComparer), this);
            if (license != null) license.Dispose();
        }
        #endregion Constructors
    }
}
