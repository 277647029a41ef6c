using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Configurator.Business
{
    // The plain classes of the system description model that the loader
    // (EngineeringSystemCollection) fills and the engineering classes read.

    /// <summary>
    /// A named group of parts of a system unit, used when its condition holds.
    /// </summary>
    public class PartCategory
    {
        private SystemPartCollection parts;

        public string Name { get; set; }
        public string Description { get; set; }
        public string Condition { get; set; }
        public int Position { get; set; }

        public SystemPartCollection Parts
        {
            get
            {
                if (parts == null) parts = new SystemPartCollection();
                return parts;
            }
        }
    }

    /// <summary>
    /// A named group of rules of a system unit.
    /// </summary>
    public class RuleCategory
    {
        private SystemRuleCollection rules;

        public string Name { get; set; }
        public string Description { get; set; }
        public string Condition { get; set; }
        public int Position { get; set; }

        public SystemRuleCollection Rules
        {
            get
            {
                if (rules == null) rules = new SystemRuleCollection();
                return rules;
            }
        }
    }

    /// <summary>
    /// A group of system units shown together when the engineer picks units.
    /// </summary>
    public class UnitCategory
    {
        private SystemUnitCollection units;

        public UnitCategory()
        {
            Visible = true;
            Expanded = true;
        }

        public string Name { get; set; }
        public string Description { get; set; }
        public string Condition { get; set; }
        public int Position { get; set; }
        public bool Visible { get; set; }
        public bool Expanded { get; set; }
        public string BackColor { get; set; }
        public string ForeColor { get; set; }

        public SystemUnitCollection Units
        {
            get
            {
                if (units == null) units = new SystemUnitCollection(null);
                return units;
            }
        }
    }

    /// <summary>
    /// A group of standard combinations.
    /// </summary>
    public class StandardCombinationCategory
    {
        private ArrayList standardCombinations;

        public string Name { get; set; }
        public string Description { get; set; }
        public int Position { get; set; }

        public ArrayList StandardCombinations
        {
            get
            {
                if (standardCombinations == null) standardCombinations = new ArrayList();
                return standardCombinations;
            }
        }
    }

    /// <summary>
    /// The units of a system by name (ignoring case). Units added by name belong to the owning
    /// system.
    /// </summary>
    public class SystemUnitCollection : Hashtable
    {
        private readonly EngineeringSystem system;

        public SystemUnitCollection(EngineeringSystem system)
        {
            this.system = system;
        }

        public SystemUnit this[string unitName]
        {
            get
            {
                if (unitName == null) return null;
                return (SystemUnit)base[unitName.ToLower()];
            }
        }

        public void Add(SystemUnit unit)
        {
            string key = unit.Name.ToLower();
            if (Contains(key)) return;
            if (system != null) unit.System = system;
            Add(key, unit);
        }

        /// <summary>
        /// The unit of that name; a new one is made when there is none yet.
        /// </summary>
        public SystemUnit Add(string unitName)
        {
            SystemUnit unit = this[unitName];
            if (unit == null)
            {
                unit = new SystemUnit(unitName, string.Empty);
                Add(unit);
            }
            return unit;
        }

        public void Remove(SystemUnit unit)
        {
            Remove(unit.Name.ToLower());
        }

        public ArrayList GetSortedList()
        {
            ArrayList list = new ArrayList(Values);
            list.Sort(new SystemUnitComparer());
            return list;
        }
    }

    public class SystemUnitComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            return ((SystemUnit)x).Position.CompareTo(((SystemUnit)y).Position);
        }
    }

    /// <summary>
    /// The property categories of a system unit by name (ignoring case).
    /// </summary>
    public class UnitPropertyCategoryCollection : Hashtable
    {
        public UnitPropertyCategory this[string categoryName]
        {
            get
            {
                if (categoryName == null) return null;
                return (UnitPropertyCategory)base[categoryName.ToLower()];
            }
        }

        public void Add(UnitPropertyCategory category)
        {
            string key = category.Name.ToLower();
            if (!Contains(key)) Add(key, category);
        }

        public void Remove(UnitPropertyCategory category)
        {
            Remove(category.Name.ToLower());
        }

        public ArrayList GetSortedList()
        {
            ArrayList list = new ArrayList(Values);
            list.Sort(new UnitPropertyCategoryComparer());
            return list;
        }
    }

    /// <summary>
    /// The property categories of a system by name (ignoring case).
    /// </summary>
    public class PropertyCategoryCollection : Hashtable
    {
        public PropertyCategory this[string categoryName]
        {
            get
            {
                if (categoryName == null) return null;
                return (PropertyCategory)base[categoryName.ToLower()];
            }
        }

        public void Add(PropertyCategory category)
        {
            string key = category.Name.ToLower();
            if (!Contains(key)) Add(key, category);
        }

        public void Remove(PropertyCategory category)
        {
            Remove(category.Name.ToLower());
        }
    }

    /// <summary>
    /// One element of a standard combination: the unit, the property conditions it must meet,
    /// the parts it replaces and its child elements.
    /// </summary>
    public class SystemStandardCombinationElement
    {
        private readonly List<string> propertyChecks = new List<string>();
        private readonly List<string> partReplacements = new List<string>();
        private readonly List<SystemStandardCombinationElement> childElements = new List<SystemStandardCombinationElement>();

        public string SystemName { get; set; }
        public string UnitName { get; set; }

        public List<string> PropertyChecks { get { return propertyChecks; } }
        public List<string> PartReplacements { get { return partReplacements; } }
        public List<SystemStandardCombinationElement> ChildElements { get { return childElements; } }

        /// <summary>
        /// The element is of this unit, meets every property check, and each child element is
        /// met by one of its children.
        /// </summary>
        public bool IsApplicable(EngineeringElement element)
        {
            if (element == null) return false;
            if (!element.IsSystemUnit(UnitName)) return false;
            foreach (string check in propertyChecks)
                if (!element.CheckCondition(check)) return false;
            foreach (SystemStandardCombinationElement child in childElements)
            {
                bool found = false;
                foreach (EngineeringElement childElement in element.ChildElements)
                    if (child.IsApplicable(childElement)) { found = true; break; }
                if (!found) return false;
            }
            return true;
        }

        /// <summary>
        /// Marks the element's parts named in the replacements as replaced, here and in the
        /// matching child elements.
        /// </summary>
        public void UpdatePartReplacements(EngineeringElement element)
        {
            if (element == null) return;
            foreach (string typeReference in partReplacements)
            {
                IPart part = element.Parts[typeReference];
                if (part != null) part.IsReplaced = true;
            }
            foreach (SystemStandardCombinationElement child in childElements)
                foreach (EngineeringElement childElement in element.ChildElements)
                    if (child.IsApplicable(childElement))
                        child.UpdatePartReplacements(childElement);
        }
    }

    /// <summary>
    /// A document of the system (file or link) with the units and parts it belongs to.
    /// </summary>
    public class SystemDocument
    {
        private readonly ArrayList partList = new ArrayList();
        private readonly ArrayList unitList = new ArrayList();

        public SystemDocument()
        {
            Name = string.Empty;
            Description = string.Empty;
            Filename = string.Empty;
            Hyperlink = string.Empty;
            Created = DateTime.MinValue;
            Modified = DateTime.MinValue;
        }

        public string Name { get; set; }
        public string Description { get; set; }
        public string Filename { get; set; }
        public string Hyperlink { get; set; }
        public DateTime Created { get; set; }
        public DateTime Modified { get; set; }
        public SystemDocumentType DocumentType { get; set; }
        public ArrayList PartList { get { return partList; } }
        public ArrayList UnitList { get { return unitList; } }

        public void SetDocumentType(string documentTypeText)
        {
            if (string.Compare(documentTypeText, "file", true) == 0) DocumentType = SystemDocumentType.File;
            else if (string.Compare(documentTypeText, "link", true) == 0 ||
                     string.Compare(documentTypeText, "hyperlink", true) == 0) DocumentType = SystemDocumentType.Link;
            else DocumentType = SystemDocumentType.None;
        }
    }

    /// <summary>
    /// A message shown for a property value when its condition holds.
    /// </summary>
    public class SystemMessage
    {
        public SystemMessage()
        {
            ShowDialog = string.Empty;
        }

        public string Description { get; set; }
        public string Condition { get; set; }
        public bool ShowOnce { get; set; }
        public string ShowDialog { get; set; }
        public string MessageType { get; set; }

        public void SetMessageType(string messageType)
        {
            MessageType = messageType;
        }
    }

    /// <summary>
    /// A condition a system unit needs before it can be built in, with the action taken.
    /// </summary>
    public class SystemPreCondition
    {
        public string Description { get; set; }
        public string Condition { get; set; }
        public string Action { get; set; }

        public bool CheckCondition(EngineeringElement element)
        {
            return ConditionManager.CheckCondition(element, Condition);
        }
    }

    public class SystemTextCategory
    {
        public string Name { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// A text of a system unit (e.g. for the parts list), chosen by its condition.
    /// </summary>
    public class SystemText
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string Condition { get; set; }
        public int Position { get; set; }
        public string TextCategoryName { get; set; }
        public string TextTemplate { get; set; }
        public string TextValue { get; set; }
    }

    /// <summary>
    /// A composition of a system unit: the units it requires.
    /// </summary>
    public class SystemComposition
    {
        private readonly ArrayList requirements = new ArrayList();

        public string Name { get; set; }
        public string Description { get; set; }
        public ArrayList Requirements { get { return requirements; } }
    }

    /// <summary>
    /// Units created together with a system unit.
    /// </summary>
    public class SystemUnitCreate
    {
        public string Type { get; set; }
        public string SystemName { get; set; }
        public string UnitName { get; set; }
        public int Quantity { get; set; }
    }

    public class SystemUnitPreviewInformation
    {
        public string InformationType { get; set; }
        public string InformationValue { get; set; }
    }

    /// <summary>
    /// A type reference pattern of a system part, chosen by its condition.
    /// </summary>
    public class SystemPartTypeSchema
    {
        public string Description { get; set; }
        public string Condition { get; set; }
    }

    public class SystemPartComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            return ((SystemPart)x).Position.CompareTo(((SystemPart)y).Position);
        }
    }

    /// <summary>
    /// A bar part for the cutting-stock solver.
    /// </summary>
    public class CuttingStockSolverPart
    {
        public string TypeReference { get; set; }
        public string OrderReference { get; set; }
        public float Width { get; set; }
        public float Depth { get; set; }
        public float Length { get; set; }
    }
}
