using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Xpo;
using Configurator.Business.AssemblyPlan;

namespace Configurator.Business
{
    /// <summary>
    /// Persistent base of every element of a switchboard project: identity, geometry, properties,
    /// parts, primitives, placement and the tree functions the element classes override.
    /// </summary>
    [LicenseProvider(typeof(EngineeringElement.elementLicenseProvider))]
    public abstract class EngineeringElement : XPObject
    {
        /// <summary>
        /// Licence provider of the engineering model. It grants only in a design-time licence
        /// context; at run time it gives no licence, so Validate throws.
        /// </summary>
        public class elementLicenseProvider : System.ComponentModel.LicenseProvider
        {
            public override System.ComponentModel.License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
            {
                return App.Licensing.LicenseKeyProvider.Decide(context, type, instance, allowExceptions);
            }
        }

        public EngineeringElement(Session session) : base(session)
        {
            // LicenseManager.Validate throws a LicenseException when the provider gives no
            // licence, so no element of any subclass can be constructed without one.
            System.ComponentModel.LicenseManager.Validate(typeof(EngineeringElement));
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // XPO calls AfterConstruction only for newly created objects. Loaded elements keep
            // their stored Id and Area.
            this.id = Guid.NewGuid().ToString();
            this.a = new Area(Session);
        }

        public event EventHandler OnUpdatePictureViewHandler;

        protected void OnUpdatePictureView()
        {
            if (OnUpdatePictureViewHandler != null) OnUpdatePictureViewHandler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Collections of engineering elements are created as EngineeringElementCollection, so the
        /// typed child lists of the element classes can be returned as such.
        /// </summary>
        protected override XPCollection<T> CreateCollection<T>(DevExpress.Xpo.Metadata.XPMemberInfo property)
        {
            // GetCollection<T> below casts the result to EngineeringElementCollection<T>. That
            // cast holds only for the types created here, so only call it with element types.
            if (typeof(EngineeringElement).IsAssignableFrom(typeof(T)))
                return new EngineeringElementCollection<T>(Session, this, property);
            return base.CreateCollection<T>(property);
        }

        /// <summary>
        /// A name that comes from the string table arrives empty; the collection is then the one
        /// association of the class that holds elements of type T.
        /// </summary>
        public new EngineeringElementCollection<T> GetCollection<T>(string propertyName) where T : class
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                System.Reflection.PropertyInfo[] members = Array.FindAll(GetType().GetProperties(), p =>
                    p.PropertyType == typeof(EngineeringElementCollection<T>) && p.IsDefined(typeof(AssociationAttribute), true));
                // With zero or several matching associations the name stays empty and is passed to
                // the base lookup as it is.
                if (members.Length == 1) propertyName = members[0].Name;
            }
            return (EngineeringElementCollection<T>)base.GetCollection<T>(propertyName);
        }

        #region persistent members

        private string id;
        public string Id
        {
            get { return id; }
            set { SetPropertyValue("Id", ref id, value); }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set { SetPropertyValue("Name", ref name, value); }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set { SetPropertyValue("Description", ref description, value); }
        }

        private string itemDesignation;
        public string ItemDesignation
        {
            get { return itemDesignation; }
            set { SetPropertyValue("ItemDesignation", ref itemDesignation, value); }
        }

        private string systemName;
        public string SystemName
        {
            get { return systemName; }
            // Changing the system drops the cached unit, so SystemUnit looks it up again on its
            // next read.
            set { SetPropertyValue("SystemName", ref systemName, value); systemUnit = null; }
        }

        private string systemUnitName;
        public string SystemUnitName
        {
            get { return systemUnitName; }
            // Changing the unit name drops the cached unit for the same reason.
            set { SetPropertyValue("SystemUnitName", ref systemUnitName, value); systemUnit = null; }
        }

        private int position;
        public int Position
        {
            get { return position; }
            set { SetPropertyValue("Position", ref position, value); }
        }

        private int rowPosition;
        public int RowPosition
        {
            get { return rowPosition; }
            set { SetPropertyValue("RowPosition", ref rowPosition, value); }
        }

        private bool isStandardCombination;
        public bool IsStandardCombination
        {
            get { return isStandardCombination; }
            set { SetPropertyValue("IsStandardCombination", ref isStandardCombination, value); }
        }

        private bool isMounted;
        public bool IsMounted
        {
            get { return isMounted; }
            set { SetPropertyValue("IsMounted", ref isMounted, value); }
        }

        private float mountingPositionX;
        public float MountingPositionX
        {
            get { return mountingPositionX; }
            set { SetPropertyValue("MountingPositionX", ref mountingPositionX, value); }
        }

        private float mountingPositionY;
        public float MountingPositionY
        {
            get { return mountingPositionY; }
            set { SetPropertyValue("MountingPositionY", ref mountingPositionY, value); }
        }

        private string mountingAreaName;
        public string MountingAreaName
        {
            get { return mountingAreaName; }
            set { SetPropertyValue("MountingAreaName", ref mountingAreaName, value); }
        }

        private Area a;
        /// <summary>
        /// The element's box (position and size).
        /// </summary>
        [Aggregated]
        public Area A
        {
            get { return a; }
            // The flag is cleared again in AreaUpdated.
            set { SetPropertyValue("A", ref a, value); Area_changed = true; }
        }

        #endregion

        #region associations

        [Association("EngineeringElement-EngineeringComponent"), Aggregated]
        public EngineeringElementCollection<EngineeringComponent> Components
        {
            get { return GetCollection<EngineeringComponent>("Components"); }
        }

        [Association("EngineeringElementPrims", typeof(Prim)), Aggregated]
        public XPCollection Prims
        {
            get { return GetCollection("Prims"); }
        }

        [Association("EngineeringElementSpecialDesignInfos", typeof(SpecialDesignInfo)), Aggregated]
        public XPCollection SpecialDesignInfos
        {
            get { return GetCollection("SpecialDesignInfos"); }
        }

