using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Configurator.Business;
using DevExpress.XtraEditors.Controls;
using Excel = Microsoft.Office.Interop.Excel;

namespace Configurator.Preview
{
    /// <summary>
    /// The front-view preview's constructor, its host contract and the on-screen core (paint,
    /// mouse, cursor, paging, zoom, print and Excel export of the current view).
    /// </summary>
    public partial class PreviewForm
    {
        #region Host contract

        /// <summary>
        /// The empty delegates let these events be raised without a null check.
        /// </summary>
        public event EventHandler OnItemMoved = delegate { };
        public event EventHandler OnFocusedElementChanged = delegate { };
        public event EventHandler OnItemCopyToClipboard = delegate { };
        public event EventHandler OnItemPasteFromClipboard = delegate { };
        public event EventHandler OnItemDeleted = delegate { };
        public event EventHandler OnPropertiesShow = delegate { };

        public PreviewForm()
        {
            InitializeComponent();
            memGraphics = new DBGraphics();
            raster = new GUI_Raster();
            context_menu = new ContextMenu();
            tool_tip = new System.Windows.Forms.ToolTip();
            office = new OfficeEnvironmentExcelApp();
            // Scale 0.1 turns element sizes into drawing millimetres, so a section with Dx 600 is
            // 60 mm wide in the drawing.
            vs.zoom_factor = 1;
            vs.scale = 0.1f;
            vs.page_scale = 1;
            vs.frame_page_scale = 1;
            vs.raster = 1;
            // This is 96 dpi turned into pixels per millimetre (about 3.78). The first paint
            // replaces it with the real screen DPI.
            vs.pix_per_mm = 96 * FrontViewState.const_inch_per_mm;
            vs.work_mode = Work_Mode.Normal;
            vs.action_type = Action_Type.None;
            vs.show_mode = Show_Mode.Normal;
            vs.show_dir = Show_Dir.Front;
            vs.print_preview = false;
            vs.graphic_mode = false;
            vs.logo = privaRenImage;
        }

        /// <summary>The project whose front view is shown.</summary>
        public EngineeringProject Project
        {
            get { return proj; }
            set
            {
                proj = value;
                // The view state keeps its own reference to the project, so both must change
                // together.
                vs.proj = value;
                if (value != null)
                    vs.alpha_value = FrontViewState.const_alpha_value_00;
                // The highlights point into the old project's graphs, so they are cleared.
                highlighted_graph = null;
                vs.highlighted_graph = null;
                vs.highlighted_prim = null;
                InitProjectPlacementData();
                RefreshView();
            }
        }

        /// <summary>The element of the graph last clicked, moved or chosen in the context menu.</summary>
        public EngineeringElement FocusedElement
        {
            get { return highlighted_graph == null ? null : highlighted_graph.xobj; }
        }

        /// <summary>The page chosen in the toolbar, counted from 1.</summary>
        public int PreviewPage
        {
            // A null EditValue gives 0, and ShowChosenPage then asks for page -1, which GoToPage
            // raises to 0. A non-numeric value throws.
            get { return Convert.ToInt32(itemPreviewPage.EditValue); }
            set { itemPreviewPage.EditValue = value; }
        }

        /// <summary>Copy, delete and insertion need a normal or test licence mode.</summary>
        private bool IsEditingEnabled()
        {
            // Both checks must pass: an expired licence disables editing whatever the usage mode.
            return !NetLicense.LicenseIsExpired && Configurator.Business.LicenseManager.Instance.IsUsageModeTestOrNormal;
        }

        /// <summary>
        /// Gives the project its front-view graph; the graphs of boards, sections and modules are
        /// made by the project's graph as it paints.
        /// </summary>
        private void InitProjectPlacementData()
        {
            if (proj == null)
                return;
            // An existing graph is kept. Callers clear Gro first when they want a new layout.
            if (proj.Gro == null)
                proj.Gro = new GR_Project(proj);
        }

        /// <summary>After elements were deleted or primitives changed: the highlights are dropped
        /// and the graphs are searched again by the next paint.</summary>
        private void ResetAndSearchForGraphicObjects()
        {
            highlighted_graph = null;
            highlighted_drag_graph = null;
            vs.highlighted_graph = null;
            vs.highlighted_prim = null;
            if (proj != null)
                proj.Gro = null;
            InitProjectPlacementData();
        }

