using System;
using System.Collections;
using DevExpress.Xpo;
using MatClass.Material;

namespace Configurator.Business
{
    /// <summary>
    /// A part of an element's parts list: a system part (Part), a part the user added (UserPart)
    /// or a bar (BarPart).
    /// </summary>
    public interface IPart
    {
        MatClass.Material.Material PartMaterial { get; set; }
        int Position { get; set; }
        string Name { get; set; }
        string TypeReference { get; set; }
        string TypeAttributes { get; set; }
        bool IsSpecialDesign { get; set; }
        bool IsSumLevelPart { get; set; }
        SpecialDesignInfo SpecialDesignInfo { get; set; }
        string CompanySpecificTypeReference { get; set; }
        float CopperWeight { get; set; }
        string Description { get; set; }
        string TranslatedDescription { get; }
        string TranslatedMaterialDescription { get; }
        int Quantity { get; set; }
        int OrderQuantity { get; }
        int GetOrderQuantity(int quantity, IPart part);
        int OrderQuantityMin { get; }
        int OrderQuantityInterval { get; }
        PartDeliveryMethod DeliveryMethod { get; set; }
        string ListCategoryName { get; set; }
        string SumLevel { get; set; }
        string DeliveryMethodDescription { get; set; }
        bool IsSpecial { get; set; }
        bool IsReplaced { get; set; }
        bool IsUserDefined { get; set; }
        bool ExcludeEngineering { get; set; }
        string FunctionGroup { get; set; }
        decimal ListPrice { get; }
        decimal ListPriceSum { get; }
        decimal SinglePartsListPriceSum { get; }
        decimal NetPrice { get; }
        decimal SinglePartsNetPriceSum { get; }
        decimal NetPriceSum { get; }
        decimal CopperExtraCharge { get; }
        decimal AluminiumExtraCharge { get; }
        decimal SilverExtraCharge { get; }
        decimal PackagingExtraCharge { get; }
        decimal MetalExtraCharge { get; }
        decimal Surcharge { get; }
        string LocationDescription { get; }
        int LocationX { get; }
        int LocationY { get; }
        ArrayList Placements { get; }
        IPart Duplicate();
        void UpdateMaterial(MaterialList projectMaterialList, MaterialList materialList, EngineeringElement element);
    }

    /// <summary>
    /// What Part and UserPart share: the values that come from the part's material (prices,
    /// order quantities, surcharges).
    /// </summary>
    public static class PartMaterialValues
    {
        /// <summary>
        /// The quantity raised to the material's minimum order quantity and then to its order
        /// interval. Example: 7 with minimum 5 and interval 5 gives 10.
        /// </summary>
        public static int GetOrderQuantity(int quantity, Material material)
        {
            // Zero and negative quantities pass through unchanged, as do parts without a material.
            // Only positive quantities are raised.
            if (material == null || quantity <= 0) return quantity;
            int min = material.OrderQuantityMin;
            int interval = material.OrderQuantityInterval;
            if (quantity < min) quantity = min;
            // An interval of 0 or 1 leaves the quantity as raised to the minimum. Example: 3 with
            // minimum 5 gives 5.
            if (interval > 1)
            {
                // Rounding counts from the minimum, not from zero. Example: 7 with minimum 5 and
                // interval 3 gives 8 (5 + 1 × 3), where counting from zero would give 9. A minimum
                // of zero or less counts from zero.
                int start = min > 0 ? min : 0;
                int steps = (int)Math.Ceiling((double)(quantity - start) / interval);
                quantity = start + steps * interval;
            }
            return quantity;
        }

        /// <summary>
        /// Finds the material of a type reference: first in the project's list, else in the
        /// material list, from which it is copied into the project's list.
        /// </summary>
        public static Material FindMaterial(string typeReference, MaterialList projectMaterialList, MaterialList materialList)
        {
            // A null or empty type reference finds nothing.
            if (string.IsNullOrEmpty(typeReference)) return null;
            Material material = null;
            if (projectMaterialList != null)
                material = projectMaterialList.GetMaterial("TypeReference", typeReference);
            if (material == null && materialList != null)
            {
                material = materialList.GetMaterial("TypeReference", typeReference);
                // The copy is returned, so the part keeps the project's instance and the next
                // lookup finds it in the project's list. Without a project list, the material
                // list's own instance is returned.
                if (material != null && projectMaterialList != null)
                    material = material.CopyTo(projectMaterialList);
            }
            return material;
        }

