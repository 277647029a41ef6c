/*
 * Evaluates configuration condition strings and resolves the operand names inside them to text
 * values for an engineering element. CheckCondition passes the expression to
 * RPNParser.EvaluateConditionExpression, turns any exception into false and traces the outcome
 * when logging is on. ToValue resolves one operand in a fixed order: a property of the element
 * first, then function forms such as count, sum, min and max, fixed keywords, and finally
 * navigation to a related element through GetElementInOperandName and GetPropertyInOperandName.
 * All state is static, so NewElement, SelectedParent, SelectedElement and ViewType stay in effect
 * for every later evaluation until reassigned.
 */
using System;
using Configurator.Parser;
using System.ComponentModel;

namespace Configurator.Business
{
    public class ConditionManager
    {

        // Parser-Objekt

        private static RPNParser parser = new RPNParser();

        /// <summary>
        /// Static, so one value is shared by all callers; GetElementInOperandName returns these for
        /// the newelement, selectedparent, selectedelement and selecteddoor operands.
        /// </summary>
        private static EngineeringElement newElement;
        private static EngineeringElement selectedParent;
        private static EngineeringElement selectedElement;
        private static EngineeringProject project;

        public static EngineeringElement NewElement{
            get {return newElement;}
            set {newElement = value;}
        }

        public static EngineeringElement SelectedParent{
            get{return selectedParent;}
            set {selectedParent = value;}
        }

        public static EngineeringElement SelectedElement{
            get{return selectedElement;}
            set {selectedElement = value;}
        }

        public static EngineeringProject Project{
            get{return project;}
            set {project = value;}
        }

        public static int PropertyChangedCounter = 0;
        public static bool IsBuildingIn = false;
        /// <summary>
        /// Passed to GetViewLeft and GetViewRight when resolving the viewleft and viewright
        /// operands.
        /// </summary>
        public static ElementViewType ViewType;

        // Zähler um Berechnungsreihenfolge einzuhalten
        public static void AddPropertyChangedCounter()
        {
            // Wraps to 0 at Int32.MaxValue instead of overflowing, so calling this can never
            // throw.
            if (PropertyChangedCounter == Int32.MaxValue) PropertyChangedCounter = 0;
            else PropertyChangedCounter++;
        }

        /// <summary>
        /// Bedingung checken
        /// </summary>
        /// <returns>Ergebnis</returns>
        public static bool CheckCondition(string condition){
            return CheckCondition(null, condition, null);
        }

        /// <summary>
        /// Bedinung mit element prüfen
        /// </summary>
        /// <returns>Ergebnis</returns>
        public static bool CheckCondition(EngineeringElement element, string condition){
            return CheckCondition(element, condition, null);
        }

        /// <summary>
        /// Bedingung mti element und newElement prüfen
        /// </summary>
        public static bool CheckCondition(EngineeringElement element, string condition, EngineeringElement newElement){
            // Stored before the null and empty checks, so even an empty condition updates
            // NewElement; a null argument leaves the previous NewElement in place for later calls.
            if (newElement != null) NewElement = newElement;
            // A missing condition counts as met, so an element without a condition always passes.
            if (condition == null) return true;
            if (condition == string.Empty) return true;
            try {
                // Any exception from parsing or evaluation is caught below and ends in false.
                bool result = RPNParser.EvaluateConditionExpression(element, condition);
                string r = "false";
                if (result) r = "true";
                if (SettingsManager.ActiveSettings.IsLogging)
                    LogConditionCheckNacharbeiten(condition, r);
                return result;

            } catch(Exception e) {
                if (SettingsManager.ActiveSettings.IsLogging)
                    LogCheckConditionError(condition, e.Message);
            }

            // Reached only when evaluation threw: a condition that cannot be evaluated counts as
            // not met.
            return false;
        }

        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public static void LogCheckConditionError(string condition, string errorText)
        {
            // LogValuesText is static text read from RPNParser and written between the condition
            // and the error message.
            string logText = string.Format("Check condition: {0}\r\n{1}\r\n{2}", condition, RPNParser.LogValuesText, errorText);
            logger.Trace(logText);

        }

        private static void LogConditionCheckNacharbeiten(string condition, string result)
        {
            string logText = string.Format("Condition: {0}\r\n{1}\r\nErgebis: {2}", condition, RPNParser.LogValuesText, result);
            logger.Trace(logText);
            
        }

        /// <summary>
        /// Operanden auflösen zu Werte
        /// </summary>
        public static string ToValue(EngineeringElement element, string operandName, ConvertToValueType convertToValueType){
            return ToValue(element, operandName, convertToValueType, null);
        }

