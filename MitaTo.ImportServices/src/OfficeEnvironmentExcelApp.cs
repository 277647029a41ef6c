using System;
using System.IO;

using Microsoft.Office.Interop.Excel;
using Color = System.Drawing.Color;
using ColorTranslator = System.Drawing.ColorTranslator;

using System.Collections;

using System.Reflection;
using System.Windows.Forms;

using System.Diagnostics;
using System.Threading;
using System.Globalization;

namespace MitaTo.ImportServices
{
  /// <summary>
  /// Provides a global access to Excel exporting functions.
  /// </summary>
  public class OfficeEnvironmentExcelApp
  {
    /// <summary>
    /// Initializes the Excel application.
    /// </summary>
    public OfficeEnvironmentExcelApp()
    {
      // initializes the color index
      ResetColorTable();

      PrepareCurrentCulture();
    }

    #region thread culture

    /// <summary>
    /// The executing thread.
    /// </summary>
    private Thread originalThread;

    /// <summary>
    /// Current culture of the executing thread.
    /// </summary>
    private CultureInfo originalCulture;

    /// <summary>
    /// Prepares the internal thread to be used with a specified culture.
    /// </summary>
    private void PrepareCurrentCulture()
    {
      // store original culture
      originalThread = Thread.CurrentThread;
      // The thread is stored together with its culture, so RestoreCurrentCulture later sets that
      // same thread back, even if it is called from another thread.
      originalCulture = originalThread.CurrentCulture;

      try
      {
        // set temporary US culture (to be able to set some properties without exceptions)
        originalThread.CurrentCulture = new CultureInfo("en-US");
      }
      finally
      {
        // restore original culture
        RestoreCurrentCulture();
      }
    }

    /// <summary>
    /// Restores the original culture of this thread.
    /// </summary>
    private void RestoreCurrentCulture()
    {
      // restore original culture
      originalThread.CurrentCulture = originalCulture;
    }

    #endregion

    #region formatting

    /// <summary>
    /// Sets a formula depending upon certain conditions.
    /// </summary>
    /// <remarks>If formula1 and cells1 resp. or formula2 and cells2 resp. do not match then the basic format will remain unchanged.</remarks>
    /// <param name="worksheet">The worksheet to be used.</param>
    /// <param name="row">The target row. The first row has index 1.</param>
    /// <param name="column">The target column. The first column has index 1.</param>
    /// <param name="condition">The condition to be used.</param>
    /// <param name="formula1">The 1st formula.</param>
    /// <param name="cellPositions1">The given positions of the 1st formula's arguments.</param>
    /// <param name="formula2">The 2nd formula.</param>
    /// <param name="cellPositions2">The given positions of the 2nd formula's arguments.</param>
    public static void SetFormulaWithCondition(Worksheet worksheet, int row, int column, string condition, string formula1, ArrayList cellPositions1, string formula2, ArrayList cellPositions2)
    {
      ArrayList addresses1 = new ArrayList();
      foreach (ExcelPosition position in cellPositions1)
      {
        string address = GetAddress(worksheet, position.Row, position.Column);
        addresses1.Add(address);
      }

      ArrayList addresses2 = new ArrayList();
      foreach (ExcelPosition position in cellPositions2)
      {
        string address = GetAddress(worksheet, position.Row, position.Column);
        addresses2.Add(address);
      }

      object[] a = addresses1.ToArray();
      object[] b = addresses2.ToArray();

      // {0}, {1} and so on in the formula refer to the positions in list order. Literal braces in
      // a formula must be doubled, or string.Format throws.
      string formula1f = string.Format(formula1, a);
      string formula2f = string.Format(formula2, b);

			// "=IF(B7<>"","""&B7&"","&C7&",1.52)", R8, S8
      string formula = string.Format("=IF({0},{1},{2})", condition, formula1f, formula2f);
			SetFormula(worksheet, row, column, formula);
    }

    /// <summary>
    /// Sets a formula depending upon certain conditions and formats the cell as 'User Defined with [currency symbol] formatting'.
    /// </summary>
    /// <remarks>If formula1 and cells1 resp. or formula2 and cells2 resp. do not match then the basic format will remain unchanged.</remarks>
    /// <param name="worksheet">The worksheet to be used.</param>
    /// <param name="row">The target row. The first row has index 1.</param>
    /// <param name="column">The target column. The first column has index 1.</param>
    /// <param name="condition">The condition to be used.</param>
    /// <param name="formula1">The 1st formula.</param>
    /// <param name="cells1">The 1st formula's arguments in string format (e.g. "A3:B3").</param>
    /// <param name="formula2">The 2nd formula.</param>
    /// <param name="cells2">The 2nd formula's arguments in string format.</param>
    public static void SetCurrencyFormulaWithCondition(Worksheet worksheet, int row, int column, string condition, string formula1, ArrayList cells1, string formula2, ArrayList cells2)
    {
			SetFormulaWithCondition(worksheet, row, column, condition, formula1, cells1, formula2, cells2);
			// The number format is set after the formula, so the formula assignment does not reset
			// it.
			SetFormatCurrency(worksheet, row, column);
		}