        /// <summary>
        /// The metal and packaging surcharges of one piece of the material (zero without one).
        /// </summary>
        public static SurchargeService Surcharge(Material material)
        {
            if (material == null) return new SurchargeService();
            // The values are read from MaterialManager.SurchargeServiceInstance after the
            // calculation for this material, so this call must come first. Each extra charge
            // property repeats both steps, so MetalExtraCharge calculates three times.
            MaterialManager.CalculateSurcharges(material);
            return MaterialManager.SurchargeServiceInstance;
        }

        /// <summary>
        /// The material's short description in the user's language; the given text without one.
        /// </summary>
        public static string MaterialDescription(Material material, string fallback)
        {
            if (material == null) return fallback;
            string description = material.GetShortDescription(Translator.CurrentTwoLetterISOLanguageName);
            // An empty short description also falls back.
            return string.IsNullOrEmpty(description) ? fallback : description;
        }

        /// <summary>
        /// Sum of the prices of the single parts a combination material consists of.
        /// </summary>
        public static decimal SinglePartsPrice(Material material, bool listPrice)
        {
            decimal sum = 0;
            if (material == null || !material.IsCombination) return sum;
            foreach (MaterialCombinationItem item in material.CombinationItemList)
            {
                Material single = item.GetMaterial();
                // Items whose material cannot be resolved add nothing.
                if (single == null) continue;
                // Example: items at price 3 × quantity 2 and price 5 × quantity 1 give 11, which
                // the part then multiplies by its order quantity.
                sum += (listPrice ? single.ListPrice : single.NetPrice) * (decimal)item.Quantity;
            }
            return sum;
        }
    }

    /// <summary>
    /// A part produced from the system description for an element.
    /// </summary>
    public class Part : IPart
    {
        private ArrayList placements = new ArrayList();

        public Part()
        {
            // Strings start empty rather than null. An empty OptionalTypeReference means
            // UpdateMaterial tries no fallback lookup.
            TypeReference = string.Empty;
            OptionalTypeReference = string.Empty;
            TypeAttributes = string.Empty;
            Description = string.Empty;
            Name = string.Empty;
            LocationDescription = string.Empty;
        }

        public Part(int position, string typeReference, string description, int quantity) : this()
        {
            Position = position;
            TypeReference = typeReference;
            Description = description;
            Quantity = quantity;
        }

        /// <summary>
        /// True if the part's material is a combination of single parts.
        /// </summary>
        public static bool HasSingleParts(IPart part)
        {
            return part != null && part.PartMaterial != null && part.PartMaterial.IsCombination;
        }

        public Material PartMaterial { get; set; }
        public int Position { get; set; }
        public string Name { get; set; }
        public string TypeReference { get; set; }
        /// <summary>
        /// The type reference with the system's optional clauses left blank.
        /// </summary>
        public string OptionalTypeReference { get; set; }
        public string TypeAttributes { get; set; }
        public bool IsSpecialDesign { get; set; }
        public bool IsSumLevelPart { get; set; }
        public bool IsStandardCombination { get; set; }
        public SpecialDesignInfo SpecialDesignInfo { get; set; }
        /// <summary>
        /// Alias of TypeReference: setting it changes the type reference and so the material
        /// lookup.
        /// </summary>
        public string CompanySpecificTypeReference
        {
            get { return TypeReference; }
            set { TypeReference = value; }
        }
        public float CopperWeight { get; set; }
        public string Description { get; set; }
        public string TranslatedDescription { get { return Translator.Translate(Description); } }
        public string TranslatedMaterialDescription
        {
            get { return PartMaterialValues.MaterialDescription(PartMaterial, TranslatedDescription); }
        }
        public int Quantity { get; set; }
        /// <summary>
        /// The part passes itself, so its own material decides the rounding.
        /// </summary>
        public int OrderQuantity { get { return GetOrderQuantity(Quantity, this); } }
        public int GetOrderQuantity(int quantity, IPart part)
        {
            return PartMaterialValues.GetOrderQuantity(quantity, part == null ? null : part.PartMaterial);
        }
        /// <summary>
        /// Without a material, minimum and interval are 1, which leaves quantities unrounded.
        /// </summary>
        public int OrderQuantityMin { get { return PartMaterial == null ? 1 : PartMaterial.OrderQuantityMin; } }
        public int OrderQuantityInterval { get { return PartMaterial == null ? 1 : PartMaterial.OrderQuantityInterval; } }
        public PartDeliveryMethod DeliveryMethod { get; set; }
        public string ListCategoryName { get; set; }
        public string SumLevel { get; set; }
        public string DeliveryMethodDescription
        {
            get { return Translator.Translate(DeliveryMethod.ToString()); }
            // The setter takes the texts ConvertToDeliveryMethod knows; any other text sets None.
            set { DeliveryMethod = SystemPart.ConvertToDeliveryMethod(value); }
        }
        public bool IsSpecial { get; set; }
        public bool IsReplaced { get; set; }
        public bool IsUserDefined { get; set; }
        public bool ExcludeEngineering { get; set; }
        public string FunctionGroup { get; set; }

