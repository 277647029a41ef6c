/*
 * Extends the XPO-persisted material record with supplier, storage, weight, metal-surcharge and
 * envelope-size fields, plus text fields that hold group mappings, property values and combination
 * items as XML. Each XML field has a parsed, in-memory form that is built from the text on first
 * access and written back to the text in OnSaving. Setting the raw text clears the parsed form so
 * it is rebuilt from the new text. Group mappings are keyed by lowercased classification system
 * name. Combination items can be repaired against the owning database and ProPlan. Component
 * counts, lengths and item designations come from ProPlanManager and are cached until one of the
 * Refresh methods clears them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using MitaTo.MatClass.EldaData;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using MatClass.ClassificationSystem;
using ProPlan.Services;

namespace MatClass.Material
{
    public partial class Material : XPObject, IEldaDataMaterial
    {
        /// <summary>
        /// Persisted properties here go through XPO's SetPropertyValue, which stores the value in
        /// the backing field and raises the change notification that marks the object as modified
        /// for the session.
        /// </summary>
        public string Supplier
        {
            get { return supplier; }
            set { SetPropertyValue("Supplier", ref supplier, value); }
        }

        public string FixedSupplier
        {
            get { return fixedSupplier; }
            set { SetPropertyValue("FixedSupplier", ref fixedSupplier, value); }
        }

        /// <summary>
        /// Derived from FixedSupplier and never stored. It is true for any non-null, non-empty
        /// value: an empty string gives false, but a single space gives true.
        /// </summary>
        [NonPersistent]
        public bool IsFixedSupplier
        {
            get { return !string.IsNullOrEmpty(FixedSupplier); }
        }

        /// <summary>
        /// The XPO Size attribute limits the mapped column to 10 characters; StorageFlag and
        /// DeliveryStatusManufacturer both use it.
        /// </summary>
        [Size(10)]
        public string StorageFlag
        {
            get { return storageFlag; }
            set { SetPropertyValue("StorageFlag", ref storageFlag, value); }
        }

        [Size(10)]
        public string DeliveryStatusManufacturer
        {
            get { return deliveryStatusManufacturer; }
            set { SetPropertyValue("DeliveryStatusManufacturer", ref deliveryStatusManufacturer, value); }
        }

        public float PlannedDeliveryTime
        {
            get { return plannedDeliveryTime; }
            set { SetPropertyValue("PlannedDeliveryTime", ref plannedDeliveryTime, value); }
        }

        public float MountingTime
        {
            get { return mountingTime; }
            set { SetPropertyValue("MountingTime", ref mountingTime, value); }
        }

        public string Branch
        {
            get { return branch; }
            set { SetPropertyValue("Branch", ref branch, value); }
        }

        public string Department
        {
            get { return department; }
            set { SetPropertyValue("Department", ref department, value); }
        }

        /// <summary>
        /// This and the following NonPersistent string properties have no backing field or column.
        /// They are read and written through the two-argument GetPropertyValue and SetPropertyValue
        /// under the system name "proplan".
        /// </summary>
        [NonPersistent]
        public string CircuitSymbol
        {
            get { return GetPropertyValue("proplan", "CircuitSymbol"); }
            set { SetPropertyValue("proplan", "CircuitSymbol", value); }
        }

        [NonPersistent]
        public string Connections
        {
            get { return GetPropertyValue("proplan", "Connections"); }
            set { SetPropertyValue("proplan", "Connections", value); }
        }

        [NonPersistent]
        public string CodeLetter
        {
            get { return GetPropertyValue("proplan", "CodeLetter"); }
            set { SetPropertyValue("proplan", "CodeLetter", value); }
        }

        [NonPersistent]
        public string HeatLoss
        {
            get { return GetPropertyValue("proplan", "HeatLoss"); }
            set { SetPropertyValue("proplan", "HeatLoss", value); }
        }

        [NonPersistent]
        public string Shape
        {
            get { return GetPropertyValue("proplan", "Shape"); }
            set { SetPropertyValue("proplan", "Shape", value); }
        }

        [NonPersistent]
        public string ClassLetter
        {
            get { return GetPropertyValue("proplan", "ClassLetter"); }
            set { SetPropertyValue("proplan", "ClassLetter", value); }
        }

        [NonPersistent]
        public string ClassLetterOld
        {
            get { return GetPropertyValue("proplan", "ClassLetterOld"); }
            set { SetPropertyValue("proplan", "ClassLetterOld", value); }
        }

        [NonPersistent]
        public string PriceClass
        {
            get { return GetPropertyValue("proplan", "PriceClass"); }
            set { SetPropertyValue("proplan", "PriceClass", value); }
        }

        [NonPersistent]
        public string Workshop
        {
            get { return GetPropertyValue("proplan", "Workshop"); }
            set { SetPropertyValue("proplan", "Workshop", value); }
        }

        [NonPersistent]
        public string SearchTree
        {
            get { return GetPropertyValue("proplan", "SearchTree"); }
            set { SetPropertyValue("proplan", "SearchTree", value); }
        }

        [NonPersistent]
        public string Category
        {
            get { return GetPropertyValue("proplan", "Category"); }
            set { SetPropertyValue("proplan", "Category", value); }
        }

        public float NetWeight
        {
            get { return netWeight; }
            set { SetPropertyValue("NetWeight", ref netWeight, value); }
        }

        public float GrossWeight
        {
            get { return grossWeight; }
            set { SetPropertyValue("GrossWeight", ref grossWeight, value); }
        }

        public float TareWeight
        {
            get { return tareWeight; }
            set { SetPropertyValue("TareWeight", ref tareWeight, value); }
        }

        public float CopperWeight
        {
            get { return copperWeight; }
            set { SetPropertyValue("CopperWeight", ref copperWeight, value); }
        }

        public float AluminiumWeight
        {
            get { return aluminiumWeight; }
            set { SetPropertyValue("AluminiumWeight", ref aluminiumWeight, value); }
        }

        public float SilverWeight
        {
            get { return silverWeight; }
            set { SetPropertyValue("SilverWeight", ref silverWeight, value); }
        }

        public float BrassWeight
        {
            get { return brassWeight; }
            set { SetPropertyValue("BrassWeight", ref brassWeight, value); }
        }

        public string SurchargeCodeMetal
        {
            get { return surchargeCodeMetal; }
            set { SetPropertyValue("SurchargeCodeMetal", ref surchargeCodeMetal, value); }
        }

        public string SurchargeCodeCu
        {
            get { return surchargeCodeCu; }
            set { SetPropertyValue("SurchargeCodeCu", ref surchargeCodeCu, value); }
        }

        public string SurchargeCodeAl
        {
            get { return surchargeCodeAl; }
            set { SetPropertyValue("SurchargeCodeAl", ref surchargeCodeAl, value); }
        }

        public string SurchargeCodeAg
        {
            get { return surchargeCodeAg; }
            set { SetPropertyValue("SurchargeCodeAg", ref surchargeCodeAg, value); }
        }

        public string UserDefinedData1
        {
            get { return userDefinedData1; }
            set { SetPropertyValue("UserDefinedData1", ref userDefinedData1, value); }
        }

        public string UserDefinedData2
        {
            get { return userDefinedData2; }
            set { SetPropertyValue("UserDefinedData2", ref userDefinedData2, value); }
        }

        public string UserDefinedData3
        {
            get { return userDefinedData3; }
            set { SetPropertyValue("UserDefinedData3", ref userDefinedData3, value); }
        }

        public string UserDefinedData4
        {
            get { return userDefinedData4; }
            set { SetPropertyValue("UserDefinedData4", ref userDefinedData4, value); }
        }

        public string TempData
        {
            get { return tempData; }
            set { SetPropertyValue("TempData", ref tempData, value); }
        }

        public float EnvelopeSizeDepth
        {
            get { return envelopeSizeDepth; }
            set { SetPropertyValue("EnvelopeSizeDepth", ref envelopeSizeDepth, value); }
        }

        public float EnvelopeSizeWidth
        {
            get { return envelopeSizeWidth; }
            set { SetPropertyValue("EnvelopeSizeWidth", ref envelopeSizeWidth, value); }
        }

        public float EnvelopeSizeHeight
        {
            get { return envelopeSizeHeight; }
            set { SetPropertyValue("EnvelopeSizeHeight", ref envelopeSizeHeight, value); }
        }

        /// <summary>
        /// Lazily cached. Any negative value in proPlanQuantityOfComponents means the value is not
        /// loaded yet, so the getter asks ProPlanManager for this database and material and keeps
        /// the answer. If ProPlanManager returns a negative number, every read queries it again.
        /// </summary>
        [NonPersistent]
        public int ProPlanQuantityOfComponents
        {
            get
            {
                if (proPlanQuantityOfComponents >= 0) return proPlanQuantityOfComponents;

                proPlanQuantityOfComponents = ProPlanManager.GetQuantityOfComponents(Owner.ID, ID);
                return proPlanQuantityOfComponents;
            }
        }

        /// <summary>
        /// Setting the cache to -1 makes the next read of ProPlanQuantityOfComponents query
        /// ProPlanManager again. For example, after this call a query that returns 3 is cached, and
        /// later reads return 3 without another call.
        /// </summary>
        public void RefreshProPlanQuantityOfComponents()
        {
            proPlanQuantityOfComponents = -1;
        }

        /// <summary>
        /// Stores a known count without asking ProPlanManager. Passing a negative quantity has the
        /// same effect as the parameterless overload.
        /// </summary>
        public void RefreshProPlanQuantityOfComponents(int quantity)
        {
            proPlanQuantityOfComponents = quantity;
        }

        /// <summary>
        /// Resets the length cache to -1 so the next read of ProPlanLengthOfComponents queries
        /// ProPlanManager again.
        /// </summary>
        public void RefreshProPlanLengthOfComponents()
        {
            proPlanLengthOfComponents = -1;
        }

        /// <summary>
        /// Stores a known length without querying ProPlanManager. A negative length forces a reload
        /// on the next read.
        /// </summary>
        public void RefreshProPlanLengthOfComponents(float length)
        {
            proPlanLengthOfComponents = length;
        }

        /// <summary>
        /// Uses the same negative-means-unloaded rule as the quantity, so a cached length of 0 is a
        /// valid value and is not fetched again.
        /// </summary>
        [NonPersistent]
        public float ProPlanLengthOfComponents
        {
            get
            {
                if (proPlanLengthOfComponents >= 0) return proPlanLengthOfComponents;

                proPlanLengthOfComponents = ProPlanManager.GetLengthOfComponents(Owner.ID, ID);
                return proPlanLengthOfComponents;
            }
        }

        /// <summary>
        /// Returns an empty string when there is no application server. It returns "..." when the
        /// material has more than 20 components. Otherwise it returns the designations parsed from
        /// the server's component info, cached with null as the unloaded marker.
        /// </summary>
        [NonPersistent]
        public string ProPlanComponentItemDesignations
        {
            get
            {
                if (ProPlanManager.ApplicationServer == null) return string.Empty;

                // The count check comes before the server fetch. With 21 components the getter
                // returns "..." and never asks for the component XML, but reading the count may
                // itself query ProPlanManager once.
                if (ProPlanQuantityOfComponents > 20) return "...";

                // An empty result is cached as an empty string, not null, so a material without
                // designations is not fetched again until RefreshProPlanComponentItemDesignations
                // is called.
                if (proPlanComponentItemDesignations == null)
                {
                    string componentInfo = ProPlanManager.ApplicationServer.GetComponentInfo(Owner.ID, ID);
                    proPlanComponentItemDesignations =  GetProPlanComponentItemDesignations(componentInfo);
                }

                return proPlanComponentItemDesignations;
            }
        }

        public void RefreshProPlanComponentItemDesignations()
        {
            proPlanComponentItemDesignations = null;
        }

        /// <summary>
        /// An empty input gives an empty string. Setting XmlResolver to null means the parser
        /// resolves no external entities or DTDs. Only the first project node under
        /// /data/database/material/project is used, and text without that path gives an empty
        /// string. Text that is not well-formed XML makes LoadXml throw.
        /// </summary>
        private string GetProPlanComponentItemDesignations(string componentInfo)
        {
            if (string.IsNullOrEmpty(componentInfo)) return string.Empty;

            System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(componentInfo);
            System.Xml.XmlNode projectNode = xmlDocument.SelectSingleNode("/data/database/material/project");
            if (projectNode == null) return string.Empty;

            return ExtractItemDesignations(projectNode);
        }

        /// <summary>
        /// Builds one designation per equipment child by joining the pfunit full name, the location
        /// full name and the eqid attribute with no separator, then joins the designations with
        /// ';'. For example, equipment with pfunit "=A1", location "+L2" and eqid "-K1", followed
        /// by equipment with only eqid "-K2", gives "=A1+L2-K1;-K2".
        /// </summary>
        private string ExtractItemDesignations(System.Xml.XmlNode projectNode)
        {
            string itemDesignations = string.Empty;
            System.Xml.XmlNodeList equipmentNodes = projectNode.SelectNodes("equipment");
            foreach (System.Xml.XmlNode equipmentNode in equipmentNodes)
            {
                // The eqid attribute must be present on every equipment node, because its
                // InnerText is read without a null check.
                string equipmentID = equipmentNode.Attributes["eqid"].InnerText;
                string pfUnit = string.Empty;
                System.Xml.XmlNode pfUnitNode = equipmentNode.SelectSingleNode("pfunit");
                if (pfUnitNode != null)
                {
                    // The pfunit full name is used only when the pfunit name attribute is
                    // non-empty. In that case the fullname attribute must exist.
                    if (!string.IsNullOrEmpty(pfUnitNode.Attributes["name"].InnerText)) pfUnit = pfUnitNode.Attributes["fullname"].InnerText;
                }
                string location = string.Empty;
                System.Xml.XmlNode locationNode = equipmentNode.SelectSingleNode("location");
                if (locationNode != null)
                {
                    // A location node must carry a fullname attribute when it is present.
                    location = locationNode.Attributes["fullname"].InnerText;
                }
                // The separator is added only when something has already been collected, so the
                // result has no leading or trailing ';'.
                if (!string.IsNullOrEmpty(itemDesignations)) itemDesignations = string.Format("{0};", itemDesignations);
                itemDesignations = string.Format("{0}{1}", itemDesignations, string.Format("{0}{1}{2}", pfUnit, location, equipmentID));
            }

            return itemDesignations;
        }

        /// <summary>
        /// Before XPO writes the record, each parsed list that has been loaded, and so is non-null,
        /// is serialized back into its XML text field, so changes made through the lists are
        /// stored. Lists that were never touched stay null, and their text is saved unchanged.
        /// lastChange receives the local time.
        /// </summary>
        protected override void OnSaving()
        {
            base.OnSaving();

            if (groupMappingList != null) groupMappings = ConvertToGroupMappings(groupMappingList);

            if (propertyValuesList != null) propertyValues = ConvertToPropertyValues(propertyValuesList);

            if (combinationItemList != null) combinationData = ConvertToCombinationData(combinationItemList);

            lastChange = DateTime.Now;
        }

        /// <summary>
        /// Clears materialValues once the save has finished.
        /// </summary>
        protected override void OnSaved()
        {
            base.OnSaved();

            materialValues = null;
        }

        /// <summary>
        /// Setting the text also drops the parsed PropertyValuesList, so the next read reparses the
        /// new text. Any unsaved changes made to the old parsed dictionary are discarded.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string PropertyValues
        {
            get { return propertyValues; }
            set {
                SetPropertyValue("PropertyValues", ref propertyValues, value);
                propertyValuesList = null;
            }
        }

        /// <summary>
        /// Maps a lowercased property system name to the per-system dictionary built by
        /// ExtractPropertyNodes. It is parsed from PropertyValues on first read and kept until
        /// PropertyValues is set again.
        /// </summary>
        [NonPersistent]
        public Dictionary<string, Dictionary<string, List<MaterialPropertyValue>>> PropertyValuesList
        {
            get
            {
                if (propertyValuesList == null)
                {
                    propertyValuesList = ConvertToPropertyValuesList(PropertyValues);
                }
                return propertyValuesList;
            }
        }

        /// <summary>
        /// Unlike the other persisted properties, the setter writes the field directly rather than
        /// through SetPropertyValue, so it raises no property-change notification. It also clears
        /// the parsed item list so the next access reparses the new text.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string CombinationData
        {
            get { return combinationData; }
            set
            {
                combinationData = value;
                combinationItemList = null;
            }
        }

        /// <summary>
        /// Parsed from CombinationData on first access. The returned list is the cached instance,
        /// so adding or removing items through it changes what OnSaving serializes.
        /// </summary>
        [NonPersistent]
        public List<MaterialCombinationItem> CombinationItemList
        {
            get
            {
                if (combinationItemList == null) combinationItemList = ConvertToCombinationItemList(CombinationData);
                return combinationItemList;
            }
        }

        /// <summary>
        /// Reading this parses CombinationData if it has not been parsed yet. Any item counts,
        /// whatever its content.
        /// </summary>
        public bool IsCombination
        {
            get { return CombinationItemList.Count > 0; }
        }

        /// <summary>
        /// True as soon as one item's DatabaseID differs, ignoring case, from the owning database's
        /// ID. With Owner.ID "db1" and items "DB1" and "db2", the second item makes it true. A null
        /// DatabaseID also compares as different.
        /// </summary>
        public bool HasFocusedMaterialCombinationReference
        {
            get
            {
                if (!IsCombination) return false;

                foreach (MaterialCombinationItem combinationItem in CombinationItemList)
                    if (String.Compare(combinationItem.DatabaseID, Owner.ID, true) != 0) return true;

                return false;
            }
        }

        /// <summary>
        /// Repairs items whose material cannot be resolved, in place, without saving. For an item
        /// in the owning database, it looks up the material by ProPlan ident reference and rewrites
        /// MaterialID. For an item in another database, it first tries the same MaterialID in the
        /// owning database and only retargets DatabaseID. If that fails, it uses the ProPlan lookup
        /// and retargets both. Items that already resolve, and items that cannot be resolved, stay
        /// unchanged.
        /// </summary>
        public void CleanCombination()
        {
            if (!IsCombination) return;

            int position = -1;
            Material focusedMaterial;
            foreach (MaterialCombinationItem combinationItem in CombinationItemList)
            {
                // position starts at -1 and is incremented first, so it is the zero-based list
                // index (0, 1, 2…). It is not the item's Position property, which is usually 10,
                // 20 and so on.
                position++;
                focusedMaterial = combinationItem.GetMaterial(Owner);
                if (focusedMaterial == null)
                {
                    if (string.Compare(combinationItem.DatabaseID, Owner.ID, true) == 0)
                    {
                        focusedMaterial = GetCombinationMaterialByProPlan(combinationItem, position);
                        if (focusedMaterial != null) combinationItem.MaterialID = focusedMaterial.ID;
                    }
                    else
                    {
                        focusedMaterial = Owner.GetMaterial(combinationItem.MaterialID);
                        if (focusedMaterial == null)
                        {
                            focusedMaterial = GetCombinationMaterialByProPlan(combinationItem, position);
                            if (focusedMaterial != null)
                            {
                                combinationItem.DatabaseID = Owner.ID;
                                combinationItem.MaterialID = focusedMaterial.ID;
                            }
                        }
                        else
                        {
                            combinationItem.DatabaseID = Owner.ID;
                        }
                    }                
                }
            }
        }

        /// <summary>
        /// Returns null when ProPlan is unavailable or no ident reference is found. The combination
        /// info is fetched from the application server again for each unresolved item, and the
        /// material is then looked up in the owning database by its IdentReference property.
        /// </summary>
        private Material GetCombinationMaterialByProPlan(MaterialCombinationItem combinationItem, int position)
        {
            if (!ProPlanManager.IsProPlanAvailable) return null;

            string combinationInfo = ProPlanManager.ApplicationServer.GetComponentCombinationInfo(Owner.ID, ID);
            string identReference = GetCombinationItemIdentReference(combinationInfo, position);
            if (string.IsNullOrEmpty(identReference)) return null;

            return Owner.GetMaterial("IdentReference", identReference);
        }

        /// <summary>
        /// Picks the combinationitem node at a zero-based index under
        /// /data/database/material/combinationdata and returns its identreference attribute. Here
        /// the attribute sits on the combinationitem node itself, not on a material child as in the
        /// stored CombinationData format. A missing node or attribute gives an empty string.
        /// </summary>
        private string GetCombinationItemIdentReference(string combinationInfo, int position)
        {
            if (string.IsNullOrEmpty(combinationInfo)) return string.Empty;

            System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(combinationInfo);
            System.Xml.XmlNode combinationDataNode = xmlDocument.SelectSingleNode("/data/database/material/combinationdata");
            if (combinationDataNode == null) return string.Empty;

            System.Xml.XmlNodeList combinationItemNodes = combinationDataNode.SelectNodes("combinationitem");
            // This guards the index: with 3 item nodes, positions 0 to 2 are read, and position 3
            // or higher returns an empty string.
            if (combinationItemNodes.Count <= position) return string.Empty;

            System.Xml.XmlNode identReferenceNode = combinationItemNodes[position];
            System.Xml.XmlNode itemNode = identReferenceNode.Attributes.GetNamedItem("identreference");
            if (itemNode == null) return string.Empty;

            return itemNode.Value;
        }

        /// <summary>
        /// Turns stored group-mapping XML into a dictionary from system name to group IDs. It
        /// returns an empty dictionary for empty text or text without "groupmappings". The
        /// substring check ignores case, but the XPath root match does not, so a root named
        /// "GroupMappings" passes the check and still yields an empty dictionary.
        /// </summary>
        Dictionary<string, List<string>> ConvertToGroupMappingList(string groupMappingsText)
        {
            Dictionary<string, List<string>> groupMappings = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();

            if (string.IsNullOrEmpty(groupMappingsText)) return groupMappings;

            if (!groupMappingsText.ToLower().Contains("groupmappings")) return groupMappings;

            System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(groupMappingsText);
            System.Xml.XmlNode groupMappingnsNode = xmlDocument.SelectSingleNode("/groupmappings");
            if (groupMappingnsNode == null) return groupMappings;

            return ExtractGroupMappingNodes(groupMappingnsNode);
        }

        /// <summary>
        /// Both system_name and group_id are required on each groupmapping node and are lowercased.
        /// Entries for the same system are merged in document order, and duplicates are kept. For
        /// example, (A,1) and (a,2) give {"a": ["1","2"]}.
        /// </summary>
        private Dictionary<string, List<string>> ExtractGroupMappingNodes(System.Xml.XmlNode groupMappingsNode)
        {
            Dictionary<string, List<string>> groupMappings = new Dictionary<string, List<string>>();
            System.Xml.XmlNodeList groupMappingNodes = groupMappingsNode.SelectNodes("groupmapping");
            foreach (System.Xml.XmlNode groupMappingNode in groupMappingNodes)
            {
                string systemName = groupMappingNode.Attributes["system_name"].InnerText.ToLower();
                string groupID = groupMappingNode.Attributes["group_id"].InnerText.ToLower();

                if (!groupMappings.ContainsKey(systemName)) groupMappings[systemName] = new List<string>();
                groupMappings[systemName].Add(groupID);
            }

            return groupMappings;
        }

        /// <summary>
        /// Writes one groupmapping element per system and group pair under a groupmappings root,
        /// which is the shape ExtractGroupMappingNodes reads back. propertyVersion becomes the
        /// declaration's version, which XmlDocument requires to be "1.0". An empty dictionary
        /// produces just the empty root.
        /// </summary>
        private string ConvertToGroupMappings(Dictionary<string, List<string>> groupMappingList)
        {
            System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
            System.Xml.XmlDeclaration xmlDeclaration = xmlDocument.CreateXmlDeclaration(propertyVersion, null, null);
            xmlDocument.AppendChild(xmlDeclaration);

            System.Xml.XmlElement groupMappings = xmlDocument.CreateElement("groupmappings");
            xmlDocument.AppendChild(groupMappings);

            foreach (string systemName in groupMappingList.Keys)
            {
                List<string> groupMappingIDList = groupMappingList[systemName];
                foreach (string groupID in groupMappingIDList)
                    groupMappings.AppendChild(CreateGroupMappingNode(xmlDocument, systemName, groupID));
            }

            return xmlDocument.OuterXml;
        }

        private System.Xml.XmlElement CreateGroupMappingNode(System.Xml.XmlDocument xmlDocument, string systemName, string groupID)
        {
            System.Xml.XmlElement groupMapping = xmlDocument.CreateElement("groupmapping");
            groupMapping.SetAttribute("system_name", systemName);
            groupMapping.SetAttribute("group_id", groupID);

            return groupMapping;
        }

        #region IEldaDataMaterial.MapTo
        /// <summary>
        /// A null group is ignored. Otherwise the mapping goes through the group's own
        /// classification system, so that system's mapping type decides whether earlier mappings
        /// for it are replaced. If the group has no system, nothing is mapped.
        /// </summary>
        public void MapTo(ClassificationGroup classificationGroup)
        {
            if (classificationGroup == null) return;

            SetGroupMapping(classificationGroup.ClassificationSystem, classificationGroup);
        }
        #endregion

        #region IEldaDataMaterial.SetGroupMapping
        /// <summary>
        /// A null system is ignored. The system's Name and MappingType are passed on, so the
        /// string-based overload applies its lowercasing and replacement rules.
        /// </summary>
        public void SetGroupMapping(ClassificationSystem.ClassificationSystem classificationSystem, string groupID)
        {
            if (classificationSystem == null) return;

            SetGroupMapping(classificationSystem.Name, groupID, classificationSystem.MappingType);
        }
        #endregion

        #region IEldaDataMaterial.SetGroupMapping
        /// <summary>
        /// A null system or a null group is ignored. Otherwise the group's ID is mapped under the
        /// system's name and mapping type.
        /// </summary>
        public void SetGroupMapping(ClassificationSystem.ClassificationSystem classificationSystem, ClassificationGroup group)
        {
            if (classificationSystem == null) return;
            if (group == null) return;

            SetGroupMapping(classificationSystem.Name, group.ID, classificationSystem.MappingType);
        }
        #endregion

        #region IEldaDataMaterial.SetGroupMapping
        /// <summary>
        /// This defaults to OnlyOneMapping, so the given group replaces every existing mapping for
        /// that system.
        /// </summary>
        public void SetGroupMapping(string systemName, string groupID)
        {
            SetGroupMapping(systemName, groupID, ClassificationSystemMappingType.OnlyOneMapping);
        }
        #endregion

        #region IEldaDataMaterial.SetGroupMapping
        /// <summary>
        /// Replaces the whole list for the system with the caller's list instance itself, so later
        /// changes to that list change the mapping. Unlike the single-ID overloads, the IDs are
        /// stored as given and are not lowercased. A null systemName throws.
        /// </summary>
        public void SetGroupMapping(string systemName, List<string> groupMappingList)
        {
            string lSystemName = systemName.ToLower();
            RemoveGroupMapping(lSystemName);
            GroupMappingList[lSystemName] = groupMappingList;
        }
        #endregion

        /// <summary>
        /// An empty system name or group ID is ignored. Both values are lowercased. With
        /// OnlyOneMapping, existing IDs for the system are cleared first; otherwise the ID is
        /// appended without a duplicate check. For example, with {"eclass": ["1"]}, the call
        /// ("ECLASS", "X2") gives ["x2"] under OnlyOneMapping and ["1","x2"] under any other type.
        /// </summary>
        public void SetGroupMapping(string systemName, string groupID, ClassificationSystemMappingType mappingType)
        {
            if (string.IsNullOrEmpty(systemName)) return;
            if (string.IsNullOrEmpty(groupID)) return;

            string lSystemName = systemName.ToLower();
            string lGroupID = groupID.ToLower();

            if (mappingType == ClassificationSystemMappingType.OnlyOneMapping) RemoveGroupMapping(lSystemName);

            if (!GroupMappingList.ContainsKey(lSystemName)) GroupMappingList[lSystemName] = new List<string>();

            GroupMappingList[lSystemName].Add(lGroupID);
        }

        #region IEldaDataMaterial.GetGroupMapping
        /// <summary>
        /// The lookup ignores case through lowercasing. An unknown system returns a new empty list
        /// that is not stored. A known system returns the stored list itself, so changes made by
        /// the caller alter the mapping.
        /// </summary>
        public List<string> GetGroupMapping(string systemName)
        {
            List<string> groupMapping = new List<string>();

            string lSystemName = systemName.ToLower();
            if (!GroupMappingList.ContainsKey(lSystemName)) return groupMapping;

            return GroupMappingList[lSystemName];
        }

        #endregion

        #region IEldaDataMaterial.GetSystemMappingList
        /// <summary>
        /// Lists each system that has a dictionary entry. This includes systems whose ID list
        /// became empty after RemoveGroupMapping(group) removed its last ID, because that method
        /// leaves the key in place.
        /// </summary>
        public List<string> GetSystemMappingList()
        {
            List<string> systemMappingList = new List<string>();
            foreach (KeyValuePair<string, List<string>> keyAndValuePair in GroupMappingList)
            {
                string systemName = keyAndValuePair.Key;
                if (!systemMappingList.Contains(systemName)) systemMappingList.Add(systemName);
            }

            return systemMappingList;
        }
        #endregion

        #region IEldaDataMaterial.RemoveGroupMapping
        /// <summary>
        /// Drops every mapping for the system, ignoring case. An unknown system is a no-op, but a
        /// null name throws.
        /// </summary>
        public void RemoveGroupMapping(string systemName)
        {
            string lSystemName = systemName.ToLower();
            if (!GroupMappingList.ContainsKey(lSystemName)) return;

            GroupMappingList.Remove(lSystemName);
        }

        #endregion

        #region IEldaDataMaterial.RemoveGroupMapping
        /// <summary>
        /// The group's ClassificationSystem must be non-null. For OnlyOneMapping systems, the whole
        /// system entry is removed. Otherwise only the first occurrence of the lowercased group ID
        /// is removed, and the system key stays even if its list becomes empty.
        /// </summary>
        public void RemoveGroupMapping(ClassificationGroup group)
        {
            if (group == null) return;

            string lSystemName = group.ClassificationSystem.Name.ToLower();
            string groupID = group.ID.ToLower();
            ClassificationSystemMappingType mappingType = group.ClassificationSystem.MappingType;

            if (mappingType== ClassificationSystemMappingType.OnlyOneMapping)
            {
                RemoveGroupMapping(lSystemName);
                return;
            }

            if (!GroupMappingList.ContainsKey(lSystemName)) return;
            GroupMappingList[lSystemName].Remove(groupID);
        }

        #endregion

    #region CombinationData

        /// <summary>
        /// Empty text gives an empty list, and so does XML whose root is not exactly
        /// "combinationdata". Unlike the group-mapping and property-value parsers, there is no
        /// substring pre-check, so non-XML text makes LoadXml throw.
        /// </summary>
        private List<MaterialCombinationItem> ConvertToCombinationItemList(string combinationDataText)
        {
            List<MaterialCombinationItem> combinationItemList = new List<MaterialCombinationItem>();

            if (string.IsNullOrEmpty(combinationDataText)) return combinationItemList;

            System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(combinationDataText);
            System.Xml.XmlNode combinationDataNode = xmlDocument.SelectSingleNode("/combinationdata");
            if (combinationDataNode == null) return combinationItemList;

            return ExtractCombinationItemNodes(combinationDataNode);
        }

        /// <summary>
        /// Items without a position attribute get 10, 20, 30… by document order. An explicit
        /// attribute overrides that value and must parse as an integer, or int.Parse throws. For
        /// example, three nodes where only the second has position="5" give 10, 5, 30. The id and
        /// parent_id attributes are required and are lowercased.
        /// </summary>
        private List<MaterialCombinationItem> ExtractCombinationItemNodes(System.Xml.XmlNode combinationDataNode)
        {
            List<MaterialCombinationItem> combinationItemList = new List<MaterialCombinationItem>();

            System.Xml.XmlNodeList combinationItemNodeList = combinationDataNode.SelectNodes("combinationitem");
            int position = 0;
            foreach (System.Xml.XmlNode combinationItemNode in combinationItemNodeList)
            {
                position += 10;
                int positionValue = position;
                if (combinationItemNode.Attributes["position"] != null)
                    positionValue = int.Parse(combinationItemNode.Attributes["position"].InnerText);

                string id = combinationItemNode.Attributes["id"].InnerText.ToLower();
                string parentID = combinationItemNode.Attributes["parent_id"].InnerText.ToLower();
                MaterialCombinationItem combinationItem= new MaterialCombinationItem(id, parentID);
                combinationItem.Position = positionValue;
                ExtractCombinationItem(combinationItemNode, combinationItem);
                combinationItemList.Add(combinationItem);
            }

            return combinationItemList;
        }

        /// <summary>
        /// The material child is optional. When present, its id and quantity attributes are
        /// required. The quantityunit and identreference attributes are optional, and the database
        /// child is optional but then needs both id and filename, which are lowercased.
        /// </summary>
        private void ExtractCombinationItem(System.Xml.XmlNode combinationItemNode, MaterialCombinationItem combinationItem)
        {
            System.Xml.XmlNode materialNode = combinationItemNode.SelectSingleNode("material");
            if (materialNode == null) return;

            combinationItem.MaterialID = materialNode.Attributes["id"].InnerText.ToLower();
            string quantityValue = materialNode.Attributes["quantity"].InnerText;
            float quantity = 1;
            // The quantity is parsed with culture 1033 (en-US), so "2.5" means two and a half in
            // any UI culture. Exponents such as "1E3" are accepted. If parsing fails, the item's
            // Quantity is left as it was.
            bool success = float.TryParse(quantityValue, System.Globalization.NumberStyles.Number | System.Globalization.NumberStyles.AllowExponent,
                new System.Globalization.CultureInfo(1033), out quantity);
            if (success) combinationItem.Quantity = quantity;
            if (materialNode.Attributes["quantityunit"] != null) combinationItem.QuantityUnit = materialNode.Attributes["quantityunit"].InnerText;
            if (materialNode.Attributes["identreference"] != null) combinationItem.IdentReference = materialNode.Attributes["identreference"].InnerText;

            System.Xml.XmlNode databaseNode = materialNode.SelectSingleNode("database");
            if (databaseNode == null) return;

            combinationItem.DatabaseID = databaseNode.Attributes["id"].InnerText.ToLower();
            combinationItem.DatabaseFilename  = databaseNode.Attributes["filename"].InnerText.ToLower();
        }

        /// <summary>
        /// An empty list serializes to an empty string rather than an empty root. After
        /// DeleteCombination, for example, the stored text becomes "" and IsCombination reads false
        /// on reload.
        /// </summary>
        string ConvertToCombinationData(List<MaterialCombinationItem> combinationItemList)
        {
            if (combinationItemList.Count == 0) return string.Empty;

            System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
            System.Xml.XmlDeclaration xmlDeclaration = xmlDocument.CreateXmlDeclaration(propertyVersion, null, null);
            xmlDocument.AppendChild(xmlDeclaration);

            System.Xml.XmlElement combinationItems = xmlDocument.CreateElement("combinationdata");
            xmlDocument.AppendChild(combinationItems);

            foreach (MaterialCombinationItem combinationItem in combinationItemList)
                combinationItems.AppendChild(CreateCombinationItemNode(xmlDocument, combinationItem));

            return xmlDocument.OuterXml;
        }

        /// <summary>
        /// Every attribute is written on each save, including position, so reloading keeps the
        /// stored order instead of falling back to index-based positions. The quantity uses culture
        /// 1033 so that ExtractCombinationItem can parse it back.
        /// </summary>
        private System.Xml.XmlElement CreateCombinationItemNode(System.Xml.XmlDocument xmlDocument, MaterialCombinationItem combinationItem)
        {
            System.Xml.XmlElement combinationItemElement = xmlDocument.CreateElement("combinationitem");
            combinationItemElement.SetAttribute("position", combinationItem.Position.ToString());
            combinationItemElement.SetAttribute("id", combinationItem.ID);
            combinationItemElement.SetAttribute("parent_id", combinationItem.ParentID);

            System.Xml.XmlElement materialElement = xmlDocument.CreateElement("material");
            materialElement.SetAttribute("id", combinationItem.MaterialID);
            materialElement.SetAttribute("quantity", combinationItem.Quantity.ToString(new System.Globalization.CultureInfo(1033)));
            materialElement.SetAttribute("quantityunit", combinationItem.QuantityUnit);
            materialElement.SetAttribute("identreference", combinationItem.IdentReference);

            System.Xml.XmlElement databaseElement = xmlDocument.CreateElement("database");
            databaseElement.SetAttribute("id", combinationItem.DatabaseID);
            databaseElement.SetAttribute("filename", combinationItem.DatabaseFilename);
            materialElement.AppendChild(databaseElement);

            combinationItemElement.AppendChild(materialElement);
            return combinationItemElement;
        }

        /// <summary>
        /// Changes only the cached list. The change reaches CombinationData at the next save,
        /// through OnSaving.
        /// </summary>
        public void AddCombinationItem(MaterialCombinationItem combinationItem)
        {
            CombinationItemList.Add(combinationItem);
        }

        /// <summary>
        /// Removes only the first matching item. Items whose parent_id refers to it stay in the
        /// list.
        /// </summary>
        public void RemoveCombinationItem(MaterialCombinationItem combinationItem)
        {
            CombinationItemList.Remove(combinationItem);
        }

        /// <summary>
        /// Creates a top-level item when parentCombinationItem is null, or a child item otherwise.
        /// The item gets a new GUID id and a position 10 above the current maximum: existing
        /// positions 10, 20 and 35 give 45, and an empty list gives 10. No material or database is
        /// set.
        /// </summary>
        public MaterialCombinationItem CreateCombinationItem(MaterialCombinationItem parentCombinationItem)
        {
            string parentID = string.Empty;
            if (parentCombinationItem != null) parentID = parentCombinationItem.ID;

            string id = System.Guid.NewGuid().ToString();
            int position = GetMaxPosition()+10;
            MaterialCombinationItem combinationItem = new MaterialCombinationItem(id, parentID);
            combinationItem.Position = position;

            AddCombinationItem(combinationItem);
            return combinationItem;
        }

        /// <summary>
        /// Returns 0 when the list is empty or no position is above 0.
        /// </summary>
        private int GetMaxPosition()
        {
            int maxPosition = 0;
            foreach (MaterialCombinationItem combinationItm in CombinationItemList)
                if (combinationItm.Position > maxPosition) maxPosition = combinationItm.Position;

            return maxPosition;
        }

        /// <summary>
        /// A null material returns null and adds nothing. Otherwise the material's own database ID
        /// and material ID are recorded.
        /// </summary>
        public MaterialCombinationItem CreateCombinationItem(MaterialCombinationItem parentCombinationItem, Material material)
        {
            if (material == null) return null;

            return CreateCombinationItem(parentCombinationItem, material.Owner.ID, material.ID);
        }

        /// <summary>
        /// Unlike the parent-only overload, this one sets no Position, so the item keeps
        /// MaterialCombinationItem's default. The IDs are stored as given and are not lowercased
        /// here.
        /// </summary>
        public MaterialCombinationItem CreateCombinationItem(MaterialCombinationItem parentCombinationItem, string databaseID, string materialID)
        {
            string parentID = string.Empty;
            if (parentCombinationItem != null) parentID = parentCombinationItem.ID;

            string id = System.Guid.NewGuid().ToString();
            MaterialCombinationItem combinationItem = new MaterialCombinationItem(id, parentID);

            AddCombinationItem(combinationItem);
            combinationItem.DatabaseID = databaseID;
            combinationItem.MaterialID = materialID;

            return combinationItem;
        }

        /// <summary>
        /// Save runs OnSaving, which serializes the now-empty list to an empty CombinationData
        /// string.
        /// </summary>
        public void DeleteCombination()
        {
            CombinationItemList.Clear();
            Save();
        }

        public void CombinationTransferMaterial()
        {
            CopyMaterialCombinationMaterialTo(Owner, null);
        }

        #endregion

        #region PropertyValues

        /// <summary>
        /// Empty text, text without "propertyvalues" in any case, or XML without a lowercase
        /// propertyvalues root gives an empty dictionary. When the root is found,
        /// extractPropertyVersion is reset before the version attribute is read, so a missing
        /// attribute leaves it empty rather than holding the version of an earlier parse. The early
        /// returns do not touch it.
        /// </summary>
        private Dictionary<string, Dictionary<string, List<MaterialPropertyValue>>> ConvertToPropertyValuesList(string propertyValuesText)
        {
            Dictionary<string, Dictionary<string, List<MaterialPropertyValue>>> materialValuesList = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, List<MaterialPropertyValue>>>();

            if (string.IsNullOrEmpty(propertyValuesText)) return materialValuesList;

            string nodeName = "propertyvalues";

            if (!propertyValuesText.ToLower().Contains(nodeName)) return materialValuesList;

            System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(propertyValuesText);
            System.Xml.XmlNode propertyValuesNode = xmlDocument.SelectSingleNode(string.Format("/{0}", nodeName));
            if (propertyValuesNode == null) return materialValuesList;

            extractPropertyVersion = string.Empty;
            System.Xml.XmlAttribute propertyVersionAttribute = propertyValuesNode.Attributes["version"];
            if (propertyVersionAttribute != null)
            {
                extractPropertyVersion = propertyVersionAttribute.InnerText;
            }

            return ExtractSystemNodes(propertyValuesNode);
        }

        /// <summary>
        /// Each propertysystem node needs a name attribute, which is lowercased. Dictionary.Add
        /// throws on a repeated name, so two systems named "ETIM" and "etim" cause an
        /// ArgumentException, unlike group mappings, which merge such entries.
        /// </summary>
        private Dictionary<string, Dictionary<string, List<MaterialPropertyValue>>> ExtractSystemNodes(System.Xml.XmlNode materialValuesNode)
        {
            Dictionary<string, Dictionary<string, List<MaterialPropertyValue>>> materialValuesList = new Dictionary<string, Dictionary<string, List<MaterialPropertyValue>>>();
            
            string nodeName = "propertysystem";

            System.Xml.XmlNodeList systemNodes = materialValuesNode.SelectNodes(nodeName);
            foreach (System.Xml.XmlNode systemNode in systemNodes)
            {
                string systemName = systemNode.Attributes["name"].InnerText.ToLower();
                Dictionary<string, List<MaterialPropertyValue>> propertyNodes = ExtractPropertyNodes(systemNode);

                materialValuesList.Add(systemName, propertyNodes);
            }

            return materialValuesList;
        }

        #endregion
    }
}
