using System.ComponentModel;
namespace Configurator.Business
{
	/// <summary>
	/// This is an export item for PPS export.
	/// </summary>
	[LicenseProviderAttribute(typeof(XtraLicenseProvider))]
	public class ExportPPSItem
	{
		#region FIELDS

		private string locationDescription;
		private string combinationDescription;
		private int quantity;
		private string identReference;
		private string typeReference;
		private string shortDescription;
		private string storageFlag;
		private decimal price;

		#endregion	//FIELDS

		#region PROPERTIES

		/// <summary>
		/// This is the location description.
		/// </summary>
		public string LocationDescription
		{
			get{return locationDescription;}
			set{locationDescription = value;}
		}

		/// <summary>
		/// This is the combination description.
		/// Not used right now.
		/// </summary>
		public string CombinationDescription
		{
			// Always set to an empty string by ExportPPS, but it is still written as its own
			// column.
			get{return combinationDescription;}
			set{combinationDescription = value;}
		}

		/// <summary>
		/// This is the export quantity of the item.
		/// </summary>
		public int Quantity
		{
			get{return quantity;}
			set{quantity = value;}
		}

		/// <summary>
		/// This is the ident picture reference.
		/// </summary>
		public string IdentReference
		{
			get{return identReference;}
			set{identReference = value;}
		}

		/// <summary>
		/// This is the raw reference part.
		/// </summary>
		public string TypeReference
		{
			get{return typeReference;}
			set{typeReference = value;}
		}

		/// <summary>
		/// This is the short description of part picture.
		/// </summary>
		public string ShortDescription
		{
			get{return shortDescription;}
			set{shortDescription = value;}
		}

		/// <summary>
		/// This is the storage flag of the part.
		/// This needs the estimator setting from database
		/// for now.
		/// </summary>
		public string StorageFlag
		{
			get{return storageFlag;}
			set{storageFlag = value;}
		}

		/// <summary>
		/// This is the total list price of pictures by quantity.
		/// </summary>
		public decimal Price
		{
			// ExportPPS fills this with the material list price only, without applying the
			// quantity.
			get{return price;}
			set{price = value;}
		}

		#endregion	//PROPERTIES
	}
}
