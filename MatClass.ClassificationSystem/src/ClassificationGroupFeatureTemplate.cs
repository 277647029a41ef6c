using System;
using DevExpress.Xpo;
namespace MatClass.ClassificationSystem
{
    /// <summary>
    /// Merkmal einer Klassifikationsgruppe: links a feature template of the system to a group, with
    /// the values allowed in that group and the mappings of its values to other systems.
    /// </summary>
    public class ClassificationGroupFeatureTemplate : XPObject
    {
        [DevExpress.Xpo.Association("ClassificationGroup-FeatureTemplates")]
        public ClassificationGroup ClassificationGroup;
        [DevExpress.Xpo.Association("FeatureTemplate-ClassificationGroupFeatureTemplates")]
        public ClassificationSystemFeatureTemplate FeatureTemplate;
        public ClassificationGroupFeatureTemplate() : base() { }
        public ClassificationGroupFeatureTemplate(Session session) : base(session) { }
        public override void AfterConstruction(){ base.AfterConstruction(); }
        public FeatureDataType FeatureDataType { get { return featureDataType; } set { SetPropertyValue("FeatureDataType", ref featureDataType, value); } } FeatureDataType featureDataType;
        /// <summary>
        /// Values allowed for this feature in this group; many-to-many with FeatureValue.
        /// </summary>
        [DevExpress.Xpo.Association("ClassificationGroupFeatureTemplates-Values")]
        public XPCollection<FeatureValue> Values { get { return GetCollection<FeatureValue>("Values"); } }
        /// <summary>
        /// Value mappings to features of other systems; deleted with the group feature.
        /// </summary>
        [DevExpress.Xpo.Association("ClassificationGroupFeatureTemplate-Mappings"), DevExpress.Xpo.Aggregated]
        public XPCollection<ClassificationGroupFeatureTemplateMapping> Mappings { get { return GetCollection<ClassificationGroupFeatureTemplateMapping>("Mappings"); } }

        /// <summary>
        /// The mapping of a value into the destination system (names compared ignoring case). A
        /// mapping stored for the value itself wins over one stored with an empty source value,
        /// which stands for every value; null when there is neither.
        /// </summary>
        public ClassificationGroupFeatureTemplateMapping GetFeatureTemplateMapping(string destinationSystemName, string valueText)
        {
            ClassificationGroupFeatureTemplateMapping anyValueMapping = null;
            foreach (ClassificationGroupFeatureTemplateMapping mapping in Mappings)
            {
                if (string.Compare(mapping.DestinationSystemName, destinationSystemName, true) != 0)
                    continue;
                if (string.Compare(mapping.SourceValueID, valueText, true) == 0)
                    return mapping;
                if (string.IsNullOrEmpty(mapping.SourceValueID) && anyValueMapping == null)
                    anyValueMapping = mapping;
            }
            return anyValueMapping;
        }

        /// <summary>
        /// Saves a new mapping on this group feature; the caller reloads Mappings.
        /// </summary>
        public ClassificationGroupFeatureTemplateMapping AddFeatureTemplateMapping(string destinationSystemName, string sourceValueID, string destinationFeatureID, string destinationValueID)
        {
            ClassificationGroupFeatureTemplateMapping mapping = new ClassificationGroupFeatureTemplateMapping(Session);
            mapping.DestinationSystemName = destinationSystemName;
            mapping.SourceValueID = sourceValueID;
            mapping.DestinationFeatureID = destinationFeatureID;
            mapping.DestinationValueID = destinationValueID;
            mapping.ClassificationGroupFeatureTemplate = this;
            mapping.Save();
            return mapping;
        }

        /// <summary>
        /// A value is allowed when it matches (ID, name or description, ignoring case) one of the
        /// group's values, or, if the group lists none, one of the feature template's values. A
        /// feature without any listed value takes every value.
        /// </summary>
        public bool IsValueAllowed(string valueText)
        {
            XPCollection<FeatureValue> values = Values;
            if (values.Count == 0 && FeatureTemplate != null)
                values = FeatureTemplate.Values;
            if (values.Count == 0)
                return true;
            foreach (FeatureValue featureValue in values)
            {
                if (string.Compare(featureValue.ID, valueText, true) == 0 ||
                    string.Compare(featureValue.Name, valueText, true) == 0 ||
                    string.Compare(featureValue.Description, valueText, true) == 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True for the set types (dtSetString, dtSetInteger, dtSetNumeric), whose values are kept by
        /// position. The group's own data type counts; while it is unknown, the template's.
        /// </summary>
        public static bool IsSetOfData(ClassificationGroupFeatureTemplate featureTemplate)
        {
            if (featureTemplate == null)
                return false;
            FeatureDataType dataType = featureTemplate.FeatureDataType;
            if (dataType == FeatureDataType.unknown && featureTemplate.FeatureTemplate != null)
                dataType = featureTemplate.FeatureTemplate.FeatureDataType;
            return dataType == FeatureDataType.dtSetString ||
                   dataType == FeatureDataType.dtSetInteger ||
                   dataType == FeatureDataType.dtSetNumeric;
        }
    }
}
