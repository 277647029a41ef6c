using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Configurator.Business
{
	/// <summary>
	/// Internal aux class, to sort parts by location in building.
	/// </summary>
	[LicenseProvider(typeof(AppLicenseProvider))]
	public class PartComparer : IComparer
	{
		public PartComparer()
		{
			// Throws a LicenseException when no valid licence is found.
			LicenseManager.Validate(typeof(PartComparer));
		}

		/// <summary>
		/// Method used to compare two parts.
		/// </summary>
		public int Compare(object x, object y)
		{
            // Both arguments must be IPart; anything else yields null and throws a
            // NullReferenceException. Equal positions give 0, so their relative order after
            // sorting is not fixed.
            if ((x as IPart).Position == (y as IPart).Position) return 0;
			if ((x as IPart).Position < (y as IPart).Position) return -1;
			return 1;
		}
	}
}
