using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Belvefen.Drawing;
using Configurator.Business;
using Configurator.Business.AssemblyPlan;
using Configurator.Preview;

namespace Configurator
{
    /// <summary>
    /// The main window: a menu and the project tree. Each command hands on to the business classes
    /// (013), the front view (PreviewForm), the assembly plan and the cutting-stock control (002).
    /// </summary>
    public class MainForm : Form
    {
        readonly MenuStrip menu = new MenuStrip();
        readonly TreeView tree = new TreeView();
        readonly PropertyGrid propertyGrid = new PropertyGrid();
        EngineeringProject project;
        PreviewForm preview;
        EngineeringElement watched;
        bool updating;

        public MainForm()
        {
            // RefreshTree resets this title to the project name, and back to this name when there
            // is no project.
            Text = Configurator.Business.LicenseManager.Instance.CompanyApplicationName;
            Width = 1000;
            Height = 700;

            SplitContainer split = new SplitContainer();
            split.Dock = DockStyle.Fill;
            tree.Dock = DockStyle.Fill;
            tree.HideSelection = false;
            tree.AllowDrop = true;
            // With no node selected, SelectedElement is the project, which may be null.
            tree.AfterSelect += delegate { propertyGrid.SelectedObject = SelectedElement; };
            tree.ItemDrag += delegate (object s, ItemDragEventArgs e) { tree.DoDragDrop(e.Item, DragDropEffects.Move); };
            tree.DragEnter += delegate (object s, DragEventArgs e) { e.Effect = DragDropEffects.Move; };
            tree.DragDrop += OnTreeDragDrop;
            propertyGrid.Dock = DockStyle.Fill;
            // The engineering-property listeners follow whatever object the grid shows; a null or
            // non-element object only detaches them.
            propertyGrid.SelectedObjectsChanged += delegate { Watch(propertyGrid.SelectedObject as EngineeringElement); };
            // RefreshTree rebuilds every node, so the selection is remembered as the element and
            // found again by reference.
            propertyGrid.PropertyValueChanged += delegate { EngineeringElement element = SelectedElement; RefreshTree(); SelectedElement = element; };
            split.Panel1.Controls.Add(tree);
            split.Panel2.Controls.Add(propertyGrid);

            AddMenu("File", Item("New project...", OnNewProject), Item("Open...", OnOpenProject), Item("Save", delegate { SaveProject(); }),
                Item("Exit", delegate { Close(); }));
            AddMenu("Edit", Item("Add unit...", OnAddUnit), Item("Delete", delegate { DeleteElement(); }),
                Item("Copy", delegate { ClipboardManager.CopyToClipboard(SelectedElement); }),
                Item("Paste", delegate { ClipboardManager.PasteFromClipboard(SelectedElement); RefreshTree(); }),
                Item("Move up", delegate { MoveElement(m => m.MoveUp()); }), Item("Move down", delegate { MoveElement(m => m.MoveDown()); }),
                Item("Move left", delegate { MoveElement(m => m.MoveLeft()); }), Item("Move right", delegate { MoveElement(m => m.MoveRight()); }));
            AddMenu("View", Item("Parts list...", delegate { ShowPartsList(); }), Item("Front view...", delegate { ShowFrontView(); }),
                Item("Assembly plan...", delegate { ShowAssemblyPlan(); }), Item("Cutting stock...", delegate { ShowCuttingStock(); }),
                Item("News...", delegate { ShowNews(); }));

            // Docking lays out the last-added control first, so the menu takes the top strip and
            // the split fills what is left.
            Controls.Add(split);
            Controls.Add(menu);
            MainMenuStrip = menu;
        }

        public EngineeringProject Project
        {
            get { return project; }
            set
            {
                project = value;
                // The front view may have been closed by the user, so a disposed form is left
                // alone.
                if (preview != null && !preview.IsDisposed)
                    preview.Project = project;
                RefreshTree();
            }
        }

        public EngineeringElement SelectedElement
        {
            get
            {
                if (tree.SelectedNode == null)
                    return project;
                return (EngineeringElement)tree.SelectedNode.Tag;
            }
            // An element that has no node in the tree clears the selection.
            set { tree.SelectedNode = FindNode(tree.Nodes, value); }
        }