        /// <summary>The point where a primitive was inserted becomes the cursor's anchor.</summary>
        private void FeedFrontviewfromClick()
        {
            // The anchor is reset here, so dX/dY in the status bar count from the inserted point.
            x = xw; y = yw;
            x0 = x; y0 = y;
            ShowCursorCoordinates();
            panel2.Focus();
        }

        /// <summary>
        /// Starts an operation on the highlighted primitive: moving (also of a new one, a copy or
        /// an assignment to another field) drags it, resizing pulls its size with the cursor.
        /// </summary>
        private void DoOperation(Action_Type action)
        {
            if (vs.highlighted_prim == null)
                return;
            vs.action_type = action;
            if (action == Action_Type.Copy)
            {
                // The clone is added to the same owner and becomes the highlighted primitive. The
                // drag then moves the copy and leaves the original in place.
                GR_Prim copy = vs.highlighted_prim.Clone();
                copy.xprim.Owner = vs.highlighted_prim.xprim.Owner;
                copy.xprim.Owner.AddPrim(copy.xprim);
                vs.highlighted_prim = copy;
            }
            if (action == Action_Type.Resize || action == Action_Type.ResizeNew)
                vs.work_mode = Work_Mode.Resize;
            else
                vs.work_mode = Work_Mode.Drag;
            // The anchor is the cursor at the start, so dX/dY show how far the primitive has
            // moved.
            x0 = x; y0 = y;
            panel2.Focus();
            panel2.Invalidate();
        }

        private bool MoveHighlightedGraphinGraphic(Graphics g, float x, float y)
        {
            if (proj == null || highlighted_graph == null)
                return false;
            GR_Project project = (GR_Project)proj.Gro;
            // Only a graph of the same element type as the dragged one can be a target, and the
            // dragged graph itself never is.
            GR_Object target = project.GetGraphOnPoint(vs, highlighted_graph.xobj.GetType(), x, y);
            if (target != null && target != highlighted_graph)
                highlighted_drag_graph = target;
            else
                highlighted_drag_graph = null;
            // From here vs.highlighted_graph marks the drop target, not the dragged graph.
            // panel2_MouseUp sets it back.
            vs.highlighted_graph = highlighted_drag_graph;
            return true;
        }

        #endregion

        #region Context menu items of the print preview

        // The page size, turning, mirroring, exploded view and overlay have no data in the
        // project's front-view properties; these items lay out and show the view again.
        private void ResetDefaultPageSize(object sender, EventArgs e)
        {
            vs.page_scale = 1;
            vs.frame_page_scale = 1;
            RelayoutView();
            panel2.Invalidate();
        }

        private void pop_menu_loadpagesize_Click(object sender, EventArgs e)
        {
            RelayoutView();
            panel2.Invalidate();
        }

        private void pop_menu_savepagesize_Click(object sender, EventArgs e)
        {
            RelayoutView();
            panel2.Invalidate();
        }

        private void pop_menu_turn_Fronts_Click(object sender, EventArgs e)
        {
            RelayoutView();
            panel2.Invalidate();
        }

        private void pop_menu_mirror_Fronts_Click(object sender, EventArgs e)
        {
            RelayoutView();
            panel2.Invalidate();
        }

        private void pop_menu_redefine_blocks_seq_Click(object sender, EventArgs e)
        {
            RelayoutView();
            panel2.Invalidate();
        }

        private void pop_menu_Overlay_Click(object sender, EventArgs e)
        {
            RelayoutView();
            panel2.Invalidate();
        }

        #endregion

        #region Form and panel events

