/*
 * Computes packaging, copper, aluminium and silver surcharges from a material's list price, metal
 * weights and surcharge code, together with metal quotations held on CartStructure.
 * Calculate(material) loads those inputs and then calls Calculate(). Calculate() zeroes the four
 * results, sets the percentage, the material basis and the threshold for the current code, and
 * then runs one routine per surcharge. A metal surcharge scales the part of the quotation above a
 * basis weight by the metal weight. A supplement is a share of the list price that grows in steps
 * as the quotation rises.
 */
using System;
using System.ComponentModel;

namespace Configurator.Business
{
    /// <summary>
    /// Description of SurchargeService.
    /// </summary>
    [LicenseProvider(typeof(RichLicenseProvider))]
    public class SurchargeService
    {
        private string surchargeCode;
        private string ignoreSurchargeCode;
        /// <summary>
        /// Only the IgnoreSurchargeCode setter fills this list. IgnoreCode reads it, so that setter
        /// must run before a calculation reaches a code check; Calculate(material) calls it.
        /// </summary>
        private string[] ignoreSurchargeCodeList;
        private decimal surchargePackaging;
        private decimal surchargeCopper;
        private decimal surchargeAluminium;
        private decimal surchargeSilver;

        private decimal copperQuotation;
        private decimal aluminiumQuotation;
        private decimal silverQuotation;
        private float copperWeight;
        private float aluminiumWeight;
        private decimal listPrice;

        /// <summary>
        /// The step share added for each threshold crossed, and the share applied before any step.
        /// Both are fractions of the list price.
        /// </summary>
        private decimal percentage;
        private decimal percentageInitialValue;
        /// <summary>
        /// The quotation at which stepping starts. A value of -1 means there is no basis, and the
        /// supplement is then a flat ListPrice * percentage.
        /// </summary>
        private decimal materialBasis;
        private decimal materialBasisTreshold;
        /// <summary>
        /// No metal surcharge is due for a quotation below this value, and a negative value turns
        /// metal surcharges off. It is 150 until Calculate(material) replaces it.
        /// </summary>
        private decimal materialBasisWeight = 150;

        /// <summary>
        /// Constructor of the SurchargeService.
        /// </summary>
        public SurchargeService()
        {
            LicenseManager.Validate(typeof(SurchargeService));
            surchargeCode = String.Empty;
        }

        /// <summary>
        /// Gets or sets the surcharge code.
        /// </summary>
        public string SurchargeCode
        {
            get { return surchargeCode; }
            set { surchargeCode = value; }
        }

        /// <summary>
        /// Gets or sets the ignore surcharge code.
        /// </summary>
        public string IgnoreSurchargeCode
        {
            get { return ignoreSurchargeCode; }
            set
            {
                ignoreSurchargeCode = value;
                // The value is split on commas only and the entries are not trimmed, so "EN, VK"
                // stores " VK", which does not match "VK". A null value throws here.
                ignoreSurchargeCodeList = ignoreSurchargeCode.Split(',');
            }
        }

        /// <summary>
        /// Gets or sets the packaging surcharge.
        /// </summary>
        public decimal SurchargePackaging
        {
            get { return surchargePackaging; }
            set { surchargePackaging = value; }
        }

