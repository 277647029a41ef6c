/*
 * Persistent stock entry that holds a type reference and a quantity, linked to its owning Stock
 * through the "StockItems" association.
 */
using System;
using DevExpress.Xpo;
using System.ComponentModel;

namespace Configurator.Business
{
	/// <summary>
	/// Description résumée de StockItem.
	/// </summary>
	[LicenseProviderAttribute(typeof(XtraLicenseProvider))]
	public class StockItem : XPObject
	{
		[Association("StockItems")]
		public Stock Owner;

		private string typeReference;
		private int quantity = 0;
		private DateTime lastChange;

		public StockItem(Session session) : base (session)
		{
		}

		public StockItem(Session session, string typeReference) : base(session)
		{
			this.typeReference = typeReference;
		}

		public string TypeReference
		{
			get{return typeReference;}
			set{typeReference = value;}
		}

		public int Quantity
		{
			get{return quantity;}
			set{quantity = value;}
		}

		/// <summary>
		/// Adds the amount to Quantity, so a negative amount lowers it, and saves the object at
		/// once; LastChange is left as it was.
		/// </summary>
		public void AddQuantity(int quantity)
		{
			this.Quantity += quantity;
			Save();
		}

		public DateTime LastChange
		{
			get{return lastChange;}
			set{lastChange = value;}
		}
	}
}