        private void PreviewForm_Load(object sender, EventArgs e)
        {
            braritorImage = LoadResourceImage("Media.LOGObraritor.gif");
            privarenImage = LoadResourceImage("Media.LOGOprivaRen.gif");
            vs.logo = privarenImage;
            repositoryItemViewDirection.Items.Clear();
            repositoryItemViewDirection.Items.Add(new ImageComboBoxItem(Translator.Translate("Front"), 0, -1));
            repositoryItemViewDirection.Items.Add(new ImageComboBoxItem(Translator.Translate("Top"), 1, -1));
            repositoryItemViewDirection.Items.Add(new ImageComboBoxItem(Translator.Translate("Bottom"), 2, -1));
            repositoryItemViewElement.Items.Clear();
            // Each index sets the show mode briefly so that ElementsShowModeDescription gives its
            // text. The loop therefore leaves index 4 set until ApplyChosenView below applies the
            // chosen one.
            for (int i = 0; i < 5; i++)
            {
                SelectShowModeByIndex(i);
                repositoryItemViewElement.Items.Add(new ImageComboBoxItem(ElementsShowModeDescription, i, -1));
            }
            repositoryItemImageComboBoxViewDocumentation.Items.Clear();
            repositoryItemImageComboBoxViewDocumentation.Items.Add(new ImageComboBoxItem(Translator.Translate("Screen"), 0, -1));
            repositoryItemImageComboBoxViewDocumentation.Items.Add(new ImageComboBoxItem(Translator.Translate("Print preview"), 1, -1));
            // The start values are set inside BeginUpdate/EndUpdate, and the view is applied once
            // afterwards by ApplyChosenView.
            itemViewDirection.BeginUpdate();
            itemViewElements.BeginUpdate();
            itemViewDocumentation.BeginUpdate();
            itemGrid.BeginUpdate();
            itemZoom.BeginUpdate();
            itemViewDirection.EditValue = 0;
            itemViewElements.EditValue = 2;
            itemViewDocumentation.EditValue = 0;
            itemGrid.EditValue = 0;
            itemZoom.EditValue = 1;
            itemViewDirection.EndUpdate();
            itemViewElements.EndUpdate();
            itemViewDocumentation.EndUpdate();
            itemGrid.EndUpdate();
            itemZoom.EndUpdate();
            // A null or non-bool EditValue counts as measures hidden.
            vs.show_measure = itemMeasurement2.EditValue is bool && (bool)itemMeasurement2.EditValue;
            SetPrintEnabled();
            menuExportToPDF.Enabled = true;
            // This must come last because it reads the toolbar values set above.
            ApplyChosenView();
        }

        private void PreviewForm_Layout(object sender, LayoutEventArgs e)
        {
            UpdateScrollArea();
        }

        private void panel2_Resize(object sender, EventArgs e)
        {
            UpdateScrollArea();
            panel2.Invalidate();
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            // The double buffer is built on the first paint. UpdateScrollArea builds it again at
            // each new client size.
            if (memGraphics.gr == null)
                memGraphics.CreateDoubleBuffer(e.Graphics, panel2.ClientSize.Width, panel2.ClientSize.Height);
            Graphics g = memGraphics.gr;
            g.PageUnit = GraphicsUnit.Pixel;
            g.Clear(Color.White);
            if (proj != null)
            {
                InitProjectPlacementData();
                // The real screen DPI replaces the 96 dpi start value before anything is drawn.
                vs.pix_per_mm = g.DpiX * FrontViewState.const_inch_per_mm;
                g.PageUnit = GraphicsUnit.Millimeter;
                // The scroll offset stays in pixels and is divided by pix_per_mm wherever it is
                // added to millimetres.
                vs.point_zero = panel2.AutoScrollPosition;
                float w = 0.0f;
                float h = 0.0f;
                ((GR_Project)proj.Gro).Paint(g, vs, ref w, ref h);
                // The cursor: a small cross at the current position.
                float cx = x * vs.page_scale * vs.zoom_factor + vs.point_zero.X / vs.pix_per_mm;
                // Drawing millimetres times page scale and zoom, plus the scroll offset in
                // millimetres. For example, x 50 with page_scale 1, zoom 2 and a scroll of -378 px
                // at 3.78 px/mm gives cx = 100 - 100 = 0.
                float cy = y * vs.page_scale * vs.zoom_factor + vs.point_zero.Y / vs.pix_per_mm;
                // A pen of width 0 draws one device pixel wide whatever the page unit. The arms
                // reach 2 mm either side.
                using (Pen pen = new Pen(Color.Red, 0))
                {
                    g.DrawLine(pen, cx - 2, cy, cx + 2, cy);
                    g.DrawLine(pen, cx, cy - 2, cx, cy + 2);
                }
                // The highlighted primitive is drawn after the project so that it lies on top.
                if (vs.highlighted_prim != null)
                    vs.highlighted_prim.Show(g, vs, true);
                g.PageUnit = GraphicsUnit.Pixel;
            }
            memGraphics.Render(e.Graphics);
        }

