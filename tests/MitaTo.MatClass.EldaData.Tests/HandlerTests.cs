using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using DevExpress.Xpo;
using MitaTo.MatClass.EldaData;
using Xunit;

namespace MitaTo.MatClass.EldaData.Tests
{
    /// <summary>A material store for the handlers: keeps what they create and finds by one property.</summary>
    public class MaterialStore : IEldaDataMaterialDatabase
    {
        public readonly List<IEldaDataMaterial> Materials = new List<IEldaDataMaterial>();
        public string MaterialDatabaseID { get; set; } = "TestDB";

        public IEldaDataMaterial CreateMaterial()
        {
            IEldaDataMaterial material = new EldaDataMaterial(MaterialDatabaseID, Guid.NewGuid().ToString());
            Materials.Add(material);
            return material;
        }

        public IEldaDataMaterial FindMaterial(string propertyName, string propertyValue)
        {
            return Materials.FirstOrDefault(m => Convert.ToString(m.GetPropertyValue(propertyName, DataFormat.DataNorm40)) == propertyValue);
        }

        public string GetFileDirectory(string materialID, string fileType)
        {
            return Path.GetTempPath();
        }
    }

    public class HandlerTests
    {
        static readonly Encoding Cp437 = Encoding.GetEncoding(437);

        public HandlerTests()
        {
            // The catalogues are read and written under the German culture, as the README starts the program.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        }

        static Session NewSession()
        {
            return new Session { ConnectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), "eldadata-" + Guid.NewGuid().ToString("N") + ".rep") };
        }

        static string Fix(string value, int width) { return value.PadRight(width); }
        static string Num(string value, int width) { return value.PadLeft(width, '0'); }

        internal static List<IEldaDataMaterial> Import(DataFormat format, string text, out DataReport report)
        {
            return Import(format, text, new MaterialStore(), new ImportSettings { DataFormat = format }, out report);
        }

        static List<IEldaDataMaterial> Import(DataFormat format, string text, MaterialStore store, ImportSettings settings, out DataReport report)
        {
            DataSetHandler handler = DataSetHandlerFactory.Create(format);
            handler.MaterialDatabase = store;
            handler.ImportSettings = settings;
            handler.Report = report = new DataReport(NewSession());
            using (StreamReader reader = new StreamReader(new MemoryStream(Cp437.GetBytes(text)), Cp437))
                handler.Import(reader, format);
            return store.Materials;
        }

        static string Export(DataFormat format, List<IEldaDataMaterial> materials)
        {
            Session session = NewSession();
            DataSetHandler handler = DataSetHandlerFactory.Create(format);
            handler.MaterialDatabase = new MaterialStore();
            handler.MaterialList = materials;
            handler.TotalEntitiesToProcess = materials.Count;
            handler.Report = new DataReport(session);
            handler.ExportSettings = new ExportSettings(session)
            {
                DataFormat = format,
                FileName = Path.Combine(Path.GetTempPath(), "export.001"),
                DataCreatorLongName = "Elektro Muster GmbH",
                DataCreatorILN = "4000001000005",
                DataRecipientName = "Empfaenger AG",
                DataRecipientILN = "4000002000002",
                DataRecipientCustomerID = "K-4711",
            };
            MemoryStream stream = new MemoryStream();
            using (StreamWriter writer = new StreamWriter(stream, Cp437))
                handler.Export(writer, format);
            return Cp437.GetString(stream.ToArray());
        }

        static string Lines(params string[] lines)
        {
            return string.Join("\r\n", lines) + "\r\n";
        }

        // The four hand-written catalogues: three articles each with prices and texts, and one
        // record of the unknown type "X".
        static string DataNorm40File()
        {
            return Lines(
                "V 131226" + Fix("Elektro Muster GmbH", 40) + Fix("Preisliste 2026", 40) + Fix("", 35) + "04EUR",
                "T;N;LT1;;1;;Schuko-Steckdose Aufputz;2;;IP44 grau",
                "A;N;1001;00;Steckdose AP;grau IP44;1;0;ST;1234;RG1;HWG;LT1",
                "B;N;1001;STECKDOSE;ALT1001;K12;0;0;0;4001234567890;ANB1;WG10;0;10",
                "D;N;1001;1;F;;Breite 80 mm;2;F;;Höhe 75 mm",
                "A;N;1002;00;Leitung NYM-J;3x1,5;2;1;M;056;RG2;HWG",
                "B;N;1002;NYM;;K20;1;2;045;;;WG20;0;100",
                "Q;N;1003",
                "E;N;E1;;1;;Länge $$$ m",
                "A;N;1003;00;Kabelkanal;weiß;1;0;M;990;RG3;HWG",
                "D;N;1003;1;E;E1;2,5");
        }

