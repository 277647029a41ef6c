/*
 * Computes packaging, copper, silver and aluminium surcharges for one item from its surcharge
 * code, metal quotations, metal weights and list price. A caller sets the input properties, calls
 * Calculate, then reads the four surcharge properties. Calculate first derives the rate fields
 * percentage, percentageInitialValue, materialBasis and materialBasisTreshold from SurchargeCode,
 * and only then runs the per-metal updates that read them. These rate fields are shared state and
 * must be filled before any amount is computed. Codes listed in IgnoreSurchargeCode suppress the
 * code-dependent parts of the packaging, copper and silver surcharges.
 */
using System;
using System.Drawing;
using DevExpress.Xpo;
using System.Drawing.Drawing2D;
using MitaTo.TranslateServices;
using System.CodeDom.Compiler;
using MatClass.ScriptServices;



namespace MatClass.Material
{
    /// <summary>
    /// Class to calculate surcharges.
    /// </summary>
    public class SurchargeService
    {
        /// <summary>
        /// The surchargecode.
        /// </summary>
        string surchargeCode = string.Empty;
        string ignoreSurchargeCode;
        /// <summary>
        /// Comma-split form of ignoreSurchargeCode, rebuilt by the setter; it stays null until
        /// IgnoreSurchargeCode is set, which IsIgnoreSurchargeCode treats as nothing ignored.
        /// </summary>
        string[] ignoreSurchargeCodeList;
        decimal surchargePackaging;
        decimal surchargeCopper;
        decimal surchargeAluminium;
        decimal surchargeSilver;
        decimal copperQuotation;
        decimal aluminiumQuotation;
        decimal silverQuotation;
        float copperWeight;
        float aluminiumWeight;
        decimal listPrice;
        /// <summary>
        /// Step rate added per threshold step above the basis, or, for a code with no basis such as
        /// "11", the flat share of ListPrice; it is 0 for unlisted codes, so their flat amount is
        /// 0.
        /// </summary>
        decimal percentage;
        decimal percentageInitialValue;
        /// <summary>
        /// Quotation at which the stepped surcharge starts; -1 marks codes without a basis, which
        /// makes CalculateSurchargeAmount use the flat percentage instead.
        /// </summary>
        decimal materialBasis;
        /// <summary>
        /// Width of one quotation step; it is only read when materialBasis is not negative, and
        /// every code with a basis sets it to 50, so the division never sees the -1 default.
        /// </summary>
        decimal materialBasisTreshold;
        /// <summary>
        /// Quotation floor for the weight-based copper and aluminium surcharges; nothing in this
        /// class changes it.
        /// </summary>
        decimal materialBasisWeight = 150;

        #region Properties

        /// <summary>
        /// The surchargecode.
        /// </summary>
        public string SurchargeCode
        {
            get { return surchargeCode; }
            set { surchargeCode = value; }
        }

        /// <summary>
        /// Get or set ignore surcharge codes. Contains the codes to be ignored for surcharges.
        /// </summary>
        public string IgnoreSurchargeCode
        {
            get { return ignoreSurchargeCode; }
            set
            {
                ignoreSurchargeCode = value;
                // Entries are kept exactly as split, so surrounding spaces stay part of a code and
                // " 08" does not match "08"; an empty string gives a one-element list holding an
                // empty entry.
                ignoreSurchargeCodeList = ignoreSurchargeCode.Split(",".ToCharArray());
            }
        }

        /// <summary>
        /// Get or set surcharge packaging. Contains the value for surcharge packaging.
        /// </summary>
        public decimal SurchargePackaging
        {
            get { return surchargePackaging; }
            set { surchargePackaging = value; }
        }

