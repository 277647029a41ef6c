/*
 * Holds one condition kept in a MaterialPropertyValue's ConditionList: the name of a
 * classification system, the name of a property, and a MaterialPropertyValue for that property.
 */
namespace MatClass.Material
{
    public class MaterialPropertyValueCondition
    {
        private string classificationSystemName;
        private string propertyName;
        private MaterialPropertyValue propertyValue;

        public MaterialPropertyValueCondition()
        {
        }

        public string ClassificationSystemName
        {
            get { return classificationSystemName; }
            set { classificationSystemName = value; }
        }

        public string PropertyName
        {
            get { return propertyName; }
            set { propertyName = value; }
        }

        public MaterialPropertyValue PropertyValue
        {
            get { return propertyValue; }
            set { propertyValue = value; }
        }
    }
}
