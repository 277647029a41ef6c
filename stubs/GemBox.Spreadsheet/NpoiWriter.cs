// Stand-in for the GemBox.Spreadsheet component, written for this project: copies a worksheet with its
// values, formulas and styles into an NPOI workbook for saving.
using System;
using System.Collections.Generic;
using System.Drawing;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace GemBox.Spreadsheet
{
    internal class NpoiWriter
    {
        private readonly IWorkbook workbook;
        private readonly Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();
        private readonly Dictionary<int, short> colors = new Dictionary<int, short>();
        private short nextColorIndex = 0x3F;

        internal NpoiWriter(IWorkbook workbook)
        {
            this.workbook = workbook;
        }

        internal void Write(ExcelWorksheet source)
        {
            ISheet sheet = workbook.CreateSheet(source.Name);
            int lastColumn = workbook.SpreadsheetVersion.LastColumnIndex;

            // Rows and columns first: NPOI gives a column's style to the cells already in it.
            foreach (KeyValuePair<int, ExcelRow> entry in source.Rows.Items)
            {
                ICellStyle style = GetStyle(entry.Value.Style, null, null);
                if (style == null && !entry.Value.IsHidden)
                    continue;
                IRow row = sheet.GetRow(entry.Key) ?? sheet.CreateRow(entry.Key);
                if (style != null)
                    row.RowStyle = style;
                if (entry.Value.IsHidden)
                    row.ZeroHeight = true;
            }

            foreach (KeyValuePair<int, ExcelColumn> entry in source.Columns.Items)
            {
                ICellStyle style = GetStyle(entry.Value.Style, null, null);
                if (style != null)
                    sheet.SetDefaultColumnStyle(entry.Key, style);
            }

            foreach (ExcelCell cell in source.CellMap.Values)
            {
                ExcelRow sourceRow;
                source.Rows.Items.TryGetValue(cell.Row, out sourceRow);
                ExcelColumn sourceColumn;
                source.Columns.Items.TryGetValue(cell.Column, out sourceColumn);
                ICellStyle style = GetStyle(cell.Style, sourceRow == null ? null : sourceRow.Style, sourceColumn == null ? null : sourceColumn.Style);
                if (!cell.IsUsed && style == null)
                    continue;

                IRow row = sheet.GetRow(cell.Row) ?? sheet.CreateRow(cell.Row);
                ICell target = row.CreateCell(cell.Column);
                if (style != null)
                    target.CellStyle = style;
                if (!string.IsNullOrEmpty(cell.FormulaText))
                    target.SetCellFormula(cell.FormulaText.TrimStart('='));
                else
                    SetValue(target, cell.Value);
            }

            foreach (CellRange range in source.MergedRanges)
                sheet.AddMergedRegion(new CellRangeAddress(range.FirstRow, Math.Min(range.LastRow, workbook.SpreadsheetVersion.LastRowIndex),
                    range.FirstColumn, Math.Min(range.LastColumn, lastColumn)));

            foreach (KeyValuePair<int, ExcelColumn> entry in source.Columns.Items)
                if (entry.Value.IsAutoFit)
                    sheet.AutoSizeColumn(entry.Key);

            // The file carries the results of its formulas, so a reader without a calculation engine
            // sees them; a formula NPOI cannot evaluate is left for the spreadsheet program to compute.
            IFormulaEvaluator evaluator = workbook.GetCreationHelper().CreateFormulaEvaluator();
            foreach (ExcelCell cell in source.CellMap.Values)
            {
                if (string.IsNullOrEmpty(cell.FormulaText))
                    continue;
                try
                {
                    evaluator.EvaluateFormulaCell(sheet.GetRow(cell.Row).GetCell(cell.Column));
                }
                catch (Exception)
                {
                }
            }
            sheet.ForceFormulaRecalculation = true;
        }

        private static void SetValue(ICell target, object value)
        {
            if (value == null)
                return;
            if (value is string)
                target.SetCellValue((string)value);
            else if (value is bool)
                target.SetCellValue((bool)value);
            else if (value is DateTime)
                target.SetCellValue((DateTime)value);
            else if (value is IConvertible && !(value is char))
                target.SetCellValue(Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture));
            else
                target.SetCellValue(value.ToString());
        }

        // The cell's own settings win over its row's, the row's over its column's.
        private ICellStyle GetStyle(CellStyle cell, CellStyle row, CellStyle column)
        {
            CellStyle[] layers = { cell, row, column };
            Color? fontColor = null, fill = null;
            int? size = null, weight = null;
            string format = null;
            bool? wrap = null;
            foreach (CellStyle s in layers)
            {
                if (s == null)
                    continue;
                fontColor = fontColor ?? s.Font.FontColor;
                size = size ?? s.Font.FontSize;
                weight = weight ?? s.Font.FontWeight;
                format = format ?? s.NumberFormatText;
                wrap = wrap ?? s.Wrap;
                if (fill == null && !s.FillPattern.PatternBackgroundColor.IsEmpty)
                    fill = s.FillPattern.PatternBackgroundColor;
            }
            if (fontColor == null && fill == null && size == null && weight == null && format == null && wrap == null)
                return null;

            string key = string.Concat(fontColor.HasValue ? fontColor.Value.ToArgb().ToString() : "", "|", fill.HasValue ? fill.Value.ToArgb().ToString() : "", "|",
                size, "|", weight, "|", format, "|", wrap);
            ICellStyle style;
            if (styles.TryGetValue(key, out style))
                return style;

            style = workbook.CreateCellStyle();
            if (fontColor != null || size != null || weight != null)
            {
                IFont font = workbook.CreateFont();
                if (fontColor != null)
                    font.Color = GetColorIndex(fontColor.Value);
                if (size != null)
                    font.FontHeightInPoints = size.Value;
                if (weight != null)
                    font.IsBold = weight.Value >= ExcelFont.BoldWeight;
                style.SetFont(font);
            }
            if (fill != null)
            {
                style.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
                style.FillForegroundColor = GetColorIndex(fill.Value);
            }
            if (format != null)
                style.DataFormat = workbook.CreateDataFormat().GetFormat(format);
            if (wrap != null)
                style.WrapText = wrap.Value;
            styles.Add(key, style);
            return style;
        }

        // A colour of the .xls palette: an exact match, else a palette slot set to it (from the top of
        // the palette down), else the nearest colour once the slots run out.
        private short GetColorIndex(Color color)
        {
            short index;
            if (colors.TryGetValue(color.ToArgb(), out index))
                return index;
            HSSFPalette palette = ((HSSFWorkbook)workbook).GetCustomPalette();
            HSSFColor found = palette.FindColor(color.R, color.G, color.B);
            if (found != null)
                index = found.Indexed;
            else if (SkipTakenSlots() >= 0x08)
            {
                index = nextColorIndex--;
                palette.SetColorAtIndex(index, color.R, color.G, color.B);
            }
            else
                index = palette.FindSimilarColor(color.R, color.G, color.B).Indexed;
            colors.Add(color.ToArgb(), index);
            return index;
        }

        private short SkipTakenSlots()
        {
            while (colors.ContainsValue(nextColorIndex))
                nextColorIndex--;
            return nextColorIndex;
        }
    }
}