        public decimal ListPrice { get { return PartMaterial == null ? 0 : PartMaterial.ListPrice; } }
        /// <summary>
        /// Sums multiply by the order quantity, not the quantity. Example: quantity 7 with minimum
        /// 5, interval 5 and list price 2 gives 10 × 2 = 20.
        /// </summary>
        public decimal ListPriceSum { get { return ListPrice * OrderQuantity; } }
        /// <summary>
        /// Zero unless the material is a combination.
        /// </summary>
        public decimal SinglePartsListPriceSum { get { return PartMaterialValues.SinglePartsPrice(PartMaterial, true) * OrderQuantity; } }
        public decimal NetPrice { get { return PartMaterial == null ? 0 : PartMaterial.NetPrice; } }
        public decimal SinglePartsNetPriceSum { get { return PartMaterialValues.SinglePartsPrice(PartMaterial, false) * OrderQuantity; } }
        public decimal NetPriceSum { get { return NetPrice * OrderQuantity; } }
        public decimal CopperExtraCharge { get { return PartMaterialValues.Surcharge(PartMaterial).SurchargeCopper; } }
        public decimal AluminiumExtraCharge { get { return PartMaterialValues.Surcharge(PartMaterial).SurchargeAluminium; } }
        public decimal SilverExtraCharge { get { return PartMaterialValues.Surcharge(PartMaterial).SurchargeSilver; } }
        public decimal PackagingExtraCharge { get { return PartMaterialValues.Surcharge(PartMaterial).SurchargePackaging; } }
        public decimal MetalExtraCharge { get { return CopperExtraCharge + AluminiumExtraCharge + SilverExtraCharge; } }
        public decimal Surcharge { get { return MetalExtraCharge + PackagingExtraCharge; } }

        public string LocationDescription { get; set; }
        /// <summary>
        /// Only the first placement gives the location, and without placements it is 0. The list
        /// must hold PartPlacement items, or the cast throws. The int cast drops any fraction.
        /// </summary>
        public int LocationX { get { return Placements.Count == 0 ? 0 : (int)((PartPlacement)Placements[0]).X; } }
        public int LocationY { get { return Placements.Count == 0 ? 0 : (int)((PartPlacement)Placements[0]).Y; } }
        public ArrayList Placements { get { return placements; } }

        public IPart Duplicate()
        {
            return PartManager.Duplicate(this);
        }

        public void UpdateMaterial(MaterialList projectMaterialList, MaterialList materialList, EngineeringElement element)
        {
            PartMaterial = PartMaterialValues.FindMaterial(TypeReference, projectMaterialList, materialList);
            // The optional type reference is tried only when the full one finds nothing and the
            // two differ. When neither is found, PartMaterial becomes null and any earlier
            // material is dropped.
            if (PartMaterial == null && !string.IsNullOrEmpty(OptionalTypeReference) && OptionalTypeReference != TypeReference)
                PartMaterial = PartMaterialValues.FindMaterial(OptionalTypeReference, projectMaterialList, materialList);
            // A copper weight already set stays. Only zero is replaced by the material's weight.
            if (PartMaterial != null && CopperWeight == 0) CopperWeight = PartMaterial.CopperWeight;
        }
    }

