using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using Configurator.Business;
using Xunit;

namespace Configurator.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Run as a user starts it (no design-time context) in a fresh application domain, since the
        /// licence state, settings and systems are statics of the process.
        /// </summary>
        [Fact]
        public void StartEndsAtTheLicenceStateBeforeSettingsAndSystems()
        {
            // Passing this domain's SetupInformation gives the new domain the same base directory
            // and configuration file, so it loads the same assemblies and reads the same settings.
            AppDomain domain = AppDomain.CreateDomain("start", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // Nothing is shared between the domains, so StartAsUser hands its results back
                // only as plain values through SetData, read here with GetData.
                domain.DoCallBack(StartAsUser);
                // Null here means Program.Start returned without a LicenseException, because
                // StartAsUser records nothing in that case.
                Assert.Equal(typeof(Configurator.Business.LicenseManager).FullName, domain.GetData("refused"));
                // No settings and no system assemblies show that the licence check ran before
                // either was loaded.
                Assert.Equal(true, domain.GetData("noSettings"));
                Assert.Equal(0, domain.GetData("systemAssemblies"));
            }
            finally
            {
                // Unloading throws away the statics set in that domain, even when an assertion
                // above fails.
                AppDomain.Unload(domain);
            }
        }

        static void StartAsUser()
        {
            try
            {
                Program.Start();
            }
            catch (LicenseException exception)
            {
                AppDomain.CurrentDomain.SetData("refused", exception.LicensedType.FullName);
                AppDomain.CurrentDomain.SetData("noSettings", SettingsManager.ActiveSettings == null);
                AppDomain.CurrentDomain.SetData("systemAssemblies", EngineeringSystemsManager.SystemAssemblies.Count);
            }
        }
    }

    public class MainFormTests
    {
        public MainFormTests()
        {
            // This design-time context lets Program.Start pass the licence check that refuses a
            // user start in StartTests.
            System.ComponentModel.LicenseManager.CurrentContext = new DesigntimeLicenseContext();
            // The company that a licence names and its folder name; without them the settings and
            // project folders fall back to the Windows drive root "C://".
            Configurator.Business.LicenseManager.Instance.CompanyName = "test";
            Configurator.Business.LicenseManager.Instance.DefaultPathNameList["test"] = "Configurator";
        }

        [Fact]
        public void MainWindowAddsAUnitToANewProjectOfTheShippedSystem()
        {
            // A random folder name keeps repeated or concurrent runs apart; the finally block
            // deletes it.
            string folder = Path.Combine(Path.GetTempPath(), "c015-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            MainForm window = null;
            try
            {
                window = Started.MainWindow();
                window.Show();
                EngineeringSystem system = EngineeringSystemsManager.GetSystem("privaRen");
                Assert.NotNull(system);
                // Only the Systems folder that Configurator.exe.config names is read for systems.
                Assert.Single(EngineeringSystemsManager.SystemAssemblies);

                EngineeringProject project = window.NewProject(system, "Board 1", folder);
                Assert.Same(project, window.Project);
                Assert.True(File.Exists(Path.Combine(folder, "Board 1.amp")));

                EngineeringElement board = window.AddUnit(system.Units["DistributionBoard"]);
                Assert.Contains(board, project.DistributionBoards);
                Assert.Same(board, window.SelectedElement);

                // Cutting stock: the bar parts of a board built from the system's template reach the
                // bar-cutting window.
                EngineeringDistributionBoard template = (EngineeringDistributionBoard)EngineeringFactory.CreateEngineeringElement(project.Session, system.Name, (SystemTemplate)system.TemplateList[0]);
                project.DistributionBoards.Add(template);
                // The item is found only by its text, so renaming "Cutting stock..." leaves the
                // solver unopened and the NotNull check fails.
                foreach (System.Windows.Forms.ToolStripMenuItem menu in window.MainMenuStrip.Items)
                    foreach (System.Windows.Forms.ToolStripItem item in menu.DropDownItems)
                        if (item.Text == "Cutting stock...")
                            item.PerformClick();
                mitato.cuttingstocksolverui.CuttingStockSolverUi solver = null;
                // The solver window is taken to be an owned form of the main window whose first
                // control is the solver.
                foreach (System.Windows.Forms.Form form in window.OwnedForms)
                    if (form.Controls.Count > 0 && form.Controls[0] is mitato.cuttingstocksolverui.CuttingStockSolverUi)
                        solver = (mitato.cuttingstocksolverui.CuttingStockSolverUi)form.Controls[0];
                Assert.NotNull(solver);
                Assert.NotEmpty(solver.PartList);
                Assert.All(solver.PartList, part => Assert.True(part.Length > 0 && part.Quantity > 0));
                // The system's 4000 mm stock of the bars' type, and Berechnen cuts the bars from it.
                System.Windows.Forms.DataGridView stock = (System.Windows.Forms.DataGridView)solver.Controls.Find("stockGridControl", true)[0].Controls[0];
                Assert.Equal("60 x 10", stock.Rows[0].Cells["typeStockGridColumn"].Value);
                Assert.Equal(4000.0, stock.Rows[0].Cells["lengthStockGridColumn"].Value);
                // The query is deferred, so each First below enumerates the tool strips again.
                var buttons = MainWindowTests.FindAll<System.Windows.Forms.ToolStrip>(solver).SelectMany(s => s.Items.Cast<System.Windows.Forms.ToolStripItem>());
                // Aktualisieren refills the parts from the project: the busbar's 4 conductors become 3.
                template.MainBusbars[0].Properties["BusbarConductorsCount"].StringValue = "3";
                buttons.First(i => i.Text == "Aktualisieren").PerformClick();
                System.Windows.Forms.DataGridView parts = (System.Windows.Forms.DataGridView)solver.Controls.Find("partGridControl", true)[0].Controls[0];
                // The quantity in the first part row follows the conductor count set just above.
                Assert.Equal(3, parts.Rows[0].Cells["quantityGridColumn"].Value);
                buttons.First(i => i.Text == "Berechnen").PerformClick();
                project.Session.Disconnect();
            }
            finally
            {
                // The window stays null if MainWindow throws, and then only the folder is removed.
                if (window != null)
                    window.Dispose();
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// The next run is a fresh application domain, started as the tests start the program.
        /// </summary>
        [Fact]
        public void SettingsSavedInOneRunAreReadInTheNext()
        {
            // Starting once in this domain loads the settings, so ActiveSettings is not null
            // below.
            Started.MainWindow().Dispose();
            // The saved settings outlive the test, so the old location is kept and saved back in
            // finally.
            string location = SettingsManager.ActiveSettings.RecentProjectsSaveLocation;
            SettingsManager.ActiveSettings.RecentProjectsSaveLocation = "/tmp/next-run";
            SettingsManager.SaveActiveSettings();
            AppDomain domain = AppDomain.CreateDomain("next run", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // The new domain starts with empty statics, so the value it reports can only come
                // from the saved settings.
                domain.DoCallBack(StartBehindTheLicence);
                Assert.Equal("/tmp/next-run", domain.GetData("location"));
            }
            finally
            {
                AppDomain.Unload(domain);
                SettingsManager.ActiveSettings.RecentProjectsSaveLocation = location;
                SettingsManager.SaveActiveSettings();
            }
        }

        static void StartBehindTheLicence()
        {
            // The constructor is run for its side effects, which set the licence context and
            // company in this domain.
            new MainFormTests();
            Program.Start().Dispose();
            AppDomain.CurrentDomain.SetData("location", SettingsManager.ActiveSettings.RecentProjectsSaveLocation);
        }
    }
}
