// Stand-in for the GemBox.Spreadsheet component, written for this project. It holds only the members
// that the tree calls (006 ImportExcel, 013 OfficeEnvironment). Reading and writing .xls/.xlsx is handed
// to NPOI; CSV is read by the few lines in CsvReader.cs.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace GemBox.Spreadsheet
{
    /// <summary>Delimiters understood by LoadCsv.</summary>
    public enum CsvType
    {
        SemicolonDelimited,
        TabDelimited
    }

    /// <summary>Options of LoadXlsx; there are none.</summary>
    public enum XlsxOptions
    {
        None
    }

    /// <summary>The component needs no licence key here; SetLicense keeps nothing.</summary>
    public static class SpreadsheetInfo
    {
        public static void SetLicense(string serialKey)
        {
        }
    }

    /// <summary>A workbook: a list of worksheets, loaded from or saved to a file.</summary>
    public class ExcelFile
    {
        private readonly ExcelWorksheetCollection worksheets = new ExcelWorksheetCollection();

        public ExcelWorksheetCollection Worksheets
        {
            get { return worksheets; }
        }

        public void LoadXls(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
                Load(new HSSFWorkbook(stream));
        }

        public void LoadXlsx(string fileName, XlsxOptions options)
        {
            using (FileStream stream = File.OpenRead(fileName))
                Load(new XSSFWorkbook(stream));
        }

        public void LoadCsv(string fileName, CsvType csvType)
        {
            LoadCsv(new MemoryStream(File.ReadAllBytes(fileName)), csvType);
        }

        public void LoadCsv(Stream stream, CsvType csvType)
        {
            List<List<string>> rows = CsvReader.Read(stream, csvType == CsvType.TabDelimited ? '\t' : ';');
            worksheets.Clear();
            ExcelWorksheet sheet = worksheets.Add("Sheet1");
            for (int r = 0; r < rows.Count; r++)
                for (int c = 0; c < rows[r].Count; c++)
                    if (rows[r][c].Length > 0)
                        sheet.Cells[r, c].Value = rows[r][c];
        }

        /// <summary>Writes the workbook as a BIFF8 (.xls) file.</summary>
        public void SaveXls(string fileName)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            NpoiWriter writer = new NpoiWriter(workbook);
            foreach (ExcelWorksheet sheet in worksheets.Items)
                writer.Write(sheet);
            using (FileStream stream = File.Create(fileName))
                workbook.Write(stream);
        }

        // Loading replaces whatever the workbook held: every sheet of the file with its cell values.
        private void Load(IWorkbook workbook)
        {
            worksheets.Clear();
            for (int i = 0; i < workbook.NumberOfSheets; i++)
            {
                ISheet source = workbook.GetSheetAt(i);
                ExcelWorksheet sheet = worksheets.Add(source.SheetName);
                for (int r = source.FirstRowNum; r <= source.LastRowNum; r++)
                {
                    IRow row = source.GetRow(r);
                    if (row == null)
                        continue;
                    foreach (ICell cell in row.Cells)
                    {
                        object value = ReadValue(cell, cell.CellType);
                        if (value != null)
                            sheet.Cells[r, cell.ColumnIndex].Value = value;
                    }
                }
            }
        }

        private static object ReadValue(ICell cell, CellType type)
        {
            switch (type)
            {
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell))
                        return cell.DateCellValue;
                    return cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.Formula:
                    return ReadValue(cell, cell.CachedFormulaResultType);
                default:
                    return null;
            }
        }
    }

    public class ExcelWorksheetCollection
    {
        private readonly List<ExcelWorksheet> sheets = new List<ExcelWorksheet>();

        public int Count
        {
            get { return sheets.Count; }
        }

        public ExcelWorksheet this[int index]
        {
            get { return sheets[index]; }
        }

        public ExcelWorksheet Add(string name)
        {
            ExcelWorksheet sheet = new ExcelWorksheet(name);
            sheets.Add(sheet);
            return sheet;
        }

        internal void Clear()
        {
            sheets.Clear();
        }

        internal List<ExcelWorksheet> Items
        {
            get { return sheets; }
        }
    }
}