    /// <summary>
    /// A part the user added to an element; stored with the project.
    /// </summary>
    public class UserPart : XPObject, IPart
    {
        public UserPart(Session session) : base(session)
        {
        }

        /// <summary>
        /// XPO calls this only for objects created in code, not for ones loaded from the database,
        /// so these defaults apply only to new user parts.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            typeReference = string.Empty;
            description = string.Empty;
            quantity = 1;
        }

        /// <summary>
        /// The association name must match the one on EngineeringElement's user parts collection.
        /// </summary>
        [Association("EngineeringElement-UserParts")]
        public EngineeringElement Element;

        private string typeReference;
        public string TypeReference
        {
            get { return typeReference; }
            // SetPropertyValue records the change so XPO saves it. Assigning the field directly
            // would not be tracked.
            set { SetPropertyValue("TypeReference", ref typeReference, value); }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set { SetPropertyValue("Description", ref description, value); }
        }

        private int quantity;
        public int Quantity
        {
            get { return quantity; }
            set { SetPropertyValue("Quantity", ref quantity, value); }
        }

        private PartDeliveryMethod deliveryMethod;
        public PartDeliveryMethod DeliveryMethod
        {
            get { return deliveryMethod; }
            set { SetPropertyValue("DeliveryMethod", ref deliveryMethod, value); }
        }

        private string listCategoryName;
        public string ListCategoryName
        {
            get { return listCategoryName; }
            set { SetPropertyValue("ListCategoryName", ref listCategoryName, value); }
        }

        private int position;
        public int Position
        {
            get { return position; }
            set { SetPropertyValue("Position", ref position, value); }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set { SetPropertyValue("Name", ref name, value); }
        }

        /// <summary>
        /// PartMaterial and all [NonPersistent] members are not saved. After loading, PartMaterial
        /// is null until UpdateMaterial runs, and until then prices are zero.
        /// </summary>
        private Material partMaterial;
        [NonPersistent]
        public Material PartMaterial
        {
            get { return partMaterial; }
            set { partMaterial = value; }
        }

