// Stand-in for the Excel automation interop (Microsoft.Office.Interop.Excel), written for this project.
// Excel is a host program and is not rebuilt: these are the interfaces and values the tree calls
// (006 and 013 OfficeEnvironmentExcelApp), served by the plain in-memory workbook in Workbook.cs.
// Rows and columns are one-based, as in Excel.
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlDVAlertStyle { xlValidAlertStop = 1 }

    public enum XlDVType { xlValidateList = 3 }

    public enum XlFileFormat { xlWorkbookNormal = -4143 }

    public enum XlFormatConditionOperator { xlBetween = 1, xlEqual = 3 }

    public enum XlFormatConditionType { xlExpression = 2 }

    public enum XlReferenceStyle { xlA1 = 1 }

    public interface Application
    {
        void Quit();
        Workbook ActiveWorkbook { get; }
        string Caption { set; }
        LanguageSettings LanguageSettings { get; }
        bool Visible { set; }
        Workbooks Workbooks { get; }
    }

    public interface Workbooks
    {
        Workbook Add(object Template);
        void Close();
    }

    public interface Workbook
    {
        void SaveCopyAs(object Filename);
        void set_Colors(object Index, object RHS);
        XlFileFormat FileFormat { get; }
        bool Saved { set; }
        Sheets Worksheets { get; }
    }

    public interface Sheets
    {
        object Add(object Before, object After, object Count, object Type);
        object this[object Index] { get; }
    }

    public interface Worksheet
    {
        Application Application { get; }
        Range Cells { get; }
        string Name { set; }
        Range UsedRange { get; }
    }

    public interface Range
    {
        object AutoFit();
        string get_Address(object RowAbsolute, object ColumnAbsolute, XlReferenceStyle ReferenceStyle, object External, object RelativeTo);
        Range Columns { get; }
        object ColumnWidth { set; }
        Range EntireColumn { get; }
        Range EntireRow { get; }
        Font Font { get; }
        object Formula { set; }
        FormatConditions FormatConditions { get; }
        object Hidden { set; }
        Interior Interior { get; }
        object MergeCells { set; }
        object NumberFormat { set; }
        Range this[object RowIndex, object ColumnIndex] { get; }
        Validation Validation { get; }
        object Value2 { get; set; }
        object WrapText { set; }
    }

    public interface Font
    {
        object Bold { set; }
        object ColorIndex { set; }
        object Italic { set; }
        object Size { set; }
    }

    public interface Interior
    {
        object ColorIndex { get; set; }
    }

    public interface FormatConditions
    {
        object Add(XlFormatConditionType Type, object Operator = null, object Formula1 = null, object Formula2 = null,
            object String = null, object TextOperator = null, object DateOperator = null, object ScopeType = null);
        FormatCondition this[object Index] { get; }
    }

    public interface FormatCondition
    {
        Interior Interior { get; }
    }

    public interface Validation
    {
        void Add(XlDVType Type, object AlertStyle, object Operator, object Formula1, object Formula2);
        void Delete();
        bool IgnoreBlank { set; }
        bool InCellDropdown { set; }
        bool ShowError { set; }
        bool ShowInput { set; }
    }
}

namespace Microsoft.Office.Core
{
    public enum MsoAppLanguageID { msoLanguageIDUI = 2 }

    public interface LanguageSettings
    {
        int get_LanguageID(MsoAppLanguageID Id);
    }
}
