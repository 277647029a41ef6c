using System.ComponentModel;

namespace Configurator.Business
{
    [LicenseProvider(typeof(RichLicenseProvider))]
    public class ExcelPosition
    {
        private int row;
        private int column;

        /// <summary>
        /// No range check; the code does not show whether row and column start at 0 or at 1.
        /// </summary>
        public ExcelPosition(int row, int column)
        {
            LicenseManager.Validate(typeof(ExcelPosition));
            this.row = row;
            this.column = column;
        }

        public int Row
        {
            get { return row; }
            set { row = value; }
        }

        public int Column
        {
            get { return column; }
            set { column = value; }
        }

    }
}
