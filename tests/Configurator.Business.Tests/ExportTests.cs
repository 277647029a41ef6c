using System;
using System.ComponentModel;
using System.IO;
using Xunit;

namespace Configurator.Business.Tests
{
    /// <summary>
    /// The exports of a switchboard of the shipped system: SAP ASCII, PPS, Excel through GemBox and through
    /// Excel, and DXF of a picture.
    /// </summary>
    public class ExportTests : IDisposable
    {
        private readonly string folder;
        private readonly EngineeringProject project;

        public ExportTests()
        {
            EngineeringSystem system = SystemSetup.Load();
            folder = TestSetup.NewFolder();
            project = EngineeringFactory.CreateProject("Export", folder, null);
            project.SystemName = SystemSetup.SystemName;
            // The project's material list holds two of the parts.
            AddMaterial("PR-EN-800-2200-600", "4711", 1200m);
            AddMaterial("PR-CB-IZM2-1600-3", "4712", 3400m);
            project.DistributionBoards.Add((EngineeringDistributionBoard)EngineeringFactory.CreateEngineeringElement(project.Session, SystemSetup.SystemName, (SystemTemplate)system.TemplateList[0]));
        }

        private void AddMaterial(string typeReference, string identReference, decimal listPrice)
        {
            MatClass.Material.Material material = new MatClass.Material.Material(project.Session);
            material.TypeReference = typeReference;
            material.IdentReference = identReference;
            material.ListPrice = listPrice;
            project.Materials.Add(material);
            material.Save();
        }

