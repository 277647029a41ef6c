namespace Configurator.Preview
{
    using System;
    using System.IO;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Printing;

    using PdfSharp.Drawing;
    using PdfSharp.Pdf;
    using LabelGradient;

    using DevExpress.Xpo;

    using Configurator.Business;
    using DevExpress.XtraEditors;


    public partial class PreviewForm : Form
	{
        private bool CanOperateOnPrim(Work_Mode mode)
        {
            bool result = false;
            if (vs.graphic_mode && vs.highlighted_prim != null)
            {
                // Dragging a primitive is refused when its owner is the project itself, outside
                // print preview; in print preview any primitive can be dragged. Every other mode
                // is allowed once a primitive is highlighted in graphic mode.
                if (mode == Work_Mode.Drag)
                    result = vs.highlighted_prim.xprim.Owner.GetType() != typeof(EngineeringProject) || vs.print_preview;
                else
                    result = true;
            }
            return result;
        }

        private void MouseMoveNormal(Graphics g, float x, float y)
        {
            // The drag outline from the previous move is drawn again at its old position before
            // the new one is shown. This relies on ShowDrag undoing the earlier outline when drawn
            // a second time.
            if (old_drag)
                highlighted_graph.ShowDrag(g, vs, old_drag_x, old_drag_y);
            old_drag = MoveHighlightedGraphinGraphic(g, x, y);
            // Adding the offset keeps the grab point fixed. For example, a graph starting at x 100
            // and clicked at 130 stores an offset of -30, so a mouse at 150 places the outline at
            // 120.
            x += drag_offset_x;
            y += drag_offset_y;
            highlighted_graph.ShowDrag(g, vs, x, y);
            old_drag_x = x; old_drag_y = y;
        }

        private void MouseMoveResize(Graphics g, float x, float y)
        {
            // Resize coordinates are relative to the mouse-down point stored in resize_offset, so
            // they are the change in position since the resize began.
            x -= resize_offset_x;
            y -= resize_offset_y;
            highlighted_graph.ShowResize(g, vs, x, y);
            old_resize_x = x; old_resize_y = y;
            old_resize = true;
            panel2.Invalidate();
        }

        private void MouseUpMove(Graphics g, float x, float y)
        {
            Cursor.Current = Cursors.WaitCursor;
            x += drag_offset_x;
            y += drag_offset_y;
            // A drag target exists only while dragging over another graph. Clearing
            // highlighted_graph and invalidating removes the zoomed view before the move is
            // committed.
            if (highlighted_drag_graph != null)
            {
                // stop zoomed view
                panel2.Invalidate();
                vs.highlighted_graph = null;
            }
            // Holding Control when the drag is released skips the move and the moved event. Only
            // the outline is cleared.
            if((ModifierKeys & Keys.Control) != Keys.Control)
            {
                highlighted_graph.MoveTo(highlighted_drag_graph);
                OnItemMoved(this, new EventArgs());
            }
            old_drag = false;
            Cursor.Current = Cursors.Default;
        }

        private void MouseUpResize(Graphics g, float x, float y)
        {
            x -= resize_offset_x;
            y -= resize_offset_y;
            highlighted_graph.ResizeGraph(vs, vs.resize_type, x, y);
            old_resize = false;
            // Setting resize_type back to None ends the resize. A later mouse-down computes a new
            // type from the click position.
            vs.resize_type = Resize_Type.None;
        }

        private void MouseDownNormal(Graphics g, float x, float y)
        {
                if (highlighted_graph != null)
                {
                    panel2.Invalidate();
                    vs.highlighted_graph = null;
                    // The offset is the graph origin minus the click point. Move and up-move add
                    // it back so the graph keeps its position relative to the cursor.
                    drag_offset_x = highlighted_graph.start_x - x;
                    drag_offset_y = highlighted_graph.start_y - y;
                    Cursor.Current = Cursors.WaitCursor;
                    OnFocusedElementChanged(this, new EventArgs());
                    Cursor.Current = Cursors.Default;
                }
        }

        private void MouseDownResize(Graphics g, float x, float y)
        {
                if (highlighted_graph != null)
                {
                    // The resize type comes from where the click falls on the graph, such as a
                    // handle or edge. BeginResizeGraph is then called before any ShowResize.
                    vs.resize_type = highlighted_graph.GetResizeType(vs, x, y);
                    resize_offset_x = x;
                    resize_offset_y = y;
                    highlighted_graph.BeginResizeGraph();
                }
        }

        private void top_menu_copy_Click(object sender, EventArgs e)
        {
            if (highlighted_graph == null) return;
            OnFocusedElementChanged(this, new EventArgs());
            OnItemCopyToClipboard(this, new EventArgs());
        }

        private void top_menu_paste_Click(object sender, EventArgs e)
        {
            if (highlighted_graph == null) return;
            OnFocusedElementChanged(this, new EventArgs());
            OnItemPasteFromClipboard(this, new EventArgs());
        }

        private void top_menu_delete_Click(object sender, EventArgs e)
        {
            if (highlighted_graph == null) return;
            EngineeringElement edit_obj = highlighted_graph.xobj;
            if (edit_obj == null) return;
            string message = Translator.Translate("Si desidera eliminare questo componente?");
            message += "\n" + Translator.Translate("Questa operazione non sar√† annullabile.");
            message += "\n" + Translator.Translate("Premere S√¨ per procedere o No per annullare...");
            // The translated text may contain a {0} placeholder, which is filled with the
            // element's full description.
            message = string.Format(message, edit_obj.FullDescription);
            string title = Translator.Translate("Conferma eliminazione");
            DialogResult r = MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (r != DialogResult.Yes)
                return;
            // IsDeleting stays true through deletion and the rescan of graphic objects, so
            // handlers triggered meanwhile can tell a delete is in progress. The deleted event
            // fires only after the flag is cleared.
            IsDeleting = true;
            DeleteElement(edit_obj);
            ResetAndSearchForGraphicObjects();
            panel2.Invalidate();
            IsDeleting = false;
            OnItemDeleted(this, new EventArgs());
        }

        private void pop_menu_delete_Click(object sender, EventArgs e)
        {
            if (vs.highlighted_prim != null)
            {
                // The primitive is removed both from the view list and from its owner's persisted
                // list. The highlight is cleared afterwards because the second call still reads
                // it.
                vs.primitives.Remove(vs.highlighted_prim);
                vs.highlighted_prim.xprim.Owner.DelPrim(vs.highlighted_prim.xprim);
                vs.highlighted_prim = null;
                ResetAndSearchForGraphicObjects();
                panel2.Invalidate();
            }
        }

        private bool CutToVisible(bool between_hor)
        {
            return false;
        }

        private void sectioning_Click(object sender, EventArgs e)
        {
        }

        private void InitGraphicPrim(GR_Prim prim)
        {
            // Primitives belong to the project by default. They attach to the highlighted element
            // only when the form is outside graphic mode and something is highlighted.
            EngineeringElement owner = proj;
            bool hor = false;
            if (!vs.graphic_mode && highlighted_graph != null)
            {
                owner = highlighted_graph.xobj;
                // Drawing on the second graphic object of the highlighted element marks the
                // primitive as horizontal. Its reference point is then taken from Gro_2 and gro_nr
                // is set to 1.
                if (highlighted_graph == (GR_Object)highlighted_graph.xobj.Gro_2)
                    hor = true;
            }
            // Measure marks take the project's current measure attributes and every other
            // primitive takes the general current attributes. Each is cloned, so later edits to
            // one primitive do not change the project defaults.
            if (prim.xprim.type == Prim_Type.Measure)
                prim.xprim.pa = proj.FVProps.Current_measure_pa.Clone();
            else
                prim.xprim.pa = proj.FVProps.Current_pa.Clone();
            if (hor)
            {
                // Both the X and the Y reference come from Gro_2. The whole offset is measured
                // against the second view.
                prim.xprim.ref_point = new PointF(xw - ((GR_Object)owner.Gro_2).start_x,
                                                 yw - ((GR_Object)owner.Gro_2).start_y);
                prim.xprim.gro_nr = 1;
            }
            else
            {
                prim.xprim.ref_point = new PointF(xw - ((GR_Object)owner.Gro).start_x,
                                                 yw - ((GR_Object)owner.Gro).start_y);
                prim.xprim.gro_nr = 0;
            }
            prim.start_point = new PointF(xw, yw);
            prim.xprim.sheet = vs.print_page_nr;
            prim.xprim.show_dir = (Prim_Show_Dir)vs.show_dir;
            prim.xprim.Owner = owner;
            // The owner must already have been assigned before AddPrim, because the delete path
            // later reaches the owner through xprim.Owner.
            owner.AddPrim(prim.xprim);
            panel2.Invalidate();
            vs.highlighted_prim = prim;
            FeedFrontviewfromClick();
            // Graphic mode is switched on last, after the owner has been chosen. Until this point
            // the !vs.graphic_mode check above still sees the mode the user was in.
            vs.graphic_mode = true;
        }

        private void GraphicObjectMeasure_Click(object sender, EventArgs e)
        {
            MenuItem m = (MenuItem)sender;
            Prim_Measure prim = (Prim_Measure)FrontViewFactory.CreatePrimitive(proj.Session, Prim_Type.Measure.ToString());
            GR_Prim_Measure edit_prim = new GR_Prim_Measure(prim);
            // The menu position picks the measure direction: index 0 is visible, index 1 is
            // horizontal. Any other index keeps the direction the factory created.
            if (m.Index == 0)
                ((Prim_Measure)edit_prim.xprim).dir = Measure_Dir.md_vertical;
            else if (m.Index == 1)
                ((Prim_Measure)edit_prim.xprim).dir = Measure_Dir.md_horizontal;
            InitGraphicPrim(edit_prim);
            DoOperation(Action_Type.Resize);
        }

        private void GraphicObjectInsert_Click(object sender, EventArgs e)
        {
            MenuItem m = (MenuItem)sender;
            if (m.Index == 0)
            {
                TextEditor TextEditorForm = new TextEditor(proj.FVProps.Texteditor_pa);
                if (TextEditorForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                Prim_Text prim = new Prim_Text(proj.Session);
                GR_Prim_Text edit_prim = new GR_Prim_Text(prim);
                ((Prim_Text)edit_prim.xprim).text = TextEditorForm.text;
                InitGraphicPrim(edit_prim);
                DoOperation(Action_Type.MoveNew);
            }
            else if (m.Index == 1)
            {
                Prim_Line prim = new Prim_Line(proj.Session);
                GR_Prim_Line edit_prim = new GR_Prim_Line(prim);
                InitGraphicPrim(edit_prim);
                DoOperation(Action_Type.ResizeNew);
            }
            else if (m.Index == 2)
            {
                Prim_Rect prim = new Prim_Rect(proj.Session);
                GR_Prim_Rect edit_prim = new GR_Prim_Rect(prim);
                InitGraphicPrim(edit_prim);
                DoOperation(Action_Type.ResizeNew);
            }
            else if (m.Index == 3)
            {
                Prim_Ellipse prim = new Prim_Ellipse(proj.Session);
                GR_Prim_Ellipse edit_prim = new GR_Prim_Ellipse(prim);
                InitGraphicPrim(edit_prim);
                DoOperation(Action_Type.ResizeNew);
            }
            else if (m.Index == 4)
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = "Bitmaps";
                openFileDialog.Filter = "File Bitmap (*.bmp)|*.bmp|File Jpeg (*.jpg)|*.jpg|File Png (*.png)|*.png|File GIF (*.gif)|*.gif|File Tiff (*.tiff)|*.tiff|All files (*.*)|*.*";
                // FilterIndex is 1-based, so the value 2 preselects JPEG.
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    FileInfo file_info = new FileInfo(openFileDialog.FileName);
                    // The picked image is copied into the image3d folder beside the executable (where Draw reads it) and
                    // referenced by file name only. A file of the same name is overwritten. If the
                    // copy fails, the primitive is still created with that name after the message.
                    String bitmap_file = System.Windows.Forms.Application.StartupPath + "/image3d/" + file_info.Name;
                    try
                    {
                        file_info.CopyTo(bitmap_file, true);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, ex.Message);
                    }
                    var edit_prim = new GR_Prim_Bitmap(new Prim_Bitmap(proj.Session));
                    ((Prim_Bitmap)edit_prim.xprim).file_name = file_info.Name;
                    InitGraphicPrim(edit_prim);
                    DoOperation(Action_Type.ResizeNew);
                }
            }
        }

        private void popm_move_Click(object sender, EventArgs e)
        {
            DoOperation(Action_Type.Move);
        }

        private void pop_menu_write_Click(object sender, EventArgs e)
        {
            if (vs.highlighted_prim == null) return;
            Prim prim = vs.highlighted_prim.xprim;
            // Text primitives are edited in place through the text editor. Shape, image and
            // measure primitives fall through to an interactive resize. Any other type does
            // nothing.
            switch (prim.type)
            {
                case Prim_Type.Text:
                    {
                        GR_Prim_Text r = (GR_Prim_Text)vs.highlighted_prim;
                        TextEditor TextEditorForm = new TextEditor(proj.FVProps.Texteditor_pa);
                        TextEditorForm.text = ((Prim_Text)r.xprim).text;
                        if (TextEditorForm.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                        ((Prim_Text)r.xprim).text = TextEditorForm.text;
                        panel2.Invalidate();
                    }
                    // This return prevents the text case from also starting a resize.
                    return;
                case Prim_Type.Line:
                case Prim_Type.Rect:
                case Prim_Type.Ellipse:
                case Prim_Type.Bitmap:
                case Prim_Type.Measure:
                    break;
                default:
                    return;
            }
            DoOperation(Action_Type.Resize);
        }

        private void popm_copy_Click(object sender, EventArgs e)
        {
            DoOperation(Action_Type.Copy);
        }

        private void popm_assign_Click(object sender, EventArgs e)
        {
            DoOperation(Action_Type.Assign);
        }

        private void insert_h_Click(object sender, EventArgs e)
        {
        }

        private void properties_edit_click(object sender, EventArgs e)
        {
            if (highlighted_graph != null)
            {
                OnFocusedElementChanged(this, new EventArgs());
                OnPropertiesShow(this, new EventArgs());
            }
        }

        private void section_info_Click(object sender, EventArgs e)
        {
            if (highlighted_graph != null && highlighted_graph is GR_Section)
            {
                EngineeringSection section = (EngineeringSection)highlighted_graph.xobj;
                // The properties shown are those of the section's switchboard, not the section
                // itself. highlighted_graph is reassigned before the focus event so listeners see
                // the board.
                highlighted_graph = (GR_Object)section.DistributionBoard.Gro;
                OnFocusedElementChanged(this, new EventArgs());
                OnPropertiesShow(this, new EventArgs());
            }
        }

        private void module_info_Click(object sender, EventArgs e)
        {
            if (highlighted_graph != null && highlighted_graph is GR_Module)
            {
                EngineeringModule module = (EngineeringModule)highlighted_graph.xobj;
                // For a module the section's graph becomes the focused one.
                highlighted_graph = (GR_Object)module.Section.Gro;
                OnFocusedElementChanged(this, new EventArgs());
                OnPropertiesShow(this, new EventArgs());
            }
        }

        private void show_switchboard_Click(object sender, EventArgs e)
        {
            if (highlighted_graph != null && highlighted_graph is GR_Module)
            {
                EngineeringModule module = (EngineeringModule)highlighted_graph.xobj;
                highlighted_graph = (GR_Object)module.Section.DistributionBoard.Gro;
                OnFocusedElementChanged(this, new EventArgs());
                OnPropertiesShow(this, new EventArgs());
            }
        }

        private void busbar_info_Click(object sender, EventArgs e)
        {
            if (highlighted_graph != null && highlighted_graph is GR_Busbar)
            {
                EngineeringMainBusbar bb = (EngineeringMainBusbar)highlighted_graph.xobj;
                highlighted_graph = (GR_Object)bb.DistributionBoard.Gro;
                OnFocusedElementChanged(this, new EventArgs());
                OnPropertiesShow(this, new EventArgs());
            }
        }

        private void pop_menu_attrib_Click(object sender, EventArgs e)
        {
            if (vs.highlighted_prim != null)
            {
                GUI_Graphic_Attrib gui_graphic_attrib = new GUI_Graphic_Attrib();
                gui_graphic_attrib.pa = vs.highlighted_prim.xprim.pa;
                if (gui_graphic_attrib.ShowDialog() == DialogResult.OK)
                {
                    vs.highlighted_prim.xprim.pa = gui_graphic_attrib.pa;
                    panel2.Invalidate();
                }
                panel2.Focus();
            }
        }

        private void InitImageContextMenu()
        {
            MenuItem menu1 = context_menu.MenuItems.Add(
                                Translator.Translate("Oggetto grafico"));
            menu1.MenuItems.Add(Translator.Translate("Testo"),
                                new EventHandler(GraphicObjectInsert_Click));
            menu1.MenuItems.Add(Translator.Translate("Linea"),
                                new EventHandler(GraphicObjectInsert_Click));
            menu1.MenuItems.Add(Translator.Translate("Rettangolo"),
                                new EventHandler(GraphicObjectInsert_Click));
            menu1.MenuItems.Add(Translator.Translate("Ellisse"),
                                new EventHandler(GraphicObjectInsert_Click));
            menu1.MenuItems.Add(Translator.Translate("Immagine / Bitmap"),
                                new EventHandler(GraphicObjectInsert_Click));
            var menu2 = menu1.MenuItems.Add(Translator.Translate("Sezionatore"));
            menu2.MenuItems.Add(Translator.Translate("Verticale"),
                                new EventHandler(GraphicObjectMeasure_Click));
            menu2.MenuItems.Add(Translator.Translate("Orizzontale"),
                                new EventHandler(GraphicObjectMeasure_Click));
        }

        /// <summary>
        /// The menu is rebuilt on every popup. The items available depend on the highlighted graph
        /// type, on whether editing is enabled, and on print preview.
        /// </summary>
        private void imageContextMenu_Popup(int x, int y)
        {
            if (highlighted_graph == null) return;
            context_menu.MenuItems.Clear();
            // The whole front view has no edit, copy, delete or property items; those apply only
            // to individual components.
            if (highlighted_graph.GetType() != typeof(GR_Project))
            {
                // Edit is wired to the paste handler, which raises focus change and then
                // paste-from-clipboard.
                context_menu.MenuItems.Add(Translator.Translate("&Edita"),
                                                new EventHandler(top_menu_paste_Click));
                if (IsEditingEnabled())
                {
                    context_menu.MenuItems.Add(Translator.Translate("&Copia"),
                                                    new EventHandler(top_menu_copy_Click));
                    context_menu.MenuItems.Add(Translator.Translate("&Cancella"),
                                                    new EventHandler(top_menu_delete_Click));
                }
                if (CutToVisible(false))
                    context_menu.MenuItems.Add(Translator.Translate("&Taglio verticale"),
                                                new EventHandler(sectioning_Click));
                if (CutToVisible(true))
                    context_menu.MenuItems.Add(Translator.Translate("&Taglio orizzontale"),
                                                new EventHandler(insert_h_Click));
                if (highlighted_graph is GR_Module)
                    context_menu.MenuItems.Add(Translator.Translate("&Propriet√†"), new EventHandler(properties_edit_click));
                if (highlighted_graph is GR_Section)
                    context_menu.MenuItems.Add(Translator.Translate("&Propriet√†"), new EventHandler(properties_edit_click));
                if (highlighted_graph is GR_Busbar)
                    context_menu.MenuItems.Add(Translator.Translate("&Propriet√†"), new EventHandler(properties_edit_click));
                if (highlighted_graph is GR_DistributionBoard)
                    context_menu.MenuItems.Add(Translator.Translate("&Propriet√†"), new EventHandler(properties_edit_click));
                if (highlighted_graph is GR_Module)
                    context_menu.MenuItems.Add(Translator.Translate("Informazioni modulo"), new EventHandler(module_info_Click));
                if (highlighted_graph is GR_Module)
                    context_menu.MenuItems.Add(Translator.Translate("Mostra quadro elettrico"), new EventHandler(show_switchboard_Click));
                if (highlighted_graph is GR_Section)
                    context_menu.MenuItems.Add(Translator.Translate("Informazioni campo"), new EventHandler(section_info_Click));
                if (highlighted_graph is GR_Busbar)
                    context_menu.MenuItems.Add(Translator.Translate("Informazioni sbarra"), new EventHandler(busbar_info_Click));
            }
            // The insert menu is offered for boards, sections and modules only when editing is
            // enabled, or for the whole front view only in print preview. The && binds tighter
            // than ||, so the print preview branch does not depend on IsEditingEnabled.
            if (IsEditingEnabled() && (highlighted_graph is GR_DistributionBoard ||
                                       highlighted_graph is GR_Section ||
                                       highlighted_graph is GR_Module) ||
                highlighted_graph.GetType() == typeof(GR_Project) && vs.print_preview)
                InitImageContextMenu();
            if (highlighted_graph.GetType() == typeof(GR_Project) && vs.print_preview)
            {
                // Page size reset, load and save are offered only on the first print page, so the
                // custom page size is edited from page 0.
                if (vs.print_page_nr == 0)
                {
                    context_menu.MenuItems.Add(Translator.Translate("Ripristina dimensioni standard"), new EventHandler(ResetDefaultPageSize));
                    context_menu.MenuItems.Add(Translator.Translate("Ricarica dimensioni personalizzate"), new EventHandler(pop_menu_loadpagesize_Click));
                    context_menu.MenuItems.Add(Translator.Translate("Salva dimensioni personalizzate"), new EventHandler(pop_menu_savepagesize_Click));
                }
                var pop_turn = context_menu.MenuItems.Add(Translator.Translate("Rigira quadro"), new EventHandler(pop_menu_turn_Fronts_Click));
                pop_turn.Enabled = Configurator.Business.LicenseManager.Instance.IsUsageModeTestOrNormal;
                var pop_mirror = context_menu.MenuItems.Add(Translator.Translate("Specchia quadro"), new EventHandler(pop_menu_mirror_Fronts_Click));
                pop_mirror.Enabled = Configurator.Business.LicenseManager.Instance.IsUsageModeTestOrNormal;
                var pop_exploded = context_menu.MenuItems.Add(Translator.Translate("Vista disassemblata"), new EventHandler(pop_menu_redefine_blocks_seq_Click));
                pop_exploded.Enabled = Configurator.Business.LicenseManager.Instance.IsUsageModeTestOrNormal;
                var pop_Overlay = context_menu.MenuItems.Add(Translator.Translate("Sovrapposizione ON/OFF"), new EventHandler(pop_menu_Overlay_Click));
                pop_Overlay.Enabled = Configurator.Business.LicenseManager.Instance.IsUsageModeTestOrNormal;
            }
            Point point = new Point(x, y);
            context_menu.Show(panel2, point);
        }

        private void SetPrintEnabled()
            {
            menuPrint.Enabled = true;
            menuExportToExcel.Enabled = true;
        }

        private void PopupContextMenuRunTime(int x, int y)
        {
            context_menu.MenuItems.Clear();
            if (vs.highlighted_prim != null)
            {
                context_menu.MenuItems.Add(Translator.Translate("&Attributi..."),
                                            new EventHandler(pop_menu_attrib_Click));
                context_menu.MenuItems.Add(Translator.Translate("&Cancella"),
                                            new EventHandler(pop_menu_delete_Click));
                context_menu.MenuItems.Add(Translator.Translate("&Modifica dimensione"),
                                            new EventHandler(pop_menu_write_Click));
                // Move, copy and assign field appear only when the primitive could be dragged,
                // using the same rule as CanOperateOnPrim.
                if (CanOperateOnPrim(Work_Mode.Drag))
                {
                    context_menu.MenuItems.Add(Translator.Translate("&Sposta"),
                                            new EventHandler(popm_move_Click));
                    context_menu.MenuItems.Add(Translator.Translate("&Copia"),
                                            new EventHandler(popm_copy_Click));
                    context_menu.MenuItems.Add(Translator.Translate("&Assegna campo"),
                                            new EventHandler(popm_assign_Click));
                }
            }
            // Insert items are shown in component mode or in print preview, but not in plain
            // graphic mode.
            if (!vs.graphic_mode || vs.print_preview)
                InitImageContextMenu();

            if (vs.print_preview)
            {
                if (vs.print_page_nr == 0)
                {
                    context_menu.MenuItems.Add(Translator.Translate("Ripristina dimensioni standard"), new EventHandler(ResetDefaultPageSize));
                    context_menu.MenuItems.Add(Translator.Translate("Ricarica dimensioni personalizzate"), new EventHandler(pop_menu_loadpagesize_Click));
                    context_menu.MenuItems.Add(Translator.Translate("Salva dimensioni personalizzate"), new EventHandler(pop_menu_savepagesize_Click));
                }
                var MenuItem_turn = context_menu.MenuItems.Add(Translator.Translate("Rigira quadro"), new EventHandler(pop_menu_turn_Fronts_Click));
                MenuItem_turn.Enabled = Configurator.Business.LicenseManager.Instance.IsUsageModeTestOrNormal;
                var MenuItem_mirror = context_menu.MenuItems.Add(Translator.Translate("Specchia quadro"), new EventHandler(pop_menu_mirror_Fronts_Click));
                MenuItem_mirror.Enabled = Configurator.Business.LicenseManager.Instance.IsUsageModeTestOrNormal;
                var MenuItem_exploded = context_menu.MenuItems.Add(Translator.Translate("Vista disassemblata"), new EventHandler(pop_menu_redefine_blocks_seq_Click));
                MenuItem_exploded.Enabled = Configurator.Business.LicenseManager.Instance.IsUsageModeTestOrNormal;
                var MenuItem_Overlay = context_menu.MenuItems.Add(Translator.Translate("Sovrapposizione ON/OFF"), new EventHandler(pop_menu_Overlay_Click));
                MenuItem_Overlay.Enabled = Configurator.Business.LicenseManager.Instance.IsUsageModeTestOrNormal;
            }

            Point point = new Point(x, y);
            context_menu.Show(panel2, point);
        }
        private void PopupContextMenu(int x, int y)
        {
            // A context menu appears only in normal work mode, so no popup interrupts a move or
            // resize in progress. Graphic mode gets the primitive menu and component mode gets the
            // component menu.
            if (vs.work_mode == Work_Mode.Normal)
            {
                if (vs.graphic_mode)
                    PopupContextMenuRunTime(x, y);
                else
                    imageContextMenu_Popup(x, y);
            }
        }
	}
};
