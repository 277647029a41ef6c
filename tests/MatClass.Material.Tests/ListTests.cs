using System.Collections.Generic;
using Xunit;

namespace MatClass.Material.Tests
{
    public class ListTests : TestFolder
    {
        [Fact]
        public void ListIsReadBackFromItsFile_WithValuesGroupsAndDescriptions()
        {
            // The list is filled, closed and read back, so every value checked below comes from
            // the file.
            string file = PathOf("Liste.amd");
            MaterialList list = MaterialManager.CreateMaterialList(file, "Liste", "Beschreibung", "Schaltschrank");
            string listID = list.ID;
            Material material = list.Add("M-1");
            material.SetShortDescription("Schütz", "de");
            material.SetShortDescription("Contactor", "en");
            material.SetGroupMapping("ETIM", "EC000066");
            material.SetPropertyValue("ETIM", "EF000007", "230");
            material.SetPropertyValueByRange("ETIM", "EF000008", "10", "20");
            // Position 2 is set before position 1, so the values must be read by position, not by
            // insertion order.
            material.SetPropertyValueByPosition("ETIM", "EF000009", "zweiter", 2);
            material.SetPropertyValueByPosition("ETIM", "EF000009", "erster", 1);
            // The supplier is stored as "Lieferant A" and read back as "LIEFERANT A", so the
            // lookup ignores case.
            material.SetPropertyDecimalValueBySupplier("base", "netprice", "Lieferant A", 3.75m);
            material.NetWeight = 0.25f;
            material.Save();
            MaterialManager.CloseMaterialList(list);

            MaterialList read = MaterialManager.GetMaterialListByFilename(file);

            Assert.Equal(listID, read.ID);
            Assert.Equal("Schaltschrank", read.Keywords);
            // Reading a list registers it with the manager, which then returns that same instance
            // for its ID.
            Assert.Same(read, MaterialManager.GetMaterialListByID(listID));
            Material readMaterial = read.GetMaterial("IdentReference", "M-1");
            Assert.Equal("Schütz", readMaterial.GetShortDescription("de"));
            Assert.Equal("Contactor", readMaterial.GetShortDescription("en"));
            // System and group IDs are matched without regard to case.
            Assert.True(readMaterial.IsMapped("etim", "ec000066"));
            Assert.Equal("230", readMaterial.GetPropertyValue("ETIM", "EF000007"));
            Assert.Equal(0.25f, readMaterial.NetWeight);
            Assert.Equal("10", readMaterial.GetPropertyMinValue("ETIM", "EF000008"));
            Assert.Equal("20", readMaterial.GetPropertyMaxValue("ETIM", "EF000008"));
            Assert.Equal("erster", readMaterial.GetPropertyValueByPosition("ETIM", "EF000009", 1));
            Assert.Equal("zweiter", readMaterial.GetPropertyValueByPosition("ETIM", "EF000009", 2));
            Assert.Equal(3.75m, readMaterial.GetPropertyDecimalValueBySupplier("base", "netprice", "LIEFERANT A"));
        }

        [Fact]
        public void ValuesInTheOlderLayout_WithMinAndMaxNodes_AreAllRead()
        {
            Material material = NewList("Liste").Add("M-1");
            // In the older layout, min and max come as separate typed nodes. They must merge into
            // one value, and the untyped node must become a second value.
            material.PropertyValues = "<propertyvalues><propertysystem name=\"ETIM\"><property name=\"EF000008\">" +
                "<propertyvalue type=\"min\">10</propertyvalue><propertyvalue type=\"max\">20</propertyvalue>" +
                "<propertyvalue>30</propertyvalue></property></propertysystem></propertyvalues>";

            List<MaterialPropertyValue> values = material.GetPropertyValueList("ETIM", "EF000008");
            Assert.Equal(2, values.Count);
            Assert.Equal("10", values[0].MinValueText);
            Assert.Equal("20", values[0].MaxValueText);
            Assert.Equal("30", values[1].ValueText);
        }
    }
}