        public void Dispose()
        {
            project.Session.Disconnect();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SapAsciiAndPpsFiles()
        {
            string sap = Path.Combine(folder, "board.txt");
            Assert.True(ExportManager.ExportSAPASCII(project, sap));
            string[] lines = File.ReadAllLines(sap);
            Assert.StartsWith("C;" + DateTime.Today.ToString("yyyyMMdd") + ";6708;", lines[0]);
            Assert.StartsWith("D;", lines[1]);
            Assert.Contains("Distribution board", lines[1]);
            // Only parts with a material are listed: the enclosure of each section and the breaker.
            Assert.Equal(4, Array.FindAll(lines, l => l.StartsWith("P;")).Length);
            Assert.Contains(lines, l => l.StartsWith("P;") && l.Contains("4711S") && l.Contains("PR-EN-800-2200-600"));
            // After the 40 type characters each part row holds its quantity and its price in cents.
            Assert.Contains(lines, l => l.StartsWith("P;") && l.EndsWith("PR-EN-800-2200-600".PadRight(40) + "0000000001,000" + "000000000120000;"));
            Assert.False(ExportManager.ExportSAPASCII(null, sap));

            CartStructure cart = new CartStructure();
            cart.ListType = CartStructureListType.AddUp;
            cart.CreateStructure(project);
            ExportPPS pps = new ExportPPS();
            pps.Filename = Path.Combine(folder, "board.pps");
            pps.CreateItems(cart);
            Assert.True(pps.Save());
            string text = File.ReadAllText(pps.Filename);
            Assert.Contains(";3;PR-EN-800-2200-600;", text);
            Assert.Contains(";1;PR-CB-IZM2-1600-3;", text);
        }

        [Fact]
        public void ConfiguratorXmlOfTheProject()
        {
            string file = Path.Combine(folder, "board.xml");
            Assert.True(ExportManager.ExportConfiguratorXML(project, file));
            System.Xml.XmlDocument document = new System.Xml.XmlDocument();
            document.Load(file);
            Assert.Equal(3, document.SelectNodes("//Children[@TypeName='PowerSection' or @TypeName='XFSection']").Count);
        }

        [Fact]
        public void ExcelSheetsThroughGemBoxAndExcel()
        {
            OfficeEnvironment gembox = new OfficeEnvironment();
            gembox.DocumentName = "Board 1.2";
            gembox.CreateWorksheet("Parts");
            gembox.SetStringValue(0, 0, "PR-EN-800-2200-600");
            gembox.SetCurrencyValue(0, 1, 12.5m);
            // The text marker of the Excel idiom stays in the GemBox cell.
            Assert.Equal("`PR-EN-800-2200-600", OfficeEnvironment.GetValue(gembox.ExcelWorksheet, 0, 0));
            Assert.Equal(12.5, Convert.ToDouble(OfficeEnvironment.GetValue(gembox.ExcelWorksheet, 0, 1)));
            // The currency sum of B1:B2 in B3, below them, is written as a formula the saved file computes.
            gembox.SetCurrencyValue(1, 1, 7.5m);
            gembox.SetCurrencySum(2, 1, 0, 1, 1, 1);
            // B1/B2 rounded up, plainly and while B2 is positive, in B4 and C4.
            OfficeEnvironment.SetRoundUp(gembox.ExcelWorksheet, 3, 1, 0, 1, 1, 1);
            gembox.SetRoundUpWithCondition(3, 2, "B2>0", 0, 1, 1, 1);
            gembox.ExcelFile.SaveXls(Path.Combine(folder, "gembox.xls"));
            GemBox.Spreadsheet.ExcelFile saved = new GemBox.Spreadsheet.ExcelFile();
            saved.LoadXls(Path.Combine(folder, "gembox.xls"));
            Assert.Equal(20.0, Convert.ToDouble(OfficeEnvironment.GetValue(saved.Worksheets[0], 2, 1)));
            Assert.Equal(2.0, Convert.ToDouble(OfficeEnvironment.GetValue(saved.Worksheets[0], 3, 1)));
            Assert.Equal(2.0, Convert.ToDouble(OfficeEnvironment.GetValue(saved.Worksheets[0], 3, 2)));

            OfficeEnvironmentExcelApp excel = new OfficeEnvironmentExcelApp();
            excel.DocumentName = "Board";
            excel.CreateWorksheet("Parts");
            OfficeEnvironmentExcelApp.SetValue(excel.ExcelWorksheet, 1, 1, "PR-CB-IZM2-1600-3");
            excel.SetWeightValue(1, 2, 5.5f);
            // Thirteen colours: the palette has room for twelve from index 45, so the thirteenth starts again at 45.
            for (int i = 1; i <= 13; i++)
                excel.SetColor(i, 3, System.Drawing.Color.FromArgb(i, 0, 0));
            Assert.Equal(45, Convert.ToInt32(excel.GetCellColor(13, 3)));
            string file = excel.ExcelDocumentSave(Path.Combine(folder, "board.xls"));
            Assert.Equal(Path.Combine(folder, "board.xls"), file);
            Assert.True(new FileInfo(file).Length > 0);
            Assert.Equal("PR-CB-IZM2-1600-3", Convert.ToString(OfficeEnvironmentExcelApp.GetValue(excel.ExcelWorksheet, 1, 1)));
            Assert.Equal(5.5, Convert.ToDouble(OfficeEnvironmentExcelApp.GetValue(excel.ExcelWorksheet, 1, 2)));
            excel.Close();
        }

        [Fact]
        public void DxfOfAPicture()
        {
            Belvefen.Drawing.Picture picture = new Belvefen.Drawing.Picture();
            foreach (Belvefen.Drawing.Rectangle section in new[] { new Belvefen.Drawing.Rectangle(0, 0, 800, 2200), new Belvefen.Drawing.Rectangle(800, 0, 600, 2200) })
            {
                section.DrawAction = Belvefen.Drawing.ShapeDrawAction.Stroking;
                picture.Elements.Add(section);
            }
            // A filled ellipse 40 wide and 100 high.
            Belvefen.Drawing.Ellipse tall = new Belvefen.Drawing.Ellipse();
            tall.Bounds = new Belvefen.Drawing.FRectangle(1500, 100, 40, 100);
            tall.Fill = new Belvefen.Drawing.Styles.SolidFill(System.Drawing.Color.Red);
            picture.Elements.Add(tall);
            // A label drawn down from its point (near) and one drawn up to it (far), in Arial.
            foreach (System.Drawing.StringAlignment vertical in new[] { System.Drawing.StringAlignment.Near, System.Drawing.StringAlignment.Far })
                picture.Elements.Add(new Belvefen.Drawing.PointText { Text = "Q1", TextAppearance = new Belvefen.Drawing.Styles.TextAppearance { FaceName = "Arial", VerticalAlignment = vertical } });
            string dxf = Path.Combine(folder, "board.dxf");
            ExportDXFServices.Export(picture, dxf);
            string text = File.ReadAllText(dxf);
            Assert.Contains("LABEL-TEXT", text);
            Assert.Equal(2, text.Split(new[] { "LWPOLYLINE" }, StringSplitOptions.None).Length - 1);
            // Outline and fill have the upright major axis, 50 long (down, as the y axis is flipped), and the axis
            // ratio 0.4; the fill's boundary is an ellipse edge (type 3).
            string[] lines = File.ReadAllLines(dxf);
            Func<string, string, string> group = (entity, code) => lines[Array.FindIndex(lines, Array.IndexOf(lines, entity), l => l == code) + 1];
            Assert.Equal(new[] { "0.0", "-50.0", "0.4" }, new[] { group("ELLIPSE", " 11"), group("ELLIPSE", " 21"), group("ELLIPSE", " 40") });
            Assert.Equal(new[] { "3", "0.0", "-50.0", "0.4" }, new[] { group("HATCH", " 72"), group("HATCH", " 11"), group("HATCH", " 21"), group("HATCH", " 40") });
            // The near label hangs from its point (top, 3), the far one stands on it (bottom, 1).
            int near = Array.IndexOf(lines, "TEXT"), far = Array.IndexOf(lines, "TEXT", near + 1);
            Assert.Equal(new[] { "3", "1" }, new[] { lines[Array.IndexOf(lines, " 73", near) + 1], lines[Array.IndexOf(lines, " 73", far) + 1] });
            // Their style names Arial's TrueType font file.
            Assert.Contains("Arial.ttf", lines);
            // No picture, no file.
            ExportDXFServices.Export(null, Path.Combine(folder, "none.dxf"));
            Assert.False(File.Exists(Path.Combine(folder, "none.dxf")));
        }
    }
}
