using DevExpress.Xpo;

namespace MatClass.Material
{
	public class MaterialDiscountGroup : XPObject
	{
		[Association("MaterialListDiscountGroups")]
		public MaterialList OwnerMaterialList;

		[Association("SupplierDiscountGroups")]
		public MaterialSupplier OwnerSupplier;

		//<Begin Name Property>
		private string name;

		public
		string Name
		{
			get { return name; }
			set { name = value; }
		}
		//<End Name Property>

		//<Begin Description Property>
		private string description;

		public string Description
		{
			get { return description; }
			set { description = value; }
		}
		//<End Description Property>

		//<Begin Factor Property>
		private float factor = 1;

		public float Factor
		{
			get { return factor; }
			set { factor = value; }
		}
		//<End Factor Property>

		public override string ToString()
		{
			return string.Format("{0}:{1}", this.Name, this.Factor);
		}

		public MaterialDiscountGroup(Session session)
			: base(session)
		{
		}
	}
}
