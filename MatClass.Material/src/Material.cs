/*
 * Defines a persistent material record stored by DevExpress XPO. It holds catalogue data such as
 * type and order references, prices, quantities, weights and descriptive fields, and it provides
 * static lookups that turn property names into translated display captions and units. Most setters
 * go through XPO's SetPropertyValue, so changes raise notifications; a few assign their fields
 * directly. List and net prices are resolved when read: fixed-price flags, a fixed supplier and
 * switches on the owning MaterialList decide whether the getter returns the stored field or a
 * supplier-specific price, while saving and loading use the stored field. Company-specific values
 * live in MaterialPropertyValue lists fetched by system and property name and are matched by
 * company ignoring case.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevExpress.Xpo;
using DevExpress.Data.Filtering; 

using MitaTo.MainServices;
using MitaTo.TranslateServices;
using MitaTo.MatClass.EldaData;

using MatClass.ScriptServices;
using ProPlan.Services;

namespace MatClass.Material
{
    //------------------------------------------------------------------

    public partial class Material
        : XPObject,
        IEldaDataMaterial
    {
        private const string propertyVersion = "1.0";

        /// <summary>
        /// XPO association to the owning MaterialList. When it is null, CanEdit returns true and
        /// both owner-driven price switches read as false, so the material's own stored prices are
        /// used.
        /// </summary>
        [DevExpress.Xpo.Association("MaterialListMaterials")]
        public MaterialList Owner;

        /// <summary>
        /// Stored in the column named ID. A new GUID string is assigned when the object is
        /// constructed, so a new material has an identifier before its first save. The index is
        /// non-unique, so the database itself does not reject two rows with the same ID.
        /// </summary>
        [Indexed(Unique = false), Persistent("ID")]
        string id = Guid.NewGuid().ToString();
        /// <summary>
        /// Exposes the id field under a persistent alias so it can be used in criteria. The setter
        /// assigns the field directly instead of calling SetPropertyValue, so changing it raises no
        /// XPO change notification.
        /// </summary>
        [PersistentAlias("id")]
        public string ID
        {
            get { return id; }
            set { id = value; }
        }


        /// <summary>
        /// The initial value is the local time at which the object was constructed. The property
        /// below has no setter, so it cannot be changed through CreatedOn.
        /// </summary>
        [Persistent("CreatedOn")]
        DateTime createdOn = DateTime.Now;
        [PersistentAlias("createdOn")]
        public DateTime CreatedOn
        {
            get { return createdOn; }
        }

        /// <summary>
        /// Has no initialiser, so it holds DateTime.MinValue until a value is assigned.
        /// </summary>
        DateTime lastChange;
        public DateTime LastChange
        {
            get { return lastChange; }
            set
            {
                lastChange = value;

                SetPropertyValue<DateTime>("LastChange", ref lastChange, value);
            }
        }

        string sourceMaterialListID;
        /// <summary>
        /// Plain get and set without SetPropertyValue, so assigning it raises no XPO change
        /// notification.
        /// </summary>
        public string SourceMaterialListID
        {
            get { return sourceMaterialListID; }
            set { sourceMaterialListID = value; }
        }


        /// <summary>
        /// Editability is inherited from the owning list: a material without an Owner is always
        /// editable, otherwise the list's CanEdit decides.
        /// </summary>
        public bool CanEdit
        {
            get
            {
                if (this.Owner == null)
                {
                    return true;
                }
                else
                {
                    return this.Owner.CanEdit;
                }
            }
        }

        //------------------------------------------------------------------

        static public string GetPropertyCaption(string propertyName)
        {
            GetSystemNameByPropertyName(propertyName);

            // Names are compared case-insensitively in a fixed order, and the first match returns
            // its German caption passed through TranslateService. For example, "netprice" matches
            // the NetPrice branch and yields the translation of "Nettopreis". Property names
            // without a branch here get no caption.
            if (string.Compare(propertyName, "CreatedOn", true) == 0)
            {
                return TranslateService.Translate("Erstellt am");
            }
            else if (string.Compare(propertyName, "LastChange", true) == 0)
            {
                return TranslateService.Translate("Letzte Änderung");
            }

            else if (string.Compare(propertyName, "IdentReference", true) == 0)
            {
                return TranslateService.Translate("Identbezeichnung (Tool)");
            }
            else if (string.Compare(propertyName, "TypeReference", true) == 0)
            {
                return TranslateService.Translate("Typ");
            }
            else if (string.Compare(propertyName, "TypeReferenceCompanySpecific", true) == 0)
            {
                return TranslateService.Translate("Typ (anwenderspezifisch)");
            }
            else if (string.Compare(propertyName, "OrderReference", true) == 0)
            {
                return TranslateService.Translate("Bestell-Nr");
            }
            else if (string.Compare(propertyName, "EAN", true) == 0)
            {
                // EAN and GTIN use the code itself as caption, but it still passes through
                // TranslateService like every other caption.
                return TranslateService.Translate("EAN");
            }
            else if (string.Compare(propertyName, "GTIN", true) == 0)
            {
                return TranslateService.Translate("GTIN");
            }
            else if (string.Compare(propertyName, "OrderReferenceAlternative", true) == 0)
            {
                return TranslateService.Translate("Bestell-Nr (alternativ)");
            }

            else if (string.Compare(propertyName, "Priority", true) == 0)
            {
                return TranslateService.Translate("Priorität");
            }

            else if (string.Compare(propertyName, "ProductHierarchy", true) == 0)
            {
                return TranslateService.Translate("Produkthierarchie");
            }

            else if (string.Compare(propertyName, "QuantityPerOrderUnit", true) == 0)
            {
                return TranslateService.Translate("Menge pro Bestelleinheit (Min)");
            }

            else if (string.Compare(propertyName, "PricesValidStartDate", true) == 0)
            {
                return TranslateService.Translate("Preise gültig ab");
            }
            else if (string.Compare(propertyName, "PricesValidEndDate", true) == 0)
            {
                return TranslateService.Translate("Preise gültig bis");
            }
            else if (string.Compare(propertyName, "ListPrice", true) == 0)
            {
                return TranslateService.Translate("Listenpreis");
            }
            else if (string.Compare(propertyName, "PurchasePrice", true) == 0)
            {
                return TranslateService.Translate("Einkaufspreis");
            }
            else if (string.Compare(propertyName, "TransferPrice", true) == 0)
            {
                return TranslateService.Translate("Verrechnungspreis");
            }
            else if (string.Compare(propertyName, "NetPrice", true) == 0)
            {
                return TranslateService.Translate("Nettopreis");
            }
            else if (string.Compare(propertyName, "DiscountGroup", true) == 0)
            {
                return TranslateService.Translate("Rabattgruppe");
            }

            else if (string.Compare(propertyName, "MaterialGroup", true) == 0)
            {
                return TranslateService.Translate("Warengruppe");
            }
            else if (string.Compare(propertyName, "SubMaterialGroup", true) == 0)
            {
                return TranslateService.Translate("Unterwarengruppe");
            }
            else if (string.Compare(propertyName, "BonusGroup", true) == 0)
            {
                return TranslateService.Translate("Bonusgruppe");
            }
            else if (string.Compare(propertyName, "QuantityPerListPrice", true) == 0)
            {
                return TranslateService.Translate("Menge je Listenpreis");
            }
            else if (string.Compare(propertyName, "QuantityPerNetPrice", true) == 0)
            {
                return TranslateService.Translate("Menge je Nettopreis");
            }
            else if (string.Compare(propertyName, "Manufacturer", true) == 0)
            {
                return TranslateService.Translate("Herstelller");
            }
            else if (string.Compare(propertyName, "StateERP", true) == 0)
            {
                return TranslateService.Translate("Materialstatus (ERP)");
            }

            else if (string.Compare(propertyName, "Supplier", true) == 0)
            {
                return TranslateService.Translate("Lieferant");
            }
            else if (string.Compare(propertyName, "StorageFlag", true) == 0)
            {
                return TranslateService.Translate("Lagerkennzeichen");
            }

            else if (string.Compare(propertyName, "DiscontinuedFlag", true) == 0)
            {
                return TranslateService.Translate("Auslaufkennzeichen");
            }

            else if (string.Compare(propertyName, "DeliveryStatusManufacturer", true) == 0)
            {
                return TranslateService.Translate("Lieferstatus (Hersteller)");
            }

            else if (string.Compare(propertyName, "MountingTime", true) == 0)
            {
                // Caption and unit suffix are translated separately and then joined with one
                // space, giving the translated "Einbauzeit", a space and the translated "[min]".
                return TranslateService.Translate("Einbauzeit") + " " + TranslateService.Translate("[min]");
            }

            else if (string.Compare(propertyName, "Branch", true) == 0)
            {
                return TranslateService.Translate("Sparte");
            }
            else if (string.Compare(propertyName, "Department", true) == 0)
            {
                return TranslateService.Translate("Abteilung");
            }

            else if (string.Compare(propertyName, "UserDefinedData1", true) == 0)
            {
                return TranslateService.Translate("Benutzerdefinierte Daten 1");
            }
            else if (string.Compare(propertyName, "UserDefinedData2", true) == 0)
            {
                return TranslateService.Translate("Benutzerdefinierte Daten 2");
            }
            else if (string.Compare(propertyName, "UserDefinedData3", true) == 0)
            {
                return TranslateService.Translate("Benutzerdefinierte Daten 3");
            }
            else if (string.Compare(propertyName, "UserDefinedData4", true) == 0)
            {
                return TranslateService.Translate("Benutzerdefinierte Daten 4");
            }
            else if (string.Compare(propertyName, "TempData", true) == 0)
            {
                return TranslateService.Translate("Temporäre Daten");
            }

            else if (string.Compare(propertyName, "NetWeight", true) == 0)
            {
                return TranslateService.Translate("Nettogewicht");
            }
            else if (string.Compare(propertyName, "GrossWeight", true) == 0)
            {
                return TranslateService.Translate("Bruttogewicht");
            }
            else if (string.Compare(propertyName, "TareWeight", true) == 0)
            {
                return TranslateService.Translate("Verpackungsgewicht");
            }

            else if (string.Compare(propertyName, "CopperWeight", true) == 0)
            {
                return TranslateService.Translate("Kupfergewicht");
            }
            else if (string.Compare(propertyName, "AluminiumWeight", true) == 0)
            {
                return TranslateService.Translate("Aluminiumgewicht");
            }

            else if (string.Compare(propertyName, "SurchargeCodeMetal", true) == 0)
            {
                return TranslateService.Translate("Zuschlagskennzeichen (Metall)");
            }
            else if (string.Compare(propertyName, "SurchargeCodeCu", true) == 0)
            {
                return TranslateService.Translate("Zuschlagskennzeichen (Cu)");
            }
            else if (string.Compare(propertyName, "SurchargeCodeAl", true) == 0)
            {
                return TranslateService.Translate("Zuschlagskennzeichen (Al)");
            }
            else if (string.Compare(propertyName, "SurchargeCodeAg", true) == 0)
            {
                return TranslateService.Translate("Zuschlagskennzeichen (Ag)");
            }

            else if (string.Compare(propertyName, "CustomsTariffNumber", true) == 0)
            {
                return TranslateService.Translate("Zolltarifnummer");
            }
            else if (string.Compare(propertyName, "BaseQuantityUnit", true) == 0)
            {
                return TranslateService.Translate("Basismengeneinheit");
            }

            else if (string.Compare(propertyName, "EnvelopeSizeDepth", true) == 0)
            {
                return TranslateService.Translate("Tiefe (Hüllmaß)");
            }
            else if (string.Compare(propertyName, "EnvelopeSizeWidth", true) == 0)
            {
                return TranslateService.Translate("Breite (Hüllmaß)");
            }
            else if (string.Compare(propertyName, "EnvelopeSizeHeight", true) == 0)
            {
                return TranslateService.Translate("Höhe (Hüllmaß)");
            }

            else if (string.Compare(propertyName, "DataSheetLink", true) == 0)
            {
                return TranslateService.Translate("Produktdatenblatt (Link)");
            }
            else if (string.Compare(propertyName, "DrawingNumber", true) == 0)
            {
                return TranslateService.Translate("Zeichnungsnummer");
            }
            else if (string.Compare(propertyName, "ImageName", true) == 0)
            {
                return TranslateService.Translate("Bild (Name)");
            }
            else if (string.Compare(propertyName, "ImageFilename", true) == 0)
            {
                return TranslateService.Translate("Bild (Dateiname)");
            }


            else if (string.Compare(propertyName, "PowerLoss", true) == 0)
            {
                return TranslateService.Translate("Verlustleistung");
            }
            else if (string.Compare(propertyName, "HeatLoss", true) == 0)
            {
                return TranslateService.Translate("Wärmeverlustleistung");
            }

            else if (string.Compare(propertyName, "ShortDescription", true) == 0)
            {
                return TranslateService.Translate("Kurztext");
            }

            else if (string.Compare(propertyName, "LongDescription", true) == 0)
            {
                return TranslateService.Translate("Langtext");
            }

            else if (string.Compare(propertyName, "Keywords", true) == 0)
            {
                return TranslateService.Translate("Schlüsselwörter");
            }

            else if (string.Compare(propertyName, "MountingUnits", true) == 0)
            {
                // Same pattern as MountingTime: the translated caption, a space, then the
                // separately translated "[TE]" suffix.
                return TranslateService.Translate("Platzeinheiten") + " " + TranslateService.Translate("[TE]");
            }
            else if (string.Compare(propertyName, "MountingType", true) == 0)
            {
                return TranslateService.Translate("Montageart");
            }


            else if (string.Compare(propertyName, "UTX", true) == 0)
            {
                return TranslateService.Translate("Benutzerdefinierter Text (ProPlan)");
            }
            else if (string.Compare(propertyName, "ULB", true) == 0)
            {
                return TranslateService.Translate("Benutzerdefinierter Titel (ProPlan)");
            }

            // Any unmatched name ends here, so callers get string.Empty and never null.
            return string.Empty;
        }

        /// <summary>
        /// Returns the measurement unit for a property, with names matched case-insensitively as in
        /// GetPropertyCaption. The weight names checked here give "kg", envelope sizes "mm", and
        /// power and heat loss "W". These symbols come back untranslated. Only MountingUnits passes
        /// its unit through TranslateService.
        /// </summary>
        static public string GetPropertyUnit(string propertyName)
        {
            GetSystemNameByPropertyName(propertyName);


            if (string.Compare(propertyName, "NetWeight", true) == 0)
            {
                return "kg";
            }
            else if (string.Compare(propertyName, "GrossWeight", true) == 0)
            {
                return "kg";
            }
            else if (string.Compare(propertyName, "TaraWeight", true) == 0)
            {
                return "kg";
            }

            else if (string.Compare(propertyName, "CopperWeight", true) == 0)
            {
                return "kg";
            }
            else if (string.Compare(propertyName, "AluminiumWeight", true) == 0)
            {
                return "kg";
            }

            else if (string.Compare(propertyName, "EnvelopeSizeDepth", true) == 0)
            {
                return "mm";
            }
            else if (string.Compare(propertyName, "EnvelopeSizeWidth", true) == 0)
            {
                return "mm";
            }
            else if (string.Compare(propertyName, "EnvelopeSizeHeight", true) == 0)
            {
                return "mm";
            }

            else if (string.Compare(propertyName, "MountingUnits", true) == 0)
            {
                return TranslateService.Translate("TE");
            }

            else if (string.Compare(propertyName, "PowerLoss", true) == 0)
            {
                return "W";
            }
            else if (string.Compare(propertyName, "HeatLoss", true) == 0)
            {
                return "W";
            }

            // Names without a listed unit, such as prices or texts, return string.Empty rather
            // than null.
            return string.Empty;
        }

        string priceCode = string.Empty;

        string option;
        public string Option
        {
            get
            {
                return option;
            }
            set
            {
                SetPropertyValue<string>("Option", ref option, value);
            }
        }



        /// <summary>
        /// A non-unique index speeds lookups by type reference while still letting several
        /// materials share the same value. The index attribute is also used on the company-specific
        /// type, ident and order references.
        /// </summary>
        string typeReference;
        [Indexed(Unique = false)]
        public string TypeReference
        {
            get
            {
                return typeReference;
            }
            set
            {
                SetPropertyValue<string>("TypeReference", ref typeReference, value);
            }
        }

        /// <summary>
        /// Not stored on the material itself. Reads and writes are routed to the value kept for
        /// SelectedSupplier, so the result changes whenever the selected supplier changes.
        /// </summary>
        [NonPersistent]
        public string SupplierSpecificTypeReference
        {
            get
            {
                return GetSupplierSpecificTypeReference(this.SelectedSupplier);
            }
            set
            {
                SetSupplierSpecificTypeReference(this.SelectedSupplier, value);
            }
        }

        string companySpecificTypeReference;
        [Indexed(Unique = false)]
        public string CompanySpecificTypeReference
        {
            get
            {
                return companySpecificTypeReference;
            }
            set
            {
                SetPropertyValue<string>("CompanySpecificTypeReference", ref companySpecificTypeReference, value);
            }
        }



        string identReference;
        [Indexed(Unique = false)]
        public string IdentReference
        {
            get
            {
                return identReference;
            }
            set
            {
                SetPropertyValue<string>("IdentReference", ref identReference, value);
            }
        }


        string orderReference;
        [Indexed(Unique = false)]        
        public string OrderReference
        {
            get
            {
                return orderReference;
            }
            set
            {
                SetPropertyValue<string>("OrderReference", ref orderReference, value);
            }
        }



        string materialNumberERP;
        public string MaterialNumberERP
        {
            get
            {
                return materialNumberERP;
            }
            set
            {
                SetPropertyValue<string>("MaterialNumberERP", ref materialNumberERP, value);
            }
        }


        /// <summary>
        /// Company-specific ERP numbers are stored as property values under the system name "base".
        /// An unknown company or a missing value list yields string.Empty.
        /// </summary>
        public string GetCompanySpecificMaterialNumberERP(string companyID)
        {
           return GetPropertyValueByCompany(
                "base", "CompanySpecificMaterialNumberERP", companyID);
        }

        /// <summary>
        /// Delegates to SetPropertyValueByCompany, so an existing entry for the company is
        /// overwritten and otherwise a new entry is appended.
        /// </summary>
        public void SetCompanySpecificMaterialNumberERP(string companyID, string materialNumberERP)
        {
            SetPropertyValueByCompany(
                "base", "CompanySpecificMaterialNumberERP", companyID, materialNumberERP);
        }


        /// <summary>
        /// Fetches the value list for systemName and propertyName and returns the ValueText of the
        /// first entry whose Company equals the given company, ignoring case. It returns
        /// string.Empty for a null list, an empty list, no matching company, or a null or empty
        /// ValueText, so callers cannot tell these cases apart.
        /// </summary>
        public string GetPropertyValueByCompany(string systemName, string propertyName, string company)
        {
            List<MaterialPropertyValue> valueList =
                this.GetPropertyValueList(systemName, propertyName);
            if (valueList == null)
            {
                return string.Empty;
            }
            if (valueList.Count == 0)
            {
                return string.Empty;
            }

            // ToLower throws if company is null. The lowered form matches the keys that
            // SetPropertyValueByCompany stores, and the comparison below ignores case as well.
            string lcCompany = company.ToLower();

            // Only the first matching entry counts. For example, if the list holds "plant1" and
            // then "PLANT1", a lookup for "Plant1" returns the value of "plant1" and never reaches
            // the second entry.
            foreach (MaterialPropertyValue value in valueList)
            {
                if (string.Compare(value.Company, lcCompany, true) == 0)
                {
                    if (string.IsNullOrEmpty(value.ValueText))
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return value.ValueText;
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Updates the first entry whose Company matches, ignoring case, or otherwise appends a new
        /// MaterialPropertyValue whose company is lowered. For example, setting "X" for "Plant1"
        /// with no existing entry adds an entry with Company "plant1" and ValueText "X".
        /// </summary>
        public void SetPropertyValueByCompany(string systemName, string propertyName, string company,
            string propertyValue)
        {
            List<MaterialPropertyValue> valueList =
                GetPropertyValueList(systemName, propertyName);
            // Without a value list there is nowhere to put the value, so the call returns without
            // storing anything.
            if (valueList == null)
            {
                return;
            }

            string lcCompany = company.ToLower();

            foreach (MaterialPropertyValue value in valueList)
            {
                if (string.Compare(value.Company, lcCompany, true) == 0)
                {
                    // The existing entry object is changed in place, and the company spelling it
                    // already has is kept.
                    value.ValueText = propertyValue;
                    return;
                }
            }

            MaterialPropertyValue newValue = new MaterialPropertyValue(propertyValue);
            newValue.Company = lcCompany;
            valueList.Add(newValue);
        }

        /// <summary>
        /// Uses MaterialManager.CompanyID as the company, so the same material shows a different
        /// ERP number depending on the current company setting.
        /// </summary>
        [NonPersistent]
        public string CompanySpecificMaterialNumberERP
        {
            get
            {
                return GetCompanySpecificMaterialNumberERP(MaterialManager.CompanyID);
            }
            set
            {
                SetCompanySpecificMaterialNumberERP(MaterialManager.CompanyID, value);
            }
        }

        /// <summary>
        /// Like SupplierSpecificTypeReference, this reads and writes the order reference kept for
        /// SelectedSupplier rather than a field of its own.
        /// </summary>
        [NonPersistent]
        public string SupplierSpecificOrderReference
        {
            get
            {
                return GetSupplierSpecificOrderReference(this.SelectedSupplier);
            }
            set
            {
                SetSupplierSpecificOrderReference(this.SelectedSupplier, value);
            }
        }


        /// <summary>
        /// Builds "OrderReference TypeReference &lt;b&gt;ShortDescription&lt;/b&gt;". For example,
        /// "A1", "T-10" and "Relay" give "A1 T-10 &lt;b&gt;Relay&lt;/b&gt;". Null parts format as
        /// empty text and leave their separating spaces in place.
        /// </summary>
        public string IdentificationCaptionHtml
        {
            get
            {
                string value = string.Format("{0} {1} <b>{2}</b>",
                    this.OrderReference, this.TypeReference, this.ShortDescription);
                return value;
            }
        }

        /// <summary>
        /// Plain-text form of the same caption: "A1", "T-10" and "Relay" give "A1 T-10 - Relay".
        /// </summary>
        public string IdentificationCaption
        {
            get
            {
                string value = string.Format("{0} {1} - {2}",
                    this.OrderReference, this.TypeReference, this.ShortDescription);
                return value;
            }
        }

        string eAN;
        public string EAN
        {
            get
            {
                return eAN;
            }
            set
            {
                SetPropertyValue<string>("EAN", ref eAN, value);
            }
        }

        string gTIN;
        public string GTIN
        {
            get
            {
                return gTIN;
            }
            set
            {
                SetPropertyValue<string>("GTIN", ref gTIN, value);
            }
        }




        string customsTariffNumber;
        public string CustomsTariffNumber
        {
            get
            {
                return customsTariffNumber;
            }
            set
            {
                SetPropertyValue<string>("CustomsTariffNumber", ref customsTariffNumber, value);
            }
        }

        string countryOfOrigin;
        public string CountryOfOrigin
        {
            get
            {
                return countryOfOrigin;
            }
            set
            {
                SetPropertyValue<string>("CountryOfOrigin", ref countryOfOrigin, value);
            }
        }

        string regionOfOrigin;
        public string RegionOfOrigin
        {
            get
            {
                return regionOfOrigin;
            }
            set
            {
                SetPropertyValue<string>("RegionOfOrigin", ref regionOfOrigin, value);
            }
        }


        string alternativeOrderReference;
        public string AlternativeOrderReference
        {
            get
            {
                return alternativeOrderReference
              ;
            }
            set
            {
                SetPropertyValue<string>("AlternativeOrderReference", ref alternativeOrderReference, value);
            }
        }

        string priority;
        public string Priority
        {
            get
            {
                return priority;
            }
            set
            {
                SetPropertyValue<string>("Priority", ref priority, value);
            }
        }

        string productHierarchy;
        public string ProductHierarchy
        {
            get
            {
                return productHierarchy;
            }
            set
            {
                SetPropertyValue<string>("ProductHierarchy", ref productHierarchy, value);
            }
        }



        /// <summary>
        /// Defaults to 1 for a new object, as do OrderQuantityMin, OrderQuantityInterval,
        /// QuantityPerListPrice and QuantityPerNetPrice. A freshly created material therefore never
        /// starts with a quantity of 0.
        /// </summary>
        int quantityPerOrderUnit = 1;
        public int QuantityPerOrderUnit
        {
            get
            {
                return quantityPerOrderUnit;
            }
            set
            {
                SetPropertyValue("QuantityPerOrderUnit", ref quantityPerOrderUnit, value);
            }
        }


        string baseQuantityUnit;
        public string BaseQuantityUnit
        {
            get
            {
                return baseQuantityUnit;
            }
            set
            {
                SetPropertyValue<string>("BaseQuantityUnit", ref baseQuantityUnit, value);
            }
        }


        int orderQuantityMin = 1;
        public int OrderQuantityMin
        {
            get
            {
                return orderQuantityMin;
            }
            set
            {
                SetPropertyValue("OrderQuantityMin", ref orderQuantityMin, value);
            }
        }


        int orderQuantityInterval = 1;
        public int OrderQuantityInterval
        {
            get
            {
                return orderQuantityInterval;
            }
            set
            {
                SetPropertyValue("OrderQuantityInterval", ref orderQuantityInterval, value);
            }
        }

        string unitOfMeasure;
        public string UnitOfMeasure
        {
            get
            {
                return unitOfMeasure;
            }
            set
            {
                SetPropertyValue<string>("UnitOfMeasure", ref unitOfMeasure, value);
            }
        }

        float mountingUnits;
        public float MountingUnits
        {
            get
            {
                return mountingUnits;
            }
            set
            {
                SetPropertyValue<float>("MountingUnits", ref mountingUnits, value);
            }
        }


        /// <summary>
        /// DateTime fields without an initialiser start at DateTime.MinValue until set.
        /// </summary>
        DateTime pricesValidStartDate;
        public DateTime PricesValidStartDate
        {
            get
            {
                return pricesValidStartDate;
            }
            set
            {
                SetPropertyValue<DateTime>("PricesValidStartDate", ref pricesValidStartDate, value);
            }
        }

        DateTime pricesValidEndDate;
        public DateTime PricesValidEndDate
        {
            get
            {
                return pricesValidEndDate;
            }
            set
            {
                SetPropertyValue<DateTime>("PricesValidEndDate", ref pricesValidEndDate, value);
            }
        }


        /// <summary>
        /// Owner-level switch read by the ListPrice and NetPrice getters and setters. With no
        /// owning list it is false, so the material's own stored prices act as standard prices.
        /// </summary>
        private bool SupplierSpecificPricesAsStandardPrices
        {
            get
            {
                if (this.Owner == null)
                {
                    return false;
                }
                else
                {
                    return this.Owner.SupplierSpecificPricesAsStandardPrices;
                }
            }
        }

        /// <summary>
        /// Owner-level switch consulted only by the NetPrice getter. It is false when there is no
        /// Owner.
        /// </summary>
        private bool DiscountedListPriceAsNetPrice
        {
            get
            {
                if (this.Owner == null)
                {
                    return false;
                }
                else
                {
                    return this.Owner.DiscountedListPriceAsNetPrice;
                }
            }
        }


        /// <summary>
        /// Backing field shared by UnmodifiedListPrice and ListPrice.
        /// </summary>
        decimal listPrice;
        /// <summary>
        /// Gives direct access to the stored list price and skips the fixed-supplier and owner
        /// rules that ListPrice applies. Its setter raises the change under the name "ListPrice",
        /// so change notifications report it as a ListPrice change.
        /// </summary>
        [NonPersistent]
        public decimal UnmodifiedListPrice
        {
            get
            {
                return listPrice;
            }
            set
            {
                SetPropertyValue("ListPrice", ref listPrice, value);
            }
        }
        /// <summary>
        /// Persistent list price whose getter resolves the effective price in priority order. While
        /// saving, or when IsListPriceFixed is set, it returns the stored field. Otherwise, with a
        /// fixed supplier, it returns that supplier's price. Otherwise, if the owner uses supplier
        /// prices as standard, it returns SupplierSpecificListPrice. In every other case it returns
        /// the stored field.
        /// </summary>
        public decimal ListPrice
        {
            get
            {
                // Returning the raw field during a save means the value written to the material's
                // own column is never a supplier-specific price.
                if (this.IsSaving)
                {
                    return listPrice;
                }
                if (this.IsListPriceFixed)
                {
                    return listPrice;
                }
                // A fixed supplier takes precedence over the owner's supplier-as-standard switch.
                if (this.IsFixedSupplier)
                {
                    return GetSupplierSpecificListPrice(this.FixedSupplier);
                }
                if (SupplierSpecificPricesAsStandardPrices)
                {
                    return this.SupplierSpecificListPrice;
                }
                return listPrice;
            }
            set
            {
                // While XPO loads the object, the stored value goes straight into the field.
                // Without this check, a price read from the database could be redirected into a
                // supplier-specific price.
                if (this.IsLoading)
                {
                    SetPropertyValue("ListPrice", ref listPrice, value);
                    return;
                }
                // After the loading check, the setter follows the same order as the getter, so a
                // write lands where a later read under the same flags will look.
                if (this.IsListPriceFixed)
                {
                    SetPropertyValue("ListPrice", ref listPrice, value);
                    return;
                }
                // For example, with IsListPriceFixed false and a fixed supplier set, assigning
                // 12.50 stores it as that supplier's list price and leaves the listPrice field
                // untouched.
                if (this.IsFixedSupplier)
                {
                    SetSupplierSpecificListPrice(this.FixedSupplier, value);
                    return;
                }
                if (SupplierSpecificPricesAsStandardPrices)
                {
                    SetSupplierSpecificListPrice(value);
                    return;
                }
                SetPropertyValue("ListPrice", ref listPrice, value);
            }
        }

        /// <summary>
        /// When true, ListPrice ignores suppliers and owner settings and always uses the material's
        /// own stored value.
        /// </summary>
        bool isListPriceFixed;
        public bool IsListPriceFixed
        {
            get
            {
                return isListPriceFixed;
            }
            set
            {
                SetPropertyValue<bool>("IsListPriceFixed", ref isListPriceFixed, value);
            }
        }


        decimal purchasePrice;
        /// <summary>
        /// Unlike list and net price, purchase price is read and written directly, with no supplier
        /// or owner rules.
        /// </summary>
        public decimal PurchasePrice
        {
            get
            {
                return purchasePrice;
            }
            set
            {
                SetPropertyValue("PurchasePrice", ref purchasePrice, value);
            }
        }

        decimal transferPrice;
        public decimal TransferPrice
        {
            get
            {
                return transferPrice;
            }
            set
            {
                SetPropertyValue("TransferPrice", ref transferPrice, value);
            }
        }

        /// <summary>
        /// Sets the list, net and transfer price fields to zero directly. This skips the ListPrice
        /// and NetPrice routing and SetPropertyValue, so no change notification is raised.
        /// PurchasePrice and any supplier-specific prices keep their values.
        /// </summary>
        public void ClearPrices()
        {
            listPrice = (decimal)0.0;
            netPrice = (decimal)0.0;
            transferPrice = (decimal)0.0;
        }

        string discountGroup;
        public string DiscountGroup
        {
            get
            {
                return discountGroup;
            }
            set
            {
                SetPropertyValue<string>("DiscountGroup", ref discountGroup, value);
            }
        }

        /// <summary>
        /// Proxies the discount group kept for SelectedSupplier, in the same way as the other
        /// supplier-specific properties.
        /// </summary>
        [NonPersistent]
        public string SupplierSpecificDiscountGroup
        {
            get
            {
                return GetSupplierSpecificDiscountGroup(this.SelectedSupplier);
            }
            set
            {
                SetSupplierSpecificDiscountGroup(this.SelectedSupplier, value);
            }
        }



        string materialGroup;
        public string MaterialGroup
        {
            get
            {
                return materialGroup;
            }
            set
            {
                SetPropertyValue<string>("MaterialGroup", ref materialGroup, value);
            }
        }

        string mainMaterialGroup;
        public string MainMaterialGroup
        {
            get
            {
                return mainMaterialGroup;
            }
            set
            {
                SetPropertyValue<string>("MainMaterialGroup", ref mainMaterialGroup, value);
            }
        }

        /// <summary>
        /// Without supplier-specific prices, the supplier argument is ignored and ListPrice is
        /// returned, with its own fixed and owner rules still applied. Otherwise that supplier's
        /// own list price is looked up.
        /// </summary>
        public decimal GetListPrice(MaterialSupplier supplier)
        {
            if (!this.HasSupplierSpecificPrices)
            {
                return this.ListPrice;
            }
            return GetSupplierSpecificListPrice(supplier);
        }

        /// <summary>
        /// Same choice as GetListPrice, but for the net price: NetPrice when supplier prices are
        /// off, otherwise the given supplier's net price.
        /// </summary>
        public decimal GetNetPrice(MaterialSupplier supplier)
        {
            if (!this.HasSupplierSpecificPrices)
            {
                return this.NetPrice;
            }
            return GetSupplierSpecificNetPrice(supplier);
        }

        /// <summary>
        /// Same as the MaterialSupplier overload, except that the supplier is identified by name.
        /// </summary>
        public decimal GetListPrice(string supplierName)
        {
            if (!this.HasSupplierSpecificPrices)
            {
                return this.ListPrice;
            }
            return GetSupplierSpecificListPrice(supplierName);
        }

        public decimal GetNetPrice(string supplierName)
        {
            if (!this.HasSupplierSpecificPrices)
            {
                return this.NetPrice;
            }
            return GetSupplierSpecificNetPrice(supplierName);
        }


        /// <summary>
        /// Switch read by the GetListPrice and GetNetPrice overloads to choose between supplier
        /// lookups and the standard prices.
        /// </summary>
        bool hasSupplierSpecificPrices;
        public bool HasSupplierSpecificPrices
        {
            get
            {
                return hasSupplierSpecificPrices;
            }
            set
            {
                SetPropertyValue<bool>("HasSupplierSpecificPrices", ref hasSupplierSpecificPrices, value);
            }
        }

        /// <summary>
        /// Aggregated XPO association, so the supplier-specific price objects belong to this
        /// material and are deleted together with it. GetCollection returns the collection held by
        /// the session for this association.
        /// </summary>
        [Association("MaterialSupplierSpecificPrices", typeof(MaterialSupplierSpecificPrice)),
        Aggregated()]
        public XPCollection SupplierSpecificPrices
        {
            get
            {
                return GetCollection("SupplierSpecificPrices"); 
            }
        }


        int quantityPerListPrice = 1;
        public int QuantityPerListPrice
        {
            get
            {
                return quantityPerListPrice;
            }
            set
            {
                SetPropertyValue("QuantityPerListPrice", ref quantityPerListPrice, value);
            }
        }


        decimal netPrice;
        /// <summary>
        /// Raw access to the stored net price, like UnmodifiedListPrice. The setter notifies under
        /// the name "NetPrice".
        /// </summary>
        [NonPersistent]
        public decimal UnmodifiedNetPrice
        {
            get
            {
                return netPrice;
            }
            set
            {
                SetPropertyValue("NetPrice", ref netPrice, value);
            }
        }
        /// <summary>
        /// Resolved like ListPrice with one extra step. After the saving and IsNetPriceFixed
        /// checks, an owner with DiscountedListPriceAsNetPrice set makes the getter return
        /// DiscountedListPrice before any supplier price is considered.
        /// </summary>
        public decimal NetPrice
        {
            get
            {
                if (this.IsSaving)
                {
                    return netPrice;
                }
                if (this.IsNetPriceFixed)
                {
                    return netPrice;
                }
                if (this.DiscountedListPriceAsNetPrice)
                {
                    return this.DiscountedListPrice;
                }
                if (this.IsFixedSupplier)
                {
                    return GetSupplierSpecificNetPrice(this.FixedSupplier);
                }
                if (SupplierSpecificPricesAsStandardPrices)
                {
                    return GetSupplierSpecificNetPrice();
                }
                return netPrice;
            }
            set
            {
                // The setter has no DiscountedListPriceAsNetPrice branch. While that owner setting
                // is on, a written value is still stored by the steps below, but the getter keeps
                // returning DiscountedListPrice.
                if (this.IsLoading)
                {
                    SetPropertyValue("NetPrice", ref netPrice, value);
                    return;
                }
                if (this.IsNetPriceFixed)
                {
                    SetPropertyValue("NetPrice", ref netPrice, value);
                    return;
                }
                // As for the list price, a fixed supplier is checked before the owner's
                // supplier-as-standard switch.
                if(this.IsFixedSupplier)
                {
                    SetSupplierSpecificNetPrice(this.FixedSupplier, value);
                    return;
                }
                if (SupplierSpecificPricesAsStandardPrices)
                {
                    SetSupplierSpecificNetPrice(value);
                    return;
                }
                SetPropertyValue("NetPrice", ref netPrice, value);
            }
        }

        /// <summary>
        /// When true, NetPrice returns the stored field even if the owner derives net prices from
        /// discounted list prices.
        /// </summary>
        bool isNetPriceFixed;
        public bool IsNetPriceFixed
        {
            get
            {
                return isNetPriceFixed;
            }
            set
            {
                SetPropertyValue<bool>("IsNetPriceFixed", ref isNetPriceFixed, value);
            }
        }

        /// <summary>
        /// Copies the current DiscountedListPrice into the stored net price field without
        /// SetPropertyValue. The value becomes the material's own net price, but no change
        /// notification is raised.
        /// </summary>
        public void SetDiscountedListPriceAsNetPrice()
        {
            netPrice = this.DiscountedListPrice;
        }


        int quantityPerNetPrice = 1;
        public int QuantityPerNetPrice
        {
            get
            {
                return quantityPerNetPrice;
            }
            set
            {
                SetPropertyValue("QuantityPerNetPrice", ref quantityPerNetPrice, value);
            }
        }


        string manufacturer;
        public string Manufacturer
        {
            get
            {
                return manufacturer;
            }
            set
            {
                SetPropertyValue<string>("Manufacturer", ref manufacturer, value);
            }

        }


        string stateERP;
        public string StateERP
        {
            get
            {
                return stateERP;
            }
            set
            {
                SetPropertyValue<string>("StateERP", ref stateERP, value);
            }
        }

        string discontinuedFlag;
        public string DiscontinuedFlag
        {
            get
            {
                return discontinuedFlag;
            }
            set
            {
                SetPropertyValue<string>("DiscontinuedFlag", ref discontinuedFlag, value);
            }
        }


        string supplier;

        string fixedSupplier;

        string storageFlag;


        string deliveryStatusManufacturer;

        private float plannedDeliveryTime;


        private float mountingTime;


        string branch;

        string department;


        float netWeight;


        float grossWeight;

        float tareWeight;


        float copperWeight;

        float aluminiumWeight;

        float silverWeight;
        private float brassWeight;

        string surchargeCodeMetal;
        string surchargeCodeCu;
        string surchargeCodeAl;
        string surchargeCodeAg;

        string userDefinedData1;

        string userDefinedData2;

        string userDefinedData3;

        string userDefinedData4;

        string tempData;

        float envelopeSizeDepth;

        float envelopeSizeWidth;

        float envelopeSizeHeight;


        string proPlanComponentItemDesignations;

        string propertyValues;

        /// <summary>
        /// Two levels of string keys leading to lists of MaterialPropertyValue. It has no
        /// initialiser, so it starts as null.
        /// </summary>
        Dictionary<string, Dictionary<string, List<MaterialPropertyValue>>> propertyValuesList;

        bool convertAllPropertyValues = false;
        
        string materialValues;


        string keywords;


        string shortDescriptions;


        string groupMappings;

        Dictionary<string, List<string>> groupMappingList;


        string imageFilename;               // 'Bild (Dateiname)'

        string dataSheetLink;

        string drawingNumber;

        string imageName;

        float powerLoss;
        /// <summary>
        /// GetPropertyUnit reports this value in watts, and the caption lookup labels it
        /// "Verlustleistung".
        /// </summary>
        public float PowerLoss
        {
            get
            {
                return powerLoss;
            }
            set
            {
                SetPropertyValue<float>("PowerLoss", ref powerLoss, value);
            }
        }


        string combinationData;

        List<MaterialCombinationItem> combinationItemList;

        /// <summary>
        /// XPO constructor that binds the object to the given session, which tracks and saves it.
        /// The field initialisers (new GUID, creation time, quantities of 1) have already run when
        /// the base constructor is called.
        /// </summary>
        public Material(Session session)
            : base(session)
        {
        }

        string extractPropertyVersion = string.Empty;

        int proPlanQuantityOfComponents = -1;

        float proPlanLengthOfComponents = -1;
    }
}
