/*
 * Persistent XPO record that maps one ClassificationGroup to a group ID (GroupID) inside another
 * system identified by SystemName.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevExpress.Xpo;
namespace MatClass.ClassificationSystem
{
    public class ClassificationGroupMapping : XPObject
    {
        /// <summary>
        /// Public field forming the child end of the
        /// "ClassificationGroup-ClassificationGroupMappings" association; XPO persists it as the
        /// owning group reference.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("ClassificationGroup-ClassificationGroupMappings")]
        public ClassificationGroup ClassificationGroup;
        public ClassificationGroupMapping() : base() { }
        public ClassificationGroupMapping(Session session) : base(session) { }
        public override void AfterConstruction(){ base.AfterConstruction(); }
        /// <summary>
        /// SystemName and GroupID assign their fields directly, without SetPropertyValue.
        /// </summary>
        public string SystemName { get { return systemName; } set { systemName = value; } } private string systemName;
        public string GroupID { get { return groupID; } set { groupID = value; } } private string groupID;
    }
}
