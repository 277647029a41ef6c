using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using MatClass.Material;

namespace Configurator.Business
{
	/// <summary>
	/// Part type to represent a bar. It implements the IPart interface.
	/// </summary>
	[LicenseProvider(typeof(LicenseProvider))]
	public class BarPart : IPart
	{
		#region private attributes

		private string name;
		private string typeReference;
		private string typeAttributes;
		private bool isSpecialDesign;
        private bool isSumLevelPart;
		private SpecialDesignInfo specialDesignInfo;
		private float width;
		private float depth;
		private float length;
		private float barLength;
		private int barQuantity;
		private float copperWeight;
		private string description;
		private int quantity;
        private string listCategoryName;
        private string sumLevel;
        private string functionGroup;

		#endregion

		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="BarPart"/> class.
		/// </summary>
		/// <param name="depth">The depth of the bar.</param>
		/// <param name="width">The width of the bar.</param>
		/// <param name="length">The length of the bar.</param>
		/// <param name="description">The description of the bar.</param>
		public BarPart(float depth, float width, float length, string description)
		{
			// Both license checks run before any field is set, so a failed check leaves no partly
			// built instance behind.
			LicenseManager.Validate(typeof(BarPart));
			LicenseProvider.CheckLicense();

			// The string fields are set to empty rather than left null so that list and sum-level
			// handling can read them without null checks; Name, Description and TypeReference stay
			// null until assigned.
			this.typeAttributes = String.Empty;
            // A bar built from dimensions is listed under category "3.6.1", while the
            // parameterless constructor uses "3.6.2", so the constructor chosen decides the list
            // category.
            this.listCategoryName = "3.6.1";
            this.sumLevel = String.Empty;
            this.functionGroup = String.Empty;

			// Depth and Width must be set before TypeReference, because BarType reads Width, Depth
			// and Length at this moment; TypeReference is a snapshot and does not follow later
			// changes to the dimensions.
			this.Depth = depth;
			this.Width = width;
			this.Length = length;
			this.TypeReference = this.BarType;
			// Quantity is ten times the length, rounded by Convert.ToInt32 to the nearest even
			// integer on a tie; a length of 12.25 gives 122.5, which becomes 122, and a length of
			// 12.35 gives 124 (allowing for float rounding).
			this.Quantity = Convert.ToInt32(length * 10);
			this.Description = description;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BarPart"/> class.
		/// </summary>
		public BarPart()
		{
			// The parameterless constructor sets no dimensions, quantity or type reference, so
			// these keep their defaults of zero and null until a deserializer or caller assigns
			// them.
			LicenseManager.Validate(typeof(BarPart));
			LicenseProvider.CheckLicense();

			this.typeAttributes = String.Empty;
            // This category differs from the one used by the dimensioned constructor.
            this.listCategoryName = "3.6.2";
            this.sumLevel = String.Empty;
            this.functionGroup = String.Empty;
		}

		#endregion

		#region interface implementation

		#region public properties

		/// <summary>
		/// The Material object of a part.
		/// </summary>
		public MatClass.Material.Material PartMaterial
		{
			// A bar carries no material, so this always returns null and assignments are
			// discarded.
			get { return null; }
			set
			{ }
		}

		/// <summary>
		/// Gets or sets the part position.
		/// </summary>
		/// <value>The part position.</value>
		public int Position
		{
			// Position is fixed at zero; assignments are discarded.
			get { return 0; }
			set
			{ }
		}

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}

		/// <summary>
		/// Gets or sets the type.
		/// </summary>
		/// <value>The type.</value>
		public string TypeReference
		{
			get { return this.typeReference; }
			set { this.typeReference = value; }
		}

		/// <summary>
		/// Gets or sets the type attributes.
		/// </summary>
		/// <value>The type attributes.</value>
		public string TypeAttributes
		{
			get { return this.typeAttributes; }
			set { this.typeAttributes = value; }
		}

		/// <summary>
		/// Gets or sets a value whether the part is a special design.
		/// </summary>
		/// <value><c>true</c> if special design; otherwise, <c>false</c>.</value>
		public bool IsSpecialDesign
		{
			get { return this.isSpecialDesign; }
			set { this.isSpecialDesign = value; }
		}

        /// <summary>
        /// Gets or sets a value whether the part is a sum level part.
        /// </summary>
        /// <value><c>true</c> if sum level part; otherwise, <c>false</c>.</value>
        public bool IsSumLevelPart
        {
            get { return this.isSumLevelPart; }
            set { this.isSumLevelPart = value; }
        }

