/*
 * Reads and writes a material's property values, which live either in the material's own CLR
 * properties (system "base", reached through reflection) or in per-system lists of
 * MaterialPropertyValue entries returned by GetPropertyValueList. When only a property name is
 * given, the public getters and setters first resolve the system through
 * GetSystemNameByPropertyName. They then either convert text to the CLR property's type, or clear,
 * update or append list entries keyed by position, language or supplier. SetPropertyValues imports
 * a material/propertyvalues/propertysystem/property XML document into these stores, and
 * GetMaterialValueAsXML writes the same element shape back out for one property.
 * UpdatePropertyDisplayValue turns stored values into display text for a feature row, and
 * MaterialValues caches the full XML built by GetMaterialValues.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Text;
using DevExpress.Xpo;
using MatClass.ClassificationSystem;
using MitaTo.MatClass.EldaData;
using System.Xml;

namespace MatClass.Material
{
    public partial class Material : XPObject, IEldaDataMaterial
    {
        /// <summary>
        /// Imports the XML text by walking material/propertyvalues, then each propertysystem with
        /// its name attribute, then each property with its name attribute, writing values as it
        /// goes. Returns false if the text is not well-formed XML, if an outer element is missing,
        /// or if a property lacks the propertyvalue children it needs. In that last case,
        /// properties processed earlier keep their new values, because nothing is rolled back.
        /// Returns true once all nodes are walked, whatever the individual setters reported, since
        /// their results are not checked.
        /// </summary>
        public bool SetPropertyValues(string materialValues)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // A load failure of any kind becomes a false result instead of an exception reaching
            // the caller.
            try
            {
                xmlDoc.LoadXml(materialValues);
            }
            catch (Exception)
            {
                return false;
            }

            // SelectSingleNode with a bare name looks only at direct children, so "material" has
            // to be the document element itself.
            XmlNode xmlNode1 = xmlDoc.SelectSingleNode("material");
            if (xmlNode1 == null)
            {
                return false;
            }

            XmlNode xmlNodeProperties = xmlNode1.SelectSingleNode("propertyvalues");
            if (xmlNodeProperties == null)
            {
                return false;
            }

            // A material with no propertysystem elements loops zero times and still returns true.
            XmlNodeList xmlNodeList = xmlNodeProperties.SelectNodes("propertysystem");
            foreach (XmlNode xmlNodeSystem in xmlNodeList)
            {
                // The system name is taken exactly as written; the "base" check further down
                // ignores case, and GetPropertyValueList decides what any other name refers to.
                string systemName = xmlNodeSystem.Attributes["name"].InnerText;
                XmlNodeList xmlProperties = xmlNodeSystem.SelectNodes("property");
                foreach (XmlNode xmlProperty in xmlProperties)
                {
                    string propertyName = xmlProperty.Attributes["name"].InnerText;

                    // A non-empty result means the property holds a keyed list. Only the first
                    // attribute name is used below to key its values; an empty result means a
                    // plain single value.
                    List<string> attributeNames = GetPropertyValueAttributeNameList(propertyName);
                    if (attributeNames.Count == 0)
                    {
                        // Only the first propertyvalue child is read for a single-valued property;
                        // any further ones are ignored.
                        XmlNode xmlValue = xmlProperty.SelectSingleNode("propertyvalue");
                        if (xmlValue == null)
                        {
                            return false;
                        }

                        string propertyValue = xmlValue.InnerText;
                        // This overload clears the property's list and stores one entry, or, for
                        // the base system, writes the CLR property through reflection.
                        SetPropertyValue(systemName, propertyName, propertyValue);
                        continue;
                    }
                    else
                    {
                        // The list is emptied first, so the keyed setters below, which update a
                        // matching entry or append a new one, rebuild it purely from this XML
                        // instead of merging it with older entries.
                        ClearPropertyValueList(systemName, propertyName);
                        XmlNodeList xmlNodeList2 = xmlProperty.SelectNodes("propertyvalue");
                        if (xmlNodeList2.Count == 0)
                        {
                            // A keyed property with no propertyvalue children counts as malformed
                            // input, but its list has already been cleared at this point.
                            return false;
                        }
                        string attributeName = attributeNames[0];
                        foreach (XmlNode xmlNode2 in xmlNodeList2)
                        {
                            string propertyValue = xmlNode2.InnerText;
                            // A value node without the key attribute goes through the plain
                            // setter, which replaces the whole list with this one value, so
                            // entries added earlier in this loop for the same property are
                            // dropped.
                            if (xmlNode2.Attributes[attributeName] == null)
                            {
                                SetPropertyValue(systemName, propertyName, propertyValue);
                                continue;
                            }
                            // Key names are compared ignoring case. A key other than position,
                            // language or supplier matches no branch, and its value node is
                            // skipped.
                            if (string.Compare(attributeName, "position", true) == 0)
                            {
                                // int.Parse throws for a position that is not an integer; the
                                // exception is not caught here, so it leaves this method instead
                                // of producing false.
                                int position = int.Parse(xmlNode2.Attributes[attributeName].InnerText);
                                SetPropertyValueByPosition(systemName, propertyName, propertyValue, position);
                            }
                            else if (string.Compare(attributeName, "language", true) == 0)
                            {
                                string language = xmlNode2.Attributes[attributeName].InnerText;
                                SetPropertyValueByLanguage(systemName, propertyName, propertyValue, language);
                            }
                            else if (string.Compare(attributeName, "supplier", true) == 0)
                            {
                                string supplier = xmlNode2.Attributes[attributeName].InnerText;
                                // The supplier argument comes before the value in this setter, the
                                // reverse of the other keyed setters.
                                SetPropertyValueBySupplier(systemName, propertyName, supplier, propertyValue);
                            }
                        }
                    }
                }
            }
            // Reaching here means every propertysystem and property node was visited without a
            // structural problem.
            return true;
        }

        /// <summary>
        /// Resolves the system from the property name and replaces that system's list with the
        /// given entries. GetSystemNameByPropertyName returns either base or proplan, so the false
        /// branch is not reached for a non-null name.
        /// </summary>
        public bool SetPropertyValue(string propertyName, List<MaterialPropertyValue> propertyValueList)
        {
            string systemName = GetSystemNameByPropertyName(propertyName);
            if (string.IsNullOrEmpty(systemName))
            {
                return false;
            }
            // The list overload returns nothing and does nothing when GetPropertyValueList yields
            // null, so true here does not confirm that anything was stored.
            SetPropertyValue(systemName, propertyName, propertyValueList);
            return true;
        }

        /// <summary>
        /// Fügt einen Eigenschaftswert hinzu. Von MatImport für selbsterstellte Eigenschaften verwendet. 
        /// Die System-Angabe bei Eigenschaftsnamen des MatClassKernels (270/528...) sind.
        /// </summary>
        public bool SetPropertyValue(string propertyName, string propertyValue)
        {
            // LCID 1033 is the en-US culture, so numbers in the text are read with a dot as the
            // decimal separator and a comma as the group separator.
            return SetPropertyValue(propertyName, propertyValue, new CultureInfo(1033));
        }

        /// <summary>
        /// The culture only matters for base properties, where it drives numeric parsing; the list
        /// branch stores the text unchanged.
        /// </summary>
        public bool SetPropertyValue(string propertyName, string propertyValue, CultureInfo cultureInfo)
        {
            // Die System-Angabe bei Eigenschaftsnamen des MatClassKernels (270/528...) sind nicht notwendig.
            string systemName = GetSystemNameByPropertyName(propertyName);
            if (string.IsNullOrEmpty(systemName))
            {
                return false;
            }

            SetPropertyValue(systemName, propertyName, propertyValue, cultureInfo);
            return true;
        }

        private bool SetPropertyValue(PropertyInfo propertyInfo, string propertyValue)
        {
            // Uses the same en-US default as the public overloads, so a base property set without
            // a culture reads "1.5" as one and a half.
            return SetPropertyValue(propertyInfo, propertyValue, new CultureInfo(1033));
        }

        /// <summary>
        /// Converts the text to the CLR property's type, chosen by the type's short name, and
        /// writes it through reflection. Returns false for a null PropertyInfo or a type that is
        /// not in the switch. Every listed type returns true even when parsing fails, and the
        /// property then keeps its old value. Empty or null text writes the type's zero, except for
        /// DateTime, which gets the current time.
        /// </summary>
        private bool SetPropertyValue(PropertyInfo propertyInfo, string propertyValue, CultureInfo cultureInfo)
        {
            if (propertyInfo == null)
            {
                return false;
            }

            // Name is the short type name, for example "Decimal" for System.Decimal; a nullable
            // type reports "Nullable`1" and therefore falls to the default branch, as does bool.
            switch (propertyInfo.PropertyType.Name)
            {
                case "String":
                    propertyInfo.SetValue(this, propertyValue, null);
                    return true;
                case "Decimal":
                    if (string.IsNullOrEmpty(propertyValue))
                    {
                        propertyInfo.SetValue(this, (decimal)(0), null);
                        return true;
                    }
                    // Falls String mit Blank abgeschnitten werden soll
                    if (propertyValue.Contains(" "))
                    {
                        // Everything from the first blank on is cut off, so a value with a unit
                        // such as "12.5 mm" becomes "12.5" before parsing. A leading blank leaves
                        // an empty string, which then fails to parse and keeps the old value.
                        propertyValue = propertyValue.Remove( propertyValue.IndexOf(" "));
                    }
                    decimal decimalValue = 0M;
                    // NumberStyles.Number allows surrounding white space, a sign, group separators
                    // and a decimal point, but no currency symbol or exponent. With en-US,
                    // "1,234.5" gives 1234.5, while "1.234,5" fails and leaves the property
                    // unchanged.
                    bool tryParseDecimalResult = Decimal.TryParse(propertyValue , NumberStyles.Number, cultureInfo, out decimalValue);
                    if (tryParseDecimalResult)
                    {
                        propertyInfo.SetValue(this, decimalValue, null);
                    }
                    return true;
                case "Single":
                    if (string.IsNullOrEmpty(propertyValue))
                    {
                        propertyInfo.SetValue(this, 0f, null);
                        return true;
                    }
                    // Falls String mit Blank abgeschnitten werden soll
                    if (propertyValue.Contains(" "))
                    {
                        propertyValue = propertyValue.Remove( propertyValue.IndexOf(" "));
                    }
                    Single singleValue = 0f;
                    // Uses the same trimming and parsing as the decimal case, but the result is a
                    // float, so digits beyond its roughly seven significant digits are lost.
                    bool tryParseSingleResult = Single.TryParse(propertyValue , NumberStyles.Number, cultureInfo, out singleValue);
                    if (tryParseSingleResult)
                    {
                        propertyInfo.SetValue(this, singleValue, null);
                    }
                    return true;
                case "Double":
                    if (string.IsNullOrEmpty(propertyValue))
                    {
                        propertyInfo.SetValue(this, 0f, null);
                        return true;
                    }
                    // Falls String mit Blank abgeschnitten werden soll
                    if (propertyValue.Contains(" "))
                    {
                        propertyValue = propertyValue.Remove( propertyValue.IndexOf(" "));
                    }
                    Double doubleValue = 0;
                    // Parsed with the same styles and culture as the decimal and float cases.
                    bool tryParseDoubleResult = Double.TryParse(propertyValue, NumberStyles.Number, cultureInfo, out doubleValue);
                    if (tryParseDoubleResult)
                    {
                        propertyInfo.SetValue(this, doubleValue, null);
                    }
                    return true;
                case "DateTime":
                    if (string.IsNullOrEmpty(propertyValue))
                    {
                        // An empty date writes the current local time rather than a minimum date,
                        // so clearing a date property stamps it with the moment of the call.
                        propertyInfo.SetValue(this, DateTime.Now, null);
                        return true;
                    }
                    DateTime dateTimeValue = DateTime.MinValue;
                    // Unlike the numeric cases, the text is neither trimmed nor given the passed
                    // culture, so it is read with the current thread culture, and the same text
                    // can give different dates under different regional settings.
                    bool tryParseDatetimeResult = DateTime.TryParse(propertyValue, out dateTimeValue);
                    if (tryParseDatetimeResult)
                    {
                        propertyInfo.SetValue(this, dateTimeValue, null);
                    }
                    return true;
                case "Int16":
                    if (string.IsNullOrEmpty(propertyValue))
                    {
                        propertyInfo.SetValue(this, (Int16)0, null);
                        return true;
                    }
                    Int16 intValue16 = 0;
                    // Integer text is parsed without the passed culture and without trimming, so
                    // "12 pcs" fails and leaves the property unchanged. "1,000" also fails,
                    // because the default integer style has no group separators.
                    bool tryParseInt16Result = Int16.TryParse(propertyValue , out intValue16);
                    if (tryParseInt16Result)
                    {
                        propertyInfo.SetValue(this, intValue16, null);
                    }
                    return true;
                case "Int32":
                    if (string.IsNullOrEmpty(propertyValue))
                    {
                        propertyInfo.SetValue(this, 0, null);
                        return true;
                    }
                    Int32 intValue32 = 0;
                    bool tryParseInt32Result = Int32.TryParse(propertyValue , out intValue32);
                    if (tryParseInt32Result)
                    {
                        propertyInfo.SetValue(this, intValue32, null);
                    }
                    return true;
                case "Int64":
                    if (string.IsNullOrEmpty(propertyValue))
                    {
                        propertyInfo.SetValue(this, 0, null);
                        return true;
                    }
                    Int64 intValue64 = 0;
                    bool tryParseInt64Result = Int64.TryParse(propertyValue , out intValue64);
                    if (tryParseInt64Result)
                    {
                        propertyInfo.SetValue(this, intValue64, null);
                    }
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Handles a value already held as an object: it is turned into text with ToString and then
        /// read with Parse instead of TryParse, using the current thread culture, so unparsable
        /// text throws instead of being skipped. Here the text is cut at the first blank before the
        /// empty check, so " 5" counts as empty and writes zero.
        /// </summary>
        private bool SetPropertyValue(PropertyInfo propertyInfo, object propertyValueObject)
        {
            if (propertyInfo == null)
            {
                return false;
            }

            string propertyValue = propertyValueObject.ToString();
            switch (propertyInfo.PropertyType.Name)
            {
                case "String":
                    propertyInfo.SetValue(this, propertyValue, null);
                    return true;
                case "Decimal":
                    if (propertyValue.Contains(" "))
                    {
                        propertyValue = propertyValue.Remove(propertyValue.IndexOf(" "));
                    }
                    if (string.IsNullOrEmpty(propertyValue))
                    {
                        propertyInfo.SetValue(this, (decimal)(0), null);
                        return true;
                    }
                    // decimal.Parse here uses the current thread culture, unlike the string
                    // overload that takes a CultureInfo, so "1.5" may be read differently
                    // depending on regional settings.
                    propertyInfo.SetValue(this, decimal.Parse(propertyValue), null);
                    return true;
                case "Single":
                    if (propertyValue.Contains(" "))
                    {
                        propertyValue = propertyValue.Remove(propertyValue.IndexOf(" "));
                    }
                    if (string.IsNullOrEmpty(propertyValue))
                    {
                        propertyInfo.SetValue(this, 0f, null);
                        return true;
                    }
                    propertyInfo.SetValue(this, Single.Parse(propertyValue), null);
                    return true;
                case "Double":
                    if (propertyValue.Contains(" "))
                    {
                        propertyValue = propertyValue.Remove(propertyValue.IndexOf(" "));
                    }
                    if (string.IsNullOrEmpty(propertyValue))
                    {
                        propertyInfo.SetValue(this, 0f, null);
                        return true;
                    }
                    propertyInfo.SetValue(this, Double.Parse(propertyValue), null);
                    return true;
                case "DateTime":
                    if (string.IsNullOrEmpty(propertyValue))
                    {
                        propertyInfo.SetValue(this, DateTime.Now, null);
                        return true;
                    }
                    // DateTime.Parse throws a FormatException for text it cannot read, rather than
                    // keeping the old value.
                    propertyInfo.SetValue(this, DateTime.Parse(propertyValue), null);
                    return true;
                case "Int16":
                    if (string.IsNullOrEmpty(propertyValue))
                    {
                        propertyInfo.SetValue(this, (Int16)0, null);
                        return true;
                    }
                    propertyInfo.SetValue(this, Int16.Parse(propertyValue), null);
                    return true;
                case "Int32":
                    if (string.IsNullOrEmpty(propertyValue))
                    {
                        propertyInfo.SetValue(this, 0, null);
                        return true;
                    }
                    propertyInfo.SetValue(this, Int32.Parse(propertyValue), null);
                    return true;
                case "Int64":
                    if (string.IsNullOrEmpty(propertyValue))
                    {
                        propertyInfo.SetValue(this, 0, null);
                        return true;
                    }
                    propertyInfo.SetValue(this, Int64.Parse(propertyValue), null);
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Looks the name up with exact case first, and only then scans all public properties
        /// ignoring case, so "matcode" finds a property spelled MatCode. Returns null when neither
        /// search finds one. On a case-insensitive tie, the first property in the order
        /// GetProperties returns wins.
        /// </summary>
        private PropertyInfo GetPropertyInfo(string propertyName)
        {
            PropertyInfo propertyInfo = GetType().GetProperty(propertyName);
            if (propertyInfo == null)
            {
                PropertyInfo[] properties = GetType().GetProperties();
                foreach (PropertyInfo propInfo in properties)
                {
                    if (string.Compare(propInfo.Name, propertyName, true) == 0)
                    {
                        propertyInfo = propInfo;
                        break;
                    }
                }
            }
            return propertyInfo;
        }

        /// <summary>
        /// Setzt eine bestimmte Eigenschaft des materials.
        /// Falls für das System noch keine Eigenschaftswertliste existiert wird diese angelegt.
        /// Falls die Einigenschaft bereits eine Eigenschaftswertliste besitzt wird die Wertliste überschrieben.
        /// Falls das Systemneu angelegt werden soll einfach einen neuen definiertrn Systemnamen angeben.
        /// </summary>
        /// <param name="systemName">Name des Systems</param>
        /// <param name="propertyName">Name der Eigenschaft</param>
        /// <param name="propertyValue">Wert der Eigenschaft</param>
        /// <returns>Ob das setzen funktioniert oder nicht</returns>
        public bool SetPropertyValue(string systemName, string propertyName, string propertyValue)
        {
            return SetPropertyValue(systemName, propertyName, propertyValue, new CultureInfo(1033));
        }

        /// <summary>
        /// For the base system the value goes to the CLR property through reflection. Any other
        /// system name addresses a list of MaterialPropertyValue entries, which is replaced by a
        /// single text entry without position, language or supplier.
        /// </summary>
        public bool SetPropertyValue(string systemName, string propertyName, string propertyValue, CultureInfo cultureInfo)
        {
            if (string.Compare(systemName, "base", true) == 0)
            {
                PropertyInfo propertyInfo = GetPropertyInfo(propertyName);
                // Namehs im Normalfall ID, name, matcode, lhodocument...
                // Prüfung vor ReadOnlyAttribut nicht möglich -> ReadOnly wird ignoriert !!

                SetPropertyValue(propertyInfo, propertyValue, cultureInfo);
                // The reflection setter's result is not passed on, so true comes back even when no
                // property matched the name or its type is not one the switch handles.
                return true;
            }

            // A null list means GetPropertyValueList found or made nothing for this system and
            // property, and no value is written.
            List<MaterialPropertyValue> propertyValueList = GetPropertyValueList(systemName, propertyName);
            if (propertyValueList == null)
            {
                return false;
            }

            // Clearing happens before the null check, so passing null removes all values of the
            // property and still returns true.
            propertyValueList.Clear();
            if (propertyValue == null)
            {
                return true;
            }

            MaterialPropertyValue materialPropertyValue = new MaterialPropertyValue(propertyValue);
            propertyValueList.Add(materialPropertyValue);
            return true;
        }

        public bool SetPropertyValueSet(string systemName, string propertyName, string propertyValue)
        {
            return SetPropertyValueSet(systemName, propertyName, propertyValue, new CultureInfo(1033));
        }

        /// <summary>
        /// Replaces the list with whatever entries MaterialPropertyValue.CreateValueList builds
        /// from the text; the culture argument plays no part in that.
        /// </summary>
        public bool SetPropertyValueSet(string systemName, string propertyName, string propertyValue, CultureInfo cultureInfo)
        {
            List<MaterialPropertyValue> propertyValueList = GetPropertyValueList(systemName, propertyName);
            if (propertyValueList == null)
            {
                return false;
            }

            propertyValueList.Clear();

            List<MaterialPropertyValue> newPropertyValueList = MaterialPropertyValue.CreateValueList(propertyValue);
            propertyValueList.AddRange(newPropertyValueList);
            return true;
        }

        /// <summary>
        /// Setzt eine bestimmte Eigenschaft des materials.
        /// Falls für das System noch keine Eigenschaftswertliste existiert wird diese angelegt.
        /// Falls die Einigenschaft bereits eine Eigenschaftswertliste besitzt wird die Wertliste überschrieben.
        /// Falls das Systemneu angelegt werden soll einfach einen neuen definiertrn Systemnamen angeben.
        /// </summary>
        /// <param name="systemName">Name des Systems</param>
        /// <param name="propertyName">Name der Eigenschaft</param>
        /// <param name="propertyValueList">Wert der Eigenschaft</param>
        public void SetPropertyValue(string systemName, string propertyName, List<MaterialPropertyValue> propertyValueList)
        {
            // Returns without any signal when no list is found. The entries are added by
            // reference, so later changes to the objects in the caller's list show up here; adding
            // to or removing from the caller's list afterwards does not.
            List<MaterialPropertyValue> propertyValueListFound = GetPropertyValueList(systemName, propertyName);
            if (propertyValueListFound == null)
            {
                return;
            }

            propertyValueListFound.Clear();
            propertyValueListFound.AddRange(propertyValueList);
        }

        /// <summary>
        /// Replaces the list with one entry whose FloatValue holds the number; no text, position,
        /// language or supplier is assigned here.
        /// </summary>
        public void SetPropertyValue(string systemName, string propertyName, float propertyValue)
        {
            List<MaterialPropertyValue> propertyValueList = GetPropertyValueList(systemName, propertyName);
            if (propertyValueList == null)
            {
                return;
            }

            propertyValueList.Clear();
            MaterialPropertyValue materialPropertyValue = new MaterialPropertyValue();
            materialPropertyValue.FloatValue = propertyValue;
            propertyValueList.Add(materialPropertyValue);
        }

        /// <summary>
        /// Resolves the system as base or proplan from the name alone and forwards it; the
        /// positional setter then works only on the list that GetPropertyValueList returns for that
        /// pair.
        /// </summary>
        public void SetPropertyValueByPosition(string propertyName, string propertyValue, int position)
        {
            string systemName = GetSystemNameByPropertyName(propertyName);
            SetPropertyValueByPosition(systemName, propertyName, propertyValue, position);
        }

        /// <summary>
        /// Updates the text of the first entry whose Position equals the given one, keeping its
        /// other fields, or otherwise appends a new entry with that position. The list is not
        /// sorted here. For example, with entries at positions 0 and 2, position 2 updates the
        /// second entry, and position 1 appends a third entry after it.
        /// </summary>
        public void SetPropertyValueByPosition(string systemName, string propertyName, string propertyValue, int position)
        {
            List<MaterialPropertyValue> propertyValueList = GetPropertyValueList(systemName, propertyName);
            if (propertyValueList == null)
            {
                return;
            }

            foreach (MaterialPropertyValue materialPropertyValueFound in propertyValueList)
            {
                if (materialPropertyValueFound.Position == position)
                {
                    materialPropertyValueFound.ValueText = propertyValue;
                    return;
                }
            }

            MaterialPropertyValue materialPropertyValue = new MaterialPropertyValue(propertyValue);
            materialPropertyValue.Position = position;
            propertyValueList.Add(materialPropertyValue);
        }

        /// <summary>
        /// Language keys are stored lower-cased and matched ignoring case, so "DE" and "de" address
        /// the same entry. A null language throws at ToLower before the list is touched.
        /// </summary>
        public void SetPropertyValueByLanguage(string systemName, string propertyName, string propertyValue, string language)
        {
            List<MaterialPropertyValue> propertyValueList = GetPropertyValueList(systemName, propertyName);
            if (propertyValueList == null)
            {
                return;
            }

            string languageToFind = language.ToLower();
            foreach (MaterialPropertyValue materialPropertyValueFound in propertyValueList)
            {
                if (string.Compare(materialPropertyValueFound.Language, languageToFind, true) == 0)
                {
                    materialPropertyValueFound.ValueText = propertyValue;
                    return;
                }
            }

            MaterialPropertyValue materialPropertyValue = new MaterialPropertyValue(propertyValue);
            materialPropertyValue.Language = languageToFind;
            propertyValueList.Add(materialPropertyValue);
        }

        /// <summary>
        /// The range setters replace the list with a single entry holding both bounds, which
        /// GetPropertyMinValue and GetPropertyMaxValue read back from the first entry. This
        /// overload fills the integer bound fields.
        /// </summary>
        public void SetPropertyValueByRange(string systemName, string propertyName, Int32 propertyMinValue, Int32 propertyMaxValue)
        {
            List<MaterialPropertyValue> propertyValueList = GetPropertyValueList(systemName, propertyName);
            if (propertyValueList == null)
            {
                return;
            }

            propertyValueList.Clear();
            MaterialPropertyValue materialPropertyValue = new MaterialPropertyValue();
            materialPropertyValue.IntMinValue = propertyMinValue;
            materialPropertyValue.IntMaxValue = propertyMaxValue;
            propertyValueList.Add(materialPropertyValue);
        }

        /// <summary>
        /// Float variant of the range setter: the list ends up with one entry carrying
        /// FloatMinValue and FloatMaxValue.
        /// </summary>
        public void SetPropertyValueByRange(string systemName, string propertyName, float propertyMinValue, float propertyMaxValue)
        {
            List<MaterialPropertyValue> propertyValueList = GetPropertyValueList(systemName, propertyName);
            if (propertyValueList == null)
            {
                return;
            }

            propertyValueList.Clear();
            MaterialPropertyValue materialPropertyValue = new MaterialPropertyValue();
            materialPropertyValue.FloatMinValue = propertyMinValue;
            materialPropertyValue.FloatMaxValue = propertyMaxValue;
            propertyValueList.Add(materialPropertyValue);
        }

        /// <summary>
        /// Text variant of the range setter; these MinValueText and MaxValueText fields are the
        /// ones the min and max getters return.
        /// </summary>
        public void SetPropertyValueByRange(string systemName, string propertyName, string propertyMinValue, string propertyMaxValue)
        {
            List<MaterialPropertyValue> propertyValueList = GetPropertyValueList(systemName, propertyName);
            if (propertyValueList == null)
            {
                return;
            }

            propertyValueList.Clear();
            MaterialPropertyValue materialPropertyValue = new MaterialPropertyValue();
            materialPropertyValue.MinValueText = propertyMinValue;
            materialPropertyValue.MaxValueText = propertyMaxValue;
            propertyValueList.Add(materialPropertyValue);
        }

        /// <summary>
        /// Comparison used by List.Sort. Null entries sort before any entry and two nulls count as
        /// equal; otherwise positions ascend, so entries with negative positions come before
        /// positioned ones.
        /// </summary>
        private static int ComparePropertyValuesByPosition(MaterialPropertyValue propertyValue1, MaterialPropertyValue propertyValue2)
        {
            if (propertyValue1 == null)
            {
                if (propertyValue2 == null)
                {
                    return 0;
                }
                return -1;
            }
            else
            {
                if (propertyValue2 == null)
                {
                    return 1;
                }
                else
                {
                    return propertyValue1.Position.CompareTo(propertyValue2.Position);
                }
            }
        }

        /// <summary>
        /// Builds "[position]text" items joined by ";" in ascending position order, skipping
        /// entries that have neither text nor a non-negative position. For example, entries
        /// (2,"b"), (0,"a") and (-1,"") give "[0]a;[2]b".
        /// </summary>
        private string GetPropertyValues(string systemName, string propertyName)
        {
            List<MaterialPropertyValue> propertyValueList = GetPropertyValueList(systemName, propertyName);
            if (propertyValueList == null)
            {
                return string.Empty;
            }
            // Sort works in place, so the stored list keeps the position order after this read.
            propertyValueList.Sort(ComparePropertyValuesByPosition);
            string values = string.Empty;
            foreach (MaterialPropertyValue materialPropertyValue in propertyValueList)
            {
                if (string.IsNullOrEmpty(materialPropertyValue.ValueText) &&
                    materialPropertyValue.Position < 0)
                {
                    continue;
                }

                // The separator is added only once something has been written, so the result never
                // starts with ";".
                if (!string.IsNullOrEmpty(values))
                {
                    values += ";";
                }
                values += string.Format("[{0}]{1}", materialPropertyValue.Position, materialPropertyValue.ValueText);
            }
            return values;
        }

        /// <summary>
        /// Every name that propertyNamesProPlan does not contain maps to base, so an unknown name
        /// ends up in a CLR property lookup rather than in a list. The lookup uses the lower-cased
        /// name, and a null name throws at ToLower.
        /// </summary>
        private static string GetSystemNameByPropertyName(string propertyName)
        {
            string systemName = "base";
            if (propertyNamesProPlan.Contains(propertyName.ToLower()))
            {
                systemName = "proplan";
            }
            return systemName;
        }

        /// <summary>
        /// Gibt den Praperty-Wert für die Featurevorlage vom Material zurück.
        /// </summary>
        public string GetPropertyValue(ClassificationGroupFeatureTemplate featureTemplate)
        {
            // Each missing link of the template yields an empty string. The system name comes from
            // the template's classification group, and the property name from its feature
            // template.
            if (featureTemplate == null)
            {
                return string.Empty;
            }
            if (featureTemplate.ClassificationGroup == null)
            {
                return string.Empty;
            }
            if (featureTemplate.FeatureTemplate == null)
            {
                return string.Empty;
            }
            return GetPropertyValue(featureTemplate.ClassificationGroup.ClassificationSystem.Name, featureTemplate.FeatureTemplate.Name);
        }

        public string GetPropertyValue(string propertyName)
        {
            string systemName = GetSystemNameByPropertyName(propertyName);
            return GetPropertyValue(systemName, propertyName);
        }

        /// <summary>
        /// For base, the CLR property's ToString is returned, or an empty string for an unknown
        /// name or a null value. For list systems, no list or no entries gives an empty string, and
        /// a single entry without a position (Position below zero) gives its raw text. Otherwise
        /// entries are joined with ";" in stored order, with "[n]" before positioned ones, so
        /// (0,"a") and (-1,"b") give "[0]a;b".
        /// </summary>
        public string GetPropertyValue(string systemName, string propertyName)
        {
            if (string.Compare(systemName, "base", true) == 0)
            {
                PropertyInfo properyInfo = GetPropertyInfo(propertyName);
                if (properyInfo == null)
                {
                    return string.Empty;
                }
                object propertyValue = properyInfo.GetValue(this, null);
                if (propertyValue == null)
                {
                    return string.Empty;
                }
                return propertyValue.ToString();
            }

            List<MaterialPropertyValue> propertyValues = GetPropertyValueList(systemName, propertyName);
            if (propertyValues == null)
            {
                return string.Empty;
            }
            if (propertyValues.Count == 0)
            {
                return string.Empty;
            }
            if (propertyValues.Count == 1 &&
                propertyValues[0].Position < 0)
            {
                return propertyValues[0].ValueText;
            }

            string value = string.Empty;
            foreach (MaterialPropertyValue propertyValue in propertyValues)
            {
                // The separator depends on the text written so far, so an empty first item
                // suppresses the ";" before the next one: (-1,"") followed by (-1,"x") gives just
                // "x".
                if (!string.IsNullOrEmpty(value))
                {
                    value += ";";
                }
                if (propertyValue.Position >= 0)
                {
                    value += string.Format("[{0}]{1}", propertyValue.Position, propertyValue.ValueText);
                }
                else
                {
                    value += propertyValue.ValueText;
                }
            }
            return value;
        }

        public object GetPropertyObjectValue(string propertyName)
        {
            string systemName = GetSystemNameByPropertyName(propertyName);
            return GetPropertyObjectValue(systemName, propertyName);
        }

        /// <summary>
        /// Works like GetPropertyValue, except that for base the CLR value is returned in its own
        /// type, possibly null, which UpdatePropertyDisplayValue hands to a display format. An
        /// unknown base name and every list case still produce strings.
        /// </summary>
        public object GetPropertyObjectValue(string systemName, string propertyName)
        {
            if (string.Compare(systemName, "base", true) == 0)
            {
                PropertyInfo properyInfo = GetPropertyInfo(propertyName);
                if (properyInfo == null)
                {
                    return string.Empty;
                }
                return properyInfo.GetValue(this, null);
            }

            List<MaterialPropertyValue> propertyValues = GetPropertyValueList(systemName, propertyName);
            if (propertyValues == null)
            {
                return string.Empty;
            }
            if (propertyValues.Count == 0)
            {
                return string.Empty;
            }
            if (propertyValues.Count == 1 &&
                propertyValues[0].Position < 0)
            {
                return propertyValues[0].ValueText;
            }

            string value = string.Empty;
            foreach (MaterialPropertyValue propertyValue in propertyValues)
            {
                if (!string.IsNullOrEmpty(value))
                {
                    value += ";";
                }
                if (propertyValue.Position >= 0)
                {
                    value += string.Format("[{0}]{1}", propertyValue.Position, propertyValue.ValueText);
                }
                else
                {
                    value += propertyValue.ValueText;
                }
            }
            return value;
        }

        /// <summary>
        /// Returns the text of the first entry whose language matches ignoring case, or an empty
        /// string. A null language throws at ToLower.
        /// </summary>
        public string GetPropertyValueByLanguage(string systemName, string propertyName, string language)
        {
            List<MaterialPropertyValue> propertyValues = GetPropertyValueList(systemName, propertyName);
            if (propertyValues == null)
            {
                return string.Empty;
            }
            if (propertyValues.Count == 0)
            {
                return string.Empty;
            }

            string languageToFind = language.ToLower();
            foreach (MaterialPropertyValue materialPropertyValue in propertyValues)
            {
                if (string.Compare(materialPropertyValue.Language, languageToFind, true) == 0)
                {
                    return materialPropertyValue.ValueText;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the text of the first entry whose supplier matches ignoring case; a matching
        /// entry with null text gives an empty string. A null supplier throws at ToLower.
        /// </summary>
        public string GetPropertyValueBySupplier(string systemName, string propertyName, string supplier)
        {
            List<MaterialPropertyValue> propertyValues = GetPropertyValueList(systemName, propertyName);
            if (propertyValues == null)
            {
                return string.Empty;
            }
            if (propertyValues.Count == 0)
            {
                return string.Empty;
            }

            string supplierToFind = supplier.ToLower();
            foreach (MaterialPropertyValue materialPropertyValue in propertyValues)
            {
                if (string.Compare(materialPropertyValue.Supplier, supplierToFind, true) == 0)
                {
                    if (string.IsNullOrEmpty(materialPropertyValue.ValueText))
                    {
                        return string.Empty;
                    }
                    return materialPropertyValue.ValueText;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Finds the entry for the supplier and reads its text as an en-US decimal, the format
        /// SetPropertyDecimalValueBySupplier writes when it updates an entry. A null or empty
        /// supplier looks for an entry whose supplier is the empty string. Returns 0 when nothing
        /// matches or the text is empty; text that is not a number makes decimal.Parse throw.
        /// </summary>
        public decimal GetPropertyDecimalValueBySupplier(string systemName, string propertyName, string supplier)
        {
            List<MaterialPropertyValue> propertyValues = GetPropertyValueList(systemName, propertyName);
            if (propertyValues == null)
            {
                return 0.0m;
            }
            if (propertyValues.Count == 0)
            {
                return 0.0m;
            }

            string supplierName = string.Empty;
            if (!string.IsNullOrEmpty(supplier))
            {
                supplierName = supplier.ToLower();
            }
            foreach (MaterialPropertyValue materialPropertyValue in propertyValues)
            {
                if (string.Compare(materialPropertyValue.Supplier, supplierName, true) == 0)
                {
                    if (string.IsNullOrEmpty(materialPropertyValue.ValueText))
                    {
                        return 0.0m;
                    }
                    return decimal.Parse(materialPropertyValue.ValueText, new CultureInfo(1033));
                }
            }
            return 0.0m;
        }

        /// <summary>
        /// Updates the text of the matching supplier's entry, or appends a new entry tagged with
        /// the lower-cased supplier. A null or empty supplier is stored as the empty string, which
        /// makes it the same key GetPropertyDecimalValueBySupplier looks for when it gets no
        /// supplier.
        /// </summary>
        public void SetPropertyValueBySupplier(string systemName, string propertyName, string supplier, string propertyValue)
        {
            List<MaterialPropertyValue> propertyValues = GetPropertyValueList(systemName, propertyName);
            if (propertyValues == null)
            {
                return;
            }

            string supplierName = string.Empty;
            if (!string.IsNullOrEmpty(supplier))
            {
                supplierName = supplier.ToLower();
            }
            foreach (MaterialPropertyValue materialPropertyValue in propertyValues)
            {
                if (string.Compare(materialPropertyValue.Supplier, supplierName, true) == 0)
                {
                    materialPropertyValue.ValueText = propertyValue;
                    return;
                }
            }

            MaterialPropertyValue newMaterialPropertyValue = new MaterialPropertyValue(propertyValue);
            newMaterialPropertyValue.Supplier = supplierName;
            propertyValues.Add(newMaterialPropertyValue);
        }

        /// <summary>
        /// Decimal counterpart of the supplier setter. An existing entry gets the value as en-US
        /// text, so 1234.5m becomes "1234.5", with no group separator. A new entry is built through
        /// MaterialPropertyValue's decimal constructor.
        /// </summary>
        public void SetPropertyDecimalValueBySupplier(string systemName, string propertyName, string supplier, decimal propertyValue)
        {
            List<MaterialPropertyValue> propertyValues = GetPropertyValueList(systemName, propertyName);
            if (propertyValues == null)
            {
                return;
            }

            if (supplier == null)
            {
                supplier = string.Empty;
            }

            string supplierName = string.Empty;
            if (!string.IsNullOrEmpty(supplier))
            {
                supplierName = supplier.ToLower();
            }
            foreach (MaterialPropertyValue materialPropertyValue in propertyValues)
            {
                if (string.Compare(materialPropertyValue.Supplier, supplierName, true) == 0)
                {
                    materialPropertyValue.ValueText = propertyValue.ToString(new CultureInfo(1033));
                    return;
                }
            }

            MaterialPropertyValue newMaterialPropertyValue = new MaterialPropertyValue(propertyValue);
            newMaterialPropertyValue.Supplier = supplierName;
            propertyValues.Add(newMaterialPropertyValue);
        }

        /// <summary>
        /// A name of the form "system:property" overrides the looked-up system, so "abc:Length"
        /// reads property "Length" in system "abc". Any parts after a second colon are dropped. The
        /// system is first resolved from the full string, and that result only counts when the name
        /// has no colon.
        /// </summary>
        public string GetPropertyValueByPosition(string propertyName, int position)
        {
            string systemName = GetSystemNameByPropertyName(propertyName);
            if (propertyName.Contains(":"))
            {
                string[] fields = propertyName.Split(":".ToCharArray());
                systemName = fields[0];
                propertyName = fields[1];
            }
            return GetPropertyValueByPosition(systemName, propertyName, position);
        }

        /// <summary>
        /// Returns the text of the first entry at exactly this position, or an empty string.
        /// Unpositioned entries are only found when the negative number they carry is asked for.
        /// </summary>
        public string GetPropertyValueByPosition(string systemName, string propertyName, int position)
        {
            List<MaterialPropertyValue> propertyValues = GetPropertyValueList(systemName, propertyName);
            if (propertyValues == null)
            {
                return string.Empty;
            }
            if (propertyValues.Count == 0)
            {
                return string.Empty;
            }

            foreach (MaterialPropertyValue materialPropertyValue in propertyValues)
            {
                if (materialPropertyValue.Position == position)
                {
                    return materialPropertyValue.ValueText;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Reads only the first entry, which is the single entry SetPropertyValueByRange leaves.
        /// For a list filled by other setters, this is whichever entry happens to come first.
        /// </summary>
        public string GetPropertyMinValue(string systemName, string propertyName)
        {
            List<MaterialPropertyValue> propertyValues = GetPropertyValueList(systemName, propertyName);
            if (propertyValues == null)
            {
                return string.Empty;
            }
            if (propertyValues.Count == 0)
            {
                return string.Empty;
            }
            return propertyValues[0].MinValueText;
        }

        /// <summary>
        /// Same first-entry rule as GetPropertyMinValue, returning the upper bound text.
        /// </summary>
        public string GetPropertyMaxValue(string systemName, string propertyName)
        {
            List<MaterialPropertyValue> propertyValues = GetPropertyValueList(systemName, propertyName);
            if (propertyValues == null)
            {
                return string.Empty;
            }
            if (propertyValues.Count == 0)
            {
                return string.Empty;
            }
            return propertyValues[0].MaxValueText;
        }

        public string GetPropertyValue(string systemName, string propertyName, Dictionary<string, string> attributeValues)
        {
            List<MaterialPropertyValue> propertyValues = GetPropertyValueList(systemName, propertyName);
            if (propertyValues == null)
            {
                return string.Empty;
            }
            return string.Empty;
        }

        /// <summary>
        /// Fills a row's FeatureValue display text and its FeatureValueID. Without a classification
        /// system, the feature ID names a material property resolved by
        /// GetSystemNameByPropertyName, optionally formatted by the row's display format. With a
        /// system, range rows show "min - max", boolean rows show Ja or Nein, and other rows try to
        /// map the stored value to a named feature value.
        /// </summary>
        public void UpdatePropertyDisplayValue(FeatureListRow featureListRow)
        {
            if (featureListRow == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(featureListRow.ClassificationSystemName))
            {
                // With neither a system nor a feature ID there is nothing to look up, so the row
                // is blanked.
                if (string.IsNullOrEmpty(featureListRow.FeatureID))
                {
                    featureListRow.FeatureValue = string.Empty;
                    featureListRow.FeatureValueID = string.Empty;
                    return;
                }

                if (featureListRow.DisplayFormat != null)
                {
                    // The display format receives the typed object, so it can format numbers or
                    // dates itself; without one, the text from GetPropertyValue is shown.
                    featureListRow.FeatureValue = 
                        featureListRow.DisplayFormat.GetDisplayText(GetPropertyObjectValue(featureListRow.FeatureID));
                }
                else
                {
                    featureListRow.FeatureValue = GetPropertyValue(featureListRow.FeatureID);
                }
                featureListRow.FeatureValueID = string.Empty;
            }
            else
            {
                string featureID = featureListRow.FeatureID;
                
                if (featureListRow.IsRange)
                {
                    string minValue = GetPropertyMinValue(featureListRow.ClassificationSystemName, featureID);
                    string maxValue = GetPropertyMaxValue(featureListRow.ClassificationSystemName, featureID);
                    // For example, min "10" and max "20" show as "10 - 20"; missing bounds leave
                    // empty parts around the dash, giving " - ".
                    featureListRow.FeatureValue = string.Format("{0} - {1}", minValue, maxValue);
                    featureListRow.FeatureValueID = string.Empty;
                }
                else if (featureListRow.IsBool)
                {
                    string boolValue = GetPropertyValue(featureListRow.ClassificationSystemName, featureID);
                    featureListRow.FeatureValue = boolValue;
                    featureListRow.FeatureValueID = string.Empty;
                    // Only exact true or false, ignoring case, are translated; any other stored
                    // text, including an empty string, is shown as it is.
                    if (string.Compare(boolValue, "true", true) == 0)
                    {
                        featureListRow.FeatureValue = "Ja";
                    }
                    else if (string.Compare(boolValue, "false", true) == 0)
                    {
                        featureListRow.FeatureValue = "Nein";
                    }
                }
                else
                {
                    featureListRow.FeatureValue = GetPropertyValue(featureListRow.ClassificationSystemName, featureID);
                    featureListRow.FeatureValueID = string.Empty;
                    // When the row lists allowed values, the stored text may be a value ID or an
                    // ID with its version appended. On a match the row shows the value's name and
                    // records its ID: an item with ID "A" and Version "1" matches stored "A" or
                    // "A1". Without a match, the raw stored text stays and the ID stays empty.
                    if (featureListRow.FeatureValues.Count > 0)
                    {
                        //und jetzt die entsprechende ValueID suchen
                        //Mat-Files sind immer mit der Version ausgeliefert also aus der Version die ValueID ermitteln
                        foreach (MatClass.ClassificationSystem.FeatureValue item in featureListRow.FeatureValues)
                        {
                            string valueID = item.ID;
                            string valueAndVersionID = string.Format("{0}{1}", item.ID, item.Version);
                            if (string.Compare(valueID, featureListRow.FeatureValue, true) == 0 ||
                                string.Compare(valueAndVersionID, featureListRow.FeatureValue, true) == 0)
                            {
                                featureListRow.FeatureValue = item.Name;
                                featureListRow.FeatureValueID = item.ID;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// NonPersistent keeps XPO from storing this property. It caches the full values XML: the
        /// getter builds it with GetMaterialValues only while the cache is null or empty, so later
        /// value changes are not reflected until the cache is reset to empty or null.
        /// </summary>
        [NonPersistent]
        public string MaterialValues
        {
            get
            {
                if (string.IsNullOrEmpty(materialValues))
                {
                    materialValues = GetMaterialValues();
                }
                return materialValues;
            }
            set
            {
                // Setting a value only replaces the cached text; it is not parsed or applied to
                // any property here.
                materialValues = value;
            }
        }

        /// <summary>
        /// Produces the text cached by MaterialValues: an XML declaration carrying propertyVersion
        /// and the UTF-8 encoding name, followed by the material element that
        /// GetMaterialValuesXmlElement builds for the whole material.
        /// </summary>
        public string GetMaterialValues()
        {
            XmlDocument xmlDocument = new XmlDocument();
            XmlDeclaration xmlDeclaration = xmlDocument.CreateXmlDeclaration(propertyVersion, Encoding.UTF8.BodyName, null);
            xmlDocument.AppendChild(xmlDeclaration);

            XmlElement xmlElementMaterial = GetMaterialValuesXmlElement(xmlDocument);

            xmlDocument.AppendChild(xmlElementMaterial);
            return xmlDocument.OuterXml; 
        }

        /// <summary>
        /// CombinationData is a special name that returns the combination items as their own
        /// combinationdata fragment; every other name goes through the usual base-or-proplan
        /// lookup.
        /// </summary>
        public string GetMaterialValueAsXML(string propertyName)
        {
            if (string.Compare(propertyName, "CombinationData", true) == 0)
            {
                return GetCombinationDataAsXML();
            }

            string systemName = GetSystemNameByPropertyName(propertyName);
            return GetMaterialValueAsXML(systemName, propertyName);
        }

        /// <summary>
        /// Serializes combinationItemList through ConvertToCombinationData, parses that text again
        /// and returns only the combinationdata element, dropping any declaration around it. An
        /// empty conversion result yields an empty string.
        /// </summary>
        private string GetCombinationDataAsXML()
        {
            XmlDocument xmlDocument = new XmlDocument();
            string cominationData = ConvertToCombinationData(combinationItemList);
            if (string.IsNullOrEmpty(cominationData))
            {
                return string.Empty;
            }

            xmlDocument.LoadXml(cominationData);
            XmlNode xmlNodeCombinationData = xmlDocument.SelectSingleNode("combinationdata");
            return xmlNodeCombinationData.OuterXml;
        }

        /// <summary>
        /// Writes one property in the same material/propertyvalues/propertysystem/property shape
        /// that SetPropertyValues reads. A non-empty list goes through CreatePropertyNode with its
        /// entries. Otherwise the name-only CreatePropertyNode overload supplies the element, and
        /// if it returns null the system element is left empty.
        /// </summary>
        public string GetMaterialValueAsXML(string systemName, string propertyName)
        {
            XmlDocument xmlDocument = new XmlDocument();
            XmlDeclaration xmlDeclaration = xmlDocument.CreateXmlDeclaration(propertyVersion, Encoding.UTF8.BodyName, null);
            xmlDocument.AppendChild(xmlDeclaration);

            XmlElement xmlElementMaterial = GetMaterialElementXmlElement(xmlDocument);
            xmlDocument.AppendChild(xmlElementMaterial);

            XmlElement xmlElementProperties = xmlDocument.CreateElement("propertyvalues");
            xmlElementProperties.SetAttribute("version", propertyVersion);
            xmlElementMaterial.AppendChild(xmlElementProperties);

            XmlElement xmlElementSystem = xmlDocument.CreateElement("propertysystem");
            // The system name is lower-cased on export; on import, SetPropertyValues passes the
            // name on as written, and only the base check there ignores case.
            xmlElementSystem.SetAttribute("name", systemName.ToLower());
            xmlElementProperties.AppendChild(xmlElementSystem);

            List<MaterialPropertyValue> propertyValueList = GetPropertyValueList(systemName, propertyName);
            if (propertyValueList != null &&
                propertyValueList.Count > 0)
            {
                // No particular PropertyValueItem is chosen for a single-property export, so the
                // item argument is null.
                PropertyValueItem propertyValueItem = null;
                xmlElementSystem.AppendChild(CreatePropertyNode(xmlDocument, propertyName, propertyValueList, propertyValueItem));
                return xmlDocument.OuterXml;
            }
            XmlElement xmlElementProperty = CreatePropertyNode(xmlDocument, propertyName);
            if (xmlElementProperty != null)
            {
                xmlElementSystem.AppendChild(xmlElementProperty);
            }

            return xmlDocument.OuterXml;
        }
    }
}
