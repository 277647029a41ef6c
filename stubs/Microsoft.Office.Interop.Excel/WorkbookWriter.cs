// Stand-in for the Excel automation interop (Microsoft.Office.Interop.Excel), written for this project:
// writes an in-memory workbook to a file through NPOI (.xlsx/.xlsm as Office Open XML, else .xls).
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    internal class WorkbookWriter
    {
        private readonly WorkbookImpl source;
        private readonly IWorkbook workbook;
        private readonly Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();

        private WorkbookWriter(WorkbookImpl source, IWorkbook workbook)
        {
            this.source = source;
            this.workbook = workbook;
        }

        /// <summary>The 56 colours of a new workbook's palette, as OLE colours, at index 1 to 56.</summary>
        internal static int[] DefaultPalette()
        {
            int[] palette = new int[57];
            HSSFPalette defaults = new HSSFWorkbook().GetCustomPalette();
            for (int i = 1; i <= 56; i++)
            {
                byte[] rgb = defaults.GetColor((short)(i + 7)).RGB;
                palette[i] = rgb[0] | (rgb[1] << 8) | (rgb[2] << 16);
            }
            return palette;
        }

        internal static void Save(WorkbookImpl source, string fileName)
        {
            string extension = Path.GetExtension(fileName).ToLowerInvariant();
            // The format is chosen from the extension here. Excel's SaveCopyAs writes the copy in
            // the workbook's current format, whatever the file name.
            IWorkbook workbook = extension == ".xlsx" || extension == ".xlsm" ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            WorkbookWriter writer = new WorkbookWriter(source, workbook);
            if (workbook is HSSFWorkbook)
            {
                HSSFPalette palette = ((HSSFWorkbook)workbook).GetCustomPalette();
                for (int i = 1; i <= 56; i++)
                    if (source.PaletteChanged[i])
                        palette.SetColorAtIndex((short)(i + 7), (byte)source.Palette[i], (byte)(source.Palette[i] >> 8), (byte)(source.Palette[i] >> 16));
            }
            foreach (WorksheetImpl sheet in source.Sheets.Items)
                writer.Write(sheet);
            using (FileStream stream = File.Create(fileName))
                workbook.Write(stream);
        }

        private void Write(WorksheetImpl source)
        {
            ISheet sheet = workbook.CreateSheet(source.SheetName);
            int lastRow = workbook.SpreadsheetVersion.LastRowIndex, lastColumn = workbook.SpreadsheetVersion.LastColumnIndex;

            // Rows and columns first: NPOI gives a column's style to the cells already in it.
            foreach (KeyValuePair<int, CellFormat> entry in source.RowFormats)
            {
                if (entry.Key - 1 > lastRow)
                    continue;
                IRow row = sheet.GetRow(entry.Key - 1) ?? sheet.CreateRow(entry.Key - 1);
                ICellStyle style = GetStyle(entry.Value, null, null);
                if (style != null)
                    row.RowStyle = style;
                if (entry.Value.Hidden)
                    row.ZeroHeight = true;
            }

            foreach (KeyValuePair<int, CellFormat> entry in source.ColumnFormats)
            {
                if (entry.Key - 1 > lastColumn)
                    continue;
                ICellStyle style = GetStyle(entry.Value, null, null);
                if (style != null)
                    sheet.SetDefaultColumnStyle(entry.Key - 1, style);
                if (entry.Value.Width != null)
                    sheet.SetColumnWidth(entry.Key - 1, (int)Math.Min(255 * 256, entry.Value.Width.Value * 256));
                if (entry.Value.Hidden)
                    sheet.SetColumnHidden(entry.Key - 1, true);
            }

            foreach (KeyValuePair<long, CellData> entry in source.CellMap)
            {
                int r = (int)(entry.Key >> 20), c = (int)(entry.Key & 0xFFFFF);
                CellFormat rowFormat, columnFormat;
                source.RowFormats.TryGetValue(r, out rowFormat);
                source.ColumnFormats.TryGetValue(c, out columnFormat);
                ICellStyle style = GetStyle(entry.Value.Format, rowFormat, columnFormat);
                if (entry.Value.Value == null && entry.Value.Formula == null && style == null)
                    continue;
                IRow row = sheet.GetRow(r - 1) ?? sheet.CreateRow(r - 1);
                ICell cell = row.CreateCell(c - 1);
                if (style != null)
                    cell.CellStyle = style;
                if (entry.Value.Formula != null)
                    cell.SetCellFormula(entry.Value.Formula.Substring(1));
                else
                    SetValue(cell, entry.Value.Value);
            }

            foreach (RangeImpl range in source.Merged)
                sheet.AddMergedRegion(new CellRangeAddress(range.Row1 - 1, Math.Min(range.Row2 - 1, lastRow), range.Column1 - 1, Math.Min(range.Column2 - 1, lastColumn)));

            IDataValidationHelper helper = sheet.GetDataValidationHelper();
            foreach (KeyValuePair<string, ValidationData> entry in source.Validations)
            {
                CellRangeAddress address = CellRangeAddress.ValueOf(entry.Key);
                IDataValidationConstraint constraint = helper.CreateFormulaListConstraint(entry.Value.Formula1.TrimStart('='));
                IDataValidation validation = helper.CreateValidation(constraint, new CellRangeAddressList(address.FirstRow, address.LastRow, address.FirstColumn, address.LastColumn));
                validation.EmptyCellAllowed = entry.Value.IgnoreBlank;
                // NPOI writes this flag of an .xlsx file into its showDropDown attribute, where true hides
                // the arrow; in an .xls file true suppresses it.
                validation.SuppressDropDownArrow = workbook is XSSFWorkbook ? entry.Value.InCellDropdown : !entry.Value.InCellDropdown;
                validation.ShowErrorBox = entry.Value.ShowError;
                validation.ShowPromptBox = entry.Value.ShowInput;
                sheet.AddValidationData(validation);
            }

            ISheetConditionalFormatting formatting = sheet.SheetConditionalFormatting;
            foreach (KeyValuePair<string, List<ConditionData>> entry in source.Conditions)
            {
                foreach (ConditionData condition in entry.Value)
                {
                    IConditionalFormattingRule rule = formatting.CreateConditionalFormattingRule(condition.Formula1.TrimStart('='));
                    if (condition.Format.InteriorColorIndex != null && IsPaletteIndex(condition.Format.InteriorColorIndex.Value))
                    {
                        IPatternFormatting fill = rule.CreatePatternFormatting();
                        fill.FillPattern = FillPattern.SolidForeground;
                        if (fill is XSSFPatternFormatting)
                            ((XSSFPatternFormatting)fill).FillBackgroundColorColor = XssfColor(condition.Format.InteriorColorIndex.Value);
                        else
                            fill.FillBackgroundColor = (short)(condition.Format.InteriorColorIndex.Value + 7);
                    }
                    formatting.AddConditionalFormatting(new[] { CellRangeAddress.ValueOf(entry.Key) }, rule);
                }
            }

            foreach (KeyValuePair<int, CellFormat> entry in source.ColumnFormats)
                if (entry.Value.AutoFit && entry.Key - 1 <= lastColumn)
                    sheet.AutoSizeColumn(entry.Key - 1);

            // The file carries the results of its formulas, so a reader without a calculation engine
            // sees them; a formula NPOI cannot evaluate is left for the spreadsheet program to compute
            // when it opens the file.
            IFormulaEvaluator evaluator = workbook.GetCreationHelper().CreateFormulaEvaluator();
            foreach (KeyValuePair<long, CellData> entry in source.CellMap)
            {
                if (entry.Value.Formula == null)
                    continue;
                try
                {
                    evaluator.EvaluateFormulaCell(sheet.GetRow((int)(entry.Key >> 20) - 1).GetCell((int)(entry.Key & 0xFFFFF) - 1));
                }
                catch (Exception)
                {
                }
            }
            sheet.ForceFormulaRecalculation = true;
        }

        private static void SetValue(ICell cell, object value)
        {
            if (value == null)
                return;
            if (value is string)
                cell.SetCellValue((string)value);
            else if (value is bool)
                cell.SetCellValue((bool)value);
            else if (value is DateTime)
                cell.SetCellValue((DateTime)value);
            else if (value is IConvertible && !(value is char))
                cell.SetCellValue(Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture));
            else
                cell.SetCellValue(value.ToString());
        }

        private static bool IsPaletteIndex(int index)
        {
            return index >= 1 && index <= 56;
        }

        private XSSFColor XssfColor(int colorIndex)
        {
            int ole = source.Palette[colorIndex];
            return new XSSFColor(new byte[] { (byte)ole, (byte)(ole >> 8), (byte)(ole >> 16) });
        }

        // The cell's own settings win over its row's, the row's over its column's.
        private ICellStyle GetStyle(CellFormat cell, CellFormat row, CellFormat column)
        {
            bool? bold = null, italic = null, wrap = null;
            double? size = null;
            int? fontColor = null, fill = null;
            string format = null;
            foreach (CellFormat f in new[] { cell, row, column })
            {
                if (f == null)
                    continue;
                bold = bold ?? f.Bold;
                italic = italic ?? f.Italic;
                wrap = wrap ?? f.Wrap;
                size = size ?? f.Size;
                if (fontColor == null && f.FontColorIndex != null && IsPaletteIndex(f.FontColorIndex.Value))
                    fontColor = f.FontColorIndex;
                if (fill == null && f.InteriorColorIndex != null && IsPaletteIndex(f.InteriorColorIndex.Value))
                    fill = f.InteriorColorIndex;
                format = format ?? f.NumberFormat;
            }
            if (bold == null && italic == null && wrap == null && size == null && fontColor == null && fill == null && format == null)
                return null;

            string key = string.Concat(bold, "|", italic, "|", wrap, "|", size, "|", fontColor, "|", fill, "|", format);
            ICellStyle style;
            if (styles.TryGetValue(key, out style))
                return style;
            style = workbook.CreateCellStyle();
            if (bold != null || italic != null || size != null || fontColor != null)
            {
                IFont font = workbook.CreateFont();
                if (bold != null)
                    font.IsBold = bold.Value;
                if (italic != null)
                    font.IsItalic = italic.Value;
                if (size != null)
                    font.FontHeightInPoints = size.Value;
                if (fontColor != null)
                {
                    if (font is XSSFFont)
                        ((XSSFFont)font).SetColor(XssfColor(fontColor.Value));
                    else
                        font.Color = (short)(fontColor.Value + 7);
                }
                style.SetFont(font);
            }
            if (fill != null)
            {
                style.FillPattern = FillPattern.SolidForeground;
                if (style is XSSFCellStyle)
                    ((XSSFCellStyle)style).SetFillForegroundColor(XssfColor(fill.Value));
                else
                    style.FillForegroundColor = (short)(fill.Value + 7);
            }
            if (format != null)
                style.DataFormat = workbook.CreateDataFormat().GetFormat(format);
            if (wrap != null)
                style.WrapText = wrap.Value;
            styles.Add(key, style);
            return style;
        }
    }
}
