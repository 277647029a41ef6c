/*
 * Holds the drawing attributes and the title-block template for a front view, stored through XPO.
 * FrontViewProps keeps one Prim_Attrib per kind of drawn element and fills most of them with
 * defaults in SetDefaultValues. Its Clone copies them into a new object, and its colour accessors
 * switch to the plinth colour while fax_mode is on. FrontViewGlobals owns a collection of template
 * primitives: GetDefaultPrims builds a fixed title block, SetDefaultPrims replaces the stored set
 * with clones of it, and SetProject copies clones of the stored set into a project. Clone
 * dereferences every attribute field and SetDefaultValues all but two, so those fields must be
 * assigned first.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using System.Collections;
using System.Drawing;

namespace Configurator.Business
{
    /// <summary>
    /// Groups the per-element drawing attributes of the front view; every field is marked
    /// Aggregated, so XPO treats each attribute object as owned by this one.
    /// </summary>
    public class FrontViewProps : XPObject
    {
        public FrontViewProps(Session session) : base(session) { }

        /// <summary>
        /// SetDefaultValues never assigns Current_pa or Texteditor_pa, so they keep whatever was
        /// set on them earlier; Clone still copies both.
        /// </summary>
        [Aggregated]
        public Prim_Attrib Current_pa;

        [Aggregated]
        public Prim_Attrib Texteditor_pa;

        [Aggregated]
        public Prim_Attrib Normal_pa;

        [Aggregated]
        public Prim_Attrib Highlight_pa;

        [Aggregated]
        public Prim_Attrib Current_measure_pa;

        [Aggregated]
        public Prim_Attrib Section_pa;

        [Aggregated]
        public Prim_Attrib Section_name_pa;

        [Aggregated]
        public Prim_Attrib Section_descr_pa;

        [Aggregated]
        public Prim_Attrib Section_door_pa;

        [Aggregated]
        public Prim_Attrib Section_door_handle_pa;

        /// <summary>
        /// Besides styling the plinth, this attribute's colour is what every colour accessor below
        /// returns while fax_mode is true.
        /// </summary>
        [Aggregated]
        public Prim_Attrib Section_plinth_pa;

        [Aggregated]
        public Prim_Attrib Module_pa;

        [Aggregated]
        public Prim_Attrib Module_name_pa;

        [Aggregated]
        public Prim_Attrib Module_descr_pa;

        [Aggregated]
        public Prim_Attrib Blind_pa;

        /// <summary>
        /// When true, the colour accessors ignore the per-element attributes and all return
        /// Section_plinth_pa.color.
        /// </summary>
        [Aggregated]
        public bool fax_mode;

        /// <summary>
        /// Creates the copy in the same Session through the factory and assigns it the result of
        /// Clone on each attribute rather than the same references; fax_mode is a bool and is
        /// copied by value. A null attribute field makes this throw NullReferenceException.
        /// </summary>
        public FrontViewProps Clone()
        {
            FrontViewProps fvp = (FrontViewProps)FrontViewFactory.CreateObject(Session, "FrontViewProps");
            fvp.Normal_pa = Normal_pa.Clone();
            fvp.Highlight_pa = Highlight_pa.Clone();
            fvp.Current_measure_pa = Current_measure_pa.Clone();
            fvp.Section_pa = Section_pa.Clone();
            fvp.Section_name_pa = Section_name_pa.Clone();
            fvp.Section_descr_pa = Section_descr_pa.Clone();
            fvp.Section_door_pa = Section_door_pa.Clone();
            fvp.Section_door_handle_pa = Section_door_handle_pa.Clone();
            fvp.Section_plinth_pa = Section_plinth_pa.Clone();
            fvp.Module_pa = Module_pa.Clone();
            fvp.Module_name_pa = Module_name_pa.Clone();
            fvp.Module_descr_pa = Module_descr_pa.Clone();
            fvp.Blind_pa = Blind_pa.Clone();
            fvp.Current_pa = Current_pa.Clone();
            fvp.Texteditor_pa = Texteditor_pa.Clone();
            fvp.fax_mode = fax_mode;

            return fvp;
        }

        /// <summary>
        /// Устанавливает свойства примитивов в соответствии с установками программы на данный момент.
        /// </summary>
        public void SetDefaultValues()
        {
            // These three colours come from program settings and fall back to the given RGB values
            // when no setting exists.
            Color section_color = ColorManager.GetColor("GlobalSectionLineColor", Color.FromArgb(230, 230, 230));
            Color section_door_handle_color = ColorManager.GetColor("GlobalSectionDoorHandleColor", Color.FromArgb(30, 170, 50));
            Color section_door_color = ColorManager.GetColor("GlobalSectionDoorColor", Color.FromArgb(230, 255, 250));

            // Normal and highlight text are both 8 pt with 0.3 pens; highlight differs only in
            // colour, reusing the door-handle colour.
            Normal_pa.color = Color.Black;
            Normal_pa.fill = false;
            Normal_pa.pen_width = 0.3f;
            Normal_pa.font = new Font("GOST type A", 8.0f);
            Normal_pa.align = Text_Align.al_left_bottom;
            Normal_pa.text_dir = Text_Dir.td_horizontal;

            Highlight_pa.color = section_door_handle_color;
            Highlight_pa.fill = false;
            Highlight_pa.pen_width = 0.3f;
            Highlight_pa.font = new Font("GOST type A", 8.0f);
            Highlight_pa.align = Text_Align.al_left_bottom;
            Highlight_pa.text_dir = Text_Dir.td_horizontal;

            // The measure attribute draws thinner lines than the rest, 0.1 against 0.3, with 10 pt
            // text.
            Current_measure_pa.color = Color.Black;
            Current_measure_pa.fill = false;
            Current_measure_pa.pen_width = 0.100f;
            Current_measure_pa.font = new Font("GOST type A", 10.0f);
            Current_measure_pa.align = Text_Align.al_left_bottom;
            Current_measure_pa.text_dir = Text_Dir.td_horizontal;

            // Section, module and blind outlines all use the same section colour.
            Section_pa.color = section_color;
            Section_pa.fill = false;
            Section_pa.pen_width = 0.300f;
            Section_pa.font = new Font("GOST type A", 10.0f);
            Section_pa.align = Text_Align.al_left_bottom;
            Section_pa.text_dir = Text_Dir.td_horizontal;

            // Name and description attributes are centred with al_middle_middle, while outlines
            // keep al_left_bottom; section names are the only bold style, at 14 pt.
            Section_name_pa.color = Color.Black;
            Section_name_pa.fill = false;
            Section_name_pa.pen_width = 0.300f;
            Section_name_pa.font = new Font("GOST type A", 14.0f, FontStyle.Bold);
            Section_name_pa.align = Text_Align.al_middle_middle;
            Section_name_pa.text_dir = Text_Dir.td_horizontal;

            Section_descr_pa.color = Color.Black;
            Section_descr_pa.fill = false;
            Section_descr_pa.pen_width = 0.300f;
            Section_descr_pa.font = new Font("GOST type A", 10.0f);
            Section_descr_pa.align = Text_Align.al_middle_middle;
            Section_descr_pa.text_dir = Text_Dir.td_horizontal;

            Section_door_pa.color = section_door_color;
            Section_door_pa.fill = false;
            Section_door_pa.pen_width = 0.300f;
            Section_door_pa.font = new Font("GOST type A", 10.0f);
            Section_door_pa.align = Text_Align.al_left_bottom;
            Section_door_pa.text_dir = Text_Dir.td_horizontal;

            Section_door_handle_pa.color = section_door_handle_color;
            Section_door_handle_pa.fill = false;
            Section_door_handle_pa.pen_width = 0.300f;
            Section_door_handle_pa.font = new Font("GOST type A", 10.0f);
            Section_door_handle_pa.align = Text_Align.al_left_bottom;
            Section_door_handle_pa.text_dir = Text_Dir.td_horizontal;

            // Plinth defaults to white, so once fax_mode is on, every accessor below returns
            // white.
            Section_plinth_pa.color = Color.White;
            Section_plinth_pa.fill = false;
            Section_plinth_pa.pen_width = 0.300f;
            Section_plinth_pa.font = new Font("GOST type A", 10.0f);
            Section_plinth_pa.align = Text_Align.al_left_bottom;
            Section_plinth_pa.text_dir = Text_Dir.td_horizontal;

            Module_pa.color = section_color;
            Module_pa.fill = false;
            Module_pa.pen_width = 0.300f;
            Module_pa.font = new Font("GOST type A", 10.0f);
            Module_pa.align = Text_Align.al_left_bottom;
            Module_pa.text_dir = Text_Dir.td_horizontal;

            Module_name_pa.color = Color.Black;
            Module_name_pa.fill = false;
            Module_name_pa.pen_width = 0.300f;
            Module_name_pa.font = new Font("GOST type A", 10.0f);
            Module_name_pa.align = Text_Align.al_middle_middle;
            Module_name_pa.text_dir = Text_Dir.td_horizontal;

            Module_descr_pa.color = Color.Black;
            Module_descr_pa.fill = false;
            Module_descr_pa.pen_width = 0.300f;
            Module_descr_pa.font = new Font("GOST type A", 8.0f);
            Module_descr_pa.align = Text_Align.al_middle_middle;
            Module_descr_pa.text_dir = Text_Dir.td_horizontal;

            Blind_pa.color = section_color;
            Blind_pa.fill = false;
            Blind_pa.pen_width = 0.300f;
            Blind_pa.font = new Font("GOST type A", 10.0f);
            Blind_pa.align = Text_Align.al_left_bottom;
            Blind_pa.text_dir = Text_Dir.td_horizontal;

            // Resetting to defaults also switches fax mode off.
            fax_mode = false;
        }


        /// <summary>
        /// Each accessor returns its element's own colour, or the plinth colour in fax mode. For
        /// example, after SetDefaultValues with fax_mode set to true, Section_color returns White
        /// instead of the GlobalSectionLineColor value.
        /// </summary>
        public Color Section_color()
        {
            if (fax_mode) return Section_plinth_pa.color;
            else return Section_pa.color;
        }

        public Color Section_door_color()
        {
            if (fax_mode) return Section_plinth_pa.color;
            else return Section_door_pa.color;
        }

        public Color Section_door_handle_color()
        {
            if (fax_mode) return Section_plinth_pa.color;
            else return Section_door_handle_pa.color;
        }

        public Color Module_color()
        {
            if (fax_mode) return Section_plinth_pa.color;
            else return Module_pa.color;
        }

        /// <summary>
        /// After SetDefaultValues, blinds, modules and sections all share the section colour, so
        /// outside fax mode Blind_color, Module_color and Section_color return the same value until
        /// one of them is changed.
        /// </summary>
        public Color Blind_color()
        {
            if (fax_mode) return Section_plinth_pa.color;
            else return Blind_pa.color;
        }
    }

    /// <summary>
    /// Stores the title-block primitives as a template that projects receive copies of.
    /// </summary>
    public class FrontViewGlobals : XPObject
    {

        public FrontViewGlobals(Session session) : base(session) { }


        /// <summary>
        /// Collection of primitives
        /// </summary>
        [Association("FrontViewGlobalsPrims", typeof(Prim)), Aggregated]
        public XPCollection Prims
        {
            get
            {
                // XPO fills this collection through the FrontViewGlobalsPrims association, and
                // because it is Aggregated, the primitives belong to this object.
                return GetCollection("Prims");
            }
        }

        /// <summary>
        /// Gives the project its own clone of each template primitive. Each clone is re-owned by
        /// the project, saved, and added with AddPrimWithoutSave; the project is saved once after
        /// the loop, and the template collection is left unchanged.
        /// </summary>
        public void SetProject(EngineeringProject proj)
        {
            foreach (Prim fp in Prims)
            {
                Prim primitive = fp.Clone();
                primitive.Owner = proj;
                primitive.Save();
                proj.AddPrimWithoutSave(primitive);
            }
            proj.Save();
        }

        /// <summary>
        /// возвращает примитивы
        /// </summary>
        public ArrayList GetPrims()
        {
            // Copies the collection into a new ArrayList, so a caller can loop over it while
            // removing items from Prims, as SetDefaultPrims does.
            ArrayList primitives = new ArrayList();
            foreach (Prim fp in Prims)
                primitives.Add(fp);

            return primitives;
        }

        /// <summary>
        /// Replaces the stored template with a fresh default title block. It loops over the
        /// GetPrims snapshot because DelPrim removes from Prims inside the loop. Each DelPrim and
        /// AddPrim call saves this object, so a reset saves once per removed and once per added
        /// primitive. Clones are stored, not the objects GetDefaultPrims returned.
        /// </summary>
        public void SetDefaultPrims(EngineeringSystem system)
        {
            ArrayList primitives = GetPrims();
            foreach (Prim p in primitives)
                DelPrim(p);

            primitives.Clear();

            ArrayList current_newprims = GetDefaultPrims(system);

            foreach (Prim p in current_newprims)
            {
                Prim prim = p.Clone();
                AddPrim(prim);
            }

            current_newprims.Clear();
        }

        /// <summary>
        /// Builds the default title block on sheet 0 inside a 410 × 285 frame at the origin. One
        /// base attribute is cloned into each primitive, so a change made to one primitive, such as
        /// right alignment, stays local to it. The block runs along the bottom edge at y 260–285:
        /// text_box1 spans x 210–410, and text_box0 spans x 130–210 to its left.
        /// </summary>
        public ArrayList GetDefaultPrims(EngineeringSystem system)
        {
            ArrayList primitives = new ArrayList();

            Prim_Attrib pa = (Prim_Attrib)FrontViewFactory.CreatePrimitive(Session, "Prim_Attrib");
            pa.color = Color.Black;
            pa.fill = false;
            pa.pen_width = 0.300f;
            pa.font = new Font("GOST type A", 12.0f);
            pa.align = Text_Align.al_left_bottom;
            pa.text_dir = Text_Dir.td_horizontal;

            Prim_Rect form_rect = (Prim_Rect)FrontViewFactory.CreatePrimitive(Session, "Prim_Rect");
            form_rect.pa = pa.Clone();
            form_rect.ref_point = new PointF(0.0f, 0.0f);
            form_rect.size = new SizeF(410.0f, 285.0f);
            form_rect.sheet = 0;
            primitives.Add(form_rect);

            Prim_Rect text_box1 = (Prim_Rect)FrontViewFactory.CreatePrimitive(Session, "Prim_Rect");
            text_box1.pa = pa.Clone();
            text_box1.ref_point = new PointF(210.0f, 260.0f);
            text_box1.size = new SizeF(200.0f, 25.0f);
            text_box1.sheet = 0;
            primitives.Add(text_box1);

            Prim_Rect text_box0 = (Prim_Rect)FrontViewFactory.CreatePrimitive(Session, "Prim_Rect");
            text_box0.pa = pa.Clone();
            text_box0.ref_point = new PointF(130.0f, 260.0f);
            text_box0.size = new SizeF(80.0f, 25.0f);
            text_box0.sheet = 0;
            primitives.Add(text_box0);

            // The logo is inset 2.5 on every side of text_box0, covering x 132.5–207.5 and y
            // 262.5–282.5; its image file name comes from the system.
            Prim_Bitmap logo = (Prim_Bitmap)FrontViewFactory.CreatePrimitive(Session, "Prim_Bitmap");
            logo.pa = pa.Clone();
            logo.ref_point = new PointF(132.5f, 262.5f);
            logo.size = new SizeF(75.0f, 20.0f);
            logo.sheet = 0;
            logo.file_name = system.SystemLogoFilename;
            primitives.Add(logo);

            // A zero width makes line0 vertical, splitting text_box1 at x 360 over its full
            // 25-unit height. Line1 has zero height and divides the box at y 275 into a 15-high
            // upper row and a 10-high lower row.
            Prim_Line line0 = (Prim_Line)FrontViewFactory.CreatePrimitive(Session, "Prim_Line");
            line0.pa = pa.Clone();
            line0.ref_point = new PointF(360.0f, 260.0f);
            line0.size = new SizeF(0.0f, 25.0f);
            line0.sheet = 0;
            primitives.Add(line0);

            Prim_Line line1 = (Prim_Line)FrontViewFactory.CreatePrimitive(Session, "Prim_Line");
            line1.pa = pa.Clone();
            line1.ref_point = new PointF(210.0f, 275.0f);
            line1.size = new SizeF(200.0f, 0.0f);
            line1.sheet = 0;
            primitives.Add(line1);

            // Labels start 5 units right of a divider, at x 365 after line0 or x 215 after the box
            // edge at 210; each caption passes through Translator.Translate and gets ": "
            // appended.
            Prim_Text text = (Prim_Text)FrontViewFactory.CreatePrimitive(Session, "Prim_Text");
            text.pa = pa.Clone();
            text.ref_point = new PointF(365.0f, 267.5f);
            text.size = new SizeF(0.0f, 0.0f);
            text.text = Translator.Translate("Разработал") + ": ";
            text.sheet = 0;
            primitives.Add(text);

            Prim_Text text_lastname = (Prim_Text)FrontViewFactory.CreatePrimitive(Session, "Prim_Text");
            text_lastname.pa = pa.Clone();
            // Right alignment is set on this primitive's own cloned attribute, so text anchored at
            // x 405 ends 5 units short of the frame edge without affecting the other primitives.
            text_lastname.pa.align = Text_Align.al_right_bottom;
            text_lastname.ref_point = new PointF(405.0f, 267.5f);
            text_lastname.size = new SizeF(0.0f, 0.0f);
            // The text is a $(...) token rather than a literal name; OrderedTo.LastName and
            // SheetNumber below use the same form.
            text_lastname.text = "$(OrderedBy.LastName)";
            text_lastname.sheet = 0;
            primitives.Add(text_lastname);

            Prim_Text text1 = (Prim_Text)FrontViewFactory.CreatePrimitive(Session, "Prim_Text");
            text1.pa = pa.Clone();
            text1.ref_point = new PointF(365.0f, 272.5f);
            text1.size = new SizeF(0.0f, 0.0f);
            text1.text = Translator.Translate("Проверил") + ": ";
            text1.sheet = 0;
            primitives.Add(text1);

            Prim_Text text1_lastname = (Prim_Text)FrontViewFactory.CreatePrimitive(Session, "Prim_Text");
            text1_lastname.pa = pa.Clone();
            text1_lastname.pa.align = Text_Align.al_right_bottom;
            text1_lastname.ref_point = new PointF(405.0f, 272.5f);
            text1_lastname.size = new SizeF(0.0f, 0.0f);
            text1_lastname.text = "$(OrderedTo.LastName)";
            text1_lastname.sheet = 0;
            primitives.Add(text1_lastname);

            Prim_Text text2 = (Prim_Text)FrontViewFactory.CreatePrimitive(Session, "Prim_Text");
            text2.pa = pa.Clone();
            text2.ref_point = new PointF(215.0f, 267.5f);
            text2.size = new SizeF(0.0f, 0.0f);
            text2.text = Translator.Translate("Раздел") + ": ";
            text2.sheet = 0;
            primitives.Add(text2);

            Prim_Text text3 = (Prim_Text)FrontViewFactory.CreatePrimitive(Session, "Prim_Text");
            text3.pa = pa.Clone();
            text3.ref_point = new PointF(215.0f, 272.5f);
            text3.size = new SizeF(0.0f, 0.0f);
            text3.text = Translator.Translate("Общий вид") + ": ";
            text3.sheet = 0;
            primitives.Add(text3);

            Prim_Text text5 = (Prim_Text)FrontViewFactory.CreatePrimitive(Session, "Prim_Text");
            text5.pa = pa.Clone();
            // The sheet label sits in the lower row at y 282.5, while the other labels use y 267.5
            // and 272.5 in the upper row.
            text5.ref_point = new PointF(365.0f, 282.5f);
            text5.size = new SizeF(0.0f, 0.0f);
            text5.text = Translator.Translate("Лист") + ": ";
            text5.sheet = 0;
            primitives.Add(text5);

            Prim_Text text6 = (Prim_Text)FrontViewFactory.CreatePrimitive(Session, "Prim_Text");
            text6.pa = pa.Clone();
            text6.pa.align = Text_Align.al_right_bottom;
            text6.ref_point = new PointF(405.0f, 282.5f);
            text6.size = new SizeF(0.0f, 0.0f);
            text6.text = "$(SheetNumber)";
            text6.sheet = 0;
            primitives.Add(text6);

            return primitives;
        }

        /// <summary>
        /// AddPrim and DelPrim each save this object right after changing the collection.
        /// </summary>
        public void AddPrim(Prim prim)
        {
            Prims.Add(prim);
            Save();
        }

        public void DelPrim(Prim prim)
        {
            Prims.Remove(prim);
            Save();
        }
    }
}
