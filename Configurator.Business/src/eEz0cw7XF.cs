/*
 * Models one engineering system in the configurator: its identity, translated captions, support
 * contacts, newsfeeds, unit icons, placement margins, list and special-design attribute schemas,
 * exclusions, blocks and standard combinations. Most collections are created on first access
 * through their property, so callers fill them through the getters and never receive null.
 * AnalyseDependencies links each unit, its properties and its rules back to this system, so it
 * must run once units and system properties are loaded. UpdateUnitImageList rebuilds the icon
 * lists from the current units. GetAvailableSystems filters the manager's sorted systems by
 * license and availability, and EngineeringSystemComparer orders systems by Position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MitaTo.LicenseManager;

using SupportType = MitaTo.TranslateServices.SupportType;
using CompanyReplaceType = MitaTo.TranslateServices.CompanyReplaceType;
namespace Configurator.Business
{
    public class EngineeringSystem
    {
        #region Fields

        private string name;
		private string company;
		private string companyKey;
        private string identification;
        private string description;
        /// <summary>
        /// Sort key read by EngineeringSystemComparer; lower values sort first.
        /// </summary>
        private Int32 position;
        private Boolean optionsEnabled;
        private Boolean showBarPreview;

        /// <summary>
        /// Backing list for Newsfeeds; GetNewsfeed picks one entry from it by language.
        /// </summary>
        private List<Newsfeed> newsfeeds;

        private bool previewAvailable;
        private bool separateDeliveryAvailable;
        private Image systemImage;
        private Image systemImageSmall;
        private string systemLogoFilename;

        private ImageList unitSmallImageList;
        private ImageList unitLargeImageList;
        /// <summary>
        /// Maps a unit name to the index of its icon in the matching ImageList; UpdateUnitImageList
        /// fills both index maps.
        /// </summary>
        private Hashtable unitSmallImageIndexList;
        private Hashtable unitLargeImageIndexList;

        /// <summary>
        /// Keyed by SupportType; AddSupport keeps at most one item per type.
        /// </summary>
        private Hashtable supportItems;

		private Dictionary<string, SystemTextCategory> textCategoryList;

		private Hashtable listCategoryList;
        private Hashtable listAttributeList;
        /// <summary>
        /// Only the entry under the key "DEFAULT" is read by this class.
        /// </summary>
        private Hashtable specialDesignList;

        /// <summary>
        /// Holds SystemPlacement entries searched by the GetMargin methods.
        /// </summary>
        private ArrayList placementList;

        private bool selectForProject;
        private SystemCompositionLevelType compositionLevel;
        private SystemAvailableType available;

        private SystemPropertyCollection properties;
        private PropertyCategoryCollection propertyCategories;
        private UnitCategoryCollection unitCategories;
        private SystemUnitCollection units;

        private string standardCombinationsDescription;
        private Image standardCombinationsSmallIcon;
        private string standardCombinationsCondition;
        private StandardCombinationCategoryCollection standardCombinationCategories;

        private string version;

        private ArrayList templateList;
        /// <summary>
        /// Holds SystemExclude entries checked by IsExcluded.
        /// </summary>
        private ArrayList excludeList;
        private ArrayList documentList;
        /// <summary>
        /// Holds SystemBlock entries searched by GetBlock.
        /// </summary>
        private ArrayList blockList;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Defaults: previews and separate delivery on, selectable for a project, composition level
        /// Project and availability Ever; the other fields stay null until set or lazily created.
        /// </summary>
        public EngineeringSystem()
        {
            showBarPreview = true;
            previewAvailable = true;
            separateDeliveryAvailable = true;
            systemLogoFilename = String.Empty;
            
            selectForProject = true;
            compositionLevel = SystemCompositionLevelType.Project;
            available = SystemAvailableType.Ever;

            standardCombinationsDescription = String.Empty;
        }

        /// <summary>
        /// Applies the same defaults as the parameterless constructor, then sets name and
        /// description through their properties.
        /// </summary>
        public EngineeringSystem(string name, string description)
        {
            showBarPreview = true;
            previewAvailable = true;
            separateDeliveryAvailable = true;
            systemLogoFilename = String.Empty;

            selectForProject = true;
            compositionLevel = SystemCompositionLevelType.Project;
            available = SystemAvailableType.Ever;

            standardCombinationsDescription = String.Empty;

            this.Name = name;
            this.Description = description;
        }

		#endregion Constructors

		#region Public Properties

		public string Name
        {
            get { return name; }
            set { name = value; }
        }

		public string Company
		{
			get { return company; }
			set { company = value; }
		}

        /// <summary>
        /// Gives the lowercased "Company.Name" when a company is set, so Company "Abc" and Name
        /// "Roof" give "abc.roof". Without a company, Name is returned as is and is not lowercased.
        /// </summary>
        public string Key
        {
            get
            {
                if (String.IsNullOrEmpty(Company))
                    return Name;

                return String.Format("{0}.{1}", Company, Name).ToLower();
            }
        }

		public string CompanyKey
		{
			get { return companyKey; }
			set { companyKey = value; }
		}

		public string Identification
        {
            get { return identification; }
            set { identification = value; }
        }

        /// <summary>
        /// Falls back to Name when the description is null or empty; otherwise returns the
        /// translated description.
        /// </summary>
        public string Caption
        {
            get
            {
                if (String.IsNullOrEmpty(Description))
                    return Name;

                return Translator.Translate(Description);
            }
        }

        public string Description
        {
            // The stored text stays untranslated, and translation happens on each read using the
            // current language.
            get { return Translator.Translate(description); }
            set { description = value; }
        }

        public Int32 Position
        {
            get { return position; }
            set { position = value; }
        }

        public Boolean OptionsEnabled
        {
            get { return optionsEnabled; }
            set { this.optionsEnabled = value; }
        }

        public Boolean ShowBarPreview
        {
            get { return showBarPreview; }
            set { this.showBarPreview = value; }
        }

        /// <summary>
        /// Created empty on first access, so callers add feeds directly to the returned list.
        /// </summary>
        public List<Newsfeed> Newsfeeds
        {
            get
            {
                if (newsfeeds == null)
                    newsfeeds = new List<Newsfeed>();

                return newsfeeds;
            }
        }

        /// <summary>
        /// Three-step fallback: first a feed whose Language matches the current two-letter UI
        /// language, then one marked "NL", then the first feed of any language. It returns null
        /// only when there are no feeds.
        /// </summary>
        public Newsfeed GetNewsfeed()
        {
            string language = Translator.CurrentTwoLetterISOLanguageName;

            Newsfeed newsfeed = getNewsfeed(language);
            if (newsfeed != null)
                return newsfeed;

            newsfeed = getNewsfeed("NL");
            if (newsfeed != null)
                return newsfeed;

            return getNewsfeed(String.Empty);
        }

        /// <summary>
        /// Returns the first feed whose Language equals the argument, ignoring case. A null or
        /// empty argument matches the first feed in the list.
        /// </summary>
        private Newsfeed getNewsfeed(string language)
        {
            foreach (Newsfeed newsfeed in Newsfeeds)
            {
                if (String.IsNullOrEmpty(language))
                    return newsfeed;

                if (String.Compare(newsfeed.Language, language, true) == 0)
                    return newsfeed;
            }

            return null;
        }

        /// <summary>
        /// Preview available.
        /// </summary>
        public bool PreviewAvailable
        {
            get { return previewAvailable; }
            set { previewAvailable = value; }
        }

        public bool SeparateDeliveryAvailable
        {
            get { return separateDeliveryAvailable; }
            set { separateDeliveryAvailable = value; }
        }

        public Image SystemImage
        {
            get { return systemImage; }
            set { systemImage = value; }
        }

        public Image SystemImageSmall
        {
            get { return systemImageSmall; }
            set { systemImageSmall = value; }
        }

        public string SystemLogoFilename
        {
            get { return systemLogoFilename; }
            set { systemLogoFilename = value; }
        }

        /// <summary>
        /// Built on first access as a 16x16 list with magenta as the transparent colour; only
        /// UpdateUnitImageList fills it.
        /// </summary>
        public ImageList UnitSmallImageList
        {
            get
            {
                if (unitSmallImageList == null)
                {
                    unitSmallImageList = new ImageList();
                    unitSmallImageList.TransparentColor = Color.Magenta;
                    unitSmallImageList.ImageSize = new Size(16, 16);
                }

                return unitSmallImageList;
            }
        }

        /// <summary>
        /// Built on first access with the same 16x16 size and magenta transparency as the small
        /// list.
        /// </summary>
        public ImageList UnitLargeImageList
        {
            get
            {
                if (unitLargeImageList == null)
                {
                    unitLargeImageList = new ImageList();
                    unitLargeImageList.TransparentColor = Color.Magenta;
                    unitLargeImageList.ImageSize = new Size(16, 16);
                }

                return unitLargeImageList;
            }
        }

        public Hashtable UnitSmallImageIndexList
        {
            get
            {
                if (unitSmallImageIndexList == null)
                    unitSmallImageIndexList = new Hashtable();

                return unitSmallImageIndexList;
            }
        }

        public Hashtable UnitLargeImageIndexList
        {
            get
            {
                if (unitLargeImageIndexList == null)
                    unitLargeImageIndexList = new Hashtable();

                return unitLargeImageIndexList;
            }
        }

        /// <summary>
        /// Clears and refills both image lists and their name-to-index maps from the units in
        /// sorted order. Units without the relevant icon are skipped, so indices stay dense: for
        /// units A (icon), B (none) and C (icon), the small map gets A→0 and C→1. Two units with
        /// the same Name make Hashtable.Add throw.
        /// </summary>
        public void UpdateUnitImageList()
        {
            UnitSmallImageList.Images.Clear();
            UnitSmallImageIndexList.Clear();

            Int32 index;
			foreach (SystemUnit systemUnit in this.Units.GetSortedList())
				if (systemUnit.SmallIcon != null)
				{
					// Images.Add returns the position of the added image, and that position is
					// stored under the unit name for later lookup.
					index = UnitSmallImageList.Images.Add(systemUnit.SmallIcon, Color.Magenta);
					UnitSmallImageIndexList.Add(systemUnit.Name, index);
				}

			UnitLargeImageList.Images.Clear();
			UnitLargeImageIndexList.Clear();

			Int32 indexLarge;
			foreach (SystemUnit systemUnit in this.Units.GetSortedList())
				if (systemUnit.LargeIcon != null)
				{
					indexLarge = UnitLargeImageList.Images.Add(systemUnit.LargeIcon, Color.Magenta);
					UnitLargeImageIndexList.Add(systemUnit.Name, indexLarge);
				}
        }

        /// <summary>
        /// Converts the text to a SupportType and replaces any existing item of that type, so each
        /// type holds at most one item. The new item is returned for further setup.
        /// </summary>
        public SupportItem AddSupport(String supportTypeText, string description, Image image)
        {
            SupportType supportType = SupportItem.ConvertToSupportType(supportTypeText);

            if (SupportItems.Contains(supportType))
                SupportItems.Remove(supportType);

            SupportItem supportItem = new SupportItem(description);
            supportItem.SupportImage = image;
            supportItem.SupportType = supportType;

            SupportItems.Add(supportType, supportItem);

            return supportItem;
        }

        public Hashtable SupportItems
        {
            get
            {
                if (supportItems == null)
                    supportItems = new Hashtable();

                return supportItems;
            }
        }

        /// <summary>
        /// Joins all support items into one text with a blank line between entries. Mail and phone
        /// entries get a translated label prefix, while other types show only their description.
        /// Hashtable enumeration order is not defined, so the order of entries can vary.
        /// </summary>
        public String SupportInfo
        {
            get
            {
                if (SupportItems.Count == 0) return String.Empty;

                String supportInfoText = String.Empty;

                foreach (SupportItem supportItem in SupportItems.Values)
                {
                    // The separator is added only once text has built up, so the result never
                    // starts with a blank line.
                    if (!String.IsNullOrEmpty(supportInfoText))
                        supportInfoText = String.Format("{0}\n\n", supportInfoText);

                    switch (supportItem.SupportType)
                    {
                        case SupportType.Mail:
                            supportInfoText = String.Format("{0}{1}: {2}", supportInfoText, Translator.Translate("E-mailadres"), supportItem.Description);
                            break;
                        case SupportType.Phone:
                            supportInfoText = String.Format("{0}{1}: {2}", supportInfoText, Translator.Translate("Telefoon"), supportItem.Description);
                            break;
                        default:
                            supportInfoText += supportItem.Description;
                            break;
                    }
                }

                return supportInfoText;
            }
        }

        public Dictionary<string, SystemTextCategory> TextCategoryList
        {
            get
            {
                if (textCategoryList == null)
                    textCategoryList = new Dictionary<string, SystemTextCategory>();

                return textCategoryList;
            }
        }

        public Hashtable ListCategoryList
        {
            get
            {
                if (listCategoryList == null)
                    listCategoryList = new Hashtable();

                return listCategoryList;
            }
        }

        public Hashtable ListAttributeList
        {
            get
            {
                if (listAttributeList == null)
                    listAttributeList = new Hashtable();

                return listAttributeList;
            }
        }

        /// <summary>
        /// True when Name equals "Installation", ignoring case.
        /// </summary>
        public bool IsInstallation
        {
            get { return (String.Compare(this.Name, "Installation", true) == 0); }
        }

        /// <summary>
        /// A system named "Zakelijke model" (in any case) always reports pictures. Other systems
        /// ask EngineeringSystemsManager whether a pictures assembly exists for Identification.
        /// </summary>
        public bool HasPictures
        {
            get
            {
                if (String.Compare(Name, "Zakelijke model", true) == 0)
                    return true;

                return EngineeringSystemsManager.IsPicturesAssemblyAvailable(Identification);
            }
        }

        /// <summary>
        /// The first ListAttribute whose TypeClause equals the argument, ignoring case, decides the
        /// result. It returns false when nothing matches or the list is empty, and Hashtable order
        /// decides which of several equal clauses is seen first.
        /// </summary>
        public bool IsTypeClauseOptional(String typeClause)
        {
            if (ListAttributeList.Count == 0) return false;

            foreach (ListAttribute listAttribute in ListAttributeList.Values)
            {
                if (String.Compare(listAttribute.TypeClause, typeClause, true) == 0)
                    return listAttribute.Optional;
            }

            return false;
        }

        public Hashtable SpecialDesignList
        {
            get
            {
                if (specialDesignList == null)
                    specialDesignList = new Hashtable();

                return specialDesignList;
            }
        }

        /// <summary>
        /// Gives the type clause of the special design stored under "DEFAULT". It is empty when the
        /// list is empty, or when that key is missing or holds another type.
        /// </summary>
        public String SpecialDesignTypeClause
        {
            get
            {
                if (SpecialDesignList.Count == 0) return String.Empty;

                // Default Hashtable keys compare strings case-sensitively, so the key must be
                // exactly "DEFAULT".
                SpecialDesign specialDesign = this.SpecialDesignList["DEFAULT"] as SpecialDesign;
                if (specialDesign == null) return String.Empty;

                return specialDesign.TypeClause;
            }
        }

        /// <summary>
        /// Picks the first ListAttribute whose TypeClause occurs anywhere in typeReference, as a
        /// case-insensitive substring rather than an exact match. It then fills that attribute's
        /// Schema placeholders from the clauses whose condition holds for the element, and returns
        /// an empty string when no attribute matches.
        /// </summary>
        public String GetTypeAttributes(EngineeringElement element, String typeReference)
        {
            if (ListAttributeList.Count == 0) return String.Empty;

            foreach (ListAttribute listAttribute in ListAttributeList.Values)
            {
                String typeClauseLower = listAttribute.TypeClause.ToLower();
                if (typeReference.ToLower().IndexOf(typeClauseLower) >= 0)
                {
                    String schema = listAttribute.Schema;

                    // Counts consecutive placeholders from {0} upward, so "{0}-{1}" gives 2 while
                    // "{1}" alone gives 0. Counting stops at the first missing number, so
                    // placeholders must be numbered without gaps for String.Format to get enough
                    // arguments.
                    Int32 schemaItems = 0;
                    while (schema.IndexOf("{" + schemaItems.ToString() + "}") >= 0)
                        schemaItems++;

                    if (schemaItems > 0)
                    {
                        // Every slot starts as an empty string, so a placeholder whose clauses
                        // fail their condition formats as nothing.
                        ArrayList arraySchemaValues = new ArrayList(schemaItems);
                        Int32 index;
                        for (index = 0; index < schemaItems; index++)
                            arraySchemaValues.Insert(index, String.Empty);

                        // Clauses are applied in list order, and a later clause with the same
                        // Position overwrites an earlier one. Position must be below the counted
                        // placeholder total, or the ArrayList indexer throws.
                        foreach (ListAttributeClause listAttributeClause in listAttribute.ClauseList)
                        {
                            if (element.CheckCondition(listAttributeClause.Condition))
                            {
                                String clauseText = String.Empty;

                                // TYPECLAUSE and PROPERTYVALUE clause values are resolved against
                                // the element through ConditionManager. Any other clause type is
                                // used as literal text.
                                if (String.Compare(listAttributeClause.ClauseType, "TYPECLAUSE", true) == 0)
                                    clauseText = ConditionManager.ToValue(element, listAttributeClause.ClauseValue, ConvertToValueType.TypeClause);
                                else if (String.Compare(listAttributeClause.ClauseType, "PROPERTYVALUE", true) == 0)
                                    clauseText = ConditionManager.ToValue(element, listAttributeClause.ClauseValue, ConvertToValueType.PorpertyStringValue);
                                else
                                    clauseText = listAttributeClause.ClauseValue;

                                arraySchemaValues[listAttributeClause.Position] = clauseText;
                            }
                        }

                        // ToArray gives one object per slot, and String.Format uses each slot for
                        // the placeholder with the same number.
                        Object[] typeAttributesValues = arraySchemaValues.ToArray();
                        schema = String.Format(schema, typeAttributesValues);
                    }

                    // A schema without {0} is returned as written, without passing through
                    // String.Format.
                    return schema;
                }
            }

            return String.Empty;
        }

        /// <summary>
        /// Uses the same placeholder scheme as GetTypeAttributes, but only for parts flagged
        /// IsSpecialDesign and only with the "DEFAULT" special design. Clause values NUMMER,
        /// OMSCHRIJVING and PRIJS take the number, description and list price from the part's
        /// SpecialDesignInfo.
        /// </summary>
        public String GetSpecialDesignTypeAttributes(EngineeringElement element, IPart part)
        {
            if (!part.IsSpecialDesign)
                return String.Empty;

            if (SpecialDesignList.Count == 0) return String.Empty;

            SpecialDesign specialDesign = this.SpecialDesignList["DEFAULT"] as SpecialDesign;
            if (specialDesign == null) return String.Empty;

            String schema = specialDesign.Schema;

            Int32 schemaItems = 0;
            while (schema.IndexOf("{" + schemaItems.ToString() + "}") >= 0)
                schemaItems++;

            if (schemaItems > 0)
            {
                ArrayList arraySchemaValues = new ArrayList(schemaItems);
                Int32 index;
                for (index = 0; index < schemaItems; index++)
                    arraySchemaValues.Insert(index, String.Empty);

                foreach (ListAttributeClause listAttributeClause in specialDesign.ClauseList)
                {
                    if (element.CheckCondition(listAttributeClause.Condition))
                    {
                        String clauseText = String.Empty;

                        // Any other clause value leaves the slot empty. The price text comes from
                        // ToString under the current culture.
                        if (String.Compare(listAttributeClause.ClauseValue, "NUMMER", true) == 0)
                            clauseText = part.SpecialDesignInfo.Number;
                        else if (String.Compare(listAttributeClause.ClauseValue, "OMSCHRIJVING", true) == 0)
                            clauseText = part.SpecialDesignInfo.Description;
                        else if (String.Compare(listAttributeClause.ClauseValue, "PRIJS", true) == 0)
                            clauseText = part.SpecialDesignInfo.ListPrice.ToString();

                        arraySchemaValues[listAttributeClause.Position] = clauseText;
                    }
                }

                Object[] typeAttributesValues = arraySchemaValues.ToArray();
                schema = String.Format(schema, typeAttributesValues);
            }

            return schema;
        }

        public ArrayList PlacementList
        {
            get
            {
                if (placementList == null)
                    placementList = new ArrayList();

                return placementList;
            }
        }

        /// <summary>
        /// Overloads without a target use "BOVENZIJDE". String view types are converted by
        /// PlacementManager.ConvertToViewType before the lookup.
        /// </summary>
        public float GetMarginLeft(ElementViewType viewType)
        {
            return GetMarginLeft("BOVENZIJDE", viewType);
        }

        public float GetMarginLeft(string viewType)
        {
            return GetMarginLeft("BOVENZIJDE", PlacementManager.ConvertToViewType(viewType));
        }

        public float GetMarginLeft(string target, string viewType)
        {
            return GetMarginLeft(target, PlacementManager.ConvertToViewType(viewType));
        }

        /// <summary>
        /// Returns MarginLeft of the first placement whose Target matches ignoring case and whose
        /// ViewType equals viewType, or 0 when none match.
        /// </summary>
        public float GetMarginLeft(string target, ElementViewType viewType)
        {
            if (PlacementList.Count == 0)
                return 0;

            foreach (SystemPlacement systemPlacement in PlacementList)
            {
                if (String.Compare(systemPlacement.Target, target, true) == 0 &&
                    systemPlacement.ViewType == viewType)
                    return systemPlacement.MarginLeft;
            }

            return 0;
        }

        public float GetMarginRight(ElementViewType viewType)
        {
            return GetMarginRight("BOVENZIJDE", viewType);
        }

        public float GetMarginRight(string viewType)
        {
            return GetMarginRight("BOVENZIJDE", PlacementManager.ConvertToViewType(viewType));
        }

        public float GetMarginRight(string target, string viewType)
        {
            return GetMarginRight(target, PlacementManager.ConvertToViewType(viewType));
        }

        /// <summary>
        /// Same first-match lookup as GetMarginLeft, returning MarginRight or 0.
        /// </summary>
        public float GetMarginRight(string target, ElementViewType viewType)
        {
            if (PlacementList.Count == 0)
                return 0;

            foreach (SystemPlacement systemPlacement in PlacementList)
            {
                if (String.Compare(systemPlacement.Target, target, true) == 0 &&
                    systemPlacement.ViewType == viewType)
                    return systemPlacement.MarginRight;
            }

            return 0;
        }

        public float GetMarginTop(ElementViewType viewType)
        {
            return GetMarginTop("BOVENZIJDE", viewType);
        }

        public float GetMarginTop(string viewType)
        {
            return GetMarginTop("BOVENZIJDE", PlacementManager.ConvertToViewType(viewType));
        }

        public float GetMarginTop(string target, string viewType)
        {
            return GetMarginTop(target, PlacementManager.ConvertToViewType(viewType));
        }

        /// <summary>
        /// Same first-match lookup as GetMarginLeft, returning MarginTop or 0.
        /// </summary>
        public float GetMarginTop(string target, ElementViewType viewType)
        {
            if (PlacementList.Count == 0)
                return 0;

            foreach (SystemPlacement systemPlacement in PlacementList)
            {
                if (String.Compare(systemPlacement.Target, target, true) == 0 &&
                    systemPlacement.ViewType == viewType)
                    return systemPlacement.MarginTop;
            }

            return 0;
        }

        /// <summary>
        /// Looks up the category by name, ignoring case; an unknown name counts as not selected.
        /// </summary>
        public Boolean IsListCategorySelected(String categoryName)
        {
            foreach (ListCategory listCategory in ListCategoryList.Values)
                if (String.Compare(listCategory.Name, categoryName, true) == 0)
                    return listCategory.Selected;

            return false;
        }

        public bool SelectForProject
        {
            get { return selectForProject; }
            set { selectForProject = value; }
        }

        public SystemCompositionLevelType CompositionLevel
        {
            get { return compositionLevel; }
            set { compositionLevel = value; }
        }

        /// <summary>
        /// Each check is a separate if, so the last matching one sets the value. Null, empty and
        /// "Project" (in any case) give Project, "Onbeperkt" gives Unlimited, and any other text
        /// leaves CompositionLevel unchanged.
        /// </summary>
        public void SetCompositionLevel(string compositionLevelText)
        {
            if (compositionLevelText == null)
                CompositionLevel = SystemCompositionLevelType.Project;

            if (compositionLevelText == String.Empty)
                CompositionLevel = SystemCompositionLevelType.Project;

            if (String.Compare(compositionLevelText, "Project", true) == 0)
                CompositionLevel = SystemCompositionLevelType.Project;

            if (String.Compare(compositionLevelText, "Onbeperkt", true) == 0)
                CompositionLevel = SystemCompositionLevelType.Unlimited;
        }

        public SystemAvailableType Available
        {
            get { return available; }
            set { available = value; }
        }

		/// <summary>
		/// Maps the text ignoring case: null, empty and "Altijd" give Ever, and "Altijd
		/// toegankelijk" gives Always. "Nooit" gives Never, "In project" gives InProject and "Bij
		/// aanmaken project" gives CreateProject. Unknown text leaves Available unchanged.
		/// </summary>
		public void SetAvailable(string availableText)
		{
			if (availableText == null)
				Available = SystemAvailableType.Ever;

			if (availableText == String.Empty)
				Available = SystemAvailableType.Ever;

			if (String.Compare(availableText, "Nooit", true) == 0)
				Available = SystemAvailableType.Never;

			if (String.Compare(availableText, "Altijd", true) == 0)
				Available = SystemAvailableType.Ever;

			if (String.Compare(availableText, "Altijd toegankelijk", true) == 0)
				Available = SystemAvailableType.Always;

			if (String.Compare(availableText, "In project", true) == 0)
				Available = SystemAvailableType.InProject;

			if (String.Compare(availableText, "Bij aanmaken project", true) == 0)
				Available = SystemAvailableType.CreateProject;
		}

        /// <summary>
        /// Gives the same text as Caption: Name when Description is null or empty, otherwise the
        /// translated description.
        /// </summary>
        public override string ToString()
        {
            if (this.Description == null)
                return this.Name;
            if (this.Description == String.Empty)
                return this.Name;

            return Translator.Translate(this.Description);
        }

        /// <summary>
        /// Created on first access, and the setter lets a loaded collection replace the default
        /// empty one.
        /// </summary>
        public SystemPropertyCollection Properties
        {
            get
            {
                if (properties == null)
                    properties = new SystemPropertyCollection();

                return properties;
            }
            set { properties = value; }
        }

        public PropertyCategoryCollection PropertyCategories
        {
            get
            {
                if (propertyCategories == null)
                    propertyCategories = new PropertyCategoryCollection();

                return propertyCategories;
            }
            set { propertyCategories = value; }
        }

        public UnitCategoryCollection UnitCategories
        {
            get
            {
                if (unitCategories == null)
                    unitCategories = new UnitCategoryCollection();

                return unitCategories;
            }
        }

        /// <summary>
        /// Created on first access with this system passed in as owner.
        /// </summary>
        public SystemUnitCollection Units
        {
            get
            {
                if (units == null)
                    units = new SystemUnitCollection(this);

                return units;
            }
        }

        public String StandardCombinationsDescription
        {
            get { return standardCombinationsDescription; }
            set { standardCombinationsDescription = value; }
        }

        public Image StandardCombinationsSmallIcon
        {
            get { return standardCombinationsSmallIcon; }
            set { standardCombinationsSmallIcon = value; }
        }

        public String StandardCombinationsCondition
        {
            get { return standardCombinationsCondition; }
            set { standardCombinationsCondition = value; }
        }

        public StandardCombinationCategoryCollection StandardCombinationCategories
        {
            get
            {
                if (standardCombinationCategories == null)
                    standardCombinationCategories = new StandardCombinationCategoryCollection();

                return standardCombinationCategories;
            }
            set { standardCombinationCategories = value; }
        }

        /// <summary>
        /// Copies the combinations of all categories into one new list, in category enumeration
        /// order. The list is empty when there are no categories.
        /// </summary>
        public ArrayList GetStandardCombinations()
        {
            ArrayList list = new ArrayList();
            if (StandardCombinationCategories.Count == 0) return list;

            foreach (StandardCombinationCategory standardCombinationCategory in StandardCombinationCategories.Values)
                foreach (SystemStandardCombination systemStandardCombination in standardCombinationCategory.StandardCombinations)
                    list.Add(systemStandardCombination);

            return list;
        }

        public String Version
        {
            get { return version; }
            set { version = value; }
        }

        /// <summary>
        /// Translates the format template first and then inserts Version; empty when no version is
        /// set.
        /// </summary>
        public String VersionInfo
        {
            get
            {
                if (String.IsNullOrEmpty(Version))
                    return String.Empty;

                return String.Format(Translator.Translate("Versie: {0}"), this.Version);
            }
        }

        /// <summary>
        /// Returns the first unit flagged Coupling with the given KindOfType, or null.
        /// </summary>
        public SystemUnit GetCoupling(SystemUnitKindOfType kindOfType)
        {
            foreach (SystemUnit unit in this.Units.Values)
            {
                if (unit.Coupling && unit.KindOfType == kindOfType)
                    return unit;
            }

            return null;
        }

        /// <summary>
        /// Sets each unit's System to this instance and links each unit property to the system
        /// property with the same name. It also links each rule that has a PropertyName to the unit
        /// property of that name. A unit property whose system-level lookup gives null is logged as
        /// a warning and left unlinked.
        /// </summary>
        public void AnalyseDependencies()
        {
            foreach (SystemUnit systemUnit in this.Units.Values)
			{
                systemUnit.System = this;

				// Analyse SystemProperty dependencies:
				foreach (SystemUnitProperty systemUnitProperty in systemUnit.Properties.Values)
				{
					SystemProperty systemProperty = this.Properties[systemUnitProperty.Name];
					if (systemProperty == null)
					{
						string message =
							string.Format("Unit '{0}' refereert naar onbestaande SystemProperty '{1}'.", systemUnit.Name, systemUnitProperty.Name);

                        LoggerManager.Warn("Analyse SystemProperty dependencies", message);
						continue;
					}
					else
						systemUnitProperty.SystemProperty = systemProperty;
				}

				// Analyse SystemRule dependencies:
				foreach (SystemRule systemRule in systemUnit.Rules.Values)
					if (systemRule.PropertyName != null)
						systemRule.Property = systemUnit.Properties[systemRule.PropertyName];
			}
		}

        public ArrayList TemplateList
        {
            get
            {
                if (templateList == null)
                    templateList = new ArrayList();

                return templateList;
            }
        }

        public ArrayList ExcludeList
        {
            get
            {
                if (excludeList == null)
                    excludeList = new ArrayList();

                return excludeList;
            }
        }

        /// <summary>
        /// Matches both the unit name and the kind, ignoring case; an empty unit name is never
        /// excluded.
        /// </summary>
        public Boolean IsExcluded(String unitName, String kindOf)
        {
            if (unitName == String.Empty) return false;

            foreach (SystemExclude systemExclude in ExcludeList)
                if (String.Compare(unitName, systemExclude.UnitName, true) == 0 &&
                    String.Compare(kindOf, systemExclude.KindOf, true) == 0)
                    return true;

            return false;
        }

        /// <summary>
        /// Matches on the unit name alone, so an entry of any kind excludes the unit.
        /// </summary>
        public Boolean IsExcluded(String unitName)
        {
            if (unitName == String.Empty) return false;

            foreach (SystemExclude systemExclude in ExcludeList)
                if (String.Compare(unitName, systemExclude.UnitName, true) == 0)
                    return true;

            return false;
        }

        public ArrayList DocumentList
        {
            get
            {
                if (documentList == null)
                    documentList = new ArrayList();

                return documentList;
            }
        }

        public ArrayList BlockList
        {
            get
            {
                if (blockList == null)
                    blockList = new ArrayList();

                return blockList;
            }
        }

        /// <summary>
        /// The name comparison here is case-sensitive, unlike most lookups in this class. Returns
        /// the first block with that name whose IsBlockType accepts blockTypeText, or null.
        /// </summary>
        public SystemBlock GetBlock(String blockName, String blockTypeText)
        {
            if (blockName == String.Empty)
                return null;

            if (BlockList.Count == 0)
                return null;

            foreach (SystemBlock systemBlock in BlockList)
                if (String.Compare(systemBlock.Name, blockName) == 0)
                    if (systemBlock.IsBlockType(blockTypeText))
                        return systemBlock;

            return null;
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Walks the manager's sorted systems and keeps those the license manager allows whose
        /// Available is Ever or CreateProject. Systems set to Always, InProject or Never are left
        /// out.
        /// </summary>
        public static List<EngineeringSystem> GetAvailableSystems()
        {
            List<EngineeringSystem> systems = new List<EngineeringSystem>();

            foreach (EngineeringSystem system in EngineeringSystemsManager.Systems.GetSortedList())
                if (LicenseManager.Instance.IsSystemAvailable(system))
                    if (system.Available == SystemAvailableType.Ever || system.Available == SystemAvailableType.CreateProject)
                        systems.Add(system);

            return systems;
        }

        #endregion Public Methods
    }

    #region EngineeringSystemComparer

    /// <summary>
    /// Orders EngineeringSystem instances by ascending Position, and equal positions compare as 0.
    /// Both arguments must be EngineeringSystem instances, because the as-casts give null otherwise
    /// and reading Position then throws.
    /// </summary>
    public class EngineeringSystemComparer : System.Collections.IComparer
    {
        #region IComparer Members

        public int Compare(object x, object y)
        {
            if ((x as EngineeringSystem).Position == (y as EngineeringSystem).Position)
                return 0;

            if ((x as EngineeringSystem).Position < (y as EngineeringSystem).Position)
                return -1;

            return 1;
        }

        #endregion IComparer Members
    }

    #endregion EngineeringSystemComparer
}