        [Association("EngineeringElement-UserDefinedDeliveryMethods", typeof(UserDefinedDeliveryMethod)), Aggregated]
        public XPCollection DeliveryMethods
        {
            get { return GetCollection("DeliveryMethods"); }
        }

        [Association("EngineeringElement-UserParts", typeof(UserPart)), Aggregated]
        public XPCollection UserParts
        {
            get { return GetCollection("UserParts"); }
        }

        [Association("EngineeringElement-EngineeringProperties", typeof(EngineeringProperty)), Aggregated]
        public XPCollection PropertyList
        {
            get { return GetCollection("PropertyList"); }
        }

        private EngineeringPropertyCollection properties;
        /// <summary>
        /// The element's properties by name (ignoring case).
        /// </summary>
        [NonPersistent]
        public EngineeringPropertyCollection Properties
        {
            get
            {
                if (properties == null) properties = new EngineeringPropertyCollection(this);
                return properties;
            }
        }

        #endregion

        #region non-persistent state

        private SystemUnit systemUnit;
        [NonPersistent]
        public SystemUnit SystemUnit
        {
            get
            {
                // The lookup runs only when both names are set. A null result is not cached, so a
                // missing unit is looked up again on every read.
                if (systemUnit == null && !string.IsNullOrEmpty(SystemName) && !string.IsNullOrEmpty(SystemUnitName))
                    systemUnit = EngineeringSystemsManager.GetSystemUnit(SystemName, SystemUnitName);
                return systemUnit;
            }
        }

        [NonPersistent]
        public EngineeringSystem EngineeringSystem
        {
            get
            {
                if (string.IsNullOrEmpty(SystemName)) return null;
                return EngineeringSystemsManager.GetSystem(SystemName);
            }
        }

        [NonPersistent]
        public bool IsCreating;

        [NonPersistent]
        public bool IsInitializing;

        [NonPersistent]
        public bool Area_changed;

        [NonPersistent]
        public bool Property_changed;

        private bool checkBuildInAreas = true;
        [NonPersistent]
        public bool CheckBuildInAreas
        {
            get
            {
                // The unit's setting can only switch the check off. The element's own flag counts
                // only where the unit allows the check.
                if (SystemUnit != null && !SystemUnit.CheckBuildInAreas) return false;
                return checkBuildInAreas;
            }
            set { checkBuildInAreas = value; }
        }

        private EngineeringElementPicture picture;
        private bool pictureRequested;
        /// <summary>
        /// The element's picture from the system's picture assembly, fetched on first use in a view
        /// (while no view direction is set there is none to fetch).
        /// </summary>
        [NonPersistent]
        public EngineeringElementPicture Picture
        {
            get
            {
                // pictureRequested is set even when GetPicture returns null, so a missing picture
                // is not fetched again. While no direction is set nothing is marked, and the fetch
                // happens later.
                if (!pictureRequested && EngineeringSystem != null && PictureViewContext.CurrentDirection != PictureViewDirection.Unknown)
                {
                    pictureRequested = true;
                    picture = EngineeringSystemsManager.GetPicture(this);
                }
                return picture;
            }
            // Assigning marks the picture as requested, so an assigned null is not replaced by a
            // fetched picture.
            set { picture = value; pictureRequested = true; }
        }

        private PartCollection parts;
        [NonPersistent]
        public PartCollection Parts
        {
            get
            {
                if (parts == null) parts = new PartCollection();
                return parts;
            }
        }

        private ArrayList designInfoList = new ArrayList();
        [NonPersistent]
        public ArrayList DesignInfoList
        {
            get { return designInfoList; }
        }

        private ArrayList functionAreas = new ArrayList();
        [NonPersistent]
        public ArrayList FunctionAreas
        {
            get { return functionAreas; }
            set { functionAreas = value; }
        }

        /// <summary>
        /// The direct child elements in all child collections.
        /// </summary>
        [NonPersistent]
        public ArrayList ChildElements
        {
            get
            {
                // The list is built anew on each call, and an element found in two collections
                // appears once. Recursive walks rebuild it at every level.
                ArrayList list = new ArrayList();
                foreach (IEnumerable collection in GetChildCollections())
                    foreach (EngineeringElement e in collection)
                        if (!list.Contains(e)) list.Add(e);
                return list;
            }
        }

        // Neighbours found while checking a build-in.
        protected EngineeringElement LeftElement;
        protected EngineeringElement RightElement;
        protected bool IsLeftElementChecked;
        protected bool IsRightElementChecked;

        // Graphic objects of the front view (015).
        [NonPersistent]
        public object Gro;
        [NonPersistent]
        public object Gro_2;
        [NonPersistent]
        public bool Is_distance;

        [NonPersistent]
        public string PrintName
        {
            get
            {
                // For example, "-Q1" and "Feeder" give "-Q1 Feeder". Without a designation, only
                // the name is used.
                if (string.IsNullOrEmpty(ItemDesignation)) return Name;
                return ItemDesignation + " " + Name;
            }
        }

        [NonPersistent]
        public string LocationWithName
        {
            get
            {
                string location = ShortLocationDescription;
                if (string.IsNullOrEmpty(location)) return Name;
                return location + " " + Name;
            }
        }

        [NonPersistent]
        public string FullDescription
        {
            get
            {
                if (string.IsNullOrEmpty(Description)) return Name;
                return Name + " - " + Description;
            }
        }

        #endregion

        #region tree: parent and children

        /// <summary>
        /// The element this one is built into.
        /// </summary>
        [NonPersistent]
        public EngineeringElement Parent
        {
            get
            {
                // The order of these checks decides the parent. A module's owner module comes
                // before its section, then its first main busbar, then its board.
                if (this is EngineeringComponent) return ((EngineeringComponent)this).Element;
                if (this is EngineeringModule)
                {
                    EngineeringModule module = (EngineeringModule)this;
                    if (module.OwnerModule != null) return module.OwnerModule;
                    if (module.Section != null) return module.Section;
                    // nameof gives the member name, because the module's own getter names this
                    // collection through the string table.
                    EngineeringElementCollection<EngineeringMainBusbar> busbars = module.GetCollection<EngineeringMainBusbar>(nameof(EngineeringModule.MainBusbars));
                    if (busbars.Count > 0) return busbars[0];
                    return module.DistributionBoard;
                }
                if (this is EngineeringSection)
                {
                    EngineeringSection section = (EngineeringSection)this;
                    if (section.OwnerDistributionBoard != null) return section.OwnerDistributionBoard;
                    return section.MainBusbar;
                }
                if (this is EngineeringMainBusbar) return ((EngineeringMainBusbar)this).DistributionBoard;
                if (this is EngineeringDistributionBoard) return ((EngineeringDistributionBoard)this).Project;
                return null;
            }
        }