    /// <summary>
    /// Sets a formula depending upon certain conditions and formats the cell as 'User Defined with [currency symbol] formatting'.
    /// </summary>
    /// <remarks>If formula1 and cells1 resp. or formula2 and cells2 resp. do not match then the basic format will remain unchanged.</remarks>
    /// <param name="row">The target row. The first row has index 1.</param>
    /// <param name="column">The target column. The first column has index 1.</param>
    /// <param name="condition">The condition to be used.</param>
    /// <param name="formula1">The 1st formula.</param>
    /// <param name="cells1">The 1st formula's arguments in string format.</param>
    /// <param name="formula2">The 2nd formula.</param>
    /// <param name="cells2">The 2nd formula's arguments in string format (e.g. "A3:B3").</param>
    public void SetCurrencyFormulaWithCondition(int row, int column, string condition, string formula1, ArrayList cells1, string formula2, ArrayList cells2)
    {
      SetCurrencyFormulaWithCondition(ExcelWorksheet, row, column, condition, formula1, cells1, formula2, cells2);
    }

    #endregion


    public void SetColorFormatCondition(Worksheet worksheet, int row, int column, string condition, object cellColor)
    {
      // http://support.microsoft.com/default.aspx?scid=kb;en-us;294930
      ((Range)worksheet.Cells[row, column]).FormatConditions.Add(XlFormatConditionType.xlExpression, XlFormatConditionOperator.xlEqual, condition, null, null, null, null, null);

      // FormatConditions[1] is the first condition on the cell. The colour is applied to that
      // entry, and cellColor is a palette index, not an RGB value.
      FormatCondition condition1 = (FormatCondition)((Range)worksheet.Cells[row, column]).FormatConditions[1];
      condition1.Interior.ColorIndex = cellColor;

    }

    public void SetColorFormatCondition(int row, int column, string condition, object cellColor)
    {
      SetColorFormatCondition(ExcelWorksheet, row, column, condition, cellColor);
    }


    /// <summary>
    /// Set a property to a target depending of the current culture.
    /// </summary>
    /// <param name="target">The target of the setting operation.</param>
    /// <param name="name">The name of the property to be set.</param>
    /// <param name="args">The arguments needed to set the property.</param>
    /// <returns>The returned object.</returns>
    static private object SetPropertyInternational(object target, string name, params object[] args)
    {
      // The en-US culture passed here lets the COM call read the formula or number format string
      // in US notation, with commas as argument separators and dots as decimal points, whatever
      // the thread culture is.
      return target.GetType().InvokeMember(name, BindingFlags.SetProperty | BindingFlags.Instance  | BindingFlags.Public, null, target, args, new CultureInfo("en-US"));
    }

    /// <summary>
    /// Gets the contents of a cell.
    /// </summary>
    /// <param name="worksheet">The worksheet to be used.</param>
    /// <param name="row">The target row. The first row has index 1.</param>
    /// <param name="column">The target column. The first column has index 1.</param>
    /// <returns>The cell value (-> value2).</returns>
    public static object GetValue(Worksheet worksheet, int row, int column)
    {
      Range range = (Range)worksheet.Cells[row, column];

      return range.Value2;
    }

    /// <summary>
    /// Sets the contents of a cell.
    /// </summary>
    /// <param name="worksheet">The worksheet to be used.</param>
    /// <param name="row">The target row. The first row has index 1.</param>
    /// <param name="column">The target column. The first column has index 1.</param>
    /// <param name="cellValue">The target cellvalue (-> value2). Will be set as object to be able to fit global needs.</param>
    public static void SetValue(Worksheet worksheet, int row, int column, object cellValue)
    {
      Range range = (Range)worksheet.Cells[row, column];

      range.Value2 = cellValue;
    }


    public static void SetStringValue(Worksheet worksheet, int row, int column, object cellValue)
    {
      Range range = (Range) worksheet.Cells[row, column];
      // The leading apostrophe makes the spreadsheet store the value as text, so leading zeros,
      // dates and strings starting with "=" are not converted. The apostrophe itself is not shown
      // in the cell.
      range.Value2 = "'" + cellValue;
    }

    public void SetStringValue(int row, int column, object cellValue)
    {
      SetStringValue(ExcelWorksheet, row, column, cellValue);
    }

    public static void SetFontSize(Worksheet worksheet, int row, int column, object size)
    {
      Range range = (Range)worksheet.Cells[row, column];

      range.Font.Size = size;
    }

    public static void SetFontBold(Worksheet worksheet, int row, int column, object bold)
    {
      Range range = (Range)worksheet.Cells[row, column];

      range.Font.Bold = bold;
    }

    public static void SetValidationList(Worksheet worksheet, int row, int column, int listStartRow, int listStartColumn, int listEndRow, int listEndColumn)
    {
      // The list source is an absolute range such as =$H$1:$H$10 on the same sheet.
      string formula = string.Format("={0}:{1}", GetAddress(worksheet, listStartRow, listStartColumn), GetAddress(worksheet, listEndRow, listEndColumn));

      Range range = (Range)worksheet.Cells[row, column];
      // Validation.Add throws if the cell already has validation, so any existing rule is removed
      // first.
      range.Validation.Delete();
      range.Validation.Add(XlDVType.xlValidateList, XlDVAlertStyle.xlValidAlertStop, XlFormatConditionOperator.xlBetween, formula, null);
      range.Validation.IgnoreBlank = true;
      range.Validation.InCellDropdown = true;
      range.Validation.ShowInput = true;
      range.Validation.ShowError = true;
    }

    public void SetValidationList(int row, int column, int listStartRow, int listStartColumn, int listEndRow, int listEndColumn)
    {
      SetValidationList(ExcelWorksheet, row, column, listStartRow, listStartColumn, listEndRow, listEndColumn);
    }

