/*
 * Reads tabular data from an .xls, .xlsx or .csv file, or from a tab-delimited string, through
 * GemBox.Spreadsheet, and serves it row by row as values keyed by column index. Opening loads the
 * workbook and selects the first worksheet. Selecting any worksheet rebuilds the header map from
 * row 0, or from row 3 for price lists, and puts the read cursor on that header row. The
 * column-index properties look up header names in that map. Each Peek moves the cursor down one
 * row and fills the value map for every header column, which the GetValue methods then read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using GemBox.Spreadsheet;

namespace MitaTo.ImportServices
{
    public enum ImportMode
    {
        Unknown,
        UpdateAndCreate,
        UpdateOnly,
        CreateOnly
    }

    public class ImportExcel
    {
        private string excelFilename;
        /// <summary>
        /// Maps worksheet column index to header text; only columns whose header cell is non-empty
        /// get an entry.
        /// </summary>
        private Dictionary<int, string> attributeNameList;
        /// <summary>
        /// Maps column index to the current row's cell value; Peek refills it with exactly the keys
        /// of the header map.
        /// </summary>
        private Dictionary<int, object> attributeValueList;
        private ExcelFile excelFile;
        private ExcelWorksheet activeWorksheet;
        private bool isPriceList;
        /// <summary>
        /// Row index of the last row read. Selecting a worksheet sets it to the header row, and
        /// Peek advances it.
        /// </summary>
        private int readRow;
        /// <summary>
        /// Applies only to .csv files loaded from disk; string data passed to OpenData is always
        /// parsed as tab-delimited.
        /// </summary>
        private CsvType csvType = CsvType.SemicolonDelimited;
        private int activeWorksheetIndex = 0;

        public ImportExcel()
        {
        }

        public string ExcelFilename
        {
            get { return excelFilename; }
            set { excelFilename = value; }
        }

        public Dictionary<int, string> AttributeNameList
        {
            get
            {
                if (attributeNameList == null) attributeNameList = new Dictionary<int, string>();
            	return attributeNameList;
            }
        }

        public Dictionary<int, object> AttributeValueList
        {
            get
            {
                if (attributeValueList == null) attributeValueList = new Dictionary<int, object>();
                return attributeValueList;
            }
        }

        public ExcelFile ExcelFile
        {
            get
            {
                // Created on first access, so after Close the next access yields a new, empty
                // workbook.
                if (excelFile == null) excelFile = new ExcelFile();
                return excelFile;
            }
        }

        public CsvType CsvType
        {
            get { return csvType; }
            set { csvType = value; }
        }

        // Load tab-delimited CSV data
        private bool LoadData(string excelData)
        {
            Stream memory;
            try
            {
                memory = new MemoryStream(Encoding.UTF8.GetBytes(excelData));
                ExcelFile.LoadCsv(memory, CsvType.TabDelimited);
                return true;
            }
            catch (Exception ex)
            {
                string caption = "Excel-Import";
                string message = "Der Vorgang wird abgebrochen.";
                string text = string.Format("Die Daten konnten nicht geladen werden!\n\n{0}", message);
                // On failure the user sees a message box and the method returns false; the
                // exception details are not shown.
                System.Windows.Forms.MessageBox.Show(text, caption);
            }
            return false;
        }

        // Load CSV, XLS or XLSX file
        private bool LoadFile(string filename)
        {
            // Extensions are compared ignoring case, so ".XLSX" matches. Any other extension
            // returns false without a message.
            string extension = Path.GetExtension(filename);

            try
            {
                if (String.Compare(extension, ".xls", true) == 0)
                {
                    ExcelFile.LoadXls(filename);
                    return true;
                }
                if (String.Compare(extension, ".xlsx", true) == 0)
                {
                    ExcelFile.LoadXlsx(filename, XlsxOptions.None);
                    return true;
                }
                if (String.Compare(extension, ".csv", true) == 0)
                {
                    ExcelFile.LoadCsv(filename, CsvType);
                    return true;
                }
            }
            catch (Exception ex)
            {
                string caption = "Excel-Import";
                string message = "Der Vorgang wird abgebrochen.";
                string text = string.Format("Die Datei\n{0}\nkonnte nicht geöffnet werden!\n\n{1}", filename, message);
                System.Windows.Forms.MessageBox.Show(text, caption);
            }

            return false;
        }

        public bool FirstWorksheet()
        {
            // A workbook with no worksheets makes OpenFile and OpenData fail.
            if (ExcelFile.Worksheets.Count == 0) return false;
            // Goes through the property setter, so the header map is rebuilt and ReadRow is reset.
            ActiveWorksheetIndex = 0;
            return true;
        }

        public bool NextWorksheet()
        {
            // Stops at the last sheet. With 3 worksheets, calling this at index 2 returns false
            // and leaves the index at 2.
            if (!(ActiveWorksheetIndex < (ExcelFile.Worksheets.Count - 1))) return false;
            ActiveWorksheetIndex++;
            return true;
        }

        public int ActiveWorksheetIndex
        {
            get { return activeWorksheetIndex; }
            set
            {
                activeWorksheetIndex = value;
                // Every change of worksheet rebuilds the headers and resets ReadRow, so the read
                // position on the previous sheet is lost.
                InitAttributeNameList();
            }
        }

        public ExcelWorksheet ActiveWorksheet
        {
            get { return ExcelFile.Worksheets[ActiveWorksheetIndex]; }
        }

        public bool IsPriceList
        {
        	get { return isPriceList; }
        	set { isPriceList = value; }
        }

        public bool OpenData(string excelData, bool isPriceList)
        {
        	// Must be set before loading, because FirstWorksheet picks the header row from
        	// IsPriceList.
        	IsPriceList = isPriceList;
            if (!LoadData(excelData)) return false;
            if (!FirstWorksheet()) return false;
            return true;
        }

        public bool OpenFile(string excelFilename, bool isPriceList)
        {
        	IsPriceList = isPriceList;
        	return OpenFile(excelFilename);
        }

        public bool OpenFile(string excelFilename)
        {
            ExcelFilename = excelFilename;
            FileInfo fileInfo = new FileInfo(ExcelFilename);
            
            // A missing file returns false with no message box, unlike a load failure.
            if (!fileInfo.Exists) return false;
            if (!LoadFile(excelFilename)) return false;
            if (!FirstWorksheet()) return false;
            return true;
        }

        private void InitAttributeNameList()
        {
            int row = 0;
            // Price lists carry their header in the fourth row, index 3.
            if (IsPriceList) row = 3;

            AttributeNameList.Clear();
            // Starts at -1 because the body increments first, so continue still moves to the next
            // column.
            int col = -1;
            int colMax = ActiveWorksheet.CalculateMaxUsedColumns();
            // The condition is tested after a column is read, so columns 0 through colMax+1 are
            // read. For colMax = 3, that is columns 0 to 4.
            do
            {
                col++;
                object cellValue = ActiveWorksheet.Cells[row, col].Value;
                if (cellValue == null) continue;

                string cellText = cellValue.ToString();
                if (String.IsNullOrEmpty(cellText)) continue;

                // Each column is visited once, so Add never sees a duplicate key. Equal header
                // texts in different columns still get separate entries.
                AttributeNameList.Add(col, cellText);
            }
            while (col <= colMax);

            // Puts the cursor on the header row so that the first Peek reads the row below it.
            ReadRow = row;
        }

        public int ClassificationGroupIDColumnIndex
        {
            // Candidates are tried in order and the first match wins. A sheet with both "GroupID"
            // and "ID" columns resolves to GroupID, and "ID" is only a fallback.
            get { return GetColumnIndex(
                "GroupID",
                "ClassID",
                "StrukturID",
                "KlasseID",
                "ID"); }
        }

        public int ParentGroupIDColumnIndex
        {
            get { return GetColumnIndex(
                "ParentID",
                "Parent"); }
        }

        public int IDColumnIndex
        {
            get { return GetColumnIndex("ID"); }
        }

        public int NameColumnIndex
        {
            get { return GetColumnIndex("Name"); }
        }

        public int DescriptionColumnIndex
        {
            get { return GetColumnIndex(
                "Description",
                "Beschreibung"); }
        }

        public int DefinitionColumnIndex
        {
            get { return GetColumnIndex("Definition"); }
        }

        public int NoteColumnIndex
        {
            get { return GetColumnIndex(
                "Note",
                "Bemerkung"); }
        }

        public int RemarkColumnIndex
        {
            get { return GetColumnIndex(
                "Remark",
                "Anmerkung"); }
        }

        public int DataFormatColumnIndex
        {
            get { return GetColumnIndex(
                "DataType",
                "DataFormat",
                "Datentyp",
                "Datenformat"); }
        }

        public int CategoryColumnIndex
        {
            get { return GetColumnIndex(
                "Category",
                "Kategorie"); }
        }

        public int UnitNameColumnIndex
        {
            get { return GetColumnIndex(
                "Unit",
                "Einheit"); }
        }

        public int UnitIDColumnIndex
        {
            get { return GetColumnIndex(
                "UnitID",
                "EinheitID"); }
        }

        public int FeatureIDColumnIndex
        {
            // The generic "ID" comes last, so a dedicated FeatureID or MerkmalID header takes
            // precedence.
            get { return GetColumnIndex(
                "FeatureID",
                "MerkmalID",
                "ID"); }
        }

        public int VersionColumnIndex
        {
            get { return GetColumnIndex("Version"); }
        }

        public int VersionDateColumnIndex
        {
            get { return GetColumnIndex(
                "VersionDate",
                "Versionsdatum"); }
        }

        public int RevisionColumnIndex
        {
            get { return GetColumnIndex("Revision"); }
        }

        public int ValueIDColumnIndex
        {
            get { return GetColumnIndex(
                "ValueID",
                "WertID",
                "ID"); }
        }

        public int ValueColumnIndex
        {
            get { return GetColumnIndex(
                "Value",
                "Wert"); }
        }

        private int GetColumnIndex(params string[] columnNames)
        {
            // Each candidate is checked against the whole header list before the next candidate is
            // tried. Returns -1 if none match.
            foreach (string columnName in columnNames)
            {
				int index = GetIndexFromAttributeNameList(columnName);
				if (index >= 0) return index;
            }
            return -1;
        }

        private int GetIndexFromAttributeNameList(string columnName)
        {
			// String comparation in a loop - not very performant but, however should be sufficient in this case 
            foreach (KeyValuePair<int, string> entry in AttributeNameList)
            {
            	// Header text is normalized but the candidate name is not. "Unit-ID", "Unit ID"
            	// and "unit.id" all become a form that matches "UnitID" ignoring case.
            	string s = entry.Value.Trim();
            	s = s.Replace("-", string.Empty);
            	s = s.Replace(".", string.Empty);
            	s = s.Replace(" ", string.Empty);

                if (String.Compare(s, columnName, true) == 0)
                    return entry.Key;
            }
            return -1;
        }

        public void Close()
        {
            // Drops only the workbook. The header and value maps keep their contents until the
            // next worksheet selection or Peek.
            excelFile = null;
        }

        public int Peek()
        {
        	// Advances before reading, so successive calls walk down the rows.
        	ReadRow += 1;
        	
            AttributeValueList.Clear();
        	bool isReady = false;
            foreach (int index in AttributeNameList.Keys)
            {
            	object val = ActiveWorksheet.Cells[ReadRow, index].Value;
            	// Every header column gets an entry, even a null one, so GetValue(int) returns
            	// null for an empty cell instead of missing the key.
            	AttributeValueList.Add(index, val);
            	if (val == null) continue;
            	if (String.IsNullOrEmpty(val.ToString())) continue;
            	isReady = true;
            }
            // A row whose header-column cells are all empty returns -1. ReadRow has still
            // advanced, so the next call reads the row after it.
            if (!isReady) return -1;
            return ReadRow;
        }

        public int GetRowCount()
        {
            // Counts from the row after ReadRow without moving the cursor. With the header at row
            // 0, rows 1–5 filled and row 6 empty, it returns 5.
            int row = ReadRow;
            row++;
            
            int rows = -1;
            bool isReady = true;
            // Only the header columns are inspected. One non-empty cell counts the row, and the
            // first all-empty row ends the count.
            while (isReady)
            {
            	rows++;
            	isReady = false;
	            foreach (int index in AttributeNameList.Keys)
	            {
	            	object val = ActiveWorksheet.Cells[row, index].Value;
	            	if (val == null) continue;
	            	if (String.IsNullOrEmpty(val.ToString())) continue;
	            	isReady = true;
	            	break;
	            }
	            row++;
            }
        	return rows;
        }

        public object GetValue(string columnName)
        {
            // Unlike GetColumnIndex, this compares the raw header text, ignoring only case. A
            // header "Unit-ID" does not match "UnitID" here.
            foreach (KeyValuePair<int, string> entry in AttributeNameList)
            {
                string s = entry.Value;

                if (String.Compare(s, columnName, true) == 0)
                {
                    // The indexer needs Peek to have filled the value map for the current header
                    // set. If no entry exists for this column, it throws rather than returning
                    // null.
                    return AttributeValueList[entry.Key];
                }
            }
            return null;
        }

        public string GetStringValue(string columnName)
        {
        	object val = GetValue(columnName);
        	// Null cells, and names with no matching header, yield an empty string.
        	if (val == null) return string.Empty;
        	return val.ToString();
        }

        public object GetValue(int columnIndex)
        {
            // A negative index, as the column-index properties return when no header matches,
            // yields null, so a missing column reads as empty.
            if (columnIndex < 0) return null;
            object val;
            if (!AttributeValueList.TryGetValue(columnIndex, out val)) return null;
            return val;
        }

        public string GetStringValue(int columnIndex)
        {
        	object val = GetValue(columnIndex);
        	// An empty cell or an unknown column gives an empty string, so callers need no null
        	// check.
        	if (val == null) return string.Empty;
        	return val.ToString();
        }

        public int ReadRow
        {
            get { return readRow; }
            set { readRow = value; }
        }
    }
}