        [NonPersistent] public string TypeAttributes { get; set; }
        [NonPersistent] public bool IsSpecialDesign { get; set; }
        [NonPersistent] public bool IsSumLevelPart { get; set; }
        [NonPersistent] public SpecialDesignInfo SpecialDesignInfo { get; set; }
        [NonPersistent] public string CompanySpecificTypeReference { get { return TypeReference; } set { TypeReference = value; } }
        [NonPersistent] public float CopperWeight { get; set; }
        [NonPersistent] public string TranslatedDescription { get { return Translator.Translate(Description); } }
        [NonPersistent] public string TranslatedMaterialDescription { get { return PartMaterialValues.MaterialDescription(PartMaterial, TranslatedDescription); } }
        [NonPersistent] public int OrderQuantity { get { return GetOrderQuantity(Quantity, this); } }
        public int GetOrderQuantity(int quantity, IPart part)
        {
            return PartMaterialValues.GetOrderQuantity(quantity, part == null ? null : part.PartMaterial);
        }
        [NonPersistent] public int OrderQuantityMin { get { return PartMaterial == null ? 1 : PartMaterial.OrderQuantityMin; } }
        [NonPersistent] public int OrderQuantityInterval { get { return PartMaterial == null ? 1 : PartMaterial.OrderQuantityInterval; } }
        [NonPersistent] public string SumLevel { get; set; }
        [NonPersistent]
        public string DeliveryMethodDescription
        {
            get { return Translator.Translate(DeliveryMethod.ToString()); }
            set { DeliveryMethod = SystemPart.ConvertToDeliveryMethod(value); }
        }
        [NonPersistent] public bool IsSpecial { get; set; }
        [NonPersistent] public bool IsReplaced { get; set; }
        /// <summary>
        /// Always true for user parts; the setter ignores the value.
        /// </summary>
        [NonPersistent] public bool IsUserDefined { get { return true; } set { } }
        [NonPersistent] public bool ExcludeEngineering { get; set; }
        [NonPersistent] public string FunctionGroup { get; set; }
        [NonPersistent] public decimal ListPrice { get { return PartMaterial == null ? 0 : PartMaterial.ListPrice; } }
        [NonPersistent] public decimal ListPriceSum { get { return ListPrice * OrderQuantity; } }
        [NonPersistent] public decimal SinglePartsListPriceSum { get { return PartMaterialValues.SinglePartsPrice(PartMaterial, true) * OrderQuantity; } }
        [NonPersistent] public decimal NetPrice { get { return PartMaterial == null ? 0 : PartMaterial.NetPrice; } }
        [NonPersistent] public decimal SinglePartsNetPriceSum { get { return PartMaterialValues.SinglePartsPrice(PartMaterial, false) * OrderQuantity; } }
        [NonPersistent] public decimal NetPriceSum { get { return NetPrice * OrderQuantity; } }
        [NonPersistent] public decimal CopperExtraCharge { get { return PartMaterialValues.Surcharge(PartMaterial).SurchargeCopper; } }
        [NonPersistent] public decimal AluminiumExtraCharge { get { return PartMaterialValues.Surcharge(PartMaterial).SurchargeAluminium; } }
        [NonPersistent] public decimal SilverExtraCharge { get { return PartMaterialValues.Surcharge(PartMaterial).SurchargeSilver; } }
        [NonPersistent] public decimal PackagingExtraCharge { get { return PartMaterialValues.Surcharge(PartMaterial).SurchargePackaging; } }
        [NonPersistent] public decimal MetalExtraCharge { get { return CopperExtraCharge + AluminiumExtraCharge + SilverExtraCharge; } }
        [NonPersistent] public decimal Surcharge { get { return MetalExtraCharge + PackagingExtraCharge; } }
        /// <summary>
        /// Taken from the element, and empty when the part belongs to none.
        /// </summary>
        [NonPersistent] public string LocationDescription { get { return Element == null ? string.Empty : Element.LocationDescription; } }
        /// <summary>
        /// User parts have no location of their own.
        /// </summary>
        [NonPersistent] public int LocationX { get { return 0; } }
        [NonPersistent] public int LocationY { get { return 0; } }
        private readonly ArrayList placements = new ArrayList();
        [NonPersistent] public ArrayList Placements { get { return placements; } }

        public IPart Duplicate()
        {
            return PartManager.Duplicate(this);
        }

        public void UpdateMaterial(MaterialList projectMaterialList, MaterialList materialList, EngineeringElement element)
        {
            PartMaterial = PartMaterialValues.FindMaterial(TypeReference, projectMaterialList, materialList);
        }