        #region project

        void OnNewProject(object sender, EventArgs e)
        {
            EngineeringSystem system = (EngineeringSystem)Pick("System", EngineeringSystemsManager.GetAvailableSystemList());
            if (system == null)
                return;
            SaveFileDialog dialog = new SaveFileDialog();
            // The extension text serves as both the label and the pattern of the filter, so it has
            // to be in the form of a file pattern.
            dialog.Filter = ConfiguratorDatabase.ProjectFileExtension + "|" + ConfiguratorDatabase.ProjectFileExtension;
            dialog.InitialDirectory = ConfiguratorDatabase.ProjectsSaveLocation;
            if (dialog.ShowDialog(this) != DialogResult.OK)
                return;
            // The file name without its extension becomes the project name, and its folder becomes
            // the location.
            NewProject(system, Path.GetFileNameWithoutExtension(dialog.FileName), Path.GetDirectoryName(dialog.FileName));
        }

        /// <summary>
        /// Creates the project file and its project for the system.
        /// </summary>
        public EngineeringProject NewProject(EngineeringSystem system, string name, string location)
        {
            // When creation fails, nothing else changes and the current project stays.
            EngineeringProject newProject = EngineeringFactory.CreateProject(name, location, ConfiguratorDatabase.GetTemplateDatabaseFilename());
            if (newProject == null)
                return null;
            newProject.Name = name;
            newProject.SystemName = system.Name;
            newProject.Save();
            ProjectHistoryManager.SaveRecentSystemName(system.Name);
            ProjectHistoryManager.History.AddHistoryItem(newProject);
            // The project is shown only after it has been saved and recorded in the history.
            Project = newProject;
            return newProject;
        }

        void OnOpenProject(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = ConfiguratorDatabase.ProjectFileExtension + "|" + ConfiguratorDatabase.ProjectFileExtension;
            dialog.InitialDirectory = ConfiguratorDatabase.ProjectsSaveLocation;
            if (dialog.ShowDialog(this) != DialogResult.OK)
                return;
            Project = ConfiguratorDatabase.GetProject(dialog.FileName);
            ProjectHistoryManager.History.UpdateHistoryItem(project);
        }

        public void SaveProject()
        {
            if (project == null)
                return;
            project.Save();
            ProjectHistoryManager.History.UpdateHistoryItem(project);
        }

        #endregion

        #region elements

        void OnAddUnit(object sender, EventArgs e)
        {
            EngineeringElement owner = SelectedElement;
            // The owner is null when no project is open.
            if (owner == null || owner.EngineeringSystem == null)
                return;
            SystemUnit unit = (SystemUnit)Pick("Unit", owner.EngineeringSystem.Units.GetSortedList());
            if (unit != null)
                AddUnit(unit);
        }

        /// <summary>
        /// Creates an element of the unit and builds it into the selected element (null if refused).
        /// </summary>
        public EngineeringElement AddUnit(SystemUnit unit)
        {
            // This needs an open project or a selected element, because the owner is dereferenced
            // without a check.
            EngineeringElement owner = SelectedElement;
            EngineeringElement element = EngineeringFactory.CreateEngineeringElement(owner.Session, owner.SystemName, unit, project);
            element.UpdateArea();
            if (!owner.BuildIn(element))
            {
                // A refused element is deleted and saved, so it does not remain in the session.
                element.Delete();
                element.Save();
                return null;
            }
            RefreshTree();
            SelectedElement = element;
            return element;
        }

        public void DeleteElement()
        {
            EngineeringElement element = SelectedElement;
            // The project itself, at the root, is never deleted from here.
            if (element == null || element == project)
                return;
            element.Remove();
            element.Delete();
            element.Save();
            RefreshTree();
        }

        void MoveElement(Func<IMovable, bool> move)
        {
            EngineeringElement element = SelectedElement;
            IMovable movable = element as IMovable;
            // The tree is rebuilt only when the move reports success; the moved element is then
            // selected again.
            if (movable != null && move(movable))
            {
                RefreshTree();
                SelectedElement = element;
            }
        }

