using System;
using System.IO;
using System.Text;
using System.Xml;
using MitaTo.ImportServices;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace MitaTo.ImportServices.Tests
{
    public class ImportTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "imp006-" + Guid.NewGuid().ToString("N"));

        public ImportTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        static void Fill(ISheet sheet, params object[][] rows)
        {
            for (int r = 0; r < rows.Length; r++)
            {
                if (rows[r] == null) continue;
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    if (rows[r][c] == null) continue;
                    if (rows[r][c] is double) row.CreateCell(c).SetCellValue((double)rows[r][c]);
                    else row.CreateCell(c).SetCellValue((string)rows[r][c]);
                }
            }
        }

        [Fact]
        public void Xlsx_ReadsEachSheetRowByRow_UntilTheFirstBlankRow()
        {
            string file = Path.Combine(folder, "groups.xlsx");
            XSSFWorkbook workbook = new XSSFWorkbook();
            Fill(workbook.CreateSheet("Gruppen"),
                new object[] { "Group-ID", "Beschreibung", null, "Einheit" },
                new object[] { "EC001", "Schütze", null, "Stk" },
                new object[] { "EC002", null, null, "m" },
                null,
                new object[] { "EC009", "nach der Leerzeile" });
            Fill(workbook.CreateSheet("Merkmale"),
                new object[] { "ID", "Wert" },
                new object[] { "EF001", 16.0 });
            using (FileStream stream = File.Create(file)) workbook.Write(stream);

            ImportExcel import = new ImportExcel();
            Assert.True(import.OpenFile(file));

            Assert.Equal(0, import.ClassificationGroupIDColumnIndex);
            Assert.Equal(1, import.DescriptionColumnIndex);
            Assert.Equal(3, import.UnitNameColumnIndex);
            Assert.Equal(-1, import.NoteColumnIndex);
            Assert.Equal(2, import.GetRowCount());
            Assert.Equal(1, import.Peek());
            Assert.Equal("EC001", import.GetStringValue(import.ClassificationGroupIDColumnIndex));
            Assert.Equal("Schütze", import.GetStringValue("beschreibung"));
            Assert.Equal(2, import.Peek());
            Assert.Equal(string.Empty, import.GetStringValue(import.DescriptionColumnIndex));
            Assert.Equal("m", import.GetStringValue("Einheit"));
            Assert.Equal(-1, import.Peek());

            Assert.True(import.NextWorksheet());
            Assert.Equal(0, import.FeatureIDColumnIndex);
            Assert.Equal(1, import.Peek());
            Assert.Equal(16.0, import.GetValue(import.ValueColumnIndex));
            Assert.False(import.NextWorksheet());
        }

        [Fact]
        public void OpenFile_AnswersFalse_ForAMissingFileAndAnUnknownExtension()
        {
            string text = Path.Combine(folder, "list.txt");
            File.WriteAllText(text, "ID;Name\r\n1;a\r\n");

            Assert.False(new ImportExcel().OpenFile(Path.Combine(folder, "missing.xls")));
            Assert.False(new ImportExcel().OpenFile(text));
        }

        [Fact]
        public void PastedText_IsTabDelimited_AndAPriceListTakesItsHeaderFromTheFourthRow()
        {
            ImportExcel import = new ImportExcel();
            Assert.True(import.OpenData("Preisliste\r\n\r\nStand 2024\r\nOrderReference\tListPrice\r\n100-1\t12,50\r\n", true));

            Assert.Equal("OrderReference", import.AttributeNameList[0]);
            Assert.Equal("ListPrice", import.AttributeNameList[1]);
            Assert.Equal(4, import.Peek());
            Assert.Equal("12,50", import.GetStringValue("ListPrice"));
            Assert.Equal(-1, import.Peek());
        }

        [Fact]
        public void ExcelExport_TakesMoreThanTwelveColours()
        {
            OfficeEnvironmentExcelApp excel = new OfficeEnvironmentExcelApp();
            // The palette has room for twelve colours from index 45, so the thirteenth starts again at 45.
            for (int i = 1; i <= 13; i++)
                excel.SetColor(i, 1, System.Drawing.Color.FromArgb(i, 0, 0));
            Assert.Equal(45, Convert.ToInt32(excel.GetCellColor(13, 1)));
        }

        [Fact]
        public void BMEcatFile_IsReadInTheEncodingItDeclares()
        {
            string file = Path.Combine(folder, "catalog.xml");
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"windows-1252\"?><BMECAT><T_NEW_CATALOG><ARTICLE>Schütz – 3 polig</ARTICLE></T_NEW_CATALOG></BMECAT>",
                Encoding.GetEncoding(1252));

            XmlDocument document = ImportBMEcat.OpenXmlDocument(file);

            Assert.Equal("Schütz – 3 polig", document.SelectSingleNode("/BMECAT/T_NEW_CATALOG/ARTICLE").InnerText);
            Assert.Null(ImportBMEcat.OpenXmlDocument(Path.Combine(folder, "missing.xml")));
            Assert.Null(ImportBMEcat.LoadXmlDocument(string.Empty));
        }
    }
}