        /// <summary>
        /// A property of the element with the lower-cased name wins over every keyword; otherwise
        /// the function forms, fixed keywords and navigation are tried in turn and the first
        /// matching prefix decides. Many failures come back as text, such as Object not found,
        /// rather than as exceptions.
        /// </summary>
        public static string ToValue(EngineeringElement element, string operandName, ConvertToValueType convertToValueType, SystemPart part)
        {
            // Lower-cased once for the property lookup; later checks lower-case again or compare
            // case-insensitively. A null operand throws here.
            string originalOperandname = operandName.ToLower();
            if (element != null)
            {
                EngineeringProperty property = element.GetProperty(originalOperandname);
                if (property != null)
                {
                    switch (convertToValueType)
                    {
                        // Raw value. In TypeClause mode the value is mapped by ToTypeClause and a
                        // disabled property gives an empty string; any other mode falls back to
                        // the raw value after the switch.
                        case ConvertToValueType.PorpertyStringValue:
                            return property.StringValue;
                        case ConvertToValueType.TypeClause:
                            if (!property.Enabled) return string.Empty;
                            return ToTypeClause(property, property.StringValue, part); 
                    }
                    return property.StringValue;
                }
            }

            // Reached also when element is null, in which case element.GetProperty throws; inside
            // CheckCondition that turns into a false result. Only the property.value form is taken
            // here; a unit name without a dot is counted further down.
            if (operandName.ToLower().StartsWith("count(\"") && operandName.Contains("."))
            {
                // Substring(7) skips `count("`, leaving for example `size.large` from
                // `count("size.large")`, which must split into exactly property and value.
                var s = operandName.ToLower().Substring(7).Replace("\")", string.Empty);
                string[] x = s.Split(".".ToCharArray());
                // Anything other than exactly one dot, for example a.b.c, fails here.
                if (x.Length != 2) return "Unbekannte Eigenschaft";
                EngineeringProperty p = element.GetProperty(x[0]);
                if (p == null) return "Unbekannte Eigenschaft";
                // Only checks that the value exists among the property's valid values; the result
                // is a status text, not a count.
                SystemPropertyValue value = p.ValidValues[x[1]];
                if (value == null) return "Kein Wert gefunden";
                return "Ok";
            }

            // Same lookup as the dotted count form with a longer prefix; a name without a dot
            // fails the length check below instead of being counted.
            if (operandName.ToLower().StartsWith("counttypetext(\""))
            {
                // Substring(15) skips the `counttypetext("` prefix.
                var s = operandName.ToLower().Substring(15).Replace("\")", string.Empty);
                string[] x = s.Split(".".ToCharArray());
                if (x.Length != 2) return "Unbekannte Eigenschaft";
                EngineeringProperty p = element.GetProperty(x[0]);
                if (p == null) return "Unbekannte Eigenschaft";
                SystemPropertyValue value = p.ValidValues[x[1]];
                if (value == null) return "Kein Wert gefunden";
                return "Ok";
            }

            // Anzahl der ausgewählten Auswahl
            if (operandName.ToLower().StartsWith("count(\""))
            {
                // Must stay after the dotted count branch: count("fuse") without a dot arrives
                // here and returns element.Count("fuse") as a number string.
                string s = operandName.ToLower().Substring(7);
                s = s.Replace("\")", string.Empty);
                int count = element.Count(s);
                return count.ToString();
            }

            // sum für Zahlenwert eine Parameters
            if (operandName.ToLower().StartsWith("sum(\""))
            {
                // Substring(5) skips the `sum("` prefix.
                var s = operandName.ToLower().Substring(5);
                s = s.Replace("\")", string.Empty);
                // With exactly one dot, sum("unit.width") passes unit and width separately; with
                // none or several dots the whole text is the unit name and the property name stays
                // empty.
                string propertyName = string.Empty;
                string[] x = s.Split(".".ToCharArray());
                if (x.Length == 2) {
                    s = x[0].Trim();
                    propertyName = x[1].Trim();
                }
                int sum = element.Sum(s, propertyName);
                return sum.ToString();
            }

            // Drehung um Y
            if (operandName.ToLower().StartsWith("rotationy(\""))
            {
                // Case is kept here, unlike most other operands; the closing `")` and trailing ']'
                // are removed.
                string s = operandName.Substring(11).Replace("\")", string.Empty).Trim(']');
                // The rotation for the unit named inside the brackets, returned as text.
                return element.GetUnitRotation(s).ToString();
            }

            // These keywords must match the whole operand, ignoring case, unlike the
            // prefix-matched functions.
            if (string.Compare(operandName, "SystemUnitName", true) == 0) return element.SystemUnitName;
            if (string.Compare(operandName, "AreaX", true) == 0) return element.A.X.ToString();
            if (string.Compare(operandName, "AreaY", true) == 0) return element.A.Y.ToString();
            if (string.Compare(operandName, "IsStandardCombination", true) == 0) return element.IsStandardCombination.ToString();

            // Aktuelle Regionsangabe
            if (string.Compare(operandName, "CurrentRegionDomainName", true) == 0)
                return Translator.CurrentRegionTwoLetterISORegionName;

            // Firma
            if (string.Compare(operandName, "Company", true) == 0) return LicenseManager.Instance.Company.ToString();

            // Gibt die Besonderheit ob es neu ist als true, false zurück.
            if (string.Compare(operandName, "IsCreating", true) == 0)
                return element.IsCreating.ToString();

            // Gibt true zurück, wenn die eingestellte Region in der Liste enthalten ist.
            if (string.Compare(operandName, "IsDefaultLanguageIncluded", true) == 0)
            {
                string a = Translator.CurrentRegionTwoLetterISORegionName;
                string b = "DE;AT;BE;CH;LU;ES;FR;GB;IE;IT;JP;NL";
                // Case-insensitive substring search in the semicolon list, so a region of ch
                // matches CH.
                if (b.ToLower().IndexOf(a.ToLower()) >= 0) return "true";
                return "false";
            }

            // Anzahl der Elemente ohne normalen Text
            if (operandName.ToLower().StartsWith("countno(\""))
            {
                var s = operandName.ToLower().Substring(9);
                s = s.Replace("\")", string.Empty);
                return element.CountNo(s).ToString();
            }

            if (operandName.ToLower().StartsWith("min("))
            {
                // Removes every ')' and keeps the ';'-separated names, e.g.
                // min(width;parent.width) gives width;parent.width, each then resolved and
                // compared by CompareProperties.
                var propertyName = operandName.ToLower().Substring(4).Replace(")", string.Empty);
                return CompareProperties(element, propertyName, convertToValueType, ComparePropertyType.Min, part);
            }

            if (operandName.ToLower().StartsWith("max("))
            {
                var propertyName = operandName.ToLower().Substring(4).Replace(")", string.Empty);
                return CompareProperties(element, propertyName, convertToValueType, ComparePropertyType.Max, part);
            }

            // A keyword prefix such as parent or left selects another element; when none matches,
            // the element itself comes back.
            EngineeringElement element2 = GetElementInOperandName(element, operandName);
            // A keyword matched but found no element, e.g. no left neighbour, or a section-only
            // keyword used on a non-section.
            if (element != null && element2 == null) return "Object not found";
            // No keyword matched and no property or function applied, so the operand text itself
            // is the value, as a literal.
            if (element2 == element) return operandName;
            // For parent.width this reads width on the parent.
            EngineeringProperty p2 = GetPropertyInOperandName(element2, operandName);
            if (p2 != null) return p2.StringValue;
            int pos = operandName.IndexOf(".");
            // Resolves the rest after the first dot on the other element, so chains work:
            // parent.left.width becomes left.width on the parent, then width on its left
            // neighbour.
            if (pos >= 0){
                operandName = operandName.ToLower().Substring(pos + 1);
                return ToValue(element2, operandName, convertToValueType, part); 
            }

            // No dot: the operand named an element, e.g. parent, so that element's system unit
            // name is the value.
            return element2.SystemUnitName;
        }

