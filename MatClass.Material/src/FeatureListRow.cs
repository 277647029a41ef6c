using System.Collections.Generic;

using DevExpress.Utils;

namespace MatClass.Material
{
    /// <summary>
    /// One row of a material's feature list: the feature, how its value is shown, and the value
    /// shown (filled by Material.UpdatePropertyDisplayValue).
    /// </summary>
    public class FeatureListRow
    {
        private List<MatClass.ClassificationSystem.FeatureValue> featureValues = new List<MatClass.ClassificationSystem.FeatureValue>();

        public string ClassificationSystemName { get; set; }

        public string FeatureID { get; set; }

        public string FeatureValue { get; set; }

        public string FeatureValueID { get; set; }

        public FormatInfo DisplayFormat { get; set; }

        public bool IsBool { get; set; }

        public bool IsRange { get; set; }

        /// <summary>
        /// The values a feature of a set of values may take.
        /// </summary>
        public List<MatClass.ClassificationSystem.FeatureValue> FeatureValues
        {
            get { return featureValues; }
        }

        /// <summary>
        /// The feature template the row stands for (ClassificationSystemFeatureTemplate or
        /// ClassificationGroupFeatureTemplate).
        /// </summary>
        public object FeatureTemplateData { get; set; }
    }
}
