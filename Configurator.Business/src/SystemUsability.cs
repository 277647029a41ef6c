/*
 * Holds a description, a condition and a list of use cases. The constructor calls
 * LicenseManager.Validate, which throws if the license check for this type fails, and then calls
 * LicenseGuard.Initialize.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;


#pragma warning disable 1591

namespace Configurator.Business 
{
	[System.ComponentModel.LicenseProvider(typeof(ProductLicenseProvider))]
	public class SystemUsability
			{
		string description;
		string condition;
		ArrayList useCases;
		public SystemUsability()
		{
			LicenseManager.Validate(typeof(SystemUsability));
			LicenseGuard.Initialize();
		}
		public string Description
		{
			get { return description; }
			set { description = value; }
		}
		public string Condition
		{
			get { return condition; }
			set { condition = value; }
		}
		public ArrayList UseCases
		{
			get
			{
				// The list is created on first access, so this getter never returns null and
				// callers add to it directly.
				if (useCases == null)
					useCases = new ArrayList();
				return useCases;
			}
		}
	}
}
