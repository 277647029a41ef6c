using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using MatClass.Material;
using MitaTo.MainServices;
using MitaTo.MatClass.EldaData;
using MitaTo.TranslateServices;

namespace MitaTo.MatClass
{
    /// <summary>
    /// Main window of the material manager: the ribbon, the material databases found in the
    /// database folders, and the material views (IMaterialForm) as MDI children.
    /// </summary>
    public class MainForm : Form, IMenuForm
    {
        private readonly RibbonControl mainMenu = new RibbonControl();
        private readonly List<PopupMenu> popupMenuList = new List<PopupMenu>();
        private readonly ListBox databaseListBox = new ListBox();
        private readonly StatusStrip statusStrip = new StatusStrip();
        private readonly ToolStripStatusLabel statusLabel = new ToolStripStatusLabel();

        public MainForm()
        {
            Text = ApplicationServices.ProductName;
            IsMdiContainer = true;
            ClientSize = new Size(1200, 760);
            StartPosition = FormStartPosition.CenterScreen;

            RibbonPage startPage = AddPage("Start");
            AddGroup(startPage, "Materialdatenbanken",
                AddItem("Neu", CreateMaterialDatabaseDialog),
                AddItem("Öffnen", OpenMaterialDatabaseDialog),
                AddItem("Aktualisieren", CollectMaterialDatabases));
            RibbonPage materialPage = AddPage("Material");
            AddGroup(materialPage, "Material",
                AddItem("Neues Material", delegate { AddMaterial(); }),
                AddItem("Kopieren nach", CopyMaterialDialog),
                AddItem("Klassifizierung übertragen", TransferClassificationDialog));
            RibbonPage exchangePage = AddPage("Import/Export");
            AddGroup(exchangePage, "Import",
                AddItem("Excel", delegate { Import("Excel (*.xls;*.xlsx)|*.xls;*.xlsx", ImportExcelFile); }),
                AddItem("CSV", delegate { Import("CSV (*.csv)|*.csv", ImportCsvFile); }),
                AddItem("Zwischenablage", delegate { ImportText(Clipboard.GetText()); }),
                AddItem("BMEcat", delegate { Import("BMEcat (*.xml)|*.xml", ImportBMEcatFile); }),
                AddItem("ProAlpha", delegate { Import("ProAlpha (*.xml)|*.xml", ImportProAlphaFile); }),
                AddItem("DATANORM/ELDANORM", ImportEldaData));
            AddGroup(exchangePage, "Export",
                AddItem("DATANORM/ELDANORM exportieren", ExportEldaData));
            mainMenu.SelectedPage = startPage;

            databaseListBox.Name = "databaseListBox";
            databaseListBox.Dock = DockStyle.Left;
            databaseListBox.Width = 260;
            databaseListBox.IntegralHeight = false;
            databaseListBox.DisplayMember = "Name";
            databaseListBox.DoubleClick += delegate
            {
                FileInfo fileInfo = databaseListBox.SelectedItem as FileInfo;
                if (fileInfo != null)
                    OpenMaterialDatabase(fileInfo.FullName);
            };

            statusStrip.Items.Add(statusLabel);

            Controls.Add(databaseListBox);
            Controls.Add(statusStrip);
            Controls.Add(mainMenu);

            TranslateService.Translate(this);
            Load += delegate { CollectMaterialDatabases(); };
        }

        #region IMenuForm

        public RibbonControl MainMenu
        {
            get { return mainMenu; }
        }

        public List<PopupMenu> PopupMenuList
        {
            get { return popupMenuList; }
        }

        /// <summary>
        /// The tree defines no menu description to read, so the menu stays as it is.
        /// </summary>
        public bool SetMenu(string xmlText)
        {
            return false;
        }

        /// <summary>
        /// The databases of the open material views, ';'-separated, each once.
        /// </summary>
        public string GetOpenMaterialDatabaseIDList()
        {
            List<string> idList = new List<string>();
            foreach (Form child in MdiChildren)
            {
                IMaterialForm materialForm = child as IMaterialForm;
                if (materialForm != null && !String.IsNullOrEmpty(materialForm.FocusedDatabaseID) && !idList.Contains(materialForm.FocusedDatabaseID))
                    idList.Add(materialForm.FocusedDatabaseID);
            }
            return String.Join(";", idList.ToArray());
        }

        public void LockEditing()
        {
            SetEditing(false);
        }

        public void UnlockEditing()
        {
            SetEditing(true);
        }

        #endregion

        /// <summary>
        /// Shows a material view in the main window.
        /// </summary>
        public void ShowMaterialForm<T>(T materialForm) where T : Form, IMaterialForm
        {
            materialForm.MdiParent = this;
            materialForm.Show();
        }

