/*
 * Converts a drawing picture into a CAD model and writes it out as a DXF or DWG file. The static
 * Export builds a licensed instance, calls ExportLayer to put the picture's elements on one named
 * layer, then calls ExportSave. ExportLayer stores the picture, which the point converters and the
 * shape exporters read for page height and displayed styles. exportElement walks the element tree:
 * composites become named blocks that are exported recursively and inserted into their parent, and
 * leaf shapes are dispatched by exact type name to per-shape exporters. Each shape exporter
 * returns an outline entity and may hand back a fill hatch through an out parameter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;

using System.Drawing;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using System.Xml.Serialization;
using WW.Math;
using WW.Cad.IO;

namespace Configurator.Business
{
    /// <summary>
    /// Holds one CAD model that grows across ExportLayer calls, together with the block-name and
    /// text-style registries that keep names unique within that model.
    /// </summary>
    [LicenseProvider(typeof(ConfiguratorLicenseProvider))]
    public class ExportDXFServices
    {
        /// <summary>
        /// Picture being exported; it must be set by ExportLayer before any GetPoint call, because
        /// those calls read its Height.
        /// </summary>
        Picture m_picture;
        /// <summary>
        /// Model that collects every layer, block, text style and entity until ExportSave writes
        /// it.
        /// </summary>
        WW.Cad.Model.DxfModel m_model;

        /// <summary>
        /// Set of block names already used in the model; only the keys matter and every value is an
        /// empty string.
        /// </summary>
        Dictionary<string, string> m_blcok_names;
        /// <summary>
        /// Caches one text style per font face name so each face is added to the model's TextStyles
        /// only once.
        /// </summary>
        Dictionary<string, WW.Cad.Model.Tables.DxfTextStyle> m_text_styles;

        /// <summary>
        /// Suffix counter shared by all generated block names, whether the name was empty or a
        /// duplicate.
        /// </summary>
        int m_block_nr = 1;


        /// <summary>
        /// LicenseManager.Validate throws when no valid license is granted, so no instance exists
        /// without one.
        /// </summary>
        public ExportDXFServices()
        {
            LicenseManager.Validate(typeof(ExportDXFServices));
            Global.SetAppDir(); 
            m_block_nr = 1;
            // The model is created empty with its output version fixed; all later exports add to
            // this one instance.
            m_model = new WW.Cad.Model.DxfModel(WW.Cad.Model.DxfVersion.AutoCad2013);
            m_blcok_names = new Dictionary<string, string>();
            m_text_styles = new Dictionary<string, WW.Cad.Model.Tables.DxfTextStyle>();
        }

        /// <summary>
        /// Flips Y so that the picture's top-down page coordinates become Y-up CAD coordinates;
        /// with Height 100, the point (10, 30) maps to (10, 70, 0).
        /// </summary>
        public Point3D GetPoint3D(float x, float y)
        {
            Point3D p = new Point3D(x, m_picture.Height -y, 0);
            return p;
        }

        public Point3D GetPoint3D(Vector v)
        {
            Point3D p = new Point3D(v.X, m_picture.Height - v.Y, 0);
            return p;
        }

        public Point2D GetPoint2D(float x, float y)
        {
            Point2D p = new Point2D(x, m_picture.Height - y);
            return p;
        }

        public Point2D GetPoint2D(Vector v)
        {
            Point2D p = new Point2D(v.X, m_picture.Height - v.Y);
            return p;
        }

        /// <summary>
        /// Drops Z without flipping, because the Point3D it receives has already gone through a
        /// flipping converter.
        /// </summary>
        public Point2D GetPoint2D(Point3D p3)
        {
            Point2D p = new Point2D(p3.X, p3.Y);
            return p;
        }

        /// <summary>
        /// Returns a block name not yet in m_blcok_names and records it. A null or empty name
        /// becomes "BL_" plus the counter, and a taken name gets "_" plus the counter until it is
        /// free. Trace starting with the counter at 1: an empty name gives BL_001 and the counter
        /// goes to 2; "Door" is free and is kept; a second "Door" becomes Door_002. The
        /// do/while(false) body runs exactly once.
        /// </summary>
        private string normalizeBlockName(string source_name)
        {
            string result = "";
            string base_name;

            do
            {
                result = source_name;
                base_name = source_name;
                // Empty names draw a number right away, so two unnamed composites never collide.
                if (base_name == null || base_name.Length == 0)
                {
                    base_name = "BL" ;
                    result = base_name + "_" + m_block_nr.ToString("000");
                    m_block_nr++;
                }

                // Numbers are padded to three digits; past 999 the suffix simply grows longer.
                while (m_blcok_names.ContainsKey(result))
                {
                    result = base_name + "_" + m_block_nr.ToString("000");
                    m_block_nr++;
                }
                m_blcok_names.Add(result, "");

            } while(false);

            return result;
        }


        #region Export

        /// <summary>
        /// Returns true and sets color only for the fill kinds it recognises; otherwise color is
        /// left as the placeholder and the caller creates no hatch. Types are matched by exact full
        /// name, so a subclass of a listed fill does not match.
        /// </summary>
        bool getFillColor(Belvefen.Drawing.Styles.Fill fill, out System.Drawing.Color color)
        {
            bool result = false;
            color = System.Drawing.Color.Tomato;

            do
            {
                // A missing fill means no hatch.
                if (fill == null) break;
            
                if (fill.GetType().FullName == "Belvefen.Drawing.Styles.SolidFill")
                { 
                    SolidFill sf = (SolidFill)fill;
                    // Solid fills with opacity of 0.5 or less count as unfilled, so mostly
                    // transparent shapes get no hatch.
                    if(sf.Opacity <= 0.5)
                        break;

                    color = sf.Color;

                    result = true;
                    break;
                }

                // Both fill kinds are read as a GradientFill and take only its start color, so a
                // gradient is exported as a single solid color.
                if (fill.GetType().FullName == "Belvefen.Drawing.Styles.VisibilityFlagSolidFill" ||
                        fill.GetType().FullName == "Belvefen.Drawing.Styles.GradientFill")
                {
                    GradientFill sf = (GradientFill)fill;

                    color = sf.StartColor;

                    result = true;
                    break;
                }

                // A hatch pattern is reduced to its background color; the pattern lines are not
                // exported.
                if (fill.GetType().FullName == "Belvefen.Drawing.Styles.HatchFill")
                {
                    HatchFill sf = (HatchFill)fill;

                    color = sf.BackgroundColor;

                    result = true;
                    break;
                }
            
            } while (false);
            return result;
        }

        /// <summary>
        /// Returns the outline polyline, or null, and passes back a hatch through entity. A hatch
        /// is made only when the fill color is recognised and DrawAction is FillingAndStrokingSame
        /// or FillingAndStroking. An outline is made only for FillingAndStrokingSame or Stroking.
        /// Any exception is swallowed: the return value is then null, and entity keeps a hatch that
        /// was already built.
        /// </summary>
        private WW.Cad.Model.Entities.DxfEntity exportRectangle(Belvefen.Drawing.Shape s, out WW.Cad.Model.Entities.DxfEntity entity)
        {
            WW.Cad.Model.Entities.DxfEntity dh = null;
            entity = null;
            try
            {
                // A shape of the wrong type throws here, and the catch below turns that into null
                // results.
                Belvefen.Drawing.Rectangle r = (Belvefen.Drawing.Rectangle)s;
                if (r != null)
                {
                    // Five vertices with LeftTop repeated at the end close the loop. Each corner
                    // is mapped to page space and then Y-flipped, so rotation and scaling from the
                    // element transform are carried over.
                    Point2D[] vertes = 
                        new Point2D[]
                    {
                        GetPoint2D(r.PointElementToPage(r.LeftTop)), 
                        GetPoint2D(r.PointElementToPage(r.RightTop)),
                        GetPoint2D(r.PointElementToPage(r.RightBottom)),
                        GetPoint2D(r.PointElementToPage(r.LeftBottom)), 
                        GetPoint2D(r.PointElementToPage(r.LeftTop))
                    };

                    // The displayed fill, stroke and text appearance are resolved against the
                    // picture, so styles inherited from it are used.
                    Fill f = r.GetDisplayedFill(m_picture);

                    System.Drawing.Color c = System.Drawing.Color.Tomato;
                    if (getFillColor(f, out c))
                    {
                        // FillingAndStroking yields only the hatch here, since the outline branch
                        // below does not list it.
                        if (r.DrawAction == ShapeDrawAction.FillingAndStrokingSame || r.DrawAction == ShapeDrawAction.FillingAndStroking)
                        {
                            WW.Cad.Model.Entities.DxfHatch hatch = new WW.Cad.Model.Entities.DxfHatch();
                            hatch.Color = c;

                            WW.Cad.Model.Entities.DxfHatch.BoundaryPath bp = new WW.Cad.Model.Entities.DxfHatch.BoundaryPath();
                            WW.Cad.Model.Entities.DxfHatch.BoundaryPath.Polyline pl = new WW.Cad.Model.Entities.DxfHatch.BoundaryPath.Polyline(vertes);
                            bp.PolylineData = pl;

                            hatch.BoundaryPaths.Add(bp);

                            entity = (WW.Cad.Model.Entities.DxfEntity)hatch;
                        }
                    }
                    //添加线
                    if (r.DrawAction == ShapeDrawAction.FillingAndStrokingSame || r.DrawAction == ShapeDrawAction.Stroking)
                    {
                        // Outline color is chosen by precedence: black by default, then the text
                        // appearance color, then the stroke color, with the last one present
                        // taking effect.
                        WW.Cad.Model.Entities.DxfPolyline2D dhp = new WW.Cad.Model.Entities.DxfPolyline2D(System.Drawing.Color.Black, vertes);

                        TextAppearance ta = r.GetDisplayedTextAppearance(m_picture);

                        if (ta != null)
                            dhp.Color = ta.Color;
                        // Line weight defaults to 5; a stroke of zero width sets it to 0, and
                        // other stroke widths leave it at 5.
                        dhp.LineWeight = (short)5;

                        Stroke stk = r.GetDisplayedStroke(m_picture);
                        if (stk != null)
                        {
                            if (stk.Width == 0)
                                dhp.LineWeight = 0;
                            dhp.Color = stk.Color;
                        }

                        dh = dhp;
                    }
                }
            }
            catch { }
            // The hatch is not returned here; the caller reads it from the out parameter and adds
            // it before this outline.
            return dh;
        }

        /// <summary>
        /// Works like exportRectangle, but the vertices come from the polyline's point list in
        /// their stored order.
        /// </summary>
        private WW.Cad.Model.Entities.DxfEntity exportPolyline(Belvefen.Drawing.Shape s, out WW.Cad.Model.Entities.DxfEntity entity)
        {
            WW.Cad.Model.Entities.DxfEntity dh = null;
            entity = null;

            try
            {
                Belvefen.Drawing.Polyline r = (Belvefen.Drawing.Polyline)s;
                if (r != null)
                {
                    int len = r.Points.Count;
                    bool need_add = false;
                    // A closed polyline gets one extra slot so the first point can be repeated at
                    // the end; three closed points give four vertices, the last equal to the
                    // first.
                    if (r.Closed)
                    {
                        len++; need_add = true;
                    }

                    Point2D[] vertes = new Point2D[len];

                    int i = 0;

                    foreach (Belvefen.Drawing.Vector v in r.Points)
                    {
                        vertes[i++] = GetPoint2D(r.PointElementToPage(v));
                    }

                    // After the loop, i equals Points.Count, which is the extra slot reserved
                    // above.
                    if (need_add)
                    {
                        vertes[i] = GetPoint2D(r.PointElementToPage(r.Points[0]));
                    }

                    Fill f = r.GetDisplayedFill(m_picture);

                    System.Drawing.Color c = System.Drawing.Color.Tomato;
                    if (getFillColor(f, out c))
                    {
                        if (r.DrawAction == ShapeDrawAction.FillingAndStrokingSame || r.DrawAction == ShapeDrawAction.FillingAndStroking)
                        {
                            WW.Cad.Model.Entities.DxfHatch hatch = new WW.Cad.Model.Entities.DxfHatch();
                            hatch.Color = c;

                            WW.Cad.Model.Entities.DxfHatch.BoundaryPath bp = new WW.Cad.Model.Entities.DxfHatch.BoundaryPath();
                            WW.Cad.Model.Entities.DxfHatch.BoundaryPath.Polyline pl = new WW.Cad.Model.Entities.DxfHatch.BoundaryPath.Polyline(vertes);
                            bp.PolylineData = pl;

                            hatch.BoundaryPaths.Add(bp);

                            entity = (WW.Cad.Model.Entities.DxfEntity)hatch;
                        }
                    }
                    //添加线
                    if (r.DrawAction == ShapeDrawAction.FillingAndStrokingSame || r.DrawAction == ShapeDrawAction.Stroking)
                    {
                        WW.Cad.Model.Entities.DxfPolyline2D dhp = new WW.Cad.Model.Entities.DxfPolyline2D(System.Drawing.Color.Black, vertes);

                        TextAppearance ta = r.GetDisplayedTextAppearance(m_picture);

                        if (ta != null)
                            dhp.Color = ta.Color;
                        dhp.LineWeight = (short)5;

                        Stroke stk = r.GetDisplayedStroke(m_picture);

                        if (stk != null)
                        {
                            if (stk.Width == 0)
                                dhp.LineWeight = 0;
                            dhp.Color = stk.Color;
                        }

                        dh = dhp;
                    }
                }
            }
            catch { }
            return dh;
        }

        /// <summary>
        /// Same flow as exportPolyline. The spline's points are joined by straight segments, both
        /// in the outline polyline and in the hatch boundary, so no curve is fitted.
        /// </summary>
        private WW.Cad.Model.Entities.DxfEntity exportSpline(Belvefen.Drawing.Shape s, out WW.Cad.Model.Entities.DxfEntity entity)
        {
            WW.Cad.Model.Entities.DxfEntity dh = null;
            entity = null;

            try
            {
                Belvefen.Drawing.Spline r = (Belvefen.Drawing.Spline)s;
                if (r != null)
                {
                    int len = r.Points.Count;
                    bool need_add = false;
                    if (r.Closed)
                    {
                        len++; need_add = true;
                    }

                    // Closed splines repeat their first point at index Points.Count, just as
                    // closed polylines do.
                    Point2D[] vertes =new Point2D[len] ;

                    int i = 0;

                    foreach (Vector v in r.Points)
                    {
                        vertes[i++] = GetPoint2D(r.PointElementToPage(v));
                    }

                    if (need_add)
                    {
                        vertes[i] = GetPoint2D(r.PointElementToPage(r.Points[0]));
                    }

                    Fill f = r.GetDisplayedFill(m_picture);

                    System.Drawing.Color c = System.Drawing.Color.Tomato;
                    if (getFillColor(f, out c))
                    {
                        if (r.DrawAction == ShapeDrawAction.FillingAndStrokingSame || r.DrawAction == ShapeDrawAction.FillingAndStroking)
                        {
                            WW.Cad.Model.Entities.DxfHatch hatch = new WW.Cad.Model.Entities.DxfHatch();
                            hatch.Color = c;

                            WW.Cad.Model.Entities.DxfHatch.BoundaryPath bp = new WW.Cad.Model.Entities.DxfHatch.BoundaryPath();
                            WW.Cad.Model.Entities.DxfHatch.BoundaryPath.Polyline pl = new WW.Cad.Model.Entities.DxfHatch.BoundaryPath.Polyline(vertes);
                            bp.PolylineData = pl;
                            
                            hatch.BoundaryPaths.Add(bp);

                            entity = (WW.Cad.Model.Entities.DxfEntity)hatch;
                        }
                    }
                    //添加线
                    if (r.DrawAction == ShapeDrawAction.FillingAndStrokingSame || r.DrawAction == ShapeDrawAction.Stroking)
                    {
                        WW.Cad.Model.Entities.DxfPolyline2D dhp = new WW.Cad.Model.Entities.DxfPolyline2D(System.Drawing.Color.Black, vertes);

                        TextAppearance ta = r.GetDisplayedTextAppearance(m_picture);
                        if (ta != null)
                            dhp.Color = ta.Color;
                        dhp.LineWeight = (short)5;

                        Stroke stk = r.GetDisplayedStroke(m_picture);
                        if (stk != null)
                        {
                            if (stk.Width == 0)
                                dhp.LineWeight = 0;
                            dhp.Color = stk.Color;
                        }

                        dh = dhp;
                    }
                }
            }
            catch { }
            return dh;
        }

        /// <summary>
        /// Exports an ellipse as a DXF ellipse outline and, when it is filled, a hatch with one
        /// elliptical edge. Both are built from the same center, major-axis vector and
        /// minor-to-major ratio.
        /// </summary>
        private WW.Cad.Model.Entities.DxfEntity exportEllipse(Belvefen.Drawing.Shape s, out WW.Cad.Model.Entities.DxfEntity entity)
        {
            WW.Cad.Model.Entities.DxfEntity dh = null;
            entity = null;

            try
            {
                Belvefen.Drawing.Ellipse r = (Belvefen.Drawing.Ellipse)s;
                if (r != null)
                {
                    Point3D center = GetPoint3D(r.PointElementToPage(r.Center));
                    
                    float long_axle;
                    float short_axle;
                    // The longer of Width and Height is the major axis; when the two are equal,
                    // Width is used.
                    if (r.Height > r.Width)
                    {
                        long_axle = r.Height;
                        short_axle = r.Width;
                    }
                    else { long_axle = r.Width; short_axle = r.Height; }

                    // Picks the end of the major axis in element space: half the height above the
                    // center for a tall ellipse, otherwise half the width to its right. For a 40
                    // by 20 ellipse centered at (0, 0) this is (20, 0), and the ratio becomes
                    // 20/40 = 0.5.
                    Vector longvector = r.Height > r.Width ? new Vector(r.Center.X, r.Center.Y + long_axle / 2) : new Vector(r.Center.X + long_axle / 2, r.Center.Y);
                    Point3D longpt = GetPoint3D(r.PointElementToPage(longvector));

                    Vector shortvector = new Vector(r.Width / 2, 0f);
                    Vector orivector = new Vector(0f, 0f);

                    Point3D shortpt = GetPoint3D(r.PointElementToPage(shortvector));
                    Point3D oripoit = GetPoint3D(r.PointElementToPage(orivector));

                    // The major axis is taken as a vector from the mapped center to the mapped
                    // axis end, so the page rotation and the Y flip are part of its direction.
                    Vector3D majorAxisVector = Point3D.Subtract(longpt, center);
                    
                    Vector3D shortVector = new Vector3D(majorAxisVector.GetLength(), 0, 0);
                    
                    Fill f = r.GetDisplayedFill(m_picture);

                    System.Drawing.Color c = System.Drawing.Color.Tomato;
                    if (getFillColor(f, out c))
                    {
                        if (r.DrawAction == ShapeDrawAction.FillingAndStrokingSame || r.DrawAction == ShapeDrawAction.FillingAndStroking)
                        {
                            WW.Cad.Model.Entities.DxfHatch hatch = new WW.Cad.Model.Entities.DxfHatch();
                            hatch.Color = c;

                            WW.Cad.Model.Entities.DxfHatch.BoundaryPath bp = new WW.Cad.Model.Entities.DxfHatch.BoundaryPath();
                            WW.Cad.Model.Entities.DxfHatch.BoundaryPath.EllipseEdge pl = new WW.Cad.Model.Entities.DxfHatch.BoundaryPath.EllipseEdge();

                            // Hatch edges are 2D, so the center loses its Z; the axis end point is
                            // stored relative to the center, not as an absolute point.
                            pl.Center = GetPoint2D(center);
                            pl.MajorAxisEndPoint = new Vector2D(majorAxisVector.X, majorAxisVector.Y);
                            // The ratio comes from the unmapped Width and Height, so it does not
                            // follow any scaling in the element-to-page transform.
                            pl.MinorToMajorRatio = (double)short_axle / (double)long_axle;
                            pl.StartAngle = 0;
                            // Hatch ellipse angles are in radians. This value is about 2π, a full
                            // turn.
                            pl.EndAngle = 360 * 3.1415926535 / 180f;

                            bp.Edges.Add(pl);

                            hatch.BoundaryPaths.Add(bp);

                            entity = (WW.Cad.Model.Entities.DxfEntity)hatch;
                        }
                    }
                    //添加线
                    if (r.DrawAction == ShapeDrawAction.FillingAndStrokingSame || r.DrawAction == ShapeDrawAction.Stroking)
                    {
                        // The outline uses the same center, axis and ratio as the hatch edge, so
                        // the two line up.
                        WW.Cad.Model.Entities.DxfEllipse hatch = new WW.Cad.Model.Entities.DxfEllipse(center, majorAxisVector, (double)short_axle / (double)long_axle);
                        TextAppearance ta = r.GetDisplayedTextAppearance(m_picture);

                        if (ta != null)
                            hatch.Color = ta.Color;
                        hatch.LineWeight = (short)5;

                        Stroke stk = r.GetDisplayedStroke(m_picture);

                        if (stk != null)
                        {
                            if (stk.Width == 0) 
                                hatch.LineWeight = 0;
                            hatch.Color = stk.Color;
                        }
                        dh = hatch;
                    }
                }
            }
            catch { }
            return dh;
        }

        /// <summary>
        /// Exports a point text as a single-line DXF text, taking style, height, alignment, slant
        /// and rotation from the element transform and the displayed text appearance. Returns null
        /// for any other shape or when an exception is thrown inside the try.
        /// </summary>
        WW.Cad.Model.Entities.DxfEntity exportText(Belvefen.Drawing.Shape s)
        {
            WW.Cad.Model.Entities.DxfEntity result = null;

            FMatrix ep;

            // The matrix and its decomposition are computed outside the try, so exceptions from
            // them reach the caller.
            ep = s.GetElementToPageMatrix();
            Transformation tf=new Transformation ( ep,new Vector());

            try
            {
                PointText r = (PointText)s;
                if (r != null)
                {
                    Point3D start = GetPoint3D(r.PointElementToPage(r.Location));
                    WW.Cad.Model.Entities.DxfText text = new WW.Cad.Model.Entities.DxfText(r.Text, start);
                    
                    TextAppearance ta = r.GetDisplayedTextAppearance(m_picture);
                    if (ta != null)
                    {
                        if (!string.IsNullOrEmpty( ta.FaceName)) 
                        { 
                            WW.Cad.Model.Tables.DxfTextStyle te = null;
                            // A face seen for the first time gets a style named after it, with the
                            // face name plus ".ttf" as its font file. The style is registered in
                            // both the model and the cache so later texts reuse it.
                            if (!m_text_styles.ContainsKey(ta.FaceName))
                            {
                                te = new WW.Cad.Model.Tables.DxfTextStyle(ta.FaceName, ta.FaceName + ".ttf");
                                m_model.TextStyles.Add(te);
                                m_text_styles.Add(ta.FaceName, te);
                            }
                            else m_text_styles.TryGetValue(ta.FaceName,out te);

                            if(te !=null)
                                text.Style = te;
                        }

                        // Height follows the element's vertical scale; a size of 10 with a Y scale
                        // of 2 gives a height of 20.
                        text.Height = (double)(ta.Size * tf.Scaling.Y);
                        text.Color = ta.Color;

                        // Maps Near, Center and Far to Left, Middle and Right. Any other value
                        // leaves the DXF default in place.
                        switch (ta.HorizontalAlignment)
                        {
                        case System.Drawing.StringAlignment.Near :
                            text.HorizontalAlignment = WW.Cad.Model.Entities.TextHorizontalAlignment.Left;
                            break;
                        case System.Drawing.StringAlignment.Center:
                            text.HorizontalAlignment = WW.Cad.Model.Entities.TextHorizontalAlignment.Middle;
                            // DXF positions justified text by its second alignment point, so
                            // setting it equal to the first keeps the text anchored at the mapped
                            // location.
                            text.AlignmentPoint2 = text.AlignmentPoint1;
                            break;
                        case System.Drawing.StringAlignment.Far:
                            text.HorizontalAlignment = WW.Cad.Model.Entities.TextHorizontalAlignment.Right;
                            text.AlignmentPoint2 = text.AlignmentPoint1;
                            break;
                        }

                       // Near maps to Top, Center to Middle and Far to Bottom; each of them also
                       // copies the first alignment point into the second.
                       switch (ta.VerticalAlignment)
                        {
                        case System.Drawing.StringAlignment.Near :
                            text.VerticalAlignment = WW.Cad.Model.Entities.TextVerticalAlignment.Top;
                            text.AlignmentPoint2 = text.AlignmentPoint1;
                            break;
                        case System.Drawing.StringAlignment.Center:
                            text.VerticalAlignment = WW.Cad.Model.Entities.TextVerticalAlignment.Middle;
                            text.AlignmentPoint2 = text.AlignmentPoint1;
                            break;
                        case System.Drawing.StringAlignment .Far:
                            text.VerticalAlignment = WW.Cad.Model.Entities.TextVerticalAlignment.Bottom;
                            text.AlignmentPoint2 = text.AlignmentPoint1;
                            break;
                        }

                        // Italic text is slanted by 15 degrees, given in radians (about 0.2618).
                        if (ta.Italic)
                            text.ObliqueAngle = 15*3.1415926535/180;
                    }

                    // Degrees become radians, and the sign is flipped because the Y flip reverses
                    // the direction of turning; a rotation of 90 degrees becomes about -1.5708.
                    text.Rotation = -tf.Rotation * 3.1415926535/180;
                    result = text;
                }
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Adds one element to the given block, or to model space when block is null, on the given
        /// layer. A composite becomes a block holding its children, so nested composites become
        /// blocks inserted inside blocks. The returned value stays 0 on every path.
        /// </summary>
        private int exportElement(Belvefen.Drawing.Element a, WW.Cad.Model.Tables.DxfLayer layer , WW.Cad.Model.DxfBlock block)
        { 
            int result = 0;

            do { 
                // Hidden elements are skipped, and for a composite this skips the whole subtree.
                if (!a.Visible) break;

                if (a.IsComposite)
                {
                    // The block name must be unique in the model, so it comes from
                    // normalizeBlockName, which renames empty or repeated element names.
                    string blockname = normalizeBlockName(a.Name);

                    WW.Cad.Model.DxfBlock b_new = new WW.Cad.Model.DxfBlock(blockname);

                    // Children are exported into the new block first, so it is complete before it
                    // is added to the model.
                    foreach (Belvefen.Drawing.Element n in ((Belvefen.Drawing.Composite)a).Elements)
                        result = exportElement(n, layer, b_new);
                    
                    m_model.Blocks.Add(b_new);
                    // The insert sits at the origin with no transform, since the child coordinates
                    // were already mapped to page space by the shape exporters.
                    WW.Cad.Model.Entities.DxfInsert insert_block = new WW.Cad.Model.Entities.DxfInsert(b_new, new Point3D(0, 0, 0));
                    insert_block.Layer = layer;

                    if (block != null)
                        block.Entities.Add(insert_block);
                    else m_model.Entities.Add(insert_block);
                }

                else
                {
                    Type t = a.GetType();

                    WW.Cad.Model.Entities.DxfEntity entity=null;
                    WW.Cad.Model.Entities.DxfEntity entity_hatch = null;

                    // Types are matched by exact full name; element types that are not listed here
                    // produce no entity at all.
                    if (t.FullName == "Belvefen.Drawing.Rectangle")
                        entity = exportRectangle((Belvefen.Drawing.Shape)a,out entity_hatch );
                    else if (t.FullName == "Belvefen.Drawing.Polyline")
                        entity = exportPolyline((Belvefen.Drawing.Polyline)a, out entity_hatch);
                    else if (t.FullName == "Belvefen.Drawing.Spline")
                        entity = exportSpline((Belvefen.Drawing.Spline)a, out entity_hatch);
                    else if (t.FullName == "Belvefen.Drawing.Ellipse")
                        entity = exportEllipse((Belvefen.Drawing.Shape)a,out entity_hatch);
                    else if (t.FullName == "Belvefen.Drawing.PointText")
                        entity = exportText((Belvefen.Drawing.Shape)a);
                    
                    //添加到图纸
                    if (entity_hatch != null)
                    {
                        // The hatch is added before the outline, so in the entity list the fill
                        // comes first and the stroke after it.
                        entity_hatch.Layer = layer;
                        if (block != null) 
                            block.Entities.Add(entity_hatch);
                        else m_model.Entities.Add(entity_hatch);
                    }
                    
                    if (entity != null)
                    {
                        entity.Layer = layer;
                        if (block != null)
                            block.Entities.Add(entity);
                        else m_model.Entities.Add(entity);
                    }
                }
            }
            while (false);

            return result;
        }

        /// <summary>
        /// Adds a new layer with the given name to the shared model and exports every top-level
        /// element of the picture onto it. The picture becomes the current one for coordinate
        /// flipping and style lookup. It can be called more than once to add several pictures to
        /// one model, and block names stay unique across those calls.
        /// </summary>
        public int ExportLayer(Picture picture, string layer_name)
        {
            int result = 0;
            // This must be set before the elements are exported, because every GetPoint call and
            // every displayed-style lookup reads m_picture.
            m_picture = picture;
            
            WW.Cad.Model.Tables.DxfLayer layer=new WW.Cad.Model.Tables.DxfLayer (layer_name);
            m_model.Layers.Add(layer);

            foreach (Belvefen.Drawing.Element a in m_picture.Elements)
                result = exportElement (a, layer, null);
            
            return result;
        }

        /// <summary>
        /// Writes the accumulated model; the return value is always 0 and says nothing about
        /// whether the write worked.
        /// </summary>
        public int ExportSave(string filename)
        {
            int result = 0;

            filename = filename.Trim();

            // A name that is empty after trimming writes nothing. A last character of 'f' or 'F'
            // selects DXF output (for example "plan.dxf"); any other ending, such as "plan.dwg",
            // selects DWG.
            if (filename.Length > 0)
                if (filename[filename.Length - 1] == 'f' || filename[filename.Length - 1] == 'F')
                    WW.Cad.IO.DxfWriter.Write(filename, m_model, false);
                else  WW.Cad.IO.DwgWriter.Write(filename, m_model);

            return result;
        }

        /// <summary>
        /// Convenience path that exports one picture onto a single fixed layer of a fresh model and
        /// saves it to filename.
        /// </summary>
        public static void Export(Picture picture, string filename)
        { 
            // A null picture writes no file at all.
            if(picture==null) return ;
            ExportDXFServices ds=new ExportDXFServices ();
            ds.ExportLayer (picture,"LABEL-TEXT");
            ds.ExportSave (filename);
        }
        #endregion Export
    }
}
