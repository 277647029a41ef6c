using System.IO;
using System.Text;
using DevExpress.Xpo;
using MitaTo.ImportServices;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace MatClass.Material.Tests
{
    public class ImportTests : TestFolder
    {
        [Fact]
        public void CsvFile_FillsTheList_SkipsARowWithoutIdent_AndKeepsTheRestOfARowWithABadValue()
        {
            MaterialList list = NewList("Csv");
            string csv = PathOf("import.csv");
            // TestFolder sets the culture to de-DE, so "1,5" reads as 1.5. The row with an empty
            // ident is skipped. "schwer" cannot be read as a weight, so that weight stays 0 while
            // the rest of the row is still taken.
            File.WriteAllText(csv,
                "IdentReference;ShortDescription;Manufacturer;NetWeight\r\n" +
                "A-1;Klemme;ACME;1,5\r\n" +
                ";ohne Kennung;ACME;2\r\n" +
                "A-2;Kabel;Other;schwer\r\n", Encoding.UTF8);

            int count = list.UpdateMaterialWithCSVFile(csv);

            // The skipped row without an ident is not counted.
            Assert.Equal(2, count);
            Assert.Equal(2, list.Materials.Count);
            Material a1 = list.GetMaterial("IdentReference", "A-1");
            Assert.Equal("Klemme", a1.ShortDescription);
            Assert.Equal("ACME", a1.Manufacturer);
            Assert.Equal(1.5f, a1.NetWeight);
            Material a2 = list.GetMaterial("IdentReference", "A-2");
            Assert.Equal("Other", a2.Manufacturer);
            Assert.Equal(0f, a2.NetWeight);
        }

        [Fact]
        public void ExcelPriceList_ReadsItsHeaderFromTheFourthRow_AndStopsAtTheFirstBlankRow()
        {
            string xls = PathOf("prices.xls");
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Preise");
            // The title goes into the first row and the data from row index 3 on. The header
            // therefore sits in the fourth row, and the title must not be mistaken for it.
            sheet.CreateRow(0).CreateCell(0).SetCellValue("Preisliste 2024");
            object[][] rows =
            {
                new object[] { "OrderReference", "ListPrice", "Manufacturer" },
                new object[] { "100-1", 12.5, "ACME" },
                new object[] { "100-2", 7.0, "ACME" },
                new object[] { "100-3", "auf Anfrage", "ACME" },
                null,
                new object[] { "100-9", 1.0, "hinter der Leerzeile" },
            };
            for (int r = 0; r < rows.Length; r++)
            {
                // The null entry leaves a blank row between 100-3 and 100-9. Reading stops there,
                // so 100-9 must not be imported.
                if (rows[r] == null) continue;
                IRow row = sheet.CreateRow(3 + r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    // Numbers are written as numeric cells and everything else as text. The text
                    // "auf Anfrage" in the price column must give a price of 0 and still keep the
                    // manufacturer.
                    if (rows[r][c] is double) row.CreateCell(c).SetCellValue((double)rows[r][c]);
                    else row.CreateCell(c).SetCellValue((string)rows[r][c]);
                }
            }
            using (FileStream stream = File.Create(xls)) workbook.Write(stream);
            MaterialList list = NewList("Excel");

            int count = list.UpdateMaterialWithExcelFile(xls, true);

            Assert.Equal(3, count);
            Assert.Equal(3, list.Materials.Count);
            Assert.Equal(12.5m, list.GetMaterial("OrderReference", "100-1").ListPrice);
            Assert.Equal(7m, list.GetMaterial("OrderReference", "100-2").ListPrice);
            Material onRequest = list.GetMaterial("OrderReference", "100-3");
            Assert.Equal(0m, onRequest.ListPrice);
            Assert.Equal("ACME", onRequest.Manufacturer);
            Assert.Null(list.GetMaterial("OrderReference", "100-9"));
        }

        [Fact]
        public void PastedText_InUpdateOnlyMode_ChangesKnownMaterialsAndCreatesNone()
        {
            MaterialList list = NewList("Clipboard");
            Material known = list.Add("K-1");
            known.Manufacturer = "alt";
            known.Save();

            // ImportMode is static. It is reset in the finally block so that an exception from the
            // import cannot leave later tests in update-only mode.
            MaterialList.ImportMode = ImportMode.UpdateOnly;
            int count;
            try
            {
                count = list.UpdateMaterialWithExcelData("IdentReference\tManufacturer\r\nK-1\tneu\r\nK-2\tunbekannt\r\n");
            }
            finally
            {
                MaterialList.ImportMode = ImportMode.Unknown;
            }

            // Only K-1 is counted. K-2 is unknown, and in this mode it is not created.
            Assert.Equal(1, count);
            Assert.Equal(1, list.Materials.Count);
            Assert.Equal("neu", list.GetMaterial("IdentReference", "K-1").Manufacturer);
        }

        [Fact]
        public void BMEcat2005_InItsDeclaredEncoding_FillsTheList_AndSkipsAProductWithoutPID()
        {
            string file = PathOf("catalog.xml");
            // The file declares ISO-8859-1 and is written in it. The umlauts only come out right
            // if the declared encoding is honoured.
            string xml =
                "<?xml version=\"1.0\" encoding=\"iso-8859-1\"?>\r\n" +
                "<BMECAT version=\"2005\" xmlns=\"http://www.bmecat.org/bmecat/2005\">" +
                "<HEADER><CATALOG><LANGUAGE>deu</LANGUAGE><CATALOG_ID>1</CATALOG_ID></CATALOG></HEADER>" +
                "<T_NEW_CATALOG>" +
                "<PRODUCT><SUPPLIER_PID>P-1</SUPPLIER_PID><PRODUCT_DETAILS><DESCRIPTION_SHORT>Schütz 3-polig</DESCRIPTION_SHORT>" +
                "<EAN>4001234567890</EAN><MANUFACTURER_NAME>ACME</MANUFACTURER_NAME></PRODUCT_DETAILS>" +
                "<PRODUCT_ORDER_DETAILS><NO_CU_PER_OU>2.5</NO_CU_PER_OU><PRICE_QUANTITY>10</PRICE_QUANTITY></PRODUCT_ORDER_DETAILS>" +
                "<PRODUCT_PRICE_DETAILS><PRODUCT_PRICE><PRICE_AMOUNT>12.50</PRICE_AMOUNT></PRODUCT_PRICE></PRODUCT_PRICE_DETAILS></PRODUCT>" +
                "<PRODUCT><PRODUCT_DETAILS><DESCRIPTION_SHORT>ohne Nummer</DESCRIPTION_SHORT></PRODUCT_DETAILS></PRODUCT>" +
                "<PRODUCT><SUPPLIER_PID>P-2</SUPPLIER_PID><PRODUCT_DETAILS><DESCRIPTION_SHORT>Öffner</DESCRIPTION_SHORT></PRODUCT_DETAILS></PRODUCT>" +
                "</T_NEW_CATALOG></BMECAT>";
            File.WriteAllText(file, xml, Encoding.GetEncoding("iso-8859-1"));
            MaterialList list = NewList("BMEcat");

            int count = list.ImportBMEcat(file);

            // The count is 3 although only two materials are stored, because the product without
            // SUPPLIER_PID is counted but skipped.
            Assert.Equal(3, count);
            Assert.Equal(2, list.Materials.Count);
            Material p1 = list.GetMaterial("OrderReference", "P-1");
            Assert.Equal("Schütz 3-polig", p1.GetShortDescription("de"));
            Assert.Equal("4001234567890", p1.EAN);
            Assert.Equal("ACME", p1.Manufacturer);
            Assert.Equal(12.50m, p1.ListPrice);
            // NO_CU_PER_OU of 2.5 comes back as 2, so the property holds whole units only.
            Assert.Equal(2, p1.QuantityPerOrderUnit);
            Assert.Equal(10, p1.QuantityPerListPrice);
            Assert.Equal("Öffner", list.GetMaterial("OrderReference", "P-2").GetShortDescription("de"));
        }

        [Fact]
        public void BMEcat_WithoutAnEncodingInItsDeclaration_IsReadAsUtf8()
        {
            string file = PathOf("catalog.xml");
            // There is no encoding in the declaration and no byte order mark, so "Schütz" reads
            // correctly only when UTF-8 is the default.
            File.WriteAllText(file,
                "<?xml version=\"1.0\"?>\r\n" +
                "<BMECAT version=\"2005\"><T_NEW_CATALOG>" +
                "<PRODUCT><SUPPLIER_PID>P-1</SUPPLIER_PID><PRODUCT_DETAILS><DESCRIPTION_SHORT>Schütz</DESCRIPTION_SHORT></PRODUCT_DETAILS></PRODUCT>" +
                "</T_NEW_CATALOG></BMECAT>", new UTF8Encoding(false));
            MaterialList list = NewList("BMEcat");

            Assert.Equal(1, list.ImportBMEcat(file));
            Assert.Equal("Schütz", list.GetMaterial("OrderReference", "P-1").GetShortDescription("de"));
        }

        [Fact]
        public void ProAlphaXml_CreatesTheGroupsAndOneMaterialPerVariant_AndSkipsABrokenRow()
        {
            string file = PathOf("proalpha.xml");
            // A row with parent -1 defines the group G1. "RED;BLUE" yields one material per
            // variant, and "viel" in Menge makes the 4712 row fail as a whole.
            File.WriteAllText(file,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><ProDataSet><Content><Buffer><Data>" +
                "<Fields><Field name=\"parent\">-1</Field><Field name=\"child\">G1</Field><Field name=\"Bezeichnung1\">Schrauben</Field></Fields>" +
                "<Fields><Field name=\"parent\">G1</Field><Field name=\"Artikel\">4711</Field><Field name=\"Bezeichung1\">Schraube</Field>" +
                "<Field name=\"Variante\">RED;BLUE</Field><Field name=\"HerstellerName\">ACME</Field></Fields>" +
                "<Fields><Field name=\"parent\">G1</Field><Field name=\"Artikel\">4712</Field><Field name=\"Menge\">viel</Field></Fields>" +
                "</Data></Buffer></Content></ProDataSet>", Encoding.UTF8);
            MaterialList list = NewList("ProAlpha");

            int count = list.ImportProAlphaXML(file);

            Assert.Equal(3, count);
            Assert.Equal(2, list.Materials.Count);
            Material red = list.GetMaterial("IdentReference", "4711.RED");
            Assert.Equal("RED", red.Option);
            Assert.Equal("ACME", red.Manufacturer);
            Assert.Equal("4711", red.OrderReference);
            // Each variant is mapped to G1 in a ProAlpha system.
            Assert.True(red.IsMapped("ProAlpha", "G1"));
            Assert.True(list.GetMaterial("IdentReference", "4711.BLUE").IsMapped("ProAlpha", "G1"));
            Assert.Null(list.GetMaterial("OrderReference", "4712"));
        }

        [Fact]
        public void ProAlphaXml_IntoASecondList_WritesTheSystemAndGroupsIntoThatList()
        {
            string file = PathOf("proalpha.xml");
            File.WriteAllText(file,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><ProDataSet><Content><Buffer><Data>" +
                "<Fields><Field name=\"parent\">-1</Field><Field name=\"child\">G1</Field><Field name=\"Bezeichnung1\">Schrauben</Field></Fields>" +
                "<Fields><Field name=\"parent\">G1</Field><Field name=\"Artikel\">4711</Field></Fields>" +
                "</Data></Buffer></Content></ProDataSet>", Encoding.UTF8);
            // The first import into another list creates a ProAlpha system there. The second
            // import must still create the system and group in its own list's session.
            NewList("ProAlpha").ImportProAlphaXML(file);
            MaterialList second = NewList("ProAlpha2");

            second.ImportProAlphaXML(file);

            // Exactly one system may exist in the second list's session.
            ClassificationSystem.ClassificationSystem system = Assert.Single(new XPCollection<ClassificationSystem.ClassificationSystem>(second.Session));
            Assert.Equal("ProAlpha", system.Name);
            Assert.Equal("Schrauben", system.GetClassificationGroup("G1").Name);
            Assert.True(second.GetMaterial("IdentReference", "4711").IsMapped("ProAlpha", "G1"));
        }
    }
}
