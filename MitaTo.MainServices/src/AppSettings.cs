/*
 * Holds user preferences in one serializable object: interface language, database locations,
 * material pricing options, metal price quotes each paired with a date, recently used items and
 * visibility flags for cabinet parts. Nearly every property is a plain pass-through to a private
 * field whose initializer gives its default. DatabasePathList is the one exception: its getter
 * fills in a fallback path when the stored value is empty. Nothing here checks values or links one
 * setting to another.
 */
using System;
using System.ComponentModel;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;


namespace MitaTo.MainServices
{
    /// <summary>
    /// SerializableAttribute marks the type for runtime serializers that honor it; such serializers
    /// store the private fields behind the properties.
    /// </summary>
    [Serializable()]
    public class AppSettings
    {

        /// <summary>
        /// The constructor is empty, so all defaults come from the field initializers further down.
        /// </summary>
        public AppSettings()
        {
        
        }

        /// <summary>
        /// These two attributes apply only to Culture; a property grid uses them to group and
        /// describe it.
        /// </summary>
        [Category("Darstellung")]
        [Description("Bestimmt die Sprache der Benutzeroberfläche.")]

        public string Culture { get { return culture; } set { culture = value; } }
        public string DatabasePathList
        {
            // The getter writes the fallback into the field, so later reads keep that path even if
            // MaterialDatabasePathPersonal changes afterwards. Assigning null or an empty string
            // makes the next read fall back again.
            get
            {
                if (string.IsNullOrEmpty(databasePathList)) 
                    databasePathList = DatabaseServices.MaterialDatabasePathPersonal;
                return databasePathList;
            }
            set { databasePathList = value; }
        }
        public int MaterialDatabaseFormViewMaterialFixedColumnsCount
        {
            get { return materialDatabaseFormViewMaterialFixedColumnsCount; }
            set { materialDatabaseFormViewMaterialFixedColumnsCount = value; }
        }
        /// <summary>
        /// Nothing in this class keeps this value consistent with Culture; both are set separately.
        /// </summary>
        public string TwoLetterISOLanguageName 
        { 
            get { return twoLetterISOLanguageName; } 
            set { twoLetterISOLanguageName = value; } 
        }

        public string DatabaseFilename { get { return databaseFilename; } set { databaseFilename = value; } }
        public string SystemDescriptionsPath { get { return systemDescriptionsPath; } set { systemDescriptionsPath = value; } }
        public bool CheckUpdatesOnStart { get { return checkUpdatesOnStart; } set { checkUpdatesOnStart = value; } }
        public bool CompressProjectsOnClose { get { return compressProjectsOnClose; } set { compressProjectsOnClose = value; } }
        public bool CheckStandardCombination { get { return checkStandardCombination; } set { checkStandardCombination = value; } }


        public string MatSelectUsePriceAttributeName
        {
            get { return matSelectUsePriceAttributeName; }
            set { matSelectUsePriceAttributeName = value; }
        }

        /// <summary>
        /// The property name is kept as it stands; its default is true.
        /// </summary>
        public bool ApplyConversationFactorOnUserMaterial
        {
            get { return applyConversationFactorOnUserMaterial; }
            set { applyConversationFactorOnUserMaterial = value; }
        }


        public bool HideMaterialWithoutPrice
        {
            get { return hideMaterialWithoutPrice; }
            set { hideMaterialWithoutPrice = value; }
        }
        public bool IgnoreQuantityPerOrderUnit
        {
            get { return ignoreQuantityPerOrderUnit; }
            set { ignoreQuantityPerOrderUnit = value; }
        }
        /// <summary>
        /// Both factors start at 1, while any decimal value, including zero or negatives, is
        /// accepted.
        /// </summary>
        public decimal ConversionFactor { get { return conversionFactor; } set { conversionFactor = value; } }
        public decimal PriceFactor { get { return priceFactor; } set { priceFactor = value; } }

        public bool ShowAlternativeOrderReference { get { return showAlternativeOrderReference; } set { showAlternativeOrderReference = value; } }
        public bool ShowMetalWeights { get { return showMetalWeights; } set { showMetalWeights = value; } }
        public bool ShowPartLocation { get { return showPartLocation; } set { showPartLocation = value; } }
        /// <summary>
        /// Each metal price is stored alongside the date it was entered. A price field left unset
        /// reads as 0, and its date as DateTime.MinValue.
        /// </summary>
        public decimal MoellerPriceLimitMetalExtraCharge { get { return moellerPriceLimitMetalExtraCharge; } set { moellerPriceLimitMetalExtraCharge = value; } }
        public DateTime MoellerPriceLimitMetalExtraChargeDate { get { return moellerPriceLimitMetalExtraChargeDate; } set { moellerPriceLimitMetalExtraChargeDate = value; } }

