/*
 * Holds configuration rules and comments. SystemRuleCollection is a Hashtable that keys each
 * SystemRule by its lower-cased Name, so lookup, add and remove ignore letter case. GetSortedList
 * returns the rules ordered by Position through SystemRuleComparer. A SystemRule keeps its value
 * as text and parses IntValue from it on demand, turns its Action text into an ActionType, and
 * keeps itself in the Rules of whichever RuleCategory it is given. SystemComment translates its
 * text using a system name shared by all instances. Every constructor here first calls
 * LicenseManager.Validate, which throws a LicenseException when no valid license is granted.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Configurator.Business
{
    [LicenseProvider(typeof(MitaTo.LicenseManager.Installer))]
    public class SystemRuleCollection : Hashtable
    {
        #region Constructors
        public SystemRuleCollection()
        {
            LicenseManager.Validate(typeof(SystemRuleCollection));
        }
        #endregion
        #region Properties
        /// <summary>
        /// Read-only lookup. A null name gives null; otherwise the name is lower-cased by
        /// current-culture rules, and a missing key also gives null. For example, "Width" and
        /// "WIDTH" both find the rule stored under "width".
        /// </summary>
        public SystemRule this[string ruleName]
        {
            get
            {
                if (ruleName == null)return null;
                ruleName = ruleName.ToLower();
                if (!Contains(ruleName)) return null;
                return (SystemRule)base[ruleName];
            }
        }
        #endregion
        #region Mehods
        /// <summary>
        /// Keys the rule by its lower-cased Name. A rule whose name is already present is skipped
        /// silently, so the first rule added under a name wins. A rule with a null Name throws
        /// NullReferenceException.
        /// </summary>
        public void Add(SystemRule rule)
        {
            String s = rule.Name.ToLower();
            if (Contains(s)) return;
            Add(s, rule);
        }
        /// <summary>
        /// Get-or-create: returns the existing rule for the name or makes a new one. A new rule's
        /// Name is the lower-cased text, so Add("Depth") stores and returns a rule named "depth". A
        /// null name throws.
        /// </summary>
        public SystemRule Add(String ruleName)
        {
            ruleName = ruleName.ToLower();
            SystemRule rule = this[ruleName];
            if (rule == null)
            {
                rule = new SystemRule(ruleName);
                this.Add(rule);
            }
            return rule;
        }
        /// <summary>
        /// Removes by the lower-cased name, so whatever rule is stored under that name goes, even a
        /// different instance. With a string argument, this call resolves to
        /// Hashtable.Remove(object).
        /// </summary>
        public void Remove(SystemRule rule)
        {
            this.Remove(rule.Name.ToLower());
        }
        /// <summary>
        /// Copies the values into a new list and sorts it by ascending Position. ArrayList.Sort is
        /// not stable, so rules with equal positions come back in no fixed order.
        /// </summary>
        public ArrayList GetSortedList()
        {
            ArrayList a = new ArrayList();
            foreach (SystemRule rule in Values)a.Add(rule);
            a.Sort(new SystemRuleComparer());
            return a;
        }
        #endregion
    }

    [LicenseProvider(typeof(MitaTo.LicenseManager.Installer))]
    public class SystemRule
    {
        private String name;
        private String iD;
        private int position;
        private RuleCategory category;
        private String propertyName;
        private String stringValue;
        private ArrayList stringValues;
        private String defaultValue;
        private String action;
        private RuleActionType actionType;
        private String condition;
        private SystemUnitProperty property;
        #region Constructors
        public SystemRule()
        {
            LicenseManager.Validate(typeof(SystemRule));
        }
        public SystemRule(String name)
        {
            LicenseManager.Validate(typeof(SystemRule));
            this.Name = name;
        }
        #endregion
        #region Properties
        public String Name
        {
            get{return name;}
            set{name = value;}
        }

        public String ID
        {
            get{return iD;}
            set{iD = value;}
        }
        public int Position
        {
            get{return position;}
            set{position = value;}
        }
        /// <summary>
        /// The setter keeps the link in both directions: it removes the rule from the old
        /// category's Rules, then adds it to the new one, and skips either step for null. Assigning
        /// the same category again removes the rule and then adds it back.
        /// </summary>
        public RuleCategory Category
        {
            get{return category;}
            set{if (category != null)category.Rules.Remove(this);category = value;if (value != null)value.Rules.Add(this);}
        }

        public String PropertyName
        {
            get{return propertyName;}
            set{propertyName = value;}
        }

        public String StringValue
        {
            get{return stringValue;}
            set{stringValue = value;}
        }
        /// <summary>
        /// Returns 0 instead of throwing for empty text, for null (int.Parse throws
        /// ArgumentNullException, which the catch handles), for non-numeric text such as "abc", and
        /// for out-of-range text such as "3000000000". Parsing uses the current culture. The setter
        /// writes the number back as text, so 42 becomes "42".
        /// </summary>
        public int IntValue
        {
            get
            {
                if (stringValue == String.Empty)return 0;
                int v = 0;
                try
                {
                    v = int.Parse(stringValue);
                }
                catch
                {
                    return 0;
                }
                return v;
            }
            set
            {
                stringValue = value.ToString();
            }
        }
        /// <summary>
        /// Created empty on first read, with no setter; callers fill the returned list in place.
        /// </summary>
        public ArrayList StringValues
        {
            get
            {
                if (stringValues == null) 
                    stringValues = new ArrayList();
                return stringValues;
            }
        }    
        public String DefaultValue
        {
            get{return defaultValue;}
            set{defaultValue = value;}
        }

        /// <summary>
        /// When ApplicationInformation.IsConfigurator is false, the value is dropped and neither
        /// Action nor ActionType changes. Otherwise null or empty maps to None, and known names map
        /// case-insensitively, so "setreadonly" gives SetReadOnly. Text that matches no name is
        /// still stored, but ActionType keeps its previous value.
        /// </summary>
        public String Action
        {
            get{return action;}
            set
            {
                if (!ApplicationInformation.IsConfigurator) return;
                action = value;
                if (action == null) ActionType = RuleActionType.None;
                if (action == string.Empty) ActionType = RuleActionType.None;
                if (String.Compare(action, "CallExternal", true) == 0) ActionType = RuleActionType.CallExternal;
                if (String.Compare(action, "Invalidate", true) == 0) ActionType = RuleActionType.Invalidate;
                if (String.Compare(action, "InvalidateGreater", true) == 0) ActionType = RuleActionType.InvalidateGreater;
                if (String.Compare(action, "InvalidateLess", true) == 0) ActionType = RuleActionType.InvalidateLess;
                if (String.Compare(action, "ValidateOnly", true) == 0) ActionType = RuleActionType.ValidateOnly;
                if (String.Compare(action, "Validate", true) == 0) ActionType = RuleActionType.Validate;
                if (String.Compare(action, "Disable", true) == 0) ActionType = RuleActionType.Disable;
                if (String.Compare(action, "SetValue", true) == 0) ActionType = RuleActionType.SetValue;
                if (String.Compare(action, "SetDefault", true) == 0) ActionType = RuleActionType.SetDefault;
                if (String.Compare(action, "SetMinValue", true) == 0) ActionType = RuleActionType.SetMinValue;
                if (String.Compare(action, "SetMaxValue", true) == 0) ActionType = RuleActionType.SetMaxValue;
                if (String.Compare(action, "SetVisibility", true) == 0) ActionType = RuleActionType.SetVisibility;
                if (String.Compare(action, "SetReadOnly", true) == 0 || String.Compare(action, "SetReadonly", true) == 0) ActionType = RuleActionType.SetReadOnly;
                if (String.Compare(action, "SetDetailsVisibility", true) == 0) ActionType = RuleActionType.SetDetailsVisibility;
                if (String.Compare(action, "SetPropertyCategoryVisibility", true) == 0) ActionType = RuleActionType.SetPropertyCategoryVisibility;
            }
        }

        /// <summary>
        /// Can be set directly without going through Action, so Action and ActionType may disagree.
        /// </summary>
        public RuleActionType ActionType
        {
            get { return actionType;}
            set { actionType = value;}
        }

        public String Condition
        {
            get{return condition;}
            set{condition = value;}
        }

        public SystemUnitProperty Property
        {
            get{return property;}
            set{property = value;}
        }
        #endregion
    }

    [LicenseProvider(typeof(MitaTo.LicenseManager.Installer))]
    public class SystemRuleComparer : IComparer
    {
        #region Constructors
        public SystemRuleComparer()
        {
            LicenseManager.Validate(typeof(SystemRuleComparer));
        }
        #endregion
        #region IComparer Member

        /// <summary>
        /// Compares by Position only and returns -1, 0 or 1; for example, positions 2 and 5 give
        /// -1. Both arguments must be SystemRule instances, because anything else becomes null
        /// through the as cast and throws NullReferenceException.
        /// </summary>
        public int Compare(object x, object y)
        {
            if ((x as SystemRule).Position == (y as SystemRule).Position) return 0;
            if ((x as SystemRule).Position < (y as SystemRule).Position) return -1;
            return 1;
        }

        #endregion
    }

    [LicenseProvider(typeof(MitaTo.LicenseManager.Installer))]
    public class SystemComment
    {
        /// <summary>
        /// Static, so one value is shared by every SystemComment and is used by TranslatedText; it
        /// stays null until assigned.
        /// </summary>
        private static String systemName;
        private String stringValue;
        private String valueDescription;
        private String text;
        private System.Drawing.Image imageValue;
        private String condition;
        private bool infoButton;
        #region Constructors
        /// <summary>
        /// Starts the strings as empty rather than null and InfoButton as true, while ImageValue
        /// stays null.
        /// </summary>
        public SystemComment()
        {
            LicenseManager.Validate(typeof(SystemComment));
            stringValue = String.Empty;
            valueDescription = String.Empty;
            text = String.Empty;
            condition = String.Empty;
            infoButton = true;
        }
        #endregion
        #region Properties
        public static String SystemName
        {
            get { return SystemComment.systemName; }
            set { SystemComment.systemName = value; }
        }
        public String StringValue
        {
            get { return stringValue; }
            set { stringValue = value; }
        }
        public String ValueDescription
        {
            get { return valueDescription; }
            set { valueDescription = value; }
        }
        public String Text
        {
            get { return text; }
            set { text = value; }
        }
        /// <summary>
        /// Computed on each read from the current Text and the shared SystemName, so changing
        /// SystemName changes the result for every instance.
        /// </summary>
        public String TranslatedText
        {
            get
            {
                return Translator.Translate(this.Text,SystemComment.systemName);
            }
        }
        public System.Drawing.Image ImageValue
        {
            get { return imageValue; }
            set { imageValue = value; }
        }
        public String Condition
        {
            get { return condition; }
            set { condition = value; }
        }
        public bool InfoButton
        {
            get { return infoButton; }
            set { infoButton = value; }
        }
        #endregion
    }
}