    /// <summary>
    /// Sets the color of a cell. The color is converted to a color from the color palette.
    /// </summary>
    /// <param name="worksheet">The worksheet to be used.</param>
    /// <param name="row">The target row. The first row has index 1.</param>
    /// <param name="column">The target column. The first column has index 1.</param>
    /// <param name="color">The target color.</param>
    public void SetColor(Worksheet worksheet, int row, int column, Color cellColor)
    {
      int colorIndex = GetExcelColorIndex(cellColor);

      Range range = (Range)worksheet.Cells[row, column];
      range.Interior.ColorIndex = colorIndex;
    }

    public void SetColor(int row, int column, Color cellColor)
    {
      SetColor(ExcelWorksheet, row, column, cellColor);
    }

    /// <summary>
    /// Sets the color of a whole row. The color is converted to a color from the color palette.
    /// </summary>
    /// <param name="worksheet">The worksheet to be used.</param>
    /// <param name="row">The target row. The first row has index 1.</param>
    /// <param name="color">The target color.</param>
    public void SetRowColor(Worksheet worksheet, int row, Color cellColor)
    {
      int colorIndex = GetExcelColorIndex(cellColor);

      Range range = (Range)worksheet.Cells[row,1];
      // The colour index comes from the palette slot that GetExcelColorIndex assigned, and it
      // covers the whole row, not just the used columns.
      range.EntireRow.Interior.ColorIndex = colorIndex;
    }

    public void SetCellText(int row, int column, string cellText, int fontSize, bool bold)
    {
      SetValue(ExcelWorksheet, row, column, cellText);
      SetFontSize(ExcelWorksheet, row, column, fontSize);
      SetFontBold(ExcelWorksheet, row, column, bold);
    }

    public void SetCellColor(int row, int column, Color cellColor)
    {
      SetColor(ExcelWorksheet, row, column, cellColor);
    }

    /// <summary>
    /// Gets the color of a particular cell.
    /// </summary>
    /// <param name="row"></param>
    /// <param name="column"></param>
    /// <returns></returns>
    public object GetCellColor(int row, int column)
    {
      Range range = (Range)ExcelWorksheet.Cells[row, column];
      return range.Interior.ColorIndex;
    }

    public void SetRowColor(int row, Color cellColor)
    {
      SetRowColor(ExcelWorksheet, row, cellColor);
    }

    /// <summary>
    /// Sets the font color of a whole column. The color is converted to a color from the color palette.
    /// </summary>
    /// <param name="column">The target column. The first column has index 1.</param>
    /// <param name="color">The target color.</param>
    public void SetColumnColor(int column, Color color)
    {
      int colorIndex = GetExcelColorIndex(color);

      Range range = (Range)ExcelWorksheet.Cells[1, column];
      // This sets the font colour of the whole column, not its fill.
      range.EntireColumn.Font.ColorIndex = colorIndex;
    }

    /// <summary>
    /// Sets the size of a whole column.
    /// </summary>
    /// <param name="column"></param>
    /// <param name="width"></param>
    public void SetColumnWidth(int column, int width)
    {
      Range range = (Range)ExcelWorksheet.Cells[1, column];
      range.EntireColumn.ColumnWidth = width;
    }

    /// <summary>
    /// Sets a whole row to bold.
    /// </summary>
    public void SetRowBold(int row)
    {
      Range range = (Range)ExcelWorksheet.Cells[row, 1];
      range.EntireRow.Font.Bold = true;
    }

		public static void HideRow(Worksheet worksheet, int row)
		{
			Range range = (Range) worksheet.Cells[row, 1];
			range.EntireRow.Hidden = true;
		}

		public void HideRow(int row)
		{
			HideRow(ExcelWorksheet, row);
		}

		/// <summary>
		/// Gets a string representation of a particular cell, eg. A$1 or $C$12.
		/// </summary>
		/// <param name="row"></param>
		/// <param name="column"></param>
		/// <returns></returns>
		public static string GetAddress(Worksheet worksheet, int row, int column)
    {
      Range range = (Range)worksheet.Cells[row, column];
      // Both the row and column numbers are passed as the absolute flags. Any nonzero value counts
      // as true, so for valid cells the result is fully absolute, for example row 12, column 3
      // gives $C$12.
      return range.get_Address(row, column, XlReferenceStyle.xlA1, null, null);
    }

    /// <summary>
    /// Gets a string representation of a particular cell, eg. A$1 or $C$12.
    /// </summary>
    /// <param name="row"></param>
    /// <param name="column"></param>
    /// <returns></returns>
    public string GetCellAddress(int row, int column)
    {
      Range range = (Range)ExcelWorksheet.Cells[row, column];
      return range.get_Address(row, column, XlReferenceStyle.xlA1, null, null);
    }

    /// <summary>
    /// Gets the global formatprovider that should be used for formatting.
    /// The CultureInfo of the current thread is used.
    /// </summary>
    public static IFormatProvider CurrentFormatProvider
    {
      get
      {
        // The provider is built once and cached in a static field. The culture of the first thread
        // that reads it is used by every later caller.
        if (currentFormatProvider == null)
        {
          // get numberformat from current windows settings
          CultureInfo culture = new CultureInfo(Thread.CurrentThread.CurrentCulture.LCID);

          // overwrite currency symbol in numberformat with correct symbol from RegionInfo
          culture.NumberFormat.CurrencySymbol = RegionInfo.CurrentRegion.CurrencySymbol;

          currentFormatProvider = culture;
        }
        return currentFormatProvider;
      }
    }

