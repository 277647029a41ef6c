/*
 * Holds a single type-reference string for a system document part. After license validation it
 * starts as an empty string rather than null.
 */
using System.ComponentModel;

namespace Configurator.Business
{
    [LicenseProvider(typeof(MitaTo.Licensing.Authorization.AdvanceLicenseProvider))]
    public class SystemDocumentPart
	{
		private string typeReference;

		public SystemDocumentPart()
		{
			LicenseManager.Validate(typeof(SystemDocumentPart));

			this.typeReference = string.Empty;
		}

		public string TypeReference
		{
			get { return this.typeReference; }
			set { this.typeReference = value; }
		}
	}
}
