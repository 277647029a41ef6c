using DevExpress.Xpo;
using System.ComponentModel;

namespace Configurator.Business
{
    /// <summary>
    /// Klasa zwiera  wartości szerokości i wysokości dla XPO
    /// Widht - float
    /// Height - float
    /// </summary>
    [LicenseProvider(typeof(LicenseKeyClassLicenseProvider<XPO_SizeF>))]
    public partial class XPO_SizeF : XPObject
    {

        /// <summary>
        /// Width is spelled Widht in this field; the persisted member name follows it, so renaming
        /// changes the mapped column.
        /// </summary>
        public float Widht;
        public float Height;

        public XPO_SizeF(Session session) : base(session) 
        {
            // Validation runs on every construction, including objects XPO builds when loading.
            LicenseManager.Validate(typeof(XPO_SizeF));
            BC_LickenseInstanceCheck();
        }
    }
}