    /// <summary>
    /// Converts a given string representation for use as Excel worksheet name. It adds ", Seite {pageNo}".
    /// </summary>
    /// <param name="description">The original description (Workorder.Description)</param>
    /// <param name="pageNo">The number of the page (Worksheet.Index)</param>
    /// <returns>The converted string representation.</returns>
    public static string ConvertToExcelWorksheetName(string description, int pageNo)
    {
      // Only an exact empty string is replaced. A null description fails at Replace below.
      if (description == string.Empty) description = "Unbenannt";

      string[] worksheetReplaceStrings = 
			{
				":",
				@"\",
				@"/",
				@"?",
				@"*",
				@"[",
				@"]",
				@"&"
      };

      // These are characters a sheet name may not contain. They are removed, not replaced, so
      // "A/B" becomes "AB".
      foreach (string toRemove in worksheetReplaceStrings)
        description = description.Replace(toRemove, "");

      // The full text has at most 30 characters + ", Seite {pageNo}"
      string format = "{0}, Seite {1}";
      // format.Length is 14, so len = 22 minus the digit count of pageNo. For pageNo 3 the
      // description keeps at most 21 characters, and with ", Seite 3" the name has exactly 30
      // characters. This stays under the spreadsheet limit of 31 characters for sheet names.
      int len = 30 - format.Length + 6 - pageNo.ToString().Length;

      if (description.Length > len) description = description.Substring(0, len);

      return string.Format(format, description, pageNo);
    }

    /// <summary>
    /// Converts a given string representation for use as Excel filename.
    /// </summary>
    /// <param name="filename">The original filename</param>
    /// <returns>The converted string representation.</returns>
    public static string ConvertToExcelFilename(string filename)
    {
      // Only the empty string is replaced. A null name fails at Replace below.
      if (filename == string.Empty) filename = "Unbenannt";

      string[] filenameReplaceStrings = 
			{
				":",
				@"\",
				@"/",
				@"?",
				@"*",
				@"[",
				@"]",
				@"&"
      };

      // The same character set as for sheet names is removed. Other characters not allowed in file
      // names, such as < > | and ", are kept.
      foreach (string toRemove in filenameReplaceStrings)
        filename = filename.Replace(toRemove, "");

      return filename;
    }

    #region private / internal

    public Microsoft.Office.Interop.Excel.Application ExcelApplication
    {
      get
      {
        if (excelApplication == null)
        {
          try
          {
            excelApplication = new Microsoft.Office.Interop.Excel.ApplicationClass();
          }
          catch(Exception e)
          {
            // http://support.microsoft.com/kb/302084
            // http://support.microsoft.com/default.aspx/kb/302084/de

            string caption = "Excel-Export";
            string message = "Es konnte keine Verbindung zu Microsoft Excel hergestellt werden.";
            message += "\n\nDetails:";
            message +=       "\n" + e.Message;
            message += "\n\nDer Vorgang wird abgebrochen.";

            MessageBox.Show(message, caption);
            
            // The field is cleared, so the next access tries to start the program again.
            excelApplication = null;
            return null;
          }

          try
          {
            excelApplication.Caption = excelCaption;
            // Making the new instance visible once checks that it reacts to calls before any
            // workbook is created. Both failure paths show a message and return null, so callers
            // must check for null.
            excelApplication.Visible = true;
          }
          catch (Exception e)
          {
            string caption = "Excel-Export";
            string message = "Microsoft Excel konnte nicht angesprochen werden.";
            message += "\n\nDetails:";
            message +=       "\n" + e.Message;
            message += "\n\nDer Vorgang wird abgebrochen.";

            MessageBox.Show(message, caption);

            excelApplication = null;
            return null;
          }

          // The instance is hidden again so the export runs without showing the window.
          excelApplication.Visible = false;
        }
        return excelApplication;
      }
      set
      {
        excelApplication = value;
      }
    }

    /// <summary>
    /// Ensures that the path where the generated excel files are stored exists. If there is no folder yet it is created.
    /// </summary>
    public bool CheckApplicationTempPath()
    {
      DirectoryInfo directory = new DirectoryInfo(ApplicationTempPath);
      // Create also builds any missing parent folders. Failures surface as exceptions, so true is
      // the only value this returns.
      if (!directory.Exists) directory.Create();
      return true;
    }

    public string ApplicationTempPath
    {
      get
      {
        return System.Windows.Forms.Application.StartupPath + @"\Temp";
      }
    }

    /// <summary>
    /// Resets the Excel color table to the base values.
    /// </summary>
    public void ResetColorTable()
    {
      excelColorTable = new Hashtable();
      // 45 is the first palette slot that GetExcelColorIndex redefines. The slots below it keep
      // their standard colours.
      excelColorIndex = 45;
    }

    public Worksheet ExcelWorksheet
    {
      get
      {
        if (excelWorksheet == null)
        {
          // null is passed on when the spreadsheet program is unavailable. IsWorksheetAvailable
          // relies on this.
          if (ExcelWorkbook == null) return null;

          // Worksheets[1] is the first sheet of the new workbook. A sheet is added only if that
          // lookup yields null.
          excelWorksheet = (Worksheet)ExcelWorkbook.Worksheets[1];
          if (excelWorksheet == null)
            excelWorksheet = (Worksheet)ExcelWorkbook.Worksheets.Add(
              Type.Missing, Type.Missing, 1, Type.Missing);
        }
        return excelWorksheet;
      }
      set
      {
        excelWorksheet = value;
      }
    }