        void OnTreeDragDrop(object sender, DragEventArgs e)
        {
            // Only a TreeNode from this tree's ItemDrag is expected; other data gives null and is
            // ignored. e.X and e.Y are screen coordinates, hence the conversion.
            TreeNode node = (TreeNode)e.Data.GetData(typeof(TreeNode));
            TreeNode target = tree.GetNodeAt(tree.PointToClient(new System.Drawing.Point(e.X, e.Y)));
            if (node == null || target == null || node == target)
                return;
            if (((EngineeringElement)node.Tag).MoveBefore((EngineeringElement)target.Tag))
                RefreshTree();
        }

        void RefreshTree()
        {
            // BeginUpdate and EndUpdate keep the tree from redrawing once per added node.
            tree.BeginUpdate();
            tree.Nodes.Clear();
            if (project != null)
                tree.Nodes.Add(CreateNode(project, new List<EngineeringElement>()));
            tree.ExpandAll();
            tree.EndUpdate();
            // This is set after the rebuild, when nothing is selected, so the grid shows the
            // project.
            propertyGrid.SelectedObject = SelectedElement;
            Text = project == null ? Configurator.Business.LicenseManager.Instance.CompanyApplicationName : project.Name;
        }

        /// <summary>
        /// The element's node with its children in location order; an element that stands in two
        /// collections (a section on a busbar is also in its board's Sections) is shown once.
        /// </summary>
        static TreeNode CreateNode(EngineeringElement element, List<EngineeringElement> shown)
        {
            TreeNode node = new TreeNode(element.Name);
            node.Tag = element;
            // The shown list is shared across the whole walk, so the first visit wins, and an
            // element met again, ancestors included, is not recursed into. Contains is linear, so
            // the walk grows with the square of the element count.
            shown.Add(element);
            foreach (EngineeringElement child in element.GetLocationSortedChildElements())
                if (!shown.Contains(child))
                    node.Nodes.Add(CreateNode(child, shown));
            return node;
        }

        /// <summary>
        /// The panel edits the selected element's engineering properties (its PropertyList) on the
        /// properties themselves; each change runs the element's update, so its rules follow.
        /// </summary>
        void Watch(EngineeringElement element)
        {
            if (watched != null)
                foreach (EngineeringProperty property in watched.Properties)
                    property.ValueChanged -= OnEngineeringPropertyChanged;
            watched = element;
            if (watched != null)
                foreach (EngineeringProperty property in watched.Properties)
                    property.ValueChanged += OnEngineeringPropertyChanged;
        }

        void OnEngineeringPropertyChanged(object sender, EngineeringPropertyValueChangedEventArgs e)
        {
            // Values that the rules set themselves, or that are set within an update, are left to it.
            if (updating || watched.IsUpdating)
                return;
            updating = true;
            watched.BeginUpdate();
            watched.EndUpdate();
            updating = false;
        }

        static TreeNode FindNode(TreeNodeCollection nodes, EngineeringElement element)
        {
            foreach (TreeNode node in nodes)
            {
                // Nodes are matched by reference to their Tag.
                if (node.Tag == element)
                    return node;
                TreeNode found = FindNode(node.Nodes, element);
                if (found != null)
                    return found;
            }
            return null;
        }

        #endregion

        #region parts list and exports