        static string DataNorm50File()
        {
            return Lines(
                "V;050;A;20261213;EUR;Preisliste 2026;Copyright;MUSTER;Elektro Muster GmbH",
                "T;N;LT1;1;01;Schuko-Steckdose Aufputz",
                "T;N;LT1;1;02;IP44 grau",
                "A;N;1001;Steckdose AP;grau IP44;ST;1;1;1234;RG1;HWG;WG10;STECKDOSE;;;;;;4001234567890;;10;;1;LT1",
                "A;N;1002;Leitung NYM-J;3x1,5;M;2;1;056;RG2;HWG;WG20",
                "D;N;1001;01;F;Breite 80 mm",
                "D;N;1001;02;F;Höhe 75 mm",
                "D;N;1002;01;F;Länge 3 m",
                "Q;N;1003",
                "A;N;1003;Kabelkanal;weiß;M;1;1;990;RG3;HWG;WG30",
                "E;3;Ende");
        }

        static string EldaNorm0196File()
        {
            string v = "V" + "13122026" + Fix("Preisliste 2026", 30) + Fix("", 30) + Fix("", 30) + "1110001" + " " + Fix("", 17) + "0196";
            string k = "K" + "4000001000005" + Fix("Elektro Muster GmbH", 30) + "4000002000002" + Fix("Empfaenger AG", 30) + Fix("K-4711", 12) + Fix("", 29);
            string t = "T" + "1" + "0" + Fix("LT1", 11) + "001" + Fix("Breite 80 mm", 40) + Fix("", 13) + "002" + Fix("Höhe 75 mm", 40) + Fix("", 15);
            Func<string, string, string, string, string, string> a = (hst, ean, gh, bez1, bez2) =>
                "A" + "1" + Fix(hst, 15) + Fix(ean, 13) + Fix(gh, 15) + Fix(bez1, 35) + Fix(bez2, 35) + Fix("MUS", 6) + Fix("WG10", 7);
            Func<string, string, string, string, string, string> b = (type, number, pack, weight, multiplier) =>
                "B" + "1" + type + Fix(number, 15) + Fix("MC", 6) + Num(pack, 5) + "01" + "0" + Fix("RGH", 4) + Fix("RGG", 4) + Fix("PG", 4)
                + Num("1", 6) + "00" + "00" + "000" + Num("85366990", 8) + Num(weight, 6) + "276" + "00" + "000" + Num("0", 6) + Fix("DE", 3)
                + "31122027" + Fix("K12", 4) + Fix("RG1", 4) + Num("1250", 4) + "1" + Num(multiplier, 5) + "0" + "00000" + "0" + "00000" + "0" + " ";
            string d = "D" + "1" + "1" + Fix("4001234567890", 15) + "1" + Fix("LT1", 11) + "000" + Fix("", 40) + "000" + Fix("", 40) + Fix("", 12);
            string x = "Q" + Fix("", 127);
            return Lines(v, k, t,
                a("HST-1001", "4001234567890", "GH-1001", "Steckdose AP", "grau IP44"),
                b("1", "4001234567890", "10", "125", "1250"),
                d,
                a("HST-1002", "", "GH-1002", "Leitung NYM-J", "3x1,5"),
                b("2", "HST-1002", "100", "4500", "2500"),
                x,
                a("", "", "GH-1003", "Kabelkanal", "weiß"),
                b("3", "GH-1003", "1", "900", "1000"),
                "\x1A");
        }