        /// <summary>Panel pixels to drawing millimetres (not snapped).</summary>
        private void PixelToWorld(int px, int py, out float wx, out float wy)
        {
            // This is the inverse of the cursor mapping in panel2_Paint. AutoScrollPosition is
            // negative once scrolled, so subtracting it adds the hidden part. For example, pixel
            // 200 unscrolled at 3.78 px/mm, page_scale 1 and zoom 1 gives about 52.9 mm.
            wx = (px - panel2.AutoScrollPosition.X) / vs.pix_per_mm / vs.page_scale / vs.zoom_factor;
            wy = (py - panel2.AutoScrollPosition.Y) / vs.pix_per_mm / vs.page_scale / vs.zoom_factor;
        }

        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            panel2.Focus();
            // The right button highlights first, so the menu acts on what lies under the pointer.
            if (e.Button == MouseButtons.Right)
            {
                HighlightAtPixel(e.X, e.Y);
                PopupContextMenu(e.X, e.Y);
                return;
            }
            // A click during a drag or resize confirms it instead of selecting something else.
            if (vs.work_mode == Work_Mode.Drag || vs.work_mode == Work_Mode.Resize)
            {
                ConfirmOperation();
                return;
            }
            HighlightAtPixel(e.X, e.Y);
            // In component mode the project itself is neither moved nor resized.
            if (!vs.graphic_mode && highlighted_graph != null && !(highlighted_graph is GR_Project))
            {
                Graphics g = panel2.CreateGraphics();
                // xw and yw were set by HighlightAtPixel just above.
                vs.resize_type = highlighted_graph.GetResizeType(vs, xw, yw);
                if (vs.resize_type != Resize_Type.None)
                {
                    vs.work_mode = Work_Mode.Resize;
                    MouseDownResize(g, xw, yw);
                }
                else
                {
                    vs.work_mode = Work_Mode.BeginDrag;
                    MouseDownNormal(g, xw, yw);
                }
                g.Dispose();
            }
        }

        private void panel2_MouseMove(object sender, MouseEventArgs e)
        {
            float mx, my;
            PixelToWorld(e.X, e.Y, out mx, out my);
            // With no operation running, or in graphic mode, the mouse only moves the snapped
            // cursor. A primitive being dragged or resized follows through MoveCursorTo.
            if (vs.graphic_mode || vs.work_mode == Work_Mode.Normal)
            {
                raster.MMToMM(vs, ref mx, ref my);
                MoveCursorTo(mx, my);
                return;
            }
            if (highlighted_graph == null || e.Button != MouseButtons.Left)
                return;
            Graphics g = panel2.CreateGraphics();
            // The first move after BeginDrag turns the press into a drag. A press with no move
            // stays BeginDrag, and MouseUp does nothing for it.
            if (vs.work_mode == Work_Mode.BeginDrag || vs.work_mode == Work_Mode.Drag)
            {
                vs.work_mode = Work_Mode.Drag;
                MouseMoveNormal(g, mx, my);
            }
            else if (vs.work_mode == Work_Mode.Resize)
                MouseMoveResize(g, mx, my);
            g.Dispose();
        }

        private void panel2_MouseUp(object sender, MouseEventArgs e)
        {
            if (vs.graphic_mode || highlighted_graph == null || e.Button != MouseButtons.Left)
                return;
            float mx, my;
            PixelToWorld(e.X, e.Y, out mx, out my);
            Graphics g = panel2.CreateGraphics();
            if (vs.work_mode == Work_Mode.Drag)
                MouseUpMove(g, mx, my);
            else if (vs.work_mode == Work_Mode.Resize)
                MouseUpResize(g, mx, my);
            g.Dispose();
            // The mode returns to Normal whatever ran. The highlight goes back to the dragged
            // graph after MoveHighlightedGraphinGraphic pointed it at the drop target.
            vs.work_mode = Work_Mode.Normal;
            vs.highlighted_graph = highlighted_graph;
            panel2.Invalidate();
        }

        #endregion

        #region Cursor, click, cancel, confirm

