using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using MatClass.Material.Properties;

namespace MatClass.Material
{
	public class MaterialSupplier : XPObject
	{
		[Association("MaterialListSuppliers")]
		public MaterialList Owner;

		/// <summary>
		/// Discount groups belong to the supplier and are deleted together with it.
		/// </summary>
		[Aggregated, Association("SupplierDiscountGroups", typeof(MaterialDiscountGroup))]
		public XPCollection DiscountGroups
		{
			get { return GetCollection("DiscountGroups"); }
		}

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

		//<Begin IsDefault Property>
		private bool isDefault;

		public bool IsDefault
		{
			get { return isDefault; }
			set { isDefault = value; }
		}
		//<End IsDefault Property>

		public string Caption
		{
			get
			{
				if (this.IsDefault)
				{
					return string.Format("{0} ({1})", this.Name, Resources.DefaultText);
				}
				else
				{
					return this.Name;
				}
			}
		}

		/// <summary>
		/// Returns the first group whose name equals the given text, or null when the name is empty
		/// or no group matches.
		/// </summary>
		public MaterialDiscountGroup GetDiscountGroup(string discountGroup)
		{
			if (string.IsNullOrEmpty(discountGroup))
			{
				return null;
			}
			BinaryOperator filter = new BinaryOperator("Name", discountGroup);
			using (XPCollection<MaterialDiscountGroup> result = new XPCollection<MaterialDiscountGroup>(this.DiscountGroups, filter))
			{
				if (result.Count == 0)
				{
					return null;
				}
				return result[0];
			}
		}

		public override string ToString()
		{
			return Name;
		}

		public MaterialSupplier(Session session)
			: base(session)
		{
		}

		/// <summary>
		/// Creates and saves a group owned by this supplier. The collection is reloaded so the new
		/// group shows up in it straight away.
		/// </summary>
		public MaterialDiscountGroup CreateDiscountGroup()
		{
			MaterialDiscountGroup result = new MaterialDiscountGroup(this.Session);
			result.OwnerSupplier = this;
			result.Save();
			this.DiscountGroups.Reload();
			return result;
		}

	}
}