        static string EldaNorm2000File()
        {
            return Lines(
                "V;2000;20261213;HIPSTU;Preisliste 2026;;;Elektro Muster GmbH;4000001000005;Empfaenger AG;4000002000002;K-4711",
                "I;S;4001234567890;HST-1001;GH-1001",
                "H;Steckdose AP;grau IP44;SD-AP;Muster;MUS;10;1;20271231;0;1;0;0,125;RGH;RGG;PG;WG10;1",
                "P;1;12,34;EUR;20260101;1;12,5",
                "S;STECKDOSE",
                "T;0;Schuko-Steckdose Aufputz;2",
                "T;0;IP44 grau;0",
                "T;1;Ausschreibungstext Steckdose;0",
                "U;1;276;0;85366990;0",
                "I;S;;HST-1002;GH-1002",
                "H;Leitung NYM-J;3x1,5;NYM;Muster;MUS;100;2;;0;1;0;4,5;RGH;RGG;PG;WG20;2",
                "P;2;0,56;EUR;20260101;1;0",
                "Q;1003",
                "I;S;;;GH-1003",
                "H;Kabelkanal;weiß;KK;Muster;MUS;1;2;;0;1;0;0,9;RGH;RGG;PG;WG30;1",
                "P;1;9,90;EUR;20260101;1;0");
        }

        /// <summary>Format, file, the property a material is known by, and per material the properties to check.</summary>
        public static IEnumerable<object[]> Catalogues()
        {
            string dimension = "Breite 80 mm\nHöhe 75 mm";
            yield return new object[] { DataFormat.DataNorm40, DataNorm40File(), "Artikelnummer", 8, new Dictionary<string, Dictionary<string, object>> {
                ["1001"] = new Dictionary<string, object> { ["Kurztext 1"] = "Steckdose AP", ["Kurztext 2"] = "grau IP44", ["Preis"] = 12.34f, ["Mengeneinheit"] = "ST",
                    ["Langtext"] = "Schuko-Steckdose Aufputz\nIP44 grau", ["Dimensionstext"] = dimension, ["EAN-Nummer"] = "4001234567890", ["Mindestverpackungsmenge"] = 10L, ["Währung"] = "EUR" },
                ["1002"] = new Dictionary<string, object> { ["Kurztext 1"] = "Leitung NYM-J", ["Preis"] = 0.56f, ["Kupfer-Kennzahl"] = 2L, ["Kupfer-Gewicht"] = 0.45f, ["Langtext"] = null },
                ["1003"] = new Dictionary<string, object> { ["Kurztext 2"] = "weiß", ["Preis"] = 9.9f, ["Dimensionstext"] = "Länge 2,5 m", ["Langtext"] = null },
            } };
            yield return new object[] { DataFormat.DataNorm50, DataNorm50File(), "Artikelnummer", 9, new Dictionary<string, Dictionary<string, object>> {
                ["1001"] = new Dictionary<string, object> { ["Kurztext 1"] = "Steckdose AP", ["Preis"] = 12.34f, ["Preiskennzeichen"] = 1L, ["Warengruppe"] = "WG10",
                    ["Langtext"] = "Schuko-Steckdose Aufputz\nIP44 grau", ["Dimensionstext"] = dimension, ["EAN-Nummer"] = "4001234567890", ["Mindestverpackungsmenge"] = 10L },
                ["1002"] = new Dictionary<string, object> { ["Kurztext 2"] = "3x1,5", ["Preis"] = 0.56f, ["Preiskennzeichen"] = 2L, ["Langtext"] = null, ["Dimensionstext"] = "Länge 3 m" },
                ["1003"] = new Dictionary<string, object> { ["Kurztext 2"] = "weiß", ["Preis"] = 9.9f, ["Mengeneinheit"] = "M" },
            } };
            yield return new object[] { DataFormat.EldaNorm0196, EldaNorm0196File(), "Großhändler-Artikelnummer", 9, new Dictionary<string, Dictionary<string, object>> {
                ["GH-1001"] = new Dictionary<string, object> { ["EAN"] = "4001234567890", ["Hersteller-Artikelnummer"] = "HST-1001", ["Bezeichnung 1"] = "Steckdose AP",
                    ["Verpackungsmenge"] = 10L, ["Gewicht"] = 0.125f, ["Rabattsatz"] = 12.5f, ["Rabatt-Multiplikator-Teuerungszuschlag 1"] = 1.25f,
                    ["Auslaufdatum"] = new DateTime(2027, 12, 31), ["Dimensionstext"] = dimension, ["Datenersteller-Name"] = "Elektro Muster GmbH" },
                ["GH-1002"] = new Dictionary<string, object> { ["Bezeichnung 2"] = "3x1,5", ["Verpackungsmenge"] = 100L, ["Gewicht"] = 4.5f, ["Rabatt-Multiplikator-Teuerungszuschlag 1"] = 2.5f },
                ["GH-1003"] = new Dictionary<string, object> { ["Bezeichnung 1"] = "Kabelkanal", ["Bezeichnung 2"] = "weiß", ["Gewicht"] = 0.9f, ["Rabatt-Multiplikator-Teuerungszuschlag 1"] = 1f },
            } };
            yield return new object[] { DataFormat.EldaNorm2000, EldaNorm2000File(), "Großhändler-Artikelnummer", 13, new Dictionary<string, Dictionary<string, object>> {
                ["GH-1001"] = new Dictionary<string, object> { ["EAN"] = "4001234567890", ["Hersteller-Artikelnummer"] = "HST-1001", ["Bezeichnung 1"] = "Steckdose AP",
                    ["Verpackungsmenge"] = 10L, ["Gewicht"] = 0.125f, ["Preis"] = 12.34f, ["Auslaufdatum"] = new DateTime(2027, 12, 31),
                    ["Langtext"] = "Schuko-Steckdose Aufputz\nIP44 grau", ["Zolltarifnummer"] = 85366990L },
                ["GH-1002"] = new Dictionary<string, object> { ["EAN"] = null, ["Hersteller-Artikelnummer"] = "HST-1002", ["Verpackungsmenge"] = 100L, ["Gewicht"] = 4.5f, ["Preis"] = 0.56f },
                ["GH-1003"] = new Dictionary<string, object> { ["Bezeichnung 2"] = "weiß", ["Preis"] = 9.9f, ["Langtext"] = null },
            } };
        }