        /// <summary>Moves the cursor to (x1, y1) in millimetres; a dragged or resized primitive
        /// follows it.</summary>
        private void MoveCursorTo(float x1, float y1)
        {
            x = x1; y = y1;
            xw = x; yw = y;
            GR_Prim prim = vs.highlighted_prim;
            if (prim != null && vs.work_mode == Work_Mode.Drag)
            {
                // The start point follows the cursor.
                prim.start_point = new PointF(x, y);
                // The reference point is stored relative to the owner's origin. For example,
                // cursor (120, 40) with the owner at (100, 30) gives (20, 10).
                GR_Object owner = (GR_Object)prim.xprim.OwnerGro;
                if (owner != null)
                    prim.xprim.ref_point = new PointF(x - owner.start_x, y - owner.start_y);
            }
            else if (prim != null && vs.work_mode == Work_Mode.Resize)
                prim.xprim.size = new SizeF(x - prim.start_point.X, y - prim.start_point.Y);
            ShowCursorCoordinates();
            ScrollToCursor();
            panel2.Invalidate();
        }

        /// <summary>A click at panel pixel (ix, iy): the primitive or graph under it is highlighted.</summary>
        private void HighlightAtPixel(int ix, int iy)
        {
            if (proj == null)
                return;
            float mx, my;
            PixelToWorld(ix, iy, out mx, out my);
            xw = mx; yw = my;
            x = mx; y = my;
            if (vs.graphic_mode)
            {
                vs.highlighted_prim = null;
                // There is no break, so among overlapping primitives the last one in the list
                // wins.
                foreach (GR_Prim prim in vs.primitives)
                {
                    // The box is normalised for negative sizes and extended 2 mm to the right and
                    // bottom, so a line of zero height still has a 2 mm hit area.
                    RectangleF r = new RectangleF(prim.start_point, prim.xprim.size);
                    r = RectangleF.FromLTRB(Math.Min(r.Left, r.Right), Math.Min(r.Top, r.Bottom),
                                            Math.Max(r.Left, r.Right) + 2, Math.Max(r.Top, r.Bottom) + 2);
                    if (r.Contains(mx, my))
                        vs.highlighted_prim = prim;
                }
            }
            else
            {
                GR_Project project = (GR_Project)proj.Gro;
                GR_Object g = null;
                // The first type with a graph under the point wins, in this order: module, busbar,
                // section, board.
                Type[] types = { typeof(EngineeringModule), typeof(EngineeringMainBusbar), typeof(EngineeringSection), typeof(EngineeringDistributionBoard) };
                foreach (Type t in types)
                {
                    g = project.GetGraphOnPoint(vs, t, mx, my);
                    if (g != null)
                        break;
                }
                // When nothing is hit, the project becomes the focused element but is not marked,
                // and no event is raised.
                highlighted_graph = g ?? project;
                vs.highlighted_graph = g;
                vs.GlobalFocusedElement = highlighted_graph.xobj;
                if (g != null)
                    OnFocusedElementChanged(this, new EventArgs());
            }
            ShowCursorCoordinates();
            panel2.Invalidate();
        }

        /// <summary>Esc: the running operation stops; a new primitive not yet placed is dropped.</summary>
        private void CancelOperation()
        {
            // Only a new, unplaced primitive is removed, both from the view list and from its
            // owner.
            if (vs.highlighted_prim != null &&
                (vs.action_type == Action_Type.MoveNew || vs.action_type == Action_Type.ResizeNew))
            {
                vs.primitives.Remove(vs.highlighted_prim);
                vs.highlighted_prim.xprim.Owner.DelPrim(vs.highlighted_prim.xprim);
                vs.highlighted_prim = null;
            }
            vs.work_mode = Work_Mode.Normal;
            vs.action_type = Action_Type.None;
            vs.resize_type = Resize_Type.None;
            old_drag = false;
            old_resize = false;
            panel2.Invalidate();
        }

        /// <summary>Return: the running operation ends at the cursor and is saved with the project.</summary>
        private void ConfirmOperation()
        {
            // Only a running operation is saved. Return with no operation only moves the anchor.
            if (vs.highlighted_prim != null && vs.work_mode != Work_Mode.Normal)
                vs.highlighted_prim.xprim.Save();
            vs.work_mode = Work_Mode.Normal;
            vs.action_type = Action_Type.None;
            x0 = x; y0 = y;
            ShowCursorCoordinates();
            panel2.Invalidate();
        }

        /// <summary>Status bar: absolute cursor position and the distance to the anchor.</summary>
        private void ShowCursorCoordinates()
        {
            // Values are shown in element units, which is drawing millimetres divided by scale: x
            // 60 at scale 0.1 shows 600. A scale of 0 would divide by zero and counts as 1.
            float f = vs.scale == 0 ? 1 : 1 / vs.scale;
            itemCoordAbsX.Caption = "X: " + Math.Round(x * f, 0);
            itemCoordAbsY.Caption = "Y: " + Math.Round(y * f, 0);
            itemCoordRelX.Caption = "dX: " + Math.Round((x - x0) * f, 0);
            itemCoordRelY.Caption = "dY: " + Math.Round((y - y0) * f, 0);
        }

