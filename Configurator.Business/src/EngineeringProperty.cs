using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.Xpo;

namespace Configurator.Business
{
    /// <summary>
    /// The value of one property of an element, stored as text with the project. Its definition
    /// (type, values, dialogs) comes from the system unit; the rules of the unit may disable it,
    /// hide it, narrow its valid values or set its value.
    /// </summary>
    public class EngineeringProperty : XPObject
    {
        public EngineeringProperty(Session session) : base(session)
        {
        }

        public EngineeringProperty(Session session, string name) : base(session)
        {
            // The name is written to the field directly, so no property change is raised during
            // construction.
            this.name = name;
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // XPO runs AfterConstruction only for newly created objects, so a new property starts
            // with an empty value instead of null.
            stringValue = string.Empty;
        }

        public event EventHandler<EngineeringPropertyValueChangedEventArgs> ValueChanged;

        [Association("EngineeringElement-EngineeringProperties")]
        public EngineeringElement Element;

        private string name;
        public string Name
        {
            get { return name; }
            set { SetPropertyValue("Name", ref name, value); }
        }

        private string stringValue;
        /// <summary>
        /// The value as text. Changing it marks the element's properties as changed.
        /// </summary>
        public string StringValue
        {
            get { return stringValue; }
            set
            {
                // The old value is taken before SetPropertyValue overwrites the field, because the
                // event needs both.
                string oldValue = stringValue;
                // Null is stored as empty text, so StringValue never holds null after a set.
                if (value == null) value = string.Empty;
                // SetPropertyValue returns false for an unchanged value. Then there is no change
                // flag and no event.
                if (!SetPropertyValue("StringValue", ref stringValue, value)) return;
                // While the object is loading from the store, the element is not marked changed
                // and no event fires.
                if (IsLoading) return;
                if (Element != null) Element.Property_changed = true;
                if (ValueChanged != null && oldValue != value)
                    ValueChanged(this, new EngineeringPropertyValueChangedEventArgs(this, oldValue, value));
            }
        }

        [NonPersistent]
        public float FloatValue
        {
            get
            {
                float value;
                // Setters always write invariant text, so that form is tried first. The current
                // culture is only a fallback for text typed in local form. Text that parses in
                // neither gives 0.
                if (float.TryParse(StringValue, NumberStyles.Float, CultureInfo.InvariantCulture, out value)) return value;
                if (float.TryParse(StringValue, NumberStyles.Float, CultureInfo.CurrentCulture, out value)) return value;
                return 0f;
            }
            set { StringValue = value.ToString(CultureInfo.InvariantCulture); }
        }