        public EngineeringElement GetParent()
        {
            return Parent;
        }

        /// <summary>
        /// The nearest ancestor whose system unit kind is named by sumLevel (e.g. "section");
        /// an empty level gives the direct parent.
        /// </summary>
        public EngineeringElement GetParent(string sumLevel)
        {
            // The search starts at the parent, never at this element. An ancestor matches either
            // by kind or by its unit name, ignoring case.
            if (string.IsNullOrEmpty(sumLevel)) return Parent;
            SystemUnitKindOfType kind = SystemUnit.ConvertToKindOfType(sumLevel);
            EngineeringElement e = Parent;
            while (e != null)
            {
                if (kind != SystemUnitKindOfType.None && e.KindOfType == kind) return e;
                if (string.Compare(e.SystemUnitName, sumLevel, true) == 0) return e;
                e = e.Parent;
            }
            return null;
        }

        /// <summary>
        /// The kind of element (project, board, section, busbar, module, component).
        /// </summary>
        [NonPersistent]
        public SystemUnitKindOfType KindOfType
        {
            get
            {
                if (this is EngineeringProject) return SystemUnitKindOfType.Project;
                if (this is EngineeringDistributionBoard) return SystemUnitKindOfType.DistributionBoard;
                if (this is EngineeringSection) return SystemUnitKindOfType.Section;
                if (this is EngineeringMainBusbar) return SystemUnitKindOfType.MainBusbar;
                if (this is EngineeringModule) return SystemUnitKindOfType.Module;
                if (this is EngineeringComponent) return SystemUnitKindOfType.Component;
                return SystemUnitKindOfType.None;
            }
        }

        /// <summary>
        /// The collection of the parent that holds this element.
        /// </summary>
        public IEngineeringElementCollection GetParentCollection()
        {
            EngineeringElement parent = Parent;
            // Roots, and parent and child pairs not listed here, give null. Remove then skips
            // taking the element out of a collection.
            if (parent == null) return null;
            if (this is EngineeringComponent) return parent.Components;
            if (this is EngineeringModule)
            {
                if (parent is EngineeringModule) return SubModulesOf(parent);
                if (parent is EngineeringSection) return ((EngineeringSection)parent).Modules;
                if (parent is EngineeringMainBusbar) return ((EngineeringMainBusbar)parent).Modules;
                if (parent is EngineeringDistributionBoard) return ((EngineeringDistributionBoard)parent).Modules;
            }
            if (this is EngineeringSection)
            {
                if (parent is EngineeringDistributionBoard) return ((EngineeringDistributionBoard)parent).Sections;
                if (parent is EngineeringMainBusbar) return ((EngineeringMainBusbar)parent).Sections;
            }
            if (this is EngineeringMainBusbar && parent is EngineeringDistributionBoard)
                return ((EngineeringDistributionBoard)parent).MainBusbars;
            if (this is EngineeringDistributionBoard && parent is EngineeringProject)
                return ((EngineeringProject)parent).DistributionBoards;
            return null;
        }

        /// <summary>
        /// The child collections of this element, in tree order.
        /// </summary>
        protected virtual IEnumerable[] GetChildCollections()
        {
            List<IEnumerable> list = new List<IEnumerable>();
            if (this is EngineeringProject) list.Add(((EngineeringProject)this).DistributionBoards);
            if (this is EngineeringDistributionBoard)
            {
                EngineeringDistributionBoard db = (EngineeringDistributionBoard)this;
                list.Add(db.MainBusbars);
                list.Add(db.Sections);
                list.Add(db.Modules);
            }
            if (this is EngineeringMainBusbar)
            {
                EngineeringMainBusbar mb = (EngineeringMainBusbar)this;
                list.Add(mb.Sections);
                list.Add(mb.Modules);
            }
            if (this is EngineeringSection) list.Add(((EngineeringSection)this).Modules);
            if (this is EngineeringModule) list.Add(SubModulesOf(this));
            // Components are added for every element, always last.
            list.Add(Components);
            return list.ToArray();
        }

        /// <summary>
        /// The sub-modules of a module, by the member's name (the module's own getter names it
        /// through the string table).
        /// </summary>
        private static EngineeringElementCollection<EngineeringModule> SubModulesOf(EngineeringElement module)
        {
            return module.GetCollection<EngineeringModule>(nameof(EngineeringModule.SubModules));
        }

        public EngineeringProject GetProject()
        {
            EngineeringElement e = this;
            while (e != null)
            {
                if (e is EngineeringProject) return (EngineeringProject)e;
                e = e.Parent;
            }
            return null;
        }

        /// <summary>
        /// This element or its nearest ancestor of the given kind.
        /// </summary>
        public EngineeringElement GetElement(SystemUnitKindOfType kindOfType)
        {
            EngineeringElement e = this;
            while (e != null)
            {
                if (e.KindOfType == kindOfType) return e;
                e = e.Parent;
            }
            return null;
        }

        /// <summary>
        /// This element or its nearest ancestor whose system unit is named unitName (ignoring case).
        /// </summary>
        public EngineeringElement GetElement(string unitName)
        {
            EngineeringElement e = this;
            while (e != null)
            {
                if (string.Compare(e.SystemUnitName, unitName, true) == 0) return e;
                e = e.Parent;
            }
            return null;
        }

