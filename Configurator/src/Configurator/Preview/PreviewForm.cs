/*
 * Part of a Windows Forms window for a graphical preview: it releases designer components on
 * disposal, declares the form's view, drag, resize, print, zoom and toolbar state, and handles the
 * start and end of an export. The two export handlers must run as a pair around an export. Begin
 * raises the is_export flag on the shared view state object vs and then calls
 * InitProjectPlacementData. End clears the flag again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

using Configurator.Business;
using PdfSharp.Pdf;
using PdfSharp.Drawing;

namespace Configurator.Preview {
public partial class PreviewForm : Form {
    /// <summary>
    /// Follows the standard dispose pattern: the components container is released only when
    /// disposing is true, meaning an explicit Dispose call rather than finalization, and only if it
    /// was created.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        // Runs in both cases, so the base Form still frees its own resources when disposing is
        // false or components is null.
        base.Dispose(disposing);
    }

    #region Fields
    IContainer components;
    #region State Fields
    /// <summary>
    /// Created with the form, so vs is never null when the export handlers use it; its is_export
    /// flag is a different field from the form's own is_export below.
    /// </summary>
    FrontViewState vs = new FrontViewState();
    System.Drawing.Size page_size_pix;
    float x, y, xw, yw, x0, y0;
    bool own_movement = false;
    bool is_export = false;
    /// <summary>
    /// Drag and resize offsets start at zero, so no offset applies before the first drag or resize.
    /// </summary>
    float drag_offset_x = 0;
    float drag_offset_y = 0;
    bool old_drag = false;
    float old_drag_x = 0;
    float old_drag_y = 0;
    float resize_offset_x = 0;
    float resize_offset_y = 0;
    bool old_resize = false;
    float old_resize_x = 0;
    float old_resize_y = 0;
    /// <summary>
    /// Initial print state is preview on, page 1 of 1 pages, with a zoom factor of 25.
    /// </summary>
    bool old_print_preview = true;
    int old_print_page_nr = 1;
    int old_print_pages_nr = 1;
    float old_zoom_factor = 25;
    EngineeringProject proj;
    GR_Object highlighted_graph = null;
    GR_Object highlighted_drag_graph = null;
    HelpProvider helpProvider1;
    ContextMenu context_menu = null;
    System.Windows.Forms.ToolTip tool_tip = null;

    GUI_Raster raster = null;
    bool graphic_mode_saved = false;
    bool graphic_mode_saved_ok = false;
    bool is_in_refresh_dialog = false;
    #endregion

    DBGraphics memGraphics;
    BarManager barManager1;
    BarDockControl barDockControl1;
    BarDockControl barDockControl2;
    BarDockControl barDockControl3;
    BarDockControl barDockControl4;
    Bar bar1;
    RepositoryItemComboBox repositoryItemComboBox2;
    RepositoryItemComboBox repositoryItemComboBox3;
    Bar bar2;
    RepositoryItemComboBox repositoryItemComboBoxViewDocumentation;
    RepositoryItemCheckEdit repositoryItemCheckEditMeasurement;
    BarEditItem itemViewDocumentation;
    RepositoryItemImageComboBox repositoryItemImageComboBoxViewDocumentation;
    BarEditItem itemViewDirection;
    BarEditItem itemViewElements;
    RepositoryItemSpinEdit repositoryItemSpinEdit1;
    BarEditItem itemPreviewPage;
    BarEditItem itemGrid;
    RepositoryItemImageComboBox repositoryItemImageComboBox3;
    BarEditItem itemZoom;
    RepositoryItemImageComboBox repositoryItemImageComboBox4;
    Bar bar3;
    BarButtonItem itemGraphicProperties;
    RepositoryItemCheckEdit repositoryItemCheckEditGraphicEdit;
    RepositoryItemTextEdit repositoryItemTextEdit1;
    Bar barStatus;
    BarButtonItem itemGraphicOptions;
    BarStaticItem barStaticItem1;
    BarStaticItem itemCoordRelY;
    BarStaticItem itemCoordRelX;
    BarStaticItem itemCoordAbs;
    BarStaticItem itemCoordRel;
    BarStaticItem itemCoordAbsX;
    BarStaticItem itemCoordAbsY;
    BarEditItem itemMeasurement2;
    BarButtonItem itemMeasurement;
    ImageList imageList1;
    BarEditItem itemGraphicEdit2;
    BarButtonItem itemEditGraphic;
    BarButtonItem menuPrint;
    BarButtonItem menuExportToExcel;
    FrontViewPanel panel2;
    Panel panel4;
    RepositoryItemImageComboBox repositoryItemViewElement;
    RepositoryItemImageComboBox repositoryItemViewDirection;
    BarButtonItem menuExportToDXF;
    SaveFileDialog dialogExportToDXF;
    BarButtonItem menuExportToPDF;
    SaveFileDialog dialogExportToPDF;
    PopupMenu popupMenu1;
    EventHandler eventHandler1;
    EventHandler eventHandler2;
    EventHandler eventHandler3;
    EventHandler eventHandler4;
    EventHandler eventHandler5;
    EventHandler eventHandler6;
    OfficeEnvironmentExcelApp office;
    int pageIndex;
    string recentPrinterName;
    ExportExcelOptionsForm exportExcelOptions;
    string optionName;
    PrintOptionsForm printOptions;
    PictureBox pictureBoxPartImage;
    Image braritorImage;
    Image privarenImage;
    bool isDeleting;
    #endregion

    #region Methods

    #region Export/Import methods
    /// <summary>
    /// Matches the EventHandler signature; sender and e are not used.
    /// </summary>
    void OnExportBegin(object sender, EventArgs e) {
        vs.is_export = true;
        // The flag is set first so that InitProjectPlacementData already runs while vs reports an
        // export in progress.
        InitProjectPlacementData();
    }

    /// <summary>
    /// Undoes OnExportBegin; if this handler is skipped, vs keeps reporting an export after the
    /// export is over.
    /// </summary>
    void OnExportEnd(object sender, EventArgs e) {
        vs.is_export = false;
    }
    #endregion

    #endregion
}
}
