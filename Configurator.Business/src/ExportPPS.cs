using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Threading;
using Configurator.Business;
using System.ComponentModel;

namespace Configurator.Business
{

	/// <summary>
	/// This class contains all the PPS export
	/// business logic.
	/// </summary>
	[LicenseProviderAttribute(typeof(XtraLicenseProvider))]
	public class ExportPPS
	{
		#region FIELDS

		private string filename;
		private ArrayList items;

		private decimal copperExtraCharge;
		private decimal aluminiumExtraCharge;
		private decimal silverExtraCharge;

		private float copperWeight;
		private float aluminiumWeight;
		private float weight;

		private decimal dELCopperPer100kg;
		private decimal lMEAluminiumPer100kg;

		/// <summary>
		/// Written on its own line between the part rows and the metal rows, so a reader of the
		/// file can tell the two sections apart.
		/// </summary>
		private string endOfItemsSign;

		#endregion	//FIELDS

		#region CONSTRUCTOR

		/// <summary>
		/// This is the base constructor.
		/// </summary>
		public ExportPPS()
		{
			endOfItemsSign = "EOF";
		}

		#endregion	//CONSTRUCTOR

		#region PROPERTIES

		/// <summary>
		/// This is the export file name
		/// with path.
		/// </summary>
		public string Filename
		{
			get{return filename;}
			set{filename = value;}
		}

		/// <summary>
		/// This is the export item list
		/// with extra properties.
		/// </summary>
		public ArrayList Items
		{
			get
			{
				if(items == null)
					items = new ArrayList();
				return items;}
		}

		/// <summary>
		/// This is the copper extra
		/// charge.
		/// </summary>
		public decimal CopperExtraCharge
		{
			get{return copperExtraCharge;}
			set{copperExtraCharge = value;}
		}

		/// <summary>
		/// This is the aluminiumExtraCharge.
		/// </summary>
		public decimal AluminiumExtraCharge
		{
			get{return aluminiumExtraCharge;}
			set{aluminiumExtraCharge = value;}
		}

		/// <summary>
		/// This is the silver extra charge.
		/// </summary>
		public decimal SilverExtraCharge
		{
			get{return silverExtraCharge;}
			set{silverExtraCharge = value;}
		}

		/// <summary>
		/// This is the copper weight.
		/// </summary>
		public float CopperWeight
		{
			get{return copperWeight;}
			set{copperWeight = value;}
		}

		/// <summary>
		/// This is the aluminium weight.
		/// </summary>
		public float AluminiumWeight
		{
			get{return aluminiumWeight;}
			set{aluminiumWeight = value;}
		}

		/// <summary>
		/// This is the weight of
		/// items. (Copper, Aluminium,
		/// Plastic, Iron).
		/// </summary>
		public float Weight
		{
			get{return weight;}
			set{weight = value;}
		}

		/// <summary>
		/// This is the DEL Copper price
		/// per 100 kg.
		/// </summary>
		public decimal DELCopperPer100kg
		{
			get{return dELCopperPer100kg;}
			set{dELCopperPer100kg = value;}
		}

		/// <summary>
		/// This is the LME Aluminium price
		/// per 100 kg.
		/// </summary>
		public decimal LMEAluminiumPer100kg
		{
			get{return lMEAluminiumPer100kg;}
			set{lMEAluminiumPer100kg = value;}
		}

		/// <summary>
		/// This is the end of items sign written
		/// at the end of items.
		/// </summary>
		public string EndOfItemsSign
		{
			get{return endOfItemsSign;}
			set{endOfItemsSign = value;}
		}

		#endregion	//PROPERTIES

		#region METHODS

