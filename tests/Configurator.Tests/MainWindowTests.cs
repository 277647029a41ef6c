using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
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
        public void MainWindowCommandsSaveOpenMoveDeleteCopyPasteEditAndShowTheViews()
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

                // Move the first section right and back left; the tree lists the sections in their new order.
                EngineeringSection first = (EngineeringSection)board.LocationSortedSections[0];
                window.SelectedElement = first;
                Click(window, "Move right");
                Assert.Equal(1, board.LocationSortedSections.IndexOf(first));
                Assert.Same(first, Nodes(window).Find(n => n.Tag == first.Parent).Nodes[1].Tag);
                Click(window, "Move left");
                Assert.Equal(0, board.LocationSortedSections.IndexOf(first));
                // Dragged in the tree onto the first section, the last one stands first; Move right on the section
                // now last changes nothing.
                EngineeringSection middle = (EngineeringSection)board.LocationSortedSections[1], last = (EngineeringSection)board.LocationSortedSections[2];
                Drag(window, last, first);
                window.SelectedElement = middle;
                Click(window, "Move right");
                Assert.Equal(new object[] { last, first, middle }, board.LocationSortedSections.ToArray());

                // Copy and paste a section into the board: one more section; dragged in the tree onto the
                // first section it stands on the busbar too, and the tree lists it once; delete it again.
                window.SelectedElement = first;
                Click(window, "Copy");
                window.SelectedElement = board;
                Click(window, "Paste");
                Assert.Equal(sections + 1, board.AllSections.Count);
                EngineeringElement pasted = (EngineeringElement)board.Sections[0];
                Drag(window, pasted, first);
                Assert.Single(Nodes(window), n => n.Tag == pasted);
                window.SelectedElement = pasted;
                Click(window, "Delete");
                Assert.Equal(sections, board.AllSections.Count);

                // Dragged onto the busbar's node, a section stays where it stands.
                EngineeringElement parent = first.Parent;
                Drag(window, first, (EngineeringElement)board.MainBusbars[0]);
                Assert.Same(parent, first.Parent);
                Assert.Single(Nodes(window), n => n.Tag == first);

                // A module pasted onto a section is built into the section, not onto its board.
                window.SelectedElement = (EngineeringElement)first.Modules[0];
                Click(window, "Copy");
                window.SelectedElement = first;
                Click(window, "Paste");
                Assert.Empty(board.Modules);

                // Edits in the property panel: a section width (set on the property, as the panel's PropertyList
                // editor sets it) runs the section's rules; a rename shows in the tree.
                window.SelectedElement = first;
                EngineeringProperty width = first.GetProperty("SectionWidth");
                TypeDescriptor.GetProperties(width)["StringValue"].SetValue(width, "600");
                Assert.Equal("600", first.GetPropertyValue("breite"));
                Enter(window, "Name", "Feeder A");
                Assert.Equal("Feeder A", Nodes(window).Find(n => n.Tag == first).Text);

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
                // The PPS copper row: the settings' quotation, the copper of the 2 enclosures of this material (the first
                // section is 600 wide now) and its surcharge (1 per kg above the basis).
                string pps = Path.Combine(folder, "parts.pps");
                Answer(pps, () => exports.Items[1].PerformClick());
                Assert.Contains("kpr;250;4;4", File.ReadAllLines(pps));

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
                // The added modules stand in the section in their order; their devices are stacked in one column.
                Assert.Equal(new[] { "150", "300", "100", "450" }, section.Modules.GetSortedList().Cast<EngineeringElement>().Select(m => m.GetPropertyValue("ModuleHeight")));
                List<RectangleF> devices = new List<RectangleF>();
                foreach (EngineeringElement module in section.Modules.GetSortedList())
                {
                    Assert.True(module.IsMounted);
                    Assert.Same(section.Picture, module.Picture.Parent);
                    IArea area = section.Picture.GetDefaultMountingArea(module).Area;
                    RectangleF device = module.Picture.Bounds;
                    Assert.True(new RectangleF(area.Location.X, area.Location.Y, area.Width, area.Height).Contains(device));
                    Assert.DoesNotContain(devices, other => other.IntersectsWith(device));
                    devices.Add(device);
                }
                Assert.Equal(4, devices.Count);
                Assert.Single(devices.Select(device => device.X).Distinct());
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
        /// Shows in the assembly plan the page of a template board's outgoing section, into which three
        /// modules of other heights were added by Edit > Add unit, so that it holds four devices.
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
                window.Project = project;
                EngineeringSection section = (EngineeringSection)board.LocationSortedSections[1];
                foreach (string[] unit in new[] { new[] { "Reserve module", "300" }, new[] { "Fuse switch disconnector module", "100" }, new[] { "Reserve module", "450" } })
                {
                    window.SelectedElement = section;
                    Pick(unit[0], () => Click(window, "Add unit..."));
                    EngineeringProperty height = Assert.IsType<EngineeringModule>(window.SelectedElement).GetProperty("ModuleHeight");
                    TypeDescriptor.GetProperties(height)["StringValue"].SetValue(height, unit[1]);
                }
                Assert.Equal(section.Modules.GetSortedList().Cast<object>(), Nodes(window).Find(n => n.Tag == section).Nodes.Cast<TreeNode>().Select(n => n.Tag));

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

        [Fact]
        public void NewsShowsTheItemsOfTheCompanysFeedServedFromThisMachine()
        {
            System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string prefix = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            byte[] feed = System.Text.Encoding.UTF8.GetBytes("<rss version=\"2.0\"><channel><title>Dallatia news</title>"
                + "<item><title>privaRen 2</title><guid>n1</guid></item><item><title>Price list</title><guid>n2</guid></item></channel></rss>");
            MainForm window = null;
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(prefix);
                listener.Start();
                listener.BeginGetContext(result =>
                {
                    HttpListenerContext context = listener.EndGetContext(result);
                    context.Response.OutputStream.Write(feed, 0, feed.Length);
                    context.Response.Close();
                }, null);
                CompanyManager.AddNewsfeed("test", "News test", "en", "de", prefix + "news.rss");
                try
                {
                    window = Started.MainWindow();
                    window.Show();
                    Click(window, "News...");
                    Form news = window.OwnedForms[0];
                    Assert.Equal("Dallatia news", news.Text);
                    // The feed's store keeps the items of earlier reads as well.
                    Assert.Subset(new HashSet<string>(FindAll<ListBox>(news)[0].Items.Cast<RssItem>().Select(i => i.Title)),
                        new HashSet<string> { "privaRen 2", "Price list" });
                }
                finally
                {
                    CompanyManager.GetCompany("test").Newsfeeds.Clear();
                    if (window != null)
                        window.Dispose();
                }
            }
        }

        static List<TreeNode> Nodes(Form window, TreeNodeCollection nodes = null)
        {
            List<TreeNode> all = new List<TreeNode>();
            foreach (TreeNode node in nodes ?? FindAll<TreeView>(window)[0].Nodes)
            {
                all.Add(node);
                all.AddRange(Nodes(window, node.Nodes));
            }
            return all;
        }

        /// <summary>Drops the element's tree node onto the target's node, as a drag in the tree ends.</summary>
        static void Drag(Form window, EngineeringElement element, EngineeringElement target)
        {
            TreeView tree = FindAll<TreeView>(window)[0];
            System.Drawing.Point at = tree.PointToScreen(Nodes(window).Find(n => n.Tag == target).Bounds.Location);
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] {
                new DragEventArgs(new DataObject(Nodes(window).Find(n => n.Tag == element)), 0, at.X + 2, at.Y + 2, DragDropEffects.Move, DragDropEffects.Move) });
        }

        /// <summary>
        /// Enters a value in a row of the property panel as the panel commits a typed value.
        /// </summary>
        static void Enter(Form window, string label, object value)
        {
            GridItem root = FindAll<PropertyGrid>(window)[0].SelectedGridItem;
            while (root.Parent != null)
                root = root.Parent;
            foreach (GridItem category in root.GridItems)
                foreach (GridItem item in category.GridItems)
                    if (item.Label == label)
                        item.GetType().GetMethod("SetValue").Invoke(item, new object[] { value, null });
            Application.DoEvents();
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
            WhenModal(form => form.AcceptButton != null, form =>
            {
                foreach (ComboBox box in FindAll<ComboBox>(form))
                    if (box.DropDownStyle == ComboBoxStyle.DropDown)
                        box.Text = fileName;
                form.AcceptButton.PerformClick();
            }, command);
        }

        /// <summary>
        /// Runs a command that shows a pick list and picks the item of that description.
        /// </summary>
        static void Pick(string description, System.Action command)
        {
            WhenModal(form => FindAll<ListBox>(form).Count == 1, form =>
            {
                ListBox list = FindAll<ListBox>(form)[0];
                list.SelectedItem = list.Items.Cast<SystemUnit>().First(unit => unit.Description == description);
                form.DialogResult = DialogResult.OK;
            }, command);
        }

        /// <summary>
        /// Runs a command; the first modal window it shows that fits is answered once.
        /// </summary>
        static void WhenModal(Func<Form, bool> fits, Action<Form> answer, System.Action command)
        {
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                    if (form.Modal && fits(form))
                    {
                        timer.Stop();
                        answer(form);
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
