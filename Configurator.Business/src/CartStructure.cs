/*
 * Builds a shopping-cart tree of CartStructureItem nodes from an engineering project and holds the
 * cart-wide settings those nodes read while they collect and total parts. CreateStructure clears
 * the previous tree, walks the project's elements recursively through CreateItem, and lets the
 * chosen ShoppingCartListBehavior turn each element into an item. It then has the root total its
 * subtree and prunes list categories that no part referenced. List categories, sum-level part
 * buckets, the materials-without-price list and the separate-delivery item live here and are
 * filled by the items during the walk. Static settings such as the conversion factor and currency
 * symbol are shared process-wide and raise one change event.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using MatClass.Material;

namespace Configurator.Business
{
	[LicenseProvider(typeof(ConfiguratorLicenseProvider))]
	public class CartStructure
	{
		/// <summary>
		/// When set, the surcharges use the percentages and material bases of earlier versions.
		/// </summary>
		public static bool consider_old_percentages = false;

		public CartStructure()
		{
			// LicenseManager.Validate throws a LicenseException when the provider grants no valid
			// license, so no instance exists without one.
			LicenseManager.Validate(typeof(CartStructure));
			// Overrides the field initializer's false, so new structures hide system parts with a
			// zero list price until a caller changes it.
			hideMaterialWithoutPrice = true;
			UnusedListCategoryList = new Hashtable();
		}
		
		#region ConversionFactor
		/// <summary>
		/// These settings are static, so every CartStructure in the process reads and writes the
		/// same values.
		/// </summary>
		public static bool ApplyConversationFactorOnUserMaterial = true;
		private static decimal conversionFactor = (decimal) 1.0;
		public static string ConversionFactorDescription = String.Empty;
		private static string currencySymbol = String.Empty;
		public static  decimal PriceFactor = (decimal) 1.0;
		public static MaterialSupplier SelectedSupplier;
		public static decimal BraritorPriceLimitMetalExtraCharge = (decimal) 0.0;
		public static decimal DELCopperPer100kg = (decimal) 0.0;
		public static decimal LMEAluminiumPer100kg = (decimal) 0.0;
		public static decimal SilverPer100kg = (decimal) 0.0;

		public static string IgnoreSurchargeCode = string.Empty;
		public static bool IgnoreQuantityPerOrderUnit = false;
		public static bool IgnoreOrderQuantityMin = false;

		public static decimal ConversionFactor
		{
			get {return conversionFactor;}
			// Assigning the current value returns early and raises nothing; a different value is
			// stored and then announced with a null sender.
			set 
			{
				if (conversionFactor == value) return;
				conversionFactor = value;
				OnConversionFactorChanged(null);
			}
		}

		public static string CurrencySymbol
		{
			get {return currencySymbol;}
			set 
			{
				// The comparison ignores case, so a symbol that differs only in case is neither
				// stored nor announced.
				if (String.Compare(currencySymbol,value,true) == 0) return;
				currencySymbol = value;
				OnConversionFactorChanged(null);
			}
		}

		/// <summary>
		/// Static event shared by all instances; it fires for both conversion factor and currency
		/// symbol changes.
		/// </summary>
		public static event EventHandler OnConversionFactorChangedHandler;

		protected static void OnConversionFactorChanged(Object Sender)
		{
			if (OnConversionFactorChangedHandler != null)
				OnConversionFactorChangedHandler(Sender, new EventArgs());
		}
		#endregion
		
		#region RootElement
		private EngineeringElement rootElement = null;
		public EngineeringElement RootElement
		{
			get {return rootElement;}
			set {rootElement = value;}
		}
		#endregion
		
		#region RootItem
		private CartStructureItem rootItem = null;
		public CartStructureItem RootItem
		{
			// Built lazily from RootElement on first read and cached until ResetStructure clears
			// it. Creating it also adds the separate-delivery sub-item, which becomes the root's
			// first child. Returns null while no RootElement is set.
			get 
			{
				if (rootItem == null)
				{
					if (RootElement == null) return null;
					rootItem = new CartStructureItem(RootElement.Name, RootElement.Description);
					rootItem.Element = RootElement;
					rootItem.Structure = this;
					AddShoppingCartInformation(rootItem);
				}
				return rootItem;
			}
		}
		#endregion
		
		#region ListType
		private CartStructureListType listType;
		public CartStructureListType ListType
		{
			get {return listType;}
			// Picks the strategy that CreateItem uses to turn elements into items; an enum value
			// not handled by the switch keeps the previously assigned behavior.
			set 
			{
				listType = value;
				switch (listType)
				{
					case CartStructureListType.Itemized:
						ShoppingCartListBehavior = new ShoppingCartListItemized();
						break;
					case CartStructureListType.AddUp:
						ShoppingCartListBehavior = new ShoppingCartListAddUp();
						break;
					case CartStructureListType.PriorityAddUp:
						ShoppingCartListBehavior = new ShoppingCartListPriorityAddUp();
						break;
					case CartStructureListType.SectionAddUp:
						ShoppingCartListBehavior = new ShoppingCartListSectionAddUp();
						break;
				}
			}
		}
		#endregion
		
		#region Name
		private string name;
		public string Name
		{
			get {return name;}
			set {name = value;}
		}
		#endregion
		
		#region Description
		private string description;
		public string Description
		{
			get {return description;}
			set {description = value;}
		}
		#endregion

		#region HideMaterialWithoutPrice
		/// <summary>
		/// Read by CartStructureItem.AddParts, which drops system parts whose list price is zero
		/// while this is true; user parts are not filtered by it.
		/// </summary>
		private bool hideMaterialWithoutPrice = false;
		public bool HideMaterialWithoutPrice
		{
			get {return hideMaterialWithoutPrice;}
			set {hideMaterialWithoutPrice = value;}
		}
		#endregion
		
		#region DetailsCopper
		/// <summary>
		/// When true, AddBarParts keeps each bar part as its own line, tagging its type reference
		/// with its position and its description with its function group.
		/// </summary>
		private bool detailsCopper;
		public bool DetailsCopper
		{
			get {return detailsCopper;}
			set {detailsCopper = value;}
		}
		#endregion

		#region SimultaneityFactor
		/// <summary>
		/// Multiplied into each non-negative power loss in CartStructureItem.AddPartSums; negative
		/// losses are added unscaled. It defaults to 0, so until it is set, non-negative losses
		/// contribute nothing.
		/// </summary>
		private float simultaneityFactor;
		public float SimultaneityFactor
		{
			get {return simultaneityFactor;}
			set {simultaneityFactor = value;}
		}
		#endregion

		#region ProjectItem
		private CartStructureItem projectItem;
		public CartStructureItem ProjectItem
		{
			get {return projectItem;}
			set {projectItem = value;}
		}
		#endregion
		
		#region ShowTechnicalProperties
		private bool showTechnicalProperties;
		public bool ShowTechnicalProperties
		{
			get {return showTechnicalProperties;}
			set {showTechnicalProperties = value;}
		}
		#endregion
		
		#region DeliveryMethodSeparateItem
		/// <summary>
		/// Created together with RootItem under the translated label LabelOrder. Items route parts
		/// whose DeliveryMethod is Separate here, and CreateStructure removes it from the root when
		/// no item or part ended up in it.
		/// </summary>
		private CartStructureItem deliveryMethodSeparateItem;
		public CartStructureItem DeliveryMethodSeparateItem
		{
			get {return deliveryMethodSeparateItem;}
			set {deliveryMethodSeparateItem = value;}
		}
		#endregion

		/// <summary>
		/// Holds the static SelectedSupplier across a rebuild so that any change made during item
		/// creation is undone afterwards.
		/// </summary>
		private MaterialSupplier tmpSelectedSupplier;
		
		#region MaterialWithoutPriceList
		/// <summary>
		/// Collects each distinct material that AddPartSums found without a usable price; it is
		/// cleared at the start of every CreateStructure.
		/// </summary>
		private System.Collections.ArrayList materialWithoutPriceList;
		public System.Collections.ArrayList MaterialWithoutPriceList
		{
			get 
			{
				if (materialWithoutPriceList == null) materialWithoutPriceList = new System.Collections.ArrayList();
				return materialWithoutPriceList;
			}
			set {materialWithoutPriceList = value;}
		}
		#endregion
		
		#region HasTypeAttributes
		/// <summary>
		/// Set by CartStructureItem.AddPart when any added part has non-empty TypeAttributes, and
		/// reset at the start of each CreateStructure.
		/// </summary>
		private bool hasTypeAttributes = false;
		public bool HasTypeAttributes
		{
			get {return hasTypeAttributes;}
			set {hasTypeAttributes = value;}
		}
		#endregion
		
		#region SumLevelParts
		/// <summary>
		/// Maps an ancestor element's Id to copies of parts that named that ancestor as a sum
		/// level. It is filled while items are created, read by each item in UpdateItemSum, and
		/// cleared by ResetStructure.
		/// </summary>
		private Dictionary<string, List<IPart>> sumLevelParts = null;
		public Dictionary<string, List<IPart>> SumLevelParts
		{
			get 
			{
				if (sumLevelParts == null) sumLevelParts = new Dictionary<string, List<IPart>>();
				return sumLevelParts;
			}
		}
		#endregion
		
		#region CreateStructure
		/// <summary>
		/// The order matters. Categories are backed up before items are built, so each category a
		/// part touches is removed from the unused set during the walk. Sums run only after the
		/// whole tree exists, because sum-level parts from descendants are collected while items
		/// are created. A null project stops right after the reset, so no items are built and no
		/// categories are pruned.
		/// </summary>
		public void CreateStructure(EngineeringProject project)
		{
			ResetStructure();
			BackupListCategories();
			StorePartSelection();
			
			HasTypeAttributes = false;
			MaterialWithoutPriceList.Clear();

			if (project == null) return;
			RootElement = project;
			CreateItems();
			UpdateItemSums();
			UpdateCategoriesList();
			RestorePartSelection();
			
			if (this.DeliveryMethodSeparateItem.Items.Count == 0 && this.DeliveryMethodSeparateItem.Parts.Count == 0)
				this.DeliveryMethodSeparateItem.ParentStructureItem.Items.Remove(this.DeliveryMethodSeparateItem);
		}

		private void BackupListCategories()
		{
			// Hashtable.Clone copies only the table, so the snapshot shares the same ListCategory
			// objects; AddListCategory removes from it each name it sees.
			this.UnusedListCategoryList = this.ListCategoryList.Clone() as Hashtable; 
		}

		private void UpdateCategoriesList()
		{
			// Whatever is left in the snapshot was not referenced in this build; categories that
			// were referenced stay and keep their Selected flags.
			foreach (string listCategory in UnusedListCategoryList.Keys)
				this.ListCategoryList.Remove(listCategory);
		}

		private void AddShoppingCartInformation(CartStructureItem project)
		{
			string name = Translator.Translate("LabelOrder");
			DeliveryMethodSeparateItem = project.AddSubItem(name, String.Empty);
			DeliveryMethodSeparateItem.IsDeliveryMethodSeparateItem = true;
		}

		private void StorePartSelection()
		{
			tmpSelectedSupplier = SelectedSupplier;
		}

		private void RestorePartSelection()
		{
			SelectedSupplier = tmpSelectedSupplier;
		}
		
		private void ResetStructure()
		{
			rootItem = null;
			SumLevelParts.Clear();
		}

		private void CreateItems()
		{
			// Reading RootItem here builds the root and the separate-delivery item, because
			// ResetStructure cleared the cached root.
			CreateItem(RootItem, RootItem.Element);
		}

		private void UpdateItemSums()
		{
			RootItem.UpdateItemSum();
		}
		#endregion
	
		
		#region CreateItem
		private IShoppingCartListBehavior shoppingCartListBehavior;
		public IShoppingCartListBehavior ShoppingCartListBehavior
		{
			get {return shoppingCartListBehavior;}
			set {shoppingCartListBehavior = value;}
		}
		/// <summary>
		/// Recursive depth-first walk. Each element is rule-checked and has its parts refreshed
		/// before the list behavior creates its item; its children are then visited in sorted
		/// order, components first. A behavior must be assigned first, for example through
		/// ListType, because AddStructureItem is called on it without a null check.
		/// </summary>
		private void CreateItem(CartStructureItem parentItem, EngineeringElement element)
		{
			element.CheckRules();
			element.UpdateParts();
			PartManager.CheckStandardCombination(element);
			CartStructureItem item = this.ShoppingCartListBehavior.AddStructureItem(parentItem, element);
			foreach (EngineeringComponent component in element.Components.GetSortedList())
				CreateItem(item, component);
			if (element is EngineeringProject)
			{
				EngineeringProject project = element as EngineeringProject;
				foreach (EngineeringDistributionBoard distributionBoard in project.DistributionBoards.GetSortedList())
					CreateItem(item, distributionBoard);
			}
			if (element is EngineeringDistributionBoard)
			{
				EngineeringDistributionBoard distributionBoard = element as EngineeringDistributionBoard;
				foreach (EngineeringSection section in distributionBoard.Sections.GetSortedList())
					if (section.MainBusbars.Count <= 0) CreateItem(item, section);
				foreach (EngineeringModule module in distributionBoard.Modules.GetSortedList())
					CreateItem(item, module);
				foreach (EngineeringMainBusbar mainBusbar in distributionBoard.MainBusbars.GetSortedList())
					CreateItem(item, mainBusbar);
			}
			else if (element is EngineeringMainBusbar)
			{
				EngineeringMainBusbar mainBusbar = element as EngineeringMainBusbar;
				foreach (EngineeringSection section in mainBusbar.Sections.GetSortedList())
				{
					if (section.CouplingMainBusbar != null)
					{
						// A section coupled to this very busbar is skipped; it is listed only when
						// reached from a busbar other than its CouplingMainBusbar.
						if (section.CouplingMainBusbar != mainBusbar) CreateItem(item, section);
					}
					else CreateItem(item, section);
				}
				foreach (EngineeringModule module in mainBusbar.Modules.GetSortedList())
					if (module.Section == null) CreateItem(item, module);
			}
			else if (element is EngineeringSection)
			{
				EngineeringSection section = element as EngineeringSection;
				foreach (EngineeringModule module in section.Modules.GetSortedList())
					CreateItem(item, module);
			}
			else if (element is EngineeringModule)
			{
				EngineeringModule module = element as EngineeringModule;
				foreach (EngineeringModule submodule in module.SubModules.GetSortedList())
					CreateItem(item, submodule);
			}
		}
		#endregion
		
		#region GetLevelCount
		/// <summary>
		/// Uses the deepest child subtree, counted from 1 by each child, plus one level for the
		/// root. For example, one child with one grandchild gives 2 + 1 = 3; a root without
		/// children still returns 2.
		/// </summary>
		public int GetLevelCount()
		{
			int maxCount = 1;
			int count;
			foreach(CartStructureItem item in RootItem.Items)	
			{
				count = item.GetLevelCount();
				if (count > maxCount) maxCount = count;
			}
			return maxCount+1;
		}
		#endregion
		
		#region ListCategory
		#region AddListCategory
		/// <summary>
		/// Registers the category of a part the first time it is seen and marks it as used for this
		/// build. A null name, for example from a Part without a category, registers nothing.
		/// </summary>
		public void AddListCategory(IPart part)
		{
			ListCategory listCategory = null;
			string listCategoryName = GetListCategoryName(part);
			if (listCategoryName == null) return;
			string listCategoryDescription = this.GetListCategoryDescription(part);
			UnusedListCategoryList.Remove(listCategoryName);
			
			if (ListCategoryList.Contains(listCategoryName)) return;
			
			if (part is Part || part is BarPart)
			{
				// System parts and bar parts reuse the category definition of the project's
				// engineering system. If that system is not registered, nothing is added, so
				// IsListCategorySelected later returns false for the name.
				EngineeringSystem system = EngineeringSystemsManager.Systems[this.RootElement.SystemName];
				if (system == null) return;
				listCategory = (ListCategory)system.ListCategoryList[listCategoryName];
			}
			
			if (listCategory == null)
			{
				listCategory = new ListCategory();
				listCategory.Name = listCategoryName;
				listCategory.Description = listCategoryDescription;
			}
			this.ListCategoryList.Add(listCategory.Name, listCategory);
		}

		/// <summary>
		/// A Part always yields its own category name, even when it is null or empty. Other parts
		/// fall back to their material's manufacturer, or to Unknown when the material or the
		/// manufacturer is missing.
		/// </summary>
		public string GetListCategoryName(IPart part)
		{
			if (part is Part) return part.ListCategoryName;
			if (part.ListCategoryName != null && part.ListCategoryName != String.Empty) return part.ListCategoryName;
			if (part.PartMaterial == null) return "Unknown";
			if (part.PartMaterial.Manufacturer == null) return "Unknown";
			return part.PartMaterial.Manufacturer;
		}

		private string GetListCategoryDescription(IPart part)
		{
			// Mirrors the name lookup: system parts take the description from the system's
			// category, and other parts get a translated text built from their category name or
			// manufacturer.
			if (part is Part)
			{
				EngineeringSystem system = EngineeringSystemsManager.Systems[this.RootElement.SystemName];
				if (system == null) return Translator.Translate("LabelUnknown");
				ListCategory category = (ListCategory)system.ListCategoryList[part.ListCategoryName];
				if (category == null) return Translator.Translate("LabelUnknown");
				return category.Description; 
			}
			if (part.ListCategoryName != null && part.ListCategoryName != String.Empty) return String.Format(Translator.Translate("TextListCategory {0}"), part.ListCategoryName);
			if (part.PartMaterial == null) return Translator.Translate("TextListCategoryUnknown");
			if (part.PartMaterial.Manufacturer == null) return Translator.Translate("Constant_VendorUnknown");
			else return String.Format(Translator.Translate("TextListCategoryManufacturer {0}"), part.PartMaterial.Manufacturer);
		}
		#endregion
		
		#region SetListCategorySelected
		public void SetListCategorySelected(string listCategoryName, bool selected)
		{
			// Names that are not in the list are ignored.
			ListCategory listCategory = (ListCategory)this.ListCategoryList[listCategoryName];
			if (listCategory == null) return;
			listCategory.Selected = selected;
		}
		#endregion
		
		#region IsListCategorySelected
		public bool IsListCategorySelected(string listCategoryName)
		{
			// A null or unknown name counts as not selected, which makes
			// CartStructureItem.SkipPart drop the part.
			if (listCategoryName == null) return false;
			ListCategory listCategory = (ListCategory)this.ListCategoryList[listCategoryName];
			if (listCategory == null) return false;
			return listCategory.Selected;
		}
		#endregion
		
		#region ListCategoryList
		private Hashtable UnusedListCategoryList = new Hashtable();
		/// <summary>
		/// Kept across CreateStructure calls so that the Selected choices survive a rebuild; only
		/// unused entries are pruned.
		/// </summary>
		private Hashtable listCategoryList;
		public Hashtable ListCategoryList
		{
			get
			{
				if (listCategoryList == null) listCategoryList = new Hashtable();
				return listCategoryList;
			}
		}
		#endregion
		#endregion

		#region UserMaterialPriceBasis
		/// <summary>
		/// Chooses the price that AddPartSums adds for user parts; there, only ListPrice and
		/// NetPrice add anything to PriceSum.
		/// </summary>
		private CartStructurePriceBasis userMaterialPriceBasis = CartStructurePriceBasis.ListPrice;
		public CartStructurePriceBasis UserMaterialPriceBasis
		{
			get { return userMaterialPriceBasis; }
			set { userMaterialPriceBasis = value; }
		}
		#endregion

		#region SystemMaterialPriceBasis
		/// <summary>
		/// Chooses the price that AddPartSums adds for system parts; there, only ListPrice and
		/// NetPrice add anything to PriceSum.
		/// </summary>
		private CartStructurePriceBasis systemMaterialPriceBasis = CartStructurePriceBasis.ListPriceWithFactor;
		public CartStructurePriceBasis SystemMaterialPriceBasis
		{
			get { return systemMaterialPriceBasis; }
			set { systemMaterialPriceBasis = value; }
		}
		#endregion

		#region ConsiderSingleParts
		/// <summary>
		/// When true, AddPartSums prices system parts that have single parts by their single-part
		/// sums instead of their own price sums.
		/// </summary>
		private bool considerSingleParts = false;
		public bool ConsiderSingleParts
		{
			get { return considerSingleParts; }
			set { considerSingleParts = value; }
		}
		#endregion
	}
}