        /// <summary>
        /// Any element of the project whose system unit is named unitName, searched from the
        /// project down.
        /// </summary>
        public EngineeringElement GetAnyElement(string unitName)
        {
            EngineeringElement root = GetProject();
            // Without a project, the topmost ancestor is the root. The search is depth first and
            // the first match in tree order wins.
            if (root == null)
            {
                root = this;
                while (root.Parent != null) root = root.Parent;
            }
            return FindElement(root, unitName);
        }

        private static EngineeringElement FindElement(EngineeringElement element, string unitName)
        {
            if (string.Compare(element.SystemUnitName, unitName, true) == 0) return element;
            // ChildElements follows GetChildCollections, so busbars are searched before sections
            // and modules, and components come last.
            foreach (EngineeringElement child in element.ChildElements)
            {
                EngineeringElement found = FindElement(child, unitName);
                if (found != null) return found;
            }
            return null;
        }

        public ArrayList GetLocationSortedChildElements()
        {
            // Sorting cannot reorder the child collections, since ChildElements is a fresh list.
            ArrayList list = ChildElements;
            list.Sort(new EngineeringElementLocationComparer());
            return list;
        }

        #endregion

        #region identification

        public bool Is(string systemUnitName)
        {
            return IsSystemUnit(systemUnitName);
        }

        public bool IsSystem(string systemName)
        {
            return string.Compare(SystemName, systemName, true) == 0;
        }

        public bool IsSystemUnit(string systemUnitName)
        {
            return string.Compare(SystemUnitName, systemUnitName, true) == 0;
        }

        public void CreateNewId()
        {
            Id = Guid.NewGuid().ToString();
        }

        public bool CheckCondition(string condition)
        {
            return ConditionManager.CheckCondition(this, condition);
        }

        #endregion

        #region properties

        public EngineeringProperty GetProperty(string propertyName)
        {
            if (propertyName == null) return null;
            return Properties[propertyName];
        }

        public string GetPropertyValue(string propertyName)
        {
            EngineeringProperty property = GetProperty(propertyName);
            // A missing property reads as an empty string. The typed getters below give false, 0
            // and 0f.
            if (property == null) return string.Empty;
            return property.StringValue;
        }

        public bool GetPropertyBoolValue(string propertyName)
        {
            EngineeringProperty property = GetProperty(propertyName);
            if (property == null) return false;
            return property.BoolValue;
        }

        public int GetPropertyIntValue(string propertyName)
        {
            EngineeringProperty property = GetProperty(propertyName);
            if (property == null) return 0;
            return property.IntValue;
        }

        public float GetPropertyFloatValue(string propertyName)
        {
            EngineeringProperty property = GetProperty(propertyName);
            if (property == null) return 0f;
            return property.FloatValue;
        }

        /// <summary>
        /// The property of the nearest element (this one or an ancestor) of unit sourceUnitName.
        /// </summary>
        public EngineeringProperty GetSourceProperty(string sourceUnitName, string propertyName)
        {
            // The ancestor chain is searched first. Only if no ancestor has the unit is the whole
            // project searched.
            EngineeringElement source = GetElement(sourceUnitName);
            if (source == null) source = GetAnyElement(sourceUnitName);
            if (source == null) return null;
            return source.GetProperty(propertyName);
        }

        /// <summary>
        /// Creates the element's properties from its system unit; existing ones are kept.
        /// </summary>
        public void UpdateProperties()
        {
            if (SystemUnit == null) return;
            foreach (SystemUnitProperty unitProperty in SystemUnit.Properties.GetSortedList())
            {
                // Properties that already exist keep their values, and only missing ones are
                // created with defaults.
                EngineeringProperty property = Properties[unitProperty.Name];
                if (property == null)
                {
                    property = new EngineeringProperty(Session, unitProperty.Name);
                    property.Element = this;
                    property.SetDefaultValue();
                    PropertyList.Add(property);
                }
                // Source values are pulled only while the element is being created, for every
                // property of the unit, including existing ones.
                if (IsCreating) unitProperty.UpdateSourceValue(this, this);
            }
            // The flag is set even when nothing was created, so the next EndUpdate runs the rules.
            Property_changed = true;
        }

        /// <summary>
        /// Takes over the property values of a template element.
        /// </summary>
        public void UpdatePropertyValues(EngineeringElement template)
        {
            if (template == null) return;
            foreach (EngineeringProperty templateProperty in template.Properties)
            {
                EngineeringProperty property = Properties[templateProperty.Name];
                // Values are copied as strings, and only for properties this element has. Template
                // properties without a match are ignored.
                if (property != null) property.StringValue = templateProperty.StringValue;
            }
            // Rules run once after all values are copied, not once per value.
            CheckRules();
        }

        /// <summary>
        /// Number of child elements (at any depth) of unit unitName, optionally only those meeting
        /// condition.
        /// </summary>
        public int Count(string unitName)
        {
            return Count(unitName, null);
        }

        public int Count(string unitName, string condition)
        {
            int count = 0;
            foreach (EngineeringElement child in ChildElements)
            {
                // unitName must not be null. Whitespace is trimmed first, then quotes, so "
                // \"module\" " becomes "module".
                if (string.Compare(child.SystemUnitName, unitName.Trim().Trim('"'), true) == 0 &&
                    (string.IsNullOrEmpty(condition) || child.CheckCondition(condition)))
                    count++;
                // Descendants are counted whether or not this child matched. For example, two
                // matching modules, each with one matching sub-module, give 4.
                count += child.Count(unitName, condition);
            }
            return count;
        }

        /// <summary>
        /// Number of child elements (at any depth) that are not of unit unitName.
        /// </summary>
        public int CountNo(string unitName)
        {
            int count = 0;
            foreach (EngineeringElement child in ChildElements)
            {
                // Every descendant of another unit counts, at any depth.
                if (string.Compare(child.SystemUnitName, unitName.Trim().Trim('"'), true) != 0)
                    count++;
                count += child.CountNo(unitName);
            }
            return count;
        }

