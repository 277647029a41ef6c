/*
 * Persistent XPO entity with no members of its own beyond those of XPObject; it only provides the
 * parameterless and session constructors.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevExpress.Xpo;
namespace MatClass.ClassificationSystem
{
    /// <summary>
    /// eClass-Facets
    /// </summary>
    public class FeatureFacet : XPObject
    {
        public FeatureFacet() : base() { }
        public FeatureFacet(Session session) : base(session) { }
        public override void AfterConstruction(){ base.AfterConstruction(); }
    }
}
