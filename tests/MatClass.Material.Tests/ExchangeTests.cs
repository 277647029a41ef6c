using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Xunit;

namespace MatClass.Material.Tests
{
    public class ExchangeTests : TestFolder
    {
        [Fact]
        public void MaterialValuesXml_CopiesTheMaterialsIntoAnotherList_UnderTheirIDs()
        {
            MaterialList source = NewList("Quelle");
            Material a = source.Add("A-1");
            a.Manufacturer = "ACME";
            a.Save();
            Material b = source.Add("B-1");
            b.Save();
            MaterialList destination = NewList("Ziel");
            List<MaterialListItem> items = new List<MaterialListItem>
            {
                new MaterialListItem { Material = a, Quantity = 2, Focused = true },
                new MaterialListItem { Material = b, Quantity = 1 },
            };

            string xml = source.GetMaterialValues(items);
            string copied = destination.CopyMaterialByXml(xml);

            Assert.Contains("quantity=\"2\"", xml);
            Assert.Equal(a.ID + ";" + b.ID, copied);
            Assert.Equal(2, destination.Materials.Count);
            Material copyOfA = destination.FindByID(a.ID);
            Assert.Equal("A-1", copyOfA.IdentReference);
            Assert.Equal("ACME", copyOfA.Manufacturer);
            Assert.Equal(2, source.Materials.Count);
        }

        [Fact]
        public void UnZip_ReturnsTheWholeText_AlsoWhenItIsMoreThanFortyTimesTheZippedBytes()
        {
            string text = new string('a', 5000) + "Ende";
            MemoryStream zipped = new MemoryStream();
            using (DeflateStream deflate = new DeflateStream(zipped, CompressionMode.Compress))
                deflate.Write(System.Text.Encoding.ASCII.GetBytes(text), 0, text.Length);

            Assert.Equal(text, Material.UnZip(zipped.ToArray()));
        }
    }
}
