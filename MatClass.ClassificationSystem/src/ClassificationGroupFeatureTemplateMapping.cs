using DevExpress.Xpo;
namespace MatClass.ClassificationSystem
{
    /// <summary>
    /// Maps a value of a group feature to a feature and value of another named system;
    /// DestinationFeatureID "?" means the value has no target feature.
    /// </summary>
    public class ClassificationGroupFeatureTemplateMapping : XPObject
    {
        /// <summary>
        /// The link to the owning group feature is a bare field. The other side is the aggregated
        /// Mappings collection, so mappings are deleted with the group feature.
        /// </summary>
        [DevExpress.Xpo.Association("ClassificationGroupFeatureTemplate-Mappings")]
        public ClassificationGroupFeatureTemplate ClassificationGroupFeatureTemplate;
        public ClassificationGroupFeatureTemplateMapping() : base() { }
        public ClassificationGroupFeatureTemplateMapping(Session session) : base(session) { }
        public override void AfterConstruction(){ base.AfterConstruction(); }
        public string DestinationSystemName { get { return destinationSystemName; } set { SetPropertyValue<string>("DestinationSystemName", ref destinationSystemName, value); } } string destinationSystemName;
        /// <summary>
        /// An empty or null SourceValueID makes this a catch-all for every value of the group
        /// feature in the destination system.
        /// </summary>
        public string SourceValueID { get { return sourceValueID; } set { SetPropertyValue<string>("SourceValueID", ref sourceValueID, value); } } string sourceValueID;
        public string DestinationFeatureID { get { return destinationFeatureID; } set { SetPropertyValue<string>("DestinationFeatureID", ref destinationFeatureID, value); } } string destinationFeatureID;
        public string DestinationValueID { get { return destinationValueID; } set { SetPropertyValue<string>("DestinationValueID", ref destinationValueID, value); } } string destinationValueID;
    }
}