        /// <summary>
        /// Looks the material up in the project's material list only.
        /// </summary>
        public void UpdateMaterial(MaterialList projectMaterialList)
        {
            // Without a material list, a type reference missing from the project's list leaves
            // PartMaterial null.
            PartMaterial = PartMaterialValues.FindMaterial(TypeReference, projectMaterialList, null);
        }
    }

    /// <summary>
    /// A delivery method the user chose for a type reference of an element; stored with the
    /// project.
    /// </summary>
    public class UserDefinedDeliveryMethod : XPObject
    {
        public UserDefinedDeliveryMethod(Session session) : base(session)
        {
        }

        [Association("EngineeringElement-UserDefinedDeliveryMethods")]
        public EngineeringElement Element;

        private string typeReference;
        public string TypeReference
        {
            get { return typeReference; }
            set { SetPropertyValue("TypeReference", ref typeReference, value); }
        }

        private PartDeliveryMethod deliveryMethod;
        public PartDeliveryMethod DeliveryMethod
        {
            get { return deliveryMethod; }
            set { SetPropertyValue("DeliveryMethod", ref deliveryMethod, value); }
        }
    }

    /// <summary>
    /// A part definition of a system unit: conditions, type schemas and clauses that build the
    /// type reference, quantities, delivery methods, locations and placements.
    /// </summary>
    public class SystemPart
    {
        private readonly ArrayList typeSchemas = new ArrayList();
        private readonly ArrayList typeClauses = new ArrayList();
        private readonly ArrayList quantities = new ArrayList();
        private readonly ArrayList deliveryMethods = new ArrayList();
        private readonly ArrayList locations = new ArrayList();
        private readonly ArrayList placements = new ArrayList();
        private PartCategory category;
        private SystemPartBar bar;

        public SystemPart()
        {
            Name = string.Empty;
            Description = string.Empty;
            Condition = string.Empty;
            SumLevel = string.Empty;
            KindOf = string.Empty;
            FunctionGroup = string.Empty;
            // New definitions use the normal delivery until SetDeliveryMethod is called.
            DeliveryMethod = PartDeliveryMethod.None;
        }

        public SystemPart(string name) : this()
        {
            Name = name;
        }

        public string Name { get; set; }
        public string Description { get; set; }
        public string Condition { get; set; }
        public int Position { get; set; }
        public string SumLevel { get; set; }
        public bool ExcludeEngineering { get; set; }
        public string FunctionGroup { get; set; }
        public string ListCategoryName { get; set; }
        public PartDeliveryMethod DeliveryMethod { get; set; }
        /// <summary>
        /// KindOf is set only through SetKindOf, which stores it trimmed and never null.
        /// </summary>
        public string KindOf { get; private set; }

        /// <summary>
        /// Setting the category adds the part to the category's parts.
        /// </summary>
        public PartCategory Category
        {
            get { return category; }
            set
            {
                // The part is removed from its old category first, so it is listed in at most one
                // category. Assigning the same category again removes and re-adds it, and null
                // only detaches it.
                if (category != null) category.Parts.Remove(this);
                category = value;
                if (value != null) value.Parts.Add(this);
            }
        }

        public bool IsBar
        {
            // The comparison ignores case, and SetKindOf trims, so " Bar " counts as a bar.
            get { return string.Compare(KindOf, "bar", true) == 0; }
        }

        public SystemPartBar Bar
        {
            get
            {
                // Created on first read, also for parts that are not bars.
                if (bar == null) bar = new SystemPartBar();
                return bar;
            }
        }

        public ArrayList TypeSchemas { get { return typeSchemas; } }
        public ArrayList TypeClauses { get { return typeClauses; } }
        public ArrayList Quantities { get { return quantities; } }
        public ArrayList DeliveryMethods { get { return deliveryMethods; } }
        public ArrayList Locations { get { return locations; } }
        public ArrayList Placements { get { return placements; } }

        public void SetKindOf(string kindOf)
        {
            KindOf = kindOf == null ? string.Empty : kindOf.Trim();
        }

        public void SetDeliveryMethod(string deliveryMethod)
        {
            DeliveryMethod = ConvertToDeliveryMethod(deliveryMethod);
        }

        /// <summary>
        /// "separate" and "nodelivery" (or "no delivery") name their methods; anything else,
        /// e.g. the default "ordering", is the normal delivery (None).
        /// </summary>
        public static PartDeliveryMethod ConvertToDeliveryMethod(string deliveryMethod)
        {
            if (string.IsNullOrEmpty(deliveryMethod)) return PartDeliveryMethod.None;
            // Spaces are removed and case is ignored, so "No Delivery" and "NODELIVERY" both
            // match.
            string text = deliveryMethod.Replace(" ", string.Empty);
            if (string.Compare(text, "separate", true) == 0) return PartDeliveryMethod.Separate;
            if (string.Compare(text, "nodelivery", true) == 0) return PartDeliveryMethod.NoDelivery;
            return PartDeliveryMethod.None;
        }

        /// <summary>
        /// The location text of the first location definition whose condition holds.
        /// </summary>
        public string GetLocationDescription(EngineeringElement element)
        {
            // Locations are tried in order and the first match wins. Without an element, the first
            // location is taken without checking its condition.
            foreach (PartLocation location in locations)
                if (element == null || element.CheckCondition(location.Condition))
                    return location.GetDescription(element);
            // Empty when there are no locations or no condition holds.
            return string.Empty;
        }
    }
}
