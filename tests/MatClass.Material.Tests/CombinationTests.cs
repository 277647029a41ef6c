using System.Linq;
using Xunit;

namespace MatClass.Material.Tests
{
    public class CombinationTests : TestFolder
    {
        [Fact]
        public void CreateAsCombination_MakesAPricelessCombinationOfTheMaterial_ThatIsStoredWithItsPart()
        {
            string file = PathOf("Kombi.amd");
            MaterialList list = MaterialManager.CreateMaterialList(file, "Kombi", "");
            Material part = list.Add("K-1");
            part.TypeReference = "T1";
            part.OrderReference = "4711";
            part.ListPrice = 10m;
            part.Save();

            Material combination = part.CreateAsCombination();

            Assert.NotEqual(part.ID, combination.ID);
            Assert.Equal("Kombination von K-1", combination.IdentReference);
            Assert.Equal("Kombination von T1", combination.TypeReference);
            Assert.Equal(string.Empty, combination.OrderReference);
            Assert.Equal(0m, combination.ListPrice);
            Assert.True(combination.IsCombination);
            Assert.False(part.IsCombination);

            // The ID is taken before the list is closed, so the combination can be looked up again
            // in the list that is read back from the file.
            string combinationID = combination.ID;
            MaterialManager.CloseMaterialList(list);
            MaterialList read = MaterialManager.GetMaterialListByFilename(file);
            Material readCombination = read.FindByID(combinationID);
            Assert.True(readCombination.IsCombination);
            MaterialCombinationItem item = readCombination.CombinationItemList.Single();
            Assert.Equal(part.ID, item.MaterialID);
            // The stored item points at the part by its material ID and at the list by its
            // database ID. Both must survive closing and reopening the list.
            Assert.Equal(read.ID, item.DatabaseID);
        }
    }
}
