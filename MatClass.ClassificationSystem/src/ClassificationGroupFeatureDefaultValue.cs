using DevExpress.Xpo;
namespace MatClass.ClassificationSystem
{
    /// <summary>
    /// Vorgabewert eines Merkmals in einer Klassifikationsgruppe.
    /// </summary>
    public class ClassificationGroupFeatureDefaultValue : XPObject
    {
        /// <summary>
        /// This link is a bare field, not a property, so assigning it goes through no
        /// SetPropertyValue call as FeatureID and Value do.
        /// </summary>
        [DevExpress.Xpo.Association("ClassificationGroup-FeatureDefaultValues")]
        public ClassificationGroup ClassificationGroup;
        public ClassificationGroupFeatureDefaultValue() : base() { }
        public ClassificationGroupFeatureDefaultValue(Session session) : base(session) { }
        public override void AfterConstruction(){ base.AfterConstruction(); }
        /// <summary>
        /// The feature is named by its ID string, not held as a reference to a feature template.
        /// </summary>
        public string FeatureID { get { return featureID; } set { SetPropertyValue<string>("FeatureID", ref featureID, value); } } string featureID;
        public string Value { get { return value; } set { SetPropertyValue<string>("Value", ref this.value, value); } } string value;
    }
}
