/*
 * Persistent XPO entity for one permissible value of a classification system. It holds an ID,
 * name, short name and description, and a back-reference to its owning ClassificationSystem. It
 * also owns an aggregated collection of synonyms. Property changes go through SetPropertyValue, so
 * the session sees them as modifications.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.ComponentModel;
using DevExpress.Xpo;
namespace MatClass.ClassificationSystem
{
    /// <summary>
    /// Permissible value for a Classification system (Verbände, RefDatenmodell-ML)
    /// </summary>
    public class AllowedValue : XPObject
    {
        /// <summary>
        /// Child end of the "Classification-AllowedValues" association; setting it through
        /// SetPropertyValue lets XPO keep the system's AllowedValues collection in step.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("Classification-AllowedValues")]
        public ClassificationSystem Classification { get { return classification; } set { SetPropertyValue<ClassificationSystem>("Classification", ref classification, value); } } ClassificationSystem classification;
        public AllowedValue() : base() { }
        /// <summary>
        /// Session-bound constructor; the object belongs to the given session and is saved through
        /// it.
        /// </summary>
        public AllowedValue(Session session) : base(session) { }
        public override void AfterConstruction(){ base.AfterConstruction(); }
        /// <summary>
        /// The four text properties all use SetPropertyValue, so each assignment is tracked as a
        /// change of this object.
        /// </summary>
        public string ID { get { return id; } set { SetPropertyValue<string>("ID", ref id, value); } } string id;
        public string Name { get { return name; } set { SetPropertyValue<string>("Name", ref name, value); } } string name;
        public string ShortName { get { return shortName; } set { SetPropertyValue<string>("ShortName", ref shortName, value); } } string shortName;
        public string Description { get { return description; } set { SetPropertyValue<string>("Description", ref description, value); } } string description;
        /// <summary>
        /// FeatureValueSynonyms
        /// </summary>
        [DevExpress.Xpo.AggregatedAttribute, DevExpress.Xpo.Association("AllowedValue-Synonyms", typeof(Synonym))]
        public XPCollection Synonyms { get { return GetCollection("Synonyms"); } }
    }
}
