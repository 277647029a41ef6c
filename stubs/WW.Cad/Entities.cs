// Stand-in for the WW.Cad / WW.Math CAD library, written for this project: the entities that 013
// ExportDXFServices adds, each able to write itself as DXF groups. Angles are held in radians and
// written in degrees, as DXF wants.
using System;
using System.Collections.Generic;
using System.Drawing;
using WW.Cad.IO;
using WW.Cad.Model.Tables;
using WW.Math;

namespace WW.Cad.Model.Entities
{
    public enum TextHorizontalAlignment
    {
        Left,
        Middle,
        Right
    }

    public enum TextVerticalAlignment
    {
        Baseline,
        Bottom,
        Middle,
        Top
    }

    public abstract class DxfEntity
    {
        private Color? color;
        private DxfLayer layer;

        public Color Color
        {
            set { color = value; }
        }

        public DxfLayer Layer
        {
            set { layer = value; }
        }

        internal abstract void Write(DxfOutput output);

        // The groups every entity starts with: kind, handle, layer, colour and line weight.
        internal void WriteCommon(DxfOutput output, string kind, short? lineWeight)
        {
            output.Write(0, kind);
            output.Write(5, output.NextHandle());
            output.Write(100, "AcDbEntity");
            output.Write(8, layer == null ? "0" : layer.Name);
            if (color != null)
            {
                output.Write(62, DxfOutput.NearestColorIndex(color.Value));
                output.Write(420, (color.Value.R << 16) | (color.Value.G << 8) | color.Value.B);
            }
            if (lineWeight != null)
                output.Write(370, lineWeight.Value);
        }
    }

    /// <summary>An open or closed outline through points (LWPOLYLINE).</summary>
    public class DxfPolyline2D : DxfEntity
    {
        private readonly Point2D[] vertices;
        private short? lineWeight;

        public DxfPolyline2D(Color color, params Point2D[] vertices)
        {
            Color = color;
            this.vertices = vertices;
        }

        /// <summary>In hundredths of a millimetre.</summary>
        public short LineWeight
        {
            set { lineWeight = value; }
        }

        internal override void Write(DxfOutput output)
        {
            WriteCommon(output, "LWPOLYLINE", lineWeight);
            output.Write(100, "AcDbPolyline");
            output.Write(90, vertices.Length);
            output.Write(70, 0);
            foreach (Point2D p in vertices)
            {
                output.Write(10, p.X);
                output.Write(20, p.Y);
            }
        }
    }

    /// <summary>An ellipse given by its centre, the vector to the end of its major axis and the ratio of minor to major axis.</summary>
    public class DxfEllipse : DxfEntity
    {
        private readonly Point3D center;
        private readonly Vector3D majorAxis;
        private readonly double axisRatio;
        private short? lineWeight;

        public DxfEllipse(Point3D center, Vector3D majorAxisEndPoint, double minorToMajorRatio)
        {
            this.center = center;
            majorAxis = majorAxisEndPoint;
            axisRatio = minorToMajorRatio;
        }

        public short LineWeight
        {
            set { lineWeight = value; }
        }

        internal override void Write(DxfOutput output)
        {
            WriteCommon(output, "ELLIPSE", lineWeight);
            output.Write(100, "AcDbEllipse");
            output.WritePoint(10, center.X, center.Y, center.Z);
            output.WritePoint(11, majorAxis.X, majorAxis.Y, majorAxis.Z);
            output.Write(40, axisRatio);
            output.Write(41, 0.0);
            output.Write(42, 2 * System.Math.PI);
        }
    }

    /// <summary>A solid fill bounded by its boundary paths.</summary>
    public class DxfHatch : DxfEntity
    {
        private readonly BoundaryPathCollection boundaryPaths = new BoundaryPathCollection();

        public BoundaryPathCollection BoundaryPaths
        {
            get { return boundaryPaths; }
        }

        internal override void Write(DxfOutput output)
        {
            WriteCommon(output, "HATCH", null);
            output.Write(100, "AcDbHatch");
            output.WritePoint(10, 0, 0, 0);
            output.WritePoint(210, 0, 0, 1);
            output.Write(2, "SOLID");
            output.Write(70, 1);
            output.Write(71, 0);
            output.Write(91, boundaryPaths.Items.Count);
            foreach (BoundaryPath path in boundaryPaths.Items)
                path.Write(output);
            output.Write(75, 0);
            output.Write(76, 1);
            output.Write(98, 0);
        }

        public class BoundaryPathCollection
        {
            internal readonly List<BoundaryPath> Items = new List<BoundaryPath>();

            public void Add(BoundaryPath path)
            {
                Items.Add(path);
            }
        }

        /// <summary>One closed boundary: either a polyline or a chain of edges.</summary>
        public class BoundaryPath
        {
            private readonly EdgeCollection edges = new EdgeCollection();
            private Polyline polyline;

            public EdgeCollection Edges
            {
                get { return edges; }
            }

            public Polyline PolylineData
            {
                set { polyline = value; }
            }

            internal void Write(DxfOutput output)
            {
                if (polyline != null)
                {
                    output.Write(92, 3);
                    output.Write(72, 0);
                    output.Write(73, 1);
                    output.Write(93, polyline.Vertices.Length);
                    foreach (Point2D p in polyline.Vertices)
                    {
                        output.Write(10, p.X);
                        output.Write(20, p.Y);
                    }
                }
                else
                {
                    output.Write(92, 1);
                    output.Write(93, edges.Items.Count);
                    foreach (Edge edge in edges.Items)
                        edge.Write(output);
                }
                output.Write(97, 0);
            }

