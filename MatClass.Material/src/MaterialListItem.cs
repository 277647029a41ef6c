namespace MatClass.Material
{
    /// <summary>
    /// A material as it stands in a list of a caller (a selection, a parts list): either the loaded
    /// material itself or, when it is not loaded, its ID together with the ID of its material list.
    /// </summary>
    public class MaterialListItem
    {
        public Material Material { get; set; }

        public string MaterialID { get; set; }

        public string DatabaseID { get; set; }

        public int Quantity { get; set; }

        public bool Focused { get; set; }

        public PropertyValueItem FocusedPropertyValue { get; set; }
    }
}
