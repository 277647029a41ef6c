namespace MitaTo.ImportServices
{
    /// <summary>
    /// A cell position on an Excel worksheet, as handed to the formula helpers of OfficeEnvironmentExcelApp.
    /// </summary>
    public class ExcelPosition
    {
        private int row;
        private int column;

        public ExcelPosition(int row, int column)
        {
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