    public void CreateWorksheet(string worksheetName)
    {
      AddExcelWorksheet();
      // The name must already be valid, for example from ConvertToExcelWorksheetName. Names that
      // are invalid or used twice make the spreadsheet program throw.
      ExcelWorksheet.Name = worksheetName;
    }

    public bool IsAvailable
    {
      get
      {
        // Availability here means only that the temp folder exists. It does not start the
        // spreadsheet program.
        return CheckApplicationTempPath();
      }
    }

    public bool IsWorksheetAvailable
    {
      get
      {
        return (ExcelWorksheet != null);
      }
    }

    public void AddExcelWorksheet()
    {
      // Type.Missing for Before and After plus a count of 1 adds one sheet, which becomes the
      // current target for all instance methods.
      excelWorksheet = (Worksheet)ExcelWorkbook.Worksheets.Add(
        Type.Missing, Type.Missing, 1, Type.Missing);
    }

    public static void SetFormula(Worksheet worksheet, int row, int column, string formula)
    {
      Range range = (Range) worksheet.Cells[row, column];
      SetPropertyInternational(range, "Formula", new object[] {formula});
    }

    public static void SetFormatCurrency(Worksheet worksheet, int row, int column)
    {
			try
			{
				Range range = (Range)worksheet.Cells[row, column];
				// The "$" in this format is a literal character in the format string. Setting it
				// through SetPropertyInternational keeps the separators in US notation.
				SetPropertyInternational(range, "NumberFormat", new object[] { "#,##0.00 $" });
			}
			catch(Exception){}
    }

    public static void SetCurrencyValue(Worksheet worksheet, int row, int column, decimal currencyValue)
    {
			bool ok = false;

      Range range = (Range) worksheet.Cells[row, column];
      try
      {
      	// The decimal is first written as a number. If that or the format fails, the second
      	// attempt writes its string form in the current .NET culture.
      	range.Value2 = currencyValue;
				SetPropertyInternational(range, "NumberFormat", new object[] { "#,##0.00 $" });
				ok = true;
			}
			catch(Exception){}

			// Any exception in either attempt is swallowed, so the cell may stay empty or
			// unformatted without notice to the caller.
			if (ok) return;

			try
			{
				range.Value2 = currencyValue.ToString();
				SetPropertyInternational(range, "NumberFormat", new object[] { "#,##0.00 $" });
			}
			catch(Exception){}
    }

    public void SetCurrencyValue(int row, int column, decimal currencyValue)
    {
      SetCurrencyValue(ExcelWorksheet, row, column, currencyValue);
    }

    public static void SetFormatWeight(Worksheet worksheet, int row, int column)
    {
			try
			{
				Range range = (Range)worksheet.Cells[row, column];
				// Three decimals with a literal "kg" suffix. Failures are ignored, so the cell may
				// keep its previous format.
				SetPropertyInternational(range, "NumberFormat", new object[] { "##0.000 \"kg\"" });
			}
			catch(Exception){}
    }

    public static void SetWeightValue(Worksheet worksheet, int row, int column, float weightValue)
    {
			try
			{
				Range range = (Range)worksheet.Cells[row, column];
				range.Value2 = weightValue;
				SetPropertyInternational(range, "NumberFormat", new object[] { "##0.000 \"kg\"" });
			}
			catch(Exception){}
    }

    public void SetRowWrapText(int row, bool wrapText)
    {
      Range range = (Range)ExcelWorksheet.Cells[row, 1];
      range.EntireRow.WrapText = wrapText;
    }

    public void SetRowMergeCells(int row, bool mergeCells)
    {
      Range range = (Range)ExcelWorksheet.Cells[row, 1];
      range.EntireRow.MergeCells = mergeCells;
    }
    
    public void SetWeightValue(int row, int column, float weightValue)
    {
      SetWeightValue(ExcelWorksheet, row, column, weightValue);
    }

    /// <summary>
    /// Sets a SUM computation (rows only) and formats the cell as 'User Defined with "$" formatting'.
    /// </summary>
    /// <param name="worksheet">The worksheet to be used.</param>
    /// <param name="row">The target row. The first row has index 1.</param>
    /// <param name="column">The target column. The first column has index 1.</param>
    /// <param name="row1">The row of the first cell to be used.</param>
    /// <param name="column1">The column of the first cell to be used.</param>
    /// <param name="row2">The target row. The first row has index 1.</param>
    /// <param name="column2">The target column. The first column has index 1.</param>
    public static void SetCurrencySum(Worksheet worksheet, int row, int column, int row1, int column1, int row2, int column2)
    {
      SetSum(worksheet, row, column, row1, column1, row2, column2);
      SetFormatCurrency(worksheet, row, column);
    }

    public void SetCurrencySum(int row, int column, int row1, int column1, int row2, int column2)
    {
      SetCurrencySum(ExcelWorksheet, row, column, row1, column1, row2, column2);
    }

    public static void SetCurrencySum(Worksheet worksheet, int row, int column, int row1, int column1, int row2, int column2, ArrayList rowList, int rowListColumn)
    {
      SetSum(worksheet, row, column, row1, column1, row2, column2, rowList, rowListColumn);
      SetFormatCurrency(worksheet, row, column);
    }

