using System;
using System.ComponentModel.Design;
using System.IO;
using System.Windows.Forms;
using Configurator.Business;
using Xunit;

namespace Configurator.Tests
{
    /// <summary>
    /// The main window's own commands, clicked in its menus, on a board of the shipped system's template.
    /// </summary>
    public class MainWindowTests
    {
        public MainWindowTests()
        {
            System.ComponentModel.LicenseManager.CurrentContext = new DesigntimeLicenseContext();
            Configurator.Business.LicenseManager.Instance.CompanyName = "test";
            Configurator.Business.LicenseManager.Instance.DefaultPathNameList["test"] = "Configurator";
        }

        [Fact]
        public void MainWindowCommandsSaveOpenMoveDeleteCopyPasteAndShowTheViews()
        {
            string systemFile = Path.Combine(ConfiguratorDatabase.DefaultSystemsLocation, "Dallatia.privaRen.SystemDescription.dll");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dallatia.privaRen.SystemDescription.dll"), systemFile, true);
            string folder = Path.Combine(Path.GetTempPath(), "c015-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            MainForm window = null;
            try
            {
                window = Started.MainWindow();
                window.Show();
                EngineeringSystem system = EngineeringSystemsManager.GetSystem("privaRen");
                EngineeringProject project = window.NewProject(system, "Board 1", folder);
                project.DistributionBoards.Add((EngineeringDistributionBoard)EngineeringFactory.CreateEngineeringElement(project.Session, system.Name, (SystemTemplate)system.TemplateList[0]));

                // Save, then open the saved file: the window holds the reopened project with its board.
                Click(window, "Save");
                Answer(Path.Combine(folder, "Board 1.amp"), () => Click(window, "Open..."));
                Assert.NotSame(project, window.Project);
                project.Session.Disconnect();
                project = window.Project;
                EngineeringDistributionBoard board = (EngineeringDistributionBoard)project.DistributionBoards[0];
                int sections = board.AllSections.Count;
                Assert.Equal(3, sections);

                // Move the first section right and back left.
                EngineeringSection first = (EngineeringSection)board.LocationSortedSections[0];
                window.SelectedElement = first;
                Click(window, "Move right");
                board.ClearLocationSortedSections();
                Assert.Equal(1, board.LocationSortedSections.IndexOf(first));
                Click(window, "Move left");
                board.ClearLocationSortedSections();
                Assert.Equal(0, board.LocationSortedSections.IndexOf(first));

                // Copy and paste a section into the board: one more section; delete it again.
                window.SelectedElement = first;
                Click(window, "Copy");
                window.SelectedElement = first.Parent;
                Click(window, "Paste");
                Assert.Equal(sections + 1, board.AllSections.Count);
                window.SelectedElement = (EngineeringElement)board.AllSections[sections];
                Click(window, "Delete");
                Assert.Equal(sections, board.AllSections.Count);

                // Parts list with rows, and its SAP ASCII export writes a file.
                Click(window, "Parts list...");
                Form parts = window.OwnedForms[window.OwnedForms.Length - 1];
                Assert.True(FindAll<TreeView>(parts)[0].GetNodeCount(true) > 1);
                string sap = Path.Combine(folder, "parts.txt");
                MenuStrip exports = FindAll<MenuStrip>(parts)[0];
                Answer(sap, () => exports.Items[0].PerformClick());
                Assert.True(File.Exists(sap) && new FileInfo(sap).Length > 0);

                // Front view and assembly plan open a form each.
                int owned = window.OwnedForms.Length;
                Click(window, "Front view...");
                Click(window, "Assembly plan...");
                Assert.Equal(owned + 2, window.OwnedForms.Length);
                project.Session.Disconnect();
            }
            finally
            {
                if (window != null)
                {
                    foreach (Form form in window.OwnedForms)
                        form.Dispose();
                    window.Dispose();
                }
                File.Delete(systemFile);
                Directory.Delete(folder, true);
            }
        }

        static void Click(Form window, string text)
        {
            foreach (ToolStripMenuItem menu in window.MainMenuStrip.Items)
                foreach (ToolStripItem item in menu.DropDownItems)
                    if (item.Text == text)
                        item.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs a command that shows a file dialog and answers the dialog with the file name.
        /// </summary>
        static void Answer(string fileName, System.Action command)
        {
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                    if (form.Modal && form.AcceptButton != null)
                    {
                        timer.Stop();
                        foreach (ComboBox box in FindAll<ComboBox>(form))
                            if (box.DropDownStyle == ComboBoxStyle.DropDown)
                                box.Text = fileName;
                        form.AcceptButton.PerformClick();
                        return;
                    }
            };
            timer.Start();
            try
            {
                command();
            }
            finally
            {
                timer.Dispose();
            }
        }

        static System.Collections.Generic.List<T> FindAll<T>(Control parent) where T : Control
        {
            System.Collections.Generic.List<T> all = new System.Collections.Generic.List<T>();
            foreach (Control control in parent.Controls)
            {
                if (control is T)
                    all.Add((T)control);
                all.AddRange(FindAll<T>(control));
            }
            return all;
        }
    }
}