        void ShowPartsList()
        {
            if (project == null)
                return;
            // The surcharges are calculated from the settings' metal quotations and material basis.
            AppSettings settings = SettingsManager.ActiveSettings;
            // These are static, so they are shared by every cart. They have to be set before
            // CreateStructure, and the PPS export reads them back later.
            CartStructure.DELCopperPer100kg = settings.DELCopperPer100kg;
            CartStructure.LMEAluminiumPer100kg = settings.LMEAluminiumPer100kg;
            CartStructure.SilverPer100kg = settings.SilverPer100kg;
            CartStructure.BraritorPriceLimitMetalExtraCharge = settings.BraritorPriceLimitMetalExtraCharge;
            CartStructure cart = new CartStructure();
            cart.ListType = settings.ListType;
            cart.CreateStructure(project);

            TreeView partsTree = new TreeView();
            partsTree.Dock = DockStyle.Fill;
            partsTree.Nodes.Add(CreateNode(cart.RootItem));
            partsTree.ExpandAll();

            Form form = CreateForm("Parts list", partsTree);
            MenuStrip exports = new MenuStrip();
            // The cart is built when the window opens, so the PPS and Excel exports show the state
            // at that time. The SAP and XML exports read the project field when clicked.
            exports.Items.Add(Item("SAP ASCII...", delegate { Export("txt", f => ExportManager.ExportSAPASCII(project, f)); }));
            exports.Items.Add(Item("PPS...", delegate
            {
                Export("pps", f =>
                {
                    ExportPPS pps = new ExportPPS();
                    pps.Filename = f;
                    pps.CreateItems(cart);
                    pps.DELCopperPer100kg = CartStructure.DELCopperPer100kg;
                    pps.LMEAluminiumPer100kg = CartStructure.LMEAluminiumPer100kg;
                    pps.CopperWeight = cart.RootItem.CopperWeightSum;
                    pps.AluminiumWeight = cart.RootItem.AluminiumWeightSum;
                    pps.CopperExtraCharge = cart.RootItem.CopperExtraChargeSum;
                    pps.AluminiumExtraCharge = cart.RootItem.AluminiumExtraChargeSum;
                    return pps.Save();
                });
            }));
            exports.Items.Add(Item("XML...", delegate { Export("xml", f => ExportManager.ExportConfiguratorXML(project, f)); }));
            exports.Items.Add(Item("Excel", delegate { ExportExcel(cart); }));
            form.Controls.Add(exports);
            form.Show(this);
        }

        static TreeNode CreateNode(CartStructureItem item)
        {
            TreeNode node = new TreeNode(item.Name + " " + item.Description);
            foreach (IPart part in item.Parts.GetSortedList())
                node.Nodes.Add(string.Format("{0} x {1} {2}", part.Quantity, part.TypeReference, part.Description));
            foreach (CartStructureItem child in item.Items)
                node.Nodes.Add(CreateNode(child));
            return node;
        }

        void Export(string extension, Func<string, bool> export)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "*." + extension + "|*." + extension;
            // A cancelled dialog does nothing; the message appears only when the export returns
            // false.
            if (dialog.ShowDialog(this) == DialogResult.OK && !export(dialog.FileName))
                MessageBox.Show(this, dialog.FileName, "Export failed");
        }

        void ExportExcel(CartStructure cart)
        {
            OfficeEnvironment office = new OfficeEnvironment();
            office.DocumentName = project.Name;
            office.CreateWorksheet(project.Name);
            // One row per line, depth first: a root with two parts fills rows 0 to 2, and its
            // first child starts at row 3.
            int row = 0;
            AddExcelRows(office, cart.RootItem, ref row);
            office.CheckApplicationTempPath();
            office.ExcelDocumentSave();
            office.ShowExcelDocument();
        }

        static void AddExcelRows(OfficeEnvironment office, CartStructureItem item, ref int row)
        {
            office.SetStringValue(row++, 0, item.Name + " " + item.Description);
            foreach (IPart part in item.Parts.GetSortedList())
            {
                office.SetStringValue(row, 0, part.Quantity);
                office.SetStringValue(row, 1, part.TypeReference);
                office.SetStringValue(row++, 2, part.Description);
            }
            foreach (CartStructureItem child in item.Items)
                AddExcelRows(office, child, ref row);
        }

        #endregion

        #region front view, assembly plan, cutting stock

        void ShowFrontView()
        {
            if (project == null)
                return;
            // One front view is reused while it is open, so its handlers are attached only once,
            // when it is created.
            if (preview == null || preview.IsDisposed)
            {
                preview = new PreviewForm();
                preview.OnItemMoved += delegate { RefreshTree(); };
                preview.OnItemDeleted += delegate { RefreshTree(); };
                preview.OnFocusedElementChanged += delegate { SelectedElement = preview.FocusedElement; };
                preview.OnItemCopyToClipboard += delegate { ClipboardManager.CopyToClipboard(SelectedElement); };
                preview.OnItemPasteFromClipboard += delegate { ClipboardManager.PasteFromClipboard(SelectedElement); RefreshTree(); preview.RefreshView(); };
                preview.OnPropertiesShow += delegate { Activate(); propertyGrid.Focus(); };
            }
            preview.Project = project;
            preview.Show(this);
        }

