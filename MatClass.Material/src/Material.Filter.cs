using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace MatClass.Material
{
    public partial class Material
    {
        /// <summary>
        /// Whether this material fits a filter written in the criteria language of its session,
        /// e.g. "Manufacturer = 'ACME'". An empty filter lets every material through.
        /// </summary>
        public bool CheckFilter(string filterExpression)
        {
            if (string.IsNullOrEmpty(filterExpression)) return true;

            CriteriaOperator criteria = CriteriaOperator.Parse(filterExpression);
            using (XPCollection<Material> materials = new XPCollection<Material>(this.Session, new BinaryOperator("Oid", this.Oid)))
            using (XPCollection<Material> fittingMaterials = new XPCollection<Material>(materials, criteria))
            {
                return fittingMaterials.Count > 0;
            }
        }
    }
}
