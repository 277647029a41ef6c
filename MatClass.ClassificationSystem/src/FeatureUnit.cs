using DevExpress.Xpo;
namespace MatClass.ClassificationSystem
{
    /// <summary>
    /// Einheit eines Merkmals (e.g. "mm") within a classification system.
    /// </summary>
    public class FeatureUnit : XPObject
    {
        [DevExpress.Xpo.Association("Classification-Units")]
        public ClassificationSystem Classification;
        public FeatureUnit() : base() { }
        public FeatureUnit(Session session) : base(session) { }
        public override void AfterConstruction(){ base.AfterConstruction(); }
        /// <summary>
        /// Indexed for lookups by unit ID. The index is not unique, so two units in the same
        /// database can share an ID.
        /// </summary>
        [DevExpress.Xpo.Indexed] public string ID { get { return id; } set { SetPropertyValue<string>("ID", ref id, value); } } string id;
        public string Name { get { return name; } set { SetPropertyValue<string>("Name", ref name, value); } } string name;
        public string Description { get { return description; } set { SetPropertyValue<string>("Description", ref description, value); } } string description;
        public string UnitCode { get { return unitCode; } set { SetPropertyValue<string>("UnitCode", ref unitCode, value); } } string unitCode;
        /// <summary>
        /// Filled by XPO from the unit references of the templates, which must use the same
        /// association name.
        /// </summary>
        [DevExpress.Xpo.Association("Unit-FeatureTemplates")]
        public XPCollection<ClassificationSystemFeatureTemplate> FeatureTemplates { get { return GetCollection<ClassificationSystemFeatureTemplate>("FeatureTemplates"); } }
    }
}