        void ShowAssemblyPlan()
        {
            if (project == null)
                return;
            // The plan draws the front view, with the view layers that the system's pictures offer for it.
            PictureViewContext.CurrentDirection = PictureViewDirection.Front;
            List<ViewLayerItem> layers = ViewLayerItem.GetViewLayerItemList(project, ViewDirectionItem.Factory(PictureViewContext.CurrentViewDirectionName, null));
            if (layers != null)
                layers.ForEach(PictureViewContext.AddViewLayer);
            DrawingSheet.UpdateSheets(project);
            // Find returns null when no sheet has a picture, so at least one sheet must have one
            // after UpdateSheets.
            DrawingSheet sheet = DrawingSheet.Sheets.Find(s => s.DrawingSheetPicture != null);
            sheet.EngineeringProject = project;
            sheet.DrawingSheetPicture.EngineeringProject = project;
            sheet.UpdatePageContents();
            PictureViewContext.CurrentDrawingSheet = sheet;

            Canvas canvas = new Canvas();
            canvas.Dock = DockStyle.Fill;
            canvas.Picture = sheet.DrawingSheetPicture;
            Form form = CreateForm(sheet.ToString(), canvas);
            ToolStripMenuItem contents = new ToolStripMenuItem("Contents"), pages = new ToolStripMenuItem("Page");
            // Each delegate keeps its own content and page, because foreach variables are fresh on
            // each iteration from C# 5. Picking a content rebuilds the Page menu and shows its
            // first page.
            foreach (DrawingSheetPageContent content in sheet.PageContents)
                contents.DropDownItems.Add(Item(content.Name, delegate
                {
                    sheet.SelectedPageContent = content;
                    pages.DropDownItems.Clear();
                    foreach (DrawingSheetPage page in sheet.Pages)
                        pages.DropDownItems.Add(Item(page.Name, delegate { ShowPage(sheet, page); canvas.Invalidate(); }));
                    if (sheet.Pages.Count > 0)
                        pages.DropDownItems[0].PerformClick();
                }));
            MenuStrip strip = new MenuStrip();
            strip.Items.AddRange(new ToolStripItem[] { contents, pages,
                Item("DXF...", delegate { Export("dxf", f => { ExportDXFServices.Export(sheet.DrawingSheetPicture, f); return File.Exists(f); }); }) });
            form.Controls.Add(strip);
            // The first content, and through it the first page, is shown before the form opens.
            if (contents.DropDownItems.Count > 0)
                contents.DropDownItems[0].PerformClick();
            form.Show(this);
        }

        /// <summary>
        /// Puts the page's element pictures, with their children mounted, into the sheet's drawing area.
        /// </summary>
        static void ShowPage(DrawingSheet sheet, DrawingSheetPage page)
        {
            // PictureContent is shared by every assembly plan window. The previous page's content
            // is removed first, so the drawing area holds only one page.
            if (PictureViewContext.PictureContent != null)
                sheet.DrawingSheetPicture.Elements.Remove(PictureViewContext.PictureContent);
            PictureViewContext.CurrentDrawingSheetPage = page;
            PictureViewContext.PictureContent = new Picture();
            PictureViewContext.ClearEngineeringElements();
            foreach (EngineeringElement element in page.EngineeringElements)
                if (element.Picture != null)
                {
                    element.UpdatePicture();
                    PictureViewContext.PictureContent.Elements.Add(element.Picture);
                    element.Picture.MountChildElements();
                }
            sheet.DrawingSheetPicture.Elements.Add(PictureViewContext.PictureContent);
            // The scaling comes after all elements have been added, because it starts from the
            // bounds of the whole content.
            PictureViewContext.PictureContent.TransformBy(new ScalingTranslation(PictureViewContext.PictureContent.Bounds,
                sheet.DrawingSheetPicture.DrawingAreaPicture.Bounds, true));
        }

