// Stand-in for the Excel automation interop (Microsoft.Office.Interop.Excel), written for this project.
// No Excel process is started: ApplicationClass keeps workbooks in memory. A workbook holds the values,
// formulas, formats, merged cells, validation lists and conditional colours set on it, and SaveCopyAs
// writes them to a file through NPOI (WorkbookWriter.cs), so an export can be read back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public class ApplicationClass : Application
    {
        private readonly WorkbooksImpl workbooks;

        public ApplicationClass()
        {
            workbooks = new WorkbooksImpl(this);
        }

        public void Quit()
        {
            workbooks.Close();
        }

        public Workbook ActiveWorkbook
        {
            get { return workbooks.Active; }
        }

        private string caption;
        private bool visible;

        /// <summary>Kept only; there is no window.</summary>
        public string Caption
        {
            set { caption = value; }
        }

        public LanguageSettings LanguageSettings
        {
            get { return new LanguageSettingsImpl(); }
        }

        /// <summary>Kept only; there is no window.</summary>
        public bool Visible
        {
            set { visible = value; }
        }

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }
    }

    /// <summary>The user interface language is the one of the running program.</summary>
    internal class LanguageSettingsImpl : LanguageSettings
    {
        public int get_LanguageID(MsoAppLanguageID Id)
        {
            return CultureInfo.CurrentUICulture.LCID;
        }
    }

    internal class WorkbooksImpl : Workbooks
    {
        private readonly ApplicationClass application;
        private readonly List<WorkbookImpl> items = new List<WorkbookImpl>();

        internal WorkbooksImpl(ApplicationClass application)
        {
            this.application = application;
        }

        internal WorkbookImpl Active
        {
            get { return items.Count == 0 ? null : items[items.Count - 1]; }
        }

        /// <summary>A new workbook with one empty sheet; the template is not used.</summary>
        public Workbook Add(object Template)
        {
            WorkbookImpl workbook = new WorkbookImpl(application);
            items.Add(workbook);
            return workbook;
        }

        public void Close()
        {
            items.Clear();
        }
    }

    internal class WorkbookImpl : Workbook
    {
        internal readonly ApplicationClass Application;
        internal readonly SheetsImpl Sheets;
        /// <summary>Colour palette, index 1 to 56, as OLE colours (0x00BBGGRR).</summary>
        internal readonly int[] Palette = WorkbookWriter.DefaultPalette();
        internal readonly bool[] PaletteChanged = new bool[57];

        internal WorkbookImpl(ApplicationClass application)
        {
            Application = application;
            Sheets = new SheetsImpl(this);
            Sheets.Add(Missing.Value, Missing.Value, 1, Missing.Value);
        }

        /// <summary>Writes the workbook: .xlsx/.xlsm as Office Open XML, any other name as .xls.</summary>
        public void SaveCopyAs(object Filename)
        {
            WorkbookWriter.Save(this, (string)Filename);
        }

        public void set_Colors(object Index, object RHS)
        {
            int index = Convert.ToInt32(Index);
            if (index < 1 || index > 56)
                throw new ArgumentOutOfRangeException("Index");
            Palette[index] = Convert.ToInt32(RHS);
            PaletteChanged[index] = true;
        }

        public XlFileFormat FileFormat
        {
            get { return XlFileFormat.xlWorkbookNormal; }
        }

        private bool saved;

        public bool Saved
        {
            set { saved = value; }
        }

        public Sheets Worksheets
        {
            get { return Sheets; }
        }
    }

    internal class SheetsImpl : Sheets
    {
        private readonly WorkbookImpl workbook;
        internal readonly List<WorksheetImpl> Items = new List<WorksheetImpl>();
        private WorksheetImpl active;
        private int created;

        internal SheetsImpl(WorkbookImpl workbook)
        {
            this.workbook = workbook;
        }

        /// <summary>
        /// Adds Count sheets (one when missing) before Before, after After, or else before the
        /// active sheet; the last one added becomes the active sheet and is returned.
        /// </summary>
        public object Add(object Before, object After, object Count, object Type)
        {
            int count = Count is int ? (int)Count : 1;
            int position = Before is WorksheetImpl ? Items.IndexOf((WorksheetImpl)Before)
                : After is WorksheetImpl ? Items.IndexOf((WorksheetImpl)After) + 1
                : active == null ? Items.Count : Items.IndexOf(active);
            for (int i = 0; i < count; i++)
            {
                string name;
                do
                    name = "Sheet" + (++created);
                while (Find(name) != null);
                active = new WorksheetImpl(workbook, name);
                Items.Insert(position++, active);
            }
            return active;
        }

        /// <summary>A sheet by its one-based position or by its name.</summary>
        public object this[object Index]
        {
            get
            {
                if (Index is string)
                    return Find((string)Index);
                return Items[Convert.ToInt32(Index) - 1];
            }
        }

        internal WorksheetImpl Find(string name)
        {
            return Items.Find(s => string.Equals(s.SheetName, name, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>What a cell, a whole row or a whole column has been given.</summary>
    internal class CellFormat
    {
        internal bool? Bold, Italic, Wrap;
        internal double? Size, Width;
        internal int? FontColorIndex, InteriorColorIndex;
        internal string NumberFormat;
        internal bool Hidden, AutoFit;
    }

    internal class CellData
    {
        internal object Value;
        internal string Formula;
        internal readonly CellFormat Format = new CellFormat();
    }

    internal class ValidationData
    {
        internal string Formula1;
        internal bool IgnoreBlank = true, InCellDropdown = true, ShowError = true, ShowInput = true;
    }

    internal class ConditionData
    {
        internal string Formula1;
        internal readonly CellFormat Format = new CellFormat();
    }

    internal class WorksheetImpl : Worksheet
    {
        internal const int MaxRows = 1048576, MaxColumns = 16384;

        internal readonly WorkbookImpl Workbook;
        internal string SheetName;
        internal readonly Dictionary<long, CellData> CellMap = new Dictionary<long, CellData>();
        internal readonly Dictionary<int, CellFormat> RowFormats = new Dictionary<int, CellFormat>();
        internal readonly Dictionary<int, CellFormat> ColumnFormats = new Dictionary<int, CellFormat>();
        internal readonly List<RangeImpl> Merged = new List<RangeImpl>();
        internal readonly Dictionary<string, ValidationData> Validations = new Dictionary<string, ValidationData>();
        internal readonly Dictionary<string, List<ConditionData>> Conditions = new Dictionary<string, List<ConditionData>>();
        private readonly RangeImpl cells;

        internal WorksheetImpl(WorkbookImpl workbook, string name)
        {
            Workbook = workbook;
            SheetName = name;
            cells = new RangeImpl(this, 1, 1, MaxRows, MaxColumns);
        }

        public Application Application
        {
            get { return Workbook.Application; }
        }

        public Range Cells
        {
            get { return cells; }
        }

        /// <summary>Sheet names are unique within a workbook, whatever their case.</summary>
        public string Name
        {
            get { return SheetName; }
            set
            {
                WorksheetImpl other = Workbook.Sheets.Find(value);
                if (other != null && other != this)
                    throw new ArgumentException("A sheet named '" + value + "' already exists.");
                SheetName = value;
            }
        }

        /// <summary>The smallest block holding every cell that has a value, formula or format.</summary>
        public Range UsedRange
        {
            get
            {
                if (CellMap.Count == 0)
                    return new RangeImpl(this, 1, 1, 1, 1);
                int r1 = int.MaxValue, c1 = int.MaxValue, r2 = 0, c2 = 0;
                foreach (long key in CellMap.Keys)
                {
                    int r = (int)(key >> 20), c = (int)(key & 0xFFFFF);
                    r1 = Math.Min(r1, r); c1 = Math.Min(c1, c);
                    r2 = Math.Max(r2, r); c2 = Math.Max(c2, c);
                }
                return new RangeImpl(this, r1, c1, r2, c2);
            }
        }

        internal static long Key(int row, int column)
        {
            return ((long)row << 20) | (uint)column;
        }

        internal CellData GetCell(int row, int column)
        {
            CellData cell;
            if (!CellMap.TryGetValue(Key(row, column), out cell))
            {
                cell = new CellData();
                CellMap.Add(Key(row, column), cell);
            }
            return cell;
        }

        internal static CellFormat GetFormat(Dictionary<int, CellFormat> formats, int index)
        {
            CellFormat format;
            if (!formats.TryGetValue(index, out format))
            {
                format = new CellFormat();
                formats.Add(index, format);
            }
            return format;
        }
    }
}
