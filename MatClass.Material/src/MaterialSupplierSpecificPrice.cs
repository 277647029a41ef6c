using DevExpress.Xpo;

namespace MatClass.Material
{
	public class MaterialSupplierSpecificPrice : XPObject
	{
		[Association("MaterialSupplierSpecificPrices")]
		public Material Owner;

		//<Begin Supplier Property>
		private MaterialSupplier supplier;

		public MaterialSupplier Supplier
		{
			get { return supplier; }
			set { supplier = value; }
		}
		//<End Supplier Property>

		//<Begin ListPrice Property>
		private decimal listPrice;

		public decimal ListPrice
		{
			get { return listPrice; }
			set { listPrice = value; }
		}
		//<End ListPrice Property>

		//<Begin NetPrice Property>
		private decimal netPrice;

		public decimal NetPrice
		{
			get { return netPrice; }
			set { netPrice = value; }
		}
		//<End NetPrice Property>

		public MaterialSupplierSpecificPrice(Session session)
			: base(session)
		{
		}
	}
}