        void ShowCuttingStock()
        {
            if (project == null || project.EngineeringSystem == null)
                return;
            List<ListCategory> categories = new List<ListCategory>();
            foreach (ListCategory category in project.EngineeringSystem.ListCategoryList.Values)
                if (category.CuttingStockSolver)
                    categories.Add(category);

            mitato.cuttingstocksolverui.CuttingStockSolverUi solver = new mitato.cuttingstocksolverui.CuttingStockSolverUi();
            solver.Dock = DockStyle.Fill;
            solver.SetListCategory(categories.ConvertAll(c => new string[] { c.Name, c.Description }));
            // The argument is ignored; the first fill passes null.
            Action<string> fill = delegate
            {
                solver.ClearData();
                foreach (CuttingStockPart part in CuttingStockPart.GetCuttingStockParts(project))
                {
                    CuttingStockSolverPart stock = FindStock(categories, part.ListCategoryName, part.TypeText);
                    // A part with no matching stock gets an empty order reference.
                    solver.AddPart(stock == null ? string.Empty : stock.OrderReference, part.ListCategoryName, part.TypeText, part.Description, part.Length, part.Quantity);
                }
                solver.PrepareData();
            };
            solver.RefreshStock += delegate (string category)
            {
                // The stock of every listed category is added, whichever category is asked for.
                foreach (ListCategory listCategory in categories)
                    foreach (CuttingStockSolverPart stock in listCategory.CuttingStockSolverParts)
                        solver.AddStock(stock.OrderReference, listCategory.Name, category, stock.TypeReference, stock.Length, 0, 0, 0);
            };
            solver.RefreshData += fill;
            fill(null);
            CreateForm("Cutting stock", solver).Show(this);
        }

        static CuttingStockSolverPart FindStock(List<ListCategory> categories, string categoryName, string typeText)
        {
            foreach (ListCategory category in categories)
                if (string.Compare(category.Name, categoryName, true) == 0)
                    foreach (CuttingStockSolverPart stock in category.CuttingStockSolverParts)
                        if (string.Compare(stock.TypeReference, typeText, true) == 0)
                            return stock;
            return null;
        }

        /// <summary>
        /// The items of the company's newsfeed, read from its address.
        /// </summary>
        void ShowNews()
        {
            Newsfeed newsfeed = CompanyManager.GetNewsfeed();
            // A missing feed, or one that failed to load, shows nothing and no message.
            if (newsfeed == null)
                return;
            newsfeed.RetrieveData();
            if (newsfeed.IsError)
                return;
            ListBox list = new ListBox();
            list.Dock = DockStyle.Fill;
            list.DisplayMember = "Title";
            foreach (RssItem item in newsfeed.Reader.Feed.RssItems)
                list.Items.Add(item);
            CreateForm(newsfeed.Reader.Feed.Title, list).Show(this);
        }

        #endregion

        #region helpers

        void AddMenu(string text, params ToolStripItem[] items)
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem(text);
            menuItem.DropDownItems.AddRange(items);
            menu.Items.Add(menuItem);
        }

        static ToolStripMenuItem Item(string text, EventHandler click)
        {
            return new ToolStripMenuItem(text, null, click);
        }

        /// <summary>
        /// The form is returned without being shown; the caller shows it.
        /// </summary>
        Form CreateForm(string text, Control content)
        {
            Form form = new Form();
            form.Text = text;
            form.Width = 900;
            form.Height = 650;
            form.Controls.Add(content);
            return form;
        }

        /// <summary>
        /// A list to choose one item from; null when cancelled.
        /// </summary>
        object Pick(string text, IList items)
        {
            ListBox list = new ListBox();
            list.Dock = DockStyle.Fill;
            list.DisplayMember = "Description";
            foreach (object item in items)
                list.Items.Add(item);
            Form form = CreateForm(text, list);
            form.Width = 400;
            form.Height = 400;
            // Only a double-click confirms; closing the form counts as cancelled.
            list.DoubleClick += delegate { form.DialogResult = DialogResult.OK; };
            if (form.ShowDialog(this) != DialogResult.OK)
                return null;
            // This is also null when the list is double-clicked with nothing selected.
            return list.SelectedItem;
        }

        #endregion
    }
}