    public void SetCurrencySum(int row, int column, int row1, int column1, int row2, int column2, ArrayList rowList, int rowListColumn)
    {
      SetCurrencySum(ExcelWorksheet, row, column, row1, column1, row2, column2, rowList, rowListColumn);
    }

    /// <summary>
    /// Sets a SUM computation (rows only) and formats the cell as 'User Defined with "kg" formatting'.
    /// </summary>
    /// <param name="worksheet">The worksheet to be used.</param>
    /// <param name="row">The target row. The first row has index 1.</param>
    /// <param name="column">The target column. The first column has index 1.</param>
    /// <param name="row1">The row of the first cell to be used.</param>
    /// <param name="column1">The column of the first cell to be used.</param>
    /// <param name="row2">The target row. The first row has index 1.</param>
    /// <param name="column2">The target column. The first column has index 1.</param>
    public static void SetWeightSum(Worksheet worksheet, int row, int column, int row1, int column1, int row2, int column2)
    {
      SetSum(worksheet, row, column, row1, column1, row2, column2);
      SetFormatWeight(worksheet, row, column);
    }

    public void SetWeightSum(int row, int column, int row1, int column1, int row2, int column2)
    {
      SetWeightSum(ExcelWorksheet, row, column, row1, column1, row2, column2);
    }

    public static void SetWeightSum(Worksheet worksheet, int row, int column, int row1, int column1, int row2, int column2, ArrayList rowList, int rowListColumn)
    {
      SetSum(worksheet, row, column, row1, column1, row2, column2, rowList, rowListColumn);
      SetFormatWeight(worksheet, row, column);
    }

    public void SetWeightSum(int row, int column, int row1, int column1, int row2, int column2, ArrayList rowList, int rowListColumn)
    {
      SetWeightSum(ExcelWorksheet, row, column, row1, column1, row2, column2, rowList, rowListColumn);
    }

    /// <summary>
    /// Sets a PRODUCT computation (rows only) and formats the cell as 'User Defined with "$" formatting'.
    /// </summary>
    /// <param name="worksheet">The worksheet to be used.</param>
    /// <param name="row">The target row. The first row has index 1.</param>
    /// <param name="column">The target column. The first column has index 1.</param>
    /// <param name="row1">The row of the first cell to be used.</param>
    /// <param name="column1">The column of the first cell to be used.</param>
    /// <param name="row2">The target row. The first row has index 1.</param>
    /// <param name="column2">The target column. The first column has index 1.</param>
    public static void SetCurrencyProduct(Worksheet worksheet, int row, int column, int row1, int column1, int row2, int column2)
    {
      SetProduct(worksheet, row, column, row1, column1, row2, column2);
      SetFormatCurrency(worksheet, row, column);
    }

    /// <summary>
    /// Sets a SUM computation (rows only).
    /// </summary>
    /// <param name="worksheet">The worksheet to be used.</param>
    /// <param name="row">The target row. The first row has index 1.</param>
    /// <param name="column">The target column. The first column has index 1.</param>
    /// <param name="row1">The row of the first cell to be used.</param>
    /// <param name="column1">The column of the first cell to be used.</param>
    /// <param name="row2">The target row. The first row has index 1.</param>
    /// <param name="column2">The target column. The first column has index 1.</param>
    public static void SetSum(Worksheet worksheet, int row, int column, int row1, int column1, int row2, int column2)
    {
      if (row2 < row1)
      {
      	SetValue(worksheet, row, column, 0);
				SetCurrencyValue(worksheet, row, column, 0M);
        return;
      }

      string cell1 = GetAddress(worksheet, row1, column1);
			// This points one row past row2 on purpose, and the OFFSET in the formula below steps
			// back by one.
			string cell2 = GetAddress(worksheet, row2 + 1, column2);

      // The range ends at OFFSET of the row below row2, moved up by one, so it still covers row1
      // through row2. With row1 = 2 and row2 = 5 on column A this gives
      // =SUM($A$2:OFFSET($A$6,-1,0)). Rows inserted directly above the anchor row are then
      // included in the sum.
      string formula = string.Format("=SUM({0}:OFFSET({1},-1,0))", cell1, cell2);

      SetFormula(worksheet, row, column, formula);
    }

    public void SetSum(int row, int column, int row1, int column1, int row2, int column2)
    {
      SetSum(ExcelWorksheet, row, column, row1, column1, row2, column2);
    }

    public void SetSum(int row, int column, int row1, int column1, int row2, int column2, ArrayList rowList, int rowListColumn)
    {
      SetSum(ExcelWorksheet, row, column, row1, column1, row2, column2, rowList, rowListColumn);
    }

