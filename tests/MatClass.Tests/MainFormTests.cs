using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MatClass.Material;
using MitaTo.MainServices;
using MitaTo.MatClass.EldaData;
using Xunit;

namespace MitaTo.MatClass.Tests
{
    /// <summary>
    /// The material manager's window: its database list, its material views and its import commands.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "matclass-" + Guid.NewGuid().ToString("N"));
        readonly MainForm mainForm;

        public MainFormTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Directory.CreateDirectory(folder);
            // Pointing the default path at the test folder and clearing the alternative paths
            // makes the window list only this test's database.
            DatabaseServices.DefaultDatabasePath = folder;
            DatabaseServices.AlternativeDatabasePaths.Clear();

            // The list is created and closed before the window is built, so the window finds it on
            // disk and opens it itself.
            MaterialList list = MaterialManager.CreateMaterialList(Path.Combine(folder, "Elektro.MatClass"), "Elektro", "Testliste");
            foreach (string ident in new[] { "A-1", "A-2" })
            {
                Material material = list.Add(ident);
                material.Manufacturer = "ACME";
                material.Save();
            }
            MaterialManager.CloseMaterialList(list);

            mainForm = new MainForm();
            mainForm.Show();
            // DoEvents processes the pending messages so the shown window has finished loading
            // before a test uses it.
            Application.DoEvents();
        }

        public void Dispose()
        {
            mainForm.Close();
            mainForm.Dispose();
            try { Directory.Delete(folder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Picks the database from the window's list as a user does and opens it.</summary>
        MaterialListForm OpenFromList(string name)
        {
            ListBox databases = Find<ListBox>(mainForm, "databaseListBox");
            // The list box holds FileInfo items. Single fails if the name is missing or occurs
            // twice.
            databases.SelectedItem = databases.Items.Cast<FileInfo>().Single(f => f.Name == name);
            return mainForm.OpenMaterialDatabase(((FileInfo)databases.SelectedItem).FullName);
        }

        static string[] Idents(MaterialListForm view)
        {
            // The idents are sorted because the grid's row order is not what is being checked.
            return Find<DataGridView>(view, "materialGrid").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["IdentReference"].Value).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void OpeningADatabaseFromTheList_ShowsItsMaterials_Once()
        {
            MaterialListForm view = OpenFromList("Elektro.MatClass");

            Assert.Same(mainForm, view.MdiParent);
            Assert.Equal(new[] { "A-1", "A-2" }, Idents(view));
            // With only one list open, the returned value is just that list's ID.
            Assert.Equal(view.MaterialList.ID, mainForm.GetOpenMaterialDatabaseIDList());
            // Opening the same file again must return the existing view, not a second window.
            Assert.Same(view, mainForm.OpenMaterialDatabase(view.MaterialList.Filename));
        }

        [Fact]
        public void ClosingAViewWhoseMaterialHasPropertyValues_LeavesTheMainWindowRunning()
        {
            MaterialListForm view = OpenFromList("Elektro.MatClass");
            view.FocusedMaterial.SetPropertyValue("ETIM", "EF000001", "42");
            view.FocusedMaterial.Save();
            view.RefreshView();

            view.Close();

            Assert.True(view.IsDisposed);
            Assert.Empty(mainForm.MdiChildren);
        }

        [Fact]
        public void CsvImportCommand_FillsTheOpenedList()
        {
            MaterialListForm view = OpenFromList("Elektro.MatClass");
            string csv = Path.Combine(folder, "import.csv");
            File.WriteAllText(csv, "IdentReference;ShortDescription;Manufacturer\r\nA-2;Kabel;Other\r\nB-1;Klemme;ACME\r\n", Encoding.UTF8);

            // A-2 is updated in place and B-1 is added, and both are counted.
            int count = mainForm.ImportCsvFile(csv);

            Assert.Equal(2, count);
            Assert.Equal(new[] { "A-1", "A-2", "B-1" }, Idents(view));
            Assert.Equal("Other", view.MaterialList.GetMaterial("IdentReference", "A-2").Manufacturer);
            Assert.Equal("Klemme", view.MaterialList.GetMaterial("IdentReference", "B-1").ShortDescription);
        }

        [Fact]
        public void DatanormImportCommand_ImportsThroughEldaDataIntoTheOpenedList()
        {
            MaterialListForm view = OpenFromList("Elektro.MatClass");
            string catalogue = Path.Combine(folder, "PREISE.001");
            // The file is written in code page 437. Per the checks below, price fields carry two
            // implied decimals: 1234 becomes 12.34 and 056 becomes 0.56.
            File.WriteAllText(catalogue, string.Join("\r\n",
                "V 131226" + "Elektro Muster GmbH".PadRight(40) + "Preisliste 2026".PadRight(40) + "".PadRight(35) + "04EUR",
                "A;N;1001;00;Steckdose AP;grau IP44;1;0;ST;1234;RG1;HWG",
                "A;N;1002;00;Leitung NYM-J;3x1,5;2;1;M;056;RG2;HWG") + "\r\n", Encoding.GetEncoding(437));

            System.Collections.Generic.List<string> closed = new System.Collections.Generic.List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // Only modal forms are handled. The import dialog is filled in and confirmed,
                    // while any other form is recorded and closed.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (form is ImportDialog)
                        {
                            // The index is taken from the DataFormat value, so the combo box items
                            // must be in the same order as the enum.
                            Find<ComboBox>(form, "formatComboBox").SelectedIndex = (int)DataFormat.DataNorm40;
                            Find<TextBox>(form, "fileNameTextBox").Text = catalogue;
                            Find<Button>(form, "okButton").PerformClick();
                        }
                        else
                        {
                            closed.Add(form.GetType().Name);
                            form.Close();
                        }
                    }
                };
                timer.Start();
                // The import runs inside the timer's using block so its dialogs get answered. The
                // timer is disposed afterwards.
                mainForm.ImportEldaData();
            }

            // Exactly one message box must appear, and no other dialog.
            Assert.Equal(new[] { "MessageBoxForm" }, closed);
            // The view shows the two original materials plus the two imported ones.
            Assert.Equal(4, Idents(view).Length);
            Material socket = view.MaterialList.GetMaterial("OrderReference", "1001");
            // The two text fields are joined with a single space.
            Assert.Equal("Steckdose AP grau IP44", socket.ShortDescription);
            Assert.Equal(12.34m, socket.ListPrice);
            Assert.Equal(0.56m, view.MaterialList.GetMaterial("OrderReference", "1002").NetPrice);
        }
    }
}