        /// <summary>
        /// Picks the smallest or largest of several properties named in a ';'-separated list, each
        /// a property of element or a dotted path through a navigation keyword. Names that resolve
        /// to nothing are skipped, and in TypeClause mode so are disabled properties. Comparison
        /// uses EngineeringProperty's &lt; and &gt; operators, and on ties the earlier name is
        /// kept. Returns an empty string when no name resolves.
        /// </summary>
        public static string CompareProperties(EngineeringElement element, string compareText, ConvertToValueType convertToValueType, ComparePropertyType compareType, SystemPart part)
        {
            string[] names = compareText.Split(";".ToCharArray());
            EngineeringProperty result = null;

            foreach (string s in names)
            {
                EngineeringElement e = GetElementInOperandName(element, s);
                if (e == null) continue;
                EngineeringProperty p = null;
                // e equal to element means no keyword matched, so the whole name is a property of
                // element itself.
                if (e == element)
                    p = element.GetProperty(s);
                else
                    p = GetPropertyInOperandName(e, s);
                if (p == null) continue;
                if (convertToValueType == ConvertToValueType.TypeClause && !p.Enabled) continue;

                if (result == null)
                    result = p;
                else
                    switch(compareType){
                        case ComparePropertyType.Min:
                            if (p < result) result = p;
                            break;
                        case ComparePropertyType.Max:
                            if (p > result) result = p;
                            break;
                    }
            }

            if (result == null) return string.Empty;

            // The winner is converted exactly as a direct property is in ToValue.
            switch (convertToValueType)
            {
                case ConvertToValueType.PorpertyStringValue:
                    return result.StringValue;
                case ConvertToValueType.TypeClause:
                    return ToTypeClause(result, result.StringValue, part);
            }

            return result.StringValue;
        }

