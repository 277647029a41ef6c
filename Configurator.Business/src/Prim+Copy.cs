using DevExpress.Xpo;
using System.Drawing;

namespace Configurator.Business
{
    public partial class Prim
    {
        /// <summary>
        /// Copy in the given session: a new id, its own point, size and attribute set; the owner
        /// is not copied.
        /// </summary>
        public Prim(Session session, Prim prim) : this(session)
        {
            _type = prim._type;
            _sheet = prim._sheet;
            _show_dir = prim._show_dir;
            _gro_nr = prim._gro_nr;
            ref_point = prim.ref_point;
            size = prim.size;
            if (prim._pa != null) _pa = prim._pa.Clone();
        }
    }

    /// <summary>
    /// Drawing attributes of a primitive: colour, pen, fill, font, text alignment and direction,
    /// layer.
    /// </summary>
    public class Prim_Attrib : XPObject
    {
        private Color _color;
        private bool _fill;
        private float _pen_width;
        private Font _font;
        private Text_Align _align;
        private Text_Dir _text_dir;
        private int _layer;

        public Prim_Attrib(Session session) : base(session)
        {
            _color = Color.Black;
            _fill = false;
            _pen_width = 0.3f;
            _font = SystemFonts.DefaultFont;
            _align = Text_Align.al_left_bottom;
            _text_dir = Text_Dir.td_horizontal;
            // The front view draws the graphic layers -1 (under the element) and 1 (over it).
            _layer = 1;
        }

        public Color color { get { return _color; } set { _color = value; } }
        public bool fill { get { return _fill; } set { _fill = value; } }
        public float pen_width { get { return _pen_width; } set { _pen_width = value; } }
        public Font font { get { return _font; } set { _font = value; } }
        public Text_Align align { get { return _align; } set { _align = value; } }
        public Text_Dir text_dir { get { return _text_dir; } set { _text_dir = value; } }
        public int layer { get { return _layer; } set { _layer = value; } }

        public Prim_Attrib Clone()
        {
            Prim_Attrib pa = new Prim_Attrib(Session);
            pa.color = color;
            pa.fill = fill;
            pa.pen_width = pen_width;
            pa.font = font;
            pa.align = align;
            pa.text_dir = text_dir;
            pa.layer = layer;
            return pa;
        }
    }

    public class Prim_Line : Prim
    {
        public Prim_Line(Session session) : base(session)
        {
            type = Prim_Type.Line;
        }

        public Prim_Line(Session session, Prim_Line prim_line) : base(session, prim_line) { }

        public override Prim Clone()
        {
            return new Prim_Line(Session, this);
        }
    }

    public class Prim_Rect : Prim
    {
        public Prim_Rect(Session session) : base(session)
        {
            type = Prim_Type.Rect;
        }

        public Prim_Rect(Session session, Prim_Rect prim_rect) : base(session, prim_rect) { }

        public override Prim Clone()
        {
            return new Prim_Rect(Session, this);
        }
    }

    /// <summary>
    /// Creates the front-view objects and primitives by class name.
    /// </summary>
    public class FrontViewFactory
    {
        public enum PrimClassNumerator { HV_LINE, LINE, RECT, ELLIPSE, TEXT, MEASURE, BITMAP, ATTRIB }

        public static object CreatePrimitive(Session session, PrimClassNumerator numerator)
        {
            switch (numerator)
            {
                case PrimClassNumerator.LINE: return new Prim_Line(session);
                case PrimClassNumerator.RECT: return new Prim_Rect(session);
                case PrimClassNumerator.ELLIPSE: return new Prim_Ellipse(session);
                case PrimClassNumerator.TEXT: return new Prim_Text(session);
                case PrimClassNumerator.MEASURE: return new Prim_Measure(session);
                case PrimClassNumerator.BITMAP: return new Prim_Bitmap(session);
                // The attribute set of a horizontal or vertical line is a plain attribute set.
                default: return new Prim_Attrib(session);
            }
        }

        public static object CreatePrimitive(Session session, string className)
        {
            switch (className)
            {
                case "Prim_Line": return CreatePrimitive(session, PrimClassNumerator.LINE);
                case "Prim_Rect": return CreatePrimitive(session, PrimClassNumerator.RECT);
                case "Prim_Ellipse": return CreatePrimitive(session, PrimClassNumerator.ELLIPSE);
                case "Prim_Text": return CreatePrimitive(session, PrimClassNumerator.TEXT);
                case "Prim_Measure": return CreatePrimitive(session, PrimClassNumerator.MEASURE);
                case "Prim_Bitmap": return CreatePrimitive(session, PrimClassNumerator.BITMAP);
                case "Prim_Attrib": return CreatePrimitive(session, PrimClassNumerator.ATTRIB);
            }
            throw new System.ArgumentException("Unknown primitive class: " + className);
        }

        /// <summary>
        /// "FrontViewProps" gives a props object with an attribute set per kind; a template name
        /// (e.g. "TemplateMC4") gives the same object set to the program's default styles.
        /// </summary>
        public static object CreateObject(Session session, string name)
        {
            FrontViewProps fvp = new FrontViewProps(session);
            fvp.Current_pa = new Prim_Attrib(session);
            fvp.Texteditor_pa = new Prim_Attrib(session);
            fvp.Normal_pa = new Prim_Attrib(session);
            fvp.Highlight_pa = new Prim_Attrib(session);
            fvp.Current_measure_pa = new Prim_Attrib(session);
            fvp.Section_pa = new Prim_Attrib(session);
            fvp.Section_name_pa = new Prim_Attrib(session);
            fvp.Section_descr_pa = new Prim_Attrib(session);
            fvp.Section_door_pa = new Prim_Attrib(session);
            fvp.Section_door_handle_pa = new Prim_Attrib(session);
            fvp.Section_plinth_pa = new Prim_Attrib(session);
            fvp.Module_pa = new Prim_Attrib(session);
            fvp.Module_name_pa = new Prim_Attrib(session);
            fvp.Module_descr_pa = new Prim_Attrib(session);
            fvp.Blind_pa = new Prim_Attrib(session);
            if (name != "FrontViewProps")
                fvp.SetDefaultValues();
            return fvp;
        }
    }

    public partial class XPO_PointF
    {
        /// <summary>
        /// The per-instance check: the instance is validated against the licence as well.
        /// </summary>
        private void BC_LickenseInstanceCheck()
        {
            System.ComponentModel.LicenseManager.Validate(typeof(XPO_PointF), this);
        }
    }

    public partial class XPO_SizeF
    {
        private void BC_LickenseInstanceCheck()
        {
            System.ComponentModel.LicenseManager.Validate(typeof(XPO_SizeF), this);
        }
    }

    public partial class Area
    {
        /// <summary>
        /// Copy of an area's position and size in the given session.
        /// </summary>
        public Area(Session session, Area area)
            : this(session, area.X, area.Y, area.Z, area.Dx, area.Dy, area.Dz)
        {
        }
    }
}