		/// <summary>
		/// Gets or sets the special design info.
		/// </summary>
		/// <value>The special design info.</value>
		public SpecialDesignInfo SpecialDesignInfo
		{
			get { return this.specialDesignInfo; }
			set { this.specialDesignInfo = value; }
		}

		/// <summary>
		/// Gets or sets the company specific type reference.
		/// </summary>
		/// <value>Company specific type reference.</value>
		public string CompanySpecificTypeReference
		{
			// This aliases TypeReference, so setting either one changes both.
			get { return TypeReference; }
			set { TypeReference = value; }
		}

		/// <summary>
		/// The width of a bar.
		/// </summary>
		public float Width
		{
			get { return this.width; }
			set { this.width = value; }
		}

		/// <summary>
		/// The depth of a bar.
		/// </summary>
		public float Depth
		{
			get { return this.depth; }
			set { this.depth = value; }
		}

		/// <summary>
		/// The length of a segment of a bar.
		/// </summary>
		public float Length
		{
			get { return this.length; }
			set { this.length = value; }
		}

		/// <summary>
		/// The length of a bar.
		/// </summary>
		public float BarLength
		{
			get { return this.barLength; }
			set { this.barLength = value; }
		}

		/// <summary>
		/// Returns the bar type (Width, Depth, Length).
		/// </summary>
		public string BarType
		{
			// The numbers are formatted with the current culture, so the decimal separator in the
			// resulting text depends on the machine's regional settings.
			get { return String.Format("{0} x {1} x {2}", this.Width, this.Depth, this.Length); }
		}

		/// <summary>
		/// Returns the stock bar type (Width, Depth).
		/// </summary>
		public string StockBarType
		{
			// This omits Length, so bars of one cross-section share the same stock type whatever
			// their length.
			get { return String.Format("{0} x {1}", this.Width, this.Depth); }
		}

		/// <summary>
		/// The quantity of bars.
		/// </summary>
		public int BarQuantity
		{
			get { return this.barQuantity; }
			set { this.barQuantity = value; }
		}

		/// <summary>
		/// The copper weight of a bar.
		/// </summary>
		public float CopperWeight
		{
			get { return this.copperWeight; }
			set { this.copperWeight = value; }
		}

		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		/// <value>The description.</value>
		public string Description
		{
			get { return this.description; }
			set { this.description = value; }
		}

		/// <summary>
		/// Gets the translated description.
		/// </summary>
		/// <value>The translated description.</value>
		public string TranslatedDescription
		{
			// The translation is looked up on every read and is not cached.
			get { return Business.Translator.Translate(Description); }
		}

		/// <summary>
		/// Gets the translated material description.
		/// </summary>
		/// <value>The translated material description.</value>
		public string TranslatedMaterialDescription
		{
			get { return String.Empty; }
		}

		/// <summary>
		/// The quantity of a bar.
		/// </summary>
		public int Quantity 
		{
			get { return this.quantity; }
			set { this.quantity = value; }
		}

		/// <summary>
		/// Gets the order quantity.
		/// </summary>
		/// <value>The order quantity.</value>
		public int OrderQuantity
		{
			// The order quantity equals Quantity, so no minimum or interval rounding is applied.
			get { return Quantity; }
		}
		
		/// <summary>
		/// Calculates the quantity needed to order the specified part component.
		/// </summary>
		/// <param name="quantity">The quantity.</param>
		/// <param name="part">The part.</param>
		/// <returns>The given quantity.</returns>
		public int GetOrderQuantity(int quantity, IPart part)
		{
			// The given quantity is returned unchanged, and the part argument is ignored.
			return quantity;
		}
		
		/// <summary>
		/// Gets the minimal order quantity.
		/// </summary>
		/// <value>The minimal order quantity.</value>
		public int OrderQuantityMin
		{
			// Together with the interval below, this means any whole quantity from one upward can
			// be ordered.
			get { return 1; }
		}

		/// <summary>
		/// Gets the order quantity interval.
		/// </summary>
		/// <value>The order quantity interval.</value>
		public int OrderQuantityInterval
		{
			get { return 1; }
		}

		/// <summary>
		/// The delivery method for this part.
		/// </summary>
		public PartDeliveryMethod DeliveryMethod
		{
			// A bar has no delivery method; assignments are discarded.
			get { return PartDeliveryMethod.None; }
			set
			{ }
		}

		/// <summary>
		/// Gets or sets the name of the list category.
		/// </summary>
		/// <value>The name of the list category.</value>
		public string ListCategoryName
		{
			get { return this.listCategoryName; }
			set { this.listCategoryName = value; }
		}

        /// <summary>
        /// Gets or sets the sum level.
        /// </summary>
        /// <value>The sum level.</value>
        public string SumLevel
        {
            get { return this.sumLevel; }
            set { this.sumLevel = value; }
        }

