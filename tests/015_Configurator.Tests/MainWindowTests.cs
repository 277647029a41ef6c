using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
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
        public void MainWindowCommandsSaveOpenMoveDeleteCopyPasteEditAndShowTheViews()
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

                // Move the first section right and back left; the tree lists the sections in their new order.
                EngineeringSection first = (EngineeringSection)board.LocationSortedSections[0];
                window.SelectedElement = first;
                Click(window, "Move right");
                board.ClearLocationSortedSections();
                Assert.Equal(1, board.LocationSortedSections.IndexOf(first));
                Assert.Same(first, Nodes(window).Find(n => n.Tag == first.Parent).Nodes[1].Tag);
                Click(window, "Move left");
                board.ClearLocationSortedSections();
                Assert.Equal(0, board.LocationSortedSections.IndexOf(first));

                // Copy and paste a section into the board: one more section; dragged in the tree onto the
                // first section it stands on the busbar too, and the tree lists it once; delete it again.
                window.SelectedElement = first;
                Click(window, "Copy");
                window.SelectedElement = board;
                Click(window, "Paste");
                Assert.Equal(sections + 1, board.AllSections.Count);
                EngineeringElement pasted = (EngineeringElement)board.Sections[0];
                TreeView tree = FindAll<TreeView>(window)[0];
                System.Drawing.Point target = tree.PointToScreen(Nodes(window).Find(n => n.Tag == first).Bounds.Location);
                typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] {
                    new DragEventArgs(new DataObject(Nodes(window).Find(n => n.Tag == pasted)), 0, target.X + 2, target.Y + 2, DragDropEffects.Move, DragDropEffects.Move) });
                Assert.Single(Nodes(window), n => n.Tag == pasted);
                window.SelectedElement = pasted;
                Click(window, "Delete");
                Assert.Equal(sections, board.AllSections.Count);

                // A module pasted onto a full section goes to its busbar, built in once.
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

        [Fact]
        public void NewsShowsTheItemsOfTheCompanysFeedServedFromThisMachine()
        {
            string systemFile = Path.Combine(ConfiguratorDatabase.DefaultSystemsLocation, "Dallatia.privaRen.SystemDescription.dll");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dallatia.privaRen.SystemDescription.dll"), systemFile, true);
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
                    File.Delete(systemFile);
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