        /// <summary>
        /// Sum of the integer values of propertyName over the child elements of unit unitName (at
        /// any depth); without a property name the elements are counted.
        /// </summary>
        public int Sum(string unitName, string propertyName)
        {
            int sum = 0;
            foreach (EngineeringElement child in ChildElements)
            {
                if (string.Compare(child.SystemUnitName, unitName.Trim().Trim('"'), true) == 0)
                    sum += string.IsNullOrEmpty(propertyName) ? 1 : child.GetPropertyIntValue(propertyName);
                sum += child.Sum(unitName, propertyName);
            }
            return sum;
        }

        /// <summary>
        /// Rotation about Y of the element's picture of unit unitName: the value of the unit's
        /// "rotation" property, 0 if none.
        /// </summary>
        public int GetUnitRotation(string unitName)
        {
            // An empty unit name means this element, so e is never null in that case.
            EngineeringElement e = string.IsNullOrEmpty(unitName) ? this : GetElement(unitName.Trim().Trim('"'));
            // If no ancestor has the unit, any element of the project with that unit is used.
            if (e == null) e = GetAnyElement(unitName.Trim().Trim('"'));
            if (e == null) return 0;
            return e.GetPropertyIntValue("rotation");
        }

        #endregion

        #region rules

        private int updateLevel;

        public void BeginUpdate()
        {
            updateLevel++;
        }

        public void EndUpdate()
        {
            // Extra EndUpdate calls cannot push the level below 0. Only the outermost call, or a
            // call without BeginUpdate, runs the rules.
            if (updateLevel > 0) updateLevel--;
            if (updateLevel == 0 && Property_changed)
            {
                // CheckRules clears Property_changed, so UpdateAfterPropertyValueChanged runs
                // after the rules have applied their values.
                CheckRules();
                UpdateAfterPropertyValueChanged();
                // The element's picture, if one was made, takes the new values.
                OnUpdatePictureView();
            }
        }

        [NonPersistent]
        public bool IsUpdating
        {
            get { return updateLevel > 0; }
        }

        /// <summary>
        /// Applies the system unit's rules whose conditions hold, in their order.
        /// </summary>
        public void CheckRules()
        {
            if (SystemUnit == null) return;
            // The rule state is reset first so that nothing from the previous run carries over
            // into this one.
            foreach (EngineeringProperty property in Properties)
                property.ResetRuleState();
            // Rules of the categories whose conditions hold come first, in category order,
            // followed by the unit's own rules (the same order as the parts).
            ArrayList rules = new ArrayList();
            foreach (RuleCategory category in SystemUnit.RuleCategories.GetSortedList())
                if (CheckCondition(category.Condition))
                    rules.AddRange(category.Rules.GetSortedList());
            // The unit's own rules need no category condition and are always collected, after all
            // category rules.
            rules.AddRange(SystemUnit.Rules.GetSortedList());
            // Each rule's condition is tested just before it is applied, so a rule sees the
            // property values set by the rules before it.
            foreach (SystemRule rule in rules)
            {
                if (!CheckCondition(rule.Condition)) continue;
                ApplyRule(rule);
            }
            // Rules change property values that the parts depend on, so the parts are rebuilt on
            // their next use.
            Parts.Invalidate();
            // The element sees whether properties changed before the flag is cleared.
            UpdateAfterCheckRules();
            // The flag is cleared only after UpdateAfterCheckRules, so an override can still read
            // it. Do not move this line above that call.
            Property_changed = false;
        }

        private void ApplyRule(SystemRule rule)
        {
            // External calls need no property. Other rules naming an unknown property are skipped
            // without notice.
            if (rule.ActionType == RuleActionType.CallExternal)
            {
                EngineeringSystemsManager.CallExternalMethod(rule.StringValue, this);
                return;
            }
            EngineeringProperty property = GetProperty(rule.PropertyName);
            if (property == null) return;
            property.ApplyRule(rule);
        }

        #endregion

        #region parts

        public void UpdateParts()
        {
            // The standard combination is checked only after the parts have been updated.
            PartManager.Update(this);
            PartManager.CheckStandardCombination(this);
        }

        /// <summary>
        /// The bar parts of the element: one BarPart for each bar system part of its unit whose
        /// condition holds, measured by the bar's rules (depth, width, length, quantity, copper weight).
        /// </summary>
        public ArrayList GetBarPartList()
        {
            ArrayList list = new ArrayList();
            // Parts are updated even when the element has no system unit.
            UpdateParts();
            if (SystemUnit == null) return list;
            ArrayList systemParts = new ArrayList();
            foreach (PartCategory partCategory in SystemUnit.PartCategories.GetSortedList())
                if (CheckCondition(partCategory.Condition)) systemParts.AddRange(partCategory.Parts.GetSortedList());
            // Parts of the categories whose conditions hold come first, then the unit's own parts,
            // and each part's own condition is tested below.
            systemParts.AddRange(SystemUnit.GetPartsSortedList());
            foreach (SystemPart systemPart in systemParts)
            {
                if (!systemPart.IsBar || !CheckCondition(systemPart.Condition)) continue;
                BarPart bar = new BarPart(systemPart.Bar.GetDepth(this), systemPart.Bar.GetWidth(this),
                    systemPart.Bar.GetLength(this), systemPart.Description);
                bar.Name = systemPart.Name;
                bar.BarQuantity = systemPart.Bar.GetQuantity(this);
                bar.CopperWeight = systemPart.Bar.GetCopperWeight(this);
                bar.ListCategoryName = systemPart.ListCategoryName;
                bar.SumLevel = systemPart.SumLevel;
                bar.FunctionGroup = systemPart.FunctionGroup;
                bar.DeliveryMethod = systemPart.DeliveryMethod;
                list.Add(bar);
            }
            return list;
        }

        /// <summary>
        /// Marks the user parts whose type reference has a special design info as special.
        /// </summary>
        public void UpdateUserPartsSpecialDesign()
        {
            foreach (UserPart userPart in UserParts)
            {
                // The old link is cleared first. If several infos match, the last one wins because
                // the loop does not stop.
                userPart.SpecialDesignInfo = null;
                foreach (SpecialDesignInfo info in SpecialDesignInfos)
                    if (string.Compare(info.TypeReference, userPart.TypeReference, true) == 0)
                        userPart.SpecialDesignInfo = info;
            }
        }