        static void AssertArticles(Dictionary<string, Dictionary<string, object>> expected, string keyProperty, List<IEldaDataMaterial> materials, DataFormat format)
        {
            Assert.Equal(expected.Keys.OrderBy(k => k), materials.Select(m => (string)m.GetPropertyValue(keyProperty, format)).OrderBy(k => k));
            foreach (var article in expected)
            {
                IEldaDataMaterial material = materials.Single(m => (string)m.GetPropertyValue(keyProperty, format) == article.Key);
                foreach (var field in article.Value)
                {
                    object actual = material.GetPropertyValue(field.Key, format);
                    if (actual is string)
                        actual = ((string)actual).Replace("\r\n", "\n").TrimEnd('\n');
                    if (field.Value is string && actual == null)
                        actual = "";
                    Assert.True(Equals(field.Value ?? (field.Value is string ? "" : null), actual is string && (string)actual == "" && field.Value == null ? null : actual),
                        string.Format("{0} {1}: expected {2}, got {3}", article.Key, field.Key, field.Value, actual));
                }
            }
        }

        [Theory]
        [MemberData(nameof(Catalogues))]
        public void CatalogueImportsAndSurvivesExportAndReimport(DataFormat format, string file, string keyProperty, int malformedRow,
            Dictionary<string, Dictionary<string, object>> expected)
        {
            DataReport report;
            List<IEldaDataMaterial> materials = Import(format, file, out report);

            AssertArticles(expected, keyProperty, materials, format);
            Assert.Equal(3, report.MaterialCreatedCount);
            IEldaDataReportItem[] problems = report.ReportItems.Cast<IEldaDataReportItem>().Where(i => i.ItemType != ReportItemType.Info).ToArray();
            IEldaDataReportItem warning = Assert.Single(problems);
            Assert.Equal(ReportItemType.Warning, warning.ItemType);
            Assert.Equal("Row " + malformedRow + ": The data record type 'Q' is invalid", warning.Description);
            Assert.Equal("The data record 'Q' is skipped (its type is unknown or not supported)", warning.Details);

            string exported = Export(format, materials);
            List<IEldaDataMaterial> again = Import(format, exported, out report);

            AssertArticles(expected, keyProperty, again, format);
            Assert.Empty(report.ReportItems.Cast<IEldaDataReportItem>().Where(i => i.ItemType != ReportItemType.Info).Select(i => i.Description + " " + i.Details));
        }

        [Fact]
        public void DataNorm50EndRecordCountsEveryRecordOfTheFile()
        {
            DataReport report;
            string[] lines = Export(DataFormat.DataNorm50, Import(DataFormat.DataNorm50, DataNorm50File(), out report))
                .Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            // V, two T and an A for 1001 with two D, an A and a D for 1002, an A for 1003, and E.
            Assert.Equal(10, lines.Length);
            Assert.StartsWith("E;10;", lines.Last());
        }

