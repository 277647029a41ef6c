using DevExpress.Xpo;
using System.ComponentModel;

namespace Configurator.Business
{
    /// <summary>
    /// Klasa zwiera wsp x date y dla XPO.
    /// X - float
    /// Y - float
    /// </summary>
    [LicenseProvider(typeof(LicenseKeyClassLicenseProvider<XPO_PointF>))]
    public partial class XPO_PointF : XPObject
    {

        /// <summary>
        /// Public float fields are persisted by XPO as columns, with no change notification, so
        /// edits after loading are not tracked.
        /// </summary>
        public float X;
        public float Y;

        public XPO_PointF(Session session) : base(session) 
        {
            // Throws LicenseException when validation fails, so no instance gets created.
            LicenseManager.Validate(typeof(XPO_PointF));
            BC_LickenseInstanceCheck();
        }

    }
}