        public decimal DELCopperPer100kg { get { return dELCopperPer100kg; } set { dELCopperPer100kg = value; } }
        public DateTime DELCopperPer100kgDate { get { return dELCopperPer100kgDate; } set { dELCopperPer100kgDate = value; } }
        public decimal LMEAluminiumPer100kg { get { return lMEAluminiumPer100kg; } set { lMEAluminiumPer100kg = value; } }
        public DateTime LMEAluminiumPer100kgDate { get { return lMEAluminiumPer100kgDate; } set { lMEAluminiumPer100kgDate = value; } }
        public decimal SilverPer100kg { get { return silverPer100kg; } set { silverPer100kg = value; } }
        public DateTime SilverPer100kgDate { get { return silverPer100kgDate; } set { silverPer100kgDate = value; } }

        /// <summary>
        /// The codes are kept as one string with the default "08,09"; nothing here splits or
        /// validates it.
        /// </summary>
        public string IgnoreSurchargeCode { get { return ignoreSurchargeCode; } set { ignoreSurchargeCode = value; } }
        public string RecentSupplier { get { return recentSupplier; } set { recentSupplier = value; } }
        public string RecentProjectsPathname { get { return recentProjectsPathname; } set { recentProjectsPathname = value; } }
        public string RecentProjectsSaveLocation { get { return recentProjectsSaveLocation; } set { recentProjectsSaveLocation = value; } }

        /// <summary>
        /// These value-type fields have no initializers, so they start at false, 0 or
        /// DateTime.MinValue.
        /// </summary>
        private bool ignoreQuantityPerOrderUnit;
        private decimal moellerPriceLimitMetalExtraCharge;
        private decimal dELCopperPer100kg;
        private decimal lMEAluminiumPer100kg;
        private decimal silverPer100kg;

        private DateTime moellerPriceLimitMetalExtraChargeDate;
        private DateTime dELCopperPer100kgDate;
        private DateTime lMEAluminiumPer100kgDate;
        private DateTime silverPer100kgDate;

        /// <summary>
        /// String fields start as empty strings rather than null, so their getters return "" until
        /// a value is assigned.
        /// </summary>
        private string culture = string.Empty;
        private string twoLetterISOLanguageName = string.Empty;
        private string databaseFilename = string.Empty;
        private bool checkUpdatesOnStart = false;
        /// <summary>
        /// Unlike most flags, this one starts as true.
        /// </summary>
        private bool compressProjectsOnClose = true;
        private bool checkStandardCombination = false;
        private string matSelectUsePriceAttributeName = string.Empty;
        private bool applyConversationFactorOnUserMaterial = true;

        /// <summary>
        /// Both factors start at 1 as described on the properties above; the flags below start as
        /// false except hideMaterialWithoutPrice, which starts as true.
        /// </summary>
        private decimal conversionFactor = 1;
        private decimal priceFactor = 1;
        private bool showAlternativeOrderReference = false;
        private bool showMetalWeights=false;
        private bool hideMaterialWithoutPrice=true;
        private bool showPartLocation=false;
        private string databasePathList = string.Empty;
        private int materialDatabaseFormViewMaterialFixedColumnsCount = 0;
        /// <summary>
        /// This is the only string field with a non-empty default.
        /// </summary>
        private string ignoreSurchargeCode = "08,09";
        private string recentSupplier = String.Empty;
        private string recentProjectsPathname = string.Empty;
        private string recentProjectsSaveLocation = string.Empty;

        /// <summary>
        /// These five flags are independent of one another and of the settings above; each one
        /// starts as true.
        /// </summary>
        public bool DoorVisible { get { return doorVisible; } set { doorVisible = value; } }
        public bool CabinetVisible { get { return cabinetVisible; } set { cabinetVisible = value; } }
        public bool FrontPanelsVisible { get { return frontPanelsVisible; } set { frontPanelsVisible = value; } }
        public bool MountingFrameVisible { get { return mountingFrameVisible; } set { mountingFrameVisible = value; } }
        public bool ComponentsVisible { get { return componentsVisible; } set { componentsVisible = value; } }

        private bool cabinetVisible = true;
        private bool mountingFrameVisible = true;
        private bool componentsVisible = true;
        private bool frontPanelsVisible = true;
        private bool doorVisible = true;

        /// <summary>
        /// Declared apart from the other string fields, this field likewise starts empty and backs
        /// SystemDescriptionsPath.
        /// </summary>
        private string systemDescriptionsPath = string.Empty;
    }

}