        [Theory]
        [InlineData(DataFormat.DataNorm40)]
        [InlineData(DataFormat.DataNorm50)]
        [InlineData(DataFormat.EldaNorm0196)]
        [InlineData(DataFormat.EldaNorm2000)]
        public void CatalogueImportReadsDecimalCommasUnderAnEnglishCulture(DataFormat format)
        {
            // English takes the comma for the thousands separator.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            object[] catalogue = Catalogues().Single(c => (DataFormat)c[0] == format);
            DataReport report;

            AssertArticles((Dictionary<string, Dictionary<string, object>>)catalogue[4], (string)catalogue[2], Import(format, (string)catalogue[1], out report), format);
        }

        [Theory]
        [InlineData(DataFormat.DataNorm40)]
        [InlineData(DataFormat.DataNorm50)]
        [InlineData(DataFormat.EldaNorm2000)]
        public void ALineBeginningWithTheSeparatorIsSkippedAndTheImportGoesOn(DataFormat format)
        {
            string file = (string)Catalogues().Single(c => (DataFormat)c[0] == format)[1];
            DataReport report;
            Import(format, file.Insert(file.IndexOf("\r\n") + 2, ";X\r\n"), out report);

            Assert.Equal(3, report.MaterialCreatedCount);
            Assert.DoesNotContain(report.ReportItems.Cast<IEldaDataReportItem>(), i => i.ItemType == ReportItemType.Error);
        }
    
        [Fact]
        public void AReportRecordsTheEndOfItsRun()
        {
            DataReport report = new DataReport(NewSession());
            Assert.True(report.BeginDataCollection());
            Thread.Sleep(20);

            Assert.True(report.EndDataCollection());
            Assert.True(report.EndTime > report.StartTime);
        }

        [Fact]
        public void DataNorm40ChangeRecordKeepsTheFieldsItLeavesEmptyOrOut()
        {
            DataReport report;
            MaterialStore store = new MaterialStore();
            Import(DataFormat.DataNorm40, DataNorm40File(), store, new ImportSettings { DataFormat = DataFormat.DataNorm40 }, out report);

            string change = Lines("V 131226" + Fix("Elektro Muster GmbH", 40) + Fix("Preisliste 2026", 40) + Fix("", 35) + "04EUR",
                "A;A;1001;;Steckdose AP neu;;1;;;1299;;;;",
                "A;A;1002;;;3x2,5");
            Import(DataFormat.DataNorm40, change, store,
                new ImportSettings { DataFormat = DataFormat.DataNorm40, AllowMaterialCreation = false, AllowMaterialUpdate = true }, out report);

            IEldaDataMaterial socket = store.FindMaterial("Artikelnummer", "1001");
            Assert.Equal(12.99f, socket.GetPropertyValue("Preis", DataFormat.DataNorm40));
            Assert.Equal("RG1", socket.GetPropertyValue("Rabattgruppe", DataFormat.DataNorm40));
            Assert.Equal("grau IP44", socket.GetPropertyValue("Kurztext 2", DataFormat.DataNorm40));
            Assert.Equal("Leitung NYM-J", store.FindMaterial("Artikelnummer", "1002").GetPropertyValue("Kurztext 1", DataFormat.DataNorm40));
            Assert.Equal("Schuko-Steckdose Aufputz\nIP44 grau", ((string)socket.GetPropertyValue("Langtext", DataFormat.DataNorm40)).Replace("\r\n", "\n").TrimEnd('\n'));
        }

        [Fact]
        public void EldaNorm0196ExportOfAnArticleWithoutEndDateReimportsWithoutError()
        {
            IEldaDataMaterial material = new MaterialStore().CreateMaterial();
            material.SetPropertyValue("Großhändler-Artikelnummer", "GH-1", DataFormat.EldaNorm0196);
            material.SetPropertyValue("Bezeichnung 1", "Schalter", DataFormat.EldaNorm0196);

            DataReport report;
            Import(DataFormat.EldaNorm0196, Export(DataFormat.EldaNorm0196, new List<IEldaDataMaterial> { material }), out report);

            Assert.Equal(1, report.MaterialCreatedCount);
            Assert.Empty(report.ReportItems.Cast<IEldaDataReportItem>().Where(i => i.ItemType != ReportItemType.Info).Select(i => i.Description));
        }