        /// <summary>
        /// Falls back step by step: no value list or an unknown value gives stringValue unchanged;
        /// without a part or part-specific clauses it gives the value's general clause, or its
        /// StringValue if that is null; otherwise the clause for part.Name, or the general clause
        /// when that part has none.
        /// </summary>
        public static string ToTypeClause(EngineeringProperty property, string stringValue, SystemPart part)
        {
            if (property == null) return string.Empty;
            if (property.Values == null) return stringValue;
            SystemPropertyValue propertyValue = property.Values[stringValue];
            if (propertyValue == null) return stringValue;
            if (part == null || propertyValue.TypeClauses.Count == 0)
            {
                if (propertyValue.TypeClause == null) return propertyValue.StringValue;
                return propertyValue.TypeClause;
            }
            SystemPropertyValueTypeClause typeClause = propertyValue.TypeClauses[part.Name];
            if (typeClause == null) return propertyValue.TypeClause;
            return typeClause.TypeClause;
        }

        /// <summary>
        /// Matching is by prefix of the lower-cased operand and the first match wins, so any
        /// operand that merely starts with a keyword navigates. Returning element itself signals
        /// that no keyword matched, which ToValue and CompareProperties test by reference. Keywords
        /// that read through element throw when element is null.
        /// </summary>
        public static EngineeringElement GetElementInOperandName(EngineeringElement element, string operandName){
            if (operandName.ToLower().StartsWith("appartent(\"")){
                // Substring(11) skips the `appartent("` prefix; the name taken is the text up to
                // the next quote.
                string a = operandName.ToLower().Substring(11);
                // Takes the name up to the next quote, e.g. appartent("fan").width gives fan; an
                // operand with no closing quote throws here.
                a = a.Substring(0, a.IndexOf("\""));
                EngineeringElement e = element.GetElement(a);
                // Direct elements are searched first, then GetAnyElement is tried.
                if (e == null) e = element.GetAnyElement(a);
                return e;
            }

            // Reads the field directly; CheckCondition's third argument sets it.
            if (operandName.ToLower().StartsWith("newelement")) return newElement;

            if (operandName.ToLower().StartsWith("parent")) return element.Parent;

            if (operandName.ToLower().StartsWith("selectedparent")) return SelectedParent;
            if (operandName.ToLower().StartsWith("selectedelement")) return SelectedElement;
            if (operandName.ToLower().StartsWith("selecteddoor")) return SelectedElement;

            if (operandName.ToLower().StartsWith("left")) return element.Left;
            if (operandName.ToLower().StartsWith("viewleft")) return element.GetViewLeft(ViewType); 
            if (operandName.ToLower().StartsWith("right")) return element.Right;
            if (operandName.ToLower().StartsWith("lastright"))
            {
                // Follows Right to the end of the chain; an element with no right neighbour
                // returns itself, which ToValue then treats as no navigation.
                EngineeringElement e = element;
                while(e.Right != null) e = e.Right;
                return e;
            }
            if (operandName.ToLower().StartsWith("viewright")) return element.GetViewRight(ViewType);
            if (operandName.ToLower().StartsWith("above")) return element.Above;
            if (operandName.ToLower().StartsWith("below")) return element.Below;
            
            if (operandName.ToLower().StartsWith("topmodule"))
            {
                // Section-only keywords give null for any other element, which ToValue reports as
                // Object not found.
                if (!(element is EngineeringSection)) return null;
                return ((EngineeringSection)element).TopModule;
            }
            if (operandName.ToLower().StartsWith("bottommodule"))
            {
                if (!(element is EngineeringSection)) return null;
                return ((EngineeringSection)element).BottomModule;
            }

            // Looks up a child element by the fixed name Coupling Unit.
            if (operandName.ToLower().StartsWith("couplingunit")) return element.GetElement("Coupling Unit");

            if (operandName.ToLower().StartsWith("mainbusbar"))
            {
                if (!(element is EngineeringSection)) return null;
                return ((EngineeringSection)element).MainBusbar;
            }
            if (operandName.ToLower().StartsWith("couplingmainbusbar"))
            {
                if (!(element is EngineeringSection)) return null;
                return ((EngineeringSection)element).CouplingMainBusbar;
            }

            // No keyword matched.
            return element;
        }

        public static EngineeringProperty GetPropertyInOperandName(EngineeringElement element, string operandName){
            // Returns the property named by the text after the first dot, e.g. parent.width gives
            // width; without a dot there is no property part and null is returned.
            int pos = operandName.IndexOf(".");
            if (pos >= 0){
                string name = operandName.ToLower().Substring(pos + 1);
                return element.GetProperty(name);
            }
            return null;
        }
    }
}
