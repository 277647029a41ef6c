using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Configurator.Business;
using System.ComponentModel;
using System.Text;
using System.Net.Mail;
using Configurator.Parser;
using System.Collections.Generic;
using DevExpress.XtraBars;
using Excel = Microsoft.Office.Interop.Excel;

namespace Configurator.Preview
{
	/// <summary>
	/// Display the preview of a design and all the associate documents of this design.
	/// </summary>
    public partial class PreviewForm : System.Windows.Forms.Form
    {
		/// <summary>
		/// Designer-generated layout: control properties come from the localized resource file, so
		/// edits belong in the resources or designer. Bar item Ids must stay unique and below
		/// MaxItemId (28).
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PreviewForm));
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.panel2 = new FrontViewPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.itemMeasurement = new DevExpress.XtraBars.BarButtonItem();
            this.itemGrid = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.itemZoom = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.itemViewDocumentation = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBoxViewDocumentation = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.itemPreviewPage = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.itemViewDirection = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemViewDirection = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.itemViewElements = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemViewElement = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.menuPrint = new DevExpress.XtraBars.BarButtonItem();
            this.menuExportToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.menuExportToDXF = new DevExpress.XtraBars.BarButtonItem();
            this.menuExportToPDF = new DevExpress.XtraBars.BarButtonItem();
            this.itemEditGraphic = new DevExpress.XtraBars.BarButtonItem();
            this.itemGraphicProperties = new DevExpress.XtraBars.BarButtonItem();
            this.itemGraphicOptions = new DevExpress.XtraBars.BarButtonItem();
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.itemCoordAbs = new DevExpress.XtraBars.BarStaticItem();
            this.itemCoordAbsX = new DevExpress.XtraBars.BarStaticItem();
            this.itemCoordAbsY = new DevExpress.XtraBars.BarStaticItem();
            this.itemCoordRel = new DevExpress.XtraBars.BarStaticItem();
            this.itemCoordRelX = new DevExpress.XtraBars.BarStaticItem();
            this.itemCoordRelY = new DevExpress.XtraBars.BarStaticItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.itemMeasurement2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEditMeasurement = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.itemGraphicEdit2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEditGraphicEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemComboBoxViewDocumentation = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.dialogExportToDXF = new System.Windows.Forms.SaveFileDialog();
            this.dialogExportToPDF = new System.Windows.Forms.SaveFileDialog();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxViewDocumentation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemViewDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemViewElement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditMeasurement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditGraphicEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxViewDocumentation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = resources.GetString("helpProvider1.HelpNamespace");
            // 
            // barDockControl1
            // 
            this.barDockControl1.AccessibleDescription = resources.GetString("barDockControl1.AccessibleDescription");
            this.barDockControl1.AccessibleName = resources.GetString("barDockControl1.AccessibleName");
            this.barDockControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("barDockControl1.Anchor")));
            this.barDockControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(226)))), ((int)(((byte)(229)))));
            this.barDockControl1.Appearance.Options.UseBackColor = true;
            this.barDockControl1.Enabled = ((bool)(resources.GetObject("barDockControl1.Enabled")));
            this.barDockControl1.Font = ((System.Drawing.Font)(resources.GetObject("barDockControl1.Font")));
            this.helpProvider1.SetHelpKeyword(this.barDockControl1, resources.GetString("barDockControl1.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.barDockControl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("barDockControl1.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.barDockControl1, resources.GetString("barDockControl1.HelpString"));
            this.barDockControl1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("barDockControl1.ImeMode")));
            this.barDockControl1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("barDockControl1.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.barDockControl1, ((bool)(resources.GetObject("barDockControl1.ShowHelp"))));
            this.barDockControl1.Text = resources.GetString("barDockControl1.Text");
            this.barDockControl1.Visible = ((bool)(resources.GetObject("barDockControl1.Visible")));
            // 
            // barDockControl2
            // 
            this.barDockControl2.AccessibleDescription = resources.GetString("barDockControl2.AccessibleDescription");
            this.barDockControl2.AccessibleName = resources.GetString("barDockControl2.AccessibleName");
            this.barDockControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("barDockControl2.Anchor")));
            this.barDockControl2.Enabled = ((bool)(resources.GetObject("barDockControl2.Enabled")));
            this.barDockControl2.Font = ((System.Drawing.Font)(resources.GetObject("barDockControl2.Font")));
            this.helpProvider1.SetHelpKeyword(this.barDockControl2, resources.GetString("barDockControl2.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.barDockControl2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("barDockControl2.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.barDockControl2, resources.GetString("barDockControl2.HelpString"));
            this.barDockControl2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("barDockControl2.ImeMode")));
            this.barDockControl2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("barDockControl2.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.barDockControl2, ((bool)(resources.GetObject("barDockControl2.ShowHelp"))));
            this.barDockControl2.Text = resources.GetString("barDockControl2.Text");
            this.barDockControl2.Visible = ((bool)(resources.GetObject("barDockControl2.Visible")));
            // 
            // barDockControl3
            // 
            this.barDockControl3.AccessibleDescription = resources.GetString("barDockControl3.AccessibleDescription");
            this.barDockControl3.AccessibleName = resources.GetString("barDockControl3.AccessibleName");
            this.barDockControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("barDockControl3.Anchor")));
            this.barDockControl3.Enabled = ((bool)(resources.GetObject("barDockControl3.Enabled")));
            this.barDockControl3.Font = ((System.Drawing.Font)(resources.GetObject("barDockControl3.Font")));
            this.helpProvider1.SetHelpKeyword(this.barDockControl3, resources.GetString("barDockControl3.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.barDockControl3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("barDockControl3.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.barDockControl3, resources.GetString("barDockControl3.HelpString"));
            this.barDockControl3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("barDockControl3.ImeMode")));
            this.barDockControl3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("barDockControl3.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.barDockControl3, ((bool)(resources.GetObject("barDockControl3.ShowHelp"))));
            this.barDockControl3.Text = resources.GetString("barDockControl3.Text");
            this.barDockControl3.Visible = ((bool)(resources.GetObject("barDockControl3.Visible")));
            // 
            // barDockControl4
            // 
            this.barDockControl4.AccessibleDescription = resources.GetString("barDockControl4.AccessibleDescription");
            this.barDockControl4.AccessibleName = resources.GetString("barDockControl4.AccessibleName");
            this.barDockControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("barDockControl4.Anchor")));
            this.barDockControl4.Enabled = ((bool)(resources.GetObject("barDockControl4.Enabled")));
            this.barDockControl4.Font = ((System.Drawing.Font)(resources.GetObject("barDockControl4.Font")));
            this.helpProvider1.SetHelpKeyword(this.barDockControl4, resources.GetString("barDockControl4.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.barDockControl4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("barDockControl4.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.barDockControl4, resources.GetString("barDockControl4.HelpString"));
            this.barDockControl4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("barDockControl4.ImeMode")));
            this.barDockControl4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("barDockControl4.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.barDockControl4, ((bool)(resources.GetObject("barDockControl4.ShowHelp"))));
            this.barDockControl4.Text = resources.GetString("barDockControl4.Text");
            this.barDockControl4.Visible = ((bool)(resources.GetObject("barDockControl4.Visible")));
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = resources.GetString("panel2.AccessibleDescription");
            this.panel2.AccessibleName = resources.GetString("panel2.AccessibleName");
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel2.Anchor")));
            this.panel2.AutoScroll = ((bool)(resources.GetObject("panel2.AutoScroll")));
            this.panel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMargin")));
            this.panel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMinSize")));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel2.Dock")));
            this.panel2.Enabled = ((bool)(resources.GetObject("panel2.Enabled")));
            this.panel2.Font = ((System.Drawing.Font)(resources.GetObject("panel2.Font")));
            this.helpProvider1.SetHelpKeyword(this.panel2, resources.GetString("panel2.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.panel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panel2.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.panel2, resources.GetString("panel2.HelpString"));
            this.panel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel2.ImeMode")));
            this.panel2.Location = ((System.Drawing.Point)(resources.GetObject("panel2.Location")));
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel2.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.panel2, ((bool)(resources.GetObject("panel2.ShowHelp"))));
            this.panel2.Size = ((System.Drawing.Size)(resources.GetObject("panel2.Size")));
            this.panel2.TabIndex = ((int)(resources.GetObject("panel2.TabIndex")));
            this.panel2.TabStop = true;
            this.panel2.Text = resources.GetString("panel2.Text");
            this.panel2.Visible = ((bool)(resources.GetObject("panel2.Visible")));
            this.panel2.Resize += new System.EventHandler(this.panel2_Resize);
            this.panel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseUp);
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            this.panel2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.panel2_KeyDown);
            this.panel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseMove);
            this.panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            this.panel2.Layout += new System.Windows.Forms.LayoutEventHandler(this.PreviewForm_Layout);
            // 
            // panel4
            // 
            this.panel4.AccessibleDescription = resources.GetString("panel4.AccessibleDescription");
            this.panel4.AccessibleName = resources.GetString("panel4.AccessibleName");
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel4.Anchor")));
            this.panel4.AutoScroll = ((bool)(resources.GetObject("panel4.AutoScroll")));
            this.panel4.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel4.AutoScrollMargin")));
            this.panel4.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel4.AutoScrollMinSize")));
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel4.Dock")));
            this.panel4.Enabled = ((bool)(resources.GetObject("panel4.Enabled")));
            this.panel4.Font = ((System.Drawing.Font)(resources.GetObject("panel4.Font")));
            this.helpProvider1.SetHelpKeyword(this.panel4, resources.GetString("panel4.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this.panel4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panel4.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.panel4, resources.GetString("panel4.HelpString"));
            this.panel4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel4.ImeMode")));
            this.panel4.Location = ((System.Drawing.Point)(resources.GetObject("panel4.Location")));
            this.panel4.Name = "panel4";
            this.panel4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel4.RightToLeft")));
            this.helpProvider1.SetShowHelp(this.panel4, ((bool)(resources.GetObject("panel4.ShowHelp"))));
            this.panel4.Size = ((System.Drawing.Size)(resources.GetObject("panel4.Size")));
            this.panel4.TabIndex = ((int)(resources.GetObject("panel4.TabIndex")));
            this.panel4.Text = resources.GetString("panel4.Text");
            this.panel4.Visible = ((bool)(resources.GetObject("panel4.Visible")));
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3,
            this.barStatus});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.itemMeasurement2,
            this.itemViewDocumentation,
            this.itemViewDirection,
            this.itemViewElements,
            this.itemPreviewPage,
            this.itemGrid,
            this.itemZoom,
            this.itemGraphicEdit2,
            this.itemGraphicProperties,
            this.itemGraphicOptions,
            this.itemCoordAbs,
            this.itemCoordRelY,
            this.itemCoordRelX,
            this.itemCoordRel,
            this.itemCoordAbsX,
            this.itemCoordAbsY,
            this.itemMeasurement,
            this.itemEditGraphic,
            this.menuPrint,
            this.menuExportToExcel,
            this.menuExportToDXF,
            this.menuExportToPDF});
            this.barManager1.MaxItemId = 28;
            ((DevExpress.XtraEditors.Container.ComponentEditorContainer)(this.barManager1)).RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBoxViewDocumentation,
            this.repositoryItemComboBox2,
            this.repositoryItemComboBox3,
            this.repositoryItemCheckEditMeasurement,
            this.repositoryItemImageComboBoxViewDocumentation,
            this.repositoryItemViewDirection,
            this.repositoryItemViewElement,
            this.repositoryItemSpinEdit1,
            this.repositoryItemImageComboBox3,
            this.repositoryItemImageComboBox4,
            this.repositoryItemCheckEditGraphicEdit,
            this.repositoryItemTextEdit1});
            this.barManager1.StatusBar = this.barStatus;
            // 
            // bar1
            // 
            this.bar1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(243)))));
            this.bar1.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(226)))), ((int)(((byte)(229)))));
            this.bar1.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bar1.Appearance.Options.UseBackColor = true;
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemMeasurement, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.itemGrid, "", true, true, true, 50),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemZoom)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.Text = resources.GetString("bar1.Text");
            // 
            // itemMeasurement
            // 
            this.itemMeasurement.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.itemMeasurement.Caption = resources.GetString("itemMeasurement.Caption");
            this.itemMeasurement.Description = resources.GetString("itemMeasurement.Description");
            this.itemMeasurement.Hint = resources.GetString("itemMeasurement.Hint");
            this.itemMeasurement.Id = 21;
            this.itemMeasurement.Name = "itemMeasurement";
            this.itemMeasurement.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.previewToolState_Changed);
            // 
            // itemGrid
            // 
            this.itemGrid.Caption = resources.GetString("itemGrid.Caption");
            this.itemGrid.Description = resources.GetString("itemGrid.Description");
            this.itemGrid.Edit = this.repositoryItemImageComboBox3;
            this.itemGrid.Hint = resources.GetString("itemGrid.Hint");
            this.itemGrid.Id = 8;
            this.itemGrid.Name = "itemGrid";
            this.itemGrid.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.itemGrid.EditValueChanged += new System.EventHandler(this.itemGrid_EditValueChanged);
            // 
            // repositoryItemImageComboBox3
            // 
            this.repositoryItemImageComboBox3.AutoHeight = false;
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox3.Items.AddRange(new object[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("-", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1 x 1 m", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("0.5 x 0.5 m", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("0.1 x 0.1 m", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("0.01 x 0.01 m", 4, -1)});
            this.repositoryItemImageComboBox3.MaskData.BeepOnError = ((bool)(resources.GetObject("repositoryItemImageComboBox3.MaskData.BeepOnError")));
            this.repositoryItemImageComboBox3.MaskData.Blank = resources.GetString("repositoryItemImageComboBox3.MaskData.Blank");
            this.repositoryItemImageComboBox3.MaskData.EditMask = resources.GetString("repositoryItemImageComboBox3.MaskData.EditMask");
            this.repositoryItemImageComboBox3.MaskData.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemImageComboBox3.MaskData.IgnoreMaskBlank")));
            this.repositoryItemImageComboBox3.MaskData.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemImageComboBox3.MaskData.MaskType")));
            this.repositoryItemImageComboBox3.MaskData.SaveLiteral = ((bool)(resources.GetObject("repositoryItemImageComboBox3.MaskData.SaveLiteral")));
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            this.repositoryItemImageComboBox3.NullText = resources.GetString("repositoryItemImageComboBox3.NullText");
            // 
            // itemZoom
            // 
            this.itemZoom.Caption = resources.GetString("itemZoom.Caption");
            this.itemZoom.Description = resources.GetString("itemZoom.Description");
            this.itemZoom.Edit = this.repositoryItemImageComboBox4;
            this.itemZoom.Hint = resources.GetString("itemZoom.Hint");
            this.itemZoom.Id = 9;
            this.itemZoom.Name = "itemZoom";
            this.itemZoom.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.itemZoom.EditValueChanged += new System.EventHandler(this.itemZoom_EditValueChanged);
            // 
            // repositoryItemImageComboBox4
            // 
            this.repositoryItemImageComboBox4.AutoHeight = false;
            this.repositoryItemImageComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox4.Items.AddRange(new object[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("75%", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("100%", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("125%", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("150%", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("200%", 4, -1)});
            this.repositoryItemImageComboBox4.MaskData.BeepOnError = ((bool)(resources.GetObject("repositoryItemImageComboBox4.MaskData.BeepOnError")));
            this.repositoryItemImageComboBox4.MaskData.Blank = resources.GetString("repositoryItemImageComboBox4.MaskData.Blank");
            this.repositoryItemImageComboBox4.MaskData.EditMask = resources.GetString("repositoryItemImageComboBox4.MaskData.EditMask");
            this.repositoryItemImageComboBox4.MaskData.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemImageComboBox4.MaskData.IgnoreMaskBlank")));
            this.repositoryItemImageComboBox4.MaskData.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemImageComboBox4.MaskData.MaskType")));
            this.repositoryItemImageComboBox4.MaskData.SaveLiteral = ((bool)(resources.GetObject("repositoryItemImageComboBox4.MaskData.SaveLiteral")));
            this.repositoryItemImageComboBox4.Name = "repositoryItemImageComboBox4";
            this.repositoryItemImageComboBox4.NullText = resources.GetString("repositoryItemImageComboBox4.NullText");
            // 
            // bar2
            // 
            this.bar2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(243)))));
            this.bar2.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(226)))), ((int)(((byte)(229)))));
            this.bar2.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bar2.Appearance.Options.UseBackColor = true;
            this.bar2.BarName = "Quantifications";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemViewDocumentation),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemPreviewPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemViewDirection, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemViewElements)});
            this.bar2.Offset = 1;
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.Text = resources.GetString("bar2.Text");
            // 
            // itemViewDocumentation
            // 
            this.itemViewDocumentation.Caption = resources.GetString("itemViewDocumentation.Caption");
            this.itemViewDocumentation.Description = resources.GetString("itemViewDocumentation.Description");
            this.itemViewDocumentation.Edit = this.repositoryItemImageComboBoxViewDocumentation;
            this.itemViewDocumentation.Hint = resources.GetString("itemViewDocumentation.Hint");
            this.itemViewDocumentation.Id = 4;
            this.itemViewDocumentation.ImageIndex = 3;
            this.itemViewDocumentation.Name = "itemViewDocumentation";
            this.itemViewDocumentation.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.itemViewDocumentation.Width = 100;
            this.itemViewDocumentation.EditValueChanged += new System.EventHandler(this.itemViewDocumentation_EditValueChanged);
            // 
            // repositoryItemImageComboBoxViewDocumentation
            // 
            this.repositoryItemImageComboBoxViewDocumentation.AutoHeight = false;
            this.repositoryItemImageComboBoxViewDocumentation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxViewDocumentation.MaskData.BeepOnError = ((bool)(resources.GetObject("repositoryItemImageComboBoxViewDocumentation.MaskData.BeepOnError")));
            this.repositoryItemImageComboBoxViewDocumentation.MaskData.Blank = resources.GetString("repositoryItemImageComboBoxViewDocumentation.MaskData.Blank");
            this.repositoryItemImageComboBoxViewDocumentation.MaskData.EditMask = resources.GetString("repositoryItemImageComboBoxViewDocumentation.MaskData.EditMask");
            this.repositoryItemImageComboBoxViewDocumentation.MaskData.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemImageComboBoxViewDocumentation.MaskData.IgnoreMaskBlank")));
            this.repositoryItemImageComboBoxViewDocumentation.MaskData.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemImageComboBoxViewDocumentation.MaskData.MaskType")));
            this.repositoryItemImageComboBoxViewDocumentation.MaskData.SaveLiteral = ((bool)(resources.GetObject("repositoryItemImageComboBoxViewDocumentation.MaskData.SaveLiteral")));
            this.repositoryItemImageComboBoxViewDocumentation.Name = "repositoryItemImageComboBoxViewDocumentation";
            this.repositoryItemImageComboBoxViewDocumentation.NullText = resources.GetString("repositoryItemImageComboBoxViewDocumentation.NullText");
            // 
            // itemPreviewPage
            // 
            this.itemPreviewPage.Caption = resources.GetString("itemPreviewPage.Caption");
            this.itemPreviewPage.Description = resources.GetString("itemPreviewPage.Description");
            this.itemPreviewPage.Edit = this.repositoryItemSpinEdit1;
            this.itemPreviewPage.EditValue = "1";
            this.itemPreviewPage.Hint = resources.GetString("itemPreviewPage.Hint");
            this.itemPreviewPage.Id = 7;
            this.itemPreviewPage.Name = "itemPreviewPage";
            this.itemPreviewPage.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.itemPreviewPage.EditValueChanged += new System.EventHandler(this.itemPreviewPage_EditValueChanged);
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.MaskData.BeepOnError = ((bool)(resources.GetObject("repositoryItemSpinEdit1.MaskData.BeepOnError")));
            this.repositoryItemSpinEdit1.MaskData.Blank = resources.GetString("repositoryItemSpinEdit1.MaskData.Blank");
            this.repositoryItemSpinEdit1.MaskData.EditMask = resources.GetString("repositoryItemSpinEdit1.MaskData.EditMask");
            this.repositoryItemSpinEdit1.MaskData.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemSpinEdit1.MaskData.IgnoreMaskBlank")));
            this.repositoryItemSpinEdit1.MaskData.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemSpinEdit1.MaskData.MaskType")));
            this.repositoryItemSpinEdit1.MaskData.SaveLiteral = ((bool)(resources.GetObject("repositoryItemSpinEdit1.MaskData.SaveLiteral")));
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit1.NullText = resources.GetString("repositoryItemSpinEdit1.NullText");
            this.repositoryItemSpinEdit1.UseCtrlIncrement = true;
            this.repositoryItemSpinEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemSpinEdit1_EditValueChanging);
            // 
            // itemViewDirection
            // 
            this.itemViewDirection.Caption = resources.GetString("itemViewDirection.Caption");
            this.itemViewDirection.Description = resources.GetString("itemViewDirection.Description");
            this.itemViewDirection.Edit = this.repositoryItemViewDirection;
            this.itemViewDirection.Hint = resources.GetString("itemViewDirection.Hint");
            this.itemViewDirection.Id = 5;
            this.itemViewDirection.Name = "itemViewDirection";
            this.itemViewDirection.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.itemViewDirection.Width = 100;
            this.itemViewDirection.EditValueChanged += new System.EventHandler(this.itemViewDirection_EditValueChanged);
            // 
            // repositoryItemViewDirection
            // 
            this.repositoryItemViewDirection.AutoHeight = false;
            this.repositoryItemViewDirection.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemViewDirection.MaskData.BeepOnError = ((bool)(resources.GetObject("repositoryItemViewDirection.MaskData.BeepOnError")));
            this.repositoryItemViewDirection.MaskData.Blank = resources.GetString("repositoryItemViewDirection.MaskData.Blank");
            this.repositoryItemViewDirection.MaskData.EditMask = resources.GetString("repositoryItemViewDirection.MaskData.EditMask");
            this.repositoryItemViewDirection.MaskData.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemViewDirection.MaskData.IgnoreMaskBlank")));
            this.repositoryItemViewDirection.MaskData.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemViewDirection.MaskData.MaskType")));
            this.repositoryItemViewDirection.MaskData.SaveLiteral = ((bool)(resources.GetObject("repositoryItemViewDirection.MaskData.SaveLiteral")));
            this.repositoryItemViewDirection.Name = "repositoryItemViewDirection";
            this.repositoryItemViewDirection.NullText = resources.GetString("repositoryItemViewDirection.NullText");
            // 
            // itemViewElements
            // 
            this.itemViewElements.Caption = resources.GetString("itemViewElements.Caption");
            this.itemViewElements.Description = resources.GetString("itemViewElements.Description");
            this.itemViewElements.Edit = this.repositoryItemViewElement;
            this.itemViewElements.Hint = resources.GetString("itemViewElements.Hint");
            this.itemViewElements.Id = 6;
            this.itemViewElements.ImageIndex = 2;
            this.itemViewElements.Name = "itemViewElements";
            this.itemViewElements.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.itemViewElements.Width = 100;
            this.itemViewElements.EditValueChanged += new System.EventHandler(this.itemViewElements_EditValueChanged);
            // 
            // repositoryItemViewElement
            // 
            this.repositoryItemViewElement.AutoHeight = false;
            this.repositoryItemViewElement.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemViewElement.MaskData.BeepOnError = ((bool)(resources.GetObject("repositoryItemViewElement.MaskData.BeepOnError")));
            this.repositoryItemViewElement.MaskData.Blank = resources.GetString("repositoryItemViewElement.MaskData.Blank");
            this.repositoryItemViewElement.MaskData.EditMask = resources.GetString("repositoryItemViewElement.MaskData.EditMask");
            this.repositoryItemViewElement.MaskData.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemViewElement.MaskData.IgnoreMaskBlank")));
            this.repositoryItemViewElement.MaskData.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemViewElement.MaskData.MaskType")));
            this.repositoryItemViewElement.MaskData.SaveLiteral = ((bool)(resources.GetObject("repositoryItemViewElement.MaskData.SaveLiteral")));
            this.repositoryItemViewElement.Name = "repositoryItemViewElement";
            this.repositoryItemViewElement.NullText = resources.GetString("repositoryItemViewElement.NullText");
            // 
            // bar3
            // 
            this.bar3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(243)))));
            this.bar3.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(226)))), ((int)(((byte)(229)))));
            this.bar3.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.bar3.Appearance.Options.UseBackColor = true;
            this.bar3.BarName = "Tools2";
            this.bar3.DockCol = 1;
            this.bar3.DockRow = 1;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuExportToExcel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuExportToDXF),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuExportToPDF),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemEditGraphic, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemGraphicProperties),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemGraphicOptions, true)});
            this.bar3.Offset = 264;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.MultiLine = true;
            this.bar3.Text = resources.GetString("bar3.Text");
            // 
            // menuPrint
            // 
            this.menuPrint.Caption = resources.GetString("menuPrint.Caption");
            this.menuPrint.Description = resources.GetString("menuPrint.Description");
            this.menuPrint.Hint = resources.GetString("menuPrint.Hint");
            this.menuPrint.Id = 23;
            this.menuPrint.ImageIndex = 4;
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuItemPrint_ItemClick);
            // 
            // menuExportToExcel
            // 
            this.menuExportToExcel.Caption = resources.GetString("menuExportToExcel.Caption");
            this.menuExportToExcel.Description = resources.GetString("menuExportToExcel.Description");
            this.menuExportToExcel.Hint = resources.GetString("menuExportToExcel.Hint");
            this.menuExportToExcel.Id = 24;
            this.menuExportToExcel.ImageIndex = 5;
            this.menuExportToExcel.Name = "menuExportToExcel";
            this.menuExportToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuExportToExcel_ItemClick);
            // 
            // menuExportToDXF
            // 
            this.menuExportToDXF.Caption = resources.GetString("menuExportToDXF.Caption");
            this.menuExportToDXF.Description = resources.GetString("menuExportToDXF.Description");
            this.menuExportToDXF.Hint = resources.GetString("menuExportToDXF.Hint");
            this.menuExportToDXF.Id = 25;
            this.menuExportToDXF.ImageIndex = 6;
            this.menuExportToDXF.Name = "menuExportToDXF";
            this.menuExportToDXF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuExportToDXF_ItemClick);
            // 
            // menuExportToPDF
            // 
            this.menuExportToPDF.Caption = resources.GetString("menuExportToPDF.Caption");
            this.menuExportToPDF.Description = resources.GetString("menuExportToPDF.Description");
            this.menuExportToPDF.Enabled = false;
            this.menuExportToPDF.Hint = resources.GetString("menuExportToPDF.Hint");
            this.menuExportToPDF.Id = 27;
            this.menuExportToPDF.ImageIndex = 7;
            this.menuExportToPDF.Name = "menuExportToPDF";
            this.menuExportToPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuExportToPDF_ItemClick);
            // 
            // itemEditGraphic
            // 
            this.itemEditGraphic.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.itemEditGraphic.Caption = resources.GetString("itemEditGraphic.Caption");
            this.itemEditGraphic.Description = resources.GetString("itemEditGraphic.Description");
            this.itemEditGraphic.Hint = resources.GetString("itemEditGraphic.Hint");
            this.itemEditGraphic.Id = 22;
            this.itemEditGraphic.ImageIndex = 0;
            this.itemEditGraphic.Name = "itemEditGraphic";
            this.itemEditGraphic.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.itemEditGraphic.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemEditGraphic_Click);
            // 
            // itemGraphicProperties
            // 
            this.itemGraphicProperties.Caption = resources.GetString("itemGraphicProperties.Caption");
            this.itemGraphicProperties.Description = resources.GetString("itemGraphicProperties.Description");
            this.itemGraphicProperties.Hint = resources.GetString("itemGraphicProperties.Hint");
            this.itemGraphicProperties.Id = 11;
            this.itemGraphicProperties.ImageIndex = 1;
            this.itemGraphicProperties.Name = "itemGraphicProperties";
            this.itemGraphicProperties.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.itemGraphicProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemGraphicProperties_Click);
            // 
            // itemGraphicOptions
            // 
            this.itemGraphicOptions.Caption = resources.GetString("itemGraphicOptions.Caption");
            this.itemGraphicOptions.Description = resources.GetString("itemGraphicOptions.Description");
            this.itemGraphicOptions.Hint = resources.GetString("itemGraphicOptions.Hint");
            this.itemGraphicOptions.Id = 12;
            this.itemGraphicOptions.Name = "itemGraphicOptions";
            this.itemGraphicOptions.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.itemGraphicOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ItemGraphicOptions_Click);
            // 
            // barStatus
            // 
            this.barStatus.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(226)))), ((int)(((byte)(229)))));
            this.barStatus.Appearance.Options.UseBackColor = true;
            this.barStatus.BarName = "Status Bar";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemCoordAbs),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemCoordAbsX),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemCoordAbsY),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemCoordRel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemCoordRelX),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemCoordRelY)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = resources.GetString("barStatus.Text");
            // 
            // itemCoordAbs
            // 
            this.itemCoordAbs.Caption = resources.GetString("itemCoordAbs.Caption");
            this.itemCoordAbs.Description = resources.GetString("itemCoordAbs.Description");
            this.itemCoordAbs.Hint = resources.GetString("itemCoordAbs.Hint");
            this.itemCoordAbs.Id = 14;
            this.itemCoordAbs.Name = "itemCoordAbs";
            this.itemCoordAbs.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // itemCoordAbsX
            // 
            this.itemCoordAbsX.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.itemCoordAbsX.Caption = resources.GetString("itemCoordAbsX.Caption");
            this.itemCoordAbsX.Description = resources.GetString("itemCoordAbsX.Description");
            this.itemCoordAbsX.Hint = resources.GetString("itemCoordAbsX.Hint");
            this.itemCoordAbsX.Id = 19;
            this.itemCoordAbsX.Name = "itemCoordAbsX";
            this.itemCoordAbsX.TextAlignment = System.Drawing.StringAlignment.Far;
            this.itemCoordAbsX.Width = 40;
            // 
            // itemCoordAbsY
            // 
            this.itemCoordAbsY.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.itemCoordAbsY.Caption = resources.GetString("itemCoordAbsY.Caption");
            this.itemCoordAbsY.Description = resources.GetString("itemCoordAbsY.Description");
            this.itemCoordAbsY.Hint = resources.GetString("itemCoordAbsY.Hint");
            this.itemCoordAbsY.Id = 20;
            this.itemCoordAbsY.Name = "itemCoordAbsY";
            this.itemCoordAbsY.TextAlignment = System.Drawing.StringAlignment.Far;
            this.itemCoordAbsY.Width = 40;
            // 
            // itemCoordRel
            // 
            this.itemCoordRel.Caption = resources.GetString("itemCoordRel.Caption");
            this.itemCoordRel.Description = resources.GetString("itemCoordRel.Description");
            this.itemCoordRel.Hint = resources.GetString("itemCoordRel.Hint");
            this.itemCoordRel.Id = 18;
            this.itemCoordRel.Name = "itemCoordRel";
            this.itemCoordRel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // itemCoordRelX
            // 
            this.itemCoordRelX.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.itemCoordRelX.Caption = resources.GetString("itemCoordRelX.Caption");
            this.itemCoordRelX.Description = resources.GetString("itemCoordRelX.Description");
            this.itemCoordRelX.Hint = resources.GetString("itemCoordRelX.Hint");
            this.itemCoordRelX.Id = 17;
            this.itemCoordRelX.Name = "itemCoordRelX";
            this.itemCoordRelX.TextAlignment = System.Drawing.StringAlignment.Far;
            this.itemCoordRelX.Width = 40;
            // 
            // itemCoordRelY
            // 
            this.itemCoordRelY.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.itemCoordRelY.Caption = resources.GetString("itemCoordRelY.Caption");
            this.itemCoordRelY.Description = resources.GetString("itemCoordRelY.Description");
            this.itemCoordRelY.Hint = resources.GetString("itemCoordRelY.Hint");
            this.itemCoordRelY.Id = 16;
            this.itemCoordRelY.Name = "itemCoordRelY";
            this.itemCoordRelY.TextAlignment = System.Drawing.StringAlignment.Far;
            this.itemCoordRelY.Width = 40;
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList1.ImageSize")));
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // itemMeasurement2
            // 
            this.itemMeasurement2.AutoHideEdit = false;
            this.itemMeasurement2.Caption = resources.GetString("itemMeasurement2.Caption");
            this.itemMeasurement2.Description = resources.GetString("itemMeasurement2.Description");
            this.itemMeasurement2.Edit = this.repositoryItemCheckEditMeasurement;
            this.itemMeasurement2.EditValue = true;
            this.itemMeasurement2.Hint = resources.GetString("itemMeasurement2.Hint");
            this.itemMeasurement2.Id = 3;
            this.itemMeasurement2.Name = "itemMeasurement2";
            this.itemMeasurement2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.itemMeasurement2.Width = 20;
            this.itemMeasurement2.EditValueChanged += new System.EventHandler(this.ItemMeasurement_EditValueChanged);
            // 
            // repositoryItemCheckEditMeasurement
            // 
            this.repositoryItemCheckEditMeasurement.Caption = resources.GetString("repositoryItemCheckEditMeasurement.Caption");
            this.repositoryItemCheckEditMeasurement.Name = "repositoryItemCheckEditMeasurement";
            this.repositoryItemCheckEditMeasurement.NullText = resources.GetString("repositoryItemCheckEditMeasurement.NullText");
            // 
            // itemGraphicEdit2
            // 
            this.itemGraphicEdit2.Caption = resources.GetString("itemGraphicEdit2.Caption");
            this.itemGraphicEdit2.Description = resources.GetString("itemGraphicEdit2.Description");
            this.itemGraphicEdit2.Edit = this.repositoryItemCheckEditGraphicEdit;
            this.itemGraphicEdit2.EditValue = ((object)(resources.GetObject("itemGraphicEdit2.EditValue")));
            this.itemGraphicEdit2.Hint = resources.GetString("itemGraphicEdit2.Hint");
            this.itemGraphicEdit2.Id = 10;
            this.itemGraphicEdit2.Name = "itemGraphicEdit2";
            this.itemGraphicEdit2.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.itemGraphicEdit2.Width = 20;
            // 
            // repositoryItemCheckEditGraphicEdit
            // 
            this.repositoryItemCheckEditGraphicEdit.Caption = resources.GetString("repositoryItemCheckEditGraphicEdit.Caption");
            this.repositoryItemCheckEditGraphicEdit.Name = "repositoryItemCheckEditGraphicEdit";
            this.repositoryItemCheckEditGraphicEdit.NullText = resources.GetString("repositoryItemCheckEditGraphicEdit.NullText");
            // 
            // repositoryItemComboBoxViewDocumentation
            // 
            this.repositoryItemComboBoxViewDocumentation.AutoHeight = false;
            this.repositoryItemComboBoxViewDocumentation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxViewDocumentation.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemComboBoxViewDocumentation.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBoxViewDocumentation.Items"),
            resources.GetString("repositoryItemComboBoxViewDocumentation.Items1"),
            resources.GetString("repositoryItemComboBoxViewDocumentation.Items2")});
            this.repositoryItemComboBoxViewDocumentation.MaskData.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxViewDocumentation.MaskData.BeepOnError")));
            this.repositoryItemComboBoxViewDocumentation.MaskData.Blank = resources.GetString("repositoryItemComboBoxViewDocumentation.MaskData.Blank");
            this.repositoryItemComboBoxViewDocumentation.MaskData.EditMask = resources.GetString("repositoryItemComboBoxViewDocumentation.MaskData.EditMask");
            this.repositoryItemComboBoxViewDocumentation.MaskData.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxViewDocumentation.MaskData.IgnoreMaskBlank")));
            this.repositoryItemComboBoxViewDocumentation.MaskData.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxViewDocumentation.MaskData.MaskType")));
            this.repositoryItemComboBoxViewDocumentation.MaskData.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxViewDocumentation.MaskData.SaveLiteral")));
            this.repositoryItemComboBoxViewDocumentation.Name = "repositoryItemComboBoxViewDocumentation";
            this.repositoryItemComboBoxViewDocumentation.NullText = resources.GetString("repositoryItemComboBoxViewDocumentation.NullText");
            this.repositoryItemComboBoxViewDocumentation.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox2.Items"),
            resources.GetString("repositoryItemComboBox2.Items1"),
            resources.GetString("repositoryItemComboBox2.Items2")});
            this.repositoryItemComboBox2.MaskData.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBox2.MaskData.BeepOnError")));
            this.repositoryItemComboBox2.MaskData.Blank = resources.GetString("repositoryItemComboBox2.MaskData.Blank");
            this.repositoryItemComboBox2.MaskData.EditMask = resources.GetString("repositoryItemComboBox2.MaskData.EditMask");
            this.repositoryItemComboBox2.MaskData.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBox2.MaskData.IgnoreMaskBlank")));
            this.repositoryItemComboBox2.MaskData.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBox2.MaskData.MaskType")));
            this.repositoryItemComboBox2.MaskData.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBox2.MaskData.SaveLiteral")));
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemComboBox2.NullText = resources.GetString("repositoryItemComboBox2.NullText");
            this.repositoryItemComboBox2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox3.Items"),
            resources.GetString("repositoryItemComboBox3.Items1"),
            resources.GetString("repositoryItemComboBox3.Items2"),
            resources.GetString("repositoryItemComboBox3.Items3"),
            resources.GetString("repositoryItemComboBox3.Items4")});
            this.repositoryItemComboBox3.MaskData.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBox3.MaskData.BeepOnError")));
            this.repositoryItemComboBox3.MaskData.Blank = resources.GetString("repositoryItemComboBox3.MaskData.Blank");
            this.repositoryItemComboBox3.MaskData.EditMask = resources.GetString("repositoryItemComboBox3.MaskData.EditMask");
            this.repositoryItemComboBox3.MaskData.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBox3.MaskData.IgnoreMaskBlank")));
            this.repositoryItemComboBox3.MaskData.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBox3.MaskData.MaskType")));
            this.repositoryItemComboBox3.MaskData.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBox3.MaskData.SaveLiteral")));
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            this.repositoryItemComboBox3.NullText = resources.GetString("repositoryItemComboBox3.NullText");
            this.repositoryItemComboBox3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaskData.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit1.MaskData.BeepOnError")));
            this.repositoryItemTextEdit1.MaskData.Blank = resources.GetString("repositoryItemTextEdit1.MaskData.Blank");
            this.repositoryItemTextEdit1.MaskData.EditMask = resources.GetString("repositoryItemTextEdit1.MaskData.EditMask");
            this.repositoryItemTextEdit1.MaskData.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit1.MaskData.IgnoreMaskBlank")));
            this.repositoryItemTextEdit1.MaskData.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.MaskData.MaskType")));
            this.repositoryItemTextEdit1.MaskData.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit1.MaskData.SaveLiteral")));
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.NullText = resources.GetString("repositoryItemTextEdit1.NullText");
            this.repositoryItemTextEdit1.ReadOnly = true;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItem1.Caption = resources.GetString("barStaticItem1.Caption");
            this.barStaticItem1.Description = resources.GetString("barStaticItem1.Description");
            this.barStaticItem1.Hint = resources.GetString("barStaticItem1.Hint");
            this.barStaticItem1.Id = 16;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Far;
            this.barStaticItem1.Width = 32;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.itemViewDocumentation),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemViewDirection),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemViewElements),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuExportToExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.itemGraphicProperties, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // dialogExportToDXF
            // 
            this.dialogExportToDXF.DefaultExt = "dxf";
            this.dialogExportToDXF.Filter = resources.GetString("dialogExportToDXF.Filter");
            this.dialogExportToDXF.Title = resources.GetString("dialogExportToDXF.Title");
            // 
            // dialogExportToPDF
            // 
            this.dialogExportToPDF.DefaultExt = "pdf";
            this.dialogExportToPDF.Filter = resources.GetString("dialogExportToPDF.Filter");
            this.dialogExportToPDF.Title = resources.GetString("dialogExportToPDF.Title");
            // 
            // PreviewForm
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScale = false;
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.helpProvider1.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "PreviewForm";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Load += new System.EventHandler(this.PreviewForm_Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.PreviewForm_Layout);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxViewDocumentation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemViewDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemViewElement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditMeasurement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditGraphicEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxViewDocumentation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