        #endregion

        #region Pages, zoom and layout

        /// <summary>Goes to a page of the print preview, counted from 0; 99 and any page past the
        /// end mean the last one.</summary>
        private void GoToPage(int page)
        {
            // With print_pages_nr 0 the page becomes -1, which the next check raises to 0.
            if (page >= vs.print_pages_nr)
                page = vs.print_pages_nr - 1;
            if (page < 0)
                page = 0;
            vs.print_all = false;
            vs.print_page_nr = page;
            itemPreviewPage.BeginUpdate();
            itemPreviewPage.EditValue = page + 1;
            itemPreviewPage.EndUpdate();
            panel2.Invalidate();
        }

        /// <summary>The page chosen in the toolbar is shown.</summary>
        private void ShowChosenPage()
        {
            if (vs.print_preview)
                GoToPage(PreviewPage - 1);
        }

        /// <summary>The zoom list follows the zoom factor.</summary>
        private void UpdateZoomList()
        {
            itemZoom.BeginUpdate();
            // Picks the highest entry whose factor is reached: 1.4 gives entry 2 (125 %), and 2.5
            // gives entry 4.
            itemZoom.EditValue = vs.zoom_factor >= 2 ? 4 : vs.zoom_factor >= 1.5f ? 3 : vs.zoom_factor >= 1.25f ? 2 : 1;
            itemZoom.EndUpdate();
            old_zoom_factor = vs.zoom_factor;
        }

        /// <summary>The scroll area follows the size of the laid-out view.</summary>
        private void UpdateScrollArea()
        {
            if (panel2 == null)
                return;
            Size client = panel2.ClientSize;
            // The buffer is rebuilt at the new client size. A panel with zero size, such as a
            // minimised one, keeps the old buffer.
            if (memGraphics != null && client.Width > 0 && client.Height > 0)
            {
                using (Graphics g = panel2.CreateGraphics())
                    memGraphics.CreateDoubleBuffer(g, client.Width, client.Height);
            }
            // The print preview uses the fixed page size. Otherwise the width is the total width
            // of the sections and the height is the fixed page height.
            float width = vs.print_preview ? FrontViewState.const_print_page_width : GetProjectWidth();
            float hight = vs.print_preview ? FrontViewState.const_print_page_hight : FrontViewState.const_page_y;
            // For example, width 297 at page_scale 1, zoom 1.5 and 3.78 px/mm gives 1683.99, which
            // the cast truncates to 1683.
            page_size_pix = new Size((int)(width * vs.page_scale * vs.zoom_factor * vs.pix_per_mm),
                                     (int)(hight * vs.page_scale * vs.zoom_factor * vs.pix_per_mm));
            panel2.AutoScrollMinSize = page_size_pix;
        }

        private float GetProjectWidth()
        {
            // A margin on each side plus every section's width in drawing millimetres. For
            // example, margin 10 and two sections with Dx 600 at scale 0.1 give 20 + 60 + 60 =
            // 140.
            float width = 2 * FrontViewState.const_margin_x;
            if (proj == null)
                return width;
            foreach (EngineeringDistributionBoard db in proj.DistributionBoards)
                foreach (EngineeringSection s in db.AllSections)
                    width += s.A.Dx * vs.scale;
            return width;
        }

        /// <summary>The panel scrolls so that the cursor stays visible.</summary>
        private void ScrollToCursor()
        {
            int px = (int)(x * vs.page_scale * vs.zoom_factor * vs.pix_per_mm);
            int py = (int)(y * vs.page_scale * vs.zoom_factor * vs.pix_per_mm);
            // AutoScrollPosition reads negative but is set with positive values, hence the sign
            // flip.
            Point scroll = new Point(-panel2.AutoScrollPosition.X, -panel2.AutoScrollPosition.Y);
            Size client = panel2.ClientSize;
            // The panel scrolls only when the cursor is outside the visible area. It then centres
            // the cursor, but never scrolls to a negative position.
            if (px < scroll.X || px > scroll.X + client.Width || py < scroll.Y || py > scroll.Y + client.Height)
                panel2.AutoScrollPosition = new Point(Math.Max(0, px - client.Width / 2), Math.Max(0, py - client.Height / 2));
        }