        [Fact]
        public void EldaNorm2000ExportWritesTheTenderAndTheMarketingAttachment()
        {
            IEldaDataMaterial material = new MaterialStore().CreateMaterial();
            material.SetPropertyValue("Großhändler-Artikelnummer", "GH-1", DataFormat.EldaNorm2000);
            material.SetPropertyValue("Dateiquerverweis", "/daten/ausschreibung.pdf", DataFormat.EldaNorm2000, "Dateiinhalt", "Ausschreibungstext");
            material.SetPropertyValue("Dateiquerverweis", "/daten/marketing.pdf", DataFormat.EldaNorm2000, "Dateiinhalt", "Marketingtext");

            string exported = Export(DataFormat.EldaNorm2000, new List<IEldaDataMaterial> { material });

            Assert.Equal(new[] { "T;4;ausschreibung.pdf;0;;", "T;5;marketing.pdf;0;;" },
                exported.Split('\r', '\n').Where(l => l.StartsWith("T;4;") || l.StartsWith("T;5;")));
        }

        [Fact]
        public void EldaNorm2000UpdateFindsArticlesByEanOrManufacturerNumber()
        {
            DataReport report;
            MaterialStore store = new MaterialStore();
            Import(DataFormat.EldaNorm2000, EldaNorm2000File(), store, new ImportSettings { DataFormat = DataFormat.EldaNorm2000 }, out report);

            // Field 3 of an I record is the EAN, field 4 the manufacturer's number.
            string update = Lines(
                "V;2000;20261214;HIPSTU;Update;;;Elektro Muster GmbH;4000001000005;Empfaenger AG;4000002000002;K-4711",
                "I;S;4001234567890",
                "H;Steckdose AP neu;grau IP44;SD-AP;Muster;MUS;20;1;;0;1;0;0,125;RGH;RGG;PG;WG10;1",
                "I;S;;HST-1002",
                "H;Leitung NYM-J neu;3x1,5;NYM;Muster;MUS;50;2;;0;1;0;4,5;RGH;RGG;PG;WG20;2");
            Import(DataFormat.EldaNorm2000, update, store,
                new ImportSettings { DataFormat = DataFormat.EldaNorm2000, AllowMaterialCreation = false, AllowMaterialUpdate = true }, out report);

            Assert.Empty(report.ReportItems.Cast<IEldaDataReportItem>().Where(i => i.ItemType != ReportItemType.Info).Select(i => i.Description));
            Assert.Equal(2, report.MaterialUpdatedCount);
            Assert.Equal(0, report.MaterialCreatedCount);
            Assert.Equal(new[] { "Kabelkanal", "Leitung NYM-J neu", "Steckdose AP neu" },
                store.Materials.Select(m => (string)m.GetPropertyValue("Bezeichnung 1", DataFormat.EldaNorm2000)).OrderBy(n => n));
            Assert.Equal(50L, store.FindMaterial("Hersteller-Artikelnummer", "HST-1002").GetPropertyValue("Verpackungsmenge", DataFormat.EldaNorm2000));
        }

        [Theory]
        [InlineData(DataFormat.EldaNorm0196)]
        [InlineData(DataFormat.EldaNorm2000)]
        public void ImportWithCreationAndUpdateOffLeavesTheDatabaseAsItIs(DataFormat format)
        {
            string file = format == DataFormat.EldaNorm0196 ? EldaNorm0196File() : EldaNorm2000File();
            ImportSettings neither = new ImportSettings { DataFormat = format, AllowMaterialCreation = false, AllowMaterialUpdate = false };
            Func<DataReport, IEnumerable<string>> errors = r => r.ReportItems.Cast<IEldaDataReportItem>().Where(i => i.ItemType == ReportItemType.Error).Select(i => i.Description).Distinct();
            DataReport report;
            MaterialStore store = new MaterialStore();

            Import(format, file, store, neither, out report);
            Assert.Empty(store.Materials);
            Assert.Equal(new[] { "New material creation is not selected" }, errors(report));

            Import(format, file, store, new ImportSettings { DataFormat = format }, out report);
            Import(format, file, store, neither, out report);
            Assert.Equal(0, report.MaterialUpdatedCount);
            Assert.Equal(new[] { "Updating existing materials is not selected" }, errors(report));
        }
    }
}