        /// <summary>
        /// Opens the material list of a material database (MaterialManager) and shows it in a
        /// material view; a list already shown is brought to the front.
        /// </summary>
        public MaterialListForm OpenMaterialDatabase(string filename)
        {
            MaterialList materialList = MaterialManager.GetMaterialListByFilename(filename);
            if (materialList == null)
            {
                statusLabel.Text = String.Format("{0}: {1}", TranslateService.Translate("Keine Materialliste"), filename);
                return null;
            }
            foreach (Form child in MdiChildren)
            {
                MaterialListForm openForm = child as MaterialListForm;
                if (openForm != null && openForm.MaterialList == materialList)
                {
                    openForm.Activate();
                    return openForm;
                }
            }
            MaterialListForm materialForm = new MaterialListForm(materialList);
            ShowMaterialForm(materialForm);
            statusLabel.Text = String.Format("{0}: {1}", TranslateService.Translate("Geöffnet"), filename);
            return materialForm;
        }

        /// <summary>
        /// Creates a material database with one material list (MaterialManager) and opens it.
        /// </summary>
        public MaterialListForm CreateMaterialDatabase(string filename)
        {
            MaterialList materialList = MaterialManager.CreateMaterialList(filename, Path.GetFileNameWithoutExtension(filename), String.Empty);
            if (materialList == null)
                return null;
            CollectMaterialDatabases();
            return OpenMaterialDatabase(filename);
        }

        /// <summary>
        /// The material view in front.
        /// </summary>
        public MaterialListForm ActiveMaterialForm
        {
            get { return ActiveMdiChild as MaterialListForm; }
        }

        public Material AddMaterial()
        {
            MaterialListForm view = ActiveMaterialForm;
            if (view == null)
                return null;
            Material material = view.MaterialList.Add(view.MaterialList.GetNewIdentReference());
            material.Save();
            view.RefreshView();
            view.FocusedMaterialID = material.ID;
            return material;
        }

        public int ImportExcelFile(string filename)
        {
            return Import(delegate (MaterialList list) { return list.UpdateMaterialWithExcelFile(filename); });
        }

        public int ImportCsvFile(string filename)
        {
            return Import(delegate (MaterialList list) { return list.UpdateMaterialWithCSVFile(filename); });
        }

        public int ImportText(string text)
        {
            if (String.IsNullOrEmpty(text))
                return 0;
            return Import(delegate (MaterialList list) { return list.UpdateMaterialWithExcelData(text); });
        }

        public int ImportBMEcatFile(string filename)
        {
            return Import(delegate (MaterialList list) { return list.ImportBMEcat(filename); });
        }

        public int ImportProAlphaFile(string filename)
        {
            return Import(delegate (MaterialList list) { return list.ImportProAlphaXML(filename); });
        }

        /// <summary>
        /// DATANORM / ELDANORM import (EldaData) into the list in front: its dialog asks for format and file.
        /// </summary>
        public void ImportEldaData()
        {
            MaterialListForm view = ActiveMaterialForm;
            if (view == null)
                return;
            IEldaData eldaData = new global::MitaTo.MatClass.EldaData.EldaData();
            eldaData.MaterialDatabase = view.MaterialList;
            if (eldaData.ShowImportDialog() != DialogResult.OK)
                return;
            eldaData.DoImport();
            view.RefreshView();
        }

        /// <summary>
        /// DATANORM / ELDANORM export (EldaData) of the selected materials of the list in front.
        /// </summary>
        public void ExportEldaData()
        {
            MaterialListForm view = ActiveMaterialForm;
            if (view == null)
                return;
            IEldaData eldaData = new global::MitaTo.MatClass.EldaData.EldaData();
            eldaData.MaterialDatabase = view.MaterialList;
            eldaData.MaterialList = view.GetSelectedMaterials().ConvertAll(material => (IEldaDataMaterial)material);
            if (eldaData.ShowExportDialog() == DialogResult.OK)
                eldaData.DoExport();
        }

        /// <summary>
        /// Copies the selected materials into another open list; a clash asks how to resolve it
        /// (DataConflictOptionsForm).
        /// </summary>
        public void CopyMaterial(MaterialList destinationMaterialList)
        {
            MaterialListForm view = ActiveMaterialForm;
            if (view == null || destinationMaterialList == null)
                return;
            destinationMaterialList.CopyMaterial(view.GetSelectedMaterials());
            RefreshViews(destinationMaterialList);
        }

        /// <summary>
        /// Moves the selected materials' group and feature values from one classification system
        /// to another; missing mappings are asked for (GroupMappingForm, FeatureMappingForm).
        /// </summary>
        public void TransferClassification(string sourceSystemName, string destinationSystemName)
        {
            MaterialListForm view = ActiveMaterialForm;
            if (view == null)
                return;
            foreach (Material material in view.GetSelectedMaterials())
            {
                material.TransferFeatureValues(sourceSystemName, destinationSystemName);
                material.Save();
            }
            view.RefreshView();
        }

        /// <summary>
        /// Lists the material databases of the database folders (DatabaseServices.GetMaterialDatabaseFiles).
        /// </summary>
        public void CollectMaterialDatabases()
        {
            databaseListBox.Items.Clear();
            MaterialManager.CollectMaterialDatabases();
            foreach (FileInfo fileInfo in DatabaseServices.GetMaterialDatabaseFiles())
                databaseListBox.Items.Add(fileInfo);
            statusLabel.Text = String.Format("{0}: {1}", TranslateService.Translate("Materialdatenbanken"), databaseListBox.Items.Count);
        }

