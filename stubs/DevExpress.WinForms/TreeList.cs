// Stand-in for the DevExpress WinForms controls (DevExpress.XtraTreeList), written for this project.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        readonly TreeList owner;
        bool expanded;

        internal TreeListNode(TreeList owner, object record, TreeListNode parent)
        {
            this.owner = owner;
            Record = record;
            Parent = parent;
            Level = parent == null ? 0 : parent.Level + 1;
        }

        internal object Record { get; }
        internal TreeListNode Parent { get; }
        internal List<TreeListNode> Children { get; } = new List<TreeListNode>();

        public bool Expanded { get => expanded; set { expanded = value; owner.UpdateRows(); } }
        public int Level { get; }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class TreeListColumn : Component
    {
        bool visible = true;
        int visibleIndex = int.MaxValue;
        internal event EventHandler Changed;

        public string Caption { get; set; }
        public string FieldName { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public string Name { get; set; }
        /// <summary>
        /// AllowEdit is kept, but cells are never edited in this stub. DevExpress edits cells in
        /// place by default.
        /// </summary>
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

    public class TreeListColumnCollection : ItemCollection<TreeListColumn> { }
}

namespace DevExpress.XtraTreeList
{
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class EditViewInfo
    {
        internal EditViewInfo(Rectangle bounds) { Bounds = bounds; }
        public Rectangle Bounds { get; }
    }

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        internal CustomDrawNodeCellEventArgs(Graphics graphics, TreeListNode node, TreeListColumn column, Rectangle bounds, string cellText)
        {
            Graphics = graphics; Node = node; Column = column; EditViewInfo = new EditViewInfo(bounds); CellText = cellText;
        }

        public string CellText { get; set; }
        public TreeListColumn Column { get; }
        public EditViewInfo EditViewInfo { get; }
        public Graphics Graphics { get; }
        public bool Handled { get; set; }
        public TreeListNode Node { get; }
    }

    public class TreeListOptionsBehavior
    {
        public bool PopulateServiceColumns { get; set; }
    }

    public class TreeListOptionsView
    {
        public bool AutoWidth { get; set; } = true;
    }

    /// <summary>
    /// Tree grid over a flat list: rows are linked by KeyFieldName/ParentFieldName, drawn with
    /// CustomDrawNodeCell per cell, expanded and collapsed with the +/- box, printed and exported to XLS.
    /// </summary>
    public class TreeList : Control, ISupportInitialize
    {
        const int Indent = 16;
        object dataSource;
        readonly VScrollBar vScroll = new VScrollBar { Dock = DockStyle.Right, Visible = false };
        readonly HScrollBar hScroll = new HScrollBar { Dock = DockStyle.Bottom, Visible = false };
        List<TreeListNode> rows = new List<TreeListNode>();
        TreeListNode focused;

        public TreeList()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
            Controls.Add(vScroll);
            Controls.Add(hScroll);
            vScroll.ValueChanged += (s, e) => Invalidate();
            hScroll.ValueChanged += (s, e) => Invalidate();
            Columns.Changed += (s, e) => { foreach (TreeListColumn c in Columns) { c.Changed -= ColumnChanged; c.Changed += ColumnChanged; } };
        }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public List<TreeListNode> Nodes { get; } = new List<TreeListNode>();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();

        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;

        public object DataSource { get => dataSource; set { dataSource = value; BuildNodes(); } }

        public void BeginInit() { }
        public void EndInit() { UpdateRows(); }

        public object GetDataRecordByNode(TreeListNode node) => node?.Record;

        int RowHeight => Font.Height + 6;

        void ColumnChanged(object sender, EventArgs e) { UpdateRows(); }

        TreeListColumn[] VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.Order).ToArray();

        static object Value(object record, string field) => record == null || field == null ? null : TypeDescriptor.GetProperties(record)[field]?.GetValue(record);

        void BuildNodes()
        {
            Nodes.Clear();
            focused = null;
            List<object> records = (dataSource as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
            Dictionary<object, object> parentOf = new Dictionary<object, object>();
            HashSet<object> keys = new HashSet<object>(records.Select(r => Value(r, KeyFieldName)).Where(k => k != null));
            Dictionary<object, List<object>> childrenOf = new Dictionary<object, List<object>>();
            List<object> roots = new List<object>();
            foreach (object record in records)
            {
                object parent = Value(record, ParentFieldName);
                if (parent == null || !keys.Contains(parent) || Equals(parent, Value(record, KeyFieldName))) { roots.Add(record); continue; }
                if (!childrenOf.TryGetValue(parent, out List<object> list)) childrenOf[parent] = list = new List<object>();
                list.Add(record);
            }
            HashSet<object> seen = new HashSet<object>();
            void Add(object record, TreeListNode parentNode, List<TreeListNode> target)
            {
                object key = Value(record, KeyFieldName);
                TreeListNode node = new TreeListNode(this, record, parentNode);
                target.Add(node);
                if (key != null && seen.Add(key) && childrenOf.TryGetValue(key, out List<object> children))
                    foreach (object child in children) Add(child, node, node.Children);
            }
            foreach (object record in roots) Add(record, null, Nodes);
            UpdateRows();
        }

        /// <summary>Recomputes the shown rows (children of expanded nodes) and the scroll ranges.</summary>
        internal void UpdateRows()
        {
            rows = new List<TreeListNode>();
            void Walk(IEnumerable<TreeListNode> nodes)
            {
                foreach (TreeListNode node in nodes) { rows.Add(node); if (node.Expanded) Walk(node.Children); }
            }
            Walk(Nodes);
            int contentHeight = RowHeight * (rows.Count + 1), contentWidth = OptionsView.AutoWidth ? 0 : VisibleColumns.Sum(c => c.Width);
            vScroll.Visible = contentHeight > ClientSize.Height;
            hScroll.Visible = contentWidth > ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0);
            vScroll.Maximum = Math.Max(0, contentHeight); vScroll.LargeChange = Math.Max(1, ClientSize.Height - RowHeight); vScroll.SmallChange = RowHeight;
            hScroll.Maximum = Math.Max(0, contentWidth); hScroll.LargeChange = Math.Max(1, ClientSize.Width); hScroll.SmallChange = 20;
            if (!vScroll.Visible) vScroll.Value = 0;
            if (!hScroll.Visible) hScroll.Value = 0;
            Invalidate();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); UpdateRows(); }

        int[] Widths(TreeListColumn[] columns, int available)
        {
            int[] widths = columns.Select(c => Math.Max(1, c.Width)).ToArray();
            int total = widths.Sum();
            if (OptionsView.AutoWidth && total > 0 && available > 0)
                for (int i = 0; i < widths.Length; i++) widths[i] = widths[i] * available / total;
            return widths;
        }

        int ViewWidth => ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0);

        protected override void OnPaint(PaintEventArgs e)
        {
            TreeListColumn[] columns = VisibleColumns;
            int[] widths = Widths(columns, ViewWidth);
            int first = vScroll.Value / RowHeight;
            int count = ClientSize.Height / RowHeight + 1;
            Draw(e.Graphics, columns, widths, -hScroll.Value, 0, first, count, true);
        }

        /// <summary>Draws the header and the rows first..first+count at (x, y).</summary>
        void Draw(Graphics g, TreeListColumn[] columns, int[] widths, int x, int y, int first, int count, bool screen)
        {
            int h = RowHeight;
            Color back = Appearance.Row.GetBackColor(SystemColors.Window), fore = Appearance.Row.GetForeColor(SystemColors.WindowText);
            Color line = SystemColors.ControlLight;
            int cx = x;
            // Headers are only drawn, and clicking one never sorts, unlike DevExpress, where
            // header clicks sort by default.
            for (int c = 0; c < columns.Length; c++)
            {
                Rectangle cell = new Rectangle(cx, y, widths[c], h);
                using (Brush b = new SolidBrush(Appearance.HeaderPanel.GetBackColor(SystemColors.Control))) g.FillRectangle(b, cell);
                ControlPaint.DrawBorder(g, cell, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                TextRenderer.DrawText(g, columns[c].Caption ?? columns[c].FieldName, Font, Rectangle.Inflate(cell, -3, 0), Appearance.HeaderPanel.GetForeColor(SystemColors.ControlText),
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                cx += widths[c];
            }
            for (int r = first; r < Math.Min(rows.Count, first + count); r++)
            {
                TreeListNode node = rows[r];
                int ry = y + h * (r - first + 1);
                bool isFocused = screen && node == focused;
                Color rowBack = isFocused ? Appearance.FocusedRow.GetBackColor(SystemColors.Highlight) : back;
                Color rowFore = isFocused ? Appearance.FocusedRow.GetForeColor(SystemColors.HighlightText) : fore;
                cx = x;
                for (int c = 0; c < columns.Length; c++)
                {
                    Rectangle cell = new Rectangle(cx, ry, widths[c], h);
                    cx += widths[c];
                    using (Brush b = new SolidBrush(rowBack)) g.FillRectangle(b, cell);
                    using (Pen p = new Pen(line)) g.DrawRectangle(p, cell.X, cell.Y, cell.Width - 1, cell.Height - 1);
                    if (c == 0)
                    {
                        int indent = node.Level * Indent;
                        if (node.Children.Count > 0)
                        {
                            Rectangle box = new Rectangle(cell.X + indent + 3, cell.Y + (h - 9) / 2, 8, 8);
                            g.DrawRectangle(Pens.Gray, box);
                            g.DrawLine(Pens.Black, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
                            if (!node.Expanded) g.DrawLine(Pens.Black, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
                        }
                        cell = new Rectangle(cell.X + indent + Indent, cell.Y, Math.Max(0, cell.Width - indent - Indent), cell.Height);
                    }
                    object value = Value(node.Record, columns[c].FieldName);
                    CustomDrawNodeCellEventArgs args = new CustomDrawNodeCellEventArgs(g, node, columns[c], cell, columns[c].Format.Format(value));
                    System.Drawing.Drawing2D.GraphicsState state = g.Save();
                    g.SetClip(cell);
                    CustomDrawNodeCell?.Invoke(this, args);
                    g.Restore(state);
                    if (args.Handled) continue;
                    TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis
                        | (value is IFormattable && !(value is Enum) ? TextFormatFlags.Right : TextFormatFlags.Left);
                    TextRenderer.DrawText(g, args.CellText, Font, Rectangle.Inflate(cell, -3, 0), rowFore, flags);
                }
            }
        }

        /// <summary>
        /// There is no keyboard navigation here, unlike the DevExpress TreeList, where arrow keys
        /// move the focus and expand or collapse nodes.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            int r = (e.Y + vScroll.Value) / RowHeight - 1;
            if (e.Y < RowHeight || r < 0 || r >= rows.Count) return;
            TreeListNode node = rows[r];
            int boxX = -hScroll.Value + node.Level * Indent;
            if (node.Children.Count > 0 && (e.Clicks > 1 || (e.X >= boxX && e.X < boxX + Indent))) node.Expanded = !node.Expanded;
            focused = node;
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!vScroll.Visible) return;
            int max = Math.Max(0, vScroll.Maximum - vScroll.LargeChange + 1);
            vScroll.Value = Math.Max(0, Math.Min(max, vScroll.Value - Math.Sign(e.Delta) * 3 * RowHeight));
        }

        /// <summary>Shows the shown rows in a print preview, page by page, scaled to the page width.</summary>
        public void ShowPrintPreview()
        {
            using (PrintDocument document = new PrintDocument())
            using (PrintPreviewDialog dialog = new PrintPreviewDialog { Document = document })
            {
                int next = 0;
                document.BeginPrint += (s, e) => next = 0;
                document.PrintPage += (s, e) =>
                {
                    TreeListColumn[] columns = VisibleColumns;
                    int[] widths = Widths(columns, OptionsView.AutoWidth ? e.MarginBounds.Width : 0);
                    float scale = Math.Min(1f, e.MarginBounds.Width / (float)Math.Max(1, widths.Sum()));
                    e.Graphics.TranslateTransform(e.MarginBounds.X, e.MarginBounds.Y);
                    e.Graphics.ScaleTransform(scale, scale);
                    int perPage = Math.Max(1, (int)(e.MarginBounds.Height / scale) / RowHeight - 1);
                    Draw(e.Graphics, columns, widths, 0, 0, next, perPage, false);
                    next += perPage;
                    e.HasMorePages = next < rows.Count;
                };
                dialog.ShowDialog(FindForm());
            }
        }

        /// <summary>Writes every node (depth first, with its level as indent) to an Excel 97-2003 file.</summary>
        public void ExportToXls(string fileName)
        {
            NPOI.HSSF.UserModel.HSSFWorkbook workbook = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = workbook.CreateSheet("Sheet1");
            TreeListColumn[] columns = VisibleColumns;
            NPOI.SS.UserModel.IRow header = sheet.CreateRow(0);
            for (int c = 0; c < columns.Length; c++) header.CreateCell(c).SetCellValue(columns[c].Caption ?? columns[c].FieldName);
            int r = 1;
            void Write(IEnumerable<TreeListNode> nodes)
            {
                foreach (TreeListNode node in nodes)
                {
                    NPOI.SS.UserModel.IRow row = sheet.CreateRow(r++);
                    for (int c = 0; c < columns.Length; c++)
                    {
                        object value = Value(node.Record, columns[c].FieldName);
                        NPOI.SS.UserModel.ICell cell = row.CreateCell(c);
                        if (value is IConvertible && !(value is string) && !(value is Enum) && !(value is bool) && !(value is char) && !(value is DateTime))
                            cell.SetCellValue(Convert.ToDouble(value));
                        else
                            cell.SetCellValue((c == 0 ? new string(' ', 2 * node.Level) : "") + columns[c].Format.Format(value));
                    }
                    Write(node.Children);
                }
            }
            Write(Nodes);
            using (FileStream stream = File.Create(fileName)) workbook.Write(stream);
        }
    }
}
