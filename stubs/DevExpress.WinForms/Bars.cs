// Stand-in for the DevExpress WinForms controls (DevExpress.XtraBars), written for this project.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    [Flags]
    public enum BarCanDockStyle { Floating = 1, Top = 2, Left = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }

    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8 }

    public enum BarStaticItemSize { None, Content, Spring }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        /// <summary>
        /// These arguments carry nothing in this stub, unlike DevExpress, whose ItemClickEventArgs
        /// give the clicked item and link.
        /// </summary>
        internal ItemClickEventArgs() { }
    }

    /// <summary>Where a link of an item is shown: a tool bar, a status bar, a pop-up menu or a ribbon page.</summary>
    internal enum LinkPlace { Bar, Status, Menu, Ribbon }

    /// <summary>
    /// Item of bars, menus and ribbons. Each place that shows it gets its own tool strip item (a link);
    /// changing a property updates every link.
    /// </summary>
    public class BarItem : Component
    {
        string caption = "", hint = "";
        bool enabled = true;
        internal readonly List<ToolStripItem> Links = new List<ToolStripItem>();

        public string Caption { get => caption; set { caption = value ?? ""; UpdateLinks(); } }
        public string Description { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; UpdateLinks(); } }
        public string Hint { get => hint; set { hint = value ?? ""; UpdateLinks(); } }
        public int Id { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public string Name { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal void OnItemClick() { ItemClick?.Invoke(this, new ItemClickEventArgs()); }

        void UpdateLinks()
        {
            foreach (ToolStripItem link in Links)
            {
                if (!(link is ToolStripControlHost)) link.Text = Caption;
                link.ToolTipText = Hint;
                link.Enabled = Enabled;
            }
        }

        /// <summary>Adds this item's link(s) to a strip.</summary>
        internal virtual void AddLinks(ToolStripItemCollection target, ImageList images, ImageList largeImages, LinkPlace place, int width)
        {
            ToolStripItem link = place == LinkPlace.Menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            Style(link, images, largeImages, place);
            link.Click += (s, e) => OnItemClick();
            Add(target, link);
        }

        internal void Add(ToolStripItemCollection target, ToolStripItem link)
        {
            if (!(link is ToolStripControlHost)) link.Text = Caption;
            link.ToolTipText = Hint;
            link.Enabled = Enabled;
            link.Disposed += (s, e) => Links.Remove(link);
            Links.Add(link);
            target.Add(link);
        }

        internal void Style(ToolStripItem link, ImageList images, ImageList largeImages, LinkPlace place)
        {
            bool large = place == LinkPlace.Ribbon && largeImages != null && LargeImageIndex >= 0;
            ImageList list = large ? largeImages : images;
            int index = large ? LargeImageIndex : ImageIndex;
            if (list != null && index >= 0 && index < list.Images.Count) link.Image = list.Images[index];
            if (place == LinkPlace.Ribbon)
            {
                link.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                link.TextImageRelation = TextImageRelation.ImageAboveText;
                if (large) link.ImageScaling = ToolStripItemImageScaling.None;
            }
            else if (place == LinkPlace.Menu || PaintStyle == BarItemPaintStyle.CaptionGlyph)
                link.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            else if (PaintStyle == BarItemPaintStyle.Caption || link.Image == null)
                link.DisplayStyle = ToolStripItemDisplayStyle.Text;
            else
                link.DisplayStyle = ToolStripItemDisplayStyle.Image;
        }
    }

    /// <summary>Button; with ButtonStyle Check it stays down when clicked and raises DownChanged.</summary>
    public class BarButtonItem : BarItem
    {
        bool down;

        public BarButtonStyle ButtonStyle { get; set; }

        public event ItemClickEventHandler DownChanged;

        internal override void AddLinks(ToolStripItemCollection target, ImageList images, ImageList largeImages, LinkPlace place, int width)
        {
            ToolStripItem link = place == LinkPlace.Menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            Style(link, images, largeImages, place);
            SetChecked(link, down);
            link.Click += (s, e) =>
            {
                if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
                {
                    down = !down;
                    foreach (ToolStripItem other in Links) SetChecked(other, down);
                    DownChanged?.Invoke(this, new ItemClickEventArgs());
                }
                OnItemClick();
            };
            Add(target, link);
        }

        static void SetChecked(ToolStripItem link, bool value)
        {
            if (link is ToolStripButton button) button.Checked = value;
            else if (link is ToolStripMenuItem menuItem) menuItem.Checked = value;
        }
    }

    /// <summary>Text item (status bar fields).</summary>
    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public StringAlignment TextAlignment { get; set; }
        public int Width { get; set; }

        internal override void AddLinks(ToolStripItemCollection target, ImageList images, ImageList largeImages, LinkPlace place, int width)
        {
            ToolStripLabel link = place == LinkPlace.Status ? new ToolStripStatusLabel() : new ToolStripLabel();
            link.TextAlign = TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight
                : TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            if (width <= 0) width = Width;
            if (AutoSize == BarStaticItemSize.Spring && link is ToolStripStatusLabel status) status.Spring = true;
            else if (AutoSize == BarStaticItemSize.None && width > 0) { link.AutoSize = false; link.Width = width; }
            Add(target, link);
        }
    }

    /// <summary>Item that hosts an editor made from its repository item; EditValue follows the editor.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        int updateCount;
        bool settingEditors;
        readonly List<Control> editors = new List<Control>();

        public bool AutoHideEdit { get; set; } = true;
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                settingEditors = true;
                try { foreach (Control editor in editors) Edit.SetValue(editor, value); }
                finally { settingEditors = false; }
                if (updateCount == 0) EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0) updateCount--; }

        internal override void AddLinks(ToolStripItemCollection target, ImageList images, ImageList largeImages, LinkPlace place, int width)
        {
            if (PaintStyle == BarItemPaintStyle.Caption || PaintStyle == BarItemPaintStyle.CaptionGlyph || place == LinkPlace.Menu || place == LinkPlace.Ribbon)
            {
                ToolStripLabel label = new ToolStripLabel();
                Style(label, images, null, LinkPlace.Bar);
                label.DisplayStyle = PaintStyle == BarItemPaintStyle.CaptionGlyph && label.Image != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
                Add(target, label);
            }
            if (Edit == null) return;
            Control editor = Edit.CreateEditor();
            editor.Width = width > 0 ? width : Width > 0 ? Width : 100;
            settingEditors = true;
            try { Edit.SetValue(editor, editValue); }
            finally { settingEditors = false; }
            Edit.HookChanged(editor, () =>
            {
                if (settingEditors) return;
                object value = Edit.GetValue(editor);
                Edit.RaiseChanging(value);
                EditValue = value;
            });
            editors.Add(editor);
            editor.Disposed += (s, e) => editors.Remove(editor);
            ToolStripControlHost host = new EditorHost(editor);
            Add(target, host);
        }
    }

    /// <summary>Tool strip item that keeps its editor at the item's own size (Mono otherwise shrinks it to its preferred size).</summary>
    internal class EditorHost : ToolStripControlHost
    {
        readonly Size size;
        public EditorHost(Control editor) : base(editor) { size = editor.Size; AutoSize = false; Size = size; }

        public override Size GetPreferredSize(Size constrainingSize) => size;

        protected override void OnBoundsChanged() { base.OnBoundsChanged(); Fit(); }
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); Fit(); }

        // Mono's host disposes its editor from the finalizer too, on the finalizer thread, where laying out the
        // strip fails in GDI+ and ends the process; the editor goes with its form instead.
        protected override void Dispose(bool disposing) { if (disposing) base.Dispose(disposing); }

        void Fit()
        {
            if (Control?.Parent != null) Control.Bounds = new Rectangle(Bounds.X, Bounds.Y + (Bounds.Height - Control.Height) / 2, Bounds.Width, Control.Height);
        }
    }

    public class BarItems : ItemCollection<BarItem> { }

    /// <summary>One link of an item in a bar or menu: the item, whether a group begins before it, and a width of its own.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }

        /// <summary>
        /// Only the Width flag of userDefines is used here. Caption, visibility and the other
        /// arguments are ignored, whereas DevExpress applies the flagged settings to the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width)
            : this(item, beginGroup)
        {
            if ((userDefines & BarLinkUserDefines.Width) != 0) Width = width;
        }

        internal BarItem Item { get; }
        internal bool BeginGroup { get; }
        internal int Width { get; }

        internal static void AddAll(IEnumerable<LinkPersistInfo> links, ToolStripItemCollection target, ImageList images, ImageList largeImages, LinkPlace place)
        {
            foreach (LinkPersistInfo link in links)
            {
                if (link.Item == null) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                link.Item.AddLinks(target, images, largeImages, place, link.Width);
            }
        }
    }

    public class LinksInfo : ItemCollection<LinkPersistInfo> { }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class BarAppearance : AppearanceObject
    {
        public Color BackColor2 { get; set; }
        public LinearGradientMode GradientMode { get; set; }
    }

    /// <summary>Tool bar or status bar; its BarManager turns it into a tool strip.</summary>
    public class Bar
    {
        public BarAppearance Appearance { get; } = new BarAppearance();
        public string BarName { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public int Offset { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public string Text { get; set; }
    }

    public class Bars : ItemCollection<Bar> { }

    /// <summary>Dock area at a form edge that holds the tool strips of the bars docked there.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class BarDockControls : ItemCollection<BarDockControl> { }

    /// <summary>
    /// Owns the bars, items and repository items of a form. At EndInit it builds one tool strip a
    /// dock row (bars of a row joined in DockCol order) and a status strip for the status bar, and puts
    /// them in its dock controls (top, bottom, left, right in the order added) or on the form.
    /// </summary>
    public class BarManager : ComponentEditorContainer, ISupportInitialize
    {

        public Bars Bars { get; } = new Bars();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Control Form { get; set; }
        public object Images { get; set; }
        public BarItems Items { get; } = new BarItems();
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }

        internal readonly List<ToolStrip> Strips = new List<ToolStrip>();

        /// <summary>
        /// Empty in this stub. Strips are built once at EndInit, and only if Form is set, so bars
        /// or links changed later never show; DevExpress follows such changes.
        /// </summary>
        public void BeginInit() { }

        public void EndInit()
        {
            if (Form != null && Strips.Count == 0) Build();
        }

        void Build()
        {
            ImageList images = ImageCollection.ToImageList(Images);
            BarDockStyle[] sides = { BarDockStyle.Top, BarDockStyle.Bottom, BarDockStyle.Left, BarDockStyle.Right };
            foreach (BarDockStyle side in sides)
            {
                List<ToolStrip> strips = new List<ToolStrip>();
                foreach (var row in Bars.Where(b => b.DockStyle == side).GroupBy(b => b.DockRow).OrderBy(g => g.Key))
                {
                    Bar[] bars = row.OrderBy(b => b.DockCol).ToArray();
                    bool status = bars.Contains(StatusBar);
                    ToolStrip strip = status ? new StatusStrip { SizingGrip = false } : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                    strip.ImageList = images;
                    if (side == BarDockStyle.Left || side == BarDockStyle.Right) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                    if (bars[0].Appearance.Options.UseBackColor) strip.Renderer = new BarRenderer(bars[0].Appearance);
                    foreach (Bar bar in bars)
                    {
                        if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                        LinkPersistInfo.AddAll(bar.LinksPersistInfo, strip.Items, images, null, status ? LinkPlace.Status : LinkPlace.Bar);
                    }
                    strips.Add(strip);
                }
                Place(side, strips);
            }
        }

        void Place(BarDockStyle side, List<ToolStrip> strips)
        {
            DockStyle dock = side == BarDockStyle.Top ? DockStyle.Top : side == BarDockStyle.Bottom ? DockStyle.Bottom
                : side == BarDockStyle.Left ? DockStyle.Left : DockStyle.Right;
            int index = side == BarDockStyle.Top ? 0 : side == BarDockStyle.Bottom ? 1 : side == BarDockStyle.Left ? 2 : 3;
            Control host = index < DockControls.Count ? DockControls[index] : Form;
            if (host != Form)
            {
                host.Dock = dock;
                int size = strips.Sum(s => dock == DockStyle.Left || dock == DockStyle.Right ? s.Width : s.Height);
                if (dock == DockStyle.Left || dock == DockStyle.Right) host.Width = size; else host.Height = size;
            }
            // A later-added control docks nearer the edge, so the strips are added from the innermost row outwards.
            IEnumerable<ToolStrip> order = dock == DockStyle.Top || dock == DockStyle.Left ? Enumerable.Reverse(strips) : strips;
            foreach (ToolStrip strip in order)
            {
                strip.Dock = dock;
                host.Controls.Add(strip);
                Strips.Add(strip);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (ToolStrip strip in Strips) strip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Paints a bar's background in its appearance colours (a gradient when BackColor2 is set).</summary>
    internal class BarRenderer : ToolStripProfessionalRenderer
    {
        readonly BarAppearance appearance;
        public BarRenderer(BarAppearance appearance) { this.appearance = appearance; }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            Rectangle bounds = new Rectangle(Point.Empty, e.ToolStrip.Size);
            if (bounds.Width <= 0 || bounds.Height <= 0) return;
            using (Brush brush = appearance.BackColor2.IsEmpty ? (Brush)new SolidBrush(appearance.BackColor)
                : new LinearGradientBrush(bounds, appearance.BackColor, appearance.BackColor2, appearance.GradientMode))
                e.Graphics.FillRectangle(brush, bounds);
        }
    }

    /// <summary>Context menu made from bar items.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Empty in this stub, and this class gives no way to show the menu, unlike DevExpress
        /// PopupMenu, which has ShowPopup.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