        /// <summary>After the shown elements, direction or mode changed: laid out again.</summary>
        private void RelayoutView()
        {
            // Dropping Gro makes InitProjectPlacementData build a new graph, which is laid out
            // again at the next paint.
            if (proj != null)
                proj.Gro = null;
            highlighted_graph = null;
            vs.highlighted_graph = null;
            InitProjectPlacementData();
            if (vs.print_preview)
            {
                vs.print_all = true;
                // Page 99 together with print_all stands for all pages. GoToPage treats 99 as the
                // last page.
                vs.print_page_nr = 99;
                vs.print_pages_nr = 1;
            }
            UpdateScrollArea();
        }

        /// <summary>The view chosen in the toolbar: documentation mode, direction and elements.</summary>
        private void ApplyChosenView()
        {
            // Entry 1 is Print preview. Null or any other value means the screen view.
            vs.print_preview = itemViewDocumentation.EditValue != null && Convert.ToInt32(itemViewDocumentation.EditValue) == 1;
            ApplyChosenDirection();
            ApplyChosenElements();
        }

        /// <summary>Direction chosen in the toolbar.</summary>
        private void ApplyChosenDirection()
        {
            if (itemViewDirection.EditValue != null)
                vs.show_dir = (Show_Dir)Convert.ToInt32(itemViewDirection.EditValue);
            RelayoutView();
            panel2.Invalidate();
        }

        /// <summary>Elements chosen in the toolbar.</summary>
        private void ApplyChosenElements()
        {
            if (itemViewElements.EditValue != null)
                SelectShowModeByIndex(Convert.ToInt32(itemViewElements.EditValue));
            RelayoutView();
            panel2.Invalidate();
        }

        /// <summary>Grid chosen in the toolbar: none, 1 m, 0.5 m, 0.1 m or 0.01 m, in drawing millimetres.</summary>
        private void ApplyChosenGrid()
        {
            // Index 0 (none) gives a raster of 1. The other entries are element millimetres times
            // scale, so 0.1 m gives 100 × 0.1 = 10 drawing mm. An index out of range keeps the old
            // raster.
            float[] grid = { 1, 1000, 500, 100, 10 };
            int index = itemGrid.EditValue == null ? 0 : Convert.ToInt32(itemGrid.EditValue);
            if (index >= 0 && index < grid.Length)
                vs.raster = index == 0 ? 1 : grid[index] * vs.scale;
            panel2.Invalidate();
        }

        /// <summary>Zoom chosen in the toolbar: 75 % to 200 %.</summary>
        private void ApplyChosenZoom()
        {
            float[] zoom = { 0.75f, 1, 1.25f, 1.5f, 2 };
            // Null selects entry 1 (100 %). An index out of range keeps the old factor but still
            // rescales and scrolls.
            int index = itemZoom.EditValue == null ? 1 : Convert.ToInt32(itemZoom.EditValue);
            if (index >= 0 && index < zoom.Length)
                vs.zoom_factor = zoom[index];
            // The scroll area must be updated first, because scrolling to the cursor depends on
            // the new area.
            UpdateScrollArea();
            ScrollToCursor();
            panel2.Invalidate();
        }

        /// <summary>Measures shown or hidden.</summary>
        private void ToggleMeasures()
        {
            vs.show_measure = !vs.show_measure;
            panel2.Invalidate();
        }

        /// <summary>Graphic mode (primitives) or component mode.</summary>
        private void ToggleGraphicMode()
        {
            vs.graphic_mode = !vs.graphic_mode;
            vs.highlighted_prim = null;
            panel2.Invalidate();
        }

        /// <summary>Attributes of the highlighted primitive, or of new primitives when none is.</summary>
        private void EditGraphicAttributes()
        {
            if (vs.highlighted_prim != null)
            {
                pop_menu_attrib_Click(this, EventArgs.Empty);
                return;
            }
            if (proj == null)
                return;
            GUI_Graphic_Attrib attrib = new GUI_Graphic_Attrib();
            // Only OK assigns the dialog's pa back to the project.
            attrib.pa = proj.FVProps.Current_pa;
            if (attrib.ShowDialog() == DialogResult.OK)
                proj.FVProps.Current_pa = attrib.pa;
        }