        private void OpenMaterialDatabaseDialog()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = String.Format("{0} (*.{1})|*.{1}", TranslateService.Translate("Materialdatenbanken"), DatabaseServices.StandardDatabaseExtension);
                dialog.InitialDirectory = DatabaseServices.DefaultDatabasePath;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    OpenMaterialDatabase(dialog.FileName);
            }
        }

        private void CreateMaterialDatabaseDialog()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = String.Format("{0} (*.{1})|*.{1}", TranslateService.Translate("Materialdatenbanken"), DatabaseServices.StandardDatabaseExtension);
                dialog.InitialDirectory = DatabaseServices.DefaultDatabasePath;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    CreateMaterialDatabase(dialog.FileName);
            }
        }

        private void Import(string filter, Func<string, int> import)
        {
            if (ActiveMaterialForm == null)
                return;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = filter;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    import(dialog.FileName);
            }
        }

        private int Import(Func<MaterialList, int> import)
        {
            MaterialListForm view = ActiveMaterialForm;
            if (view == null)
                return 0;
            int count = import(view.MaterialList);
            view.RefreshView();
            statusLabel.Text = String.Format("{0}: {1}", TranslateService.Translate("Importiert"), count);
            return count;
        }

        private void CopyMaterialDialog()
        {
            MaterialListForm view = ActiveMaterialForm;
            if (view == null)
                return;
            List<MaterialList> otherLists = new List<MaterialList>();
            foreach (Form child in MdiChildren)
            {
                MaterialListForm other = child as MaterialListForm;
                if (other != null && other != view)
                    otherLists.Add(other.MaterialList);
            }
            if (otherLists.Count == 0)
                return;
            using (ChoiceForm dialog = new ChoiceForm(TranslateService.Translate("Kopieren nach"), new[] { TranslateService.Translate("Materialliste") }, otherLists.ConvertAll(list => (object)new ListChoice(list)).ToArray()))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    CopyMaterial(((ListChoice)dialog.GetChoice(0)).MaterialList);
            }
        }

        private void TransferClassificationDialog()
        {
            if (ActiveMaterialForm == null)
                return;
            List<object> systemNames = new List<object>();
            foreach (global::MatClass.ClassificationSystem.ClassificationSystemLink link in global::MatClass.ClassificationSystem.ClassificationSystem.ClassificationSystemLinks.Values)
                systemNames.Add(link.Name);
            using (ChoiceForm dialog = new ChoiceForm(TranslateService.Translate("Klassifizierung übertragen"), new[] { TranslateService.Translate("Von"), TranslateService.Translate("Nach") }, systemNames.ToArray()))
            {
                if (dialog.ShowDialog(this) == DialogResult.OK && dialog.GetChoice(0) != null && dialog.GetChoice(1) != null)
                    TransferClassification((string)dialog.GetChoice(0), (string)dialog.GetChoice(1));
            }
        }

        private void RefreshViews(MaterialList materialList)
        {
            foreach (Form child in MdiChildren)
            {
                MaterialListForm view = child as MaterialListForm;
                if (view != null && view.MaterialList == materialList)
                    view.RefreshView();
            }
        }

        private RibbonPage AddPage(string text)
        {
            RibbonPage page = new RibbonPage();
            page.Text = TranslateService.Translate(text);
            mainMenu.Pages.Add(page);
            return page;
        }

        private static void AddGroup(RibbonPage page, string text, params BarButtonItem[] items)
        {
            RibbonPageGroup group = new RibbonPageGroup();
            group.Text = TranslateService.Translate(text);
            foreach (BarButtonItem item in items)
                group.ItemLinks.Add(item);
            page.Groups.Add(group);
        }

        private BarButtonItem AddItem(string caption, Action command)
        {
            BarButtonItem item = new BarButtonItem();
            item.Caption = TranslateService.Translate(caption);
            item.ItemClick += delegate { command(); };
            mainMenu.Items.Add(item);
            return item;
        }

        private class ListChoice
        {
            public readonly MaterialList MaterialList;

            public ListChoice(MaterialList materialList)
            {
                MaterialList = materialList;
            }

            public override string ToString()
            {
                return String.IsNullOrEmpty(MaterialList.Name) ? MaterialList.Filename : MaterialList.Name;
            }
        }

        private void SetEditing(bool enabled)
        {
            mainMenu.Enabled = enabled;
            databaseListBox.Enabled = enabled;
            foreach (Form child in MdiChildren)
                child.Enabled = enabled;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            foreach (Form child in MdiChildren)
            {
                MaterialListForm view = child as MaterialListForm;
                if (view != null)
                    MaterialManager.CloseMaterialList(view.MaterialList);
            }
            base.OnFormClosed(e);
        }
    }
}
