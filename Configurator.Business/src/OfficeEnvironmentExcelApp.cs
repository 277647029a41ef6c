/*
 * Drives an Excel instance over COM to build a workbook, fill and format cells, write formulas and
 * save a copy to disk. Excel, its workbook and the current worksheet are created lazily in a
 * chain: reading ExcelWorksheet creates the workbook, and creating the workbook starts Excel and
 * switches the thread culture to Excel's UI language. Static helpers take an explicit worksheet,
 * and the instance overloads forward to the cached ExcelWorksheet, which AddExcelWorksheet and
 * CreateWorksheet replace. Custom colours are written into a fixed band of the workbook palette
 * and remembered per colour. Close releases every COM reference and restores the thread culture
 * saved when Excel started.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;
using System.Threading;

namespace Configurator.Business
{
    /// <summary>
    /// Holds one Excel session: the application, one workbook, one current worksheet, a
    /// colour-to-palette map and the thread culture to restore. Instances are not shared-safe;
    /// every cell helper goes through the same cached objects.
    /// </summary>
    [System.ComponentModel.LicenseProvider(typeof(enBrpmBbv7U5gw30f4.edqtHdpeSS3Us4b4wa))]
    public class OfficeEnvironmentExcelApp
    {
        private string excelCaption;
        private Excel.Application excelApplication;
        /// <summary>
        /// Thread culture saved by SetExcelUICulture just before the switch to Excel's UI language.
        /// RestoreCulture writes it back, so it only holds a value after ExcelApplication has
        /// started an instance.
        /// </summary>
        private CultureInfo tmpCultureInfo;

        public OfficeEnvironmentExcelApp()
        {
            // LicenseManager.Validate throws when no valid license is granted, so construction
            // stops before any field below is set.
            System.ComponentModel.LicenseManager.Validate(Type.GetTypeFromHandle(e5gvHIw9TOkkHwPlNJ.eZ5a3BvLr5NYJlgsMm.e53w34m968awCm9P85taUZe(33554701)));
            eD5d9lVdeWGLvIEgrL.eZxxRt2FfSPJ0QYxNb.SLV0fFIsptsZtjvFft17();
            this.excelCaption = enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60150);
            this.documentName = string.Empty;
            // Starts the palette map empty with the next free slot at its first index.
            ResetColorTable();
        }

        public Excel.Application ExcelApplication
        {
            get
            {
                // Excel is started only on first access. On either failure below the field is left
                // null and null is returned, so the next access tries to start Excel again.
                if (this.excelApplication == null)
                {
                    // Create an instance of Microsoft Excel.
                    try
                    {
                        // Starting the COM class launches a new Excel process; if Excel is not
                        // installed or registered, this throws and the message box path runs.
                        this.excelApplication = new Excel.ApplicationClass();
                    }
                    catch (Exception ex)
                    {
                        // The message is assembled from translated pieces plus the exception text,
                        // shown to the user, and the getter returns null instead of throwing, so
                        // callers must test for null (IsExcelAvailable does).
                        string title = Translator.Translate(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60200));
                        string message = Translator.Translate(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60228));
                        message += enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60362) + Translator.Translate(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60370));
                        message += enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60390) + ex.Message;
                        message += enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60396) + Translator.Translate(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60404));
                        MessageBox.Show(message, title);
                        this.excelApplication = null;
                        return null;
                    }
                    // The thread culture is switched right after Excel starts and before any
                    // property is set on it; the previous culture is kept for Close.
                    SetExcelUICulture();
                    try
                    {
                        this.excelApplication.Caption = this.excelCaption;
                        this.excelApplication.Visible = true;
                    }
                    catch (Exception ex)
                    {
                        // Same reporting pattern as the start-up failure, used when Excel started
                        // but rejected the caption or visibility change.
                        string title = Translator.Translate(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60466));
                        string message = Translator.Translate(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60494));
                        message += enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60596) + Translator.Translate(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60604));
                        message += enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60624) + ex.Message;
                        message += enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60630) + Translator.Translate(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60638));
                        MessageBox.Show(message, title);
                        this.excelApplication = null;
                        return null;
                    }
                    // don't show
                    this.excelApplication.Visible = false;
                }
                return this.excelApplication;
            }
            // Replaces the reference without releasing the previous COM object; ExcelDispose only
            // releases what is held at the time it runs.
            set { this.excelApplication = value; }
        }

        private void SetExcelUICulture()
        {
            tmpCultureInfo = Thread.CurrentThread.CurrentCulture;
            // Excel reports its UI language as an LCID, which becomes the thread's current
            // culture, so later .NET formatting on this thread follows Excel's language.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(this.excelApplication.LanguageSettings.get_LanguageID(MsoAppLanguageID.msoLanguageIDUI));
        }

        private void RestoreCulture()
        {
            Thread.CurrentThread.CurrentCulture = tmpCultureInfo;
        }

        /// <summary>
        /// Maps System.Drawing.Color to the palette index already assigned to it in the workbook,
        /// so a colour is written to the palette only once.
        /// </summary>
        private Hashtable excelColorTable;
        // counter for creating color entries in the color table
        private int excelColorIndex;

        /// <summary>
        /// Also called by GetExcelColorIndex once the slots run out, after which earlier colours
        /// are assigned again as they are next used.
        /// </summary>
        public void ResetColorTable()
        {
            this.excelColorTable = new Hashtable();
            // With slots from 45 up to 56 inclusive, 56 - 45 + 1 = 12 distinct custom colours fit
            // before the map is cleared.
            this.excelColorIndex = 45;
        }

        private Thread originalThread;
        private CultureInfo originalCulture;

        private void SetTemporaryCulture()
        {
            this.originalThread = Thread.CurrentThread;
            this.originalCulture = this.originalThread.CurrentCulture;
            try
            {
                this.originalThread.CurrentCulture = new CultureInfo(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60700));
            }
            finally
            {
                RestoreOriginalCulture();
            }
        }

        private void RestoreOriginalCulture()
        {
            this.originalThread.CurrentCulture = this.originalCulture;
        }

        /// <summary>
        /// Base name for the file built by ExcelFilename; an empty value leads to a translated
        /// default name.
        /// </summary>
        private string documentName;
        public string DocumentName
        {
            get { return documentName; }
            set { documentName = value; }
        }
        private string ExcelFilename
        {
            get
            {
                // The save folder and the cleaned document name are joined by a format string;
                // ConvertToExcelFilename strips the characters it rejects and trims spaces first.
                return string.Format(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60714), ConfiguratorDatabase.ProjectsSaveLocation, ConvertToExcelFilename(DocumentName));
            }
        }

        /// <summary>
        /// Creates the temp folder when missing. It never returns false; a failing Create throws
        /// instead.
        /// </summary>
        public bool CheckApplicationTempPath()
        {
            DirectoryInfo dir = new DirectoryInfo(ApplicationTempPath);
            if (!dir.Exists)
                dir.Create();
            return true;
        }

        public string ApplicationTempPath
        {
            get
            {
                // A configured temp directory wins; otherwise the system temp path is used with
                // its last character cut off, which drops the trailing directory separator that
                // GetTempPath returns.
                if (!string.IsNullOrEmpty(ConfiguratorDatabase.DirectoryTemp))
                    return ConfiguratorDatabase.DirectoryTemp;
                string temp = System.IO.Path.GetTempPath();
                return temp.Substring(0, (temp.Length - 1));
            }
        }

        private Excel.Worksheet excelWorksheet;
        public Excel.Worksheet ExcelWorksheet
        {
            get
            {
                // The first read also creates the workbook, and therefore Excel, through
                // ExcelWorkbook; null comes back when Excel could not be started.
                if (this.excelWorksheet == null)
                {
                    if (ExcelWorkbook == null)
                        return null;
                    // Get sheets collection
                    this.excelWorksheet = (Excel.Worksheet)ExcelWorkbook.Worksheets[1];
                    // Adds one sheet with no Before or After target, so Excel inserts it before
                    // the active sheet.
                    if (this.excelWorksheet == null)
                        this.excelWorksheet = (Excel.Worksheet)ExcelWorkbook.Worksheets.Add(Type.Missing, Type.Missing, 1, Type.Missing);
                }
                return this.excelWorksheet;
            }
            set { this.excelWorksheet = value; }
        }

        /// <summary>
        /// The new sheet becomes the cached ExcelWorksheet, so the rename and every later instance
        /// helper act on it.
        /// </summary>
        public void CreateWorksheet(string worksheetName)
        {
            this.AddExcelWorksheet();
            this.ExcelWorksheet.Name = worksheetName;
        }

        /// <summary>
        /// Reading this starts Excel if it is not running yet.
        /// </summary>
        public bool IsExcelAvailable
        {
            get
            {
                return ExcelApplication != null;
            }
        }

        /// <summary>
        /// Creates the temp folder as a side effect; the result is true or an exception.
        /// </summary>
        public bool IsAvailable
        {
            get
            {
                return CheckApplicationTempPath();
            }
        }

        /// <summary>
        /// Reading this can start Excel and create the workbook.
        /// </summary>
        public bool IsWorksheetAvailable
        {
            get
            {
                return ExcelWorksheet != null;
            }
        }

        /// <summary>
        /// Overwrites the cached sheet without releasing the old one, which stays in the workbook;
        /// ExcelWorkbook must be available or this throws.
        /// </summary>
        public void AddExcelWorksheet()
        {
            this.excelWorksheet = (Excel.Worksheet)ExcelWorkbook.Worksheets.Add(Type.Missing, Type.Missing, 1, Type.Missing);
        }

        public static void SetFormula(Excel.Worksheet worksheet, int row, int column, string formula)
        {
            // The formula goes through InvokeMember instead of a typed property, so it is set with
            // a fixed LCID 1033 culture rather than the thread culture that SetExcelUICulture
            // changed.
            Excel.Range cell = (Excel.Range)worksheet.Cells[row, column];
            InvokeMember(cell, "Formula", formula);
        }

        /// <summary>
        /// Any failure while applying the format is swallowed, so the cell keeps its previous
        /// format.
        /// </summary>
        public static void SetFormatCurrency(Excel.Worksheet worksheet, int row, int column)
        {
            try
            {
                Excel.Range cell = (Excel.Range)worksheet.Cells[row, column];
                // The number format is applied through the same fixed-culture late binding as
                // formulas.
                InvokeMember(cell, "NumberFormat", "$#,##0.00");
            }
            catch (Exception)
            {
            }
        }

        public static void SetCurrencyValue(Excel.Worksheet worksheet, int row, int column, decimal currencyValue)
        {
            // When the check at the top returns false, nothing is written to the cell.
            if (enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.ePJqWlG9o(960))
            {
                bool isDone = false;
                Excel.Range cell = (Excel.Range)worksheet.Cells[row, column];
                try
                {
                    // First attempt: the decimal is written as a number and one late-bound
                    // property is set; isDone is set only if both steps succeed.
                    cell.Value2 = currencyValue;
                    InvokeMember(cell, enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60806), enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60834));
                    isDone = true;
                }
                catch (Exception)
                {
                }
                if (isDone)
                    return;
                try
                {
                    // Fallback after any exception: the value is written as its string form and a
                    // second late-bound property is set; failures here are swallowed, so the call
                    // never throws past the cell lookup.
                    cell.Value2 = currencyValue.ToString();
                    InvokeMember(cell, enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60854), enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(60882));
                }
                catch (Exception)
                {
                }
            }
        }
        public void SetCurrencyValue(int row, int column, decimal currencyValue)
        {
            SetCurrencyValue(this.ExcelWorksheet, row, column, currencyValue);
        }
        /// <summary>
        /// Same pattern as SetFormatCurrency with a weight number format; errors are swallowed.
        /// </summary>
        public static void SetFormatWeight(Excel.Worksheet worksheet, int row, int column)
        {
            try
            {
                Excel.Range cell = (Excel.Range)worksheet.Cells[row, column];
                InvokeMember(cell, "NumberFormat", "##0.00 kg");
            }
            catch (Exception)
            {
            }
        }

        public static void SetFormatPowerLoss(Excel.Worksheet worksheet, int row, int column)
        {
            try
            {
                Excel.Range cell = (Excel.Range)worksheet.Cells[row, column];
                InvokeMember(cell, "NumberFormat", "# ### W");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the float, then applies the weight format; if either step throws, the rest is
        /// skipped silently.
        /// </summary>
        public static void SetWeightValue(Excel.Worksheet worksheet, int row, int column, float weightValue)
        {
            try
            {
                Excel.Range cell = (Excel.Range)worksheet.Cells[row, column];
                cell.Value2 = weightValue;
                InvokeMember(cell, "NumberFormat", "##0.00 kg");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as SetWeightValue but with the power-loss format.
        /// </summary>
        public static void SetPowerLossValue(Excel.Worksheet worksheet, int row, int column, float powerLossValue)
        {
            try
            {
                Excel.Range cell = (Excel.Range)worksheet.Cells[row, column];
                cell.Value2 = powerLossValue;
                InvokeMember(cell, "NumberFormat", "# ### W");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Acts on the whole row through its column 1 cell.
        /// </summary>
        public void SetRowWrapText(int row, bool wrapText)
        {
            Excel.Range cell = (Excel.Range)ExcelWorksheet.Cells[row, 1];
            cell.EntireRow.WrapText = wrapText;
        }

        /// <summary>
        /// Row 1's column cell is used as an anchor; the merge flag is applied to the entire row.
        /// </summary>
        public void SetRowMergeCells(int row, bool mergeCells)
        {
            Excel.Range cell = (Excel.Range)ExcelWorksheet.Cells[row, 1];
            cell.EntireRow.MergeCells = mergeCells;
        }
        public void SetWeightValue(int row, int column, float weightValue)
        {
            SetWeightValue(this.ExcelWorksheet, row, column, weightValue);
        }
        public void SetPowerLossValue(int row, int column, float powerLossValue)
        {
            SetPowerLossValue(this.ExcelWorksheet, row, column, powerLossValue);
        }

        /// <summary>
        /// Builds the sum formula first and formats the result cell afterwards; the format step
        /// cannot throw.
        /// </summary>
        public static void SetCurrencySum(Excel.Worksheet worksheet, int row, int column, int row1, int column1, int row2, int column2, ArrayList rowList, int rowListColumn)
        {
            SetSum(worksheet, row, column, row1, column1, row2, column2, rowList, rowListColumn);
            SetFormatCurrency(worksheet, row, column);
        }
        public void SetCurrencySum(int row, int column, int row1, int column1, int row2, int column2, ArrayList rowList, int rowListColumn)
        {
            SetCurrencySum(this.ExcelWorksheet, row, column, row1, column1, row2, column2, rowList, rowListColumn);
        }
        public static void SetCurrencySum(Excel.Worksheet worksheet, int row, int column, int row1, int column1, int row2, int column2)
        {
            SetSum(worksheet, row, column, row1, column1, row2, column2);
            SetFormatCurrency(worksheet, row, column);
        }
        public void SetCurrencySum(int row, int column, int row1, int column1, int row2, int column2)
        {
            SetCurrencySum(this.ExcelWorksheet, row, column, row1, column1, row2, column2);
        }
        public static void SetWeightSum(Excel.Worksheet worksheet, int row, int column, int row1, int column1, int row2, int column2)
        {
            SetSum(worksheet, row, column, row1, column1, row2, column2);
            SetFormatWeight(worksheet, row, column);
        }
        public void SetWeightSum(int row, int column, int row1, int column1, int row2, int column2)
        {
            SetWeightSum(this.ExcelWorksheet, row, column, row1, column1, row2, column2);
        }
        public static void SetWeightSum(Excel.Worksheet worksheet, int row, int column, int row1, int column1, int row2, int column2, ArrayList rowList, int rowListColumn)
        {
            SetSum(worksheet, row, column, row1, column1, row2, column2, rowList, rowListColumn);
            SetFormatWeight(worksheet, row, column);
        }
        public static void SetPowerLossSum(Excel.Worksheet worksheet, int row, int column, int row1, int column1, int row2, int column2, ArrayList rowList, int rowListColumn)
        {
            SetSum(worksheet, row, column, row1, column1, row2, column2, rowList, rowListColumn);
            SetFormatPowerLoss(worksheet, row, column);
        }
        public void SetWeightSum(int row, int column, int row1, int column1, int row2, int column2, ArrayList rowList, int rowListColumn)
        {
            SetWeightSum(this.ExcelWorksheet, row, column, row1, column1, row2, column2, rowList, rowListColumn);
        }
        public void SetPowerLossSum(int row, int column, int row1, int column1, int row2, int column2, ArrayList rowList, int rowListColumn)
        {
            SetPowerLossSum(this.ExcelWorksheet, row, column, row1, column1, row2, column2, rowList, rowListColumn);
        }

        public static void SetCurrencyProduct(Excel.Worksheet worksheet, int row, int column, int row1, int column1, int row2, int column2)
        {
            SetProduct(worksheet, row, column, row1, column1, row2, column2);
            SetFormatCurrency(worksheet, row, column);
        }

        /// <summary>
        /// An empty range (row2 &lt; row1) writes 0 and then a currency 0, so the cell shows a
        /// formatted zero instead of a formula.
        /// </summary>
        public static void SetSum(Excel.Worksheet worksheet, int row, int column, int row1, int column1, int row2, int column2)
        {
            if (row2 < row1)
            {
                SetValue(worksheet, row, column, 0);
                SetCurrencyValue(worksheet, row, column, 0M);
                return;
            }
            string address1 = GetAddress(worksheet, row1, column1);
            // The end address is taken one row below row2. Example: row1 = 5, row2 = 8 gives the
            // addresses of row 5 in column1 and row 9 in column2.
            string address2 = GetAddress(worksheet, row2 + 1, column2);
            string formula = string.Format(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61114), address1, address2);
            SetFormula(worksheet, row, column, formula);
        }
        public void SetSum(int row, int column, int row1, int column1, int row2, int column2)
        {
            SetSum(this.ExcelWorksheet, row, column, row1, column1, row2, column2);
        }
        public void SetSum(int row, int column, int row1, int column1, int row2, int column2, ArrayList rowList, int rowListColumn)
        {
            SetSum(this.ExcelWorksheet, row, column, row1, column1, row2, column2, rowList, rowListColumn);
        }
        /// <summary>
        /// Like the plain SetSum, but each row number in rowList adds one more cell reference,
        /// taken in rowListColumn, to the formula.
        /// </summary>
        public static void SetSum(Excel.Worksheet worksheet, int row, int column, int row1, int column1, int row2, int column2, ArrayList rowList, int rowListColumn)
        {
            if (enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.ePJqWlG9o(964))
            {
                // Writes 0 only when the range is empty and no extra rows were given; with a
                // non-empty rowList the range part is still built even if row2 < row1.
                if (row2 < row1 && rowList.Count == 0)
                {
                    SetValue(worksheet, row, column, 0);
                    return;
                }
                string address1 = GetAddress(worksheet, row1, column1);
                string address2 = GetAddress(worksheet, row2 + 1, column2);
                string formula = string.Format(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61170), address1, address2);
                // Each element must be an int or the cast in foreach throws; a null rowList throws
                // here or on Count.
                foreach (int rowNo in rowList)
                {
                    string address = GetAddress(worksheet, rowNo, rowListColumn);
                    // Each extra cell is appended as a formatted fragment in list order. Example:
                    // rowList {12, 15} with rowListColumn 4 appends the addresses of rows 12 and
                    // 15 in column 4.
                    formula += string.Format(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61226), address);
                }
                SetFormula(worksheet, row, column, formula);
            }
        }
        /// <summary>
        /// Combines the two cell addresses through a format string into one formula written to the
        /// target cell; no range or empty check is made.
        /// </summary>
        public static void SetProduct(Excel.Worksheet worksheet, int row, int column, int row1, int column1, int row2, int column2)
        {
            string address1 = GetAddress(worksheet, row1, column1);
            string address2 = GetAddress(worksheet, row2, column2);
            string formula = string.Format(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61238), address1, address2);
            SetFormula(worksheet, row, column, formula);
        }
        /// <summary>
        /// Same shape as SetProduct with a different formula template built from the two addresses.
        /// </summary>
        public static void SetRoundUp(Excel.Worksheet worksheet, int row, int column, int row1, int column1, int row2, int column2)
        {
            string address1 = GetAddress(worksheet, row1, column1);
            string address2 = GetAddress(worksheet, row2, column2);
            string formula = string.Format(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61258), address1, address2);
            SetFormula(worksheet, row, column, formula);
        }
        /// <summary>
        /// The condition text is inserted unchanged, so it must already be valid formula syntax;
        /// the accept part uses both addresses and the reject part only the first.
        /// </summary>
        public static void SetRoundUpWithCondition(Excel.Worksheet worksheet, int row, int column, string condition, int row1, int column1, int row2, int column2)
        {
            string address1 = GetAddress(worksheet, row1, column1);
            string address2 = GetAddress(worksheet, row2, column2);
            string acceptFormula = string.Format(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61300), address1, address2);
            string rejectFormula = string.Format(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61340), address1);
            string formula = string.Format(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61350), condition, acceptFormula, rejectFormula);
            SetFormula(worksheet, row, column, formula);
        }
        public void SetRoundUpWithCondition(int row, int column, string condition, int row1, int column1, int row2, int column2)
        {
            SetRoundUpWithCondition(this.ExcelWorksheet, row, column, condition, row1, column1, row2, column2);
        }

        /// <summary>
        /// Substitutes the cell addresses, writes the formula, then applies the currency format.
        /// </summary>
        public static void SetCurrencyFormula(Excel.Worksheet worksheet, int row, int column, string formula, ArrayList cells)
        {
            SetFormula(worksheet, row, column, formula, cells);
            SetFormatCurrency(worksheet, row, column);
        }
        /// <summary>
        /// Each ExcelPosition becomes an address that fills the placeholders {0}, {1}, ... in list
        /// order. Example: positions (2,3) and (2,4) put row 2 column 3 into {0} and row 2 column 4
        /// into {1}. A placeholder index past the list length makes string.Format throw.
        /// </summary>
        public static void SetFormula(Excel.Worksheet worksheet, int row, int column, string formula, ArrayList cellPositions)
        {
            ArrayList list = new ArrayList();
            foreach (ExcelPosition pos in cellPositions)
            {
                string cell = GetAddress(worksheet, pos.Row, pos.Column);
                list.Add(cell);
            }
            object[] args = list.ToArray();
            string newFormula = string.Format(formula, args);
            SetFormula(worksheet, row, column, newFormula);
        }
        public static void SetCurrencyFormulaWithCondition(Excel.Worksheet worksheet, int row, int column, string condition, string formula1, ArrayList cells1, string formula2, ArrayList cells2)
        {
            SetFormulaWithCondition(worksheet, row, column, condition, formula1, cells1, formula2, cells2);
            SetFormatCurrency(worksheet, row, column);
        }
        public void SetCurrencyFormulaWithCondition(int row, int column, string condition, string formula1, ArrayList cells1, string formula2, ArrayList cells2)
        {
            SetCurrencyFormulaWithCondition(this.ExcelWorksheet, row, column, condition, formula1, cells1, formula2, cells2);
        }
        /// <summary>
        /// Both branch formulas get their own position lists and are filled separately, then joined
        /// with the condition by one outer template.
        /// </summary>
        public static void SetFormulaWithCondition(Excel.Worksheet worksheet, int row, int column, string condition, string formula1, ArrayList cellPositions1, string formula2, ArrayList cellPositions2)
        {
            if (enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.ePJqWlG9o(968))
            {
                ArrayList list1 = new ArrayList();
                foreach (ExcelPosition pos in cellPositions1)
                {
                    string cell = GetAddress(worksheet, pos.Row, pos.Column);
                    list1.Add(cell);
                }
                ArrayList list2 = new ArrayList();
                foreach (ExcelPosition pos in cellPositions2)
                {
                    string cell = GetAddress(worksheet, pos.Row, pos.Column);
                    list2.Add(cell);
                }
                object[] args1 = list1.ToArray();
                object[] args2 = list2.ToArray();
                string newFormula1 = string.Format(formula1, args1);
                string newFormula2 = string.Format(formula2, args2);
                string formula = string.Format(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61386), condition, newFormula1, newFormula2);
                SetFormula(worksheet, row, column, formula);
            }
        }

        /// <summary>
        /// Adds an expression-type rule whose condition text decides when the colour applies.
        /// </summary>
        public void SetColorFormatCondition(Excel.Worksheet worksheet, int row, int column, string condition, object cellColor)
        {
            Excel.Range cell = (Excel.Range)worksheet.Cells[row, column];
            cell.FormatConditions.Add(Excel.XlFormatConditionType.xlExpression, Excel.XlFormatConditionOperator.xlEqual, condition, null);
            // FormatConditions is 1-based, so index 1 is the first rule of the cell's collection.
            cell.FormatConditions[1].Interior.ColorIndex = cellColor;
        }
        public void SetColorFormatCondition(int row, int column, string condition, object cellColor)
        {
            SetColorFormatCondition(this.ExcelWorksheet, row, column, condition, cellColor);
        }

        /// <summary>
        /// Sets a public instance property by name through reflection with a fixed LCID 1033
        /// (en-US) culture, so format and formula strings are not read under the thread culture.
        /// </summary>
        private static object InvokeMember(object obj, string methodName, params object[] args)
        {
            return obj.GetType().InvokeMember(methodName, BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public, null, obj, args, new CultureInfo(1033));
        }

        public static object GetValue(Excel.Worksheet worksheet, int row, int column)
        {
            Excel.Range cell = (Excel.Range)worksheet.Cells[row, column];
            return cell.Value2;
        }
        public static void SetValue(Excel.Worksheet worksheet, int row, int column, object cellValue)
        {
            Excel.Range cell = (Excel.Range)worksheet.Cells[row, column];
            cell.Value2 = cellValue;
        }
        /// <summary>
        /// The value is passed through a format string before being written, so the cell receives
        /// text from string.Format rather than the raw object; a null value formats as empty.
        /// </summary>
        public static void SetStringValue(Excel.Worksheet worksheet, int row, int column, object cellValue)
        {
            Excel.Range cell = (Excel.Range)worksheet.Cells[row, column];
            cell.Value2 = string.Format(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61422), cellValue);
        }
        public void SetStringValue(int row, int column, object cellValue)
        {
            SetStringValue(this.ExcelWorksheet, row, column, cellValue);
        }
        public static void SetFontSize(Excel.Worksheet worksheet, int row, int column, object size)
        {
            Excel.Range cell = (Excel.Range)worksheet.Cells[row, column];
            cell.Font.Size = size;
        }

        public static void SetFontBold(Excel.Worksheet worksheet, int row, int column, object bold)
        {
            Excel.Range cell = (Excel.Range)worksheet.Cells[row, column];
            cell.Font.Bold = bold;
        }

        public static void SetFontItalic(Excel.Worksheet worksheet, int row, int column, object italic)
        {
            Excel.Range cell = (Excel.Range)worksheet.Cells[row, column];
            cell.Font.Italic = italic;
        }
        /// <summary>
        /// Builds the list source from the two corner addresses; nothing happens when the check at
        /// the top returns false.
        /// </summary>
        public static void SetValidationList(Excel.Worksheet worksheet, int row, int column, int listStartRow, int listStartColumn, int listEndRow, int listEndColumn)
        {
            if (enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.ePJqWlG9o(972))
            {
                string list = string.Format(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61434), GetAddress(worksheet, listStartRow, listStartColumn), GetAddress(worksheet, listEndRow, listEndColumn));
                Excel.Range cell = (Excel.Range)worksheet.Cells[row, column];
                // Any earlier rule is deleted first, since Excel's Validation.Add fails on a cell
                // that already has one.
                cell.Validation.Delete();
                cell.Validation.Add(Excel.XlDVType.xlValidateList, Excel.XlDVAlertStyle.xlValidAlertStop, Excel.XlFormatConditionOperator.xlBetween, list, null);
                cell.Validation.IgnoreBlank = true;
                cell.Validation.InCellDropdown = true;
                cell.Validation.ShowInput = true;
                cell.Validation.ShowError = true;
            }
        }
        public void SetValidationList(int row, int column, int listStartRow, int listStartColumn, int listEndRow, int listEndColumn)
        {
            SetValidationList(this.ExcelWorksheet, row, column, listStartRow, listStartColumn, listEndRow, listEndColumn);
        }
        /// <summary>
        /// The colour is first mapped to a palette slot, possibly writing it into the workbook
        /// palette, and the cell fill uses that index.
        /// </summary>
        public void SetColor(Excel.Worksheet worksheet, int row, int column, Color cellColor)
        {
            int colorIndex = GetExcelColorIndex(cellColor);
            Excel.Range cell = (Excel.Range)worksheet.Cells[row, column];
            cell.Interior.ColorIndex = colorIndex;
        }
        public void SetColor(int row, int column, Color cellColor)
        {
            SetColor(this.ExcelWorksheet, row, column, cellColor);
        }
        /// <summary>
        /// Colours the fill of the whole row through its column 1 cell.
        /// </summary>
        public void SetRowColor(Excel.Worksheet worksheet, int row, Color cellColor)
        {
            int colorIndex = GetExcelColorIndex(cellColor);
            Excel.Range cell = (Excel.Range)worksheet.Cells[row, 1];
            cell.EntireRow.Interior.ColorIndex = colorIndex;
        }
        /// <summary>
        /// Writes the text first, then size and weight, all on the cached worksheet.
        /// </summary>
        public void SetCellText(int row, int column, string cellText, int fontSize, bool bold)
        {
            SetValue(this.ExcelWorksheet, row, column, cellText);
            SetFontSize(this.ExcelWorksheet, row, column, fontSize);
            SetFontBold(this.ExcelWorksheet, row, column, bold);
        }
        public void SetCellColor(int row, int column, Color cellColor)
        {
            SetColor(this.ExcelWorksheet, row, column, cellColor);
        }
        /// <summary>
        /// Returns Excel's ColorIndex as an untyped object, a palette index rather than a Color.
        /// </summary>
        public object GetCellColor(int row, int column)
        {
            Excel.Range cell = (Excel.Range)this.ExcelWorksheet.Cells[row, column];
            return cell.Interior.ColorIndex;
        }
        public void SetRowColor(int row, Color cellColor)
        {
            SetRowColor(this.ExcelWorksheet, row, cellColor);
        }
        /// <summary>
        /// Unlike SetColor, this colours the font of the entire column, not its fill.
        /// </summary>
        public void SetColumnColor(int column, Color color)
        {
            int colorIndex = this.GetExcelColorIndex(color);
            Excel.Range cell = (Excel.Range)this.ExcelWorksheet.Cells[1, column];
            cell.EntireColumn.Font.ColorIndex = colorIndex;
        }
        /// <summary>
        /// Width is in Excel's column-width units and applies to the whole column.
        /// </summary>
        public void SetColumnWidth(int column, int width)
        {
            Excel.Range cell = (Excel.Range)this.ExcelWorksheet.Cells[1, column];
            cell.EntireColumn.ColumnWidth = width;
        }
        public void SetRowBold(int row)
        {
            Excel.Range cell = (Excel.Range)this.ExcelWorksheet.Cells[row, 1];
            cell.EntireRow.Font.Bold = true;
        }
        public static void HideRow(Excel.Worksheet worksheet, int row)
        {
            Excel.Range cell = (Excel.Range)worksheet.Cells[row, 1];
            cell.EntireRow.Hidden = true;
        }
        public void HideRow(int row)
        {
            HideRow(this.ExcelWorksheet, row);
        }
        /// <summary>
        /// Returns the A1-style address; row and column are also passed as the RowAbsolute and
        /// ColumnAbsolute arguments of get_Address.
        /// </summary>
        public static string GetAddress(Excel.Worksheet worksheet, int row, int column)
        {
            Excel.Range cell = (Excel.Range)worksheet.Cells[row, column];
            return cell.get_Address(row, column, Excel.XlReferenceStyle.xlA1, null, null);
        }
        /// <summary>
        /// Same as GetAddress but on the cached worksheet.
        /// </summary>
        public string GetCellAddress(int row, int column)
        {
            Excel.Range cell = (Excel.Range)this.ExcelWorksheet.Cells[row, column];
            return cell.get_Address(row, column, Excel.XlReferenceStyle.xlA1, null, null);
        }

        private Excel.Workbook excelWorkbook;
        /// <summary>
        /// Lazily adds one workbook to the running Excel, starting Excel first through
        /// ExcelApplication; returns null when Excel is unavailable.
        /// </summary>
        public Excel.Workbook ExcelWorkbook
        {
            get
            {
                if (this.excelWorkbook == null)
                {
                    if (ExcelApplication == null)
                        return null;
                    object missing = Type.Missing;
                    this.excelWorkbook = this.excelApplication.Workbooks.Add(missing);
                }
                return this.excelWorkbook;
            }
            set { this.excelWorkbook = value; }
        }

        private static IFormatProvider currentFormatProvider;
        /// <summary>
        /// Built once per process from the thread culture at first access, with the currency symbol
        /// of the current region; later culture changes, including SetExcelUICulture, do not affect
        /// the cached value.
        /// </summary>
        public static IFormatProvider CurrentFormatProvider
        {
            get
            {
                if (currentFormatProvider == null)
                {
                    CultureInfo c = new CultureInfo(Thread.CurrentThread.CurrentCulture.LCID);
                    c.NumberFormat.CurrencySymbol = RegionInfo.CurrentRegion.CurrencySymbol;
                    currentFormatProvider = c;
                }
                return currentFormatProvider;
            }
        }

        /// <summary>
        /// Empty descriptions get a translated default, rejected characters are removed, and the
        /// text is cut so that the formatted name stays within the length limit.
        /// </summary>
        public static string ConvertToExcelWorksheetName(string description, int pageNo)
        {
            if (enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.ePJqWlG9o(976))
            {
            }
            if (description == string.Empty)
                description = Translator.Translate(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61454));
            string[] invalidExcelCharacters = new string[] { enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61476), enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61482), enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61488), enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61494), enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61500), enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61506), enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61512), enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61518) };
            foreach (string c in invalidExcelCharacters)
                description = description.Replace(c, "");

            string format = Translator.Translate(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61524));
            // The limit is 30 minus the template length plus 6 minus the page number's digit
            // count. Example: a 10-character template and page 12 give 30 - 10 + 6 - 2 = 24
            // characters of description.
            int maxLength = 30 - format.Length + 6 - pageNo.ToString().Length;
            if (description.Length > maxLength)
                description = description.Substring(0, maxLength);
            return string.Format(format, description, pageNo);
        }

        /// <summary>
        /// A null name throws on Replace, since only the empty string is replaced by the translated
        /// default.
        /// </summary>
        public static string ConvertToExcelFilename(string filename)
        {
            if (enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.ePJqWlG9o(980))
            {
            }
            if (filename == string.Empty)
                filename = Translator.Translate(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61556));
            string[] invalidExcelCharacters = new string[] { enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61578), enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61584), enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61590), enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61596), enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61602), enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61608), enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61614), enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61620) };
            foreach (string c in invalidExcelCharacters)
                filename = filename.Replace(c, "");
            // Trim removes spaces left at either end after the characters were stripped.
            return filename.Trim();
        }

        /// <summary>
        /// Returns -1 when there is no worksheet. Otherwise a colour seen for the first time is
        /// written into the active workbook palette at the next free index. Example: red gives 45,
        /// then blue gives 46, and red again gives 45 without touching the palette. Past index 56,
        /// the last of the palette, the table is reset and the next new colour takes 45 again.
        /// </summary>
        public int GetExcelColorIndex(Color color)
        {
            if (this.ExcelWorksheet == null)
                return -1;
            if (excelColorTable[color] == null)
            {
                if (excelColorIndex > 56)
                    ResetColorTable();
                excelColorTable[color] = excelColorIndex;
                // ColorTranslator.ToOle gives the OLE colour integer that the palette expects; the
                // palette written belongs to Excel's active workbook.
                ExcelWorksheet.Application.ActiveWorkbook.set_Colors(excelColorIndex, ColorTranslator.ToOle(color));
                excelColorIndex++;
            }
            return (int)excelColorTable[color];
        }

        /// <summary>
        /// Returns true when no file exists or it was deleted; a failed delete shows a message with
        /// the path in its {0} placeholder and returns false.
        /// </summary>
        public bool DeleteExcelFile()
        {
            FileInfo file = new FileInfo(ExcelFilename);
            if (file.Exists)
            {
                try
                {
                    file.Delete();
                }
                catch
                {
                    string message = Translator.Translate(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61626));
                    message += enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61722) + Translator.Translate(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61728));
                    message += enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61818) + Translator.Translate(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61826));
                    MessageBox.Show(string.Format(message, ExcelFilename));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves to the default path and discards the returned name.
        /// </summary>
        public void ExcelDocumentSave()
        {
            ExcelDocumentSave(ExcelFilename);
        }

        /// <summary>
        /// An empty name falls back to ExcelFilename. A missing or unrecognised extension is
        /// replaced by appending one chosen from the workbook's FileFormat name.
        /// </summary>
        public string ExcelDocumentSave(string filename)
        {
            if (string.IsNullOrEmpty(filename))
                filename = ExcelFilename;
            string ext = System.IO.Path.GetExtension(filename).ToLower();
            if (string.IsNullOrEmpty(ext) || !ext.Contains(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61888)))
            {
                string excelExt = enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61898);
                string newFormat = ExcelWorkbook.FileFormat.ToString();
                if (string.Compare(newFormat, enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61908), true) == 0)
                    excelExt = enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61916);
                filename = string.Format(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61928), filename, excelExt);
            }
            try
            {
                // SaveCopyAs writes a copy and leaves the workbook itself unnamed; Saved = true
                // marks it clean so closing it later does not prompt to save.
                ExcelWorkbook.SaveCopyAs(filename);
                ExcelWorkbook.Saved = true;
                // Returns the path actually used, including any appended extension; on failure the
                // message is shown and an empty string is returned.
                return filename;
            }
            catch
            {
                string message = Translator.Translate(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(61946));
                message += enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(62040) + Translator.Translate(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(62046));
                message += enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(62078) + Translator.Translate(enAkQMNOeibTindkDj.eNIdU1fskLnTOdi2eq.esMf7wiKr(62086));
                MessageBox.Show(string.Format(message, filename));
                return string.Empty;
            }
        }

        /// <summary>
        /// Dispose must run before the culture restore, and the culture saved at Excel start-up is
        /// what comes back.
        /// </summary>
        public void Close()
        {
            this.ExcelDispose();
            RestoreCulture();
        }
        /// <summary>
        /// COM references are released from the innermost out: worksheet, workbooks closed,
        /// workbook, Excel quit, application. The fields are nulled so later access starts a fresh
        /// session.
        /// </summary>
        public void ExcelDispose()
        {
            if (excelWorksheet != null && Marshal.IsComObject(excelWorksheet))
                Marshal.ReleaseComObject(excelWorksheet);
            ExcelApplication.Workbooks.Close();
            if (excelWorkbook != null && Marshal.IsComObject(excelWorkbook))
                Marshal.ReleaseComObject(excelWorkbook);
            ExcelApplication.Quit();
            if (excelApplication != null && Marshal.IsComObject(excelApplication))
                Marshal.ReleaseComObject(excelApplication);
            excelWorksheet = null;
            excelWorkbook = null;
            excelApplication = null;
            // Two collect-and-wait rounds let runtime-callable wrappers that still hold Excel
            // objects be finalised, so the Excel process can exit.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        /// <summary>
        /// Fits the width of every column in the used range of the cached worksheet to its content.
        /// </summary>
        public void AutoFitWorksheet()
        {
            this.ExcelWorksheet.UsedRange.Columns.AutoFit();
        }
        /// <summary>
        /// Opens the file at the default path, which ExcelDocumentSave() writes to.
        /// </summary>
        public void ShowExcelDocument()
        {
            OfficeEnvironment.ShowOfficeFile(ExcelFilename);
        }
        public void ShowExcelDocument(string filename)
        {
            OfficeEnvironment.ShowOfficeFile(filename);
        }
        public void SetValue(int row, int column, object cellValue)
        {
            SetValue(this.ExcelWorksheet, row, column, cellValue);
        }
        public void SetFontSize(int row, int column, int size)
        {
            SetFontSize(this.ExcelWorksheet, row, column, size);
        }
        public void SetFontBold(int row, int column, object bold)
        {
            SetFontBold(this.ExcelWorksheet, row, column, bold);
        }
        internal void SetFontItalic(int row, int column, object italic)
        {
            SetFontItalic(this.ExcelWorksheet, row, column, italic);
        }
    }
}
