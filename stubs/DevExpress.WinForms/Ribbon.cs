// Stand-in for the DevExpress WinForms controls (DevExpress.XtraBars.Ribbon), written for this project.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public delegate void RibbonPageChangingEventHandler(object sender, RibbonPageChangingEventArgs e);

    public class RibbonPageChangingEventArgs : CancelEventArgs
    {
        internal RibbonPageChangingEventArgs(RibbonPage page) { Page = page; }
        public RibbonPage Page { get; }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonPageGroupItemLinkCollection : ItemCollection<LinkPersistInfo>
    {
        public void Add(BarItem item) { Add(new LinkPersistInfo(item)); }
        public void Add(BarItem item, bool beginGroup) { Add(new LinkPersistInfo(item, beginGroup)); }
    }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroupItemLinkCollection ItemLinks { get; } = new RibbonPageGroupItemLinkCollection();
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonPageGroupCollection : ItemCollection<RibbonPageGroup> { }

    public class RibbonPage : Component
    {
        bool visible = true;
        string text;
        internal event EventHandler Changed;

        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class RibbonPageCollection : ItemCollection<RibbonPage> { }

    /// <summary>
    /// Ribbon: a strip of page tabs over a strip with the selected page's groups and items (large
    /// images above captions, groups parted by separators).
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly ToolStrip tabs = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        readonly ToolStrip body = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        RibbonPage selectedPage;
        int initCount;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Controls.Add(body);
            Controls.Add(tabs);
            Pages.Changed += (s, e) => { foreach (RibbonPage page in Pages) { page.Changed -= PageChanged; page.Changed += PageChanged; } Rebuild(); };
        }

        /// <summary>
        /// The application button, quick access toolbar and expand/collapse button are never drawn
        /// in this stub.
        /// </summary>
        public string ApplicationButtonText { get; set; }
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public object Images { get; set; }
        public BarItems Items { get; } = new BarItems();
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public event RibbonPageChangingEventHandler SelectedPageChanging;

        public RibbonPage SelectedPage
        {
            get => selectedPage;
            set
            {
                if (value == selectedPage) return;
                RibbonPageChangingEventArgs e = new RibbonPageChangingEventArgs(value);
                SelectedPageChanging?.Invoke(this, e);
                if (e.Cancel) return;
                selectedPage = value;
                Rebuild();
            }
        }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; Rebuild(); }

        void PageChanged(object sender, EventArgs e) { Rebuild(); }

        void Rebuild()
        {
            if (initCount > 0) return;
            tabs.Items.Clear();
            foreach (RibbonPage page in Pages.Where(p => p.Visible))
            {
                RibbonPage target = page;
                ToolStripButton tab = new ToolStripButton(page.Text ?? page.Name) { Checked = page == selectedPage };
                tab.Click += (s, e) => SelectedPage = target;
                tabs.Items.Add(tab);
            }
            foreach (ToolStripItem item in body.Items.Cast<ToolStripItem>().ToArray()) item.Dispose();
            body.Items.Clear();
            ImageList small = ImageCollection.ToImageList(Images), large = ImageCollection.ToImageList(LargeImages);
            // With no SelectedPage the body stays empty. DevExpress selects the first visible page
            // by default.
            if (selectedPage != null)
            {
                foreach (RibbonPageGroup group in selectedPage.Groups)
                {
                    if (body.Items.Count > 0) body.Items.Add(new ToolStripSeparator());
                    LinkPersistInfo.AddAll(group.ItemLinks, body.Items, small, large, LinkPlace.Ribbon);
                }
            }
            Height = tabs.PreferredSize.Height + Math.Max(body.PreferredSize.Height, large != null ? large.ImageSize.Height + 24 : 25);
        }
    }
}