        /// <summary>
        /// Design information (XML documents) is written into DesignInfoList by the element's
        /// picture.
        /// </summary>
        public void UpdateDesignInfo()
        {
            // The list is cleared before the picture refills it. Reading Picture may fetch the
            // picture first.
            designInfoList.Clear();
            if (Picture != null) Picture.UpdateDesignInfo();
        }

        private List<ElementDocument> documents = new List<ElementDocument>();
        [NonPersistent]
        public List<ElementDocument> Documents
        {
            get { return documents; }
        }

        /// <summary>
        /// The system's documents for this element: those naming its unit (with a holding
        /// condition) or a type reference among its parts.
        /// </summary>
        public void UpdateDocuments()
        {
            documents.Clear();
            if (EngineeringSystem == null) return;
            foreach (SystemDocument systemDocument in EngineeringSystem.DocumentList)
            {
                bool match = false;
                foreach (SystemDocumentUnit unit in systemDocument.UnitList)
                    if (IsSystemUnit(unit.Name) && CheckCondition(unit.Condition)) match = true;
                foreach (SystemDocumentPart part in systemDocument.PartList)
                    if (Parts[part.TypeReference] != null) match = true;
                if (!match) continue;
                ElementDocument document = new ElementDocument();
                // Position is the 0-based index among the matches, so the third matching document
                // gets 2.
                document.Position = documents.Count;
                document.Name = systemDocument.Name;
                document.Description = systemDocument.Description;
                document.Filename = systemDocument.Filename;
                document.Hyperlink = systemDocument.Hyperlink;
                document.DocumentType = systemDocument.DocumentType;
                document.Created = systemDocument.Created;
                document.Modified = systemDocument.Modified;
                documents.Add(document);
            }
        }

        public ArrayList GetRequirementUnitNameList(EngineeringElement parent)
        {
            if (SystemUnit == null) return new ArrayList();
            return SystemUnit.GetRequirementUnitNameList(parent);
        }

        #endregion

        #region build in, move, remove

        /// <summary>
        /// True if element may be built into this one: the system composition allows it and a
        /// position is found.
        /// </summary>
        public bool CheckBuildIn(EngineeringElement element)
        {
            if (element == null) return false;
            if (!CheckBuildInSystemComposition(element)) return false;
            return GetBuildInPosition(element) >= 0;
        }

        public bool BuildIn(EngineeringElement element)
        {
            if (!CheckBuildIn(element)) return false;
            int position = GetBuildInPosition(element);
            if (!CheckBuildInPosition(element, position)) return false;
            // The new element takes the place its parent found for it.
            element.Position = position;
            bool added;
            if (element is EngineeringComponent)
            {
                Components.Add(element);
                ((EngineeringComponent)element).Element = this;
                added = true;
            }
            else if (this is EngineeringProject) added = ((EngineeringProject)this).Add(element);
            else if (this is EngineeringDistributionBoard) added = ((EngineeringDistributionBoard)this).Add(element);
            else if (this is EngineeringSection) added = ((EngineeringSection)this).Add(element);
            else if (this is EngineeringMainBusbar) added = ((EngineeringMainBusbar)this).Add(element);
            else if (this is EngineeringModule) added = ((EngineeringModule)this).Add(element);
            else added = false;
            if (!added) return false;
            // Neighbours are reset before the new element's areas are updated, so neighbour
            // lookups include the new child.
            ResetNeighbours();
            // The element is saved before its areas and rules are updated, and the parent is saved
            // after them.
            element.Save();
            element.UpdateAreasAfterInsert();
            element.CheckRules();
            Save();
            // The project is told last, with the final position. An element without a project
            // tells no one.
            GetProject()?.OnInProjectInserted(element, this, element.Position);
            return true;
        }

        public bool MoveBefore(EngineeringElement targetElement)
        {
            // The old parent is read before the move because Parent follows the links that the
            // move changes.
            EngineeringElement oldParent = Parent;
            bool moved = ElementManager.MoveBefore(this, targetElement);
            AfterMove(oldParent);
            return moved;
        }

        public bool MoveAfter(EngineeringElement targetElement)
        {
            EngineeringElement oldParent = Parent;
            bool moved = ElementManager.MoveAfter(this, targetElement);
            AfterMove(oldParent);
            return moved;
        }

        private void AfterMove(EngineeringElement oldParent)
        {
            if (oldParent != null) oldParent.ResetNeighbours();
            // A move within the same parent resets it only once.
            if (Parent != null && Parent != oldParent) Parent.ResetNeighbours();
        }

        /// <summary>
        /// Forgets the neighbours the children of this element have looked up (and the board's
        /// sorted sections), after children were added, moved or removed.
        /// </summary>
        public void ResetNeighbours()
        {
            // The board's sorted section list is cached, so it is cleared whenever children
            // change.
            if (this is EngineeringDistributionBoard) ((EngineeringDistributionBoard)this).ClearLocationSortedSections();
            // The sections on a busbar are sorted among their board's sections too.
            if (this is EngineeringMainBusbar && ((EngineeringMainBusbar)this).DistributionBoard != null)
                ((EngineeringMainBusbar)this).DistributionBoard.ClearLocationSortedSections();
            foreach (EngineeringElement child in ChildElements)
            {
                child.LeftElement = null;
                child.RightElement = null;
                child.IsLeftElementChecked = false;
                child.IsRightElementChecked = false;
                // Busbar children hold sections and modules of their own, so their neighbours are
                // reset as well.
                if (child is EngineeringMainBusbar) child.ResetNeighbours();
            }
        }

