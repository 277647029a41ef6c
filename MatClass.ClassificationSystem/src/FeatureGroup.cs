using DevExpress.Xpo;
namespace MatClass.ClassificationSystem
{
    /// <summary>
    /// Merkmalsgruppe: feature templates gathered under one heading.
    /// </summary>
    public class FeatureGroup : XPObject
    {
        /// <summary>
        /// XPO pairs each end of an association by this name, so the name must match the name on
        /// the other class exactly.
        /// </summary>
        [DevExpress.Xpo.Association("Classification-FeatureGroups")]
        public ClassificationSystem Classification;
        [DevExpress.Xpo.Association("ClassificationGroup-FeatureGroups")]
        public ClassificationGroup ClassificationGroup;
        public FeatureGroup() : base() { }
        public FeatureGroup(Session session) : base(session) { }
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for ones loaded from the
        /// database.
        /// </summary>
        public override void AfterConstruction(){ base.AfterConstruction(); }
        public string ID { get { return id; } set { SetPropertyValue<string>("ID", ref id, value); } } string id;
        public string Name { get { return name; } set { SetPropertyValue<string>("Name", ref name, value); } } string name;
        public string Description { get { return description; } set { SetPropertyValue<string>("Description", ref description, value); } } string description;
        [DevExpress.Xpo.Association("FeatureGroup-FeatureTemplates")]
        public XPCollection<ClassificationSystemFeatureTemplate> FeatureTemplates { get { return GetCollection<ClassificationSystemFeatureTemplate>("FeatureTemplates"); } }
    }
}