    /// <summary>
    /// Sets a SUM computation (rows only).
    /// </summary>
    /// <param name="worksheet">The worksheet to be used.</param>
    /// <param name="row">The target row. The first row has index 1.</param>
    /// <param name="column">The target column. The first column has index 1.</param>
    /// <param name="row1">The row of the first cell to be used.</param>
    /// <param name="column1">The column of the first cell to be used.</param>
    /// <param name="row2">The target row. The first row has index 1.</param>
    /// <param name="column2">The target column. The first column has index 1.</param>
    public static void SetSum(Worksheet worksheet, int row, int column, int row1, int column1, int row2, int column2, ArrayList rowList, int rowListColumn)
    {
      // A zero is written only when the range is empty and there are no extra rows. If extra rows
      // exist, the empty range part counts as zero.
      if (row2 < row1 && rowList.Count == 0)
      {
				SetValue(worksheet, row, column, 0);
				return;
      }

      string cell1 = GetAddress(worksheet, row1, column1);
      string cell2 = GetAddress(worksheet, row2+1, column2);

      // The range part is the same as in the overload without a row list. Each extra row is then
      // appended as "+address", so with rowList {9, 12} on column D the formula gets
      // "+$D$9+$D$12".
      string formula = row2 < row1 ? "=0" : string.Format("=SUM({0}:OFFSET({1},-1,0))", cell1, cell2);

      foreach (int extraRow in rowList)
      {
        string cell3 = GetAddress(worksheet, extraRow, rowListColumn);
        formula += string.Format("+{0}", cell3);
      }
      
      SetFormula(worksheet, row, column, formula);
    }

    public static void SetProduct(Worksheet worksheet, int row, int column, int row1, int column1, int row2, int column2)
    {
      string cell1 = GetAddress(worksheet, row1, column1);
      string cell2 = GetAddress(worksheet, row2, column2);
      string formula = string.Format("={0}*{1}", cell1, cell2);
      SetFormula(worksheet, row, column, formula);
    }

    public static void SetRoundUp(Worksheet worksheet, int row, int column, int row1, int column1, int row2, int column2)
    {
      string cell1 = GetAddress(worksheet, row1, column1);
      string cell2 = GetAddress(worksheet, row2, column2);
      string formula = string.Format("=ROUNDUP({0}/{1},0)", cell1, cell2);
      SetFormula(worksheet, row, column, formula);
    }

    public static void SetRoundUpWithCondition(Worksheet worksheet, int row, int column, string condition, int row1, int column1, int row2, int column2)
    {
      string cell1 = GetAddress(worksheet, row1, column1);
      string cell2 = GetAddress(worksheet, row2, column2);

			string s1 = string.Format("ROUNDUP({0}/{1},0)", cell1, cell2);
			string s2 = string.Format("{0}", cell1);
			string formula = string.Format("=IF({0},{1},{2})", condition, s1, s2);

			SetFormula(worksheet, row, column, formula);
    }

    public void SetRoundUpWithCondition(int row, int column, string condition, int row1, int column1, int row2, int column2)
    {
      SetRoundUpWithCondition(ExcelWorksheet, row, column, condition, row1, column1, row2, column2);
    }

    /// <summary>
    /// Sets a formula and formats the cell as 'User Defined with "$" formatting'.
    /// </summary>
    /// <param name="worksheet">The worksheet to be used.</param>
    /// <param name="row">The target row. The first row has index 1.</param>
    /// <param name="column">The target column. The first column has index 1.</param>
    /// <param name="formula">The formula to be used.</param>
    /// <param name="cells">The formula's arguments in string format.</param>
    public static void SetCurrencyFormula(Worksheet worksheet, int row, int column, string formula, ArrayList cells)
    {
      SetFormula(worksheet, row, column, formula, cells);
      SetFormatCurrency(worksheet, row, column);
    }

    public static void SetFormula(Worksheet worksheet, int row, int column, string formula, ArrayList cellPositions)
    {
      ArrayList addresses = new ArrayList();
      foreach (ExcelPosition position in cellPositions)
      {
        string address = GetAddress(worksheet, position.Row, position.Column);
        addresses.Add(address);
      }
      object[] a = addresses.ToArray();
      formula = string.Format(formula, a);
      SetFormula(worksheet, row, column, formula);
    }

    /// <summary>
    /// Gets an object from the global color palette that most closely resembles the specified color.
    /// </summary>
    /// <param name="color">The color to be converted.</param>
    /// <returns>The palette object that fits the input color.</returns>
    public int GetExcelColorIndex(Color color)
    {
      // -1 is returned when no worksheet could be created, for example when the spreadsheet
      // program could not be started.
      if (ExcelWorksheet == null) return -1;

      // Each distinct colour gets one palette slot, starting at 45 and counting up. The palette
      // has 56 entries, so slots 45 to 56 hold twelve distinct colours per ResetColorTable; past
      // 56 the table is reset, and the next new colour takes 45 again. A colour in the table
      // reuses its slot and does not change the palette again.
      if (excelColorTable[color] == null)
			{
        if (excelColorIndex > 56)
          ResetColorTable();
        excelColorTable[color] = excelColorIndex;

        // This overwrites the active workbook's palette entry, so every cell already using this
        // index changes colour as well.
        ExcelWorksheet.Application.ActiveWorkbook.set_Colors(excelColorIndex, ColorTranslator.ToOle(color));

        excelColorIndex++;
      }

      return (int)excelColorTable[color];
    }

		/// <summary>
		/// Deletes the target export file. The execution of any action is in try-catch-blocks. So the method may throw no exception.
		/// </summary>
		/// <returns>True if the deletion was done without errors, false otherwise.</returns>
		public bool DeleteExcelFile()
		{
			FileInfo file = new FileInfo(ExcelFilename);
			// A missing file counts as success. Only a failed delete, for example when the file is
			// still open, returns false after a message.
			if ( file.Exists )
				try
				{
					file.Delete();
				}
				catch(Exception)
				{
					string format = @"Export-Datei {0} konnte nicht gelöscht werden.";
					format += "\nMöglicherweise ist sie noch in Bearbeitung.";
					format += "\n\nDer Vorgang wird abgebrochen.";
					MessageBox.Show(string.Format(format, this.ExcelFilename));
					return false;
				}

			return true;
		}