        /// <summary>
        /// Takes the element out of its parent.
        /// </summary>
        public void Remove()
        {
            // Parent and position are read first because Parent is null once the links below are
            // cleared.
            EngineeringElement oldParent = Parent;
            int oldPosition = Position;
            IEngineeringElementCollection collection = GetParentCollection();
            // The element leaves the parent's collection before its back-references are cleared.
            if (collection != null) collection.RemoveElement(this);
            if (this is EngineeringComponent) ((EngineeringComponent)this).Element = null;
            if (this is EngineeringModule)
            {
                ((EngineeringModule)this).Section = null;
                ((EngineeringModule)this).OwnerModule = null;
                ((EngineeringModule)this).DistributionBoard = null;
            }
            if (this is EngineeringSection) ((EngineeringSection)this).OwnerDistributionBoard = null;
            if (this is EngineeringMainBusbar) ((EngineeringMainBusbar)this).DistributionBoard = null;
            if (this is EngineeringDistributionBoard) ((EngineeringDistributionBoard)this).Project = null;
            Save();
            if (oldParent != null) oldParent.ResetNeighbours();
            // The areas are updated with the old parent and position, because the element no
            // longer has either.
            UpdateAreasAfterRemove(oldParent, oldPosition);
        }

        #endregion

        #region areas

        /// <summary>
        /// Called by UpdateArea when the element's box changed: tells the project.
        /// </summary>
        public void AreaUpdated()
        {
            Area_changed = false;
            EngineeringProject project = GetProject();
            // Changes to the project's own box are not reported to itself.
            if (project != null && project != this)
                project.OnInProjectAreaChanged(this, new EngineeringElementInProjectAreaChangedEventArgs(this));
        }

        public ArrayList GetModuleAreas()
        {
            ArrayList areas = new ArrayList();
            EngineeringElementCollection<EngineeringModule> modules = GetModules();
            if (modules == null) return areas;
            foreach (EngineeringModule module in modules.GetSortedList())
                areas.Add(module.A);
            return areas;
        }

        public ArrayList GetComponentAreas()
        {
            ArrayList areas = new ArrayList();
            foreach (FunctionArea functionArea in FunctionAreas)
                if (functionArea.Type == FunctionArea_Type.Component)
                    areas.Add(functionArea.A);
            return areas;
        }

        /// <summary>
        /// The module areas with element taken out and, when moved, placed before or after
        /// target; the areas are parked (reset) so the caller can build them in again.
        /// </summary>
        public ArrayList GetResetedModuleAreas(EngineeringElement element, EngineeringElement target_element, bool before, bool move)
        {
            ArrayList areas = new ArrayList();
            EngineeringElementCollection<EngineeringModule> modules = GetModules();
            if (modules != null)
                foreach (EngineeringModule module in modules.GetSortedList())
                {
                    // The element is skipped where it stands and is inserted again next to the
                    // target.
                    if (module == element) continue;
                    // For example, with modules M1, M2 and M3, element M3 and target M1 before,
                    // the list becomes M3, M1, M2.
                    if (module == target_element && before) areas.Add(element.A);
                    areas.Add(module.A);
                    if (module == target_element && !before) areas.Add(element.A);
                }
            // An element that is not being moved, or has no target, goes at the end. For example,
            // a new E after M1 and M2 gives M1, M2, E.
            if (!areas.Contains(element.A) && (target_element == null || !move)) areas.Add(element.A);
            foreach (Area area in areas)
                area.RestPosition();
            return areas;
        }

