using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MitaTo.MatClass.EldaData;
using Xunit;

namespace MitaTo.MatClass.EldaData.Tests
{
    public class EldaDataTests
    {
        public EldaDataTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        }

        /// <summary>
        /// Answers the windows EldaData opens as a user would: fills and confirms the import and
        /// export dialogs and closes every other modal window (message boxes, report).
        /// </summary>
        sealed class DialogDriver : IDisposable
        {
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            public readonly List<string> Closed = new List<string>();

            public DialogDriver(string fileName, int formatIndex)
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (form is ImportDialog || form is ExportDialog)
                        {
                            if (form is ExportDialog)
                                Find<ComboBox>(form, "profileComboBox").Text = "Test";
                            Find<ComboBox>(form, "formatComboBox").SelectedIndex = formatIndex;
                            Find<TextBox>(form, "fileNameTextBox").Text = fileName;
                            Find<Button>(form, "okButton").PerformClick();
                        }
                        else if (form.Modal)
                        {
                            Closed.Add(form.GetType().Name);
                            form.Close();
                        }
                    }
                };
                timer.Start();
            }

            static T Find<T>(Form form, string name) where T : Control
            {
                return (T)form.Controls.Find(name, true).Single();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        [Fact]
        public void EldaDataImportsAndExportsThroughItsDialogs()
        {
            string directory = Path.Combine(Path.GetTempPath(), "eldadata-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            string catalogue = Path.Combine(directory, "PREISE.001");
            File.WriteAllText(catalogue, string.Join("\r\n",
                "V;2000;20261213;HIPSTU;Preisliste;;;Elektro Muster GmbH;4000001000005;Empfaenger AG;4000002000002;K-4711",
                "I;S;4001234567890;HST-1001;GH-1001",
                "H;Steckdose AP;grau IP44;SD-AP;Muster;MUS;10;1;;0;1;0;0,125;RGH;RGG;PG;WG10;1",
                "P;1;12,34;EUR;20260101;1;0",
                "I;S;;HST-1002;GH-1002",
                "H;Leitung NYM-J;3x1,5;NYM;Muster;MUS;100;2;;0;1;0;4,5;RGH;RGG;PG;WG20;2") + "\r\n", Encoding.GetEncoding(437));
            // A sibling without a numeric extension is not a part of the catalogue.
            File.WriteAllText(Path.Combine(directory, "PREISE.txt"), "no catalogue");

            MaterialStore store = new MaterialStore();
            IEldaData eldaData = new EldaData();
            eldaData.MaterialDatabase = store;
            IEldaDataReport completed = null;
            eldaData.ImportCompleted += delegate (object sender, OperationCompletedEventArgs e) { completed = e.DataReport; };

            using (DialogDriver driver = new DialogDriver(catalogue, (int)DataFormat.EldaNorm2000))
            {
                Assert.Equal(DialogResult.OK, eldaData.ShowImportDialog());
                eldaData.DoImport();
                Assert.Equal(new[] { "MessageBoxForm" }, driver.Closed);
            }

            Assert.Same(eldaData.GetReport(), completed);
            Assert.Equal(new[] { "Leitung NYM-J", "Steckdose AP" }, store.Materials.Select(m => (string)m.GetPropertyValue("Bezeichnung 1", DataFormat.EldaNorm2000)).OrderBy(n => n));

            string exportFile = Path.Combine(directory, "out", "EXPORT.001");
            eldaData.MaterialList = store.Materials;
            bool exported = false;
            eldaData.ExportCompleted += delegate { exported = true; };
            using (DialogDriver driver = new DialogDriver(exportFile, (int)DataFormat.EldaNorm2000))
            {
                Assert.Equal(DialogResult.OK, eldaData.ShowExportDialog());
                eldaData.DoExport();
                DateTime end = DateTime.Now.AddSeconds(20);
                while (!exported && DateTime.Now < end)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.True(exported);
            }
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is ProgressWindow);

            DataReport report;
            List<IEldaDataMaterial> again = HandlerTests.Import(DataFormat.EldaNorm2000, File.ReadAllText(exportFile, Encoding.GetEncoding(437)), out report);
            Assert.Equal(new[] { "GH-1001", "GH-1002" }, again.Select(m => (string)m.GetPropertyValue("Großhändler-Artikelnummer", DataFormat.EldaNorm2000)).OrderBy(n => n));
            Assert.Equal(12.34f, again.Single(m => (string)m.GetPropertyValue("EAN", DataFormat.EldaNorm2000) == "4001234567890").GetPropertyValue("Preis", DataFormat.EldaNorm2000));
        }

        [Fact]
        public void EachImportReportsOnlyItsOwnRun()
        {
            string directory = Path.Combine(Path.GetTempPath(), "eldadata-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            string header = "V 131226" + "Elektro Muster GmbH".PadRight(40) + "Preisliste 2026".PadRight(40) + "".PadRight(35) + "04EUR";
            string failing = Path.Combine(directory, "AENDER.001");
            File.WriteAllText(failing, header + "\r\nA;A;9999;;Unbekannt\r\n", Encoding.GetEncoding(437));
            string clean = Path.Combine(directory, "PREISE.001");
            File.WriteAllText(clean, header + "\r\nA;N;1001;00;Steckdose AP;grau IP44;1;0;ST;1234;RG1;HWG\r\n", Encoding.GetEncoding(437));
            IEldaData eldaData = new EldaData();
            eldaData.MaterialDatabase = new MaterialStore();

            List<string>[] closed = new[] { failing, clean }.Select(file =>
            {
                using (DialogDriver driver = new DialogDriver(file, (int)DataFormat.DataNorm40))
                {
                    eldaData.ShowImportDialog();
                    eldaData.DoImport();
                    return driver.Closed;
                }
            }).ToArray();

            Assert.Equal(new[] { "MessageBoxForm", "ReportForm" }, closed[0]);
            Assert.Equal(new[] { "MessageBoxForm" }, closed[1]);
            Assert.DoesNotContain(eldaData.GetReport().ReportItems.Cast<IEldaDataReportItem>(), i => i.Details == failing);
        }

        [Fact]
        public void DataNorm40ImportGivesConsecutiveDimensionTextsToTheirOwnArticles()
        {
            string catalogue = Path.Combine(Path.GetTempPath(), "eldadata-" + Guid.NewGuid().ToString("N") + ".001");
            File.WriteAllText(catalogue, string.Join("\r\n",
                "V 131226" + "Elektro Muster GmbH".PadRight(40) + "Preisliste 2026".PadRight(40) + "".PadRight(35) + "04EUR",
                "A;N;1001;00;Steckdose AP;grau IP44;1;0;ST;1234;RG1;HWG",
                "A;N;1002;00;Leitung NYM-J;3x1,5;2;1;M;056;RG2;HWG",
                "D;N;1001;1;F;;Breite 80 mm",
                "D;N;1002;1;F;;Länge 3 m") + "\r\n", Encoding.GetEncoding(437));
            MaterialStore store = new MaterialStore();
            IEldaData eldaData = new EldaData();
            eldaData.MaterialDatabase = store;

            using (DialogDriver driver = new DialogDriver(catalogue, (int)DataFormat.DataNorm40))
            {
                eldaData.ShowImportDialog();
                eldaData.DoImport();
            }

            Assert.Equal("Breite 80 mm" + Environment.NewLine, store.FindMaterial("Artikelnummer", "1001").GetPropertyValue("Dimensionstext", DataFormat.DataNorm40));
            Assert.Equal("Länge 3 m" + Environment.NewLine, store.FindMaterial("Artikelnummer", "1002").GetPropertyValue("Dimensionstext", DataFormat.DataNorm40));
        }

        [Fact]
        public void ExportDialogShowsEveryRowWithinItsTable()
        {
            List<string> hidden = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    ExportDialog dialog = Application.OpenForms.OfType<ExportDialog>().FirstOrDefault();
                    if (dialog == null)
                        return;
                    TableLayoutPanel table = dialog.Controls.OfType<TableLayoutPanel>().Single();
                    hidden = table.Controls.Cast<Control>().Where(c => c.Bottom > table.ClientSize.Height).Select(c => c.GetType().Name + " " + c.Text).ToList();
                    dialog.Close();
                };
                timer.Start();
                Assert.Equal(DialogResult.Cancel, ((IEldaData)new EldaData()).ShowExportDialog());
            }
            Assert.Empty(hidden);
        }
    }
}
