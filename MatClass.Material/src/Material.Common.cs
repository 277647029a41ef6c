/*
 * Gives the persistent material object its XML export, its localized descriptions, its
 * classification group mappings, its feature values and its supplier-specific prices. Property
 * values live in PropertyValuesList, a dictionary keyed by lowercased system name and then by
 * lowercased property name, where each entry holds a list of MaterialPropertyValue; most accessors
 * here only pick the system, property, language or supplier and pass them to the shared get/set
 * helpers. Group mappings are persisted as the GroupMappings string and parsed on demand into the
 * cached GroupMappingList, which the string setter discards. TransferFeatureValues moves a
 * material from one classification system to another, asking the user through dialogs for any
 * missing group or feature mapping and rebuilding the destination entry of PropertyValuesList.
 */
using System;
using System.IO;
using System.Collections.Generic;
using DevExpress.Xpo;
using System.Windows.Forms;
using System.Drawing;
using MitaTo.TranslateServices;
using MatClass.ClassificationSystem;
using System.Xml;
using System.Threading;
using System.Text;
using MitaTo.MatClass.EldaData;

namespace MatClass.Material
  {
  public partial class Material : XPObject, IEldaDataMaterial
  {
    #region Hilfsmethoden für Properties

    #region GetMaterialValueAsXML
    /// <summary>
    /// Erstellt ein XML-Dokument für diese eine Eigenschaft. 
    /// </summary>
    /// <param name="propertyName">Der Name der Eigenschaft</param>
    /// <param name="propertyValue">Der Wert der Eigenschaft</param>
    /// <returns>XML-Dokument als string</returns>
    /// <remarks>Die anderen Eigenschaften sind im Dokument immer leer, auch wenn im Material z.B. eine Long-Description gesetzt ist.
    /// Die Bereitstellung des XML-Dokuments fuer die Ermittlung aller gesetzten Eigenschaftswerte bei einem Material erfolgt in GetMaterialValuesXmlElement
    /// </remarks>
    public string GetMaterialValueAsXML(string systemName, string propertyName, string propertyValue)
    {
      //Dokument anlegen
      XmlDocument materialValuesXmlDocument = new XmlDocument();
      // The version argument comes from propertyVersion, and the encoding is the UTF-8 body name
      // ("utf-8"). XmlDocument allows a declaration only as its first node, so it is appended
      // before the root element.
      XmlDeclaration xmlDeclaration = materialValuesXmlDocument.CreateXmlDeclaration(propertyVersion, Encoding.UTF8.BodyName, null);
      materialValuesXmlDocument.AppendChild(xmlDeclaration);

      //Eine Element zur Auslagerung des Materials einfuegen
      XmlElement root = GetMaterialElementXmlElement(materialValuesXmlDocument);
      // The root is the shared material element with its id and its database child, as built by
      // GetMaterialElementXmlElement; this document gets no group mappings or combination data.
      materialValuesXmlDocument.AppendChild(root);

      // Builds material > propertyvalues(version) > propertysystem(name) > one property node. The
      // system name is lowercased, so "ETIM-3.0" is written as name="etim-3.0".
      XmlElement propertyValuesElement = materialValuesXmlDocument.CreateElement("propertyvalues");
      propertyValuesElement.SetAttribute("version", propertyVersion);
      root.AppendChild(propertyValuesElement);

      XmlElement propertySystemElement = materialValuesXmlDocument.CreateElement("propertysystem");
      propertySystemElement.SetAttribute("name", systemName.ToLower());
      propertyValuesElement.AppendChild(propertySystemElement);

      // When CreatePropertyNode returns null, the propertysystem element stays empty but is still
      // part of the output.
      XmlElement node = CreatePropertyNode(materialValuesXmlDocument, propertyName, propertyValue, null);
      if (node != null)
      {
        propertySystemElement.AppendChild(node);
      }

      // OuterXml includes the declaration; the encoding in it only declares UTF-8 and does not
      // change the .NET string.
      string xmlString = materialValuesXmlDocument.OuterXml;
      return (xmlString);
    }
    #endregion
    #region ClearPropertyValueList
    /// <summary>
    /// loescht alle Werte aus der angegebenen Eigenschaft des entprechenden Systems
    /// </summary>
    /// <param name="propertyName">Name der Eigenschaft</param>
    private void ClearPropertyValueList(string propertyName)
    {
      // Resolves the owning system from the property name and hands off to the two-argument
      // overload.
      ClearPropertyValueList(GetSystemNameByPropertyName(propertyName), propertyName);
    }
    /// <summary>
    /// loescht alle Werte aus der angegebenen Eigenschaft des entprechenden Systems
    /// </summary>
    /// <param name="systemName">Name des Systems</param>
    /// <param name="propertyName">Name der Eigenschaft</param>
    private void ClearPropertyValueList(string systemName, string propertyName)
    {
      // Both keys are lowercased before lookup, so the store has to use lowercase keys. A missing
      // system or property is a no-op rather than an error.
      if (PropertyValuesList.ContainsKey(systemName.ToLower()) == false)
      {
        return;
      }
      Dictionary<string, List<MaterialPropertyValue>> propertyValues = PropertyValuesList[systemName.ToLower()];
      if (propertyValues.ContainsKey(propertyName.ToLower()) == true)
      {
        // Empties the list in place: the key and the list instance stay, so any code holding that
        // list sees it become empty.
        propertyValues[propertyName.ToLower()].Clear();
      }
    }

    #endregion

    #region GetMaterialPropertyValueList
    /// <summary>
    /// Ermittelt die Werte der angegebenen Eigenschaft und des anegebenen Systems
    /// </summary>
    /// <param name="systemName">Name des Systems</param>
    /// <param name="propertyName">Name der Eigenschaft</param>
    /// <returns>Liste mit allen bisher zugeordneten Werten für diese Eigenschaft</returns>
    private List<MaterialPropertyValue> GetMaterialPropertyValueList(string systemName, string propertyName)
    {
      // The system entry has to exist already, because the dictionary indexer throws
      // KeyNotFoundException when it doesn't. Only the property lookup below is guarded.
      Dictionary<string, List<MaterialPropertyValue>> baseProperties = PropertyValuesList[systemName.ToLower()];
      if (baseProperties.ContainsKey(propertyName.ToLower()) == true)
      {
        // Returns the stored list instance itself, so changes the caller makes to it go straight
        // into PropertyValuesList.
        return baseProperties[propertyName.ToLower()];
      }

      //Properties
      List<MaterialPropertyValue> valuesList = new List<MaterialPropertyValue>();
      // Fallback when nothing is stored: the name is matched case-insensitively against a fixed
      // set of scalar properties. For example "listprice" matches "ListPrice" and yields a
      // one-element list wrapping ListPrice. A name that matches none of them yields an empty
      // list.
      if (String.Compare(propertyName, "IdentReference", true) == 0)
      {
        valuesList.Add(new MaterialPropertyValue(IdentReference));
      }
      if (String.Compare(propertyName, "TypeReference", true) == 0)
      {
        valuesList.Add(new MaterialPropertyValue(TypeReference));
      }
      if (String.Compare(propertyName, "OrderReference", true) == 0)
      {
        valuesList.Add(new MaterialPropertyValue(OrderReference));
      }
      if (String.Compare(propertyName, "Connections", true) == 0)
      {
        valuesList.Add(new MaterialPropertyValue(Connections));
      }
      if (String.Compare(propertyName, "GAPSymbol", true) == 0)
      {
        valuesList.Add(new MaterialPropertyValue(GAPSymbol));
      }
      if (String.Compare(propertyName, "UTX", true) == 0)
      {
        valuesList.Add(new MaterialPropertyValue(UTX));
      }
      if (String.Compare(propertyName, "ULB", true) == 0)
      {
        valuesList.Add(new MaterialPropertyValue(ULB));
      }

      // paylods
      if (String.Compare(propertyName, "ListPrice", true) == 0)
      {
        valuesList.Add(new MaterialPropertyValue(ListPrice));
      }
      if (String.Compare(propertyName, "ShortDescription", true) == 0)
      {
        valuesList.Add(new MaterialPropertyValue(ShortDescription));
      }
      if (String.Compare(propertyName, "LongDescription", true) == 0)
      {
        valuesList.Add(new MaterialPropertyValue(LongDescription));
      }

      // The fallback list is never added to PropertyValuesList, so anything added to it by the
      // caller is not kept.
      return valuesList;
    }
    #endregion
    #region ChangeXmlEncoding
    /// <summary>
    /// aendert die Kodierung eines XML-Dokuments 
    /// </summary>
    /// <param name="xmlDoc">Datenquelle für die Aenderung der Kodierung</param>
    /// <param name="newEncoding">neue Kodierung</param>
    /// <returns>das XML-Dokument in der neuen Kodierung</returns>
    private XmlDocument ChangeXmlEncoding(XmlDocument xmlDoc, string newEncoding)
    {
      // Only rewrites the encoding attribute of a declaration that is already the first node. A
      // document without one is returned unchanged. The same instance is modified and returned.
      if (xmlDoc.FirstChild.NodeType == XmlNodeType.XmlDeclaration)
      {
        XmlDeclaration xmldecl = (XmlDeclaration)xmlDoc.FirstChild;
        xmldecl.Encoding = newEncoding;
      }
      return (xmlDoc);
    }

    #endregion
    #region GetPropertyValuesXmlElement

    /// <summary>
    /// Convenience overload that exports without a focused property value.
    /// </summary>
    public XmlElement GetMaterialValuesXmlElement(XmlDocument xmlDocument)
    {
      return GetMaterialValuesXmlElement(xmlDocument, null);
    }
    public XmlElement GetMaterialElementXmlElement(XmlDocument xmlDocument)
    {
      // Produces <material id><database/></material>. The database child is always present, but
      // its id and filename attributes are written only when the material has an Owner.
      XmlElement rootNode = xmlDocument.CreateElement("material");
      rootNode.SetAttribute("id", this.ID);

      XmlElement databaseNode = xmlDocument.CreateElement("database");
      if (Owner != null)
      {
        databaseNode.SetAttribute("id", Owner.ID);
        databaseNode.SetAttribute("filename", Owner.Filename);
      }
      rootNode.AppendChild(databaseNode);
      return (rootNode);
    }
    /// <summary>
    /// fuellt die Properties eines Materials 
    /// </summary>
    /// <param name="xmlDocument">XML-Dokument</param>
    /// <returns>XML-Element mit den Eigenschaften</returns>
    public XmlElement GetMaterialValuesXmlElement(XmlDocument xmlDocument, PropertyValueItem focusedPropertyValue)
    {
      // Assembles the full material element by concatenating serialized fragments onto InnerXml,
      // in this order: group mappings, property values, combination data.
      XmlElement resultNode = GetMaterialElementXmlElement(xmlDocument);

      // Gruppenmappings neu generieren ...
      XmlDocument newXmlDocument = new XmlDocument();
      // Reading GroupMappingList parses GroupMappings on first use, which fills the backing field
      // groupMappingList that is passed on the next line. The Count check has to run first, or the
      // field could still be null.
      if (this.GroupMappingList.Count > 0)
      {
        newXmlDocument.LoadXml(ConvertToGroupMappings(this.groupMappingList));
        XmlNode xmlNode = newXmlDocument.SelectSingleNode("groupmappings");
        // Assigning InnerXml reparses the whole content and replaces all children with new nodes.
        // References taken earlier to child nodes, such as the database element, are then detached
        // from this tree.
        resultNode.InnerXml = resultNode.InnerXml + xmlNode.OuterXml;
      }

      // Eigenschaften aus der aktiven Zuordnung hinzufuegen
      // Base-Gruppe im Leerfall anlegen
      if (this.PropertyValuesList.ContainsKey("base") == false)
      {
        // Adding an empty "base" group when it is missing makes the Count check below always true.
        // Exporting therefore also adds that entry to the material's own store.
        this.PropertyValuesList.Add("base", new Dictionary<string, List<MaterialPropertyValue>>());
      }
      if (this.PropertyValuesList.Count > 0)
      {
        // The converted string is parsed on its own, and its root propertyvalues element is copied
        // after any groupmappings element.
        newXmlDocument.LoadXml(ConvertToPropertyValues(this.propertyValuesList, focusedPropertyValue, true));
        XmlNode xmlNode = newXmlDocument.SelectSingleNode("/propertyvalues");
        resultNode.InnerXml = resultNode.InnerXml + xmlNode.OuterXml;
      }

      // visuelle Komponenten mit einbinden
      if (this.CombinationItemList.Count > 0)
      {
        // The combination data arrives as a string fragment and is appended to InnerXml unparsed,
        // so it must be well-formed XML for the assignment to succeed.
        resultNode.InnerXml = resultNode.InnerXml + GetCombinationDataAsXML();
      }

      return (resultNode);
    }

    #endregion
    #endregion


    #region Keywords

    /// <summary>
    /// Enthaelt Schluesselworte fuer dieses Material
    /// </summary>
    [DevExpress.Xpo.Size(SizeAttribute.Unlimited)]
    public string Keywords
    {
      get
      {
        return keywords;
      }
      set
      {
        keywords = value;
      }
    }
    #endregion
    #region ShortDescriptions

    /// <summary>
    /// Enthaelt die Kurzbeschreibungen fuer dieses Material
    /// </summary>
    [DevExpress.Xpo.Size(SizeAttribute.Unlimited)]
    public string ShortDescriptions
    {
      get
      {
        return shortDescriptions;
      }
      set
      {
        shortDescriptions = value;
      }
    }
    #endregion
    #region ShortDescriptionDE
    /// <summary>
    /// Kurzbezeichnung in deutscher Sprache
    /// </summary>
    [DevExpress.Xpo.NonPersistent]
    public string ShortDescriptionDE
    {
      // Language-fixed view of the "shortdescription" value in the "base" system, here for "DE".
      // It is not persisted itself; reads and writes go through GetShortDescription and
      // SetShortDescription.
      get
      {
        return GetShortDescription("DE");
      }
      set
      {
        SetShortDescription(value, "DE");
      }
    }
    #endregion
    #region LongDescriptionDE
    /// <summary>
    /// Langtext in deutscher Sprache
    /// </summary>     
    [DevExpress.Xpo.NonPersistent]
    public string LongDescriptionDE
    {
      // Language-fixed view of the "longdescription" value in the "base" system for "DE", routed
      // through GetLongDescription and SetLongDescription.
      get
      {
        return GetLongDescription("DE");
      }
      set
      {
        SetLongDescription(value, "DE");
      }
    }
    #endregion
    #region LongDescriptionEN
    /// <summary>
    /// Langtext in englischer Sprache
    /// </summary>
    [DevExpress.Xpo.NonPersistent]
    public string LongDescriptionEN
    {
      get
      {
        return GetLongDescription("EN");
      }
      set
      {
        SetLongDescription(value, "EN");
      }
    }
    #endregion
    #region LongDescriptionFR
    /// <summary>
    /// Langtext in franzoesischer Sprache
    /// </summary>
    [DevExpress.Xpo.NonPersistent]
    public string LongDescriptionFR
    {
      get
      {
        return GetLongDescription("FR");
      }
      set
      {
        SetLongDescription(value, "FR");
      }
    }
    #endregion
    #region ShortDescriptionEN
    /// <summary>
    /// Kurzbezeichnung in englischer Sprache
    /// </summary>
    [DevExpress.Xpo.NonPersistent]
    public string ShortDescriptionEN
    {
      get
      {
        return GetShortDescription("EN");
      }
      set
      {
        SetShortDescription(value, "EN");
      }
    }
    #endregion
    #region ShortDescriptionFR
    /// <summary>
    /// Kurzbezeichnung in franzoesischer Sprache
    /// </summary>
    [DevExpress.Xpo.NonPersistent]
    public string ShortDescriptionFR
    {
      get
      {
        return GetShortDescription("FR");
      }
      set
      {
        SetShortDescription(value, "FR");
      }
    }
    #endregion
    #region ShortDescriptionNL
    /// <summary>
    /// Same short-description pattern as the DE/EN/FR properties, with the language code "NL".
    /// </summary>
    [DevExpress.Xpo.NonPersistent]
    public string ShortDescriptionNL
    {
      get
      {
        return GetShortDescription("NL");
      }
      set
      {
        SetShortDescription(value, "NL");
      }
    }
    #endregion
    #region ShortDescriptionPL
    [DevExpress.Xpo.NonPersistent]
    public string ShortDescriptionPL
    {
      get
      {
        return GetShortDescription("PL");
      }
      set
      {
        SetShortDescription(value, "PL");
      }
    }
    #endregion
    #region ShortDescriptionRU
    [DevExpress.Xpo.NonPersistent]
    public string ShortDescriptionRU
    {
      get
      {
        return GetShortDescription("RU");
      }
      set
      {
        SetShortDescription(value, "RU");
      }
    }
    #endregion
    #region ShortDescriptionES
    [DevExpress.Xpo.NonPersistent]
    public string ShortDescriptionES
    {
      get
      {
        return GetShortDescription("ES");
      }
      set
      {
        SetShortDescription(value, "ES");
      }
    }
    #endregion
    #region ShortDescriptionHU
    [DevExpress.Xpo.NonPersistent]
    public string ShortDescriptionHU
    {
      get
      {
        return GetShortDescription("HU");
      }
      set
      {
        SetShortDescription(value, "HU");
      }
    }
    #endregion
    #region ShortDescriptionIT
    [DevExpress.Xpo.NonPersistent]
    public string ShortDescriptionIT
    {
      get
      {
        return GetShortDescription("IT");
      }
      set
      {
        SetShortDescription(value, "IT");
      }
    }
    #endregion
    #region ShortDescriptionZH
    [DevExpress.Xpo.NonPersistent]
    public string ShortDescriptionZH
    {
      get
      {
        return GetShortDescription("ZH");
      }
      set
      {
        SetShortDescription(value, "ZH");
      }
    }
    #endregion


    #region Hilfsmethoden fuer Properties
    #region GetShortDescription
    /// <summary>
    /// Every short-description accessor ends here. The language code is passed through unchanged:
    /// the fixed properties pass two uppercase letters, and ShortDescription passes whatever
    /// TwoLetterISOLanguageName returns.
    /// </summary>
    public string GetShortDescription(string language)
    {
      return GetPropertyValueByLanguage("base", "shortdescription", language);
    }
    #endregion
    #region SetShortDescription
    public void SetShortDescription(string valueText, string language)
    {
      SetPropertyValueByLanguage("base", "shortdescription", valueText, language);
    }
    #endregion
    #region GetLongDescription
    public string GetLongDescription(string language)
    {
      return GetPropertyValueByLanguage("base", "longdescription", language);
    }
    #endregion
    #region SetLongDescription

    /// <summary>
    /// Counterpart to GetLongDescription; it writes into the "base" system under "longdescription"
    /// for the given language.
    /// </summary>
    public void SetLongDescription(string valueText, string language)
    {
      SetPropertyValueByLanguage("base", "longdescription", valueText, language);
    }
    #endregion
    #endregion


    #region GroupMappings
    /// <summary>
    /// Enthaelt die Gruppenzuordnungen fuer dieses Material.
    /// </summary>
    [DevExpress.Xpo.Size(SizeAttribute.Unlimited)]
    public string GroupMappings
    {
      get
      {
        return groupMappings;
      }
      set
      {
        // Replacing the raw string also discards the parsed cache. Without the reset,
        // GroupMappingList would keep returning the mappings parsed from the old string.
        groupMappings = value;
        groupMappingList = null;
      }
    }
    #endregion
    #region GroupMappingList

    [DevExpress.Xpo.NonPersistent]
    public Dictionary<string, List<string>> GroupMappingList
    {
      get
      {
        // Lazy parse on first access. Later reads return the same cached dictionary until
        // GroupMappings is set again.
        if (groupMappingList == null)
        {
          groupMappingList = ConvertToGroupMappingList(this.GroupMappings);
        }
        return groupMappingList;
      }
    }
    #endregion
    #region Hilfsmethoden für GroupMappings
    #region IsType
    public bool IsType(MaterialType materialType)
    {
      // Each of the three handled MaterialType members is a group ID in the "ProPlan" system; for
      // example Cable checks IsMapped("ProPlan", "Cable"). Any other member returns false.
      switch (materialType)
      {
        case MaterialType.Cable:
          return IsMapped("ProPlan", "Cable");
        case MaterialType.Terminal:
          return IsMapped("ProPlan", "Terminal");
        case MaterialType.MultipleTerminal:
          return IsMapped("ProPlan", "MultipleTerminal");
      }
      return false;
    }
    #endregion
    #region IsMapped
    /// <summary>
    /// Prueft, ob ein Material der angegebenen Gruppe zugeordnet ist
    /// </summary>
    /// <param name="systemName">Name des Klassifikationssystems (z.B. 'ETIM-3.0', 'ECLASS-5.1', 'ECLASS-5.1.3')</param>
    /// <param name="classificationGroupID">ID der Klassifikationsgruppe</param>
    /// <returns>true wenn die Gruppe zugeornet ist, false wenn keine Zuornung vorhanden ist</returns>
    public bool IsMapped(string systemName, string classificationGroupID)
    {
      // An empty system name or group ID returns false before any lookup.
      if (string.IsNullOrEmpty(systemName))
      {
        return false;
      }
      if (string.IsNullOrEmpty(classificationGroupID))
      {
        return false;
      }
      // A system with no mapping (null) returns false. Otherwise the IDs are compared
      // case-insensitively, and the method returns true on the first match.
      List<string> ids = GetGroupMapping(systemName);
      if (ids == null)
      {
        return false;
      }
      foreach (string id in ids)
      {
        if (string.Compare(id, classificationGroupID, true) == 0)
        {
          return true;
        }
      }
      return false;
    }
    #endregion
    #region IsMapped
    /// <summary>
    /// The system's VersionName selects the mapping list. An entry matches if it equals either the
    /// group's ID or its Name, ignoring case. A group without a ClassificationSystem returns false.
    /// </summary>
    public bool IsMapped(MatClass.ClassificationSystem.ClassificationGroup classificationGroup)
    {
      if (classificationGroup.ClassificationSystem == null)
      {
        return false;
      }
      List<string> ids = GetGroupMapping(classificationGroup.ClassificationSystem.VersionName);
      if (ids == null)
      {
        return false;
      }
      foreach (string id in ids)
      {
        if (string.Compare(id, classificationGroup.ID, true) == 0)
        {
          return true;
        }
        if (string.Compare(id, classificationGroup.Name, true) == 0)
        {
          return true;
        }
      }
      return false;
    }
    /// <summary>
    /// Prueft, ob ein Material einer der angegebenen Gruppen zugeordnet ist
    /// </summary>
    /// <param name="groups">zu pruefenden Klassifikationsgruppen</param>
    /// <returns>true wenn eine der Gruppen zugeornet ist, false wenn keine Zuornung vorhanden ist</returns>
    public bool IsMapped(List<ClassificationGroup> groups)
    {
      // Returns false for an empty list, skips groups that have no system or no mapping, and
      // returns true on the first group whose ID or Name appears among the mapped IDs.
      if (groups.Count == 0)
      {
        return false;
      }
      foreach (ClassificationGroup group in groups)
      {
        if (group.ClassificationSystem == null)
        {
          continue;
        }
        // bei hierarchischen Materialien kann eine Gruppe durchaus mehrere Zuordnungen haben.
        // Wir ermitteln also die Zuordnung vollstaendig und checken dann alle ab
        List<string> ids = GetGroupMapping(group.ClassificationSystem.VersionName);
        if (ids == null)
        {
          continue;
        }
        foreach (string id in ids)
        {
          if (string.Compare(id, group.ID, true) == 0)
          {
            return true;
          }
          if (string.Compare(id, group.Name, true) == 0)
          {
            return true;
          }
        }
      }
      return false;
    }
    #endregion
    #region GroupMappingETIM3
    [DevExpress.Xpo.NonPersistent]
    public string GroupMappingETIM3
    {
      get
      {
        // Returns the first mapped ID for the system, or string.Empty. The setter replaces the
        // mapping through SetGroupMapping.
        return GetGroupMappingGroupName("ETIM-3.0");
      }
      set
      {
        SetGroupMapping("ETIM-3.0", value);
      }
    }
    #endregion
    #region GroupMappingETIM4
    [DevExpress.Xpo.NonPersistent]
    public string GroupMappingETIM4
    {
      get
      {
        return GetGroupMappingGroupName("ETIM-4.0");
      }
      set
      {
        SetGroupMapping("ETIM-4.0", value);
      }
    }
    #region GetGroupMappingGroupName
    /// <summary>
    /// Only the first mapped ID is returned; further entries are ignored. Null and empty mapping
    /// lists both give string.Empty.
    /// </summary>
    private string GetGroupMappingGroupName(string systemName)
    {
      List<string> mappings = GetGroupMapping(systemName);
      if (mappings == null)
      {
        return string.Empty;
      }
      if (mappings.Count == 0)
      {
        return string.Empty;
      }
      return mappings[0];
    }
    #endregion
    #endregion
    #region GroupMappingECLASS51
    [DevExpress.Xpo.NonPersistent]
    public string GroupMappingECLASS51
    {
      get
      {
        // Same first-entry logic as GetGroupMappingGroupName, written inline for "ECLASS-5.1".
        List<string> mappings = GetGroupMapping("ECLASS-5.1");
        if (mappings == null)
        {
          return string.Empty;
        }
        if (mappings.Count == 0)
        {
          return string.Empty;
        }
        return mappings[0];
      }
      set
      {
        SetGroupMapping("ECLASS-5.1", value);
      }
    }
    #endregion
    #endregion


    #region FeatureValueEF000228

    [DevExpress.Xpo.NonPersistent]
    public string FeatureValueEF000228
    {
      get
      {
        // Reads and writes a single feature of the "ETIM-3.0" system through the string-based
        // property helpers.
        return GetPropertyValue("ETIM-3.0", "EF000228");
      }
      set
      {
        SetPropertyValue("ETIM-3.0", "EF000228", value);
      }
    }
    #endregion


    #region GAPSymbol
    [DevExpress.Xpo.NonPersistent]
    public string GAPSymbol
    {
      get
      {
        // The getter reads through GetPropertyValues, while the setter writes through
        // SetValueByPosition; GAPSymbol1 reads only position 1 of the same property.
        return GetPropertyValues("proplan", "gapsymbol");
      }
      set
      {
        SetValueByPosition("proplan", "gapsymbol", value);
      }
    }
    [DevExpress.Xpo.NonPersistent]
    public string GAPSymbol1
    {
      get
      {
        return GetPropertyValueByPosition("proplan", "gapsymbol", 1);
      }
    }
    #endregion
    #region UTX
    [DevExpress.Xpo.NonPersistent]
    public string UTX
    {
      get
      {
        return GetPropertyValues("proplan", "utx");
      }
      set
      {
        // UTX and ULB follow the same "proplan" read/write pairing as GAPSymbol.
        SetValueByPosition("proplan", "utx", value);
      }
    }
    #endregion
    #region ULB
    [DevExpress.Xpo.NonPersistent]
    public string ULB
    {
      get
      {
        return GetPropertyValues("proplan", "ulb");
      }
      set
      {
        SetValueByPosition("proplan", "ulb", value);
      }
    }
    #endregion


    #region Funktionen fuer Merkmalswerte (ETIM Features)

    #region Delete*


    #region DeleteFeatureValue
    /// <summary>
    /// Deleting means setting the value to null through SetFeatureValue. A null item returns false.
    /// </summary>
    public bool DeleteFeatureValue(FeatureItem item)
    {
      if (item == null)
      {
        return false;
      }
      return SetFeatureValue(item, null);
    }
    #endregion
    #endregion
    #region Transfer*
    public bool TransferFeatureValue(FeatureItem sourceFeatureItem, FeatureItem destinationFeatureItem, bool deleteSourceValue)
    {
      if (sourceFeatureItem == null)
      {
        return false;
      }
      if (destinationFeatureItem == null)
      {
        return false;
      }
      // The source is deleted only after the destination was set successfully and
      // deleteSourceValue is true. The result of the delete is ignored, so the return value
      // reflects only the set.
      bool result = SetFeatureValue(destinationFeatureItem, GetFeatureValue(sourceFeatureItem));
      if (result == true)
      {
        if (deleteSourceValue == true)
        {
          DeleteFeatureValue(sourceFeatureItem);
        }
      }
      return result;
    }
    #endregion
    #region Get*/Set*

    #region GetFeatureValue
    public string GetFeatureValue(FeatureItem item)
    {
      if (item == null)
      {
        return string.Empty;
      }
      // An item without a system name uses the name-only overload. Otherwise both the system and
      // the feature name select the value.
      if (string.IsNullOrEmpty(item.SystemName))
      {
        return GetPropertyValue(item.Name);
      }
      return GetPropertyValue(item.SystemName, item.Name);
    }
    #endregion
    #region SetFeatureValue
    public bool SetFeatureValue(FeatureItem item, string featureValue)
    {
      if (item == null)
      {
        return false;
      }
      if (string.IsNullOrEmpty(item.SystemName))
      {
        // Values are set with CultureInfo.CurrentCulture, in both the name-only and the
        // system-qualified overload.
        return SetPropertyValue(item.Name, featureValue, System.Globalization.CultureInfo.CurrentCulture);
      }
      return SetPropertyValue(item.SystemName, item.Name, featureValue, System.Globalization.CultureInfo.CurrentCulture);
    }
    #endregion
    #endregion
    #endregion


    #region IEldaDataMaterial Member


    /// <summary>
    /// Moving from source to destination has two phases: first find the destination group (same ID,
    /// stored mapping, or user dialog) and map the material to it, then rebuild the destination's
    /// property values feature by feature. Any step that finds nothing returns early, leaving the
    /// earlier steps in effect.
    /// </summary>
    public void TransferFeatureValues(string sourceSystemName, string destinationSystemName)
    {
      if ((string.IsNullOrEmpty(sourceSystemName) == true) || (string.IsNullOrEmpty(destinationSystemName) == true))
      {
        return;
      }
      // Lowercased names are used for the keyword lookups, the mapping lookups and the
      // PropertyValuesList keys. SetGroupMapping below receives destinationSystemName with its
      // original casing.
      string sourceName = sourceSystemName.ToLower();
      string destinationName = destinationSystemName.ToLower();
      ClassificationSystem.ClassificationSystem sourceClassificationSystem = ClassificationSystem.ClassificationSystem.GetClassificationSystemByKeyword(sourceName);
      if (sourceClassificationSystem == null)
      {
        return;
      }
      List<string> groupMappings = this.GetGroupMapping(sourceName);
      if (groupMappings.Count == 0)
      {
        return;
      }
      // Only the first group the material is mapped to in the source system takes part in the
      // transfer.
      string sourceGroupID = groupMappings[0];
      ClassificationSystem.ClassificationGroup sourceClassificationGroup = sourceClassificationSystem.GetClassificationGroup(sourceGroupID);
      if (sourceClassificationGroup == null)
      {
        return;
      }

      ClassificationSystem.ClassificationSystem destinationClassificationSystem = ClassificationSystem.ClassificationSystem.GetClassificationSystemByKeyword(destinationName);
      if (destinationClassificationSystem == null)
      {
        return;
      }

      string destinationGroupID = string.Empty;
      // When the destination system has a group with the same ID, that group is used directly,
      // with no stored mapping and no dialog.
      ClassificationSystem.ClassificationGroup destinationClassificationGroup = destinationClassificationSystem.GetClassificationGroup(sourceGroupID);
      if (destinationClassificationGroup != null)
      {
        destinationGroupID = sourceGroupID;
      }
      else
      {
        List<string> groupMappingIDs = sourceClassificationGroup.GetGroupMappingIDs(destinationName);
        // With no stored group mapping, the user is asked. Cancelling or leaving the field empty
        // ends the transfer before anything on the material changes.
        if (groupMappingIDs.Count == 0)
        {
          GroupMappingForm f = new GroupMappingForm();
          f.ClassificationSystemName = sourceSystemName;
          f.ClassificationGroupID = string.Format("{0} ({1})", sourceClassificationGroup.ID, sourceClassificationGroup.Name);
          DialogResult dr = f.ShowDialog();
          if (dr != DialogResult.OK)
          {
            return;
          }
          string destinationGroupIDs = f.Mappings;
          if (string.IsNullOrEmpty(destinationGroupIDs))
          {
            return;
          }
          // The answer is split on ';'. Each ID is stored as a mapping on the source group and
          // added to the local list, and Reload refreshes the group's mapping collection. "A;B"
          // therefore stores two mappings.
          string[] ids = destinationGroupIDs.Split(";".ToCharArray());
          foreach (string id in ids)
          {
            sourceClassificationGroup.AddGroupMapping(destinationName, id);
            groupMappingIDs.Add(id);
          }
          sourceClassificationGroup.ClassificationGroupMappings.Reload();
        }
        // More than one destination ID ends the transfer, even right after the dialog; the
        // mappings just stored remain.
        if (groupMappingIDs.Count > 1)
        {
          return;
        }
        destinationGroupID = groupMappingIDs[0];
        if (string.IsNullOrEmpty(destinationGroupID) == true)
        {
          return;
        }
        // A destination ID of "?", or one not found in the destination system, also ends the
        // transfer.
        if (string.Compare(destinationGroupID, "?", true) == 0)
        {
          return;
        }
        destinationClassificationGroup = destinationClassificationSystem.GetClassificationGroup(destinationGroupID);
        if (destinationClassificationGroup == null)
        {
          return;
        }
      }

      // 1. Setze die Beziehung bei den Materialien
      SetGroupMapping(destinationSystemName, destinationGroupID);


      // 2. Setze die Werte der Eigenschaften neu. Für diesen Prozess muss allerdings auch eine
      // Beziehung in der Datenbasis bezüglich der Kombination Gruppe-Merkmal-Merkmalswert bestehen

      // Ermittle die aktivierten Eigenschaftswerte
      Dictionary<string, List<MaterialPropertyValue>> oldPropertyValuesList;
      // Without stored values for the source system, the transfer ends after the mapping step.
      bool result = PropertyValuesList.TryGetValue(sourceName, out oldPropertyValuesList);
      if (result == false)
      {
        return;
      }

      // erstelle neue Eigenschaftswerte zur destinationGroup ...
      // bereinige die Eigenschaftswertedatenbasis
      if (PropertyValuesList.ContainsKey(destinationName))
      {
        // Any existing destination values are discarded. The rebuilt dictionary is added at the
        // end even if it stays empty.
        PropertyValuesList.Remove(destinationName);
      }
      Dictionary<string, List<MaterialPropertyValue>> newPropertyValuesList = new Dictionary<string, List<MaterialPropertyValue>>();
      // ermittle die Eigenschaftsstammdaten ...
      foreach (KeyValuePair<string, List<MaterialPropertyValue>> pair in oldPropertyValuesList)
      {
        string featureID = pair.Key;
        // The feature ID from the source is looked up in the destination group. A null template
        // means the destination group has no feature with that ID.
        ClassificationSystem.ClassificationGroupFeatureTemplate destinationFeatureTemplate = destinationClassificationGroup.GetFeatureTemplate(featureID);
        List<MaterialPropertyValue> oldPropertyValues = pair.Value;
        List<MaterialPropertyValue> newPropertyValues = new List<MaterialPropertyValue>();
        // ermittle die aktivierten Werte und deren Eigenschaftswerte und übertrage sie auf die neue
        // Gruppe merkmalsbezogen
        foreach (MaterialPropertyValue materialPropertyValue in oldPropertyValues)
        {
          // analysiere ob Feature identisch ist
          if (destinationFeatureTemplate != null)
          {
            // A value allowed by the destination template is carried over as the same
            // MaterialPropertyValue instance, so source and destination then share it.
            if (destinationFeatureTemplate.IsValueAllowed(materialPropertyValue.ValueText))
            {
              // oke Werte sind identisch, weitergeben
              newPropertyValues.Add(materialPropertyValue);
              continue;
            }
          }
          // analysiere oder frage nach, ob Feature gemappt ist ...
          ClassificationSystem.ClassificationGroupFeatureTemplate sourceFeatureTemplate = sourceClassificationGroup.GetFeatureTemplate(featureID);
          // Values that were not carried over directly go through the source template's value
          // mappings. Without a source template, such a value is dropped.
          if (sourceFeatureTemplate != null)
          {
            ClassificationSystem.ClassificationGroupFeatureTemplateMapping materialFeatureTemplateValueTemplate =
              sourceFeatureTemplate.GetFeatureTemplateMapping(destinationName, materialPropertyValue.ValueText);
            // No stored mapping for this value: the user is asked, with the destination feature
            // prefilled as "?". Cancelling skips only this value.
            if (materialFeatureTemplateValueTemplate == null)
            {
              // frage nach ...
              FeatureMappingForm sourceDialog = new FeatureMappingForm();
              sourceDialog.Material = string.Format("{0} {1}", this.OrderReference, this.TypeReference);
              sourceDialog.ClassificationSystemName = sourceSystemName;
              sourceDialog.ClassificationGroupID = string.Format("{0} ({1})", sourceClassificationGroup.ID, sourceClassificationGroup.Description);
              sourceDialog.FeatureID = featureID;
              sourceDialog.DestinationClassificationGroupID = destinationClassificationGroup.ID;
              sourceDialog.ValueID = materialPropertyValue.ValueText;
              sourceDialog.DestinationFeatureID = "?";
              sourceDialog.DestinationValueID = string.Empty;
              DialogResult sdr = sourceDialog.ShowDialog();
              if (sdr != DialogResult.OK)
              {
                continue;
              }
              string sourceValueID = materialPropertyValue.ValueText;
              // If the dialog leaves the destination value empty, the mapping is stored with an
              // empty source value ID instead of the current value text.
              if (sourceDialog.DestinationValueID == string.Empty)
              {
                sourceValueID = string.Empty;
              }
              materialFeatureTemplateValueTemplate = sourceFeatureTemplate.AddFeatureTemplateMapping(destinationName, sourceValueID,
                sourceDialog.DestinationFeatureID, sourceDialog.DestinationValueID);
              sourceFeatureTemplate.Mappings.Reload();
            }

            if (materialFeatureTemplateValueTemplate != null)
            {
              // A destination feature of "?" drops the value. Otherwise the source
              // MaterialPropertyValue is stored under the lowercased destination feature ID as a
              // one-element list. The first value mapped to an ID wins, and later ones are
              // ignored.
              if (materialFeatureTemplateValueTemplate.DestinationFeatureID != "?")
              {
                string sourceFeatureID = materialFeatureTemplateValueTemplate.DestinationFeatureID;
                string sourceFeatureIDLower = sourceFeatureID.ToLower();
                List<MaterialPropertyValue> newFeatureValues = new List<MaterialPropertyValue>();
                newFeatureValues.Add(materialPropertyValue);
                // Sonderfall ListOfValues infolge ungültiger Eigenschaftsdatenbasen wird hier geprüft
                if (newPropertyValuesList.ContainsKey(sourceFeatureIDLower) == false)
                {
                  newPropertyValuesList.Add(sourceFeatureIDLower, newFeatureValues);
                }
              }
            }
          }
        }
        // A feature none of whose values were directly allowed gets no entry under its own ID.
        if (newPropertyValues.Count > 0)
        {
          // The directly carried values replace any entry that an earlier source feature in this
          // loop added as a mapped destination feature.
          newPropertyValuesList[featureID] = newPropertyValues;
        }
      }
      // Datenbasis zur Klassifikationsgruppe hinzufügen
      PropertyValuesList.Add(destinationName, newPropertyValuesList);

    }

    #endregion

    #region Shortdescription

    [NonPersistent]
    public string ShortDescription
    {
      get
      {
        // Uses TranslateService.CurrentCulture, while LongDescription uses the thread's
        // CurrentUICulture. For a German culture, TwoLetterISOLanguageName gives "de".
        return GetShortDescription(TranslateService.CurrentCulture.TwoLetterISOLanguageName);
      }
      set
      {
        SetShortDescription(value, TranslateService.CurrentCulture.TwoLetterISOLanguageName);
      }
    }

    /// <summary>
    /// Kurzbezeichnung in der aktuellen Sprache
    /// </summary>
    [NonPersistent]
    public string TranslatedShortDescription
    {
      get
      {
        // The stored short description is passed through TranslateService as text. Its language is
        // still the one chosen by ShortDescription.
        return TranslateService.Translate(ShortDescription);
      }
    }

    /// <summary>
    /// Uebersetzt einen Text unter Beachtung des Akronyms
    /// </summary>
    public static string GetShortDescriptionCaption()
    {
      // Appends the current language code to the translated label. If Translate returns "Short
      // text" and the culture is English, the result is "Short text (en)".
      string workText = TranslateService.Translate("Kurztext");
      return string.Format("{0} ({1})", workText, TranslateService.CurrentCulture.TwoLetterISOLanguageName);
    }

    #endregion

    #region Longdescription

    /// <summary>
    /// Langbeschreibung
    /// </summary>
    [NonPersistent]
    public string LongDescription
    {
      get
      {
        return GetLongDescription(Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
      }
      set
      {
        SetLongDescription(value, Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
      }
    }
    #endregion

    #region Description

    #region SetDescriptions ...

    public void SetDescriptions(Material material)
    {
    }
    #endregion
    #endregion




    #region Funktionen fuer Lieferanten

    #region Supplier depending APIs

    #region SupplierSpecificDiscountGroup

    #region Set*

    #region SetSupplierSpecificDiscountGroup
    public void SetSupplierSpecificDiscountGroup(string discountGroup)
    {
      // The default supplier comes from the owner's SelectedSupplier. Without an Owner or a
      // selection, nothing is stored.
      MaterialSupplier supplier = SelectedSupplier;
      if (supplier == null)
      {
        return;
      }
      SetSupplierSpecificDiscountGroup(supplier.Name, discountGroup);
    }
    #endregion
    #region SetSupplierSpecificDiscountGroup
    public void SetSupplierSpecificDiscountGroup(MaterialSupplier supplier, string discountGroup)
    {
      if (supplier == null)
      {
        return;
      }
      SetSupplierSpecificDiscountGroup(supplier.Name, discountGroup);
    }

    #endregion
    #region SetSupplierSpecificDiscountGroup
    public void SetSupplierSpecificDiscountGroup(string supplierName, string discountGroup)
    {
      // Uses the default property name "SupplierSpecificDiscountGroup". The four-argument overload
      // lets a caller choose another property.
      SetSupplierSpecificDiscountGroup("SupplierSpecificDiscountGroup", supplierName, discountGroup);
    }
    public void SetSupplierSpecificDiscountGroup(string propertyName, string supplierName, string discountGroup)
    {
      // The system is resolved from the property name, and the value is stored per supplier name.
      string systemName = GetSystemNameByPropertyName(propertyName);
      SetPropertyValueBySupplier(systemName, propertyName, supplierName, discountGroup);
    }
    #endregion
    #endregion

    #region Get*
    #region GetSupplierSpecificDiscountGroup
    public string GetSupplierSpecificDiscountGroup(MaterialSupplier supplier)
    {
      if (supplier == null)
      {
        return string.Empty;
      }
      return GetSupplierSpecificDiscountGroup(supplier.Name);
    }
    #endregion
    #region GetSupplierSpecificDiscountGroup
    public string GetSupplierSpecificDiscountGroup(string supplierName)
    {
      return GetSupplierSpecificDiscountGroup("SupplierSpecificDiscountGroup", supplierName);
    }
    /// <summary>
    /// Mirror of the setter: the property name selects the system, and the supplier name selects
    /// the stored value.
    /// </summary>
    public string GetSupplierSpecificDiscountGroup(string propertyName, string supplierName)
    {
      string systemName = GetSystemNameByPropertyName(propertyName);
      return GetPropertyValueBySupplier(systemName, propertyName, supplierName);
    }
    #endregion
    #endregion
    #region Hilfsmethoden

    /// <summary>
    /// Multiplies a list price by the discount group factor (a float cast to decimal). For example,
    /// a price of 100 and a factor of 0.75 give 75. The supplier argument only selects the factor;
    /// the branch decides which price is used.
    /// </summary>
    private decimal GetDiscountedListPrice(MaterialSupplier supplier)
    {
      float discountGroupFactor = this.GetDiscountGroupFactor(supplier);
      // In the flag branch, the price is SupplierSpecificListPrice, which is read for
      // SelectedSupplier and not for the supplier argument.
      if (this.SupplierSpecificPricesAsStandardPrices)
      {
        // die spezifischen Lieferantenpreise werden als 'Standardpreise' verwendet
        return this.SupplierSpecificListPrice * (decimal)discountGroupFactor;
      }
      else
      {
        // die Lieferantenpreise gelten nur, falls Preis und Rabattgruppe passen
        return this.listPrice * (decimal)discountGroupFactor;
      }
    }
    /// <summary>
    /// Ermittelt den werkstandardmäßigen oder lieferantenspezifischen
    /// Rabattgruppenfaktor eines Materials
    /// </summary>
    private float GetDiscountGroupFactor(MaterialSupplier supplier)
    {
      // A null supplier means the material's own DiscountGroup, resolved through Owner. Otherwise
      // SupplierSpecificDiscountGroup is looked up in that supplier.
      MaterialDiscountGroup materialDiscountGroup = null;
      if (supplier == null)
      {
        // Without a supplier, the material's own discount group is resolved through Owner; without
        // an Owner no group is found.
        if (this.Owner != null)
        {
          materialDiscountGroup = this.Owner.GetDiscountGroup(this.DiscountGroup);
        }
      }
      else
      {
        string materialDiscountGroupID = this.SupplierSpecificDiscountGroup;
        materialDiscountGroup = supplier.GetDiscountGroup(materialDiscountGroupID);
      }
      if (materialDiscountGroup == null)
      {
        // When no discount group is found, the factor is 1, so the price is returned unchanged.
        return 1;
      }
      return materialDiscountGroup.Factor;
    }

    #endregion

    #endregion

    #region OrderReference

    #region Get*
    /// <summary> 
    /// Ermittelt die lieferantenbezogene Bestellnummer
    /// </summary>
    /// <param name="supplier">Lieferant</param>
    /// <returns>lieferantenbezogene Bestellnummer</returns>
    public string GetSupplierSpecificOrderReference(MaterialSupplier supplier)
    {
      if (supplier == null)
      {
        return string.Empty;
      }
      // Stored in the "base" system, keyed by supplier name. A null supplier gives string.Empty
      // here and is a no-op in the setter.
      return GetPropertyValueBySupplier("base", "SupplierSpecificOrderReference", supplier.Name);
    }
    #endregion
    #region Set*
    /// <summary> 
    /// Setzt die lieferantenbezogene Bestellnummer
    /// </summary>
    /// <param name="supplier">Lieferant</param>
    /// <param name="orderReference">Bestellnummer</param>
    public void SetSupplierSpecificOrderReference(MaterialSupplier supplier, string orderReference)
    {
      if (supplier == null)
      {
        return;
      }
      SetPropertyValueBySupplier("base", "SupplierSpecificOrderReference", supplier.Name, orderReference);
    }
    #endregion
    #endregion

    #region TypeReference

    #region Get*
    /// <summary> 
    /// Ermittelt die lieferantenbezogene Typnummer
    /// </summary>
    /// <param name="supplier">Lieferant</param>
    /// <returns>lieferantenbezogene Typnummer</returns>
    public string GetSupplierSpecificTypeReference(MaterialSupplier supplier)
    {
      if (supplier == null)
      {
        return string.Empty;
      }
      return GetPropertyValueBySupplier("base", "SupplierSpecificTypeReference", supplier.Name);
    }
    #endregion
    #region Set*

    /// <summary> 
    /// Setzt die lieferantenbezogene Typnummer
    /// </summary>
    /// <param name="supplier">Lieferant</param>
    /// <param name="typeReference">Typnummer</param>
    public void SetSupplierSpecificTypeReference(MaterialSupplier supplier, string typeReference)
    {
      if (supplier == null)
      {
        return;
      }
      SetPropertyValueBySupplier("base", "SupplierSpecificTypeReference", supplier.Name, typeReference);
    }
    #endregion
    #endregion

    #region ListPrice

    #region Get*
    /// <summary> 
    /// Ermittelt den lieferantenbezogenen Listenpreis
    /// </summary>
    /// <param name="supplier">Lieferant</param>
    /// <returns>lieferantenbezogener Listenpreis</returns>
    public decimal GetSupplierSpecificListPrice(MaterialSupplier supplier)
    {
      // Unlike the order and type reference getters, a null supplier does not short-circuit. The
      // price is read under an empty supplier name.
      if (supplier == null)
      {
        return GetSupplierSpecificListPrice(string.Empty);
      }
      return GetSupplierSpecificListPrice(supplier.Name);
    }

    public decimal GetSupplierSpecificPrice(string pricePropertyName, string supplierName)
    {
      // The system is resolved from the price property name, and the value is read as a decimal
      // per supplier.
      string systemName = GetSystemNameByPropertyName(pricePropertyName);
      return GetPropertyDecimalValueBySupplier(systemName, pricePropertyName, supplierName);
    }

    public decimal GetSupplierSpecificListPrice()
    {
      return GetSupplierSpecificListPrice(SelectedSupplier);
    }

    /// <summary> 
    /// Ermittelt den lieferantenbezogenen Listenpreis
    /// </summary>
    /// <param name="supplierName">Lieferantenname</param>
    /// <returns>lieferantenbezogener Listenpreis</returns>
    public decimal GetSupplierSpecificListPrice(string supplierName)
    {
      return GetSupplierSpecificPrice("SupplierSpecificListPrice", supplierName);
    }
    #endregion

    #region NetPrice

    #region Get*
    /// <summary> 
    /// Ermittelt den materialspezifischen Nettopreis
    /// </summary>
    /// <param name="supplier">Lieferant</param>
    /// <returns>Nettopreis nach Abzug aller Rabatte</returns>
    public decimal GetSupplierSpecificNetPrice(MaterialSupplier supplier)
    {
      if (supplier == null)
      {
        // As with the list price, a missing supplier falls back to the empty supplier name.
        return GetSupplierSpecificNetPrice(string.Empty);
      }
      return GetSupplierSpecificNetPrice(supplier.Name);
    }

    public decimal GetSupplierSpecificNetPrice()
    {
      return GetSupplierSpecificNetPrice(this.SelectedSupplier);
    }

    /// <summary> 
    /// Ermittelt den materialspezifischen Nettopreis
    /// </summary>
    /// <param name="supplierName">Lieferantenname</param>
    /// <returns>Nettopreis nach Abzug aller Rabatte</returns>
    public decimal GetSupplierSpecificNetPrice(string supplierName)
    {
      return GetSupplierSpecificPrice("SupplierSpecificNetPrice", supplierName);
    }
    #endregion
    #endregion

    private void SetHasSupplierSpecificPrices(bool value)
    {
      // The setter is skipped when the value is unchanged.
      if (this.HasSupplierSpecificPrices == value)
      {
        return;
      }
      this.HasSupplierSpecificPrices = value;
    }



    #region Set*
    #region SetSupplierSpecificPrice
    public void SetSupplierSpecificPrice(string pricePropertyName, string supplierName, decimal price)
    {
      string systemName = GetSystemNameByPropertyName(pricePropertyName);
      // Shared write path for the list and net prices: the system comes from the property name,
      // and the decimal is stored per supplier name.
      SetPropertyDecimalValueBySupplier(systemName, pricePropertyName, supplierName, price);
    }
    public void SetSupplierSpecificListPrice(MaterialSupplier supplier, decimal price)
    {
      if (supplier == null)
      {
        // A null supplier writes under the empty supplier name. This matches the getter, so a
        // value set without a supplier can be read back without one.
        SetSupplierSpecificListPrice(string.Empty, price);
        return;
      }
      SetSupplierSpecificListPrice(supplier.Name, price);
    }

    public void SetSupplierSpecificListPrice(decimal listPrice)
    {
      SetSupplierSpecificListPrice(SelectedSupplier, listPrice);
    }

    /// <summary>
    /// setzt spezifische Eigenschaft für eine Lieferant
    /// </summary>
    public void SetSupplierSpecificListPrice(string supplierName, decimal listPrice)
    {
      SetSupplierSpecificPrice("SupplierSpecificListPrice", supplierName, listPrice);
    }
    public void SetSupplierSpecificNetPrice(MaterialSupplier supplier, decimal price)
    {
      if (supplier == null)
      {
        SetSupplierSpecificNetPrice(string.Empty, price);
        return;
      }
      SetSupplierSpecificNetPrice(supplier.Name, price);
    }

    public void SetSupplierSpecificNetPrice(decimal netPrice)
    {
      SetSupplierSpecificNetPrice(SelectedSupplier, netPrice);
    }

    /// <summary>
    /// setzt spezifische Eigenschaft für eine Lieferant
    /// </summary>
    public void SetSupplierSpecificNetPrice(string supplierName, decimal netPrice)
    {
      SetSupplierSpecificPrice("SupplierSpecificNetPrice", supplierName, netPrice);
    }
    #endregion
    #endregion
    #region SupplierSpecificNetPrice

    [NonPersistent]
    public decimal SupplierSpecificNetPrice
    {
      get
      {
        // Reads and writes the net price of the owner's currently selected supplier, falling back
        // to the empty supplier name when none is selected.
        return GetSupplierSpecificNetPrice(SelectedSupplier);
      }
      set
      {
        SetSupplierSpecificNetPrice(SelectedSupplier, value);
      }
    }
    #endregion
    #region Hilfsmethoden

    [NonPersistent]
    public MaterialSupplier SelectedSupplier
    {
      get
      {
        // Without an Owner there is no selected supplier. The price paths then use the empty
        // supplier name, and the parameterless discount group setter stores nothing.
        if (Owner == null)
        {
          return null;
        }
        return Owner.SelectedSupplier;
      }
    }
    #endregion
    #region SupplierSpecificListPrice
    [NonPersistent]
    public decimal SupplierSpecificListPrice
    {
      get
      {
        return GetSupplierSpecificListPrice(SelectedSupplier);
      }
      set
      {
        SetSupplierSpecificListPrice(SelectedSupplier, value);
      }
    }
    #endregion
    [NonPersistent]
    public decimal DiscountedListPrice
    {
      get
      {
        // With the flag set, the selected supplier's discount group and specific list price apply.
        // Otherwise the material's own discount group (via Owner) is applied to the listPrice
        // field.
        if (this.SupplierSpecificPricesAsStandardPrices)
        {
          return this.GetDiscountedListPrice(SelectedSupplier);
        }
        return this.GetDiscountedListPrice(null);
      }
    }
    #endregion
    #endregion
    #endregion


    #region Properties...

    [NonPersistent]
    public Bitmap Image
    {
      get
      {
        // Resolves the image path through GetExistingImageFilename and returns null for an empty
        // path or a missing file.
        string filePath = GetExistingImageFilename(FullImageFilename);
        if (string.IsNullOrEmpty(filePath))
        {
          return null;
        }
        if (System.IO.File.Exists(filePath) == false)
        {
          return null;
        }
        // Each read creates a new Bitmap from the file. GDI+ keeps the file locked while the
        // Bitmap exists, so the caller owns it and should dispose it.
        return new Bitmap(filePath);
      }
    }

    #endregion
  }
}