        /// <summary>
        /// Places the module areas one after the other in the component areas; position gives
        /// back the index of the first module that did not fit (-1 if all fit).
        /// </summary>
        public bool UpdateModuleAreas(ref int position)
        {
            ArrayList componentAreas = GetComponentAreas();
            ArrayList moduleAreas = GetModuleAreas();
            position = -1;
            // Without component areas the call succeeds only when there are no modules, and
            // position stays -1.
            if (componentAreas.Count == 0) return moduleAreas.Count == 0;
            for (int index = 0; index < moduleAreas.Count; index++)
            {
                Area moduleArea = (Area)moduleAreas[index];
                // Each module area is reset before it is placed again, so its old place is not
                // kept.
                moduleArea.RestPosition();
                bool placed = false;
                if (moduleArea.BuildInOnFirstFreePos(Session, componentAreas, moduleAreas, GetBuildDir(), false))
                    placed = true;
                if (!placed)
                {
                    // For example, if the third of four modules does not fit, position is 2, the
                    // result is false, and the fourth is not tried.
                    position = index;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds in again the modules from position on.
        /// </summary>
        public void NewBuidInModules(int position)
        {
            EngineeringElementCollection<EngineeringModule> modules = GetModules();
            // -1, which UpdateModuleAreas gives when all modules fit, does nothing.
            if (modules == null || position < 0) return;
            // The same sorted order as GetModuleAreas, so a position from UpdateModuleAreas points
            // at the same module.
            ArrayList sorted = modules.GetSortedList();
            for (int index = position; index < sorted.Count; index++)
            {
                EngineeringModule module = (EngineeringModule)sorted[index];
                module.A.RestPosition();
                module.UpdateArea();
            }
        }

        public FunctionArea GetFunktionArea(FunctionArea_Type type, int nr)
        {
            foreach (FunctionArea functionArea in FunctionAreas)
                if (functionArea.Type == type && functionArea.Nr == nr)
                    return functionArea;
            return null;
        }

        #endregion

        #region abstract and virtual tree functions

        public abstract int Location { get; }
        public abstract string LocationDescription { get; }
        public abstract string ShortLocationDescription { get; }
        public abstract EngineeringElement Left { get; }
        public abstract EngineeringElement Right { get; }
        public abstract EngineeringElement Above { get; }
        public abstract EngineeringElement Below { get; }

        public abstract void AcceptVisitor(IVisitor visitor);
        public abstract bool UpdateArea();
        public abstract void UpdateAreasToBottom();
        public abstract void UpdateAreasToTop();
        public abstract void UpdateAreasAfterInsert();
        public abstract void UpdateAreasAfterRemove(EngineeringElement old_parent, int old_position);
        public abstract void UpdateAreasAfterMove(EngineeringElement old_parent, int old_position);
        public abstract void UpdateAfterPropertyValueChanged();
        public abstract void UpdateAfterCheckRules();
        public abstract bool CheckBuildInArea(EngineeringElement element, ref EngineeringElement target_element, ref bool before);
        public abstract bool CheckMoveArea(EngineeringElement element, EngineeringElement target_element, bool before);
        public abstract bool CheckBuildInSystemComposition(EngineeringElement element);
        public abstract int GetBuildInPosition(EngineeringElement element);
        public abstract bool CheckBuildInPosition(EngineeringElement element, int position);
        public abstract bool CheckDelete();

        public virtual Area_Build_Dir GetBuildDir()
        {
            return Area_Build_Dir.From_Top;
        }

        public virtual EngineeringElementCollection<EngineeringModule> GetModules()
        {
            return null;
        }

        public virtual void CreateFunctionAreas()
        {
        }

        public virtual void UpdateFunctionAreas()
        {
        }

        #endregion

        #region pictures

        /// <summary>
        /// Mounts the element's picture onto the picture of its parent; false if either is
        /// missing or the mounting fails.
        /// </summary>
        public bool MountToParentPicture()
        {
            EngineeringElement parent = Parent;
            if (parent == null) return false;
            // && stops early, so nothing is mounted unless the mounting position was set.
            return MountingManager.SetMountingPosition(this, parent) && parent.Picture.Mount(this);
        }

        public void UpdatePicture()
        {
            if (Picture != null) Picture.UpdatePicture();
            // The view event is raised even when there is no picture.
            OnUpdatePictureView();
        }

        #endregion

        #region front view primitives (015)

        public void AddPrim(Prim prim)
        {
            // The owner is set before the prim joins the collection, and the prim is saved before
            // the element.
            prim.Owner = this;
            Prims.Add(prim);
            prim.Save();
            Save();
        }

        public void DelPrim(Prim prim)
        {
            // The prim leaves the association before it is deleted.
            Prims.Remove(prim);
            prim.Delete();
            Save();
        }

        public ArrayList GetPrims(int layer)
        {
            ArrayList list = new ArrayList();
            foreach (Prim prim in Prims)
                if (prim.pa == null || prim.pa.layer == layer)
                    list.Add(prim);
            return list;
        }

        #endregion

        #region placement on printed pages (015)

        private readonly Dictionary<string, PlacementData> placements = new Dictionary<string, PlacementData>();

        private PlacementData GetPlacementData(int subView, ElementViewType viewType, bool create)
        {
            // Placement data is kept per sub view and view type. For example, sub view 2 gets the
            // key "2/" followed by the enum name of the view type.
            string key = subView + "/" + viewType;
            PlacementData data;
            // With create false a missing entry is not added, and TryGetValue leaves data null, so
            // callers must handle null.
            if (!placements.TryGetValue(key, out data) && create)
            {
                data = new PlacementData();
                placements[key] = data;
            }
            return data;
        }

        /// <summary>
        /// Sub view 0 is always valid; further sub views only once placed.
        /// </summary>
        public bool IsSubViewValid(int subView)
        {
            if (subView == 0) return true;
            foreach (string key in placements.Keys)
                if (key.StartsWith(subView + "/")) return true;
            return false;
        }

        public void ResetPlacementData(int subView, ElementViewType viewType)
        {
            placements.Remove(subView + "/" + viewType);
        }

        public void SetPlacementDataPos(int subView, ElementViewType viewType, int page, float x, float y)
        {
            PlacementData data = GetPlacementData(subView, viewType, true);
            data.page = page;
            data.x = x;
            data.y = y;
        }

        public void SetPlacementDataLeft(int subView, ElementViewType viewType, EngineeringElement left)
        {
            GetPlacementData(subView, viewType, true).left = left;
        }

        public void SetPlacementDataRight(int subView, ElementViewType viewType, EngineeringElement right)
        {
            GetPlacementData(subView, viewType, true).right = right;
        }

        public int GetPlacementPage(int subView, ElementViewType viewType)
        {
            PlacementData data = GetPlacementData(subView, viewType, false);
            // -1 means "not placed". X and Y give -1f in the same case.
            return data == null ? -1 : data.page;
        }

        public float GetPlacementX(int subView, ElementViewType viewType)
        {
            PlacementData data = GetPlacementData(subView, viewType, false);
            return data == null ? -1f : data.x;
        }

        public float GetPlacementY(int subView, ElementViewType viewType)
        {
            PlacementData data = GetPlacementData(subView, viewType, false);
            return data == null ? -1f : data.y;
        }

        /// <summary>
        /// The element placed left of this one in the view; without placement data the tree's
        /// left neighbour.
        /// </summary>
        public EngineeringElement GetViewLeft(ElementViewType viewType)
        {
            PlacementData data = GetPlacementData(0, viewType, false);
            // Only sub view 0 is consulted here. If placement data exists but no left element was
            // ever set, the result is null rather than the tree's Left.
            return data == null ? Left : data.left;
        }

        public EngineeringElement GetViewRight(ElementViewType viewType)
        {
            PlacementData data = GetPlacementData(0, viewType, false);
            return data == null ? Right : data.right;
        }

        #endregion

        public override string ToString()
        {
            // This is Name as it stands, so it may be null.
            return Name;
        }
    }

    /// <summary>
    /// The properties of an element by name; names are matched ignoring case.
    /// </summary>
    public class EngineeringPropertyCollection : IEnumerable
    {
        private readonly EngineeringElement element;

        public EngineeringPropertyCollection(EngineeringElement element)
        {
            this.element = element;
        }

        public EngineeringProperty this[string name]
        {
            get
            {
                // The scan is linear. If two names differ only by case, the first one found wins.
                if (name == null) return null;
                foreach (EngineeringProperty property in element.PropertyList)
                    if (string.Compare(property.Name, name, true) == 0)
                        return property;
                return null;
            }
        }

        public int Count
        {
            get { return element.PropertyList.Count; }
        }

        public void Add(EngineeringProperty property)
        {
            // The back-reference is set before the property joins the list.
            property.Element = element;
            element.PropertyList.Add(property);
        }

        public IEnumerator GetEnumerator()
        {
            return element.PropertyList.GetEnumerator();
        }
    }
}
