/*
 * Builds an engineering element's parts list from the system parts of its system unit, its part
 * categories or a standard combination. Convert turns each system part whose conditions hold into
 * a Part: it resolves a type reference from placeholder clauses, sums a quantity and copies
 * delivery, category and placement data. Update rebuilds a parts list only when it is not marked
 * valid. It then reapplies the user's stored delivery methods, special designs and materials,
 * which the Save methods keep per type reference. The rest are helpers for evaluating expressions
 * and values, copying parts and looking up list categories.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

using Configurator.Parser;
using NLog;

namespace Configurator.Business
{
    /// <summary>
    /// Description of PartManager.
    /// </summary>
    [LicenseProvider(typeof (Configurator.Business.LicenseProvider))]
    public class PartManager
    {
        /// <summary>
        /// One static NLog logger for the class. Trace output is written only when the active
        /// settings enable logging.
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public PartManager()
        {
            System.ComponentModel.LicenseManager.Validate(typeof (PartManager));
        }

        #region conversion of SystemPart to Part

        /// <summary>
        /// Returns a new list of Part objects, in the order of the input. A system part yields
        /// nothing when its condition fails, when no type schema matches or when its quantity works
        /// out to zero or less.
        /// </summary>
        private static ArrayList Convert(ArrayList parts, EngineeringElement element)
        {
            ArrayList convertParts = new ArrayList();
            if (parts.Count == 0)
                return convertParts;

            foreach (SystemPart systemPart in parts)
            {
                // The trace message is built only when logging is on, so this formatting costs
                // nothing otherwise.
                if (SettingsManager.ActiveSettings.IsLogging)
                {
                    string value = "CHECK SYSTEMPART>";
                    if (!String.IsNullOrEmpty(systemPart.Name))
                        value = string.Format("{0} Name='{1}'", value, systemPart.Name);

                    string fiterMessage =
 "{0} (element:{1}, description: {2}, condition: {3})";

                    value = string.Format(fiterMessage, value, element.Name,
                                          systemPart.Description, systemPart.Condition);
                    logger.Trace(value);
                }

                if (element.CheckCondition(systemPart.Condition))
                {
                    // Bepalen TypeReference
                    string part_desc = systemPart.Description;

                    string typeref = string.Empty;
                    // Every matching schema overwrites typeref, so the last matching one in the
                    // list wins.
                    foreach (SystemPartTypeSchema typeschema in systemPart.TypeSchemas)
                        if (element.CheckCondition(typeschema.Condition))
                            typeref = typeschema.Description;

                    if (typeref == string.Empty)
                        continue;

                    // The optional reference starts as the same template and gets its own
                    // placeholder values below.
                    string type_opt_ref = typeref;

                    // Handel placeholders if specified af formatvalues
                    int placeholder_count = 0;

                    // Counts consecutive placeholders from {0} upward. "A{0}-{1}" gives 2, while
                    // for "A{1}" the count stays 0 and the template is left unformatted.
                    while (typeref.IndexOf(@"{" + placeholder_count + @"}") >= 0)
                        placeholder_count++;

                    if (placeholder_count > 0)
                    {
                        // Default waarde placeholders bepalen
                        ArrayList placeholders = new ArrayList(placeholder_count);
                        ArrayList placeholders_opt = new ArrayList(placeholder_count);


                        // Every slot starts as an empty string, so a placeholder with no matching
                        // clause is formatted as empty text.
                        for (int index = 0; index < placeholder_count; index++)
                        {
                            placeholders.Insert(index, string.Empty);
                            placeholders_opt.Insert(index, string.Empty);
                        }

                        // Part typeref bepalen
                        foreach (SystemPartTypeClause clause in systemPart.TypeClauses)
                            if (element.CheckCondition(clause.Condition))
                            {
                                string type_clause = string.Empty;
                                if (string.Compare(clause.ClauseType, @"parameter", true) == 0)
                                    type_clause = ConditionManager.ToValue(element, clause.ClauseValue,
                                                                           ConvertToValueType.TypeClause, systemPart);
                                else
                                    if (string.Compare(clause.ClauseType, @"property", true) == 0)
                                        type_clause = ConditionManager.ToValue(element, clause.ClauseValue,
                                                                               ConvertToValueType.PorpertyStringValue,
                                                                               systemPart);
                                    else
                                        type_clause = clause.ClauseValue;

                                // The clause position must lie between 0 and placeholder_count -
                                // 1, or the indexer throws. A later matching clause for the same
                                // position overwrites an earlier one.
                                placeholders[clause.Position] = type_clause;

                                // Typeclause optioneel maken indien systeemclauses niet optioneel zijn
                                if (element.EngineeringSystem == null)
                                {
                                    placeholders_opt[clause.Position] = type_clause;
                                }
                                else
                                {
                                    // Systeemklauses niet optioneel ? 
                                    if (!element.EngineeringSystem.IsTypeClauseOptional(clause.ClauseValue))
                                        placeholders_opt[clause.Position] = type_clause;
                                }
                            }

                        #region replace placeholders

                        Object[] typeref_values = placeholders.ToArray();

                        typeref = string.Format(typeref, typeref_values);

                        Object[] typeref_opt_values = placeholders_opt.ToArray();
                        type_opt_ref = string.Format(type_opt_ref, typeref_opt_values);

                        #endregion
                    }

                    // Bepalen aantal
                    int count = 0;

                    // Method results add onto count, while External and plain numeric quantities
                    // overwrite it, so the order of the quantity entries decides the total.
                    foreach (SystemPartQuantity quantity in systemPart.Quantities)
                        if (element.CheckCondition(quantity.Condition))
                        {
                            if (String.Compare(@"Method", quantity.QuantityType, true) == 0)
                            {
                                // Quanity Value is a method
                                string quantity_value = quantity.QuantityValue;
                                int ph_count = 0;
                                // Counts consecutive placeholders in the method expression, the
                                // same way as for the type reference.
                                while (quantity_value.IndexOf(@"{" + ph_count + @"}") >= 0)
                                    ph_count++;

                                if (ph_count > 0)
                                {
                                    ArrayList ph = new ArrayList(ph_count);
                                    for (int index = 0; index < ph_count; index++)
                                        ph.Insert(index, string.Empty);

                                    // Only parameter clauses produce a value, taken from
                                    // element.Count. Other clause types fill their slot with "0".
                                    foreach (SystemPartQuantityClause clause in quantity.Clauses)
                                    {
                                        int clause_value = 0;
                                        if (String.Compare(clause.ClauseType, @"parameter", true) == 0)
                                            clause_value = element.Count(clause.ClauseValue, clause.Condition);
                                        ph[clause.Position] = clause_value.ToString();
                                    }

                                    Object[] methodcount = ph.ToArray();
                                    quantity_value = string.Format(quantity_value, methodcount);
                                }

                                int qwt = CalculateQuantity(element, quantity_value);
                                // Stepping rounds the result up to whole steps: qwt 7 with
                                // stepping 3 gives ceiling(2.33) = 3.
                                if (quantity.Stepping > 0)
                                    qwt = (int) Math.Ceiling((double) qwt/quantity.Stepping);
                                count += qwt;
                                continue;
                            }

                            if (String.Compare(@"External", quantity.QuantityType, true) == 0)
                            {
                                try
                                {
                                    string value = quantity.QuantityValue;
                                    // The external method's result replaces count. If the call
                                    // throws, a warning is logged and count keeps its previous
                                    // value.
                                    count = EngineeringSystemsManager.CallExternalQuantityMethod(value, element);
                                    continue;
                                }
                                catch (Exception)
                                {
                                    string invalidQuantityFunctionValue =
                                        String.Format(
                                            "Invalid quantity function: '{0}' in engineering unit: '{1}'!",
                                            quantity.QuantityValue, element.SystemUnitName);
                                    LoggerManager.Warn("EngineeringSystemsManager.Convert",
                                                       invalidQuantityFunctionValue);
                                    continue;
                                }
                            }
                            try
                            {
                                // A quantity that does not parse logs a warning and leaves count
                                // as it was. A parsed negative or zero value is kept but then
                                // filtered out by the count > 0 check below.
                                count = Int32.Parse(quantity.QuantityValue);
                            }
                            catch (Exception)
                            {
                                string invalidQuantityValue = String.Format(
                                    "Invalid quantity value (must be positive integer value): '{0}' in engineering unit: '{1}'!",
                                    quantity.QuantityValue, element.SystemUnitName);
                                LoggerManager.Warn("EngineeringSystemsManager.Convert",
                                                   invalidQuantityValue);
                            }
                        }

                    // Part only added if count  > 0
                    if  (count > 0)
                    {
                        Part part = new Part(systemPart.Position, typeref, part_desc, count);
                        part.OptionalTypeReference = type_opt_ref;
                        // Type attributes are only available when element.EngineeringSystem is set.
                        if (element.EngineeringSystem != null)
                            part.TypeAttributes = element.EngineeringSystem.GetTypeAttributes(element, typeref);
                        part.Name = systemPart.Name;
                        part.SumLevel = systemPart.SumLevel;
                        part.DeliveryMethod = systemPart.DeliveryMethod;

                        // The system part's default delivery method is overwritten by each
                        // delivery method whose condition holds, so the last match wins.
                        if (systemPart.DeliveryMethods.Count > 0)
                        {
                            foreach (SystemPartDeliveryMethod method in systemPart.DeliveryMethods)
                                if ((element.CheckCondition(method.Condition)))
                                    part.DeliveryMethod = SystemPart.ConvertToDeliveryMethod(method.DeliveryMethodValue);
                        }

                        part.ListCategoryName = systemPart.ListCategoryName;
                        part.ExcludeEngineering = systemPart.ExcludeEngineering;
                        part.FunctionGroup = systemPart.FunctionGroup;
                        part.LocationDescription = systemPart.GetLocationDescription(element);
                        foreach (PartPlacement placement in systemPart.Placements)
                        {
                            // The shared static ViewType is set to each placement's view type
                            // before its condition is checked, and keeps the last placement's
                            // value after the loop.
                            ConditionManager.ViewType = placement.ViewType;
                            if (element.CheckCondition(placement.Condition))
                            {
                                // Each accepted placement is duplicated before it is added to the
                                // part.
                                PartPlacement copiedPlacement = placement.Duplicate();
                                part.Placements.Add(copiedPlacement);
                            }
                        }
                        convertParts.Add(part);
                    }
                }
            }

            return convertParts;
        }

        #endregion

        #region Update SystemStandardCombination

        /// <summary>
        /// Rebuilds a standard combination's parts from its system parts. The combination's parts
        /// are cleared first, so an element without a system unit leaves it empty.
        /// </summary>
        public static void Update(SystemStandardCombination combination, EngineeringElement element)
        {
            // Remove all parts from combination
            combination.Parts.Clear();

            // Systemunlist not attached to element?
            if (element.SystemUnit == null)
                return;

            // Add SystemParts from standard combination
            var eCollection = Convert(combination.SystemParts, element);

            // Materials are applied to the new parts before they are added to any collection.
            UpdateMaterial(element, eCollection);

            foreach (Part part in eCollection)
            {
                part.IsStandardCombination = true;
                combination.Parts.Add(part, true);
                // A part is added to the element only if the element's list does not already
                // contain it. The combination itself always receives every converted part.
                if (!element.Parts.ContainsPart(part))
                    element.Parts.Add(part, true);
            }
            // The combination's list is marked valid before the user's stored delivery methods and
            // special designs are applied to the element's parts.
            combination.Parts.Valid = true;
            UpdateUserDeliveryMethods(element);
            UpdateUserHandlings(element);
        }

        #endregion

        #region Update EngineeringSystemUnit

        /// <summary>
        /// Recalculates the element's parts only when its list is not marked valid. Callers must
        /// clear Valid to force a rebuild, since a valid list returns at once.
        /// </summary>
        public static void Update(EngineeringElement element)
        {
            if (SettingsManager.ActiveSettings.IsLogging)
                logger.Trace(string.Format("Engineering element '{0}' Start calculation ({1})",
                                           element.Name, DateTime.Now));

            // Verify the validity of the elements parts collection
            if (element.Parts.Valid)
                return;

            // ParentCollection is rebuild from scratch
            element.Parts.Clear();

            // Systemunlist not attached to element?
            if (element.SystemUnit == null)
                return;

            ArrayList eCollection = new ArrayList();
            // First enter the parts from the systempartlist
            foreach (PartCategory partCategory in element.SystemUnit.PartCategories.GetSortedList())
            {
                // Category conditions are traced only for advanced systems with logging on and a
                // non-empty condition. The condition itself is checked for every category below.
                if (LicenseManager.Instance.IsAdvancedSystem)
                {
                    if (!string.IsNullOrEmpty(partCategory.Condition))
                        if (SettingsManager.ActiveSettings.IsLogging)
                        {
                            string value = string.Format("GET PART CATEGORY> Name='{0}' (condition: {1})",
                                                         partCategory.Name, partCategory.Condition);
                            logger.Trace(value);
                        }
                }           

                if (element.CheckCondition(partCategory.Condition))
                    eCollection.AddRange(partCategory.Parts.GetSortedList());
            }
            
            // The unit's own parts come after all category parts, so they appear last in the
            // converted list.
            eCollection.AddRange(element.SystemUnit.GetPartsSortedList());

            ArrayList parts = Convert(eCollection, element);

            // Systempart elements attached to the element
          
            foreach (Part part in parts)
                element.Parts.Add(part, true);

            // The list must be marked valid before the user settings run; the existing comment on
            // the material step relies on this order.
            element.Parts.Valid = true;

            UpdateUserHandlings(element);
            UpdateMaterial(element);  //Materials can only be assigned to the part after the element is valid. (Part belongs to the element)
            UpdateUserDeliveryMethods(element);

            if (SettingsManager.ActiveSettings.IsLogging)
                logger.Trace(string.Format("Engineering element '{0}' End calculation ({1})",
                                           element.Name, DateTime.Now));
            element.UpdateDocuments();
        }

        #endregion

        #region Check standardcombination matching for engineering element

        /// <summary>
        /// Returns null unless the element is marked as a standard combination or the settings ask
        /// for the check, and also when the element's system is not found.
        /// </summary>
        public static SystemStandardCombination CheckStandardCombination(EngineeringElement element)
        {
            if ((!element.IsStandardCombination) && (!SettingsManager.ActiveSettings.CheckStandardCombination))
                return null;

            EngineeringSystem system = EngineeringSystemsManager.GetSystem(element.SystemName);
            if (system == null)
                return null;

            SystemStandardCombination standardCombination = null;
            ArrayList combinations = system.GetStandardCombinations();

            // The first applicable combination wins and its parts are updated. Later combinations
            // are not tested.
            foreach (SystemStandardCombination combination in combinations)
            {
                if (combination.IsApplicable(element))
                {
                    standardCombination = combination;
                    standardCombination.UpdateParts(element);
                    break;
                }
            }

            if (standardCombination != null)
                standardCombination.UpdatePartReplacements(element);
            return standardCombination;
        }

        #endregion

        #region Update parts with last user changes

        private static void UpdateMaterial(EngineeringElement element)
        {
            UpdateMaterial(element, element.Parts.Values);
        }
        /// <summary>
        /// Does nothing when the element belongs to no project. Otherwise each part gets the
        /// project materials and the element's material list.
        /// </summary>
        private static void UpdateMaterial(EngineeringElement element, ICollection icoll)
        {
            EngineeringProject project = element.GetProject();
            if (project == null)
                return;

            foreach (Part part in icoll)
            {
                part.UpdateMaterial( project.Materials, MaterialManager.GetMaterialList(element), element);
            }
        }
        private static void UpdateUserDeliveryMethods(EngineeringElement element)
        {
            // Each stored user choice is applied by type reference to the element's parts.
            foreach (UserDefinedDeliveryMethod userDeliveryMethod in element.DeliveryMethods)
                element.Parts.UpdateDeliveryMethod(userDeliveryMethod.TypeReference, userDeliveryMethod.DeliveryMethod);
        }

        private static void UpdateUserHandlings(EngineeringElement element)
        {
            // Stored special design entries are reapplied per type reference, then the element
            // updates special design on its user parts.
            foreach (SpecialDesignInfo info in element.SpecialDesignInfos)
                element.Parts.UpdateSpecialDesign(info.TypeReference, info, element);

            element.UpdateUserPartsSpecialDesign();
        }
        #endregion

        public static void SaveUserDefinedDeliveryMethod(EngineeringElement element, IPart part)
        {
            SaveUserDefinedDeliveryMethod(element, part, part.DeliveryMethod);
        }

        public static void SaveSpecialDesignInfo(EngineeringElement element, IPart part)
        {
            SaveSpecialDesignInfo(element, part, part.IsSpecialDesign);
        }

        /// <summary>
        /// Looks up the user's entry by type reference, ignoring case. An existing entry is updated
        /// and saved. Otherwise a new entry is created, the element is saved and its
        /// DeliveryMethods collection is reloaded, so a second call finds the new entry.
        /// </summary>
        private static void SaveUserDefinedDeliveryMethod
            (EngineeringElement element, IPart part, PartDeliveryMethod deliveryMethod)
        {
            foreach (UserDefinedDeliveryMethod userDeliveryMethod in element.DeliveryMethods)
                if (String.Compare(userDeliveryMethod.TypeReference, part.TypeReference, true) == 0)
                {
                    userDeliveryMethod.DeliveryMethod = deliveryMethod;
                    userDeliveryMethod.Save();
                    return;
                }

            UserDefinedDeliveryMethod newUserDeliveryMethod = new UserDefinedDeliveryMethod(element.Session);
            newUserDeliveryMethod.Element = element;
            newUserDeliveryMethod.TypeReference = part.TypeReference;
            newUserDeliveryMethod.DeliveryMethod = deliveryMethod;
            newUserDeliveryMethod.Save();
            element.Save();
            element.DeliveryMethods.Reload();
        }

        /// <summary>
        /// Four cases, matched on type reference ignoring case. An existing entry with active false
        /// is deleted and cleared from the part. An existing entry with active true is left as it
        /// is. No entry with active false does nothing. No entry with active true creates, saves
        /// and attaches a new entry.
        /// </summary>
        private static void SaveSpecialDesignInfo
            (EngineeringElement element, IPart part, bool active)
        {
            foreach (SpecialDesignInfo info in element.SpecialDesignInfos)
                if (String.Compare(info.TypeReference, part.TypeReference, true) == 0)
                {
                    if (!active)
                    {
                        info.Delete();
                        info.Save();
                        part.SpecialDesignInfo = null;
                        element.SpecialDesignInfos.Reload();
                    }
                    return;
                }

            if (!active)
                return;
            
            SpecialDesignInfo newInfo = new SpecialDesignInfo(element.Session);
            newInfo.Element = element;
            newInfo.TypeReference = part.TypeReference;
            newInfo.Save();
            element.Save();
            element.SpecialDesignInfos.Reload();
            part.SpecialDesignInfo = newInfo;
        }

        #region Calculate expression

        /// <summary>
        /// Both evaluations are delegated to RPNParser with the element as context.
        /// CalculateQuantity casts the parser's result to int.
        /// </summary>
        public static float CalculateFloatValue(EngineeringElement element, string floatValue)
        {
            return RPNParser.EvaluateFloatExpression(element, floatValue);
        }

        public static int CalculateQuantity(EngineeringElement element, string quantityValue)
        {
            return (int) RPNParser.EvaluateQuantityExpression(element, quantityValue);
        }

        /// <summary>
        /// Creates a new object of the same kind for Part, UserPart and BarPart, and returns null
        /// for any other IPart. Only the properties listed below are copied, so Name, Placements
        /// and other members start at the new object's defaults.
        /// </summary>
        public static IPart Duplicate(IPart part)
        {
            IPart newpart;

            newpart = null;

            if (part is Part)
                newpart = new Part();
            else
                if (part is UserPart)
                    newpart = new UserPart(((UserPart) part).Session);
                else
                    if (part is BarPart)
                        newpart = new BarPart();

            if (newpart == null)
                return null;

            newpart.TypeReference = part.TypeReference;
            newpart.TypeAttributes = part.TypeAttributes;
            newpart.Description = part.Description;
            newpart.DeliveryMethod = part.DeliveryMethod;
            newpart.PartMaterial = part.PartMaterial;
            newpart.IsSpecial = part.IsSpecial;
            newpart.ListCategoryName = part.ListCategoryName;
            newpart.Quantity = part.Quantity;
            newpart.Position = part.Position;
            newpart.IsSpecialDesign = part.IsSpecialDesign;
            newpart.SpecialDesignInfo = part.SpecialDesignInfo;
            newpart.CopperWeight = part.CopperWeight;
            newpart.SumLevel = part.SumLevel;
            // LocationDescription is copied only for Part, and the bar dimensions only for
            // BarPart.
            if (part is Part)
                ((Part) newpart).LocationDescription = part.LocationDescription;
            if (part is BarPart)
            {
                ((BarPart) newpart).Length = ((BarPart) part).Length;
                ((BarPart) newpart).Width = ((BarPart) part).Width;
                ((BarPart) newpart).Depth = ((BarPart) part).Depth;
                ((BarPart) newpart).BarLength = ((BarPart) part).BarLength;
                ((BarPart) newpart).BarQuantity = ((BarPart) part).BarQuantity;
            }
            return newpart;
        }

        /// <summary>
        /// Turns a value text into an int. It tries, in order, the bracketed count and rotation
        /// functions, an element property, an integer and an en-US float, and returns 0 for
        /// anything else. valueText must not be null.
        /// </summary>
        public static int ToValue(EngineeringElement element, string valueText)
        {
            valueText = valueText.Trim();

            if (valueText.ToLower().StartsWith("[count(") == true)
            {
                // Substring(6) drops "[count", so the text keeps its parentheses: "[count(abc)]"
                // becomes "(abc)]" and after trimming "]" gives "(abc)".
                string value = valueText.Substring(6);
                string clause = value.Trim(new char[] {']'});
                return element.Count(clause);
            }

            if (valueText.ToLower().StartsWith("[countpresent(") == true)
            {
                // Substring(14) drops "[countpresent(", so "[countpresent(abc)]" becomes "abc)]"
                // and after trimming gives "abc".
                string value = valueText.Substring(14);
                string clause = value.Trim(new char[] {']', ')'});
                return element.Count(clause);
            }

            if (valueText.ToLower().StartsWith("[countquantitypresent(") == true)
            {
                string value = valueText.Substring(22);
                string clause = value.Trim(new char[] {']', ')'});

                // The argument must be an integer, or int.Parse throws. The quantity of the first
                // part at that position is returned, or 0 when none matches.
                int position = int.Parse(clause);
                foreach (Part part in element.Parts.Values)
                {
                    if (part.Position == position)
                        return part.Quantity;
                }
                return 0;
            }

            if (valueText.ToLower().StartsWith("[unitrotation(") == true)
            {
                // Substring(13) leaves the opening parenthesis: "[unitrotation(x)]" becomes "(x)]"
                // and after trimming "]" gives "(x)".
                string value = valueText.Substring(13);
                string clause = value.Trim(new char[] {']'});
                return element.GetUnitRotation(clause);
            }

            // These two function names must match the whole text, ignoring case, and give 0 for
            // element types they do not handle.
            if (string.Compare(valueText, "[countsectionbars()]", true) == 0)
            {
                if (element is EngineeringDistributionBoard)
                    return (element as EngineeringDistributionBoard).MainBusbars.Count;
                if (element is EngineeringSection)
                    return (element as EngineeringSection).MainBusbars.Count;
                return 0;
            }

            if (string.Compare(valueText, "[countsections()]", true) == 0)
            {
                if (element is EngineeringDistributionBoard)
                    return (element as EngineeringDistributionBoard).AllSections.Count;
                if (element is EngineeringMainBusbar)
                    return (element as EngineeringMainBusbar).Sections.Count;
                return 0;
            }

            // Value is a property?
            EngineeringProperty property = element.GetProperty(valueText.Trim());
            if (property != null)
                return property.IntValue;

            // Value is numeric value?
            try
            {
                int intValue = int.Parse(valueText);
                return intValue;
            }
            catch{};

            try
            {
                // The en-US culture makes "." the decimal separator, and the cast truncates toward
                // zero, so "2.7" gives 2.
                float sngValue = float.Parse(valueText, new CultureInfo(1033));
                return (int) sngValue;
            }
            catch
            {
                //  Value is a text value: not usable!
                return 0;
            }
        }

        /// <summary>
        /// Returns null when the element, its engineering system or the part is null. Otherwise the
        /// category is looked up by the part's list category name.
        /// </summary>
        public static ListCategory GetListCategory(EngineeringElement element, IPart part)
        {
            if (element == null)
                return null;
            if (element.EngineeringSystem == null)
                return null;
            if (part == null)
                return null;

            return (ListCategory) element.EngineeringSystem.ListCategoryList[part.ListCategoryName];
        }

        public static string GetBarMaterial(EngineeringElement element, IPart part)
        {
            // This default is returned when no list category is found.
            string BarMaterial = "Koper 50x5";
            ListCategory listCategory = GetListCategory(element, part);
            if (listCategory != null)
                BarMaterial = listCategory.BarMaterial;
            return BarMaterial;
        }

        public static string GetListCategoryDescription(EngineeringElement element, IPart part)
        {
            // The description is empty when no list category is found.
            string description = string.Empty;
            ListCategory listCategory = GetListCategory(element, part);
            if (listCategory != null)
                description = listCategory.Description;
            return description;
        }

        #endregion
    } //* class */
}
