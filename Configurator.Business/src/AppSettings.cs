/*
 * Holds the application's user settings as a plain set of fields, with one public read-write
 * property for each field and no checks, events or derived values. Each property only stores or
 * returns its backing field, so related values are not linked. Changing Culture leaves
 * TwoLetterISOLanguageName as it was, and a metal price can change without its date. Every value
 * keeps its C# default until assigned: false for flags, 0 for decimals and ints, null for strings,
 * default(DateTime) for dates, and the zero value of CartStructureListType for ListType. The class
 * is marked [Serializable], and only Culture carries the Category and Description attributes.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace Configurator.Business
{
    /// <summary>
    /// The license provider is only named by this attribute. No constructor here calls
    /// LicenseManager.Validate, so creating an AppSettings instance does not itself check a
    /// license.
    /// </summary>
    [Serializable]
    [LicenseProvider(typeof(MitaTo.LicenseManager.Installer))]
    public class AppSettings
    {
        #region Declarations
        
        /// <summary>
        /// Stored exactly as given; nothing in this class checks that the text names an existing
        /// culture.
        /// </summary>
        private String culture;
        private bool showStatusBar;
        /// <summary>
        /// Kept separately from culture, so callers that change one must update the other
        /// themselves.
        /// </summary>
        private String twoLetterISOLanguageName;
        private String databaseFilename;
        private bool checkNewsOnStart;
        private bool compressProjectsOnClose;
        private bool checkStandardCombination;
        private String matSelectUsePriceAttributeName;
        private bool applyConversationFactorOnUserMaterial;
        /// <summary>
        /// Both factors start at 0, not 1, until assigned, and any decimal is accepted, including
        /// zero or negative values.
        /// </summary>
        private decimal conversionFactor;
        private decimal priceFactor;
        private bool showAlternativeOrderReference;
        private bool showWeight;
        private bool showPowerLoss;
        private bool showMetalWeights;
        private bool showCopperMetalWeight;
        private bool showAluminiumMetalWeight;
        private bool hideMaterialWithoutListPrice;
        /// <summary>
        /// Until assigned, this holds the enum member whose value is 0.
        /// </summary>
        private CartStructureListType listType;
        private bool detailsCopper;
        private bool ignoreQuantityPerOrderUnit;
        private bool ignoreOrderQuantityMin;
        private bool showPartLocation;
        private bool showDiscountGroup;
        private bool showDrawingNumber;
        private bool showCompanySpecificMaterialNumberERP;
        /// <summary>
        /// These four prices each have a DateTime field further down, and the pair stays consistent
        /// only if callers set both values together.
        /// </summary>
        private decimal braritorPriceLimitMetalExtraCharge;  
        private decimal dELCopperPer100kg; 
        private decimal lMEAluminiumPer100kg; 
        private decimal silverPer100kg; 
        /// <summary>
        /// These layout sizes start at 0 and have no range check, so a negative or oversized value
        /// is stored as given.
        /// </summary>
        private int panelSystemComponentsWidth;
        private int panelElementDetailsWidth;
        private int propertiesElementPictureSplitterPosition;
        private String ignoreSurchargeCode;
        /// <summary>
        /// These start as default(DateTime), the same as DateTime.MinValue, until a caller stores a
        /// date.
        /// </summary>
        private DateTime braritorPriceLimitMetalExtraChargeDate;
        private DateTime dELCopperPer100kgDate;
        private DateTime lMEAluminiumPer100kgDate;
        private DateTime silverPer100kgDate;  
        private String recentSupplier;
        private String recentProjectsPathname;
        private String recentProjectsSaveLocation;
        private bool isLogging;
        private bool isViewDimensioning;
        private String drawingSheetName;
        /// <summary>
        /// Backs the DrawingSheetPageContentName property, whose name differs from this field's
        /// name.
        /// </summary>
        private String drawingSheetPageElementName;
        private String viewDirectionName;
        private String viewLayersStatus;
        /// <summary>
        /// All five visibility flags start false, so every part counts as hidden until a value is
        /// assigned.
        /// </summary>
        private bool cabinetVisible;
        private bool mountingFrameVisible;
        private bool componentsVisible;
        private bool frontPanelsVisible;
        private bool doorVisible;
        private String systemDescriptionsPath;
        private String newsUrl;

        #endregion
        #region Properties
        /// <summary>
        /// These attributes only tell a PropertyGrid or designer how to group and describe the
        /// property; they do not change what is stored.
        /// </summary>
        [Category("Darstellung")]
        [Description("Bestimmt die Sprache der Benutzeroberfläche.")]
        public String Culture
        {
            get{return culture;}
            set{culture= value;}
        }

        public bool ShowStatusBar
        {
            get{return showStatusBar;}
            set{showStatusBar=value;}
        }

        /// <summary>
        /// Setting this does not touch Culture; the two values are independent.
        /// </summary>
        public String TwoLetterISOLanguageName
        {
            get{return twoLetterISOLanguageName;}
            set{twoLetterISOLanguageName=value;}
        }

        public String DatabaseFilename
        {
            get{return databaseFilename;}
            set{databaseFilename=value;}
        }
        public String SystemDescriptionsPath
        {
            get { return systemDescriptionsPath; }
            set { systemDescriptionsPath = value; }
        }
        public bool CheckNewsOnStart
        {
            get{return checkNewsOnStart;}
            set{checkNewsOnStart=value;}
        }
        public String NewsUrl
        {
            get { return newsUrl; }
            set { newsUrl = value; }
        }
        public bool CompressProjectsOnClose
        {
            get{return compressProjectsOnClose;}
            set{compressProjectsOnClose=value;}
        }

        public bool CheckStandardCombination
        {
            get{return checkStandardCombination;}
            set{checkStandardCombination=value;}
        }

        public String MatSelectUsePriceAttributeName
        {
            get{return matSelectUsePriceAttributeName;}
            set{matSelectUsePriceAttributeName=value;}
        }

        /// <summary>
        /// Only stores the flag; nothing in this class applies ConversionFactor based on it.
        /// </summary>
        public bool ApplyConversationFactorOnUserMaterial
        {
            get{return applyConversationFactorOnUserMaterial;}
            set{applyConversationFactorOnUserMaterial=value;}
        }

        public bool HideMaterialWithoutListPrice
        {
            get { return hideMaterialWithoutListPrice; }
            set { hideMaterialWithoutListPrice = value; }
        }
        public CartStructureListType ListType
        {
            get { return listType; }
            set { listType = value; }
        }
        public bool DetailsCopper
        {
            get{return detailsCopper;}
            set{detailsCopper=value;}
        }

        public bool IgnoreQuantityPerOrderUnit
        {
            get { return ignoreQuantityPerOrderUnit; }
            set { ignoreQuantityPerOrderUnit = value; }
        }
        public bool IgnoreOrderQuantityMin
        {
            get { return ignoreOrderQuantityMin; }
            set { ignoreOrderQuantityMin = value; }
        }
        /// <summary>
        /// No validation: 0, negative and very large decimals are all stored unchanged.
        /// </summary>
        public decimal ConversionFactor
        {
            get { return conversionFactor; }
            set { conversionFactor = value; }
        }
        public decimal PriceFactor
        {
            get { return priceFactor; }
            set { priceFactor = value; }
        }
        public bool ShowAlternativeOrderReference
        {
            get { return showAlternativeOrderReference; }
            set { showAlternativeOrderReference = value; }
        }
        public bool ShowWeight
        {
            get { return showWeight; }
            set { showWeight = value; }
        }
        public bool ShowPowerLoss
        {
            get { return showPowerLoss; }
            set { showPowerLoss = value; }
        }

        public bool ShowDiscountGroup
        {
            get { return showDiscountGroup; }
            set { showDiscountGroup = value; }
        }

        public bool ShowDrawingNumber
        {
            get { return showDrawingNumber; }
            set { showDrawingNumber = value; }
        }
        public bool ShowCompanySpecificMaterialNumberERP
        {
            get { return showCompanySpecificMaterialNumberERP; }
            set { showCompanySpecificMaterialNumberERP = value; }
        }
        public bool ShowMetalWeights
        {
            get { return showMetalWeights ; }
            set { showMetalWeights = value; }
        }


        public bool ShowCopperMetalWeight
        {
            get { return showCopperMetalWeight; }
            set { showCopperMetalWeight = value; }
        }

        public bool ShowAluminiumMetalWeight
        {
            get { return showAluminiumMetalWeight; }
            set { showAluminiumMetalWeight = value; }
        }
        public bool ShowPartLocation
        {
            get { return showPartLocation; }
            set { showPartLocation = value; }
        }

        public decimal BraritorPriceLimitMetalExtraCharge
        {
            get { return braritorPriceLimitMetalExtraCharge; }
            set { braritorPriceLimitMetalExtraCharge = value; }
        }
        /// <summary>
        /// Holds the date of BraritorPriceLimitMetalExtraCharge. It is default(DateTime) until it
        /// is set, so an unset date cannot be told apart from a real minimum date.
        /// </summary>
        public DateTime BraritorPriceLimitMetalExtraChargeDate
        {
            get { return braritorPriceLimitMetalExtraChargeDate; }
            set { braritorPriceLimitMetalExtraChargeDate = value; }
        }

        /// <summary>
        /// Setting the price leaves DELCopperPer100kgDate unchanged, so set both together when the
        /// price and its date must match.
        /// </summary>
        public decimal DELCopperPer100kg
        {
            get { return dELCopperPer100kg; }
            set { dELCopperPer100kg = value; }
        }
        public DateTime DELCopperPer100kgDate
        {
            get { return dELCopperPer100kgDate; }
            set { dELCopperPer100kgDate = value; }
        }

        /// <summary>
        /// Like the copper price, this is independent of its date property
        /// LMEAluminiumPer100kgDate.
        /// </summary>
        public decimal LMEAluminiumPer100kg
        {
            get { return lMEAluminiumPer100kg; }
            set { lMEAluminiumPer100kg = value; }
        }
 
        public DateTime LMEAluminiumPer100kgDate
        {
            get { return lMEAluminiumPer100kgDate; }
            set { lMEAluminiumPer100kgDate = value; }
        }
        /// <summary>
        /// Independent of SilverPer100kgDate; updating one does not update the other.
        /// </summary>
        public decimal SilverPer100kg
        {
            get { return silverPer100kg; }
            set { silverPer100kg = value; }
        }
        public DateTime SilverPer100kgDate
        {
            get { return silverPer100kgDate; }
            set { silverPer100kgDate = value; }
        }
        public string IgnoreSurchargeCode
        {
            get { return ignoreSurchargeCode; }
            set { ignoreSurchargeCode = value; }
        }
        public string RecentSupplier
        {
            get { return recentSupplier; }
            set { recentSupplier = value; }
        }
        public string RecentProjectsPathname
        {
            get { return recentProjectsPathname; }
            set { recentProjectsPathname = value; }
        }
        public string RecentProjectsSaveLocation
        {
            get { return recentProjectsSaveLocation; }
            set { recentProjectsSaveLocation = value; }
        }
        public bool IsLogging
        {
            get { return isLogging; }
            set { isLogging = value; }
        }
        public bool IsViewDimensioning
        {
            get { return isViewDimensioning; }
            set { isViewDimensioning = value; }
        }
        public string DrawingSheetName
        {
            get { return drawingSheetName; }
            set { drawingSheetName = value; }
        }
        /// <summary>
        /// Reads and writes drawingSheetPageElementName, so search for both names when tracing this
        /// value.
        /// </summary>
        public string DrawingSheetPageContentName
        {
            get { return drawingSheetPageElementName; }
            set { drawingSheetPageElementName = value; }
        }
        public string ViewDirectionName
        {
            get { return viewDirectionName; }
            set { viewDirectionName = value; }
        }
        /// <summary>
        /// Kept as free text; this class neither parses nor checks its format.
        /// </summary>
        public string ViewLayersStatus
        {
            get { return viewLayersStatus; }
            set { viewLayersStatus = value; }
        }
        public bool DoorVisible 
        { 
            get { return doorVisible; } 
            set { doorVisible = value; } 
        }
        public bool CabinetVisible
        {
            get { return cabinetVisible; }
            set { cabinetVisible  = value; }
        }
        public bool FrontPanelsVisible
        {
            get { return frontPanelsVisible; }
            set { frontPanelsVisible = value; }
        }
        public bool MountingFrameVisible
        {
            get { return mountingFrameVisible; }
            set { mountingFrameVisible = value; }
        }
        public bool ComponentsVisible
        {
            get { return componentsVisible; }
            set { componentsVisible = value; }
        }
        
        /// <summary>
        /// A width of 0 is what callers receive until a value has been saved here.
        /// </summary>
        public int PanelSystemComponentsWidth
        {
            get { return panelSystemComponentsWidth; }
            set { panelSystemComponentsWidth = value; }
        }
        public int PanelElementDetailsWidth
        {
            get { return panelElementDetailsWidth; }
            set { panelElementDetailsWidth = value; }
        }
        /// <summary>
        /// Like the widths, this is 0 until set and is not range-checked.
        /// </summary>
        public int PropertiesElementPictureSplitterPosition
        {
            get { return propertiesElementPictureSplitterPosition; }
            set { propertiesElementPictureSplitterPosition = value; }
        }
        #endregion
    }
}
