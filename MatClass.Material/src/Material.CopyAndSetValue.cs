/*
 * Copies materials between material lists, duplicates a material inside its own list, and sets its
 * fields from attribute names given as text. CopyTo is the entry point for copying. It first makes
 * the destination list use the source's settings. It then returns an existing copy with the same
 * ID, clones the material if no copy matches, or resolves a clash through the static conflict
 * flags and the resolution chosen in DataConflictOptionsForm. Each clone (CloneTo) copies the
 * combination sub-materials, which calls CopyTo again for each of them, and also copies the image
 * and suppliers. SetValue tries reflection first, then fixed legacy names, then classification
 * features, and last indexed forms such as "Name[key]".
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using MitaTo.MatClass.EldaData;

using System.Drawing;
using System.IO;
using MitaTo.MainServices;
using MatClass.ScriptServices;
using System.Security.Cryptography;
using MitaTo.TranslateServices;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using System.Reflection;
using System.Globalization;
using MitaTo.ImportServices;

namespace MatClass.Material
{
    public partial class Material : XPObject, IEldaDataMaterial
    {
        /// <summary>
        /// Gibt den relativen Dateipfad eines Produktfotos/-bild an. ("_Images")
        /// </summary>
        public string ImageFilename
        {
            get { return imageFilename; }
            // SetPropertyValue with the property name stores the value through XPO, so the change
            // is tracked for the next Save.
            set { SetPropertyValue("ImageFilename", ref imageFilename, value); }
        }

        /// <summary>
        /// Datenblatt-Link
        /// </summary>
        [Size(-1)]
        public string DataSheetLink
        {
            get { return dataSheetLink; }
            set { SetPropertyValue("DataSheetLink", ref dataSheetLink, value); }
        }

        /// <summary>
        /// Zeichnungsnummer
        /// </summary>
        public string DrawingNumber
        {
            get { return drawingNumber; }
            set { SetPropertyValue("DrawingNumber", ref drawingNumber, value); }
        }

        #region ProductImage
        /// <summary>
        /// Returns the path unchanged if the file exists. Otherwise it tries the same path with the
        /// extensions jpg, bmp and gif, in that order. For example, "pic.png" gives "pic.jpg" when
        /// only that file exists. If no candidate exists, the original path comes back, so callers
        /// must still check that the file exists. A null or empty name gives string.Empty.
        /// </summary>
        private string GetExistingImageFilename(string filename)
        {
            if (string.IsNullOrEmpty(filename)) return string.Empty;

            if (File.Exists(filename)) return filename;

            string newFilename = Path.ChangeExtension(filename, "jpg");

            if (File.Exists(newFilename)) return newFilename;

            newFilename = Path.ChangeExtension(filename, "bmp");

            if (File.Exists(newFilename)) return newFilename;

            newFilename = Path.ChangeExtension(filename, "gif");

            if (File.Exists(newFilename)) return newFilename;

            return filename;
        }
        
        /// <summary>
        /// Resolves the relative ImageFilename together with the Manufacturer into a full path
        /// through ApplicationServices.
        /// </summary>
        private string FullImageFilename
        {
            get
            {
                return MitaTo.MainServices.ApplicationServices.GetImageFilename(this.Manufacturer, this.ImageFilename);
            }
        }

        /// <summary>
        /// Not stored in the database. It gives the combination icon for combination materials and
        /// null for all others.
        /// </summary>
        [NonPersistent]
        public Bitmap CombinationImage
        {
            get
            {
                if (this.IsCombination)
                {
                    return Properties.Resources.Combination_16x16;
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion
                
        /// <summary>
        /// Static, so it is shared by every Material. When false, CopyTo returns null for any
        /// material that clashes with an entry in the destination, and no dialog is shown.
        /// </summary>
        public static bool ShowDataConflictDialog { get { return showDataConflictDialog; } set { showDataConflictDialog = value; } }

        /// <summary>
        /// ShowDataConflictDialog-Optionen werden ignoriert bei MATSELECT-Materialien.
        /// Daten-Konflikt wird immer übersprungen.
        /// </summary>
        public static bool SkipDataConflictMaterialSourceMatSelect { get { return skipDataConflictMaterialSourceMatSelect; } set { skipDataConflictMaterialSourceMatSelect = value; } }

        /// <summary>
        /// Copy this material to the new material list.
        /// If there is a duplicate element in material list, create a duplicate element in this material list.
        /// </summary>
        /// <param name="materialList"></param>
        /// <returns></returns>
        public Material CopyTo(MaterialList materialList)
        {
            // Makes the destination list take over the source list's company-type flag and
            // currency before anything is copied. As shown, this always reports true.
            bool propertiesSynchronized = this.CheckMaterialListProperties(this.Owner, materialList);
            if (!propertiesSynchronized) return null;

            // A material without an ID gets a new GUID and is saved first. The copy takes this
            // same ID in CloneTo, so FindByID can later recognise that the copy already exists.
            if (string.IsNullOrEmpty(this.ID))
            {
                this.id = Guid.NewGuid().ToString();
                this.Save();
            }

            // If the destination already holds a material with this ID, that material is returned
            // and nothing is copied. Repeated copies of the same material therefore give the same
            // result.
            Material materialWithSameID = materialList.FindByID(this);
            if (materialWithSameID != null)
            {
                return materialWithSameID;
            }

            /// Prüft den vollen "Textschlüssel" ob die Eigenschaften der Tabellenzeile übereinstimmen
            Material material = materialList.Find(this);
            // No matching row exists, so this is a plain copy. Anything after this branch deals
            // with a material that matches the text key but has a different ID.
            if (material == null)
            {
                return CloneTo(materialList);
            }
            else
            {
                // Clashes are dropped without asking when the global flag is off. Non-combination
                // materials from the "matselect" list are also dropped when their skip flag is
                // set.
                if (!ShowDataConflictDialog) return null;
                if (!IsCombination && this.IsSourceMaterialListMatSelect && SkipDataConflictMaterialSourceMatSelect) return null;

                // The unique ident is worked out before the dialog so it can be offered as the
                // default, and it is also used when no dialog is shown.
                string newIdentReference = materialList.GetUniqueIdentReference(this.IdentReference);

                // When the form is turned off, the switch below reuses the resolution mode stored
                // on DataConflictOptionsForm from an earlier answer.
                if (ApplicationServices.ShowDataConflictOptionsForm)
                {
                    DataConflictOptionsForm form = new DataConflictOptionsForm();
                    form.DataConflictType = DataConflictType.Copy;
                    form.MateriaList = materialList;
                    form.ResolutionMode = DataConflictOptionsForm.LastResolutionMode;
                    string message = "Ein Material mit der Identbezeichnung <b>{0}</b><br>ist bereits vorhanden, hat aber einen anderen Ursprung!";
                    // The inner "{0}" survives this first Format, because argument text is not
                    // parsed again. The second Format then fills it with IdentReference. Example:
                    // "...<b>{0}</b>...<br>(Typ: T1, Bestell-Nr: O1)" becomes "...<b>360</b>...".
                    message = String.Format("{0}<br>(Typ: {1}, Bestell-Nr: {2})", message, this.TypeReference, this.OrderReference);
                    form.Message = String.Format(message, this.IdentReference);
                    form.IdentReference = newIdentReference;
                    
                    // Cancel stops the whole copy. Any other result stores the user's choices:
                    // whether to show the form again and which resolution mode to use. Both are
                    // static, so they also apply to later conflicts.
                    DialogResult result = form.ShowDialog();
                    if (result == DialogResult.Cancel)
                    {
                        return null;
                    }

                    ApplicationServices.ShowDataConflictOptionsForm = form.ShowDataConflictOptionsForm;
                    DataConflictOptionsForm.LastResolutionMode = form.ResolutionMode;
                    newIdentReference = form.IdentReference;
                }
                
                switch (DataConflictOptionsForm.LastResolutionMode)
                {
                    // Skip returns the existing destination material unchanged, so callers receive
                    // a usable material, not null.
                    case ResolutionMode.Skip:
                        return material;
                    case ResolutionMode.Overwrite:
                        {
                            // The old ID is kept before deleting. Combinations in the destination
                            // that pointed at the replaced material can then be moved to the
                            // clone, which carries this material's ID.
                            string oldID = material.ID;
                            // Delete followed by Save persists the removal before the clone is
                            // added under the same text key.
                            material.Delete();
                            material.Save();

                            Material newMaterial = CloneTo(materialList);
                            if (newMaterial == null) return null;
                            string newID = newMaterial.ID;
                            materialList.ChangeCombinationsToNewMaterialID(oldID, newID);

                            return newMaterial;
                        }
                    case ResolutionMode.Create:
                        // Create keeps both materials. The clone is renamed to the unique or
                        // user-edited ident so the two rows can be told apart.
                        Material newMaterial1 = CloneTo(materialList);
                        if (newMaterial1 == null) return null;
                        newMaterial1.IdentReference = newIdentReference;
                        newMaterial1.Save();
                        return newMaterial1;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Case-insensitive, so "MatSelect", "MATSELECT" and "matselect" all count.
        /// </summary>
        public bool IsSourceMaterialListMatSelect { get { return string.Compare(this.SourceMaterialListID, "matselect", true) == 0; } }

        /// <summary>
        /// Builds the copy and links it to its origin. It keeps the source ID and records the
        /// source list's ID in SourceMaterialListID. It then pulls in the combination's
        /// sub-materials, the image and the owner's suppliers, and saves.
        /// </summary>
        private Material CloneTo(MaterialList materialList)
        {
            // If the first Clone fails, the session's deleted objects are purged and Clone is
            // tried exactly once more. A second failure returns null, and the error message from
            // Clone has already been shown.
            Material material = Clone(materialList);
            if (material == null)
            {
                this.Session.PurgeDeletedObjects();
                material = Clone(materialList);
                if (material == null) return null;
            }

            material.ID = this.ID;
            material.SourceMaterialListID = this.Owner.ID;

            // Only an empty FixedSupplier is filled, using the supplier selected in the source
            // list. A value already on the material is kept.
            if (string.IsNullOrEmpty(material.FixedSupplier) && !string.IsNullOrEmpty(this.Owner.SelectedSupplierName))
            {
                material.FixedSupplier = this.Owner.SelectedSupplierName;
            }
            
            // This is called on the new copy, not on this material. The copy's combination items
            // are then redirected to the materials copied into the destination, and the source
            // material's items are left as they are.
            material.CopyMaterialCombinationMaterialTo(materialList, Owner);

            /// Image                        
            MaterialImage materialImage = this.GetMaterialImage();
            // The image is copied into the destination list's session only when the source
            // material has one.
            if (materialImage != null)
            {
                materialImage.CopyTo(materialList.Session);
            }

            // The source list copies its suppliers into the destination for every copied material,
            // not just the first one.
            this.Owner.CopySuppliers(materialList);

            material.Save();
            
            return material;
        }

        /// <summary>
        /// Falls "Material" eine Kombination ist, werden die enthaltenen MaterialIDs der Kombination
        /// im portierten "neuen" materialList-Objekt an diese neue materialList angepaßt - falls Bedarf besteht:
        /// 
        /// + Kopier-Operationen aus der MatSelect-Materialdatenbank heraus, um später eine Talvirio-Materialkombination zu importieren
        /// + Kopier-Operationen in der Talvirio-Materialdatenbank selbst
        /// 
        /// Entsprechend werden rekursiv die Kombinationen der Unter-Materialien ergänzt (mit Ausschluß des selben Materials/der eigenen materialList)
        /// </summary>
        /// <param name="materialList"></param>
        public void CopyMaterialCombinationMaterialTo(MaterialList materialList, MaterialList ownerMaterialList)
        {
            // Non-combination materials have no sub-materials, so nothing is done.
            if (!this.IsCombination) return;

            // Works on a snapshot of the items, so the loop is not affected if the collection
            // changes while the nested CopyTo calls run.
            List<MaterialCombinationItem> materialCombinationList = new List<MaterialCombinationItem>(this.CombinationItemList);
            foreach (MaterialCombinationItem combinationItem in materialCombinationList)
            {
                // Items that already point into the destination list need no copy. Comparisons of
                // list IDs ignore case.
                if (string.Compare(combinationItem.DatabaseID, materialList.ID, true) == 0) continue;
                // If an owner list is given, an item from any other list is followed only when the
                // destination is the ProPlan material database. Otherwise the item keeps its old
                // reference.
                if (ownerMaterialList != null && string.Compare(ownerMaterialList.ID, combinationItem.DatabaseID, true) != 0 && !materialList.IsProPlanMaterialDatabase) continue;

                MaterialList anderesMaterialList = null;
                // The owner list is reused when it is the item's list, which saves a lookup. Any
                // other list is looked up through MaterialManager, and items whose list or
                // material cannot be found are skipped.
                if (ownerMaterialList != null && string.Compare(ownerMaterialList.ID, combinationItem.DatabaseID, true) == 0) anderesMaterialList = ownerMaterialList;
                else anderesMaterialList = MaterialManager.GetMaterialListByID(combinationItem.DatabaseID);
                if (anderesMaterialList == null) continue;

                Material unterMaterial_sourceMaterialList = anderesMaterialList.GetMaterial(combinationItem.MaterialID);
                if (unterMaterial_sourceMaterialList == null) continue;

                // The recursive CopyTo can itself ask about conflicts or return null. In that case
                // the item keeps pointing at the source list.
                Material unterMaterial_destinationMaterialList = unterMaterial_sourceMaterialList.CopyTo(materialList);
                if (unterMaterial_destinationMaterialList == null) continue;
                // Both parts of the reference are rewritten together, so the item now names the
                // destination list and the copy's ID there.
                combinationItem.DatabaseID = materialList.ID;
                combinationItem.MaterialID = unterMaterial_destinationMaterialList.ID;
            }
        }

        /// <summary>
        /// Case-insensitive. Every item that matches oldID is changed, and the material is saved
        /// even if no item matched.
        /// </summary>
        public void ChangeCombinationToNewMaterialID(string oldID, string newID)
        {
            if (!this.IsCombination) return;

            foreach (MaterialCombinationItem combinationItem in this.CombinationItemList)
            {
                if (string.Compare(combinationItem.MaterialID, oldID, true) != 0) continue;
                combinationItem.MaterialID = newID;
            }
            Save();
        }

        /// <summary>
        /// Same pattern as the material-ID change, but for the list part of each combination
        /// reference. It saves even when nothing changed.
        /// </summary>
        public void ChangeCombinationToNewDatabaseID(string oldID, string newID)
        {
            if (!this.IsCombination) return;
            
            foreach (MaterialCombinationItem combinationItem in this.CombinationItemList)
            {
                if (string.Compare(combinationItem.DatabaseID, oldID, true) != 0) continue;
                combinationItem.DatabaseID = newID;
            }
            Save();
        }

        /// <summary>
        /// The new object is created in the destination list's session and added to the list before
        /// UpdateWith copies the field values.
        /// </summary>
        private Material Clone(MaterialList materialList)
        {
            Material material = new Material(materialList.Session);
            materialList.Materials.Add(material);

            try
            {
                material.UpdateWith(this);
                material.Save();
            }
            catch (Exception)
            {                
                string message = "Fehler beim Kopieren des Materials";
                ApplicationServices.ShowEndProgressMessage(message, ProgressEndMessageType.Error);

                material.Delete();
                return null;
            }

            return material;
        }
                
        /// <summary>
        /// Each setting that differs is copied from source to destination and saved at once.
        /// Settings that already match cause no save.
        /// </summary>
        private bool CheckMaterialListProperties(MaterialList sourceMaterialList, MaterialList destinationMaterialList)
        {
            if (sourceMaterialList.HasCompanySpecificTypeReference != destinationMaterialList.HasCompanySpecificTypeReference)
            {
                destinationMaterialList.HasCompanySpecificTypeReference = sourceMaterialList.HasCompanySpecificTypeReference;
                destinationMaterialList.Save();
            }

            if (sourceMaterialList.ISOCurrencySymbol != destinationMaterialList.ISOCurrencySymbol)
            {
                destinationMaterialList.ISOCurrencySymbol = sourceMaterialList.ISOCurrencySymbol;
                destinationMaterialList.Save();
            }
            return true;
        }

        /// <summary>
        /// Returns a format pattern, not a finished name. Count 1 gives "{0} - &lt;Kopie&gt;", and
        /// count 3 gives "{0} - &lt;Kopie&gt; (3)", where &lt;Kopie&gt; is the translated word.
        /// </summary>
        private string GetCopySuffix(int copyCount)
        {
            string suffix = TranslateService.Translate("Kopie");

            if (copyCount == 1)
            {
                return "{0} - " + suffix;
            }

            return "{0} - " + suffix + String.Format(" ({0})", copyCount);
        }
        
        /// <summary>
        /// Dupliziert ein Material
        /// </summary>
        /// <returns></returns>
        public Material Duplicate()
        {
            // Clones the material into the same session and gives the clone the same owner list,
            // so the ident search below looks in that list.
            Material material = (DatabaseServices.Clone(this, this.Session) as Material);
            material.Owner = this.Owner;

            // Counts up until no material in the owner list has the new ident. Example: when "360
            // - Kopie" exists, the next try is "360 - Kopie (2)", then "360 - Kopie (3)".
            int copyCount = 1;
            string copySuffix = GetCopySuffix(copyCount);
            string newIdentReference = String.Format(copySuffix, material.IdentReference);

            Material existingMaterial = this.Owner.Find("IdentReference", newIdentReference);
            while (existingMaterial != null)
            {
                copyCount++;

                copySuffix = GetCopySuffix(copyCount);
                newIdentReference = String.Format(copySuffix, material.IdentReference);

                existingMaterial = this.Owner.Find("IdentReference", newIdentReference);
            }

            // The final copySuffix holds the count that was found, so TypeReference and
            // CompanySpecificTypeReference get the same suffix as IdentReference.
            material.IdentReference = newIdentReference;
            
            // Die restlichen Ident-Referenzen noch modifizieren (360 -> 360 - copy)
            material.TypeReference = String.Format(copySuffix, material.TypeReference);
            material.CompanySpecificTypeReference = String.Format(copySuffix, material.CompanySpecificTypeReference);
            material.Save();
            
            return material;
        }
        
        #region IsInUse
        public bool IsInUse()
        {
            return false;
        }
        #endregion
                                
        /// <summary>
        /// Copies this material's group mapping and feature values from one classification system
        /// to another. Nothing happens if either system is null.
        /// </summary>
        public void CopyClassificationSystemMappings(ClassificationSystem.ClassificationSystem sourceClassificationSystem, ClassificationSystem.ClassificationSystem destinationClassificationSystem)
        {
            if (sourceClassificationSystem == null) return;
            if (destinationClassificationSystem == null) return;

            // PropertyValuesList is keyed by lower-case system names, so both names are lowered
            // before they are used as keys.
            string sourceClassificationSystemName = sourceClassificationSystem.Name.ToLower();
            string destinationClassificationSystemName = destinationClassificationSystem.Name.ToLower();
            
            /// Mapping übertragen
            List<string> groupMapping = this.GetGroupMapping(sourceClassificationSystem.Name);
            this.SetGroupMapping(destinationClassificationSystemName, groupMapping);
            
            /// mapped features übertragen
            Dictionary<string, List<MaterialPropertyValue>> features = new Dictionary<string, List<MaterialPropertyValue>>();
            bool materialContainsClassificationSystemValues = this.PropertyValuesList.TryGetValue(sourceClassificationSystemName, out features);
            // If the material has no feature values under the source system, only the group
            // mapping is copied.
            if (!materialContainsClassificationSystemValues) return;

            // The destination key points to the same dictionary instance as the source key, not to
            // a copy. Changes through either key show up in both.
            this.PropertyValuesList[destinationClassificationSystemName] = features;
        }
               
        /// <summary>
        /// Reads the column size from XPO metadata. It returns 0 for an empty name, an unknown
        /// member or a non-persistent member.
        /// </summary>
        public int GetMappingFieldSize(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName)) return 0;

            XPMemberInfo member = this.ClassInfo.GetMember(propertyName);
            if (member == null) return 0;
            if (!member.IsPersistent) return 0;

            return member.MappingFieldSize;
        }
        
        /// <summary>
        /// Sets a field from a name and a value, as an import row or script would give them. It
        /// returns true if something was set and false if the name was not recognised.
        /// </summary>
        public bool SetValue(string attributeName, object attributeValue)
        {
            // GetProperty only finds public properties whose names match case-sensitively. If it
            // fails, or the overload reports false, the case-insensitive legacy names below are
            // tried.
            PropertyInfo propertyInfo = this.GetType().GetProperty(attributeName);
            if (propertyInfo != null)
            {
                bool ok = this.SetPropertyValue(propertyInfo, attributeValue);
                if (ok) return true;
            }

            #region Alte EldaData Properties
            if (string.Compare(attributeName, "IdentReference", true) == 0)
            {
                // Only IdentReference, TypeReference and OrderReference are trimmed. The other
                // text fields keep their surrounding spaces.
                this.IdentReference = attributeValue.ToString().Trim();
                return true;
            }
            else if (string.Compare(attributeName, "TypeReference", true) == 0 || string.Compare(attributeName, "Type", true) == 0)
            {
                this.TypeReference = attributeValue.ToString().Trim();
                return true;
            }
            else if (string.Compare(attributeName, "DataSheetLink", true) == 0)
            {
                this.DataSheetLink = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "DrawingNumber", true) == 0)
            {
                this.DrawingNumber = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "ImageFilename", true) == 0)
            {
                this.ImageFilename = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "CompanySpecificTypeReference", true) == 0)
            {
                this.CompanySpecificTypeReference = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "OrderReference", true) == 0 || string.Compare(attributeName, "OrderNumber", true) == 0)
            {
                this.OrderReference = attributeValue.ToString().Trim();
                return true;
            }
            else if (string.Compare(attributeName, "EAN", true) == 0)
            {
                this.EAN = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "Priority", true) == 0)
            {
                this.Priority = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "DiscountGroup", true) == 0)
            {
                this.DiscountGroup = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "MaterialGroup", true) == 0)
            {
                this.MaterialGroup = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "MainMaterialGroup", true) == 0)
            {
                this.MainMaterialGroup = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "AlternativeOrderReference", true) == 0)
            {
                this.AlternativeOrderReference = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "ProductHierarchy", true) == 0)
            {
                this.ProductHierarchy = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "Manufacturer", true) == 0)
            {
                this.Manufacturer = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "StorageFlag", true) == 0)
            {
                this.StorageFlag = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "DiscontinuedFlag", true) == 0)
            {
                this.DiscontinuedFlag = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "StateERP", true) == 0)
            {
                this.StateERP = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "Supplier", true) == 0)
            {
                this.Supplier = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "CustomsTariffNumber", true) == 0)
            {
                this.CustomsTariffNumber = attributeValue.ToString();
                return true;
            }            
            else if (string.Compare(attributeName, "DeliveryStatusManufacturer", true) == 0)
            {
                this.DeliveryStatusManufacturer = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "MountingTime", true) == 0)
            {
                // Parsed with the fixed culture 1033, not the current one. The decimal separator
                // is then always '.', so "1.5" reads as one and a half.
                this.MountingTime = System.Convert.ToSingle(attributeValue, new CultureInfo(1033));
                return true;
            }
            else if (string.Compare(attributeName, "ShortDescription", true) == 0)
            {
                this.ShortDescription = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "LongDescription", true) == 0)
            {
                this.LongDescription = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "ListPrice", true) == 0)
            {
                // Convert uses the current culture here, so text prices follow the user's decimal
                // separator, unlike MountingTime. Invalid text throws and stops SetValue.
                this.ListPrice = System.Convert.ToDecimal(attributeValue);
                return true;
            }
            else if (string.Compare(attributeName, "NetPrice", true) == 0)
            {
                this.NetPrice = System.Convert.ToDecimal(attributeValue);
                return true;
            }
            else if (string.Compare(attributeName, "PurchasePrice", true) == 0)
            {
                this.PurchasePrice = System.Convert.ToDecimal(attributeValue);
                return true;
            }
            else if (string.Compare(attributeName, "TransferPrice", true) == 0)
            {
                this.TransferPrice = System.Convert.ToDecimal(attributeValue);
                return true;
            }
            else if (string.Compare(attributeName, "PricesValidStartDate", true) == 0)
            {
                this.PricesValidStartDate = System.Convert.ToDateTime(attributeValue);
                return true;
            }
            else if (string.Compare(attributeName, "PricesValidEndDate", true) == 0)
            {
                this.PricesValidEndDate = System.Convert.ToDateTime(attributeValue);
                return true;
            }
            else if (string.Compare(attributeName, "AluminiumWeight", true) == 0)
            {
                // Unlike the other numbers, a weight that cannot be converted is stored as 0 and
                // the call still succeeds.
                try
                {
                    this.AluminiumWeight = System.Convert.ToSingle(attributeValue);
                }
                catch (Exception)
                {
                    this.AluminiumWeight = 0;
                }
                return true;
            }
            else if (string.Compare(attributeName, "CopperWeight", true) == 0)
            {
                try
                {
                    this.CopperWeight = System.Convert.ToSingle(attributeValue);
                }
                catch (Exception)
                {
                    this.CopperWeight = 0;
                }
                return true;
            }

            else if (string.Compare(attributeName, "PowerLoss", true) == 0)
            {
                try
                {
                    this.PowerLoss = System.Convert.ToSingle(attributeValue);
                }
                catch (Exception)
                {
                    this.PowerLoss = 0;
                }
                return true;
            }
            else if (string.Compare(attributeName, "SurchargeCode", true) == 0)
            {
                // The attribute name "SurchargeCode" fills the SurchargeCodeMetal property.
                this.SurchargeCodeMetal = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "SurchargeCodeCu", true) == 0)
            {
                this.SurchargeCodeCu = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "SurchargeCodeAl", true) == 0)
            {
                this.SurchargeCodeAl = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "SurchargeCodeAg", true) == 0)
            {
                this.SurchargeCodeAg = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "Branch", true) == 0)
            {
                this.Branch = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "Department", true) == 0)
            {
                this.Department = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "UserDefinedData1", true) == 0)
            {
                this.UserDefinedData1 = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "UserDefinedData2", true) == 0)
            {
                this.UserDefinedData2 = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "UserDefinedData3", true) == 0)
            {
                this.UserDefinedData3 = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "UserDefinedData4", true) == 0)
            {
                this.UserDefinedData4 = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "TempData", true) == 0)
            {
                this.TempData = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "NetWeight", true) == 0)
            {
                this.NetWeight = System.Convert.ToSingle(attributeValue);
                return true;
            }
            else if (string.Compare(attributeName, "Weight", true) == 0 || string.Compare(attributeName, "GrossWeight", true) == 0)
            {
                this.GrossWeight = System.Convert.ToSingle(attributeValue);
                return true;
            }
            else if (string.Compare(attributeName, "TareWeight", true) == 0)
            {
                this.TareWeight = System.Convert.ToSingle(attributeValue);
                return true;
            }
            else if (string.Compare(attributeName, "Height", true) == 0 || string.Compare(attributeName, "EnvelopeSizeHeight", true) == 0)
            {
                this.EnvelopeSizeHeight = System.Convert.ToSingle(attributeValue);
                return true;
            }
            else if (string.Compare(attributeName, "Depth", true) == 0 || string.Compare(attributeName, "EnvelopeSizeDepth", true) == 0)
            {
                this.EnvelopeSizeDepth = System.Convert.ToSingle(attributeValue);
                return true;
            }
            else if (string.Compare(attributeName, "Width", true) == 0 || string.Compare(attributeName, "EnvelopeSizeWidth", true) == 0)
            {
                this.EnvelopeSizeWidth = System.Convert.ToSingle(attributeValue);
                return true;
            }
            else if (string.Compare(attributeName, "QuantityPerListPrice", true) == 0)
            {
                // Convert.ToInt16 accepts only -32768 to 32767. Larger quantities throw
                // OverflowException.
                this.QuantityPerListPrice = System.Convert.ToInt16(attributeValue);
                return true;
            }
            else if (string.Compare(attributeName, "QuantityPerNetPrice", true) == 0)
            {
                this.QuantityPerNetPrice = System.Convert.ToInt16(attributeValue);
                return true;
            }
            else if (string.Compare(attributeName, "QuantityPerOrderUnit", true) == 0)
            {
                this.QuantityPerOrderUnit = System.Convert.ToInt16(attributeValue);
                return true;
            }
            else if (string.Compare(attributeName, "CircuitSymbol", true) == 0)
            {
                this.CircuitSymbol = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "Connections", true) == 0)
            {
                this.Connections = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "ClassLetter", true) == 0)
            {
                this.ClassLetter = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "ClassLetterOld", true) == 0)
            {
                this.ClassLetterOld = attributeValue.ToString();
                return true;
            }            
            else if (string.Compare(attributeName, "HeatLoss", true) == 0)
            {
                this.HeatLoss = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "Shape", true) == 0)
            {
                this.Shape = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "CodeLetter", true) == 0)
            {
                this.CodeLetter = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "PriceClass", true) == 0)
            {
                this.PriceClass = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "SearchTree", true) == 0)
            {
                this.SearchTree = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "Workshop", true) == 0)
            {
                this.Workshop = attributeValue.ToString();
                return true;
            }
            else if (string.Compare(attributeName, "Category", true) == 0)
            {
                this.Category = attributeValue.ToString();
                return true;
            }
            #endregion

            // A name that is not a property may be a classification feature, either
            // "System:Feature" or a bare feature name.
            bool isSet = SetClassificationSystenFeatureValue(attributeName, attributeValue);
            if (isSet) return true;
                
            // Splits at the first of '.', '#', '[' or '('. Example: "ListPrice[Supplier A]" gives
            // "ListPrice" and "Supplier A]", and the closing bracket is then removed. A name with
            // no separator cannot be indexed, so false is returned.
            string[] items = attributeName.Split(".#[(".ToCharArray());
            if (items.Length == 1) return false;
            attributeName = items[0].Trim();

            string feature = items[1];
            feature = feature.Replace("]", "");
            feature = feature.Replace(")", "");
            feature = feature.Trim();
            
            // The plain and "SupplierSpecific" names lead to the same setter. The text in brackets
            // names the supplier.
            if (string.Compare(attributeName, "ListPrice", true) == 0)
            {
                decimal supplierSpecificListPrice = System.Convert.ToDecimal(attributeValue);

                this.SetSupplierSpecificListPrice(feature, supplierSpecificListPrice);
                return true;
            }
            else if (string.Compare(attributeName, "NetPrice", true) == 0)
            {
                decimal supplierSpecificDiscountGroup = System.Convert.ToDecimal(attributeValue);
                this.SetSupplierSpecificNetPrice(feature, supplierSpecificDiscountGroup);
                return true;
            }
            else if (string.Compare(attributeName, "SupplierSpecificListPrice", true) == 0)
            {
                decimal supplierSpecificListPrice = System.Convert.ToDecimal(attributeValue);
                this.SetSupplierSpecificListPrice(feature, supplierSpecificListPrice);
                return true;
            }
            else if (string.Compare(attributeName, "SupplierSpecificNetPrice", true) == 0)
            {
                decimal supplierSpecificDiscountGroup = System.Convert.ToDecimal(attributeValue);
                this.SetSupplierSpecificNetPrice(feature, supplierSpecificDiscountGroup);
                return true;
            }
            else if (string.Compare(attributeName, "DiscountGroup", true) == 0)
            {
                this.SetSupplierSpecificDiscountGroup(feature, attributeValue.ToString());
                return true;
            }
            else if (string.Compare(attributeName, "SupplierSpecificDiscountGroup", true) == 0)
            {
                this.SetSupplierSpecificDiscountGroup(feature, attributeValue.ToString());
                return true;
            }
            else if (string.Compare(attributeName, "ShortDescription", true) == 0)
            {
                // For descriptions the bracketed part is a culture code. For example,
                // "ShortDescription(de-DE)" sets the German short text.
                string cultureCode = feature;
                this.SetShortDescription(attributeValue.ToString(), cultureCode);
                return true;
            }
            else if (string.Compare(attributeName, "LongDescription", true) == 0)
            {
                string cultureCode = feature;
                this.SetLongDescription(attributeValue.ToString(), cultureCode);
                return true;
            }
            
            return false;
        }
                
        /// <summary>
        /// Looks only at the group mappings of the named system (case-insensitive). The first group
        /// there with a matching feature template receives the value as text.
        /// </summary>
        private bool SetSpecificClassificationSystenFeatureValue(string classificationSystemName, string attributeName, object attributeValue)
        {
            foreach (var groupMapingItem in this.GroupMappingList)
            {
                string classificationSystemNameItem = groupMapingItem.Key;
                
                if (string.Compare(classificationSystemNameItem, classificationSystemName, true) != 0) continue;

                foreach (string groupName in groupMapingItem.Value)
                {
                    ClassificationSystem.ClassificationGroup group = ClassificationSystem.ClassificationSystem.GetClassificationGroup(classificationSystemNameItem, groupName);
                    if (group == null) continue;
                    
                    ClassificationSystem.ClassificationGroupFeatureTemplate feature = group.GetFeatureTemplate(attributeName);
                    if (feature != null)
                    {
                        SetFeatureValue(feature, attributeValue.ToString());
                        return true;
                    }
                }
            }
            return false;
        }

        private bool SetClassificationSystenFeatureValue(string attributeName, object attributeValue)
        {
            // "System:Feature" is split into its two parts and limited to that system. Any other
            // form, including names with more than one colon, is searched across every mapped
            // system.
            string[] items = attributeName.Split(":".ToCharArray());

            if (items.Length == 2)
            {
                string classificationSystemName = items[0].Trim();
                string classificationSystenAttributeName = items[1].Trim();
                return SetSpecificClassificationSystenFeatureValue(classificationSystemName, classificationSystenAttributeName, attributeValue);
            }

            // Systems and groups are scanned in the order of GroupMappingList, and the first
            // feature template that matches wins.
            foreach (var groupMapingItem in this.GroupMappingList)
            {
                string classificationSystemNameItem = groupMapingItem.Key;
                
                foreach (string groupName in groupMapingItem.Value)
                {
                    ClassificationSystem.ClassificationGroup group = ClassificationSystem.ClassificationSystem.GetClassificationGroup(classificationSystemNameItem, groupName);
                    if (group == null) continue;
                    
                    ClassificationSystem.ClassificationGroupFeatureTemplate feature = group.GetFeatureTemplate(attributeName);
                    if (feature != null)
                    {
                        SetFeatureValue(feature, attributeValue.ToString());
                        return true;
                    }
                }
            }
            return false;
        }
        
        /// <summary>
        /// Finds the system that belongs to the property name and then fills the values by
        /// position.
        /// </summary>
        private void SetValueByPosition(string atributeName, object attributeValue)
        {
            string systemName = GetSystemNameByPropertyName(atributeName);
            this.SetValueByPosition(systemName, atributeName, attributeValue);
        }

        private void SetValueByPosition(string systemName, string atributeName, object attributeValue)
        {
            // The value is a ';'-separated list of "[index]text" entries. For example,
            // "[0]red;[2]blue" sets position 0 to "red" and position 2 to "blue". Entries without
            // ']' are skipped, and an index that is not a number throws in int.Parse.
            string[] items = attributeValue.ToString().Split(";".ToCharArray());
            if (items.Length <= 0) return;

            string item;

            foreach (string value in items)
            {
                int pos = value.IndexOf("]");
                if (pos >= 0)
                {
                    item = value.Substring(pos + 1);
                    int index = int.Parse(value.Substring(1, pos - 1));
                    SetPropertyValueByPosition(systemName, atributeName, item, index);
                }
            }            
        }

        /// <summary>
        /// Copies one property from the list item's material. It does nothing if the item has no
        /// material.
        /// </summary>
        public void UpdateWith(MaterialListItem materialListItem, string propertyName)
        {
            if (materialListItem.Material == null) return;
            this.SetPropertyValue(propertyName, materialListItem.Material.GetPropertyValue(propertyName));
        }

        public void UpdateWith(Material material, string propertyName)
        {
            // "Group:Property" names a property inside a property group. It is read from the other
            // material and written under the same group and name here, using the current culture.
            if (propertyName.Contains(":"))
            {
                string[] values = propertyName.Split(":".ToCharArray());
                string propertyGroupName = values[0];
                string property = values[1];
                this.SetPropertyValue(propertyGroupName, property, material.GetPropertyValue(propertyGroupName, property), CultureInfo.CurrentCulture);
            }
            else
            {
                // Properties that hold a value list are copied as the whole list. All others are
                // copied as one value, using the current culture.
                if (this.HasPropertyValueList(propertyName))
                {
                    List<MaterialPropertyValue> propertyValueList = material.GetPropertyValueList(propertyName);
                    this.SetPropertyValue(propertyName, propertyValueList);
                }
                else
                {
                    this.SetPropertyValue(propertyName, material.GetPropertyValue(propertyName), CultureInfo.CurrentCulture);
                }
            }
        }

        /// <summary>
        /// Takes the group mapping and feature values for one classification system from the other
        /// material. The lower-case system name is used as the key.
        /// </summary>
        public void UpdateWith(Material material, ClassificationSystem.ClassificationSystem classificationSystem)
        {
            if (material == null) return;
            if (classificationSystem == null) return;
                        
            string classificationSystemName = classificationSystem.Name.ToLower();

            this.UpdateGroupMappingWith(material, classificationSystem);

            // The mapping is already taken over at this point, even if the other material has no
            // feature values for the system.
            if (material.PropertyValuesList == null) return;
            if (!material.PropertyValuesList.ContainsKey(classificationSystemName)) return;
            
            Dictionary<string, List<MaterialPropertyValue>> featureListBySupplierName = material.PropertyValuesList[classificationSystemName];

            // Remove followed by Add replaces any existing entry. The new entry is the other
            // material's dictionary instance, so the two materials share it.
            if (this.PropertyValuesList.ContainsKey(classificationSystemName)) this.PropertyValuesList.Remove(classificationSystemName);
            this.PropertyValuesList.Add(classificationSystemName, featureListBySupplierName);
        }

        /// <summary>
        /// Replaces this material's group list for the lower-case system name with the other
        /// material's list.
        /// </summary>
        public void UpdateGroupMappingWith(Material material, ClassificationSystem.ClassificationSystem classificationSystem)
        {
            if (material == null) return;
            if (classificationSystem == null) return;

            string classificationSystemName = classificationSystem.Name.ToLower();
            List<string> groupNameList = material.GetGroupMapping(classificationSystemName);
            this.SetGroupMapping(classificationSystemName, groupNameList);
        }

        /// <summary>
        /// Copies every field from the list item's material through the UpdateWith(Material)
        /// overload. It does nothing if the item has no material.
        /// </summary>
        public void UpdateWith(MaterialListItem materialListItem)
        {
            if (materialListItem.Material == null) return;
            this.UpdateWith(materialListItem.Material);
        }
    }
}
