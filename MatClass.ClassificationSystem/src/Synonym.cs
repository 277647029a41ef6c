using DevExpress.Xpo;
namespace MatClass.ClassificationSystem
{
    /// <summary>
    /// Synonym (Schlagwort) of a system, a group, a feature template or an allowed value.
    /// </summary>
    public class Synonym : XPObject
    {
        /// <summary>
        /// Nothing here requires exactly one of the four owner references to be set; any mix is
        /// stored as given.
        /// </summary>
        [DevExpress.Xpo.Association("Classification-Synonyms")]
        public ClassificationSystem Classification;
        [DevExpress.Xpo.Association("Group-Synonyms")]
        public ClassificationGroup ClassificationGroup;
        [DevExpress.Xpo.Association("FeatureTemplate-Synonyms")]
        public ClassificationSystemFeatureTemplate FeatureTemplate;
        [DevExpress.Xpo.Association("AllowedValue-Synonyms")]
        public AllowedValue AllowedValue;
        public Synonym() : base() { }
        public Synonym(Session session) : base(session) { }
        public override void AfterConstruction(){ base.AfterConstruction(); }
        public string ID { get { return id; } set { SetPropertyValue<string>("ID", ref id, value); } } string id;
        public string Text { get { return text; } set { SetPropertyValue<string>("Text", ref text, value); } } string text;
    }
}
