/*
 * Stores one persistent name/value pair as an XPO object, with the same license check and runtime
 * guard as Customer before both public fields are set to empty strings.
 */
namespace Configurator.Business
{
    using DevExpress.Xpo;
    using System.ComponentModel;

    [LicenseProvider(typeof(ProductLicenseProvider))]
    public class ProjectInformation : XPObject
    {
        public string Name;
        public string Value;

        public ProjectInformation(Session session)
            : base(session)
        {
            LicenseManager.Validate(typeof(ProjectInformation));
            RuntimeGuard.Initialize();

            this.Name = string.Empty;
            this.Value = string.Empty;
        }

    }
}