        [NonPersistent]
        public int IntValue
        {
            get
            {
                int value;
                if (int.TryParse(StringValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out value)) return value;
                // Text that is not a plain integer goes through the float parse, and the cast
                // drops the fraction. For example, "2.7" gives 2 and "-2.7" gives -2.
                return (int)FloatValue;
            }
            set { StringValue = value.ToString(CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Options are stored as "true"/"false"; "1" and "yes" read as true too.
        /// </summary>
        [NonPersistent]
        public bool BoolValue
        {
            get
            {
                string value = StringValue.Trim();
                // The text is trimmed and compared without case. For example, " TRUE " reads as
                // true, while "0", "no" and empty text read as false.
                return string.Compare(value, "true", true) == 0 || value == "1" || string.Compare(value, "yes", true) == 0;
            }
            set { StringValue = value ? "true" : "false"; }
        }

        #region definition from the system unit

        [NonPersistent]
        public SystemUnitProperty SystemUnitProperty
        {
            get
            {
                if (Element == null || Element.SystemUnit == null) return null;
                // Null when the element or its unit is missing. Otherwise the unit's entry for
                // this name is returned.
                return Element.SystemUnit.Properties[Name];
            }
        }

        [NonPersistent]
        public SystemProperty SystemProperty
        {
            get { return SystemUnitProperty == null ? null : SystemUnitProperty.SystemProperty; }
        }

        [NonPersistent]
        public bool IsOption
        {
            get { return SystemProperty is SystemOptionProperty; }
        }

        /// <summary>
        /// The values of a list property for the element's unit (the unit's own list if it has
        /// one, else the property's); null for other properties.
        /// </summary>
        [NonPersistent]
        public SystemPropertyValueCollection Values
        {
            get
            {
                SystemListProperty listProperty = SystemProperty as SystemListProperty;
                if (listProperty == null) return null;
                // The unit's own list wins when it has an entry for this unit name.
                if (Element != null && listProperty.UnitValues[Element.SystemUnitName] != null)
                    return listProperty.UnitValues[Element.SystemUnitName];
                return listProperty.Values;
            }
        }

        private readonly List<string> invalidValues = new List<string>();
        private List<string> onlyValidValues;

        /// <summary>
        /// The values the rules leave valid.
        /// </summary>
        [NonPersistent]
        public SystemPropertyValueCollection ValidValues
        {
            get
            {
                SystemPropertyValueCollection result = new SystemPropertyValueCollection();
                if (Values == null) return result;
                foreach (SystemPropertyValue value in Values.Values)
                {
                    // Keys are lowercased because the rule lists are stored in lowercase, which
                    // makes the match case-insensitive.
                    string key = value.StringValue.ToLower();
                    if (invalidValues.Contains(key)) continue;
                    // A null list means no restriction. An empty list makes every value invalid,
                    // so the result is empty.
                    if (onlyValidValues != null && !onlyValidValues.Contains(key)) continue;
                    result.Add(value);
                }
                return result;
            }
        }

        private bool enabled = true;
        [NonPersistent]
        public bool Enabled
        {
            // Both the rule state and the unit definition must allow it; either one can switch it
            // off.
            get { return enabled && (SystemUnitProperty == null || SystemUnitProperty.Enabled); }
            set { enabled = value; }
        }

        private bool visible = true;
        [NonPersistent]
        public bool Visible
        {
            get { return visible && (SystemUnitProperty == null || SystemUnitProperty.Visible); }
            set { visible = value; }
        }

        private bool readOnly;
        [NonPersistent]
        public bool ReadOnly
        {
            // Read-only if either the rules or the unit definition say so.
            get { return readOnly || (SystemUnitProperty != null && SystemUnitProperty.ReadOnly); }
            set { readOnly = value; }
        }

        [NonPersistent]
        public bool DetailsVisible { get; set; }

        [NonPersistent]
        public bool CategoryVisible { get; set; }

        [NonPersistent]
        public string MinValue { get; set; }

        [NonPersistent]
        public string MaxValue { get; set; }

        [NonPersistent]
        public bool HasExternalSelectDialog
        {
            get { return SystemProperty != null && SystemProperty.HasExternalSelectDialog; }
        }

        [NonPersistent]
        public bool HasExternalInfoDialog
        {
            get { return SystemProperty != null && SystemProperty.HasExternalInfoDialog; }
        }

        /// <summary>
        /// "Description: value" in the user's language; the value's own description for list
        /// values.
        /// </summary>
        [NonPersistent]
        public string FullDescriptionWithValue
        {
            get
            {
                string description = SystemProperty == null ? Name : Translator.Translate(SystemProperty.Description);
                string value = StringValue;
                // The raw value is shown unless it is a list entry with a non-empty description.
                if (Values != null && Values[StringValue] != null && !string.IsNullOrEmpty(Values[StringValue].Description))
                    value = Translator.Translate(Values[StringValue].Description);
                return description + ": " + value;
            }
        }

        #endregion

        #region values and rules

        /// <summary>
        /// Sets the value the definition gives: the list's default value, the option's or edit
        /// field's default.
        /// </summary>
        public void SetDefaultValue()
        {
            SystemProperty property = SystemProperty;
            if (property is SystemListProperty)
            {
                SystemPropertyValueCollection values = Values;
                if (values == null) return;
                // A list without a marked default falls back to its first value. An empty list
                // leaves the value as it is.
                SystemPropertyValue value = values.DefaultValue ?? values.FirstValue;
                if (value != null) StringValue = value.StringValue;
            }
            else if (property is SystemOptionProperty)
                BoolValue = ((SystemOptionProperty)property).DefaultValue;
            else if (property is SystemEditProperty)
                StringValue = ((SystemEditProperty)property).DefaultValue;
        }

        /// <summary>
        /// Forgets what earlier rule checks set, before the rules are applied again.
        /// </summary>
        public void ResetRuleState()
        {
            // Without this reset, invalidations and limits from earlier checks would pile up
            // across runs.
            invalidValues.Clear();
            onlyValidValues = null;
            enabled = true;
            visible = true;
            readOnly = false;
            MinValue = null;
            MaxValue = null;
        }

        /// <summary>
        /// Applies one rule whose condition holds.
        /// </summary>
        public void ApplyRule(SystemRule rule)
        {
            switch (rule.ActionType)
            {
                case RuleActionType.SetValue:
                    StringValue = rule.StringValue;
                    break;
                case RuleActionType.SetDefault:
                    // Only an empty value is filled. The rule's DefaultValue is preferred over its
                    // StringValue.
                    if (string.IsNullOrEmpty(StringValue)) StringValue = rule.DefaultValue ?? rule.StringValue;
                    break;
                case RuleActionType.SetMinValue:
                    MinValue = rule.StringValue;
                    // The limit is kept as text, but the clamp compares with the rule's integer.
                    // For example, a value of 3 with a minimum of 5 becomes 5.
                    if (FloatValue < rule.IntValue) IntValue = rule.IntValue;
                    break;
                case RuleActionType.SetMaxValue:
                    MaxValue = rule.StringValue;
                    if (FloatValue > rule.IntValue) IntValue = rule.IntValue;
                    break;
                case RuleActionType.Invalidate:
                    // Each value is added once, even when several rules invalidate it.
                    foreach (string value in RuleValues(rule))
                        if (!invalidValues.Contains(value)) invalidValues.Add(value);
                    break;
                case RuleActionType.InvalidateGreater:
                case RuleActionType.InvalidateLess:
                    if (Values != null)
                        foreach (SystemPropertyValue value in Values.Values)
                        {
                            // Each list value's integer is compared with the rule's integer. A
                            // value equal to the rule's stays valid in both cases.
                            bool greater = value.IntValue > rule.IntValue;
                            bool less = value.IntValue < rule.IntValue;
                            if ((rule.ActionType == RuleActionType.InvalidateGreater && greater) ||
                                (rule.ActionType == RuleActionType.InvalidateLess && less))
                                if (!invalidValues.Contains(value.StringValue.ToLower())) invalidValues.Add(value.StringValue.ToLower());
                        }
                    break;
                case RuleActionType.Validate:
                    foreach (string value in RuleValues(rule))
                        invalidValues.Remove(value);
                    break;
                case RuleActionType.ValidateOnly:
                    // A later ValidateOnly replaces the earlier list instead of merging with it.
                    onlyValidValues = RuleValues(rule);
                    break;
                case RuleActionType.Disable:
                    enabled = false;
                    break;
                case RuleActionType.SetReadOnly:
                    // An empty rule text makes the property read-only, while empty text for the
                    // visibility rules hides it.
                    readOnly = IsTrue(rule.StringValue, true);
                    break;
                case RuleActionType.SetVisibility:
                    visible = IsTrue(rule.StringValue, false);
                    break;
                case RuleActionType.SetDetailsVisibility:
                    DetailsVisible = IsTrue(rule.StringValue, false);
                    break;
                case RuleActionType.SetPropertyCategoryVisibility:
                    CategoryVisible = IsTrue(rule.StringValue, false);
                    break;
            }
            // A value that the rules made invalid is replaced by the first valid one.
            if (Values != null && ValidValues.Count > 0 && ValidValues[StringValue] == null)
            {
                SystemPropertyValue first = ValidValues.FirstValue;
                if (first != null) StringValue = first.StringValue;
            }
        }

        private static bool IsTrue(string text, bool empty)
        {
            // Empty text returns the caller's choice, so each rule type sets its own default.
            if (string.IsNullOrEmpty(text)) return empty;
            return string.Compare(text.Trim(), "true", true) == 0 || text.Trim() == "1";
        }

        private static List<string> RuleValues(SystemRule rule)
        {
            List<string> values = new List<string>();
            // A list of values takes precedence. Otherwise the text is split at semicolons, so "A;
            // b" gives "a" and "b". Two semicolons in a row give an empty entry.
            if (rule.StringValues != null && rule.StringValues.Count > 0)
                foreach (object value in rule.StringValues) values.Add(Convert.ToString(value).Trim().ToLower());
            else if (!string.IsNullOrEmpty(rule.StringValue))
                foreach (string value in rule.StringValue.Split(';')) values.Add(value.Trim().ToLower());
            return values;
        }

        #endregion

        #region comparison (min/max of properties)

        private static int Compare(EngineeringProperty a, EngineeringProperty b)
        {
            float x, y;
            // Numbers compare by value when both sides parse; for example "10" is greater than
            // "9", which plain text order would reverse. If either side fails to parse, the texts
            // are compared without case.
            if (float.TryParse(a.StringValue, NumberStyles.Float, CultureInfo.InvariantCulture, out x) &&
                float.TryParse(b.StringValue, NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                return x.CompareTo(y);
            return string.Compare(a.StringValue, b.StringValue, true);
        }

        public static bool operator <(EngineeringProperty a, EngineeringProperty b)
        {
            return Compare(a, b) < 0;
        }

        public static bool operator >(EngineeringProperty a, EngineeringProperty b)
        {
            return Compare(a, b) > 0;
        }

        #endregion

        public override string ToString()
        {
            // The form is Name=value, for example "breite=800".
            return Name + "=" + StringValue;
        }
    }
}