		/// <summary>
		/// Gets or sets the delivery method description.
		/// </summary>
		/// <value>The delivery method description.</value>
		public string DeliveryMethodDescription
		{
			get { return String.Empty; }
			set
			{ }
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is special.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is special; otherwise, <c>false</c>.
		/// </value>
		public bool IsSpecial
		{
			get { return false; }
			set
			{ }
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is replaced.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is replaced; otherwise, <c>false</c>.
		/// </value>
		public bool IsReplaced
		{
			get { return false; }
			set
			{ }
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is user defined.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is user defined; otherwise, <c>false</c>.
		/// </value>
		public bool IsUserDefined
		{
			get { return false; }
			set
			{ }
		}

		/// <summary>
		/// Gets or sets a value indicating whether engineering calculations should be skipped for this part.
		/// </summary>
		/// <value>
		/// <c>true</c> if engineering should be excluded for this part; otherwise, <c>false</c>.
		/// </value>
		public bool ExcludeEngineering
		{
			// Engineering is always excluded for bars, and setting this property has no effect.
			get { return true; }
			set { }
		}

        /// <summary>
        /// Gets or sets the function group.
        /// </summary>
        /// <value>The function group.</value>
        public string FunctionGroup
        {
            get { return this.functionGroup; }
            set { this.functionGroup = value; }
        }

		/// <summary>
		/// The list price of one bar.
		/// </summary>
		public decimal ListPrice
		{
			// A bar carries no prices, so every price and surcharge property below returns zero
			// and contributes nothing to sums.
			get { return 0; }
		}

		/// <summary>
		/// The total (bar quantity * quantity) list price of a bar.
		/// </summary>
		public decimal ListPriceSum
		{
			get { return 0; }
		}

		/// <summary>
		/// The total list price of all single parts that form the part.
		/// </summary>
		public decimal SinglePartsListPriceSum
		{
			get { return 0; }
		}

		/// <summary>
		/// The net price of a bar.
		/// </summary>
		public decimal NetPrice
		{
			get { return 0; }
		}

		/// <summary>
		/// The total net price of all single parts that form the part.
		/// </summary>
		public decimal SinglePartsNetPriceSum
		{
			get { return 0; }
		}

		/// <summary>
		/// The total (bar quantity * quantity) net price of a bar.
		/// </summary>
		public decimal NetPriceSum
		{
			get { return 0; }
		}

		/// <summary>
		/// The copper extra charge of a bar.
		/// </summary>
		public decimal CopperExtraCharge
		{
			get { return 0; }
		}

		/// <summary>
		/// The aluminium extra charge of a bar.
		/// </summary>
		public decimal AluminiumExtraCharge
		{
			get { return 0; }
		}

		/// <summary>
		/// The silver extra charge of a bar.
		/// </summary>
		public decimal SilverExtraCharge
		{
			get { return 0; }
		}

		/// <summary>
		/// The packaging extra charge of a bar.
		/// </summary>
		public decimal PackagingExtraCharge
		{
			get { return 0; }
		}

		/// <summary>
		/// The metal extra charge of a bar.
		/// </summary>
		public decimal MetalExtraCharge
		{
			get { return 0; }
		} 

		/// <summary>
		/// The surcharge of a bar.
		/// </summary>
		public decimal Surcharge
		{
			get { return 0; }
		}

		/// <summary>
		/// Gets the location description.
		/// </summary>
		/// <value>The location description.</value>
		public string LocationDescription
		{
			get { return String.Empty; }
		}

		/// <summary>
		/// The total x-location of the bar in millimeters from the origin.
		/// </summary>
		public int LocationX
		{
			get { return 0; }
		}

		/// <summary>
		/// The total y-location of the bar in millimeters from the origin.
		/// </summary>
		public int LocationY
		{
			get { return 0; }
		}

		/// <summary>
		/// Collection of placements.
		/// </summary>
		public ArrayList Placements
		{
			// A new empty list is returned on each read, so items added to it are lost.
			get { return new ArrayList(); }
		}

		/// <summary>
		/// Duplicates the object.
		/// </summary>
		/// <returns>The duplicated object.</returns>
		public IPart Duplicate()
		{
			// Duplication is delegated to the part manager, so how fields are copied is decided
			// there.
			return Business.PartManager.Duplicate(this);
		}

		/// <summary>
		/// Does nothing, a bar has no material to update.
		/// </summary>
		public void UpdateMaterial(MatClass.Material.MaterialList projectMaterialList, MatClass.Material.MaterialList materialList, Configurator.Business.EngineeringElement element)
		{
		}

		#endregion

		#endregion
	}
}
