using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Configurator.Business;
using mitato.datastructures.contracts;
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
            string folder = Path.Combine(Path.GetTempPath(), "c015-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            MainForm window = null;
            try
            {
                window = Started.MainWindow();
                window.Show();
                EngineeringSystem system = EngineeringSystemsManager.GetSystem("privaRen");
                EngineeringProject project = window.NewProject(system, "Board 1", folder);
                // The enclosures' material holds 2 kg copper each.
                MatClass.Material.Material enclosure = new MatClass.Material.Material(project.Session);
                enclosure.TypeReference = "PR-EN-800-2200-600";
                enclosure.IdentReference = "4711";
                enclosure.CopperWeight = 2;
                project.Materials.Add(enclosure);
                enclosure.Save();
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
                SettingsManager.ActiveSettings.DELCopperPer100kg = 250;
                SettingsManager.ActiveSettings.BraritorPriceLimitMetalExtraCharge = 150;
                Click(window, "Parts list...");
                Form parts = window.OwnedForms[window.OwnedForms.Length - 1];
                Assert.True(FindAll<TreeView>(parts)[0].GetNodeCount(true) > 1);
                string sap = Path.Combine(folder, "parts.txt");
                MenuStrip exports = FindAll<MenuStrip>(parts)[0];
                Answer(sap, () => exports.Items[0].PerformClick());
                Assert.True(File.Exists(sap) && new FileInfo(sap).Length > 0);
                // The PPS copper row: the settings' quotation, the 3 enclosures' copper and its surcharge (1 per kg above the basis).
                string pps = Path.Combine(folder, "parts.pps");
                Answer(pps, () => exports.Items[1].PerformClick());
                Assert.Contains("kpr;250;6;6", File.ReadAllLines(pps));

                // Front view and assembly plan open a form each.
                int owned = window.OwnedForms.Length;
                Click(window, "Front view...");
                Click(window, "Assembly plan...");
                Assert.Equal(owned + 2, window.OwnedForms.Length);
                project.Session.Disconnect();
            }
            finally
            {
                SettingsManager.ActiveSettings.DELCopperPer100kg = 0;
                SettingsManager.ActiveSettings.BraritorPriceLimitMetalExtraCharge = 0;
                if (window != null)
                {
                    foreach (Form form in window.OwnedForms)
                        form.Dispose();
                    window.Dispose();
                }
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void AssemblyPlanMountsTheDevicesOfASectionInsideItsMountingAreaWithoutOverlap()
        {
            WithSectionPlan(delegate (Form plan, EngineeringSection section, string folder)
            {
                List<RectangleF> devices = new List<RectangleF>();
                foreach (EngineeringElement module in section.Modules)
                {
                    Assert.True(module.IsMounted);
                    Assert.Same(section.Picture, module.Picture.Parent);
                    IArea area = section.Picture.GetDefaultMountingArea(module).Area;
                    RectangleF device = module.Picture.Bounds;
                    Assert.True(new RectangleF(area.Location.X, area.Location.Y, area.Width, area.Height).Contains(device));
                    Assert.DoesNotContain(devices, other => other.IntersectsWith(device));
                    devices.Add(device);
                }
                Assert.Equal(2, devices.Count);
            });
        }

        [Fact]
        public void AssemblyPlanDxfHoldsTheShapesOfThePictures()
        {
            WithSectionPlan(delegate (Form plan, EngineeringSection section, string folder)
            {
                string dxf = Path.Combine(folder, "plan.dxf");
                Answer(dxf, () => FindAll<MenuStrip>(plan)[0].Items[2].PerformClick());
                string text = File.ReadAllText(dxf);
                Assert.Contains("LWPOLYLINE", text);
                Assert.Contains("ELLIPSE", text);
            });
        }

        /// <summary>
        /// Shows in the assembly plan the page of a template board's outgoing section, into which the
        /// reserve module was moved so that it holds two devices.
        /// </summary>
        static void WithSectionPlan(Action<Form, EngineeringSection, string> check)
        {
            string folder = Path.Combine(Path.GetTempPath(), "c015-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            MainForm window = null;
            try
            {
                window = Started.MainWindow();
                window.Show();
                EngineeringSystem system = EngineeringSystemsManager.GetSystem("privaRen");
                EngineeringProject project = window.NewProject(system, "Board 1", folder);
                EngineeringDistributionBoard board = (EngineeringDistributionBoard)EngineeringFactory.CreateEngineeringElement(project.Session, system.Name, (SystemTemplate)system.TemplateList[0]);
                project.DistributionBoards.Add(board);
                EngineeringSection section = (EngineeringSection)board.LocationSortedSections[1];
                Assert.True(ElementManager.MoveAfter((EngineeringElement)((EngineeringSection)board.LocationSortedSections[2]).Modules[0], (EngineeringElement)section.Modules[0]));

                Click(window, "Assembly plan...");
                Form plan = window.OwnedForms[window.OwnedForms.Length - 1];
                Click(FindAll<MenuStrip>(plan)[0], "Section");
                Click(FindAll<MenuStrip>(plan)[0], section.LocationWithName);
                check(plan, section, folder);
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
                Directory.Delete(folder, true);
            }
        }

        static void Click(Form window, string text)
        {
            Click(window.MainMenuStrip, text);
        }

        static void Click(MenuStrip menuStrip, string text)
        {
            foreach (ToolStripMenuItem menu in menuStrip.Items)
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

        internal static System.Collections.Generic.List<T> FindAll<T>(Control parent) where T : Control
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
