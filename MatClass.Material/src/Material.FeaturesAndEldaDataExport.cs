/*
 * Extends the persistent material object with several jobs. It copies one material's data into
 * another and saves it, reloading if the save fails. It finds the material's image by name and
 * inflates deflate-compressed bytes into a string. It resolves classification feature templates
 * from the group mappings and writes or removes feature values through them. It also matches
 * materials to list items, builds combination clones, and answers the ELDANORM-style export
 * interface with one value per named field. Most helpers read the shared group mapping list or the
 * XPO session of this object, so they need a material that is attached to a session.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using ProPlan.Services;
using MitaTo.TranslateServices;
using MitaTo.MainServices;
using MatClass.ClassificationSystem;
using MitaTo.MatClass.EldaData;

namespace MatClass.Material
{
    public partial class Material : XPObject, IEldaDataMaterial
    {
        #region class properties
        /// <summary>
        /// Name used to look up the matching MaterialImage record; null or empty means the material
        /// has no image.
        /// </summary>
        public string ImageName
        {
            get { return imageName; }
            set { imageName = value; }
        }
        #endregion

        /// <summary>
        /// Overwrites this material's master data, prices, weights, descriptive fields and mappings
        /// with the values of the given material, then persists them. A null argument leaves the
        /// object untouched and saves nothing. Identity and ownership are not part of the copy, so
        /// the target keeps its own ID and owner.
        /// </summary>
        public void UpdateWith(Material material)
        {
            if (material == null) return;

            this.IdentReference = material.IdentReference;
            this.TypeReference = material.TypeReference;
            this.CompanySpecificTypeReference = material.CompanySpecificTypeReference;
            this.OrderReference = material.OrderReference;
            this.AlternativeOrderReference = material.AlternativeOrderReference;
            this.Manufacturer = material.Manufacturer;
            this.StorageFlag = material.StorageFlag;
            this.DiscontinuedFlag = material.DiscontinuedFlag;
            this.ProductHierarchy = material.ProductHierarchy;
            this.Priority = material.Priority;
            this.MaterialNumberERP = material.MaterialNumberERP;
            this.EAN = material.EAN;
            this.CustomsTariffNumber = material.CustomsTariffNumber;
            this.CountryOfOrigin = material.CountryOfOrigin;
            this.GTIN = material.GTIN;
            this.MaterialGroup = material.MaterialGroup;
            this.MainMaterialGroup = material.MainMaterialGroup;
            this.DiscountGroup = material.DiscountGroup;

            // Feature values, group mappings and combination data are assigned as they are,
            // through their property setters, so they follow whatever those setters do with the
            // source's values.
            this.PropertyValues = material.PropertyValues;
            this.GroupMappings = material.GroupMappings;
            this.CombinationData = material.CombinationData;

            this.ImageFilename = material.ImageFilename;
            this.ImageName = material.ImageName;

            this.DataSheetLink = material.DataSheetLink;
            this.DrawingNumber = material.DrawingNumber;
            this.MountingTime = material.MountingTime;

            this.UnmodifiedListPrice = material.UnmodifiedListPrice;
            this.UnmodifiedNetPrice = material.UnmodifiedNetPrice;
            this.TransferPrice = material.TransferPrice;
            this.PricesValidStartDate = material.PricesValidStartDate;
            this.PricesValidEndDate = material.PricesValidEndDate;
            this.IsListPriceFixed = material.IsListPriceFixed;
            this.IsNetPriceFixed = material.IsNetPriceFixed;
            this.Supplier = material.Supplier;
            this.StateERP = material.StateERP;
            this.FixedSupplier = material.FixedSupplier;

            this.EnvelopeSizeDepth = material.EnvelopeSizeDepth;
            this.EnvelopeSizeHeight = material.EnvelopeSizeHeight;
            this.EnvelopeSizeWidth = material.EnvelopeSizeWidth;

            this.SurchargeCodeMetal = material.SurchargeCodeMetal;
            this.SurchargeCodeCu = material.SurchargeCodeCu;
            this.SurchargeCodeAl = material.SurchargeCodeAl;
            this.SurchargeCodeAg = material.SurchargeCodeAg;

            this.Branch = material.Branch;
            this.Department = material.Department;

            this.UserDefinedData1 = material.UserDefinedData1;
            this.UserDefinedData2 = material.UserDefinedData2;
            this.UserDefinedData3 = material.UserDefinedData3;
            this.UserDefinedData4 = material.UserDefinedData4;
            this.TempData = material.TempData;

            this.AluminiumWeight = material.AluminiumWeight;
            this.SilverWeight = material.SilverWeight;
            this.BrassWeight = material.BrassWeight;
            this.CopperWeight = material.CopperWeight;

            this.GrossWeight = material.GrossWeight;
            this.NetWeight = material.NetWeight;
            this.TareWeight = material.TareWeight;

            this.PowerLoss = material.PowerLoss;
            this.Keywords = material.Keywords;

            this.QuantityPerListPrice = material.QuantityPerListPrice;
            this.QuantityPerNetPrice = material.QuantityPerNetPrice;
            this.QuantityPerOrderUnit = material.QuantityPerOrderUnit;
            
            this.OrderQuantityMin = material.OrderQuantityMin;
            this.OrderQuantityInterval = material.OrderQuantityInterval;

            this.HasSupplierSpecificPrices = material.HasSupplierSpecificPrices;

            // If saving fails, Reload restores the stored state. The copied values are then
            // discarded and the exception is passed on to the caller.
            try
            {
                this.Save();
            }
            catch (Exception)
            {
                this.Reload();
                throw;
            }
        }

        /// <summary>
        /// Returns the image assigned to this material.
        /// </summary>
        /// <returns>The image assigned to this material or null if there is none.</returns>
        public Image GetImage()
        {
            // Delegates the database lookup, so a missing name and an unknown name both end in
            // null.
            MaterialImage materialImage = GetMaterialImage();
            if (materialImage == null) return null;

            return materialImage.Image;
        }

        /// <summary>
        /// Looks up the image record in this material's session by an exact match on its Name
        /// field.
        /// </summary>
        public MaterialImage GetMaterialImage()
        {
            // don't load if image name is invalid
            if (ImageName == null) return null;
            // Returning early on a null or empty name avoids querying for a name that cannot be
            // meant.
            if (ImageName == string.Empty) return null;

            // load image
            XPCollection materialImages = new XPCollection(this.Session, typeof(MaterialImage), new BinaryOperator("Name", ImageName));

            // no found...
            if (materialImages.Count == 0) return null;

            // If more than one record has the same name, the first one in the collection is used.
            return materialImages[0] as MaterialImage;
        }

        /// <summary>
        /// Converts a zipped byte array into a string.
        /// </summary>
        /// <param name="byteArray">The byte array contents that should be unzipped.</param>
        /// <returns>The unzipped string.</returns>
        public static string UnZip(byte[] byteArray)
        {
            // read string
            MemoryStream memory = new MemoryStream(byteArray);
            // DeflateStream reads raw deflate data, so the input must not carry a zlib or gzip
            // header; other input makes the copy below throw.
            System.IO.Compression.DeflateStream sr = new System.IO.Compression.DeflateStream(memory, System.IO.Compression.CompressionMode.Decompress);
            MemoryStream output = new MemoryStream();
            sr.CopyTo(output);
            // The parameter is reused to hold the decompressed bytes; the caller's array is not
            // changed by this.
            byteArray = output.ToArray();
            int decompressedByteLength = byteArray.Length;
            StringBuilder builder = new StringBuilder(decompressedByteLength);
            for (int i = 0; i < decompressedByteLength; i++)
            {
                // Each byte becomes one char with the same numeric value, so an input of three
                // bytes 65, 66, 67 gives the string "ABC".
                builder.Append((char)byteArray[i]);
            }

            // close streams
            sr.Close();
            memory.Close();
            sr.Dispose();
            memory.Dispose();
            return builder.ToString();
        }

        /// <summary>
        /// Provides a list of ClassificationGroupFeatureTemplate objects for all ClassificationGroups
        /// that are assigned to this Material and their ClassificationSystems.
        /// </summary>
        /// <returns>The list of ClassificationGroupFeatureTemplates.</returns>
        public List<ClassificationGroupFeatureTemplate> GetFeatureTemplates()
        {
            // declare return value result
            List<ClassificationGroupFeatureTemplate> featureTemplateList = new List<ClassificationGroupFeatureTemplate>();

            // Keys of the mapping list are classification system names and values are the group
            // names assigned within that system. An empty mapping list yields an empty result.
            foreach (KeyValuePair<string, List<string>> classificationSystemList in GroupMappingList)
            {
                string classificationSystemName = classificationSystemList.Key;

                foreach (string classificationGroupName in classificationSystemList.Value)
                {
                    // Groups are resolved by system and group name in the current UI culture;
                    // names that do not resolve are skipped.
                    ClassificationGroup classificationGroup = ClassificationSystem.ClassificationSystem.GetClassificationGroup(classificationSystemName, classificationGroupName, TranslateService.CurrentCulture);
                    if (classificationGroup != null)
                    {
                        // Templates are appended in mapping order and are not deduplicated, so a
                        // feature shared by two groups appears twice.
                        foreach (MatClass.ClassificationSystem.ClassificationGroupFeatureTemplate featureTemplate in classificationGroup.FeatureTemplates)
                            featureTemplateList.Add(featureTemplate);
                    }
                }
            }

            return featureTemplateList;
        }

        #region get/set value methods

        /// <summary>
        /// Searches the mapped groups for the template of one feature. The first mapped group that
        /// resolves decides the result: its GetFeatureTemplate answer is returned at once, even
        /// when that answer is null and later groups are not searched. Unlike GetFeatureTemplates,
        /// the system is resolved by keyword here.
        /// </summary>
        public ClassificationGroupFeatureTemplate GetFeatureTemplate(string featureID)
        {
            foreach (KeyValuePair<string, List<string>> classificationSystemList in GroupMappingList)
            {
                string classificationSystemName = classificationSystemList.Key;

                foreach (string classificationGroupName in classificationSystemList.Value)
                {
                    // The system is looked up again for each group name of the same system.
                    ClassificationSystem.ClassificationSystem system = ClassificationSystem.ClassificationSystem.GetClassificationSystemByKeyword(classificationSystemName);

                    if (system != null)
                    {
                        ClassificationGroup classificationGroup = system.GetClassificationGroup(classificationGroupName);

                        if (classificationGroup != null)
                        {
                            return classificationGroup.GetFeatureTemplate(featureID);
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Same search limited to one given system, whose mapped groups come from GetGroupMapping
        /// by the system's name. The first group that resolves again decides the result.
        /// </summary>
        public ClassificationGroupFeatureTemplate GetFeatureTemplate(ClassificationSystem.ClassificationSystem classificationSystem, string featureID)
        {
            List<string> classificationGroupList = GetGroupMapping(classificationSystem.Name);

            foreach (string classificationGroupName in classificationGroupList)
            {
                ClassificationGroup classificationGroup = classificationSystem.GetClassificationGroup(classificationGroupName);
                if (classificationGroup != null)
                {
                    return classificationGroup.GetFeatureTemplate(featureID);
                }
            }

            return null;
        }

        /// <summary>
        /// Entry point for rows of a feature list. Templates defined at system level are ignored
        /// here; only group-level templates are written. The value must not be null, because
        /// ToString is called on it.
        /// </summary>
        public void SetFeatureValue(FeatureListRow featureListRow, object value)
        {
            if (featureListRow == null) return;

            if (featureListRow.FeatureTemplateData is ClassificationSystem.ClassificationSystemFeatureTemplate) return;

            if (featureListRow.FeatureTemplateData is ClassificationSystem.ClassificationGroupFeatureTemplate)
            {
                ClassificationGroupFeatureTemplate featureTemplate = featureListRow.FeatureTemplateData as ClassificationGroupFeatureTemplate;
                SetFeatureValue(featureTemplate, value.ToString());
            }
        }

        /// <summary>
        /// Finds the template across all mapped systems; an empty ID or an unknown feature returns
        /// without writing anything.
        /// </summary>
        public void SetFeatureValue(string featureID, string featureValue)
        {
            if (string.IsNullOrEmpty(featureID)) return;

            ClassificationGroupFeatureTemplate featureTemplate = GetFeatureTemplate(featureID);
            if (featureTemplate == null) return;

            SetFeatureValue(featureTemplate, featureValue);
        }

        /// <summary>
        /// Same as the ID-based overload, but the search covers only the given system.
        /// </summary>
        public void SetFeatureValue(ClassificationSystem.ClassificationSystem classificationSystem, string featureID, string featureValue)
        {
            if (classificationSystem == null) return;
            if (string.IsNullOrEmpty(featureID)) return;

            ClassificationGroupFeatureTemplate featureTemplate = GetFeatureTemplate(classificationSystem, featureID);
            if (featureTemplate == null) return;

            SetFeatureValue(featureTemplate, featureValue);
        }

        /// <summary>
        /// Central writer that the other overloads reach. It stores the value under the system name
        /// and the feature ID of the template's base feature, normalising numbers first and
        /// choosing how to store them.
        /// </summary>
        public void SetFeatureValue(ClassificationGroupFeatureTemplate featureTemplate, string featureValue)
        {
            if (featureTemplate == null) return;

           // Throws if the template has no group or the group no system; only a null template is
           // caught above.
           string systemName = featureTemplate.ClassificationGroup.ClassificationSystem.Name;
            
            string propertyName = featureTemplate.FeatureTemplate.ID;

            string propertyValue = featureValue;
 
            // The data type is checked both on the group template and on its base feature
            // template, so either one marking it as value-with-unit or range triggers number
            // normalisation.
            if (featureTemplate.FeatureDataType == FeatureDataType.ValueUnit || featureTemplate.FeatureDataType == FeatureDataType.Range || featureTemplate.FeatureTemplate.FeatureDataType == FeatureDataType.ValueUnit || featureTemplate.FeatureTemplate.FeatureDataType == FeatureDataType.Range)
            {
                decimal decValue;
                // TryParse uses the current culture. Under a culture with a comma decimal
                // separator, "3,5" parses to 3.5 and is rewritten in the fixed culture below, so
                // stored numbers do not depend on the user's settings. Text that does not parse,
                // such as "abc" or null, is stored unchanged.
                bool pointConversionSuccessful = decimal.TryParse(propertyValue, out decValue);
                if (pointConversionSuccessful)
                    propertyValue = decValue.ToString(new System.Globalization.CultureInfo(1033));
            }

            // Features that form a set of data are written into a positional value list; all
            // others are stored as a single property value.
            if (ClassificationGroupFeatureTemplate.IsSetOfData(featureTemplate))
            {
                SetValueByPosition(systemName, propertyName, propertyValue);
            }
            else
                SetPropertyValue(systemName, propertyName, propertyValue);
        }

        /// <summary>
        /// Clears one feature value. The system name "base", in any letter case, addresses a
        /// regular property of this class found by reflection and sets it to null; any other system
        /// removes the entry from that system's value list. Empty names are ignored.
        /// </summary>
        public void RemoveFeatureValue(string systemName, string propertyName)
        {
            if (string.IsNullOrEmpty(systemName)) return;
            if (string.IsNullOrEmpty(propertyName)) return;

            if (string.Compare(systemName, "base", true) == 0)
            {
                PropertyInfo propertyInfo = GetPropertyInfo(propertyName);
                SetPropertyValue(propertyInfo, null);
            }
            else
                RemovePropertyValueList(systemName, propertyName);
        }

        #endregion

        /// <summary>
        /// Copies description records linked to this material into its short and long description,
        /// one call per language. Records are found by their owner reference to this object's Oid.
        /// When a language has several records, the last one read is the one that takes effect.
        /// </summary>
        public void TransferDescriptions()
        {
            // search short descriptions
            XPCollection<MaterialDescription> descriptionList = new XPCollection<MaterialDescription>(this.Session, new BinaryOperator("OwnerShort", this.Oid));
            foreach (MaterialDescription description in descriptionList)
                this.SetShortDescription(description.Description, description.TwoLetterISOLanguageName);

            // search long descriptions
            descriptionList = new XPCollection<MaterialDescription>(this.Session, new BinaryOperator("OwnerLong", this.Oid));
            foreach (MaterialDescription description in descriptionList)
                this.SetLongDescription(description.Description, description.TwoLetterISOLanguageName);
        }

        /// <summary>
        /// Compares a a material list item with a material.
        /// </summary>
        public static int Compare(MaterialListItem materialListItem, Material material)
        {
            if (materialListItem == null && material == null) return 0;
            if (materialListItem == null) return -1;
            if (material == null) return 1;

            // The loaded material of the item is compared first by material ID and owner ID; "M1"
            // in database "DB" matches "m1" in "db".
            if (materialListItem.Material != null && string.Compare(materialListItem.Material.ID, material.ID, true) == 0 && string.Compare(materialListItem.Material.Owner.ID, material.Owner.ID, true) == 0)
                return 0;

            // fallback...
            if (string.Compare(materialListItem.MaterialID, material.ID, true) == 0 && string.Compare(materialListItem.DatabaseID, material.Owner.ID, true) == 0)
                return 0;

            return -1;
        }

        /// <summary>
        /// Like Compare, but only the owning database is checked. Any material of the same database
        /// therefore returns 0, whatever its ID.
        /// </summary>
        public static int CompareMaterialList(MaterialListItem materialListItem, Material material)
        {
            if (materialListItem == null && material == null) return 0;
            if (materialListItem == null) return -1;
            if (material == null) return 1;

            if (materialListItem.Material != null && string.Compare(materialListItem.Material.Owner.ID, material.Owner.ID, true) == 0)
                return 0;

            // fallback...
            if (string.Compare(materialListItem.DatabaseID, material.Owner.ID, true) == 0)
                return 0;

            return -1;
        }

        /// <summary>
        /// Builds a new material in the same session that stands for the whole material list of the
        /// owner. It clones this one, takes combination references from the owner, clears the order
        /// reference and all prices, and adds one combination item that points back to this
        /// material.
        /// </summary>
        public Material CreateAsCombination()
        {
            // create a clone of the material as the combination for the whole material list
            Material combination = DatabaseServices.Clone(this, this.Session) as Material;
            // The owner is set before the references because the owner computes them from this
            // material.
            combination.Owner = this.Owner;

            combination.IdentReference = this.Owner.GetCombinationIdentReference(this);
            combination.TypeReference = this.Owner.GetCombinationTypeReference(this);
            combination.CompanySpecificTypeReference = this.Owner.GetCombinationCompanySpecificTypeReference(this);
            combination.OrderReference = string.Empty;

            combination.ClearPrices();
            // The clone is saved once before the combination item is created and again after the
            // item has been filled in.
            combination.Save();


            // create combination item
            MaterialCombinationItem material = combination.CreateCombinationItem(null);
            // The item identifies the source by database ID and material ID, the same pair that
            // Compare uses as its fallback.
            material.DatabaseID = this.Owner.ID;
            material.MaterialID = this.ID;
            combination.Save();


            // return new combination
            return combination;
        }


        #region IEldaDataMaterial implementation

        /// <summary>
        /// Computed from the owner and not stored; a material without an owner reports an empty
        /// string. Setting it is not supported and throws.
        /// </summary>
        [NonPersistent]
        public string MaterialDatabaseID 
        {
            get
            {
                if (Owner == null) return string.Empty;
                return Owner.ID;
            }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Read-only view of the material ID for the export interface; the setter throws.
        /// </summary>
        [NonPersistent]
        public string MaterialID 
        {
            get { return this.ID; }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Maps an export field name to the value of this material. Names are compared without
        /// regard to case, checks run top to bottom, and the first match returns, so for a name
        /// listed more than once only its first entry takes effect. Fields without material data
        /// return either null or an empty string, and the two are kept apart as listed. Any unknown
        /// name ends in null.
        /// </summary>
        object IEldaDataMaterial.GetPropertyValue(string propertyName, DataFormat dataFormat)
        {
            // Artikel
            if (string.Compare(propertyName, "Artikelnummer-Schalter", true) == 0) return 2;
            if (string.Compare(propertyName, "Dimensionstextnummer", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Artikelnummer", true) == 0) return this.OrderReference;
            if (string.Compare(propertyName, "EAN-Nummer", true) == 0) return this.EAN;

            // Text
            if (string.Compare(propertyName, "Textkennzeichen", true) == 0) return null;

            // Text 1
            if (string.Compare(propertyName, "Kurztext 1", true) == 0) 
            {
                // Semikolon ist limitierter Zeichensatz von Eldaten -> jedes Semikolon muss durch ein Komma ersetzt werden
                string description = this.ShortDescription;
                // A null description is returned as null; only non-null text has its semicolons
                // replaced.
                if (description != null && description.Contains(";")) description = description.Replace(";", ",");
                return description;
            }
            // Only the first short text line carries data; the second one is always empty.
            if (string.Compare(propertyName, "Kurztext 2", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Langtext", true) == 0) 
            {
                // Semikolon ist limitierter Zeichensatz von Eldaten -> jedes Semikolon muss durch ein Komma ersetzt werden
                string description = this.LongDescription;
                if (description != null && description.Contains(";")) description = description.Replace(";", ",");
                return description;
            }
            if (string.Compare(propertyName, "Dimensionstext", true) == 0) return string.Empty;

            // Preise
            if (string.Compare(propertyName, "Preiskennzeichen", true) == 0) return null;
            if (string.Compare(propertyName, "Preiseinheit", true) == 0) return null;
            if (string.Compare(propertyName, "Preis", true) == 0) return null;
            if (string.Compare(propertyName, "Währungskennzeichen", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Rabattgruppe", true) == 0) return null;

            // Warengruppe
            if (string.Compare(propertyName, "Hauptwarengruppe", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Warengruppe", true) == 0) return null;

            // Arikeldaten
            if (string.Compare(propertyName, "Matchcode", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Alternativ-Artikelnummer", true) == 0) return null;
            if (string.Compare(propertyName, "Anbindungsnummer", true) == 0) return null;
            if (string.Compare(propertyName, "Mindestverpackungsmenge", true) == 0) return null;
            if (string.Compare(propertyName, "Katalogseite", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Kostenart", true) == 0) return null;
            if (string.Compare(propertyName, "Referenznummer-Ersteller", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Referenznummer", true) == 0) return null;
            if (string.Compare(propertyName, "Kupfer-Gewichtsmerker", true) == 0) return null;
            if (string.Compare(propertyName, "Kupfer-Kennzahl", true) == 0) return null;
            if (string.Compare(propertyName, "Kupfer-Gewicht", true) == 0) return null;
            if (string.Compare(propertyName, "Alternativ-Artikelnummer-Ersteller", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Herstellernummer-Ersteller", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Herstellernummer", true) == 0) return null;
            if (string.Compare(propertyName, "Herstellertyp", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Dateiquerverweis", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Lagermerker", true) == 0) return null;
            // The EAN and the manufacturer article number are served from the same fields as the
            // article section above.
            if (string.Compare(propertyName, "EAN", true) == 0) return this.EAN;
            if (string.Compare(propertyName, "Hersteller-Artikelnummer", true) == 0) return this.OrderReference;
            if (string.Compare(propertyName, "Großhändler-Artikelnummer", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Herstellername", true) == 0) return null;
            if (string.Compare(propertyName, "Bezeichnung 1", true) == 0) 
            {
                // Semikolon ist limitierter Zeichensatz von Eldaten -> jedes Semikolon muss durch ein Komma ersetzt werden
                string description = this.ShortDescription;
                if (description != null && description.Contains(";")) description = description.Replace(";", ",");
                return description;
            }
            if (string.Compare(propertyName, "Bezeichnung 2", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Typenbezeichnung", true) == 0) return null;
            if (string.Compare(propertyName, "Ursprungsland", true) == 0) return null;
            if (string.Compare(propertyName, "Ursprungsregion", true) == 0) return null;
            if (string.Compare(propertyName, "Zolltarifnummer", true) == 0) return null;
            if (string.Compare(propertyName, "Warengruppe", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Gewicht", true) == 0) return null;
            if (string.Compare(propertyName, "Verpackungsmenge", true) == 0) return null;
            if (string.Compare(propertyName, "Verpackungsart", true) == 0) return null;
            if (string.Compare(propertyName, "Mengeneinheit-Umrechnungsschalter", true) == 0) return null;
            if (string.Compare(propertyName, "Mengeneinheit-Umrechnungsfaktor", true) == 0) return null;
            if (string.Compare(propertyName, "Mengeneinheit 2", true) == 0) return null;
            if (string.Compare(propertyName, "Preiskennzeichen", true) == 0) return null;
            if (string.Compare(propertyName, "Preiseinheit", true) == 0) return null;
            if (string.Compare(propertyName, "Preis", true) == 0) return null;
            if (string.Compare(propertyName, "Währung", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Gültig-Ab-Datum", true) == 0) return null;
            if (string.Compare(propertyName, "Preisgruppe", true) == 0) return null;
            if (string.Compare(propertyName, "Rabattsatz", true) == 0) return null;
            if (string.Compare(propertyName, "Dateiquerverweis", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Ursprung", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Katalogseite", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Rabattgruppe", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Kennziffer Rabatt-Multiplikator-Teuerungszuschlag 1", true) == 0) return null;
            if (string.Compare(propertyName, "Rabatt-Multiplikator-Teuerungszuschlag 1", true) == 0) return null;
            if (string.Compare(propertyName, "Kennziffer Rabatt-Multiplikator-Teuerungszuschlag 2", true) == 0) return null;
            if (string.Compare(propertyName, "Rabatt-Multiplikator-Teuerungszuschlag 2", true) == 0) return null;
            if (string.Compare(propertyName, "Kennziffer Rabatt-Multiplikator-Teuerungszuschlag 3", true) == 0) return null;
            if (string.Compare(propertyName, "Rabatt-Multiplikator-Teuerungszuschlag 3", true) == 0) return null;
            if (string.Compare(propertyName, "Kennung Rohstoffzuschlag", true) == 0) return null;
            if (string.Compare(propertyName, "Matchcode", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Datenersteller-ILN", true) == 0) return null;
            if (string.Compare(propertyName, "Datenersteller-Name", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Datenempfänger-ILN", true) == 0) return null;
            if (string.Compare(propertyName, "Datenempfänger-Name", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Datenempfänger-Kundennummer", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Dimensionstext", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Herstellerkürzel", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Auslaufdatum", true) == 0) return null;
            if (string.Compare(propertyName, "Präferenzcode", true) == 0) return null;
            if (string.Compare(propertyName, "Mengeneinheit 1", true) == 0) return null;
            if (string.Compare(propertyName, "Rabattgruppe Hersteller", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Rabattgruppe Großhändler", true) == 0) return string.Empty;
            if (string.Compare(propertyName, "Langtext", true) == 0) return string.Empty;

            // different units based on dataFormat
            if (dataFormat ==  DataFormat.Eldaten2005 && string.Compare(propertyName, "Mengeneinheit", true) == 0)
                return null;
            if (dataFormat == DataFormat.EldatenSelect && string.Compare(propertyName, "Mengeneinheit", true) == 0)
                return string.Empty;

            // PIX returns null for the unit and an empty string for the special unit of measure.
            if (dataFormat == DataFormat.PIX)
            {
                if (string.Compare(propertyName, "Mengeneinheit", true) == 0)
                    return null;
                if (string.Compare(propertyName, "Besondere Maßeinheit", true) == 0)
                    return string.Empty;
            }

            // Eldatasoft returns null for both unit fields. Formats not listed fall through to the
            // final null.
            if (dataFormat == DataFormat.Eldatasoft)
            {
                if (string.Compare(propertyName, "Mengeneinheit", true) == 0)
                    return null;
                if (string.Compare(propertyName, "Besondere Maßeinheit", true) == 0)
                    return null;                    
            }
            
            // nothing found...
            return null;
        }

        /// <summary>
        /// Overload with extra attributes; it ignores all of its arguments and returns null for
        /// every field.
        /// </summary>
        object IEldaDataMaterial.GetPropertyValue(string propertyName, DataFormat dataFormat, params object[] attributes)
        {
            // nothing found...
            return null;
        }

        #endregion
    }
}
