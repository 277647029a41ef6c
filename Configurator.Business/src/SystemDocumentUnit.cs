/*
 * Holds a name and a condition string for a system document unit. The constructor validates the
 * license first. Both strings start empty rather than null, although the setters accept null.
 */
using System.ComponentModel;

namespace Configurator.Business
{
    [LicenseProvider(typeof(MitaTo.Licensing.Authorization.AdvanceLicenseProvider))]
    public class SystemDocumentUnit
	{
		private string name;
		private string condition;

		public SystemDocumentUnit()
		{
			LicenseManager.Validate(typeof(SystemDocumentUnit));

			this.name = string.Empty;
			this.condition = string.Empty;
		}

		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		public string Condition
		{
			get { return this.condition; }
			set { this.condition = value; }
		}
	}
}
