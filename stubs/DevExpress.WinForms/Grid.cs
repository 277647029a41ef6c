// Stand-in for the DevExpress WinForms controls (DevExpress.XtraGrid), written for this project.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : ItemCollection<BaseView> { }

    /// <summary>Grid host: shows the rows of its DataSource through its main view in a DataGridView.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        object dataSource;
        BaseView mainView;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                BackgroundColor = SystemColors.Window,
            };
            Controls.Add(Grid);
        }

        internal DataGridView Grid { get; }

        public object DataSource { get => dataSource; set { dataSource = value; (mainView as GridView)?.Bind(); } }

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value is GridView view) view.GridControl = this; }
        }

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        public void BeginInit() { }
        public void EndInit() { (mainView as GridView)?.LayoutChanged(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    /// <summary>Column bound by FieldName to a property of the row objects.</summary>
    public class GridColumn : Component
    {
        bool visible = true;
        int visibleIndex = int.MaxValue;
        internal event EventHandler Changed;

        public string Caption { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public string FieldName { get; set; }
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public int VisibleIndex
        {
            get => visible ? (visibleIndex == int.MaxValue ? 0 : visibleIndex) : -1;
            set { if (value >= 0) visibleIndex = value; Visible = value >= 0; }
        }
        public int Width { get; set; } = 75;
        internal int Order => visibleIndex;
    }

    public class GridColumnCollection : ItemCollection<GridColumn> { }

    public class GridColumnSortInfo
    {
        /// <summary>The order is the DevExpress.Data ColumnSortOrder value (taken as an Enum, so this library does not need DevExpress.Data).</summary>
        public GridColumnSortInfo(GridColumn column, Enum sortOrder)
        {
            Column = column;
            Descending = sortOrder != null && sortOrder.ToString() == "Descending";
        }

        internal GridColumn Column { get; }
        internal bool Descending { get; }
    }

    public class SortInfoCollection : ItemCollection<GridColumnSortInfo> { }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        internal CellValueChangedEventArgs() { }
    }

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>Present only because the tree imports this namespace.</summary>
    public class LayoutView : BaseView { }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    /// <summary>Tabular view: makes the grid's columns from its own, sorts the rows by SortInfo and binds them.</summary>
    public class GridView : BaseView
    {
        GridControl gridControl;
        int initCount;

        public GridView()
        {
            Columns.Changed += (s, e) => { foreach (GridColumn c in Columns) { c.Changed -= ColumnChanged; c.Changed += ColumnChanged; } };
        }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public Rectangle CustomizationFormBounds { get; set; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public SortInfoCollection SortInfo { get; } = new SortInfoCollection();

        public event CellValueChangedEventHandler CellValueChanged;

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value == null) return;
                value.MainView = this;
                value.Grid.CellValueChanged += (s, e) => { if (gridControl == value) CellValueChanged?.Invoke(this, new CellValueChangedEventArgs()); };
            }
        }

        public override void BeginInit() { initCount++; }
        public override void EndInit() { if (initCount > 0) initCount--; LayoutChanged(); }

        void ColumnChanged(object sender, EventArgs e)
        {
            DataGridViewColumn column = gridControl?.Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == sender);
            if (column != null) column.Visible = ((GridColumn)sender).Visible;
        }

        public void BestFitColumns()
        {
            gridControl?.Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        public void LayoutChanged()
        {
            if (gridControl == null || initCount > 0) return;
            DataGridView grid = gridControl.Grid;
            grid.Columns.Clear();
            foreach (GridColumn column in Columns.OrderBy(c => c.Order))
            {
                DataGridViewTextBoxColumn target = new DataGridViewTextBoxColumn
                {
                    Tag = column,
                    Name = column.Name,
                    DataPropertyName = column.FieldName,
                    HeaderText = column.Caption ?? column.FieldName,
                    Visible = column.Visible,
                    ReadOnly = !column.OptionsColumn.AllowEdit,
                    Width = column.Width,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                };
                if (column.DisplayFormat.FormatType != FormatType.None) target.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                grid.Columns.Add(target);
            }
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            Appearance.Row.ApplyTo(grid.DefaultCellStyle, false);
            Appearance.FocusedRow.ApplyTo(grid.DefaultCellStyle, true);
            grid.EnableHeadersVisualStyles = !Appearance.HeaderPanel.Options.UseForeColor && !Appearance.HeaderPanel.Options.UseBackColor;
            Appearance.HeaderPanel.ApplyTo(grid.ColumnHeadersDefaultCellStyle, false);
            Bind();
        }

        public void RefreshData()
        {
            Bind();
            gridControl?.Grid.Refresh();
        }

        /// <summary>Binds the data source, as a copy in SortInfo order when there is a sort (the rows stay the same objects).</summary>
        internal void Bind()
        {
            if (gridControl == null || initCount > 0) return;
            object source = gridControl.DataSource;
            if (source is IList list && SortInfo.Count > 0 && !list.IsFixedSize && list.GetType().GetConstructor(Type.EmptyTypes) != null)
            {
                IList sorted = (IList)Activator.CreateInstance(list.GetType());
                foreach (object row in list.Cast<object>().OrderBy(r => r, new RowComparer(SortInfo))) sorted.Add(row);
                source = sorted;
            }
            gridControl.Grid.DataSource = null;
            gridControl.Grid.DataSource = source;
        }

        class RowComparer : IComparer<object>
        {
            readonly SortInfoCollection sortInfo;
            public RowComparer(SortInfoCollection sortInfo) { this.sortInfo = sortInfo; }

            public int Compare(object x, object y)
            {
                foreach (GridColumnSortInfo info in sortInfo)
                {
                    object a = Value(x, info.Column.FieldName), b = Value(y, info.Column.FieldName);
                    int result = Comparer.Default.Compare(a, b);
                    if (result != 0) return info.Descending ? -result : result;
                }
                return 0;
            }

            static object Value(object row, string field) => row == null || field == null ? null : TypeDescriptor.GetProperties(row)[field]?.GetValue(row);
        }
    }
}