        private bool IgnoreCode(string surchargeCode)
        {
            if(ignoreSurchargeCodeList.Length == 0)
                return false;

            for(int i=0; i<ignoreSurchargeCodeList.Length; i++)
            {
                // This comparison ignores case, unlike the == checks on SurchargeCode in the
                // calculation routines.
                if(String.Compare(surchargeCode, ignoreSurchargeCodeList[i], true) == 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Gets or sets the copper surcharge.
        /// </summary>
        public decimal SurchargeCopper
        {
            get { return surchargeCopper; }
            set { surchargeCopper = value; }
        }

        /// <summary>
        /// Gets or sets the aluminium surcharge.
        /// </summary>
        public decimal SurchargeAluminium
        {
            get { return surchargeAluminium;  }
            set { surchargeAluminium = value;  }
        }

        /// <summary>
        /// Gets or sets the silver surcharge.
        /// </summary>
        public decimal SurchargeSilver
        {
            get { return surchargeSilver; }
            set { surchargeSilver = value; }
        }

        /// <summary>
        /// Gets or sets the copper quotation.
        /// </summary>
        public decimal CopperQuotation
        {
            get { return copperQuotation; }
            set { copperQuotation = value; }
        }

        /// <summary>
        /// Gets or sets the aluminium quotation.
        /// </summary>
        public decimal AluminiumQuotation
        {
            get { return aluminiumQuotation; }
            set { aluminiumQuotation = value; }
        }
        
        /// <summary>
        /// Gets or sets the silver quotation.
        /// </summary>
        public decimal SilverQuotation
        {
            get { return silverQuotation; }
            set { silverQuotation = value; }
        }

        /// <summary>
        /// Gets or sets the copper weight.
        /// </summary>
        public float CopperWeight
        {
            get { return copperWeight; }
            set { copperWeight = value; }
        }

        /// <summary>
        /// Gets or sets the aluminium weight.
        /// </summary>
        public float AluminiumWeight
        {
            get { return aluminiumWeight; }
            set { aluminiumWeight = value; }
        }

        /// <summary>
        /// Gets or sets the list price.
        /// </summary>
        public decimal ListPrice
        {
            get { return listPrice; }
            set { listPrice = value; }
        }

        //--------------------------------------------------------------

        /// <summary>
        /// Calculates the surcharges for the given metal.
        /// </summary>
        /// <param name="material">Object containing material surcharge metal information.</param>
        public void Calculate(MatClass.Material.Material material)
        {
            ListPrice = material.ListPrice;
            SurchargeCode = material.SurchargeCodeMetal;
            CopperWeight = material.CopperWeight;
            AluminiumWeight = material.AluminiumWeight;
            CopperQuotation = CartStructure.DELCopperPer100kg;
            AluminiumQuotation = CartStructure.LMEAluminiumPer100kg;
            SilverQuotation = CartStructure.SilverPer100kg;
            IgnoreSurchargeCode = CartStructure.IgnoreSurchargeCode;
            // The new basis weight also holds for every later call on this instance.
            materialBasisWeight = CartStructure.BraritorPriceLimitMetalExtraCharge;

            Calculate();
        }

        /// <summary>
        /// Calculates the surcharges.
        /// </summary>
        public void Calculate()
        {
            // The results are zeroed first, so a routine that returns early reports 0 and not the
            // value from the previous call.
            SurchargePackaging = 0;
            SurchargeCopper = 0;
            SurchargeAluminium = 0;
            SurchargeSilver = 0;

            // These three setters must run before CalculateSurcharges, which reads the fields they
            // set. When CartStructure.consider_old_percentages is false they return at once, and
            // the fields keep the previous call's values, or 0 on a new instance.
            SetPercentage();
            SetMaterialBasis();
            SetMaterialBasisTreshold();

            CalculateSurcharges();
        }

        /// <summary>
        /// Each routine writes only its own result and none reads another's, so their order does
        /// not change the outcome.
        /// </summary>
        private void CalculateSurcharges()
        {
            CalculateSurchargePackaging();
            CalculateSurchargeCopper();
            CalculateSurchargeSilver();
            CalculateSurchargeAluminium();
        }

        private void CalculateSurchargeCopper()
        {
            // Every code gets the metal part. Only the supplement below depends on "EN" and on the
            // ignore list.
            SurchargeCopper = CalculateMetalSurcharge(CopperQuotation, CopperWeight);

            if(SurchargeCode == "EN")
            {
                if(IgnoreCode(SurchargeCode))
                    return;
                SurchargeCopper += CalculatePackagingSupplement(CopperQuotation);
            }
        }

        private void CalculateSurchargeAluminium()
        {
            SurchargeAluminium = CalculateMetalSurcharge(AluminiumQuotation, AluminiumWeight);
        }

        private void CalculateSurchargeSilver()
        {
            // Only SB, SH, SN and SX carry a silver surcharge; for any other code it stays at 0.
            if (SurchargeCode != "SB"
            &&  SurchargeCode != "SH"
            &&  SurchargeCode != "SN"
            &&  SurchargeCode != "SX"
            )
                return;

            if (IgnoreCode(SurchargeCode))
            {
                SurchargeSilver = 0;
                return;
            }

            SurchargeSilver = CalculatePackagingSupplement(SilverQuotation);
        }

        private void CalculateSurchargePackaging()
        {
            if (SurchargeCode != "VK")
                return;

            if (IgnoreCode(SurchargeCode))
            {
                SurchargePackaging = 0;
                return;
            }

            // With a quotation of 0 the supplement is ListPrice * percentage when materialBasis is
            // negative, and 0 when materialBasis is positive.
            SurchargePackaging = CalculatePackagingSupplement(0);
        }

        /// <summary>
        /// Calculates the metal surcharge on the basis of given Quotation Price and Weight
        /// </summary>
        private decimal CalculateMetalSurcharge(decimal mQuotationPrice, float mWeight)
        {
            if(materialBasisWeight < 0)
                return 0;

            // With a basis of 150, a quotation of 450 and a weight of 2.5, the surcharge is (450 -
            // 150) / 100 * 2.5 = 7.5. A quotation below 150 gives 0.
            if(mQuotationPrice < materialBasisWeight)
                return 0;
            return ((mQuotationPrice - materialBasisWeight) / 100) * (decimal)mWeight;
        }
        /// <summary>
        /// Calculates the packaging supplement on the basis of given Quotation Price
        /// </summary>
        private decimal CalculatePackagingSupplement(decimal quotationPrice)
        {
            if (materialBasis < 0)
                return ListPrice * percentage;
            
            if (quotationPrice < materialBasis)
                return 0;

            // The factor counts whole thresholds above the basis, and the int cast drops the
            // fraction. A threshold of 0 gives a factor of 0.
            int factor = materialBasisTreshold == 0 ? 0 : (int)((quotationPrice - materialBasis) / materialBasisTreshold);

            //assign base proportion and asjust by multiples of .1
            decimal newPercentage = percentageInitialValue + factor * percentage;

            // For code AB with a quotation of 275: factor = (int)(125 / 50) = 2, the share is
            // 0.001 + 2 * 0.005 = 0.011, and a list price of 200 yields 2.2.
            return ListPrice * newPercentage;
        }
 
        private void SetPercentage()
        {
            if (!CartStructure.consider_old_percentages)
                return;

            // Both values are reset before the switch, so a code without a case gets 0 for both.
            percentage = 0;
            percentageInitialValue = 0;

            switch (SurchargeCode)
            {
                case "AA":
                    percentage = 0.002m;
                    percentageInitialValue = 0.001m;
                    break;
                case "AB":
                    percentage = 0.005m;
                    percentageInitialValue = 0.001m;
                    break;
                case "AC":
                    percentage = 0.008m;
                    percentageInitialValue = 0.003m;
                    break;
                case "DA":
                    percentage = 0.002m;
                    percentageInitialValue = 0.002m;
                    break;
                case "DB":
                    percentage = 0.001m;
                    percentageInitialValue = 0.002m;
                    break;
                case "DC":
                    percentage = 0.001m;
                    percentageInitialValue = 0.002m;
                    break;
                case "DD":
                    // DD has no initial share and gets a material basis of -1, so its supplement
                    // is a flat ListPrice * 0.01.
                    percentage = 0.01m;
                    break;
            }
        }

        private void SetMaterialBasis()
        {
            if (!CartStructure.consider_old_percentages)
                return;

            // Every code without a case keeps -1, which makes CalculatePackagingSupplement return
            // ListPrice * percentage.
            materialBasis = -1;
            switch (SurchargeCode)
            {
                case "AA":
                    materialBasis = 150;
                    break;
                case "AB":
                    materialBasis = 150;
                    break;
                case "AC":
                    materialBasis = 150;
                    break;
                case "DA":
                    materialBasis = 600;
                    break;
                case "DB":
                    materialBasis = 200;
                    break;
                case "DC":
                    materialBasis = 150;
                    break;
            }
        }

        private void SetMaterialBasisTreshold()
        {
            if (CartStructure.consider_old_percentages)
            {
                // Codes without a case keep -1 here. Those same codes also get a materialBasis of
                // -1, so this threshold is never used as a divisor.
                materialBasisTreshold = -1;
                switch (SurchargeCode)
                {
                    case "AA":
                        materialBasisTreshold = 50;
                        break;
                    case "AB":
                        materialBasisTreshold = 50;
                        break;
                    case "AC":
                        materialBasisTreshold = 50;
                        break;
                    case "DA":
                        materialBasisTreshold = 50;
                        break;
                    case "DB":
                        materialBasisTreshold = 50;
                        break;
                    case "DC":
                        materialBasisTreshold = 50;
                        break;
                }
            }
        }
    }
}
