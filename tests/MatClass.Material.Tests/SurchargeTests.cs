using Xunit;

namespace MatClass.Material.Tests
{
    /// <summary>
    /// SurchargeService is a shared instance taken from MaterialManager. Every field is therefore
    /// reset before each test, since earlier values would otherwise carry over.
    /// </summary>
    public class SurchargeTests
    {
        static SurchargeService Service(string code, decimal listPrice)
        {
            SurchargeService service = MaterialManager.SurchargeServiceInstance;
            service.SurchargeCode = code;
            service.IgnoreSurchargeCode = string.Empty;
            service.ListPrice = listPrice;
            service.CopperQuotation = 0;
            service.AluminiumQuotation = 0;
            service.SilverQuotation = 0;
            service.CopperWeight = 0;
            service.AluminiumWeight = 0;
            return service;
        }

        [Fact]
        public void CopperCode_AddsTheQuotationStepsToTheWeightPart_AluminiumGoesByWeight()
        {
            SurchargeService service = Service("08", 1000m);
            service.CopperQuotation = 350m;
            service.CopperWeight = 2.5f;
            service.AluminiumQuotation = 250m;
            service.AluminiumWeight = 1f;

            service.Calculate();

            // weight part (350 - 150) / 100 * 2.5 = 5; code part: basis 200, 3 steps of 50: 0.2 % + 3 * 0.1 % of 1000 = 5
            Assert.Equal(10m, service.SurchargeCopper);
            Assert.Equal(1m, service.SurchargeAluminium);
            Assert.Equal(0m, service.SurchargeSilver);
            Assert.Equal(0m, service.SurchargePackaging);
        }

        [Fact]
        public void IgnoredCode_KeepsOnlyTheWeightPart_BelowTheBasisNothingIsCharged()
        {
            SurchargeService service = Service("08", 1000m);
            service.IgnoreSurchargeCode = "01,08";
            service.CopperQuotation = 350m;
            service.CopperWeight = 2.5f;
            service.Calculate();
            // With code 08 ignored, only the weight part of 5 remains of the 10 charged when the
            // code is not ignored.
            Assert.Equal(5m, service.SurchargeCopper);

            service = Service("01", 1000m);
            service.SilverQuotation = 149m;
            service.Calculate();
            // 149 is below the silver basis of 150, so nothing is charged.
            Assert.Equal(0m, service.SurchargeSilver);
            // 260 is 110 above the basis. Only whole steps of 50 count, so the leftover 10 adds
            // nothing.
            service.SilverQuotation = 260m;
            service.Calculate();
            // basis 150, two whole steps of 50: 0.1 % + 2 * 0.2 % of 1000
            Assert.Equal(5m, service.SurchargeSilver);
        }

        [Fact]
        public void PackagingCode_IsOnePercentOfTheListPrice_AndARunResetsTheLastOne()
        {
            SurchargeService service = Service("11", 250m);
            service.Calculate();
            // 1 % of 250 gives 2.5.
            Assert.Equal(2.5m, service.SurchargePackaging);

            service.SurchargeCode = "09";
            // Running again with another code resets the previous packaging surcharge to 0 instead
            // of keeping it.
            service.Calculate();
            Assert.Equal(0m, service.SurchargePackaging);
        }
    }
}
