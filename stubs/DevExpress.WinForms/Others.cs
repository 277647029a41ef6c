// Stand-in for the DevExpress WinForms controls (DevExpress.XtraTab, XtraNavBar, XtraVerticalGrid), written for this project.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraNavBar
{
    public class NavBarGroup
    {
        internal Action CaptionChanged;
        string caption;
        public NavBarGroup(string caption) { this.caption = caption; }
        public string Caption { get => caption; set { caption = value; CaptionChanged?.Invoke(); } }
    }

    public class NavBarItem
    {
        internal Action CaptionChanged;
        string caption;
        public NavBarItem(string caption) { this.caption = caption; }
        public string Caption { get => caption; set { caption = value; CaptionChanged?.Invoke(); } }
    }

    public class NavGroupCollection : ItemCollection<NavBarGroup> { }

    public class NavItemCollection : ItemCollection<NavBarItem> { }

    /// <summary>Navigation bar: draws its groups' captions, then its items' captions.</summary>
    public class NavBarControl : Control
    {
        public NavBarControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Groups.Changed += (s, e) => { foreach (NavBarGroup g in Groups) g.CaptionChanged = Invalidate; Invalidate(); };
            Items.Changed += (s, e) => { foreach (NavBarItem i in Items) i.CaptionChanged = Invalidate; Invalidate(); };
        }

        public NavGroupCollection Groups { get; } = new NavGroupCollection();
        public NavItemCollection Items { get; } = new NavItemCollection();

        /// <summary>
        /// All items follow all groups, unlike DevExpress, which lists each group's own links under
        /// that group.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            int y = 2, h = Font.Height + 6;
            foreach (NavBarGroup group in Groups)
            {
                Rectangle r = new Rectangle(0, y, Width, h);
                e.Graphics.FillRectangle(SystemBrushes.Control, r);
                TextRenderer.DrawText(e.Graphics, group.Caption, new Font(Font, FontStyle.Bold), Rectangle.Inflate(r, -4, 0), ForeColor, TextFormatFlags.VerticalCenter);
                y += h + 2;
            }
            foreach (NavBarItem item in Items)
            {
                TextRenderer.DrawText(e.Graphics, item.Caption, Font, new Rectangle(12, y, Width - 12, h), ForeColor, TextFormatFlags.VerticalCenter);
                y += h;
            }
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        internal Action CaptionChanged;
        string caption;
        public string Caption { get => caption; set { caption = value; CaptionChanged?.Invoke(); } }
    }

    public class BaseRow
    {
        public VGridRows ChildRows { get; } = new VGridRows();
        public RowProperties Properties { get; } = new RowProperties();
    }

    public class VGridRows : ItemCollection<BaseRow> { }
}

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>Property grid: draws its row captions, child rows indented under their parent.</summary>
    public class VGridControl : Control
    {
        public VGridControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = SystemColors.Window;
        }

        public VGridRows Rows { get; } = new VGridRows();

        /// <summary>
        /// Only captions are drawn. The DevExpress vertical grid also shows and edits each row's
        /// value.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            int y = 0, h = Font.Height + 6;
            void Draw(VGridRows rows, int indent)
            {
                foreach (BaseRow row in rows)
                {
                    row.Properties.CaptionChanged = Invalidate;
                    TextRenderer.DrawText(e.Graphics, row.Properties.Caption, Font, new Rectangle(indent, y, Width / 2 - indent, h), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    e.Graphics.DrawLine(SystemPens.ControlLight, 0, y + h - 1, Width, y + h - 1);
                    y += h;
                    Draw(row.ChildRows, indent + 12);
                }
            }
            Draw(Rows, 4);
            e.Graphics.DrawLine(SystemPens.ControlLight, Width / 2, 0, Width / 2, y);
        }
    }
}
