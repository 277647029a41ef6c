// Stand-in for the Excel automation interop (Microsoft.Office.Interop.Excel), written for this project:
// a block of cells of a worksheet and the formats set through it. A format set on whole rows or whole
// columns is kept for the row or column; one set on other blocks is kept for each of its cells.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace Microsoft.Office.Interop.Excel
{
    internal class RangeImpl : Range
    {
        internal readonly WorksheetImpl Sheet;
        internal readonly int Row1, Column1, Row2, Column2;

        internal RangeImpl(WorksheetImpl sheet, int row1, int column1, int row2, int column2)
        {
            Sheet = sheet;
            Row1 = row1;
            Column1 = column1;
            Row2 = row2;
            Column2 = column2;
        }

        internal bool IsWholeRows
        {
            get { return Column1 == 1 && Column2 == WorksheetImpl.MaxColumns; }
        }

        internal bool IsWholeColumns
        {
            get { return Row1 == 1 && Row2 == WorksheetImpl.MaxRows; }
        }

        internal string Key
        {
            get { return get_Address(false, false, XlReferenceStyle.xlA1, null, null); }
        }

        // The records a format set through this range goes to.
        internal IEnumerable<CellFormat> Formats()
        {
            if (IsWholeRows)
            {
                for (int r = Row1; r <= Row2; r++)
                    yield return WorksheetImpl.GetFormat(Sheet.RowFormats, r);
            }
            else if (IsWholeColumns)
            {
                for (int c = Column1; c <= Column2; c++)
                    yield return WorksheetImpl.GetFormat(Sheet.ColumnFormats, c);
            }
            else
            {
                foreach (CellData cell in CellsOf())
                    yield return cell.Format;
            }
        }

        private IEnumerable<CellData> CellsOf()
        {
            for (int r = Row1; r <= Row2; r++)
                for (int c = Column1; c <= Column2; c++)
                    yield return Sheet.GetCell(r, c);
        }

        // The fill colour of the first cell: its own, else its row's, else its column's.
        internal int? InteriorColorIndex()
        {
            CellData cell;
            CellFormat row, column;
            if (Sheet.CellMap.TryGetValue(WorksheetImpl.Key(Row1, Column1), out cell) && cell.Format.InteriorColorIndex != null)
                return cell.Format.InteriorColorIndex;
            if (Sheet.RowFormats.TryGetValue(Row1, out row) && row.InteriorColorIndex != null)
                return row.InteriorColorIndex;
            if (Sheet.ColumnFormats.TryGetValue(Column1, out column))
                return column.InteriorColorIndex;
            return null;
        }

        /// <summary>Column widths of the block are fitted to their contents when the file is written.</summary>
        public object AutoFit()
        {
            int last = Column2;
            if (last == WorksheetImpl.MaxColumns)
            {
                last = 0;
                foreach (long key in Sheet.CellMap.Keys)
                    last = Math.Max(last, (int)(key & 0xFFFFF));
            }
            for (int c = Column1; c <= last; c++)
                WorksheetImpl.GetFormat(Sheet.ColumnFormats, c).AutoFit = true;
            return true;
        }

        /// <summary>
        /// The A1 reference of the block; a missing or true flag makes that part absolute, so
        /// row 2, column 3 gives "$C$2".
        /// </summary>
        public string get_Address(object RowAbsolute, object ColumnAbsolute, XlReferenceStyle ReferenceStyle, object External, object RelativeTo)
        {
            bool rowAbsolute = IsMissing(RowAbsolute) || Convert.ToBoolean(RowAbsolute);
            bool columnAbsolute = IsMissing(ColumnAbsolute) || Convert.ToBoolean(ColumnAbsolute);
            string first = CellName(Row1, Column1, rowAbsolute, columnAbsolute);
            if (Row1 == Row2 && Column1 == Column2)
                return first;
            return first + ":" + CellName(Row2, Column2, rowAbsolute, columnAbsolute);
        }

        private static bool IsMissing(object value)
        {
            return value == null || value is Missing;
        }

        internal static string ColumnName(int column)
        {
            string letters = string.Empty;
            for (int c = column; c > 0; c = (c - 1) / 26)
                letters = (char)('A' + (c - 1) % 26) + letters;
            return letters;
        }

        private static string CellName(int row, int column, bool rowAbsolute, bool columnAbsolute)
        {
            return (columnAbsolute ? "$" : "") + ColumnName(column) + (rowAbsolute ? "$" : "") + row.ToString(CultureInfo.InvariantCulture);
        }

        public Range Columns
        {
            get { return this; }
        }

        /// <summary>Width in characters of the standard font.</summary>
        public object ColumnWidth
        {
            set
            {
                for (int c = Column1; c <= Math.Min(Column2, WorksheetImpl.MaxColumns); c++)
                    WorksheetImpl.GetFormat(Sheet.ColumnFormats, c).Width = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
        }

        public Range EntireColumn
        {
            get { return new RangeImpl(Sheet, 1, Column1, WorksheetImpl.MaxRows, Column2); }
        }

        public Range EntireRow
        {
            get { return new RangeImpl(Sheet, Row1, 1, Row2, WorksheetImpl.MaxColumns); }
        }

        public Font Font
        {
            get { return new FontImpl(this); }
        }

        /// <summary>
        /// Text starting with "=" is a formula; other text is stored as a constant and an empty
        /// text clears the cells.
        /// </summary>
        public object Formula
        {
            set
            {
                string text = value == null ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture);
                foreach (CellData cell in CellsOf())
                {
                    cell.Formula = text.StartsWith("=") ? text : null;
                    cell.Value = text.StartsWith("=") || text.Length == 0 ? null : text;
                }
            }
        }

        public FormatConditions FormatConditions
        {
            get { return new FormatConditionsImpl(this); }
        }

        /// <summary>Hides whole rows or whole columns.</summary>
        public object Hidden
        {
            set
            {
                if (!IsWholeRows && !IsWholeColumns)
                    throw new InvalidOperationException("Only whole rows or columns can be hidden.");
                foreach (CellFormat format in Formats())
                    format.Hidden = Convert.ToBoolean(value);
            }
        }

        public Interior Interior
        {
            get { return new InteriorImpl(this, null); }
        }

        public object MergeCells
        {
            set
            {
                Sheet.Merged.RemoveAll(r => r.Key == Key);
                if (Convert.ToBoolean(value))
                    Sheet.Merged.Add(this);
            }
        }

        public object NumberFormat
        {
            set
            {
                foreach (CellFormat format in Formats())
                    format.NumberFormat = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>The cell at a one-based row and column counted from the block's first cell.</summary>
        public Range this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = Row1 + Convert.ToInt32(RowIndex) - 1;
                int column = Column1 + Convert.ToInt32(ColumnIndex) - 1;
                if (row < 1 || column < 1 || row > WorksheetImpl.MaxRows || column > WorksheetImpl.MaxColumns)
                    throw new ArgumentOutOfRangeException("RowIndex", "The cell lies outside the worksheet.");
                return new RangeImpl(Sheet, row, column, row, column);
            }
        }

        public Validation Validation
        {
            get { return new ValidationImpl(this); }
        }

        /// <summary>The value of the first cell; setting it sets every cell of the block.</summary>
        public object Value2
        {
            get
            {
                CellData cell;
                return Sheet.CellMap.TryGetValue(WorksheetImpl.Key(Row1, Column1), out cell) ? cell.Value : null;
            }
            set
            {
                foreach (CellData cell in CellsOf())
                {
                    cell.Value = value;
                    cell.Formula = null;
                }
            }
        }

        public object WrapText
        {
            set
            {
                foreach (CellFormat format in Formats())
                    format.Wrap = Convert.ToBoolean(value);
            }
        }
    }

    internal class FontImpl : Font
    {
        private readonly RangeImpl range;

        internal FontImpl(RangeImpl range)
        {
            this.range = range;
        }

        public object Bold
        {
            set { foreach (CellFormat f in range.Formats()) f.Bold = Convert.ToBoolean(value); }
        }

        /// <summary>An index into the workbook's colour palette (1 to 56).</summary>
        public object ColorIndex
        {
            set { foreach (CellFormat f in range.Formats()) f.FontColorIndex = Convert.ToInt32(value); }
        }

        public object Italic
        {
            set { foreach (CellFormat f in range.Formats()) f.Italic = Convert.ToBoolean(value); }
        }

        /// <summary>Size in points.</summary>
        public object Size
        {
            set { foreach (CellFormat f in range.Formats()) f.Size = Convert.ToDouble(value, CultureInfo.InvariantCulture); }
        }
    }

    /// <summary>The fill of a block, or of a conditional format when one is given.</summary>
    internal class InteriorImpl : Interior
    {
        /// <summary>The value Excel answers for a cell without fill.</summary>
        internal const int ColorIndexNone = -4142;

        private readonly RangeImpl range;
        private readonly CellFormat condition;

        internal InteriorImpl(RangeImpl range, CellFormat condition)
        {
            this.range = range;
            this.condition = condition;
        }

        /// <summary>An index into the workbook's colour palette (1 to 56).</summary>
        public object ColorIndex
        {
            get
            {
                int? index = condition != null ? condition.InteriorColorIndex : range.InteriorColorIndex();
                return index ?? ColorIndexNone;
            }
            set
            {
                if (condition != null)
                    condition.InteriorColorIndex = Convert.ToInt32(value);
                else
                    foreach (CellFormat f in range.Formats())
                        f.InteriorColorIndex = Convert.ToInt32(value);
            }
        }
    }

    internal class FormatConditionsImpl : FormatConditions
    {
        private readonly RangeImpl range;

        internal FormatConditionsImpl(RangeImpl range)
        {
            this.range = range;
        }

        private List<ConditionData> List
        {
            get
            {
                List<ConditionData> list;
                if (!range.Sheet.Conditions.TryGetValue(range.Key, out list))
                {
                    list = new List<ConditionData>();
                    range.Sheet.Conditions.Add(range.Key, list);
                }
                return list;
            }
        }

        /// <summary>Adds a condition whose formula decides when the block gets the condition's format.</summary>
        public object Add(XlFormatConditionType Type, object Operator = null, object Formula1 = null, object Formula2 = null,
            object String = null, object TextOperator = null, object DateOperator = null, object ScopeType = null)
        {
            ConditionData data = new ConditionData();
            data.Formula1 = Convert.ToString(Formula1, CultureInfo.InvariantCulture);
            List.Add(data);
            return new FormatConditionImpl(range, data);
        }

        /// <summary>The condition at a one-based position.</summary>
        public FormatCondition this[object Index]
        {
            get { return new FormatConditionImpl(range, List[Convert.ToInt32(Index) - 1]); }
        }
    }

    internal class FormatConditionImpl : FormatCondition
    {
        private readonly RangeImpl range;
        private readonly ConditionData data;

        internal FormatConditionImpl(RangeImpl range, ConditionData data)
        {
            this.range = range;
            this.data = data;
        }

        public Interior Interior
        {
            get { return new InteriorImpl(range, data.Format); }
        }
    }

    /// <summary>A list validation of a block: the cells offer the values of a range of the sheet.</summary>
    internal class ValidationImpl : Validation
    {
        private readonly RangeImpl range;

        internal ValidationImpl(RangeImpl range)
        {
            this.range = range;
        }

        private ValidationData Data
        {
            get
            {
                ValidationData data;
                if (!range.Sheet.Validations.TryGetValue(range.Key, out data))
                    throw new InvalidOperationException("The range has no validation.");
                return data;
            }
        }

        public void Add(XlDVType Type, object AlertStyle, object Operator, object Formula1, object Formula2)
        {
            if (range.Sheet.Validations.ContainsKey(range.Key))
                throw new InvalidOperationException("The range has a validation already.");
            ValidationData data = new ValidationData();
            data.Formula1 = Convert.ToString(Formula1, CultureInfo.InvariantCulture);
            range.Sheet.Validations.Add(range.Key, data);
        }

        public void Delete()
        {
            range.Sheet.Validations.Remove(range.Key);
        }

        public bool IgnoreBlank
        {
            set { Data.IgnoreBlank = value; }
        }

        public bool InCellDropdown
        {
            set { Data.InCellDropdown = value; }
        }

        public bool ShowError
        {
            set { Data.ShowError = value; }
        }

        public bool ShowInput
        {
            set { Data.ShowInput = value; }
        }
    }
}