    /// <summary>
    /// Save the current excel document.
    /// </summary>
    public void ExcelDocumentSave()
    {
      try
      {
        // SaveCopyAs writes the file without renaming the open workbook. Saved = true then stops
        // the close in ExcelDispose from asking whether to save.
        ExcelWorkbook.SaveCopyAs(ExcelFilename);
        ExcelWorkbook.Saved = true;
      }
      catch(Exception)
      {
        string format = @"Export-Datei konnte nicht gespeichert werden.";
        format += "\nDateiname: {0}";
        format += "\n\nDer Vorgang muss manuell durchgeführt werden.";
        MessageBox.Show(string.Format(format, this.ExcelFilename));
      }
    }

    /// <summary>
    /// Closes the in memory document and restores the original culture.
    /// </summary>
    public void Close()
    {
      // The spreadsheet program is shut down before the culture stored in the constructor is put
      // back on the thread.
      ExcelDispose();
      RestoreCurrentCulture();
    }

		public void ExcelDispose()
		{
			// The worksheet and workbook references are released before Close and Quit. Then the
			// two GC passes, each waiting for finalizers, free the remaining runtime wrappers so
			// the spreadsheet process can exit.
			if ( excelWorksheet != null ) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelWorksheet);

			ExcelApplication.Workbooks.Close();
			if ( excelWorkbook != null ) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelWorkbook);

			ExcelApplication.Quit();
			if ( excelApplication != null ) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApplication);

			// The fields are cleared so the next access to the properties creates a new instance,
			// workbook and sheet.
			excelWorksheet = null;
			excelWorkbook = null;
			excelApplication = null;
			System.GC.Collect();
			System.GC.WaitForPendingFinalizers();
			System.GC.Collect();
			System.GC.WaitForPendingFinalizers();
		}

		public void AutoFitWorksheet()
    {
      // Only columns inside the used range are fitted, so call this after all values have been
      // written.
      ExcelWorksheet.UsedRange.Columns.AutoFit();
    }

    /// <summary>
    /// Shows the exported excel file via ShowOfficeFile.
    /// </summary>
    public void ShowExcelDocument()
    {
      ShowOfficeFile(this.ExcelFilename);
    }

    public void SetValue(int row, int column, object cellValue)
    {
      SetValue(ExcelWorksheet, row, column, cellValue);
    }

    public void SetFontSize(int row, int column, int size)
    {
      SetFontSize(ExcelWorksheet, row, column, size);
    }

    public void SetFontBold(int row, int column, object bold)
    {
      SetFontBold(ExcelWorksheet, row, column, bold);
    }

    public static void ShowOfficeFile(string filename)
    {
      try
      {
        // Process.Start with a file name opens it in the program the shell links to the extension.
        Process.Start(filename);
      }
      catch(Exception)
      {
        string format = @"Export-Datei konnte nicht angezeigt werden.";
        format += "\nDateiname: {0}";
        format += "\n\nDer Vorgang muss manuell durchgeführt werden.";
        MessageBox.Show(string.Format(format, filename));
      }
    }

    Microsoft.Office.Interop.Excel.Application excelApplication = null;

    /// <summary>
    /// This is the title text in excel's application title bar.
    /// </summary>
    private string excelCaption = "ConFix_XLS_Export";

    /// <summary>
    /// The current worksheet where data should be stored.
    /// </summary>
    private Microsoft.Office.Interop.Excel.Worksheet excelWorksheet = null;

    /// <summary>
    /// The current workbook where data should be stored.
    /// </summary>
    private Microsoft.Office.Interop.Excel.Workbook excelWorkbook = null;

    /// <summary>
    /// The current color table.
    /// </summary>
    private Hashtable excelColorTable;

    /// <summary>
    /// The global color index.
    /// </summary>
    private int excelColorIndex;

    /// <summary>
    /// The current formatprovider to be used.
    /// </summary>
    private static IFormatProvider currentFormatProvider;

    /// <summary>
    /// The current Excel document name.
    /// </summary>
    private string documentName = string.Empty;

    /// <summary>
    /// Builds a relative filepath / filename for temporary Excel documents.
    /// </summary>
    private string ExcelFilename
    {
      get
      {
        // The file is ApplicationTempPath\<cleaned DocumentName>.xls. An empty name gives
        // Unbenannt.xls, so several exports without names share one file.
        string filename = ApplicationTempPath + "\\" + ConvertToExcelFilename(DocumentName) + ".xls";
        return filename;
      }
    }

    public string DocumentName
    {
      get
      {
        return documentName;
      }
      set
      {
        documentName = value;
      }
    }

    /// <summary>
    /// The current Excel workbook.
    /// </summary>
    public Microsoft.Office.Interop.Excel.Workbook ExcelWorkbook
    {
      get
      {
        if (excelWorkbook == null)
        {
          if (ExcelApplication == null) return null;

          object p1 = Type.Missing;
          // Type.Missing creates a workbook from the default template. If the program cannot be
          // started, null is passed on instead.
          excelWorkbook = ExcelApplication.Workbooks.Add(p1);
        }
        return excelWorkbook;
      }
      set
      {
        excelWorkbook = value;
      }
    }
    #endregion
  }
}