        private bool IsIgnoreSurchargeCode(string surchargeCode)
        {
            // No list yet means no code is ignored.
            if (ignoreSurchargeCodeList == null || ignoreSurchargeCodeList.Length == 0)
                return false;

            for (int i = 0; i < ignoreSurchargeCodeList.Length; i++)
            {
                // Case-insensitive whole-string comparison; the first match ends the search.
                if (String.Compare(surchargeCode, ignoreSurchargeCodeList[i], true) == 0)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Get or set surcharge copper. Contains the value for surcharge copper.
        /// </summary>
        public decimal SurchargeCopper
        {
            get { return surchargeCopper; }
            set { surchargeCopper = value; }
        }

        /// <summary>
        /// Get or set surcharge aluminium. Contains the value for surcharge aluminium.
        /// </summary>
        public decimal SurchargeAluminium
        {
            get { return surchargeAluminium; }
            set { surchargeAluminium = value; }
        }

        /// <summary>
        /// Get or set surcharge filver. Contains the value for surcharge silver.
        /// </summary>
        public decimal SurchargeSilver
        {
            get { return surchargeSilver; }
            set { surchargeSilver = value; }
        }

        /// <summary>
        /// Get or set copper quotation.
        /// </summary>
        public decimal CopperQuotation
        {
            get { return copperQuotation; }
            set { copperQuotation = value; }
        }

        /// <summary>
        /// Get or set aluminium quotation.
        /// </summary>
        public decimal AluminiumQuotation
        {
            get { return aluminiumQuotation; }
            set { aluminiumQuotation = value; }
        }

        /// <summary>
        /// Get or set silver quotation.
        /// </summary>
        public decimal SilverQuotation
        {
            get { return silverQuotation; }
            set { silverQuotation = value; }
        }

        /// <summary>
        /// Get or set copper weight.
        /// </summary>
        public float CopperWeight
        {
            get { return copperWeight; }
            set { copperWeight = value; }
        }

        /// <summary>
        /// Get or set aluminium weight.
        /// </summary>
        public float AluminiumWeight
        {
            get { return aluminiumWeight; }
            set { aluminiumWeight = value; }
        }

        /// <summary>
        /// Get or set list price.
        /// </summary>
        public decimal ListPrice
        {
            get { return listPrice; }
            set { listPrice = value; }
        }

        #endregion

        /// <summary>
        /// Calculates surcharges.
        /// </summary>
        public void Calculate()
        {
            // Packaging and silver are only assigned for their own codes, so without this reset a
            // previous call's values would survive a change of SurchargeCode.
            SurchargePackaging = 0;
            SurchargeCopper = 0;
            SurchargeAluminium = 0;
            SurchargeSilver = 0;

            // The three rate updates must run before UpdateSurcharges, because every amount
            // calculation reads the fields they set from the current SurchargeCode.
            UpdatePercentage();
            UpdateMaterialBasis();
            UpdateMaterialBasisTreshold();
            UpdateSurcharges();
        }

        private void UpdateSurcharges()
        {
            UpdateSurchargePackaging();
            UpdateSurchargeCopper();
            UpdateSurchargeSilver();
            UpdateSurchargeAluminium();
        }

        private void UpdateSurchargePackaging()
        {
            // Only code "11" gets a packaging surcharge. Its basis is -1, so
            // CalculateSurchargeAmount returns the flat 1% of ListPrice and never compares the
            // quotation argument 0.
            if (SurchargeCode != "11")
                return;

            if (IsIgnoreSurchargeCode(SurchargeCode))
            {
                SurchargePackaging = 0;
                return;
            }

            this.SurchargePackaging = CalculateSurchargeAmount(0);
        }

        /// <summary>
        /// Stepped surcharge: each full materialBasisTreshold above materialBasis adds one
        /// percentage step to percentageInitialValue. Example for code "02" (basis 150, step 50,
        /// initial 0.001, step rate 0.005) with quotation 275 and ListPrice 1000: (275-150)/50 =
        /// 2.5 truncates to 2, rate 0.001 + 2*0.005 = 0.011, result 11. A quotation exactly at the
        /// basis yields the initial rate alone.
        /// </summary>
        private decimal CalculateSurchargeAmount(decimal materialQuotation)
        {
            if (this.materialBasis < 0)
            {
                return this.ListPrice * this.percentage;
            }

            if (materialQuotation < this.materialBasis)
            {
                return 0;
            }
            // Casting decimal to int truncates partial steps and throws OverflowException if the
            // step count exceeds the int range.
            int diff = (int)((materialQuotation - this.materialBasis) / this.materialBasisTreshold);
            decimal realPercentage = this.percentageInitialValue + diff * this.percentage;
            return this.ListPrice * realPercentage;
        }

        /// <summary>
        /// Weight-based surcharge: the quotation's excess over materialBasisWeight, divided by 100,
        /// times the weight. Example: quotation 350 and weight 2.5 give (350-150)/100*2.5 = 5; any
        /// quotation below 150 gives 0.
        /// </summary>
        private decimal CalculateSurchargeAmount(decimal materialQuotation, float weight)
        {
            if (this.materialBasisWeight < 0)
            {
                return 0;
            }
            if (materialQuotation < this.materialBasisWeight)
            {
                return 0;
            }
            return (materialQuotation - this.materialBasisWeight) / 100 * (decimal)weight;
        }

        private void UpdateSurchargeCopper()
        {
            // The weight-based part is assigned for every code, even an ignored one; only the
            // stepped addition below depends on the code.
            this.SurchargeCopper = CalculateSurchargeAmount(this.CopperQuotation, this.copperWeight);
            if (SurchargeCode != "08" && SurchargeCode != "09")
                return;

            if (IsIgnoreSurchargeCode(SurchargeCode))
            {
                return;
            }

            // Codes "08" and "09" add the stepped list-price amount on top of the weight-based
            // one. For "08" (basis 200) at quotation 350: 150/50 = 3 steps, rate 0.002 + 3*0.001 =
            // 0.005 of ListPrice.
            this.SurchargeCopper += CalculateSurchargeAmount(this.CopperQuotation);
        }


        private void UpdateSurchargeSilver()
        {
            // Silver applies only to codes "01" through "04"; other codes keep the 0 set in
            // Calculate.
            if (SurchargeCode != "01" && SurchargeCode != "02" && SurchargeCode != "03" && SurchargeCode != "04")
                return;

            if (IsIgnoreSurchargeCode(SurchargeCode))
            {
                SurchargeSilver = 0;
                return;
            }

            SurchargeSilver = CalculateSurchargeAmount(SilverQuotation);
        }

        private void UpdateSurchargeAluminium()
        {
            // Aluminium has no code check and no ignore check; it depends only on quotation and
            // weight.
            SurchargeAluminium = CalculateSurchargeAmount(AluminiumQuotation, this.aluminiumWeight);
        }

        private void UpdatePercentage()
        {
            // Resetting first leaves both rates at 0 for any code not listed below.
            percentage = 0;
            percentageInitialValue = 0;

            switch (SurchargeCode)
            {
                case "01":
                    percentage = 0.2M / 100;
                    percentageInitialValue = 0.1M / 100;
                    break;
                case "02":
                    percentage = 0.5M / 100;
                    percentageInitialValue = 0.1M / 100;
                    break;
                case "03":
                    percentage = 0.8M / 100;
                    percentageInitialValue = 0.3M / 100;
                    break;
                case "04":
                    percentage = 0.2M / 100;
                    percentageInitialValue = 0.2M / 100;
                    break;
                case "08":
                    percentage = 0.1M / 100;
                    percentageInitialValue = 0.2M / 100;
                    break;
                case "09":
                    percentage = 0.1M / 100;
                    percentageInitialValue = 0.2M / 100;
                    break;
                // Code "11" gets only a flat 1% rate; having no basis, it never uses
                // percentageInitialValue.
                case "11":
                    percentage = 0.01M;
                    break;
            }
        }

        private void UpdateMaterialBasis()
        {
            // -1 is the no-basis marker tested in CalculateSurchargeAmount; it stays for "11" and
            // for any unlisted code.
            materialBasis = -1;

            switch (SurchargeCode)
            {
                case "01":
                    materialBasis = 150;
                    break;
                case "02":
                    materialBasis = 150;
                    break;
                case "03":
                    materialBasis = 150;
                    break;
                case "04":
                    materialBasis = 600;
                    break;
                case "08":
                    materialBasis = 200;
                    break;
                case "09":
                    materialBasis = 150;
                    break;
            }
        }

        private void UpdateMaterialBasisTreshold()
        {
            // -1 stays for codes without a basis, where the threshold is never used as a divisor.
            materialBasisTreshold = -1;

            switch (SurchargeCode)
            {
                case "01":
                    materialBasisTreshold = 50;
                    break;
                case "02":
                    materialBasisTreshold = 50;
                    break;
                case "03":
                    materialBasisTreshold = 50;
                    break;
                case "04":
                    materialBasisTreshold = 50;
                    break;
                case "08":
                    materialBasisTreshold = 50;
                    break;
                case "09":
                    materialBasisTreshold = 50;
                    break;
            }
        }
    }
}
