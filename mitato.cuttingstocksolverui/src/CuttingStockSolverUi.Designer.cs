using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using mitato.cuttingstocksolver;

namespace mitato.cuttingstocksolverui
{
	public partial class CuttingStockSolverUi : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required by WinForms
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CuttingStockSolverUi));
            this.cuttingStockTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.outputTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.resultTreeList = new DevExpress.XtraTreeList.TreeList();
            this.typeTreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.displayTreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lengthTreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.wasteTreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.quantityTreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.priceTreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.orderReferenceTreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.listCategoryTreeListColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.inputTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.partGridControl = new DevExpress.XtraGrid.GridControl();
            this.partGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.descriptionGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.typeGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lengthGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.quantityGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.listCategoryGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.orderReferenceGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.stockGridLabel = new DevExpress.XtraEditors.LabelControl();
            this.stockGridControl = new DevExpress.XtraGrid.GridControl();
            this.stockGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.typeStockGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lengthStockGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.restStockGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.priceStockGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.leftoverPerCutColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stockOrderReferenceGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stockListCategoryGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.partPanel = new DevExpress.XtraEditors.PanelControl();
            this.partGridLabel = new DevExpress.XtraEditors.LabelControl();
            this.imageCollectionSmall = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollectionLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.calculateButton = new DevExpress.XtraBars.BarButtonItem();
            this.printButton = new DevExpress.XtraBars.BarButtonItem();
            this.excelExportButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.listCategoryEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.startRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.resultRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.cuttingStockTabControl)).BeginInit();
            this.cuttingStockTabControl.SuspendLayout();
            this.outputTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultTreeList)).BeginInit();
            this.inputTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.partGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stockGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partPanel)).BeginInit();
            this.partPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // cuttingStockTabControl
            // 
            resources.ApplyResources(this.cuttingStockTabControl, "cuttingStockTabControl");
            this.cuttingStockTabControl.Name = "cuttingStockTabControl";
            this.cuttingStockTabControl.SelectedTabPage = this.inputTabPage;
            this.cuttingStockTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.inputTabPage,
            this.outputTabPage});
            // 
            // outputTabPage
            // 
            this.outputTabPage.Controls.Add(this.resultTreeList);
            this.outputTabPage.Name = "outputTabPage";
            resources.ApplyResources(this.outputTabPage, "outputTabPage");
            // 
            // resultTreeList
            // 
            this.resultTreeList.Appearance.EvenRow.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.resultTreeList.Appearance.EvenRow.Options.UseBackColor = true;
            this.resultTreeList.Appearance.FocusedCell.BackColor = System.Drawing.Color.Gainsboro;
            this.resultTreeList.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.resultTreeList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.resultTreeList.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.resultTreeList.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightGray;
            this.resultTreeList.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.resultTreeList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.resultTreeList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.resultTreeList.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.resultTreeList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.resultTreeList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Gray;
            this.resultTreeList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.resultTreeList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightGray;
            this.resultTreeList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.resultTreeList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.resultTreeList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.resultTreeList.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.resultTreeList.Appearance.Row.Options.UseBackColor = true;
            this.resultTreeList.Appearance.SelectedRow.BackColor = System.Drawing.Color.DarkGray;
            this.resultTreeList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.resultTreeList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.resultTreeList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.resultTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.typeTreeListColumn,
            this.displayTreeListColumn,
            this.lengthTreeListColumn,
            this.wasteTreeListColumn,
            this.quantityTreeListColumn,
            this.priceTreeListColumn,
            this.orderReferenceTreeListColumn,
            this.listCategoryTreeListColumn});
            resources.ApplyResources(this.resultTreeList, "resultTreeList");
            this.resultTreeList.KeyFieldName = "Id";
            this.resultTreeList.Name = "resultTreeList";
            this.resultTreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.resultTreeList.OptionsView.AutoWidth = false;
            this.resultTreeList.ParentFieldName = "ParentId";
            this.resultTreeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.resultTreeList_CustomDrawNodeCell);
            // 
            // typeTreeListColumn
            // 
            resources.ApplyResources(this.typeTreeListColumn, "typeTreeListColumn");
            this.typeTreeListColumn.FieldName = "Type";
            this.typeTreeListColumn.Name = "typeTreeListColumn";
            this.typeTreeListColumn.OptionsColumn.AllowEdit = false;
            // 
            // displayTreeListColumn
            // 
            resources.ApplyResources(this.displayTreeListColumn, "displayTreeListColumn");
            this.displayTreeListColumn.FieldName = "Anzeige";
            this.displayTreeListColumn.Name = "displayTreeListColumn";
            this.displayTreeListColumn.OptionsColumn.AllowEdit = false;
            // 
            // lengthTreeListColumn
            // 
            resources.ApplyResources(this.lengthTreeListColumn, "lengthTreeListColumn");
            this.lengthTreeListColumn.FieldName = "Length";
            this.lengthTreeListColumn.Format.FormatString = "#####0.0";
            this.lengthTreeListColumn.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lengthTreeListColumn.Name = "lengthTreeListColumn";
            this.lengthTreeListColumn.OptionsColumn.AllowEdit = false;
            // 
            // wasteTreeListColumn
            // 
            resources.ApplyResources(this.wasteTreeListColumn, "wasteTreeListColumn");
            this.wasteTreeListColumn.FieldName = "Waste";
            this.wasteTreeListColumn.Format.FormatString = "#####0.0";
            this.wasteTreeListColumn.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.wasteTreeListColumn.Name = "wasteTreeListColumn";
            this.wasteTreeListColumn.OptionsColumn.AllowEdit = false;
            // 
            // quantityTreeListColumn
            // 
            resources.ApplyResources(this.quantityTreeListColumn, "quantityTreeListColumn");
            this.quantityTreeListColumn.FieldName = "Quantity";
            this.quantityTreeListColumn.Format.FormatString = "#####0";
            this.quantityTreeListColumn.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.quantityTreeListColumn.Name = "quantityTreeListColumn";
            this.quantityTreeListColumn.OptionsColumn.AllowEdit = false;
            // 
            // priceTreeListColumn
            // 
            resources.ApplyResources(this.priceTreeListColumn, "priceTreeListColumn");
            this.priceTreeListColumn.FieldName = "Price";
            this.priceTreeListColumn.Format.FormatString = "c";
            this.priceTreeListColumn.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.priceTreeListColumn.Name = "priceTreeListColumn";
            this.priceTreeListColumn.OptionsColumn.AllowEdit = false;
            // 
            // orderReferenceTreeListColumn
            // 
            resources.ApplyResources(this.orderReferenceTreeListColumn, "orderReferenceTreeListColumn");
            this.orderReferenceTreeListColumn.FieldName = "OrderReference";
            this.orderReferenceTreeListColumn.Name = "orderReferenceTreeListColumn";
            this.orderReferenceTreeListColumn.OptionsColumn.AllowEdit = false;
            // 
            // listCategoryTreeListColumn
            // 
            resources.ApplyResources(this.listCategoryTreeListColumn, "listCategoryTreeListColumn");
            this.listCategoryTreeListColumn.FieldName = "ListCategory";
            this.listCategoryTreeListColumn.Name = "listCategoryTreeListColumn";
            this.listCategoryTreeListColumn.OptionsColumn.AllowEdit = false;
            // 
            // inputTabPage
            // 
            this.inputTabPage.Controls.Add(this.partGridControl);
            this.inputTabPage.Controls.Add(this.panelControl1);
            this.inputTabPage.Controls.Add(this.stockGridControl);
            this.inputTabPage.Controls.Add(this.partPanel);
            this.inputTabPage.Name = "inputTabPage";
            resources.ApplyResources(this.inputTabPage, "inputTabPage");
            // 
            // partGridControl
            // 
            resources.ApplyResources(this.partGridControl, "partGridControl");
            this.partGridControl.MainView = this.partGridView;
            this.partGridControl.Name = "partGridControl";
            this.partGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.partGridView});
            // 
            // partGridView
            // 
            this.partGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.partGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.partGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.Gainsboro;
            this.partGridView.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.partGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.partGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.partGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightGray;
            this.partGridView.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.partGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.partGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.partGridView.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.partGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.partGridView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(215)))), ((int)(((byte)(221)))));
            this.partGridView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.partGridView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Gray;
            this.partGridView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.partGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightGray;
            this.partGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.partGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.partGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.partGridView.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.partGridView.Appearance.Row.Options.UseBackColor = true;
            this.partGridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.DarkGray;
            this.partGridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.partGridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.partGridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.partGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.descriptionGridColumn,
            this.typeGridColumn,
            this.lengthGridColumn,
            this.quantityGridColumn,
            this.listCategoryGridColumn,
            this.orderReferenceGridColumn});
            this.partGridView.CustomizationFormBounds = new System.Drawing.Rectangle(750, 580, 216, 178);
            this.partGridView.GridControl = this.partGridControl;
            this.partGridView.Name = "partGridView";
            this.partGridView.OptionsView.ColumnAutoWidth = false;
            this.partGridView.OptionsView.ShowGroupPanel = false;
            this.partGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.typeGridColumn, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.lengthGridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // descriptionGridColumn
            // 
            resources.ApplyResources(this.descriptionGridColumn, "descriptionGridColumn");
            this.descriptionGridColumn.FieldName = "Description";
            this.descriptionGridColumn.Name = "descriptionGridColumn";
            this.descriptionGridColumn.OptionsColumn.AllowEdit = false;
            // 
            // typeGridColumn
            // 
            resources.ApplyResources(this.typeGridColumn, "typeGridColumn");
            this.typeGridColumn.FieldName = "Type";
            this.typeGridColumn.Name = "typeGridColumn";
            this.typeGridColumn.OptionsColumn.AllowEdit = false;
            // 
            // lengthGridColumn
            // 
            resources.ApplyResources(this.lengthGridColumn, "lengthGridColumn");
            this.lengthGridColumn.DisplayFormat.FormatString = "#####0.0";
            this.lengthGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lengthGridColumn.FieldName = "Length";
            this.lengthGridColumn.Name = "lengthGridColumn";
            this.lengthGridColumn.OptionsColumn.AllowEdit = false;
            // 
            // quantityGridColumn
            // 
            resources.ApplyResources(this.quantityGridColumn, "quantityGridColumn");
            this.quantityGridColumn.DisplayFormat.FormatString = "#####0";
            this.quantityGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.quantityGridColumn.FieldName = "Quantity";
            this.quantityGridColumn.Name = "quantityGridColumn";
            this.quantityGridColumn.OptionsColumn.AllowEdit = false;
            // 
            // listCategoryGridColumn
            // 
            resources.ApplyResources(this.listCategoryGridColumn, "listCategoryGridColumn");
            this.listCategoryGridColumn.FieldName = "ListCategory";
            this.listCategoryGridColumn.Name = "listCategoryGridColumn";
            this.listCategoryGridColumn.OptionsColumn.AllowEdit = false;
            // 
            // orderReferenceGridColumn
            // 
            resources.ApplyResources(this.orderReferenceGridColumn, "orderReferenceGridColumn");
            this.orderReferenceGridColumn.FieldName = "OrderReference";
            this.orderReferenceGridColumn.Name = "orderReferenceGridColumn";
            this.orderReferenceGridColumn.OptionsColumn.AllowEdit = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.stockGridLabel);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // stockGridLabel
            // 
            resources.ApplyResources(this.stockGridLabel, "stockGridLabel");
            this.stockGridLabel.Name = "stockGridLabel";
            // 
            // stockGridControl
            // 
            resources.ApplyResources(this.stockGridControl, "stockGridControl");
            this.stockGridControl.MainView = this.stockGridView;
            this.stockGridControl.Name = "stockGridControl";
            this.stockGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.stockGridView});
            // 
            // stockGridView
            // 
            this.stockGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.stockGridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.stockGridView.Appearance.FocusedCell.BackColor = System.Drawing.Color.Gainsboro;
            this.stockGridView.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.stockGridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.stockGridView.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.stockGridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightGray;
            this.stockGridView.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.stockGridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.stockGridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.stockGridView.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.stockGridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.stockGridView.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(215)))), ((int)(((byte)(221)))));
            this.stockGridView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.stockGridView.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Gray;
            this.stockGridView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.stockGridView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.LightGray;
            this.stockGridView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.stockGridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.stockGridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.stockGridView.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.stockGridView.Appearance.Row.Options.UseBackColor = true;
            this.stockGridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.DarkGray;
            this.stockGridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.stockGridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.stockGridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.stockGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.typeStockGridColumn,
            this.lengthStockGridColumn,
            this.restStockGridColumn,
            this.priceStockGridColumn,
            this.leftoverPerCutColumn,
            this.stockOrderReferenceGridColumn,
            this.stockListCategoryGridColumn});
            this.stockGridView.GridControl = this.stockGridControl;
            this.stockGridView.Name = "stockGridView";
            this.stockGridView.OptionsView.ColumnAutoWidth = false;
            this.stockGridView.OptionsView.ShowGroupPanel = false;
            this.stockGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.typeStockGridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.stockGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.stockGridView_CellValueChanged);
            // 
            // typeStockGridColumn
            // 
            resources.ApplyResources(this.typeStockGridColumn, "typeStockGridColumn");
            this.typeStockGridColumn.FieldName = "Type";
            this.typeStockGridColumn.Name = "typeStockGridColumn";
            this.typeStockGridColumn.OptionsColumn.AllowEdit = false;
            // 
            // lengthStockGridColumn
            // 
            resources.ApplyResources(this.lengthStockGridColumn, "lengthStockGridColumn");
            this.lengthStockGridColumn.DisplayFormat.FormatString = "#####0.0";
            this.lengthStockGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lengthStockGridColumn.FieldName = "Length";
            this.lengthStockGridColumn.Name = "lengthStockGridColumn";
            // 
            // restStockGridColumn
            // 
            resources.ApplyResources(this.restStockGridColumn, "restStockGridColumn");
            this.restStockGridColumn.DisplayFormat.FormatString = "#####0.0";
            this.restStockGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.restStockGridColumn.FieldName = "Leftover";
            this.restStockGridColumn.Name = "restStockGridColumn";
            // 
            // priceStockGridColumn
            // 
            resources.ApplyResources(this.priceStockGridColumn, "priceStockGridColumn");
            this.priceStockGridColumn.DisplayFormat.FormatString = "c";
            this.priceStockGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.priceStockGridColumn.FieldName = "Cost";
            this.priceStockGridColumn.Name = "priceStockGridColumn";
            // 
            // leftoverPerCutColumn
            // 
            resources.ApplyResources(this.leftoverPerCutColumn, "leftoverPerCutColumn");
            this.leftoverPerCutColumn.DisplayFormat.FormatString = "#####0.0";
            this.leftoverPerCutColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.leftoverPerCutColumn.FieldName = "LeftoverPerCut";
            this.leftoverPerCutColumn.Name = "leftoverPerCutColumn";
            // 
            // stockOrderReferenceGridColumn
            // 
            resources.ApplyResources(this.stockOrderReferenceGridColumn, "stockOrderReferenceGridColumn");
            this.stockOrderReferenceGridColumn.FieldName = "OrderReference";
            this.stockOrderReferenceGridColumn.Name = "stockOrderReferenceGridColumn";
            this.stockOrderReferenceGridColumn.OptionsColumn.AllowEdit = false;
            // 
            // stockListCategoryGridColumn
            // 
            resources.ApplyResources(this.stockListCategoryGridColumn, "stockListCategoryGridColumn");
            this.stockListCategoryGridColumn.FieldName = "ListCategory";
            this.stockListCategoryGridColumn.Name = "stockListCategoryGridColumn";
            this.stockListCategoryGridColumn.OptionsColumn.AllowEdit = false;
            // 
            // partPanel
            // 
            this.partPanel.Controls.Add(this.partGridLabel);
            resources.ApplyResources(this.partPanel, "partPanel");
            this.partPanel.Name = "partPanel";
            // 
            // partGridLabel
            // 
            resources.ApplyResources(this.partGridLabel, "partGridLabel");
            this.partGridLabel.Name = "partGridLabel";
            // 
            // imageCollectionSmall
            // 
            this.imageCollectionSmall.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionSmall.ImageStream")));
            this.imageCollectionSmall.Images.SetKeyName(0, "Ribbon_Print_16x16.png");
            this.imageCollectionSmall.Images.SetKeyName(1, "Excel Document 16x16.png");
            this.imageCollectionSmall.Images.SetKeyName(2, "Calc 16x16.png");
            this.imageCollectionSmall.Images.SetKeyName(3, "Ribbon_Refresh_16x16.png");
            // 
            // imageCollectionLarge
            // 
            resources.ApplyResources(this.imageCollectionLarge, "imageCollectionLarge");
            this.imageCollectionLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionLarge.ImageStream")));
            this.imageCollectionLarge.Images.SetKeyName(0, "Ribbon_Print_32x32.png");
            this.imageCollectionLarge.Images.SetKeyName(1, "Excel Document 32x32.png");
            this.imageCollectionLarge.Images.SetKeyName(2, "Calc 32x32.png");
            this.imageCollectionLarge.Images.SetKeyName(3, "Ribbon_Refresh_32x32.png");
            // 
            // ribbonControl
            // 
            this.ribbonControl.ApplicationButtonText = null;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.ExpandCollapseItem.Name = "";
            this.ribbonControl.Images = this.imageCollectionSmall;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.calculateButton,
            this.printButton,
            this.excelExportButton,
            this.barButtonItem1,
            this.listCategoryEdit});
            this.ribbonControl.LargeImages = this.imageCollectionLarge;
            resources.ApplyResources(this.ribbonControl, "ribbonControl");
            this.ribbonControl.MaxItemId = 6;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.startRibbonPage,
            this.resultRibbonPage});
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.ribbonControl.SelectedPage = this.startRibbonPage;
            this.ribbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            this.ribbonControl.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonControl.SelectedPageChanging += new DevExpress.XtraBars.Ribbon.RibbonPageChangingEventHandler(this.RibbonControl_SelectedPageChanging);
            // 
            // calculateButton
            // 
            resources.ApplyResources(this.calculateButton, "calculateButton");
            this.calculateButton.Id = 1;
            this.calculateButton.ImageIndex = 2;
            this.calculateButton.LargeImageIndex = 2;
            this.calculateButton.Name = "calculateButton";
            this.calculateButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CalculateButton_ItemClick);
            // 
            // printButton
            // 
            resources.ApplyResources(this.printButton, "printButton");
            this.printButton.Id = 2;
            this.printButton.ImageIndex = 0;
            this.printButton.LargeImageIndex = 0;
            this.printButton.Name = "printButton";
            this.printButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printButton_ItemClick);
            // 
            // excelExportButton
            // 
            resources.ApplyResources(this.excelExportButton, "excelExportButton");
            this.excelExportButton.Id = 3;
            this.excelExportButton.ImageIndex = 1;
            this.excelExportButton.LargeImageIndex = 1;
            this.excelExportButton.Name = "excelExportButton";
            this.excelExportButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.excelExportButton_ItemClick);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.ImageIndex = 3;
            this.barButtonItem1.LargeImageIndex = 3;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // listCategoryEdit
            // 
            resources.ApplyResources(this.listCategoryEdit, "listCategoryEdit");
            this.listCategoryEdit.Edit = this.repositoryItemComboBox1;
            this.listCategoryEdit.Id = 5;
            this.listCategoryEdit.Name = "listCategoryEdit";
            this.listCategoryEdit.EditValueChanged += new System.EventHandler(this.listCategoryEdit_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // startRibbonPage
            // 
            this.startRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.startRibbonPage.Name = "startRibbonPage";
            resources.ApplyResources(this.startRibbonPage, "startRibbonPage");
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.listCategoryEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.calculateButton);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // resultRibbonPage
            // 
            this.resultRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.resultRibbonPage.Name = "resultRibbonPage";
            resources.ApplyResources(this.resultRibbonPage, "resultRibbonPage");
            this.resultRibbonPage.Visible = false;
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.excelExportButton);
            this.ribbonPageGroup2.ItemLinks.Add(this.printButton, true);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            resources.ApplyResources(this.ribbonPageGroup2, "ribbonPageGroup2");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cuttingStockTabControl);
            this.Controls.Add(this.ribbonControl);
            this.Name = "CuttingStockSolverUi";
            ((System.ComponentModel.ISupportInitialize)(this.cuttingStockTabControl)).EndInit();
            this.cuttingStockTabControl.ResumeLayout(false);
            this.outputTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultTreeList)).EndInit();
            this.inputTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.partGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stockGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partPanel)).EndInit();
            this.partPanel.ResumeLayout(false);
            this.partPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.ResumeLayout(false);

		}

        private DevExpress.XtraTab.XtraTabControl cuttingStockTabControl;
        private DevExpress.XtraTab.XtraTabPage inputTabPage;
        private DevExpress.XtraTab.XtraTabPage outputTabPage;
        private DevExpress.XtraGrid.GridControl stockGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView stockGridView;
        private DevExpress.XtraGrid.GridControl partGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView partGridView;
        private DevExpress.XtraTreeList.TreeList resultTreeList;
        private DevExpress.Utils.ImageCollection imageCollectionSmall;
        private DevExpress.Utils.ImageCollection imageCollectionLarge;
        private DevExpress.XtraGrid.Columns.GridColumn typeGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lengthGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn quantityGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn typeStockGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn lengthStockGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn restStockGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn priceStockGridColumn;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem calculateButton;
        private DevExpress.XtraBars.Ribbon.RibbonPage startRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem printButton;
        private DevExpress.XtraBars.Ribbon.RibbonPage resultRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl partPanel;
        private DevExpress.XtraEditors.LabelControl stockGridLabel;
        private DevExpress.XtraEditors.LabelControl partGridLabel;
        private DevExpress.XtraTreeList.Columns.TreeListColumn typeTreeListColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn lengthTreeListColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn wasteTreeListColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn quantityTreeListColumn;
        private DevExpress.XtraTreeList.Columns.TreeListColumn priceTreeListColumn;
        private DevExpress.XtraBars.BarButtonItem excelExportButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn displayTreeListColumn;
        private DevExpress.XtraGrid.Columns.GridColumn descriptionGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn leftoverPerCutColumn;
        private DevExpress.XtraBars.BarEditItem listCategoryEdit;
        internal DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        internal DevExpress.XtraGrid.Columns.GridColumn listCategoryGridColumn;
        internal DevExpress.XtraGrid.Columns.GridColumn orderReferenceGridColumn;
        internal DevExpress.XtraGrid.Columns.GridColumn stockOrderReferenceGridColumn;
        internal DevExpress.XtraGrid.Columns.GridColumn stockListCategoryGridColumn;
        internal DevExpress.XtraTreeList.Columns.TreeListColumn orderReferenceTreeListColumn;
        internal DevExpress.XtraTreeList.Columns.TreeListColumn listCategoryTreeListColumn;
    }
}
