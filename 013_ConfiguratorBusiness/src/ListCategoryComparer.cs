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
            // Only x is checked: an Accessories x always sorts after y, even against another
            // Accessories item. The reverse comparison is not mirrored, so the order is not
            // symmetric. A non-ListCategory argument throws.
            if (string.Compare((x as ListCategory).Name, "Accessories", true) == 0) return 1;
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
