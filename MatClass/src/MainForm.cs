using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using MitaTo.MainServices;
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
        private readonly Dictionary<string, Session> openDatabases = new Dictionary<string, Session>(StringComparer.OrdinalIgnoreCase);

        public MainForm()
        {
            Text = ApplicationServices.ProductName;
            IsMdiContainer = true;
            ClientSize = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;

            BarButtonItem openItem = new BarButtonItem();
            openItem.Caption = TranslateService.Translate("Öffnen");
            openItem.ItemClick += delegate { OpenMaterialDatabaseDialog(); };
            BarButtonItem refreshItem = new BarButtonItem();
            refreshItem.Caption = TranslateService.Translate("Aktualisieren");
            refreshItem.ItemClick += delegate { CollectMaterialDatabases(); };
            mainMenu.Items.Add(openItem);
            mainMenu.Items.Add(refreshItem);

            RibbonPageGroup databaseGroup = new RibbonPageGroup();
            databaseGroup.Text = TranslateService.Translate("Materialdatenbanken");
            databaseGroup.ItemLinks.Add(openItem);
            databaseGroup.ItemLinks.Add(refreshItem);
            RibbonPage startPage = new RibbonPage();
            startPage.Text = TranslateService.Translate("Start");
            startPage.Groups.Add(databaseGroup);
            mainMenu.Pages.Add(startPage);
            mainMenu.SelectedPage = startPage;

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
        /// Opens a material database once and keeps its session while the window is open.
        /// </summary>
        public Session OpenMaterialDatabase(string filename)
        {
            Session session;
            if (openDatabases.TryGetValue(filename, out session))
                return session;
            bool readOnly = (File.GetAttributes(filename) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
            session = DatabaseServices.GetSession(filename, readOnly);
            session.Connect();
            openDatabases.Add(filename, session);
            statusLabel.Text = String.Format("{0}: {1}", TranslateService.Translate("Geöffnet"), filename);
            return session;
        }

        /// <summary>
        /// Lists the material databases of the database folders (DatabaseServices.GetMaterialDatabaseFiles).
        /// </summary>
        public void CollectMaterialDatabases()
        {
            databaseListBox.Items.Clear();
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

        private void SetEditing(bool enabled)
        {
            mainMenu.Enabled = enabled;
            databaseListBox.Enabled = enabled;
            foreach (Form child in MdiChildren)
                child.Enabled = enabled;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            foreach (Session session in openDatabases.Values)
                session.Disconnect();
            openDatabases.Clear();
            base.OnFormClosed(e);
        }
    }
}