            public class Polyline
            {
                internal readonly Point2D[] Vertices;

                public Polyline(Point2D[] vertices)
                {
                    Vertices = vertices;
                }
            }

            public abstract class Edge
            {
                internal abstract void Write(DxfOutput output);
            }

            /// <summary>An elliptic arc, counter-clockwise from StartAngle to EndAngle (radians), its major axis given from its centre.</summary>
            public class EllipseEdge : Edge
            {
                private Point2D center;
                private Vector2D majorAxisEndPoint;
                private double minorToMajorRatio, startAngle, endAngle;

                public Point2D Center
                {
                    set { center = value; }
                }

                public Vector2D MajorAxisEndPoint
                {
                    set { majorAxisEndPoint = value; }
                }

                public double MinorToMajorRatio
                {
                    set { minorToMajorRatio = value; }
                }

                public double StartAngle
                {
                    set { startAngle = value; }
                }

                public double EndAngle
                {
                    set { endAngle = value; }
                }

                internal override void Write(DxfOutput output)
                {
                    output.Write(72, 3);
                    output.Write(10, center.X);
                    output.Write(20, center.Y);
                    output.Write(11, majorAxisEndPoint.X);
                    output.Write(21, majorAxisEndPoint.Y);
                    output.Write(40, minorToMajorRatio);
                    output.Write(50, startAngle * 180 / System.Math.PI);
                    output.Write(51, endAngle * 180 / System.Math.PI);
                    output.Write(73, 1);
                }
            }

            public class EdgeCollection
            {
                internal readonly List<Edge> Items = new List<Edge>();

                public void Add(Edge edge)
                {
                    Items.Add(edge);
                }
            }
        }
    }

    /// <summary>A placement of a block at a point.</summary>
    public class DxfInsert : DxfEntity
    {
        private readonly DxfBlock block;
        private readonly Point3D position;

        public DxfInsert(DxfBlock block, Point3D insertionPoint)
        {
            this.block = block;
            position = insertionPoint;
        }

        internal override void Write(DxfOutput output)
        {
            WriteCommon(output, "INSERT", null);
            output.Write(100, "AcDbBlockReference");
            output.Write(2, block.Name);
            output.WritePoint(10, position.X, position.Y, position.Z);
        }
    }

    /// <summary>One line of text (TEXT).</summary>
    public class DxfText : DxfEntity
    {
        private readonly string text;
        private readonly Point3D alignmentPoint1;
        private Point3D? alignmentPoint2;
        private double height = 1.0, obliqueAngle, rotation;
        private TextHorizontalAlignment horizontal = TextHorizontalAlignment.Left;
        private TextVerticalAlignment vertical = TextVerticalAlignment.Baseline;
        private DxfTextStyle style;

        public DxfText(string text, Point3D alignmentPoint1)
        {
            this.text = text;
            this.alignmentPoint1 = alignmentPoint1;
        }

        /// <summary>The insertion point.</summary>
        public Point3D AlignmentPoint1
        {
            get { return alignmentPoint1; }
        }

        /// <summary>The point the text is aligned on when it is not left/baseline aligned.</summary>
        public Point3D? AlignmentPoint2
        {
            set { alignmentPoint2 = value; }
        }

        public double Height
        {
            set { height = value; }
        }

        public TextHorizontalAlignment HorizontalAlignment
        {
            set { horizontal = value; }
        }

        /// <summary>Slant of the characters, in radians.</summary>
        public double ObliqueAngle
        {
            set { obliqueAngle = value; }
        }

        /// <summary>In radians, counter-clockwise.</summary>
        public double Rotation
        {
            set { rotation = value; }
        }

        public DxfTextStyle Style
        {
            set { style = value; }
        }

        public TextVerticalAlignment VerticalAlignment
        {
            set { vertical = value; }
        }

        internal override void Write(DxfOutput output)
        {
            WriteCommon(output, "TEXT", null);
            output.Write(100, "AcDbText");
            output.WritePoint(10, alignmentPoint1.X, alignmentPoint1.Y, alignmentPoint1.Z);
            output.Write(40, height);
            // A text line cannot hold a line break in DXF.
            output.Write(1, (text ?? string.Empty).Replace("\r\n", " ").Replace('\r', ' ').Replace('\n', ' '));
            output.Write(50, rotation * 180 / System.Math.PI);
            output.Write(51, obliqueAngle * 180 / System.Math.PI);
            output.Write(7, style == null ? "Standard" : style.Name);
            int h = horizontal == TextHorizontalAlignment.Right ? 2 : horizontal == TextHorizontalAlignment.Middle ? 1 : 0;
            int v = vertical == TextVerticalAlignment.Top ? 3 : vertical == TextVerticalAlignment.Middle ? 2 : vertical == TextVerticalAlignment.Bottom ? 1 : 0;
            output.Write(72, h);
            if (h != 0 || v != 0)
            {
                Point3D p = alignmentPoint2 ?? alignmentPoint1;
                output.WritePoint(11, p.X, p.Y, p.Z);
            }
            output.Write(100, "AcDbText");
            output.Write(73, v);
        }
    }
}