		/// <summary>
		/// This is the export save
		/// mechanism.
		/// </summary>
		/// <returns>Returns true if export succeeded.</returns>
		public bool Save()
		{
			// Any exception, including an invalid or locked path, is swallowed and reported only
			// as false.
			try
			{
				FileStream fileStream = new FileStream(Filename, FileMode.Create, 
					FileAccess.Write);

				// Encoding.Default is the machine's ANSI code page, so the bytes of non-ASCII text
				// depend on the system that writes the file.
				using(StreamWriter streamWriter = new StreamWriter(fileStream, Encoding.Default))
				{
					streamWriter.BaseStream.Seek(0, SeekOrigin.Begin);

					//export items
					string line;
					foreach(ExportPPSItem item in Items)
					{
						// Seven fields, each followed by ';', then the price with its own trailing
						// ';'. For example: "Room;;3;T1;Cable;S;ID7;12,50;" with a German culture.
						// Fields are not quoted, so a ';' inside a description shifts the columns.
						line = string.Format("{0};{1};{2};{3};{4};{5};{6};", 
							item.LocationDescription, item.CombinationDescription,
							item.Quantity.ToString(), item.TypeReference, 
							item.ShortDescription, item.StorageFlag, item.IdentReference);
						// F2 uses the current culture's decimal separator, so 12.5 becomes "12,50"
						// under German settings and "12.50" under English ones.
						string price = string.Format("{0:F2};", item.Price);
						price = GetPriceInEur(price);
						line += price;
						streamWriter.WriteLine(line);
					}

					//write end of items data
					streamWriter.WriteLine(EndOfItemsSign);

					//write metals data
					string aluminium = string.Format("alu;{0};{1};{2}", LMEAluminiumPer100kg,
						AluminiumWeight, AluminiumExtraCharge);
					aluminium = GetPriceInEur(aluminium);
					streamWriter.WriteLine(aluminium);

					string copper = string.Format("kpr;{0};{1};{2}", DELCopperPer100kg,
						CopperWeight, CopperExtraCharge);
					copper = GetPriceInEur(copper);
					streamWriter.WriteLine(copper);
				}

				return true;
			}
			catch
			{
				return false;
			}			
		}
			
		/// <summary>
		/// This is the helper method replacing the currency symbol
		/// of the current culture with the ISO currency symbol
		/// of the current region.
		/// </summary>
		/// <param name="price">The price string.</param>
		/// <returns>Returns the price string with the ISO currency symbol.</returns>
		private string GetPriceInEur(string price)
		{
			// Only text matching the culture's currency symbol is replaced. With plain numeric
			// formatting no symbol is usually present and the string passes through unchanged.
			return  price.Replace(Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol, 
				System.Globalization.RegionInfo.CurrentRegion.ISOCurrencySymbol);
		}

			
		/// <summary>
		/// Create items from part collection.
		/// </summary>
		/// <param name="cartStructure">The cart structure.</param>
		public void CreateItems(CartStructure cartStructure)
		{
			// Clears the previous export, so calling this twice does not duplicate rows.
			Items.Clear();
			CreateItems(cartStructure.RootItem);
		}

		/// <summary>
		/// Depth-first walk: the node's standard parts, then its user parts, then its child items.
		/// Rows are written in this order.
		/// </summary>
		private void CreateItems(CartStructureItem cartStructureItem)
		{
			if(cartStructureItem == null)
				return;

			//standard parts
			CreateItems(cartStructureItem, cartStructureItem.Parts);
			//user parts
			CreateItems(cartStructureItem, cartStructureItem.UserParts);
			//items
			foreach(CartStructureItem structureItem in cartStructureItem.Items)
				CreateItems(structureItem);
		}

		private void CreateItems(CartStructureItem cartStructureItem, 
			PartCollection partCollection)
		{
			if(partCollection == null)
				return;
			if(cartStructureItem == null)
				return;
			ExportPPSItem expItem;
			foreach(IPart part in partCollection.GetSortedList())
			{
				expItem = CreateItem(cartStructureItem, part);
				if(expItem != null)
					Items.Add(expItem);
			}
		}

		private ExportPPSItem CreateItem(CartStructureItem cartStructureItem, IPart part)
		{
			MatClass.Material.Material material;
			ExportPPSItem expItem;	//item for export

			if(part == null)
				return null;

			// Parts that are never delivered are skipped, as are parts in list categories that are
			// not selected and parts without a material.
			if(part.DeliveryMethod == PartDeliveryMethod.NoDelivery)
				return null;  //Don't show NoDelivery parts.

			if(!cartStructureItem.Structure.IsListCategorySelected(part.ListCategoryName))
				return null;

			if(part.PartMaterial == null)
				return null;

			material = part.PartMaterial;
			expItem = new ExportPPSItem();

			// Parts delivered separately get an empty location so that they are not tied to a
			// structure position.
			if(part.DeliveryMethod == PartDeliveryMethod.Separate)
				expItem.LocationDescription = string.Empty;
			else
				expItem.LocationDescription = cartStructureItem.LocationDescription;
			expItem.IdentReference = material.IdentReference;

			expItem.TypeReference = material.TypeReference;
			// company specific typereference
			if(material.Owner.HasCompanySpecificTypeReference)
				expItem.TypeReference = material.CompanySpecificTypeReference;

			expItem.ShortDescription = material.ShortDescription;
			expItem.StorageFlag = material.StorageFlag;
			
			// Price is the material's list price as it stands, not multiplied by the order
			// quantity.
			expItem.Price = material.ListPrice;

			expItem.Quantity = part.OrderQuantity;
			// Always empty, which keeps the column count fixed.
			expItem.CombinationDescription = string.Empty;
			
			return expItem;
		}

		#endregion	//METHODS
	}
}
