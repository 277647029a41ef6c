/*
 * Builds a spreadsheet in memory with GemBox.Spreadsheet, saves it as an .xls file in a temp
 * folder and opens it through the shell. The instance holds one lazily created ExcelFile and a
 * current worksheet, chosen by CreateWorksheet or by assigning ExcelWorksheet. Most instance
 * helpers pass that worksheet to a static twin that takes the worksheet explicitly and uses
 * GemBox's zero-based row and column indices. Formulas are built as strings from cell addresses
 * that GetAddress produces. Several writers do nothing while Constants.defaultSetSum is set, and
 * the formatting helpers swallow exceptions. Set DocumentName and call CheckApplicationTempPath
 * before ExcelDocumentSave, then ShowExcelDocument, because both derive the same path from
 * DocumentName.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Collections;
using System.ComponentModel;
using GemBox.Spreadsheet;
using MitaTo.LicenseManager;

namespace Configurator.Business
{
    /// <summary>
    /// Every construction calls LicenseManager.Validate with the provider named here, so an
    /// instance is created only when that check grants a license; otherwise the constructor throws
    /// LicenseException.
    /// </summary>
    [LicenseProvider(typeof(MitaToLicenseProvider))]
    public class OfficeEnvironment
    {
        /// <summary>
        /// Stays null until the ExcelFile getter first runs; after that, every worksheet is added
        /// to this one workbook.
        /// </summary>
        private ExcelFile excelFile = null;
        /// <summary>
        /// Set to empty by the constructor; ExcelFilename turns it into the file name on each
        /// access.
        /// </summary>
        private string documentName;
        /// <summary>
        /// The target of every instance helper; while it is null those helpers throw
        /// NullReferenceException, so check IsWorksheetAvailable first.
        /// </summary>
        private ExcelWorksheet excelWorksheet;

        /// <summary>
        /// Validation runs first, so a refused license throws before GemBox is configured.
        /// </summary>
        public OfficeEnvironment()
        {
            License license = LicenseManager.Validate(typeof(OfficeEnvironment), this);
            LicenseAccess licenseAccess = new LicenseAccess();
            documentName = string.Empty;
            SetupGemBox();
        }

        /// <summary>
        /// Runs from the constructor, so the GemBox license is registered before the lazy ExcelFile
        /// can be created.
        /// </summary>
        private void SetupGemBox()
        {
            SpreadsheetInfo.SetLicense("YOUR-GEMBOX-LICENSE-KEY");
        }

        /// <summary>
        /// The first get creates the workbook and later gets return the same instance.
        /// </summary>
        public ExcelFile ExcelFile
        {
            get
            {
                if (excelFile == null)
                    excelFile = new ExcelFile();

                return excelFile;
            }
        }

        public string DocumentName
        {
            get { return documentName; }
            set { documentName = value; }
        }

        /// <summary>
        /// Recomputed on every access. DocumentName "Offer 1.2" becomes "Offer 12", which gives
        /// "&lt;temp&gt;\Offer 12.xls".
        /// </summary>
        private string ExcelFilename
        {
            get { return ApplicationTempPath + @"\" + ConvertToExcelFilename(DocumentName) + @".xls"; }
        }

        /// <summary>
        /// DirectoryInfo.Create also creates missing parent folders; if the folder already exists,
        /// nothing is done.
        /// </summary>
        public void CheckApplicationTempPath()
        {
            DirectoryInfo di = new DirectoryInfo(ApplicationTempPath);

            if(!di.Exists)
                di.Create();
        }

        /// <summary>
        /// A non-empty ConfiguratorDatabase.DirectoryTemp is returned unchanged. Otherwise
        /// Path.GetTempPath is used, and its trailing separator is cut off because ExcelFilename
        /// adds "\" itself.
        /// </summary>
        public string ApplicationTempPath
        {
            get 
            {
                if (!string.IsNullOrEmpty(ConfiguratorDatabase.DirectoryTemp))
                    return ConfiguratorDatabase.DirectoryTemp;

                string str = Path.GetTempPath(); 
                return str.Substring(0, str.Length - 1);
            }
        }

        public ExcelWorksheet ExcelWorksheet
        {
            get { return excelWorksheet; }
            set { excelWorksheet = value; }
        }

        public bool IsAvailable
        {
            get { return true; }
        }

        public bool IsWorksheetAvailable
        {
            get { return ExcelWorksheet != null; }
        }

        /// <summary>
        /// Adds the sheet to the shared workbook and makes it current; sheets added earlier remain
        /// in the workbook but are no longer targeted.
        /// </summary>
        public void CreateWorksheet(string worksheetName)
        {
            ExcelWorksheet = ExcelFile.Worksheets.Add(worksheetName);
        }

        #region Set value

        /// <summary>
        /// Writes the formula text as given, with no defaultSetSum check and no formatting.
        /// </summary>
        public static void SetFormula(ExcelWorksheet worksheet, int row, int column, string formula)
        {
            worksheet.Cells[row, column].Formula = formula;
        }

        /// <summary>
        /// Any exception is swallowed, so a failure leaves the cell unformatted and the caller is
        /// not told.
        /// </summary>
        public static void SetFormatCurrency(ExcelWorksheet worksheet, int row, int column)
        {
            try
            {
                worksheet.Cells[row, column].Style.NumberFormat = ConfiguratorDatabase.FormatCurrency;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Nothing is written while Constants.defaultSetSum is set.
        /// </summary>
        public static void SetCurrencyValue(ExcelWorksheet worksheet, int row, int column, decimal currencyValue)
        {
            if (Constants.defaultSetSum)
                return;

            bool bConverted = false;
            ExcelCell excelCell = worksheet.Cells[row, column];

            // First try: the decimal itself with FormatCurrency. Success returns early; any
            // exception falls through to the text fallback.
            try
            {
                excelCell.Value = currencyValue;

                excelCell.Style.NumberFormat = ConfiguratorDatabase.FormatCurrency;

                bConverted = true;
            }
            catch (Exception)
            {	
            }

            if (bConverted)
                return;

            // Fallback: the decimal as current-culture text (12.5m gives "12.5" or "12,5") with
            // FormatCurrencyShort. It overwrites whatever the first try left behind, and a second
            // failure is silent.
            try
            {
                excelCell.Value = currencyValue.ToString();
                excelCell.Style.NumberFormat = ConfiguratorDatabase.FormatCurrencyShort;
            }
            catch (Exception )
            {
            }
        }

        public void SetCurrencyValue(int row, int column, decimal currencyValue)
        {
            SetCurrencyValue(ExcelWorksheet, row, column, currencyValue);
        }

        public static void SetFormatWeight(ExcelWorksheet worksheet, int row, int column)
        {
            try
            {
                ExcelCell excelCell = worksheet.Cells[row, column];
                excelCell.Style.NumberFormat = ConfiguratorDatabase.FormatWeight;

            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Unlike SetCurrencyValue, this has no defaultSetSum check and no text fallback; a failure
        /// leaves the cell as far as it got.
        /// </summary>
        public static void SetWeightValue(ExcelWorksheet worksheet, int row, int column, float weightValue)
        {
            try
            {
                ExcelCell excelCell = worksheet.Cells[row, column];
                excelCell.Value = weightValue;
                excelCell.Style.NumberFormat = ConfiguratorDatabase.FormatWeight;
            }
            catch (Exception)
            {
            }
        }

        public void SetWeightValue(int row, int column, float weightValue)
        {
            SetWeightValue(ExcelWorksheet, row, column, weightValue);
        }

        /// <summary>
        /// The sum is written first and the currency format is applied afterwards. While
        /// defaultSetSum is set, SetSum writes nothing but the format is still applied.
        /// </summary>
        public static void SetCurrencySum(ExcelWorksheet worksheet, int row, int column, int row1, int column1, int row2, int column2, ArrayList rowList, int rowListColumn)
        {
            SetSum(worksheet, row, column, row1, column1, row2, column2, rowList, rowListColumn);
            SetFormatCurrency(worksheet, row, column);
        }

        public void SetCurrencySum(int row, int column, int row1, int column1, int row2, int column2, ArrayList rowList, int rowListColumn)
        {
            SetCurrencySum(ExcelWorksheet, row, column, row1, column1, row2, column2, rowList, rowListColumn);
        }

        /// <summary>
        /// Uses the range-only SetSum, which has no defaultSetSum check of its own.
        /// </summary>
        public static void SetCurrencySum(ExcelWorksheet worksheet, int row, int column, int row1, int column1, int row2, int column2)
        {
            SetSum(worksheet, row, column, row1, column1, row2, column2);
            SetFormatCurrency(worksheet, row, column);
        }

        public void SetCurrencySum(int row, int column, int row1, int column1, int row2, int column2)
        {
            SetCurrencySum(ExcelWorksheet, row, column, row1, column1, row2, column2);
        }

        public static void SetWeightSum(ExcelWorksheet worksheet, int row, int column, int row1, int column1, int row2, int column2)
        {
            SetSum(worksheet, row, column, row1, column1, row2, column2);
            SetFormatWeight(worksheet, row, column);
        }

        public void SetWeightSum(int row, int column, int row1, int column1, int row2, int column2)
        {
            SetWeightSum(ExcelWorksheet, row, column, row1, column1, row2, column2);
        }

        public static void SetWeightSum(ExcelWorksheet worksheet, int row, int column, int row1, int column1, int row2, int column2, ArrayList rowList, int rowListColumn)
        {

            SetSum(worksheet, row, column, row1, column1, row2, column2, rowList, rowListColumn);
            SetFormatWeight(worksheet, row, column);
        }

        public void SetWeightSum(int row, int column, int row1, int column1, int row2, int column2, ArrayList rowList, int rowListColumn)
        {
            SetWeightSum(ExcelWorksheet, row, column, row1, column1, row2, column2, rowList, rowListColumn);
        }

        public static void SetCurrencyProduct(ExcelWorksheet worksheet, int row, int column, int row1, int column1, int row2, int column2)	
        {
            SetProduct(worksheet, row, column, row1, column1, row2, column2);
            SetFormatCurrency(worksheet, row, column);
        }

        /// <summary>
        /// Only rows are compared; the columns are taken as given. With row1=2, column1=3, row2=9,
        /// column2=3 the cell gets "SUM(D3:D10)".
        /// </summary>
        public static void SetSum(ExcelWorksheet worksheet, int row, int column, int row1, int column1, int row2, int column2)
        {
            if (row2 < row1)
            {
                // For an empty range the cell first gets 0. SetCurrencyValue then writes a decimal
                // 0 in currency format, or leaves the plain 0 while defaultSetSum is set.
                SetValue(worksheet, row, column, 0);
                SetCurrencyValue(worksheet, row, column, 0);
                return;
            }

            string firstCell = GetAddress(row1, column1);
            string lastCell = GetAddress(row2, column2);
            SetFormula(worksheet, row, column, string.Format("SUM({0}:{1})", firstCell, lastCell));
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
        /// Nothing is written while Constants.defaultSetSum is set. With an empty range and no
        /// extra rows the cell gets 0. If row2 &lt; row1 but rowList has entries, the empty range
        /// part counts as zero.
        /// </summary>
        public static void SetSum(ExcelWorksheet worksheet, int row, int column, int row1, int column1, int row2, int column2, ArrayList rowList, int rowListColumn)
        {
            if (Constants.defaultSetSum)
                return;

            // A null rowList throws here at Count.
            if (row2 < row1 && rowList.Count == 0)
            {
                SetValue(worksheet, row, column, 0);
                return;
            }

            string firstCell = GetAddress(row1, column1);
            string lastCell = GetAddress(row2, column2);
            // Example: rows 4..9 in column 5 plus rowList {12, 15} with rowListColumn 5 gives
            // "SUM(F5:F10)+F13+F16"; if the range is empty, the formula is "0+F13+F16".
            string sum = row2 < row1 ? "0" : string.Format("SUM({0}:{1})", firstCell, lastCell);
            string address;
            // Each rowList entry is unboxed as int, so an element of another type throws
            // InvalidCastException.
            foreach (int i in rowList)
            {
                address = GetAddress(i, rowListColumn);
                sum += string.Format("+{0}", address);
            }

            SetFormula(worksheet, row, column, sum);
        }

        /// <summary>
        /// No empty-range or defaultSetSum handling; the two cells are used as range corners as
        /// given.
        /// </summary>
        public static void SetProduct(ExcelWorksheet worksheet, int row, int column, int row1, int column1, int row2, int column2)
        {
            string firstCell = GetAddress(row1, column1);
            string lastCell = GetAddress(row2, column2);
            string product = string.Format("PRODUCT({0}:{1})", firstCell, lastCell);

            SetFormula(worksheet, row, column, product);
        }

        /// <summary>
        /// The two cells are a dividend and a divisor, not a range. (3,1) and (3,2) give
        /// "ROUNDUP(B4/C4,0)", which rounds the quotient up to a whole number.
        /// </summary>
        public static void SetRoundUp(ExcelWorksheet worksheet, int row, int column, int row1, int column1, int row2, int column2)
        {
            string firstCell = GetAddress(row1, column1);
            string lastCell = GetAddress(row2, column2);
            string roundUp = string.Format("ROUNDUP({0}/{1},0)", firstCell, lastCell);

            SetFormula(worksheet, row, column, roundUp);
        }

        /// <summary>
        /// The condition is inserted verbatim as Excel formula text. When it is false the cell
        /// evaluates to an empty string and so looks blank.
        /// </summary>
        public static void SetRoundUpWithCondition(ExcelWorksheet worksheet, int row, int column, string condition, int row1, int column1, int row2, int column2)
        {
            string firstCell = GetAddress(row1, column1);
            string lastCell = GetAddress(row2, column2);
            string roundUp = string.Format("ROUNDUP({0}/{1},0)", firstCell, lastCell);
            string nullString = string.Format("\"\"", firstCell);

            string result = string.Format("IF({0},{1},{2})", condition, roundUp, nullString);

            SetFormula(worksheet, row, column, result);
        }

        public void SetRoundUpWithCondition(int row, int column, string condition, int row1, int column1, int row2, int column2)
        {
            SetRoundUpWithCondition(ExcelWorksheet, row, column, condition, row1, column1, row2, column2);
        }

        public static void SetCurrencyFormula(ExcelWorksheet worksheet, int row, int column, string formula, ArrayList cells)
        {
            SetFormula(worksheet, row, column, formula, cells);
            SetFormatCurrency(worksheet, row, column);
        }

        /// <summary>
        /// The formula is a composite format string whose placeholders are filled with addresses in
        /// list order. "{0}*{1}" with positions (1,0) and (1,2) gives "A2*C2". Literal braces must
        /// be doubled, and a placeholder index past the list's end throws FormatException.
        /// </summary>
        public static void SetFormula(ExcelWorksheet worksheet, int row, int column, string formula, ArrayList positions)
        {
            ArrayList param = new ArrayList();
            string address;

            foreach (ExcelPosition pos in positions)
            {
                address = GetAddress(pos.Row, pos.Column);
                param.Add(address);
            }

            object[] args1 = param.ToArray();
            string formatString = string.Format(formula, args1);
            SetFormula(worksheet, row, column, formatString);
        }

        public static void SetCurrencyFormulaWithCondition(ExcelWorksheet worksheet, int row, int column, string condition, string formula1,
                                                        ArrayList cells1, string formula2, ArrayList cells2)
        {
            SetFormulaWithCondition(worksheet, row, column, condition, formula1, cells1, formula2, cells2);
            SetFormatCurrency(worksheet, row, column);
        }

        public void SetCurrencyFormulaWithCondition(int row, int column, string condition, string formula1, 
                                                    ArrayList cells1, string formula2, ArrayList cells2)
        {
            SetCurrencyFormulaWithCondition(ExcelWorksheet, row, column, condition, formula1, cells1, formula2, cells2);
        }

        /// <summary>
        /// Each list fills only its own formula, so {0} in formula2 means positions2[0]. Condition
        /// "A1&gt;0", formula1 "{0}*2" with [(0,1)] and formula2 "{0}" with [(0,2)] give
        /// "IF(A1&gt;0,B1*2,C1)". While defaultSetSum is set nothing is written, although
        /// SetCurrencyFormulaWithCondition still applies its format.
        /// </summary>
        public static void SetFormulaWithCondition(ExcelWorksheet worksheet, int row, int column, string condition, string formula1, 
                                                 ArrayList positions1, string formula2, ArrayList positions2)
        {
            if (Constants.defaultSetSum)
                return;

            ArrayList param1 = new ArrayList();
            ArrayList param2 = new ArrayList();
            string address;

            foreach (ExcelPosition pos in positions1)
            {
                address = GetAddress(pos.Row, pos.Column);
                param1.Add(address);
            }

            foreach (ExcelPosition pos in positions2)
            {
                address = GetAddress(pos.Row, pos.Column);
                param2.Add(address);
            }

            object[] args1 = param1.ToArray();
            object[] args2 = param2.ToArray();
            string formatString1 = string.Format(formula1, args1);
            string formatString2 = string.Format(formula2, args2);
            string result = string.Format("IF({0},{1},{2})", condition, formatString1, formatString2);
            SetFormula(worksheet, row, column, result);
        }

        public void SetColorFormatCondition(ExcelWorksheet worksheet, int row, int column, string condition, object cellColor)
        {
        }

        public void SetColorFormatCondition(int row, int column, string condition, object cellColor)
        {
            SetColorFormatCondition(ExcelWorksheet, row, column, condition, cellColor);
        }

        private static object SetProperty(object o, string name, params object[] args)
        {
            return o.GetType().InvokeMember(name, BindingFlags.Public | BindingFlags.SetProperty | BindingFlags.Instance, null, o, args, new System.Globalization.CultureInfo(0x409));
        }

        public static object GetValue(ExcelWorksheet worksheet, int row, int column)
        {
            return worksheet.Cells[row, column].Value;
        }

        /// <summary>
        /// The value is written before the check, so the cell is set even when the message appears.
        /// Zero-based columns 0 to 255 are the 256 columns an .xls sheet holds.
        /// </summary>
        public static void SetValue(ExcelWorksheet worksheet, int row, int column, object cellValue)
        {
            worksheet.Cells[row, column].Value = cellValue;

            if (column > 255)
                MessageBox.Show(Strings.STR_IM_SECURE_COLUMN);
        }

        /// <summary>
        /// The stored text always starts with a backtick: 42 becomes "`42", and null becomes "`".
        /// </summary>
        public static void SetStringValue(ExcelWorksheet worksheet, int row, int column, object cellValue)
        {
            worksheet.Cells[row, column].Value = "`" + cellValue;
        }

        public void SetStringValue(int row, int column, object cellValue)
        {
            SetStringValue(ExcelWorksheet, row, column, cellValue);
        }

        public static void SetFontSize(ExcelWorksheet worksheet, int row, int column, int size)
        {
            worksheet.Cells[row, column].Style.Font.Size = size;
        }

        public static void SetFontBold(ExcelWorksheet worksheet, int row, int column, object bold)
        {
            worksheet.Cells[row, column].Style.Font.Weight = ExcelFont.BoldWeight;
        }

        public static void SetValidationList(ExcelWorksheet worksheet, int row, int column, int listStartRow, int listStartColumn, int listEndRow, int listEndColumn)
        {
            string listRange = string.Format("{0}:{1}", GetAddress(listStartRow, listStartColumn), GetAddress(listEndRow, listEndColumn));
        }

        public void SetValidationList(int row, int column, int listStartRow, int listStartColumn, int listEndRow, int listEndColumn)
        {
            SetValidationList(ExcelWorksheet, row, column, listStartRow, listStartColumn, listEndRow, listEndColumn);
        }

        /// <summary>
        /// Fills the cell with a solid pattern in the given color.
        /// </summary>
        public void SetColor(ExcelWorksheet worksheet, int row, int column, System.Drawing.Color cellColor)
        {
            worksheet.Cells[row, column].Style.FillPattern.SetSolid(cellColor);
        }

        public static void HideRow(ExcelWorksheet worksheet, int row)
        {
            worksheet.Rows[row].Hidden = true;
        }

        public void HideRow(int row)
        {
            HideRow(ExcelWorksheet, row);
        }

        public static string GetAddress(int row, int column)
        {
            return CellRange.RowColumnToPosition(row, column);
        }

        /// <summary>
        /// Same result as the static GetAddress; the current worksheet is not used.
        /// </summary>
        public string GetCellAddress(int row, int column)
        {
            return CellRange.RowColumnToPosition(row, column);
        }

        #endregion

        /// <summary>
        /// Removes the characters Excel rejects in sheet names and keeps the result within Excel's
        /// 31-character limit. An empty description becomes the translation of "Excel"; a null one
        /// throws at Replace.
        /// </summary>
        public static string ConvertToExcelWorksheetName(string description, int pageNo)
        {
            string[] invalidChars = 
            { 
                ":", 
                "\\", 
                @"'", 
                "/", 
                "?", 
                "*", 
                "[", 
                "]" 
            };

            if (description == string.Empty)
                description = Translator.Translate("Excel");

            foreach (string s in invalidChars)
                description = description.Replace(s, "");

            string formatString = Translator.Translate("Seite{0}{1}");
            // The +6 makes up for the six placeholder characters "{0}{1}" that never reach the
            // output. With the untranslated "Seite{0}{1}" (11 characters) and page 3, the length
            // is 30-11+6-1=24, so the name is at most 5+24+1=30 characters.
            int length = 30 - formatString.Length + 6 - pageNo.ToString().Length;

            if (description.Length > length)
                description = description.Substring(0, length);

            return string.Format(formatString, description, pageNo);
        }

        /// <summary>
        /// Strips path, wildcard and dot characters so the name forms one file name and
        /// ExcelFilename's ".xls" is its only extension. The empty check runs before stripping, so
        /// "..." becomes "" and the file is "&lt;temp&gt;\.xls".
        /// </summary>
        public static string ConvertToExcelFilename(string filename)
        {
            string[] invalidChars = 
            { 
                ":", 
                ".", 
                "\\", 
                "?", 
                "/", 
                "*",
                "`",
                "\"" 
            };

            if (filename == string.Empty)
                filename = Translator.Translate("Temp");

            foreach (string s in invalidChars)
                filename = filename.Replace(s, "");

            return filename;
        }

        public void SetRowBold(int row)
        {
            ExcelWorksheet.Rows[row].Style.Font.Weight = ExcelFont.BoldWeight;
        }

        public void SetRowWrapText(int row, bool wrapText)
        {
            ExcelWorksheet.Rows[row].Style.WrapText = wrapText;
        }

        public void SetRowMergeCells(int row, bool mergeCells)
        {
            ExcelWorksheet.Rows[row].Cells.Merged = mergeCells;
        }

        /// <summary>
        /// Sets the column's font color, not its fill.
        /// </summary>
        public void SetColumnColor(int column, System.Drawing.Color color)
        {
            ExcelWorksheet.Columns[column].Style.Font.Color = color;
        } 

        /// <summary>
        /// A non-bold cell is given weight 400, the regular weight, so an earlier bold setting is
        /// cleared.
        /// </summary>
        public void SetCellText(int row, int column, string cellText, int fontSize, bool bold)
        {
            ExcelWorksheet.Cells[row, column].Value = cellText;
            ExcelWorksheet.Cells[row, column].Style.Font.Size = fontSize;

            if (bold)
                ExcelWorksheet.Cells[row, column].Style.Font.Weight = ExcelFont.BoldWeight;
            else
                ExcelWorksheet.Cells[row, column].Style.Font.Weight = int.Parse("400");
        }

        /// <summary>
        /// Sets the text color. GetCellColor reads the fill background instead, so it does not
        /// return this value.
        /// </summary>
        public void SetCellColor(int row, int column, System.Drawing.Color color)
        {
            ExcelWorksheet.Cells[row, column].Style.Font.Color = color;
        }

        public object GetCellColor(int row, int column)
        {
            return ExcelWorksheet.Cells[row, column].Style.FillPattern.PatternBackgroundColor;
        }

        public void SetRowColor(int row, System.Drawing.Color color)
        {
            ExcelWorksheet.Rows[row].Style.FillPattern.PatternBackgroundColor = color;
        }

        public ExcelCell GetCell(int row, int column)
        {
            return ExcelWorksheet.Cells[row, column];
        }

        public void AutoFitWorksheet()
        {
            for (int i = 0; i < ExcelWorksheet.Columns.Count; i++)
                ExcelWorksheet.Columns[i].AutoFit();
        }

        /// <summary>
        /// Failures are not rethrown. The user sees a dialog built from four translated lines whose
        /// {0} receives the path, and the caller cannot tell that the save failed.
        /// </summary>
        public void ExcelDocumentSave()
        {
            try
            {
                ExcelFile.SaveXls(ExcelFilename);
            }
            catch (Exception e)
            {
                string s = Translator.Translate("Die Exceldatei kann nicht unter '{0}'");
                s += "\r\n";
                s += Translator.Translate("abgespeichert werden.");
                s += "\r\n";
                s += Translator.Translate("Wahrscheinlich ist die Datei von einem andern");
                s += "\r\n";
                s += Translator.Translate("Benutzer im Zugriff");

                MessageBox.Show(string.Format(s, ExcelFilename, e.Message));
            }
        }

        /// <summary>
        /// Opens the path built from the current DocumentName, so that name must not change between
        /// saving and showing.
        /// </summary>
        public void ShowExcelDocument()
        {
            ShowOfficeFile(ExcelFilename);
        }

        /// <summary>
        /// Process.Start hands the path to the shell, which opens it in the program associated with
        /// its extension. Any failure becomes a translated dialog naming the file.
        /// </summary>
        public static void ShowOfficeFile(string filename)
        {
            try
            {
                System.Diagnostics.Process.Start(filename);
            }
            catch (Exception)
            {
                string s = Translator.Translate("Die Angebotsdatei '{0}' kann nicht geöffnet werden. ");
                s += "\r\n" + Translator.Translate("Wahrscheinlich ist sie von einem anderen Benutzer im Zugriff. ");
                s += "\r\n" + Translator.Translate("Das Angebot wird nicht automatisch geöffnet, steht aber unter Vorgangssicherung zur Verfügung.");

                MessageBox.Show(string.Format(s, filename));
            }
        }

        public void Close()
        {
        }

        #region overloading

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

        public void SetColor(int row, int column, System.Drawing.Color cellColor)
        {
            SetColor(ExcelWorksheet, row, column, cellColor);
        }

        #endregion overloading
    }
}