        /// <summary>Attributes of new measures.</summary>
        private void EditMeasureAttributes()
        {
            if (proj == null)
                return;
            GUI_Graphic_Attrib attrib = new GUI_Graphic_Attrib();
            attrib.pa = proj.FVProps.Current_measure_pa;
            if (attrib.ShowDialog() == DialogResult.OK)
                proj.FVProps.Current_measure_pa = attrib.pa;
        }

        #endregion

        #region Print and Excel export of the current view

        /// <summary>Prints the current view on one page through the shared print dialog.</summary>
        private void PrintCurrentView()
        {
            if (proj == null)
                return;
            PrintDocument document = new PrintDocument();
            document.DefaultPageSettings.Landscape = true;
            if (!string.IsNullOrEmpty(recentPrinterName))
                document.PrinterSettings.PrinterName = recentPrinterName;
            PrintManager.PrintDialog.Document = document;
            // When ShowPrintDialog is false the dialog is skipped and the document prints at once.
            // Cancel in the dialog prints nothing.
            if (PrintManager.ShowPrintDialog && PrintManager.PrintDialog.ShowDialog(this) != DialogResult.OK)
                return;
            document.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                // HasMorePages is never set, so PrintPage runs once and the view goes onto a
                // single page.
                e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                vs.is_printing = true;
                // Paper output starts at the page origin, without the screen scroll offset. The
                // finally block restores the offset and is_printing even when the paint throws.
                Point point_zero = vs.point_zero;
                vs.point_zero = Point.Empty;
                try
                {
                    float w = 0, h = 0;
                    ((GR_Project)proj.Gro).Paint(e.Graphics, vs, ref w, ref h);
                }
                finally
                {
                    vs.point_zero = point_zero;
                    vs.is_printing = false;
                }
            };
            document.Print();
        }

        /// <summary>
        /// Writes the elements of the current view (description, position and size in
        /// millimetres) to a new worksheet named after the chosen option.
        /// </summary>
        private void ExportCurrentViewToExcel()
        {
            // Without an Excel application nothing is exported.
            if (proj == null || office.ExcelApplication == null)
                return;
            EnsureTempDirectoryExists();
            // An empty option name gives a sheet named "View".
            office.CreateWorksheet(string.IsNullOrEmpty(optionName) ? "View" : optionName);
            Excel.Worksheet sheet = office.ExcelWorksheet;
            int row = 1;
            SetCell(sheet, row, 1, proj.FullDescription);
            SetCell(sheet, row, 2, ElementsShowModeDescription);
            // This leaves a blank row between the heading and the elements.
            row += 2;
            // Positions are converted to element units as in the status bar. Sizes are written as
            // stored.
            float f = vs.scale == 0 ? 1 : 1 / vs.scale;
            foreach (EngineeringDistributionBoard db in proj.DistributionBoards)
            {
                ArrayList elements = new ArrayList();
                elements.Add(db);
                foreach (EngineeringSection s in db.AllSections)
                {
                    elements.Add(s);
                    // Modules are listed only in module show mode. Boards and sections are always
                    // listed.
                    if (vs.show_mode == Show_Mode.Module)
                        foreach (EngineeringModule m in s.Modules)
                            elements.Add(m);
                }
                foreach (EngineeringElement element in elements)
                {
                    GR_Object g = element.Gro as GR_Object;
                    SetCell(sheet, row, 1, element.FullDescription);
                    // An element without a laid-out graph gets no position cells but still gets
                    // its description and size.
                    if (g != null)
                    {
                        SetCell(sheet, row, 2, Math.Round(g.start_x * f, 0));
                        SetCell(sheet, row, 3, Math.Round(g.start_y * f, 0));
                    }
                    SetCell(sheet, row, 4, element.A.Dx);
                    SetCell(sheet, row, 5, element.A.Dy);
                    row++;
                }
            }
            // Excel is not shown here: the workbook, with the sheets of this export's views so
            // far, is saved in the program's temporary folder under the project's name.
            office.ExcelDocumentSave(Path.Combine(ApplicationTempPath, proj.Name + ".xlsx"));
        }

        /// <summary>
        /// Excel rows and columns count from 1. Value2 sets the raw cell value.
        /// </summary>
        private static void SetCell(Excel.Worksheet sheet, int row, int column, object value)
        {
            ((Excel.Range)sheet.Cells[row, column]).Value2 = value;
        }

        #endregion
    }
}
