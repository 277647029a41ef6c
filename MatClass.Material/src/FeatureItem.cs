namespace MatClass.Material
{
    /// <summary>
    /// Names one feature value of a material: the feature's name and the classification system it
    /// belongs to (empty for the material's own properties).
    /// </summary>
    public class FeatureItem
    {
        public string Name { get; set; }

        public string SystemName { get; set; }
    }
}
