using System.ComponentModel;

namespace Configurator.Business
{
    /// <summary>
    /// The cell position of 006 (MitaTo.ImportServices), behind this part's licence check.
    /// </summary>
    [LicenseProvider(typeof(RichLicenseProvider))]
    public class ExcelPosition : MitaTo.ImportServices.ExcelPosition
    {
        /// <summary>
        /// No range check; the code does not show whether row and column start at 0 or at 1.
        /// </summary>
        public ExcelPosition(int row, int column) : base(row, column)
        {
            LicenseManager.Validate(typeof(ExcelPosition));
        }
    }
}
