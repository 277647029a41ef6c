/*
 * Converts material property data between XML and an in-memory map of system name, then property
 * name, then a list of MaterialPropertyValue entries. On the read side, ExtractPropertyNodes walks
 * the property elements of one system node and hands each one to ExtractValueNodes, which uses one
 * of two parsing rules chosen by the extractPropertyVersion field. On the write side,
 * ConvertToPropertyValues builds a propertyvalues root with one propertysystem element per system,
 * and CreatePropertyNode and CreateValueNode emit the elements and attributes. The
 * convertAllPropertyValues field carries a flag from the ConvertTo overloads into
 * CreateSystemNode. The public methods look up, create, replace and remove lists in
 * PropertyValuesList under lower-cased keys.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Collections.Generic;

using MitaTo.MatClass.EldaData;
using System.Globalization;
using MitaTo.TranslateServices;

namespace MatClass.Material
{
    public partial class Material : XPObject, IEldaDataMaterial
    {
        /// <summary>
        /// Builds the property map for one system node, keyed by the lower-cased name attribute of
        /// each direct property child. Every property element must carry a name attribute, because
        /// the indexer returns null for a missing one and InnerText is then read from null. An
        /// empty system node gives an empty dictionary.
        /// </summary>
        private Dictionary<string, List<MaterialPropertyValue>> ExtractPropertyNodes(XmlNode systemNode)
        {
            Dictionary<string, List<MaterialPropertyValue>> propertyValuesList = new Dictionary<string, List<MaterialPropertyValue>>();

            string XPATH_EXPRESSION = "property";
            XmlNodeList propertyIdentNodeList = systemNode.SelectNodes(XPATH_EXPRESSION);
            foreach (XmlNode propertyNode in propertyIdentNodeList)
            {
                // Keys are lower-cased, so "EAN" and "ean" collide and count as the same property.
                string propertyName = propertyNode.Attributes["name"].InnerText.ToLower();

                // Only the first occurrence of a name is parsed. Later property elements with the
                // same name (case-insensitive) are ignored, not merged.
                if (!propertyValuesList.ContainsKey(propertyName))
                {
                    List<MaterialPropertyValue> valueList = ExtractValueNodes(propertyNode);
                    propertyValuesList.Add(propertyName, valueList);
                }
            }


            return propertyValuesList;
        }

        /// <summary>
        /// Turns the propertyvalue children of one property element into entries and returns them
        /// in document order. When extractPropertyVersion is null or empty, the first branch runs:
        /// consecutive nodes can fill one shared entry, and min and max are marked either by
        /// position or by attribute values. Otherwise each node becomes exactly one entry, and min
        /// and max come from attribute names.
        /// </summary>
        private List<MaterialPropertyValue> ExtractValueNodes(XmlNode propertyNode)
        {
            List<MaterialPropertyValue> propertyValueList = new List<MaterialPropertyValue>();

            string XPATH_EXPRESSION = "propertyvalue";
            XmlNodeList propertyValueNodeList = propertyNode.SelectNodes(XPATH_EXPRESSION);
            if (string.IsNullOrEmpty(extractPropertyVersion))
            {
                // This entry stays open across loop passes until one of the completion checks
                // below adds it to the result and resets it to null.
                MaterialPropertyValue materialPropertyValue = null;

                // The pair rule applies only when the property has exactly two value nodes. For
                // example, two plain nodes with texts "1" and "5" produce a single entry with
                // MinValueText "1" and MaxValueText "5", and no ValueText.
                bool MinMaxNodes = (propertyValueNodeList.Count == 2);
                int propertyValueCounter = 0;
                foreach (XmlNode propertyValueNode in propertyValueNodeList)
                {
                    // The counter is 1-based and counts every node, so for the pair rule it tells
                    // the first node from the second.
                    propertyValueCounter += 1;
                    string propertyValue = propertyValueNode.InnerText;

                    // A fresh entry is created only when the previous one was completed. A node
                    // that did not complete an entry leaves its fields in place for the next node.
                    if (materialPropertyValue == null)
                        materialPropertyValue = new MaterialPropertyValue();

                    // The pair shortcut applies only to nodes without attributes. A node with
                    // attributes falls through to the attribute loop even when there are exactly
                    // two nodes.
                    if (propertyValueNode.Attributes.Count == 0)
                    {
                        // The first of two plain nodes only records the minimum. The continue
                        // skips all completion checks, so the entry stays open for the second
                        // node.
                        if ((MinMaxNodes) && (propertyValueCounter == 1))
                        {
                            materialPropertyValue.MinValueText = propertyValue;
                            continue;
                        }

                        // The second of two plain nodes closes the pair. If the first node had
                        // attributes, its entry may already have been added, and in that case this
                        // sets the maximum on a new entry.
                        if ((MinMaxNodes) && (propertyValueCounter == 2))
                        {
                            materialPropertyValue.MaxValueText = propertyValue;
                            propertyValueList.Add(materialPropertyValue);
                            materialPropertyValue = null;
                            continue;
                        }
                    }

                    // Language, supplier, company and position are recognised by attribute name.
                    // Min and max are recognised by attribute value, so an attribute such as
                    // type="min" makes the element text the minimum. Any other attribute is kept
                    // as an extra name/value pair.
                    foreach (XmlAttribute propertyValueAttribute in propertyValueNode.Attributes)
                    {
                        // Both attribute name and value are lower-cased before they are stored, so
                        // language codes, suppliers and extra attributes are held in lower case.
                        string attributeValue = propertyValueAttribute.InnerText.ToLower();
                        string attributeName = propertyValueAttribute.Name.ToLower();

                        if (string.Compare(attributeName, "language", true) == 0)
                            materialPropertyValue.Language = attributeValue;
                        else if (string.Compare(attributeName, "supplier", true) == 0)
                            materialPropertyValue.Supplier = attributeValue;
                        else if (string.Compare(attributeName, "company", true) == 0)
                            materialPropertyValue.Company = attributeValue;
                        else if (string.Compare(attributeName, "position", true) == 0)
                        {
                            // A position that does not parse as an integer is ignored, and
                            // Position keeps whatever value it already had.
                            int iPos = -1;
                            bool bConvertOK = Int32.TryParse(attributeValue, out iPos);
                            if (bConvertOK)
                                materialPropertyValue.Position = iPos;
                        }
                        else if (string.Compare(attributeValue, "min", true) == 0)
                            materialPropertyValue.MinValueText = propertyValue;
                        else if (string.Compare(attributeValue, "max", true) == 0)
                            materialPropertyValue.MaxValueText = propertyValue;
                        else
                            materialPropertyValue.AttributeValuesList.Add(attributeName, attributeValue);
                    }

                    // Hier muss eine Abfrage und ggf eine neue Instanz
                    // Es handelt sich um einen spezialfall, dass zwar ein Language und posiiton attribut vorhanden ist
                    // Aber der Wert, der der Position entrpicht NICHT unter einem attribut steht, sondernd er ist der element value.
                    // Dies ist bei ShortDescription, LogDescription,UTX,ULB (und natrlich GAPSymbol der FAll
                    // Also müssen diese Properties in einem eigenen Knoten dargestellt werden, am einfachsten in einem neuen Instance von propertyValue.
                    if ((!String.IsNullOrEmpty(materialPropertyValue.Language)) || (materialPropertyValue.Position >= 0))
                    {
                        // The position test is >= 0, so an explicit position="0" also completes
                        // the entry. The element text becomes ValueText even when a min or max
                        // attribute was seen on the same node.
                        materialPropertyValue.ValueText = propertyValue;
                        propertyValueList.Add(materialPropertyValue);
                        materialPropertyValue = null;
                    }

                    if ((materialPropertyValue != null) && (string.IsNullOrEmpty(materialPropertyValue.MinValueText)) && (string.IsNullOrEmpty(materialPropertyValue.MinValueText)))
                    {
                        materialPropertyValue.ValueText = propertyValue;
                        propertyValueList.Add(materialPropertyValue);
                        materialPropertyValue = null;
                    }

                    // An open entry that has both minimum and maximum is complete and is added here.
                    if ((materialPropertyValue != null) && (!string.IsNullOrEmpty(materialPropertyValue.MinValueText)) && (!string.IsNullOrEmpty(materialPropertyValue.MaxValueText)))
                    {
                        propertyValueList.Add(materialPropertyValue);
                        materialPropertyValue = null;
                    }
                }
            }
            else 
            {

                // In this branch every propertyvalue node yields its own entry, and nothing is
                // carried over between nodes. An empty node list returns an empty list.
                foreach (XmlNode propertyValueNode in propertyValueNodeList)
                {
                    string propertyValue = propertyValueNode.InnerText;
                
                    MaterialPropertyValue materialPropertyValue = new MaterialPropertyValue();
                    // Unlike the first branch, min and max are matched by attribute name here and
                    // take the attribute's lower-cased value, not the element text.
                    foreach (XmlAttribute propertyValueAttribute in propertyValueNode.Attributes)
                    {
                        string attributeValue = propertyValueAttribute.InnerText.ToLower();
                        string attributeName = propertyValueAttribute.Name.ToLower();
                
                        // Attribute names were already lower-cased, so the case-insensitive
                        // compare and an exact compare give the same result here.
                        if (string.Compare(attributeName, "min", true) == 0)
                            materialPropertyValue.MinValueText = attributeValue;
                        else if (string.Compare(attributeName, "max", true) == 0)
                            materialPropertyValue.MaxValueText = attributeValue;
                        else if (string.Compare(attributeName, "language", true) == 0)
                            materialPropertyValue.Language = attributeValue;
                        else if (string.Compare(attributeName, "supplier", true) == 0)
                            materialPropertyValue.Supplier = attributeValue;
                        else if (string.Compare(attributeName, "company", true) == 0)
                            materialPropertyValue.Company = attributeValue;
                        else if (string.Compare(attributeName, "position", true) == 0)
                            materialPropertyValue.Position = Int32.Parse(attributeValue); 
                        else
                            materialPropertyValue.AttributeValuesList.Add(attributeName, attributeValue);
                    }
                
                    // The element text is stored as ValueText for every node, including nodes that
                    // also carry min or max attributes.
                    materialPropertyValue.ValueText = propertyValue;
                
                    propertyValueList.Add(materialPropertyValue);
                }
            }

            return propertyValueList;
        }

        /// <summary>
        /// Resets the shared convertAllPropertyValues flag to false before serialising, so the base
        /// system gets no object fields and contains only the entries stored in the map. No value
        /// is marked as focused.
        /// </summary>
        private string ConvertToPropertyValues(Dictionary<string, Dictionary<string, List<MaterialPropertyValue>>> propertyValuesList)
        {
            convertAllPropertyValues = false;
            return ConvertToPropertyValues(propertyValuesList, null);
        }

        /// <summary>
        /// Stores the caller's flag in the field of the same name. CreateSystemNode reads that
        /// field, not a parameter, so the flag stays set for later calls that don't reset it.
        /// </summary>
        private string ConvertToPropertyValues(Dictionary<string, Dictionary<string, List<MaterialPropertyValue>>> materialValuesList, PropertyValueItem focusedPropertyValue, bool convertAllPropertyValues)
        {
            this.convertAllPropertyValues = convertAllPropertyValues;
            return ConvertToPropertyValues(materialValuesList, focusedPropertyValue);
        }

        /// <summary>
        /// Serialises the whole map to an XML string. The propertyVersion value is used both as the
        /// version in the XML declaration and as the version attribute of the root. Systems are
        /// written in the dictionary's key enumeration order. The declaration has to be appended
        /// before the root element so that it comes first in OuterXml.
        /// </summary>
        private string ConvertToPropertyValues(Dictionary<string, Dictionary<string, List<MaterialPropertyValue>>> materialValuesList, PropertyValueItem focusedPropertyValue)
        {
            XmlDocument xmlDocument = new XmlDocument();
            XmlDeclaration xmldecl = xmlDocument.CreateXmlDeclaration(propertyVersion, null, null);
            xmlDocument.AppendChild(xmldecl);
            XmlElement propertyValuesNode = xmlDocument.CreateElement("propertyvalues");
            propertyValuesNode.SetAttribute("version", propertyVersion);
            xmlDocument.AppendChild(propertyValuesNode);


            foreach (string systemName in materialValuesList.Keys)
            {
                Dictionary<string, List<MaterialPropertyValue>> propertyList = materialValuesList[systemName];
                propertyValuesNode.AppendChild(CreateSystemNode(xmlDocument, systemName, propertyList, focusedPropertyValue));
            }

            return xmlDocument.OuterXml;
        }

        /// <summary>
        /// Writes a document that holds only a propertysystem named "base". Because the property
        /// list passed on is null, its content comes only from the object's own fields. It is empty
        /// unless convertAllPropertyValues was left true by an earlier call.
        /// </summary>
        private string ConvertToBasePropertyValues(PropertyValueItem focusedPropertyValue)
        {
            XmlDocument xmlDocument = new XmlDocument();
            XmlDeclaration xmldecl = xmlDocument.CreateXmlDeclaration(propertyVersion, null, null);
            xmlDocument.AppendChild(xmldecl);
            XmlElement propertyValuesNode = xmlDocument.CreateElement("propertyvalues");
            propertyValuesNode.SetAttribute("version", propertyVersion);
            xmlDocument.AppendChild(propertyValuesNode);

            string systemName = "base";
            propertyValuesNode.AppendChild(CreateSystemNode(xmlDocument, systemName, null, focusedPropertyValue));

            return xmlDocument.OuterXml;
        }


        /// <summary>
        /// Convenience overload that builds a system node with no focused value.
        /// </summary>
        private XmlElement CreateSystemNode(XmlDocument xmlDocument, string systemName, Dictionary<string, List<MaterialPropertyValue>> propertyList)
        {
            return CreateSystemNode(xmlDocument, systemName, propertyList, null);
        }

        /// <summary>
        /// Formats a timestamp in the sortable "s" pattern (yyyy-MM-ddTHH:mm:ss) under a fixed
        /// culture, independent of the machine's regional settings. DateTime.MinValue is treated as
        /// "no value" and gives an empty string.
        /// </summary>
        private string ConvertToXML(DateTime dateTime)
        {

            if (dateTime == DateTime.MinValue)
                return string.Empty;

            return dateTime.ToString("s", new CultureInfo(1033));
        }
        /// <summary>
        /// Same formatting as ConvertToXML, but only the date part is kept, by cutting the sortable
        /// text before its "T" separator. MinValue again gives an empty string.
        /// </summary>
        private string ConvertToXMLDate(DateTime dateTime)
        {
            if (dateTime == DateTime.MinValue)
                return string.Empty;

            string xmlDateTime = dateTime.ToString("s", new CultureInfo(1033));
            // The "s" pattern always contains a "T", so IndexOf cannot return -1 here.
            return xmlDateTime.Substring(0, xmlDateTime.IndexOf("T"));
        }

        /// <summary>
        /// Builds one propertysystem element. For the system named "base" (case-insensitive), and
        /// only when convertAllPropertyValues is set, the object's own fields are written first as
        /// single-value properties. Entries from propertyList follow, but a name the base block has
        /// already written is skipped, so the object field wins over a stored entry with the same
        /// name.
        /// </summary>
        private XmlElement CreateSystemNode(XmlDocument xmlDocument, string systemName, Dictionary<string, List<MaterialPropertyValue>> propertyList, PropertyValueItem focusedPropertyValue)
        {
            XmlElement systemNode = xmlDocument.CreateElement("propertysystem");
            systemNode.SetAttribute("name", systemName);

            // Hier werden die einzelnen base Werte auf evtl exstierende property abgesucht.
            // Wenn diese existieren, dann wird dort der base Wert aus der Eigenchaft genommen 
            if (string.Compare(systemName, "base", true) == 0)
            {

                // This flag is instance state set by the ConvertTo overloads. Calling this method
                // directly uses whatever value the last of those calls left behind.
                if (convertAllPropertyValues)
                {
                    // Dieser Teil beschreibt durch den Aufruf von CreatePropertyNode(..) alle properties "standardmässig"
                    // Fehlt eine der Eigenschaften im Content, so wird ein Propertyknoten angelegt welcher einen (Standard)Value hat (leeren)!
                    // Dies gilt nur für Baseknoten!
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "IdentReference", this.IdentReference, focusedPropertyValue));
                    // Each line writes one property with a single value node. Its name is
                    // lower-cased by CreatePropertyNode, and it is marked focused if it matches
                    // focusedPropertyValue.
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "TypeReference", this.TypeReference, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "EAN", this.EAN, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "CompanySpecificTypeReference", this.CompanySpecificTypeReference, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "OrderReference", this.OrderReference, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "AlternativeOrderReference", this.AlternativeOrderReference, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "Manufacturer", this.Manufacturer, focusedPropertyValue));

                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "StateERP", this.StateERP, focusedPropertyValue));

                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "StorageFlag", this.StorageFlag, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "DiscontinuedFlag", this.DiscontinuedFlag, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "ProductHierarchy", this.ProductHierarchy, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "Priority", this.Priority, focusedPropertyValue));
                    // Numeric fields are converted to text with a fixed culture, so the decimal
                    // separator in the XML does not depend on the current thread culture.
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "ListPrice", this.ListPrice.ToString(new CultureInfo(1033)), focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "NetPrice", this.NetPrice.ToString(new CultureInfo(1033)), focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "PurchasePrice", this.PurchasePrice.ToString(new CultureInfo(1033)), focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "TransferPrice", this.TransferPrice.ToString(new CultureInfo(1033)), focusedPropertyValue));
                    // Price validity dates are written as date-only text, and an unset (MinValue)
                    // date is written as an empty value.
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "PricesValidStartDate", ConvertToXMLDate(this.PricesValidStartDate), focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "PricesValidEndDate", ConvertToXMLDate(this.PricesValidEndDate), focusedPropertyValue));

                    // The element name "SurchargeCode" carries the SurchargeCodeMetal field.
                    // Readers of the XML see only the shorter name.
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "SurchargeCode", this.SurchargeCodeMetal, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "SurchargeCodeCu", this.SurchargeCodeCu, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "SurchargeCodeAl", this.SurchargeCodeAl, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "SurchargeCodeAg", this.SurchargeCodeAg, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "Branch", this.Branch, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "Department", this.Department, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "UserDefinedData1", this.UserDefinedData1, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "UserDefinedData2", this.UserDefinedData2, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "UserDefinedData3", this.UserDefinedData3, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "UserDefinedData4", this.UserDefinedData4, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "TempData", this.TempData, focusedPropertyValue));

                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "GrossWeight", this.GrossWeight.ToString(new CultureInfo(1033)), focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "NetWeight", this.NetWeight.ToString(new CultureInfo(1033)), focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "TareWeight", this.TareWeight.ToString(new CultureInfo(1033)), focusedPropertyValue));

                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "AluminiumWeight", this.AluminiumWeight.ToString(new CultureInfo(1033)), focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "CopperWeight", this.CopperWeight.ToString(new CultureInfo(1033)), focusedPropertyValue));

                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "MountingTime", this.MountingTime.ToString(new CultureInfo(1033)), focusedPropertyValue));

                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "EnvelopeSizeDepth", this.EnvelopeSizeDepth.ToString(new CultureInfo(1033)), focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "EnvelopeSizeHeight", this.EnvelopeSizeHeight.ToString(new CultureInfo(1033)), focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "EnvelopeSizeWidth", this.EnvelopeSizeWidth.ToString(new CultureInfo(1033)), focusedPropertyValue));

                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "QuantityPerListPrice", QuantityPerListPrice.ToString(new CultureInfo(1033)), focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "QuantityPerNetPrice", QuantityPerNetPrice.ToString(new CultureInfo(1033)), focusedPropertyValue));
                    // The property is named QuantityPerNetOrderUnit in the XML, but its value
                    // comes from QuantityPerOrderUnit.
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "QuantityPerNetOrderUnit", QuantityPerOrderUnit.ToString(new CultureInfo(1033)), focusedPropertyValue));

                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "DiscountGroup", this.DiscountGroup, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "Supplier", this.Supplier, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "DataSheetLink", this.DataSheetLink, focusedPropertyValue));
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "DrawingNumber", this.DrawingNumber, focusedPropertyValue));

                    // The value written is whatever GetExistingImageFilename returns for
                    // FullImageFilename, not FullImageFilename itself.
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, "ImageFilename", GetExistingImageFilename(FullImageFilename), focusedPropertyValue));
                }
            }

            // With no stored list (as in ConvertToBasePropertyValues), the node holds only what
            // the base block wrote, or nothing at all.
            if (propertyList == null)
                return systemNode;

            // Stored entries are appended in key enumeration order after any base fields.
            foreach (string propertyName in propertyList.Keys)
            {
                // Duplicates are found by a text search of the serialised children for the exact
                // name attribute. Base names are written lower-cased, so a stored key is skipped
                // only if its spelling matches the lower-cased base name. The closing quote in the
                // pattern keeps "netprice" from matching "netpricex".
                string compareString = string.Format("property name=\"{0}\"", propertyName);
                // A child element's serialised text starts with "<", so a real match can never be
                // at index 0. Treating 0 or -1 as absent therefore only lets through names that do
                // not appear at all.
                if (systemNode.InnerXml.IndexOf(compareString) <= 0)
                {
                    List<MaterialPropertyValue> valueList = propertyList[propertyName];
                    systemNode.AppendChild(CreatePropertyNode(xmlDocument, propertyName, valueList, focusedPropertyValue));
                }
            }

            return systemNode;
        }

        /// <summary>
        /// Builds a single-value property node for one named object field, matched
        /// case-insensitively, with no focus marking. Besides base-block names it covers
        /// CircuitSymbol, Connections, GAPSymbol, ClassLetter, Category and PowerLoss. Some
        /// base-block names, such as EAN, StateERP and Supplier, have no branch here. Any name
        /// without a branch returns null.
        /// </summary>
        private XmlElement CreatePropertyNode(XmlDocument xmlDocument, string propertyName)
        {
            PropertyValueItem propertyValueItem = null;

            if (String.Compare(propertyName, "IdentReference", true) == 0)
            { return CreatePropertyNode(xmlDocument, "IdentReference", this.IdentReference, propertyValueItem); }

            if (String.Compare(propertyName, "TypeReference", true) == 0)
            { return CreatePropertyNode(xmlDocument, "TypeReference", this.TypeReference, propertyValueItem); }

            if (String.Compare(propertyName, "CompanySpecificTypeReference", true) == 0)
            { return CreatePropertyNode(xmlDocument, "CompanySpecificTypeReference", this.CompanySpecificTypeReference, propertyValueItem); }

            if (String.Compare(propertyName, "OrderReference", true) == 0)
            { return CreatePropertyNode(xmlDocument, "OrderReference", this.OrderReference, propertyValueItem); }

            if (String.Compare(propertyName, "AlternativeOrderReference", true) == 0)
            { return CreatePropertyNode(xmlDocument, "AlternativeOrderReference", this.AlternativeOrderReference, propertyValueItem); }

            if (String.Compare(propertyName, "Manufacturer", true) == 0)
            { return CreatePropertyNode(xmlDocument, "Manufacturer", this.Manufacturer, propertyValueItem); }

            if (String.Compare(propertyName, "StorageFlag", true) == 0)
            { return CreatePropertyNode(xmlDocument, "StorageFlag", this.StorageFlag, propertyValueItem); }

            if (String.Compare(propertyName, "DiscontinuedFlag", true) == 0)
            { return CreatePropertyNode(xmlDocument, "DiscontinuedFlag", this.DiscontinuedFlag, propertyValueItem); }

            if (String.Compare(propertyName, "ProductHierarchy", true) == 0)
            { return CreatePropertyNode(xmlDocument, "ProductHierarchy", this.ProductHierarchy, propertyValueItem); }

            if (String.Compare(propertyName, "Priority", true) == 0)
            { return CreatePropertyNode(xmlDocument, "Priority", this.Priority, propertyValueItem); }

            if (String.Compare(propertyName, "ListPrice", true) == 0)
            { return CreatePropertyNode(xmlDocument, "ListPrice", this.ListPrice.ToString(new CultureInfo(1033)), propertyValueItem); }

            if (String.Compare(propertyName, "NetPrice", true) == 0)
            { return CreatePropertyNode(xmlDocument, "NetPrice", this.NetPrice.ToString(new CultureInfo(1033)), propertyValueItem); }

            if (String.Compare(propertyName, "PurchasePrice", true) == 0)
            { return CreatePropertyNode(xmlDocument, "PurchasePrice", this.PurchasePrice.ToString(new CultureInfo(1033)), propertyValueItem); }

            if (String.Compare(propertyName, "TransferPrice", true) == 0)
            { return CreatePropertyNode(xmlDocument, "TransferPrice", this.TransferPrice.ToString(new CultureInfo(1033)), propertyValueItem); }

            if (String.Compare(propertyName, "PricesValidStartDate", true) == 0)
            { return CreatePropertyNode(xmlDocument, "PricesValidStartDate", ConvertToXMLDate(this.PricesValidStartDate), propertyValueItem); }

            if (String.Compare(propertyName, "PricesValidEndDate", true) == 0)
            { return CreatePropertyNode(xmlDocument, "PricesValidEndDate", ConvertToXMLDate(this.PricesValidEndDate), propertyValueItem); }

            // As in the base block, "SurchargeCode" is served from SurchargeCodeMetal.
            if (String.Compare(propertyName, "SurchargeCode", true) == 0)
            { return CreatePropertyNode(xmlDocument, "SurchargeCode", this.SurchargeCodeMetal, propertyValueItem); }

            if (String.Compare(propertyName, "SurchargeCodeCu", true) == 0)
            { return CreatePropertyNode(xmlDocument, "SurchargeCodeCu", this.SurchargeCodeCu, propertyValueItem); }

            if (String.Compare(propertyName, "SurchargeCodeAl", true) == 0)
            { return CreatePropertyNode(xmlDocument, "SurchargeCodeAl", this.SurchargeCodeAl, propertyValueItem); }

            if (String.Compare(propertyName, "SurchargeCodeAg", true) == 0)
            { return CreatePropertyNode(xmlDocument, "SurchargeCodeAg", this.SurchargeCodeAg, propertyValueItem); }
            if (String.Compare(propertyName, "Branch", true) == 0)
            { return CreatePropertyNode(xmlDocument, "Branch", this.Branch, propertyValueItem); }
            if (String.Compare(propertyName, "UserDefinedData1", true) == 0)
            { return CreatePropertyNode(xmlDocument, "UserDefinedData1", this.UserDefinedData1, propertyValueItem); }
            if (String.Compare(propertyName, "UserDefinedData2", true) == 0)
            { return CreatePropertyNode(xmlDocument, "UserDefinedData2", this.UserDefinedData2, propertyValueItem); }
            if (String.Compare(propertyName, "UserDefinedData3", true) == 0)
            { return CreatePropertyNode(xmlDocument, "UserDefinedData3", this.UserDefinedData3, propertyValueItem); }
            if (String.Compare(propertyName, "UserDefinedData4", true) == 0)
            { return CreatePropertyNode(xmlDocument, "UserDefinedData4", this.UserDefinedData4, propertyValueItem); }
            if (String.Compare(propertyName, "TempData", true) == 0)
            { return CreatePropertyNode(xmlDocument, "TempData", this.TempData, propertyValueItem); }
            if (String.Compare(propertyName, "Department", true) == 0)
            { return CreatePropertyNode(xmlDocument, "Department", this.Department, propertyValueItem); }

            if (String.Compare(propertyName, "GrossWeight", true) == 0)
            { return CreatePropertyNode(xmlDocument, "GrossWeight", this.GrossWeight.ToString(new CultureInfo(1033)), propertyValueItem); }
            if (String.Compare(propertyName, "NetWeight", true) == 0)
            { return CreatePropertyNode(xmlDocument, "NetWeight", this.NetWeight.ToString(new CultureInfo(1033)), propertyValueItem); }
            if (String.Compare(propertyName, "TareWeight", true) == 0)
            { return CreatePropertyNode(xmlDocument, "TareWeight", this.TareWeight.ToString(new CultureInfo(1033)), propertyValueItem); }
            // The names from here on are not written by the base block in CreateSystemNode, so
            // they are reachable only through this lookup.
            if (String.Compare(propertyName, "CircuitSymbol", true) == 0)
            { return CreatePropertyNode(xmlDocument, "CircuitSymbol", this.CircuitSymbol, propertyValueItem); }

            if (String.Compare(propertyName, "Connections", true) == 0)
            { return CreatePropertyNode(xmlDocument, "Connections", this.Connections, propertyValueItem); }

            if (String.Compare(propertyName, "GAPSymbol", true) == 0)
            { return CreatePropertyNode(xmlDocument, "GAPSymbol", this.GAPSymbol, propertyValueItem); }

            if (String.Compare(propertyName, "ClassLetter", true) == 0)
            { return CreatePropertyNode(xmlDocument, "ClassLetter", this.ClassLetter, propertyValueItem); }

            if (String.Compare(propertyName, "Category", true) == 0)
            { return CreatePropertyNode(xmlDocument, "Category", this.Category, propertyValueItem); }
            if (String.Compare(propertyName, "PowerLoss", true) == 0)
            { return CreatePropertyNode(xmlDocument, "PowerLoss", this.PowerLoss.ToString(new CultureInfo(1033)), propertyValueItem); }

            return null;
        }

        /// <summary>
        /// Convenience overload that writes a multi-value property node without a focused value.
        /// </summary>
        private XmlElement CreatePropertyNode(XmlDocument xmlDocument, string propertyName, List<MaterialPropertyValue> valueList)
        {
            return CreatePropertyNode(xmlDocument, propertyName, valueList, null);
        }

        /// <summary>
        /// Writes a property element with the lower-cased name and one propertyvalue child per
        /// entry, in list order. An empty list produces a property element with no children. The
        /// same lower-cased name is passed on so that focus matching compares like with like.
        /// </summary>
        private XmlElement CreatePropertyNode(XmlDocument xmlDocument, string propertyName, List<MaterialPropertyValue> valueList, PropertyValueItem focusedPropertyValue)
        {
            string lpropertyName = propertyName.ToLower();
            XmlElement propertyNode = xmlDocument.CreateElement("property");
            propertyNode.SetAttribute("name", lpropertyName);

            foreach (MaterialPropertyValue value in valueList)
            {
                propertyNode.AppendChild(CreateValueNode(xmlDocument, lpropertyName, value, focusedPropertyValue));
            }
            return propertyNode;
        }
        /// <summary>
        /// Single-value variant: the property element always has exactly one propertyvalue child
        /// holding the given text.
        /// </summary>
        private XmlElement CreatePropertyNode(XmlDocument xmlDocument, string propertyName, string propertyValue, PropertyValueItem focusedPropertyValue)
        {

            string lpropertyName = propertyName.ToLower();
            XmlElement propertyNode = xmlDocument.CreateElement("property");
            propertyNode.SetAttribute("name", lpropertyName);
            propertyNode.AppendChild(CreateValueNode(xmlDocument, lpropertyName, propertyValue, focusedPropertyValue));

            return propertyNode;
        }

        /// <summary>
        /// Builds the value node for one entry. First the text and any focus flag are set, then the
        /// extra attributes (lower-cased), then the named fields. SetAttribute replaces an existing
        /// attribute of the same name, so a named field such as language overrides an extra
        /// attribute stored under that key. Empty or null min, max, language, supplier and company
        /// are left out, and position is written only when it is zero or greater.
        /// </summary>
        private XmlElement CreateValueNode(XmlDocument xmlDocument, string propertyName, MaterialPropertyValue materialPropertyValue, PropertyValueItem focusedPropertyValue)
        {
            XmlElement valueNode = CreateValueNode(xmlDocument, propertyName, materialPropertyValue.ValueText, focusedPropertyValue);
            foreach (KeyValuePair<string, string> attributeValue in materialPropertyValue.AttributeValuesList)
            {
                string key = attributeValue.Key.ToLower();
                string value = attributeValue.Value.ToLower();
                valueNode.SetAttribute(key, value);
            }

            // Min and max are written as attributes with their text unchanged. ValueText stays the
            // element content, so an entry can carry both a value and a range.
            if (!String.IsNullOrEmpty(materialPropertyValue.MinValueText))
                valueNode.SetAttribute("min", materialPropertyValue.MinValueText);

            if (!String.IsNullOrEmpty(materialPropertyValue.MaxValueText))
                valueNode.SetAttribute("max", materialPropertyValue.MaxValueText);

            if (materialPropertyValue.Position >= 0)
                valueNode.SetAttribute("position", materialPropertyValue.Position.ToString());

            // Language, supplier and company are lower-cased again on output, so their case in the
            // XML never depends on how they were set in memory.
            if (!String.IsNullOrEmpty(materialPropertyValue.Language))
                valueNode.SetAttribute("language", materialPropertyValue.Language.ToLower());

            if (!String.IsNullOrEmpty(materialPropertyValue.Supplier))
                valueNode.SetAttribute("supplier", materialPropertyValue.Supplier.ToLower());

            if (!String.IsNullOrEmpty(materialPropertyValue.Company))
                valueNode.SetAttribute("company", materialPropertyValue.Company.ToLower());

            return valueNode;
        }

        /// <summary>
        /// Creates one propertyvalue element whose content is the given text. If a focused item is
        /// given and its PropertyName matches this property (case-insensitive), the node gets
        /// focused="true". For a multi-value property, every value node of that property is marked,
        /// not just one of them.
        /// </summary>
        private XmlElement CreateValueNode(XmlDocument xmlDocument, string propertyName, string propertyValue, PropertyValueItem focusedPropertyValue)
        {
            XmlElement valueNode = xmlDocument.CreateElement("propertyvalue");

            valueNode.InnerText = propertyValue;

            if (focusedPropertyValue != null)
            {
                if (String.Compare(focusedPropertyValue.PropertyName, propertyName, true) == 0)
                { valueNode.SetAttribute("focused", "true"); }
            }

            return valueNode;

        }

        /// <summary>
        /// Gibt eine Liste zurück die je nach Parameter den Inhalt von &lt;property&gt;-Knoten des angegebenen propertyName verkapselt.
        /// </summary>
        /// <param name="propertyName">Ist der Wert vom Attribut des &lt;property&gt;-Knoten.</param>
        /// <returns>Eine List des Typs string</returns>
        private List<string> GetPropertyValueAttributeNameList(string propertyName)
        {
            // Only five names (case-insensitive) return an entry. The two description properties
            // return "language", gapsymbol, utx and ulb return "position", and any other name
            // returns an empty list. The list never holds more than one item.
            List<string> propertyValueAttributes = new List<string>();

            if (string.Compare(propertyName, "shortdescription", true) == 0)
                propertyValueAttributes.Add("language");
            else
            if (string.Compare(propertyName, "longdescription", true) == 0)
                propertyValueAttributes.Add("language");
            else
            if (string.Compare(propertyName, "gapsymbol", true) == 0)
            {
                propertyValueAttributes.Add("position");
            }
            else
            if (string.Compare(propertyName, "utx", true) == 0)
            {
                propertyValueAttributes.Add("position");
            }
            else
            if (string.Compare(propertyName, "ulb", true) == 0)
            {
                propertyValueAttributes.Add("position");
            }


            return propertyValueAttributes;
        }

        /// <summary>
        /// Überprüft ob der propertyName ein Property value-Liste oder einzelenr Wert ist
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public bool HasPropertyValueList(string propertyName)
        {
            // Matching is a substring search in this semicolon-joined text after lower-casing, not
            // a comparison against whole items. "gapsymbol", "utx" and "ulb" return true, and so
            // does any name that occurs inside the text.
            string HasList = "gapsymbol;utx;ulb";

            return HasList.Contains(propertyName.ToLower());
        }
        /// <summary>
        /// The system is found by GetSystemNameByPropertyName. If it returns null or empty, the
        /// two-argument overload returns null.
        /// </summary>
        public List<MaterialPropertyValue> GetPropertyValueList(string propertyName)
        {
            string systemName = GetSystemNameByPropertyName(propertyName);
            return GetPropertyValueList(systemName, propertyName);
        }

        /// <summary>
        /// Get-or-create lookup. Missing system or property keys are added with empty containers,
        /// so even a read changes PropertyValuesList. The list returned is the instance stored in
        /// the map, so a caller's changes to it are kept. It returns null only when systemName is
        /// null or empty or when PropertyValuesList itself is null.
        /// </summary>
        public List<MaterialPropertyValue> GetPropertyValueList(string systemName, string propertyName)
        {
            if (string.IsNullOrEmpty(systemName))
                return null;

            // Both keys are lower-cased, which matches how ExtractPropertyNodes stores property
            // names. Lookups are therefore case-insensitive as long as the map was filled in lower
            // case.
            string lsystemName = systemName.ToLower();
            string lpropertyName = propertyName.ToLower();

            if (PropertyValuesList == null)
                return null;

            if (!PropertyValuesList.ContainsKey(lsystemName))
            {
                PropertyValuesList.Add(lsystemName, new Dictionary<string, List<MaterialPropertyValue>>());
            }

            Dictionary<string, List<MaterialPropertyValue>> propertyList = PropertyValuesList[lsystemName];
            if (!propertyList.ContainsKey(lpropertyName))
                {
                propertyList.Add(lpropertyName, new List<MaterialPropertyValue>());
                }


            return propertyList[lpropertyName];
        }

        /// <summary>
        /// Removes one property from one system. Any null or empty name, a missing map, or an
        /// unknown system or property simply returns, with no error.
        /// </summary>
        public void RemovePropertyValueList(string systemName, string propertyName)
        {
            if (string.IsNullOrEmpty(systemName))
                return;

            if (string.IsNullOrEmpty(propertyName))
                return;

            string lsystemName = systemName.ToLower();
            string lpropertyName = propertyName.ToLower();

            if (PropertyValuesList == null)
                return;

            if (!PropertyValuesList.ContainsKey(lsystemName))
            {
                return;
            }

            Dictionary<string, List<MaterialPropertyValue>> propertyList = PropertyValuesList[lsystemName];
            if (!propertyList.ContainsKey(lpropertyName))
            {
                return;
            }

            // Only the property key is removed. The system's dictionary stays in place even when
            // it ends up empty.
            propertyList.Remove(lpropertyName);

        }


        /// <summary>
        /// Removes a whole system, with all its properties, under its lower-cased name. A null or
        /// empty name, a missing map or an unknown system leaves everything unchanged.
        /// </summary>
        public void RemovePropertyValueList(string systemName)
        {
            if (string.IsNullOrEmpty(systemName))
                return;


            string lsystemName = systemName.ToLower();
            if (PropertyValuesList == null)
                return;

            if (!PropertyValuesList.ContainsKey(lsystemName))
            {
                return;
            }

            PropertyValuesList.Remove(lsystemName);

        }

        /// <summary>
        /// Replaces the stored entries for a property in place. The list is fetched or created
        /// through GetPropertyValueList, then cleared and refilled. The same list instance
        /// therefore stays in the map, and anyone holding a reference to it sees the new content.
        /// When the lookup returns null (empty system name or no map), nothing is stored.
        /// </summary>
        public void SetPropertyValueList(string systemName, string propertyName, List<MaterialPropertyValue> propertyValueList)
        {

            List<MaterialPropertyValue> myPropertValueList = GetPropertyValueList(systemName, propertyName);
            if (myPropertValueList == null)
                return;

            myPropertValueList.Clear();
            // AddRange copies the item references, not the items. The stored list shares its
            // MaterialPropertyValue objects with the caller's list, but the two lists stay
            // separate.
            myPropertValueList.AddRange(propertyValueList);
        }
    }
}
