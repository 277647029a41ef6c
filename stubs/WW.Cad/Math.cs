// Stand-in for the WW.Cad / WW.Math CAD library, written for this project: the points and vectors that
// 013 ExportDXFServices uses.
namespace WW.Math
{
    public struct Point2D
    {
        internal readonly double X, Y;

        public Point2D(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    public struct Point3D
    {
        private readonly double x, y;
        internal readonly double Z;

        public Point3D(double x, double y, double z)
        {
            this.x = x;
            this.y = y;
            Z = z;
        }

        public double X
        {
            get { return x; }
        }

        public double Y
        {
            get { return y; }
        }

        /// <summary>The vector from b to a.</summary>
        public static Vector3D Subtract(Point3D a, Point3D b)
        {
            return new Vector3D(a.x - b.x, a.y - b.y, a.Z - b.Z);
        }
    }

    public struct Vector2D
    {
        internal readonly double X, Y;

        public Vector2D(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    public struct Vector3D
    {
        public readonly double X, Y, Z;

        public Vector3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double GetLength()
        {
            return System.Math.Sqrt(X * X + Y * Y + Z * Z);
        }
    }
}
