/*
 * Holds the shared, mutable settings that the front-view drawing code reads while painting:
 * display mode and direction, zoom and scale factors, print paging, highlight targets, export
 * flags, and the project whose engineering system supplies the page margins. Graph objects such as
 * GR_Blind read scale and proj from here as they paint, and they call SetAlphaBlending and
 * ResetAlphaBlending in matched pairs to fade nested fills. Margins are not stored; they are
 * worked out on every read from the project, the export flag and GetElementViewType2. The
 * alpha_value setter and both blending methods read proj.FVProps without a null check, so proj
 * must be assigned before any of them is used.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Configurator.Business;
namespace Configurator.Preview
{
    public class FrontViewState
    {
        #region        

        /// <summary>
        /// Fixed layout margins, kept apart from the project-driven margin_x, margin_right_x and
        /// margin_y below, which the engineering system computes.
        /// </summary>
        public const float const_margin_x = 20;
        public const float const_margin_export_x = 60;
        public const float const_margin_export_y = 20;
        public const float const_margin_y = 20;
        public const float const_margin_top_y = 70;


        /// <summary>
        /// Equals 1/25.4, because one inch is 25.4 mm.
        /// </summary>
        public const float const_inch_per_mm = 0.03937f;
        public const float const_page_y = 270;

        public const int const_scrollbar_widht = 20;

        public const float const_print_page_width = 410;
        public const float const_print_page_hight = 285;

        /// <summary>
        /// Bounds enforced by the zoom_factor setter, which silently ignores any value outside
        /// 1..16.
        /// </summary>
        public const float const_min_zoom_factor = 1;
        public const float const_max_zoom_factor = 16;

        public const int const_alpha_value_00 = 255;
        public const int const_alpha_value_01 = 55;

        /// <summary>
        /// The four fade steps used by SetAlphaBlending and ResetAlphaBlending, from opaque down to
        /// the faintest.
        /// </summary>
        private const int const_alpha_value_0 = 255;
        private const int const_alpha_value_1 = 55;
        private const int const_alpha_value_2 = 22;
        private const int const_alpha_value_3 = 15;

        public const float const_drag_triangle_hight = 120;
        public const float const_drag_triangle_width = 50;

        private Work_Mode _work_mode;
        private Action_Type _action_type;
        private Show_Mode _show_mode;
        private Show_Dir _show_dir;
        private Resize_Type _resize_type;

        // zoom factor overall factor
        private float _zoom_factor;
        private Point _point_zero;

        // scale factor for specific page (faces in different sizes (e.g. AL-Sections))
        private float _page_scale;

        // scale factor for page on the draw panel
        private float _frame_page_scale;

        /// <summary>
        /// Flag paired with _frame_page_scale; it is only stored here, and other code sets and
        /// tests it.
        /// </summary>
        private bool _frame_page_scale_ok;

        private float _pix_per_mm;

        // printing
        private bool _is_printing = false;
        private bool _print_preview = false;
        private bool _print_all = true;
        private int _print_page_nr = 0;
        private int _print_pages_nr = 0;
        private bool _print_one_page = true;

        private GR_Object _highlighted_graph;

        private float _scale;
        private float _raster;

        private bool _graphic_mode = true;

        private bool _show_measure;

        private GR_Object _first_section_on_sheet = null;
        private GR_Object _last_section_on_sheet = null;

        private GR_Object _latest_painted_section = null;

        private bool _is_export = false;

        private int _alpha_value;
        private int _alpha_count = 0;

        /// <summary>
        /// Only a getter is exposed for this list, so callers add and remove entries in this one
        /// instance rather than replacing it.
        /// </summary>
        private ArrayList _primitives = new ArrayList();
        private GR_Prim _highlighted_prim;
        private Image _logo;

        private EngineeringProject _proj;

        /// <summary>
        /// Six public coordinate pairs, read and written directly by other code with no property
        /// wrapper.
        /// </summary>
        public bool show_drag_triangles = false;
        public float sdt_x1;
        public float sdt_y1;

        public float sdt_x2;
        public float sdt_y2;

        public float sdt_x3;
        public float sdt_y3;

        public float sdt_x4;
        public float sdt_y4;

        public float sdt_x5;
        public float sdt_y5;

        public float sdt_x6;
        public float sdt_y6;

        private MyDXF _DXF;


        private EngineeringElement _GlobalFocusedElement;


        private MyPDF pDF;

        public Work_Mode work_mode
        {
            set { _work_mode = value; }
            get { return _work_mode; }
        }

        public Action_Type action_type
        {
            set { _action_type = value; }
            get { return _action_type; }
        }

        public Show_Mode show_mode
        {
            set { _show_mode = value; }
            get { return _show_mode; }
        }


        public Show_Dir show_dir
        {
            set { _show_dir = value; }
            get { return _show_dir; }
        }


        public Resize_Type resize_type
        {
            set { _resize_type = value; }
            get { return _resize_type; }
        }

        public float page_scale
        {
            set { _page_scale = value; }
            get { return _page_scale; }
        }


        public float zoom_factor
        {
            // An out-of-range value leaves the previous zoom unchanged, with no error. For
            // example, setting 20 while the zoom is 4 keeps 4.
            set
            {
                if (value <= const_max_zoom_factor && value >= const_min_zoom_factor)
                    _zoom_factor = value;
            }
            get { return _zoom_factor; }
        }

        public float frame_page_scale
        {
            set { _frame_page_scale = value; }
            get { return _frame_page_scale; }
        }


        public bool frame_page_scale_ok
        {
            set { _frame_page_scale_ok = value; }
            get { return _frame_page_scale_ok; }
        }

        public float pix_per_mm
        {
            set { _pix_per_mm = value; }
            get { return _pix_per_mm; }
        }


        public bool is_printing
        {
            set { _is_printing = value; }
            get { return _is_printing; }
        }

        public bool print_preview
        {
            set { _print_preview = value; }
            get { return _print_preview; }
        }


        public bool print_all
        {
            set { _print_all = value; }
            get { return _print_all; }
        }

        public int print_page_nr
        {
            set { _print_page_nr = value; }
            get { return _print_page_nr; }
        }


        public int print_pages_nr
        {
            set { _print_pages_nr = value; }
            get { return _print_pages_nr; }
        }

        public bool print_one_page
        {
            set { _print_one_page = value; }
            get { return _print_one_page; }
        }



        public GR_Object highlighted_graph
        {
            set { _highlighted_graph = value; }
            get { return _highlighted_graph; }
        }

        public float raster
        {
            set { _raster = value; }
            get { return _raster; }
        }

        public float scale
        {
            set { _scale = value; }
            get { return _scale; }
        }

        public int alpha_value
        {
            set
            {
                // In fax mode every value is replaced by 255 (fully opaque), so fills never fade
                // there.
                if (proj.FVProps.fax_mode)
                {
                    _alpha_value = 255;
                    return;
                }

                _alpha_value = value;
            }
            get { return _alpha_value; }
        }

        public bool graphic_mode
        {
            set { _graphic_mode = value; }
            get { return _graphic_mode; }
        }

        public bool show_measure
        {
            set { _show_measure = value; }
            get { return _show_measure; }
        }

        public GR_Object first_section_on_sheet
        {
            set { _first_section_on_sheet = value; }
            get { return _first_section_on_sheet; }
        }

        public GR_Object last_section_on_sheet
        {
            set { _last_section_on_sheet = value; }
            get { return _last_section_on_sheet; }
        }

        public GR_Object latest_painted_section
        {
            set { _latest_painted_section = value; }
            get { return _latest_painted_section; }
        }

        public bool is_export
        {
            set { _is_export = value; }
            get { return _is_export; }
        }


        public ArrayList primitives
        {
            get { return _primitives; }
        }


        public GR_Prim highlighted_prim
        {
            set { _highlighted_prim = value; }
            get { return _highlighted_prim; }
        }


        /// <summary>
        /// Used by the margin properties. Front view maps Module and Blind to SectionWidthGross,
        /// Install and Door to DoorNetto, Busbar to SectionGross, and any other mode to DoorNetto.
        /// Top and Bottom both map to SectionWidthNetto. Any other direction falls through to
        /// DoorNetto.
        /// </summary>
        public ElementViewType GetElementViewType2()
        {
            switch (_show_dir)
            {
                case Show_Dir.Front:
                    switch (_show_mode)
                    {
                        case Show_Mode.Module:
                        case Show_Mode.Blind:
                            return ElementViewType.SectionWidthGross;

                        case Show_Mode.Install:
                        case Show_Mode.Door:
                            return ElementViewType.DoorNetto;

                        case Show_Mode.Busbar:
                            return ElementViewType.SectionGross;

                        default:
                            return ElementViewType.DoorNetto;

                    }

                case Show_Dir.Bottom:
                case Show_Dir.Top:
                    return ElementViewType.SectionWidthNetto;
            }

            return ElementViewType.DoorNetto;
        }


        /// <summary>
        /// Each public margin is the engineering-system value divided by 10; for example, a raw
        /// left margin of 200 yields 20. When no project is set the raw value is 0, so the margin
        /// is 0 too.
        /// </summary>
        public float margin_x
        {
            get { return MarginLeft / 10; }
        }

        public float margin_right_x
        {
            get { return MarginRight / 10; }
        }

        public float margin_y
        {
            get { return MarginTop / 10; }
        }


        /// <summary>
        /// Raw left margin; _is_export chooses the export key over the screen key, and the current
        /// element view type is passed with it.
        /// </summary>
        private float MarginLeft
        {
            get
            {
                if (_proj == null)
                    return 0;

                if (_is_export)
                    return _proj.EngineeringSystem.GetMarginLeft(CID.MarginLeftExport, GetElementViewType2());
                else
                    return _proj.EngineeringSystem.GetMarginLeft(CID.MarginLeft, GetElementViewType2());
            }
            
        }


        private float MarginRight
        {
            get
            {
                if (_proj == null)
                    return 0;

                if (_is_export)
                    return _proj.EngineeringSystem.GetMarginRight(CID.MarginRightExport, GetElementViewType2());
                else
                    return _proj.EngineeringSystem.GetMarginRight(CID.MarginRight, GetElementViewType2());
            }            
        }

        private float MarginTop
        {
            get
            {
                if (_proj == null)
                    return 0;

                if (_is_export)
                    return _proj.EngineeringSystem.GetMarginTop(CID.MarginTopExport, GetElementViewType2());
                else
                    return _proj.EngineeringSystem.GetMarginTop(CID.MarginTop, GetElementViewType2());
            }
        }


        public EngineeringProject proj
        {
            set { _proj = value; }
            get { return _proj; }
        }

        public EngineeringElement GlobalFocusedElement
        {
            set
            {
                _GlobalFocusedElement = value;
            }
            get { return _GlobalFocusedElement; }
        }

        public Point point_zero
        {
            set { _point_zero = value; }
            get { return _point_zero; }
        }


        public Image logo
        {
            set { _logo = value; }
            get { return _logo; }
        }


        public MyDXF DXF
        {
            set { _DXF = value; }
            get { return _DXF; }
        }

        public MyPDF PDF
        {
            set { pDF = value; }
            get { return pDF; }
        }


        /// <summary>
        /// Fades one step per call: 255 becomes 55, then 22, then 15. Once at 15, or at any value
        /// not in that sequence, it only increments _alpha_count, so deeper nesting is counted
        /// instead of fading further. Does nothing in fax mode.
        /// </summary>
        public void SetAlphaBlending()
        {
            if (!proj.FVProps.fax_mode)
            {
                if (_alpha_value == const_alpha_value_0)
                    _alpha_value = const_alpha_value_1;
                else if (_alpha_value == const_alpha_value_1)
                    _alpha_value = const_alpha_value_2;
                else if (_alpha_value == const_alpha_value_2)
                    _alpha_value = const_alpha_value_3;
                else
                    _alpha_count++;
            }
        }

        /// <summary>
        /// Undoes one SetAlphaBlending call. Counted extra calls are unwound first, and the alpha
        /// then steps back through 15, 22, 55 and 255. For example, four Sets from 255 give 15 with
        /// a count of 1; four Resets decrement the count and then return through 22 and 55 to 255.
        /// </summary>
        public void ResetAlphaBlending()
        {
            if (!proj.FVProps.fax_mode)
            {
                if (_alpha_count == 0)
                {
                    // A value outside the sequence, set through alpha_value, is left untouched
                    // here once the count is zero.
                    if (_alpha_value == const_alpha_value_3)
                        _alpha_value = const_alpha_value_2;
                    else if (_alpha_value == const_alpha_value_2)
                        _alpha_value = const_alpha_value_1;
                    else if (_alpha_value == const_alpha_value_1)
                        _alpha_value = const_alpha_value_0;
                }
                else
                    _alpha_count--;
            }
        }


        /// <summary>
        /// Differs from GetElementViewType2. Top is not handled, so it gets DoorGross. Front modes
        /// other than Door, Module and Busbar break out of the switch and also get DoorGross.
        /// Install and Blind therefore yield DoorGross here rather than DoorNetto or
        /// SectionWidthGross.
        /// </summary>
        public ElementViewType GetElementViewType()
        {
            switch (_show_dir)
            {
                case Show_Dir.Front:
                    switch (_show_mode)
                    {
                        case Show_Mode.Door:                    
                                return ElementViewType.DoorNetto;
                    
                        case Show_Mode.Module:
                            return ElementViewType.SectionWidthGross;

                        case Show_Mode.Busbar:
                            return ElementViewType.SectionGross;

                    }
                    break;

                case Show_Dir.Bottom:
                    return ElementViewType.SectionWidthNetto;

            }


            return ElementViewType.DoorGross;
        }

        #endregion

    } // class

} // namespace
