// Stand-in for the GemBox.Spreadsheet component, written for this project: worksheets, cells, rows,
// columns and their styles as the tree uses them. Rows and columns are zero-based.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace GemBox.Spreadsheet
{
    public class ExcelWorksheet
    {
        internal readonly string Name;
        internal readonly Dictionary<long, ExcelCell> CellMap = new Dictionary<long, ExcelCell>();
        internal readonly List<CellRange> MergedRanges = new List<CellRange>();
        private readonly CellRange cells;
        private readonly ExcelRowCollection rows;
        private readonly ExcelColumnCollection columns;

        internal ExcelWorksheet(string name)
        {
            Name = name;
            cells = new CellRange(this, 0, 0, int.MaxValue, int.MaxValue);
            rows = new ExcelRowCollection(this);
            columns = new ExcelColumnCollection(this);
        }

        public CellRange Cells
        {
            get { return cells; }
        }

        public ExcelRowCollection Rows
        {
            get { return rows; }
        }

        public ExcelColumnCollection Columns
        {
            get { return columns; }
        }

        /// <summary>Number of columns up to the last one that holds a value or a formula.</summary>
        public int CalculateMaxUsedColumns()
        {
            int max = 0;
            foreach (ExcelCell cell in CellMap.Values)
                if (cell.IsUsed && cell.Column + 1 > max)
                    max = cell.Column + 1;
            return max;
        }

        internal ExcelCell GetCell(int row, int column)
        {
            if (row < 0 || column < 0)
                throw new ArgumentOutOfRangeException(row < 0 ? "row" : "column");
            long key = ((long)row << 20) | (uint)column;
            ExcelCell cell;
            if (!CellMap.TryGetValue(key, out cell))
            {
                cell = new ExcelCell(row, column);
                CellMap.Add(key, cell);
            }
            return cell;
        }
    }

    /// <summary>A rectangular block of cells; its indexer is relative to its first cell.</summary>
    public class CellRange
    {
        private readonly ExcelWorksheet sheet;
        internal readonly int FirstRow, FirstColumn, LastRow, LastColumn;

        internal CellRange(ExcelWorksheet sheet, int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            this.sheet = sheet;
            FirstRow = firstRow;
            FirstColumn = firstColumn;
            LastRow = lastRow;
            LastColumn = lastColumn;
        }

        public ExcelCell this[int row, int column]
        {
            get { return sheet.GetCell(FirstRow + row, FirstColumn + column); }
        }

        public bool Merged
        {
            set
            {
                sheet.MergedRanges.RemoveAll(r => r.FirstRow == FirstRow && r.FirstColumn == FirstColumn && r.LastRow == LastRow && r.LastColumn == LastColumn);
                if (value)
                    sheet.MergedRanges.Add(this);
            }
        }

        /// <summary>The "A1" style name of a cell; row 4, column 2 gives "C5".</summary>
        public static string RowColumnToPosition(int row, int column)
        {
            string letters = string.Empty;
            for (int c = column + 1; c > 0; c = (c - 1) / 26)
                letters = (char)('A' + (c - 1) % 26) + letters;
            return letters + (row + 1);
        }
    }

    public class ExcelCell
    {
        internal readonly int Row, Column;
        private readonly CellStyle style = new CellStyle();
        private object value;
        internal string FormulaText;

        internal ExcelCell(int row, int column)
        {
            Row = row;
            Column = column;
        }

        public object Value
        {
            get { return value; }
            set { this.value = value; }
        }

        /// <summary>The formula, with or without its leading "=".</summary>
        public string Formula
        {
            // The formula can only be set in this stub; GemBox's ExcelCell.Formula can also be
            // read.
            set { FormulaText = value; }
        }

        public CellStyle Style
        {
            get { return style; }
        }

        internal bool IsUsed
        {
            get { return value != null || !string.IsNullOrEmpty(FormulaText); }
        }
    }

    public class ExcelRowCollection
    {
        private readonly ExcelWorksheet sheet;
        internal readonly Dictionary<int, ExcelRow> Items = new Dictionary<int, ExcelRow>();

        internal ExcelRowCollection(ExcelWorksheet sheet)
        {
            this.sheet = sheet;
        }

        public ExcelRow this[int index]
        {
            get
            {
                ExcelRow row;
                if (!Items.TryGetValue(index, out row))
                {
                    row = new ExcelRow(new CellRange(sheet, index, 0, index, int.MaxValue));
                    Items.Add(index, row);
                }
                return row;
            }
        }
    }

    public class ExcelRow
    {
        private readonly CellRange cells;
        private readonly CellStyle style = new CellStyle();
        internal bool IsHidden;

        internal ExcelRow(CellRange cells)
        {
            this.cells = cells;
        }

        public CellRange Cells
        {
            get { return cells; }
        }

        public bool Hidden
        {
            // Write-only here; in GemBox, ExcelRow.Hidden can also be read.
            set { IsHidden = value; }
        }

        public CellStyle Style
        {
            get { return style; }
        }
    }

    public class ExcelColumnCollection
    {
        private readonly ExcelWorksheet sheet;
        internal readonly Dictionary<int, ExcelColumn> Items = new Dictionary<int, ExcelColumn>();

        internal ExcelColumnCollection(ExcelWorksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>Columns up to the last one that holds a value or has been touched.</summary>
        public int Count
        {
            get
            {
                int count = sheet.CalculateMaxUsedColumns();
                foreach (int index in Items.Keys)
                    count = Math.Max(count, index + 1);
                return count;
            }
        }

        public ExcelColumn this[int index]
        {
            get
            {
                ExcelColumn column;
                if (!Items.TryGetValue(index, out column))
                {
                    column = new ExcelColumn();
                    Items.Add(index, column);
                }
                return column;
            }
        }
    }

    public class ExcelColumn
    {
        private readonly CellStyle style = new CellStyle();
        internal bool IsAutoFit;

        /// <summary>The width is fitted to the contents when the file is written.</summary>
        public void AutoFit()
        {
            // Only a flag in this stub, acted on by NpoiWriter when the file is saved, so cells
            // filled after this call still count; GemBox sizes the column at the call.
            IsAutoFit = true;
        }

        public CellStyle Style
        {
            get { return style; }
        }
    }

    /// <summary>Formatting of a cell, row or column; only what was set is kept.</summary>
    public class CellStyle
    {
        private readonly ExcelFont font = new ExcelFont();
        private readonly FillPattern fillPattern = new FillPattern();
        internal string NumberFormatText;
        internal bool? Wrap;

        public ExcelFont Font
        {
            get { return font; }
        }

        public FillPattern FillPattern
        {
            get { return fillPattern; }
        }

        public string NumberFormat
        {
            set { NumberFormatText = value; }
        }

        public bool WrapText
        {
            set { Wrap = value; }
        }
    }

    public class ExcelFont
    {
        /// <summary>Weight of bold text; 400 is normal.</summary>
        public const int BoldWeight = 700;

        internal Color? FontColor;
        internal int? FontSize;
        internal int? FontWeight;

        public Color Color
        {
            set { FontColor = value; }
        }

        /// <summary>Size in points.</summary>
        public int Size
        {
            set { FontSize = value; }
        }

        public int Weight
        {
            set { FontWeight = value; }
        }
    }

    /// <summary>The fill of a cell: a solid colour, or none while PatternBackgroundColor is empty.</summary>
    public class FillPattern
    {
        private Color background = Color.Empty;

        public void SetSolid(Color fillColor)
        {
            background = fillColor;
        }

        public Color PatternBackgroundColor
        {
            get { return background; }
            set { background = value; }
        }
    }
}
