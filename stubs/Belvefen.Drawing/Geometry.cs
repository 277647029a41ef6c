// Stand-in for the Belvefen.Drawing library, written for this project: value types of the drawing model.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Belvefen.Drawing
{
	/// <summary>A 2-D point or vector of floats.</summary>
	[Serializable]
	public struct Vector
	{
		float x, y;

		public static readonly Vector Empty = new Vector();

		public Vector(float x, float y) { this.x = x; this.y = y; }
		public Vector(Vector v) { x = v.x; y = v.y; }
		public Vector(FSize s) { x = s.Width; y = s.Height; }
		public Vector(SizeF s) { x = s.Width; y = s.Height; }

		public float X { get { return x; } set { x = value; } }
		public float Y { get { return y; } set { y = value; } }
		public bool IsEmpty { get { return x == 0 && y == 0; } }

		public double Length
		{
			get { return Math.Sqrt((double)x * x + (double)y * y); }
			set
			{
				double l = Length;
				if (l == 0) { x = (float)value; y = 0; return; }
				x = (float)(x * value / l); y = (float)(y * value / l);
			}
		}

		public double DegreeAngle { get { return Math.Atan2(y, x) * 180.0 / Math.PI; } }

		public static Vector operator +(Vector a, Vector b) { return new Vector(a.x + b.x, a.y + b.y); }
		public static Vector operator -(Vector a, Vector b) { return new Vector(a.x - b.x, a.y - b.y); }
		public static Vector operator -(Vector a) { return new Vector(-a.x, -a.y); }
		public static Vector operator *(Vector a, float f) { return new Vector(a.x * f, a.y * f); }
		public static Vector operator *(float f, Vector a) { return new Vector(a.x * f, a.y * f); }
		public static Vector operator /(Vector a, float f) { return new Vector(a.x / f, a.y / f); }
		public static Vector operator *(Vector a, Scaling s) { return new Vector(a.x * s.X, a.y * s.Y); }
		public static Vector operator *(Scaling s, Vector a) { return new Vector(a.x * s.X, a.y * s.Y); }
		public static bool operator ==(Vector a, Vector b) { return a.x == b.x && a.y == b.y; }
		public static bool operator !=(Vector a, Vector b) { return !(a == b); }
		public static implicit operator PointF(Vector v) { return new PointF(v.x, v.y); }
		public static implicit operator Vector(Point p) { return new Vector(p.X, p.Y); }
		public static implicit operator Vector(PointF p) { return new Vector(p.X, p.Y); }

		public override bool Equals(object obj) { return obj is Vector && (Vector)obj == this; }
		public override int GetHashCode() { return x.GetHashCode() ^ (y.GetHashCode() << 1); }
		public override string ToString() { return "{X=" + x + ", Y=" + y + "}"; }
	}

	/// <summary>Width and height of floats.</summary>
	[Serializable]
	public struct FSize
	{
		float w, h;

		public static readonly FSize Empty = new FSize();

		public FSize(float width, float height) { w = width; h = height; }

		public float Width { get { return w; } set { w = value; } }
		public float Height { get { return h; } set { h = value; } }
		public bool IsEmpty { get { return w == 0 && h == 0; } }

		public static FSize operator *(FSize s, float f) { return new FSize(s.w * f, s.h * f); }
		public static FSize operator /(FSize s, float f) { return new FSize(s.w / f, s.h / f); }
		public static bool operator ==(FSize a, FSize b) { return a.w == b.w && a.h == b.h; }
		public static bool operator !=(FSize a, FSize b) { return !(a == b); }
		public static explicit operator SizeF(FSize s) { return new SizeF(s.w, s.h); }
		public static explicit operator Vector(FSize s) { return new Vector(s.w, s.h); }

		public override bool Equals(object obj) { return obj is FSize && (FSize)obj == this; }
		public override int GetHashCode() { return w.GetHashCode() ^ (h.GetHashCode() << 1); }
		public override string ToString() { return "{Width=" + w + ", Height=" + h + "}"; }
	}

	/// <summary>A rectangle of floats (location and size).</summary>
	[Serializable]
	public struct FRectangle
	{
		float x, y, w, h;

		public static readonly FRectangle Empty = new FRectangle();

		public FRectangle(float x, float y, float width, float height) { this.x = x; this.y = y; w = width; h = height; }
		public FRectangle(FRectangle r) { x = r.x; y = r.y; w = r.w; h = r.h; }
		public FRectangle(Vector location, FSize size) { x = location.X; y = location.Y; w = size.Width; h = size.Height; }

		/// <summary>The rectangle spanned by two corners.</summary>
		public FRectangle(Vector corner1, Vector corner2)
		{
			x = Math.Min(corner1.X, corner2.X);
			y = Math.Min(corner1.Y, corner2.Y);
			w = Math.Abs(corner2.X - corner1.X);
			h = Math.Abs(corner2.Y - corner1.Y);
		}

		public float X { get { return x; } set { x = value; } }
		public float Y { get { return y; } set { y = value; } }
		public float Width { get { return w; } set { w = value; } }
		public float Height { get { return h; } set { h = value; } }
		public float Left { get { return x; } }
		public float Top { get { return y; } }
		public float Right { get { return x + w; } }
		public float Bottom { get { return y + h; } }
		public Vector Location { get { return new Vector(x, y); } set { x = value.X; y = value.Y; } }
		public FSize Size { get { return new FSize(w, h); } set { w = value.Width; h = value.Height; } }
		public Vector Center { get { return new Vector(x + w / 2, y + h / 2); } }
		public Vector LeftTop { get { return new Vector(x, y); } }
		public Vector RightTop { get { return new Vector(x + w, y); } }
		public Vector LeftBottom { get { return new Vector(x, y + h); } }
		public Vector RightBottom { get { return new Vector(x + w, y + h); } }
		public bool IsEmpty { get { return w <= 0 || h <= 0; } }

		public bool Contains(Vector p) { return p.X >= x && p.X <= x + w && p.Y >= y && p.Y <= y + h; }
		public bool Contains(FRectangle r) { return r.x >= x && r.y >= y && r.Right <= Right && r.Bottom <= Bottom; }
		public void Inflate(float dx, float dy) { x -= dx; y -= dy; w += 2 * dx; h += 2 * dy; }
		public void Translate(Vector v) { x += v.X; y += v.Y; }

		public static FRectangle Union(FRectangle a, FRectangle b)
		{
			float l = Math.Min(a.x, b.x), t = Math.Min(a.y, b.y);
			return new FRectangle(l, t, Math.Max(a.Right, b.Right) - l, Math.Max(a.Bottom, b.Bottom) - t);
		}

		public static bool operator ==(FRectangle a, FRectangle b) { return a.x == b.x && a.y == b.y && a.w == b.w && a.h == b.h; }
		public static bool operator !=(FRectangle a, FRectangle b) { return !(a == b); }
		public static FRectangle operator *(FRectangle r, FMatrix m) { return m.TransformRectangle(r); }
		public static FRectangle operator *(FMatrix m, FRectangle r) { return m.TransformRectangle(r); }
		public static implicit operator RectangleF(FRectangle r) { return new RectangleF(r.x, r.y, r.w, r.h); }
		public static implicit operator FRectangle(System.Drawing.Rectangle r) { return new FRectangle(r.X, r.Y, r.Width, r.Height); }
		public static implicit operator FRectangle(RectangleF r) { return new FRectangle(r.X, r.Y, r.Width, r.Height); }

		public override bool Equals(object obj) { return obj is FRectangle && (FRectangle)obj == this; }
		public override int GetHashCode() { return x.GetHashCode() ^ (y.GetHashCode() << 1) ^ (w.GetHashCode() << 2) ^ (h.GetHashCode() << 3); }
		public override string ToString() { return "{X=" + x + ", Y=" + y + ", Width=" + w + ", Height=" + h + "}"; }
	}

	/// <summary>
	/// 2-D affine matrix in the row-vector form of GDI+: x' = M11 x + M21 y + DX, y' = M12 x + M22 y + DY.
	/// A * B applies A first, then B.
	/// </summary>
	[Serializable]
	public struct FMatrix
	{
		// Stored as the difference from identity so that default(FMatrix) is the identity.
		float m11d, m12, m21, m22d, dx, dy;

		public static readonly FMatrix Identity = new FMatrix();

		public FMatrix(float m11, float m12, float m21, float m22, float dx, float dy)
		{
			m11d = m11 - 1; this.m12 = m12; this.m21 = m21; m22d = m22 - 1; this.dx = dx; this.dy = dy;
		}

		public float M11 { get { return m11d + 1; } }
		public float M12 { get { return m12; } }
		public float M21 { get { return m21; } }
		public float M22 { get { return m22d + 1; } }
		public Vector Offset { get { return new Vector(dx, dy); } }
		public bool IsIdentity { get { return this == Identity; } }

		public static FMatrix CreateTranslation(Vector v) { return new FMatrix(1, 0, 0, 1, v.X, v.Y); }
		public static FMatrix CreateScaling(float sx, float sy) { return new FMatrix(sx, 0, 0, sy, 0, 0); }
		public static FMatrix CreateRotation(float degrees)
		{
			double a = degrees * Math.PI / 180.0;
			float c = (float)Math.Cos(a), s = (float)Math.Sin(a);
			return new FMatrix(c, s, -s, c, 0, 0);
		}
		/// <summary>Shear along x: x' = x + shearing * y.</summary>
		public static FMatrix CreateShearing(float shearing) { return new FMatrix(1, 0, shearing, 1, 0, 0); }

		public FMatrix Inverse
		{
			get
			{
				double det = (double)M11 * M22 - (double)M12 * M21;
				if (det == 0)
					return Identity;
				float i11 = (float)(M22 / det), i12 = (float)(-M12 / det), i21 = (float)(-M21 / det), i22 = (float)(M11 / det);
				return new FMatrix(i11, i12, i21, i22, -(dx * i11 + dy * i21), -(dx * i12 + dy * i22));
			}
		}

		public Matrix GetMatrix() { return new Matrix(M11, M12, M21, M22, dx, dy); }

		public Vector TransformPoint(Vector p) { return new Vector(M11 * p.X + M21 * p.Y + dx, M12 * p.X + M22 * p.Y + dy); }
		public Vector TransformVector(Vector v) { return new Vector(M11 * v.X + M21 * v.Y, M12 * v.X + M22 * v.Y); }

		/// <summary>The axis-aligned bounds of the transformed rectangle.</summary>
		public FRectangle TransformRectangle(FRectangle r)
		{
			Vector a = TransformPoint(r.LeftTop), b = TransformPoint(r.RightTop), c = TransformPoint(r.LeftBottom), d = TransformPoint(r.RightBottom);
			float l = Math.Min(Math.Min(a.X, b.X), Math.Min(c.X, d.X)), t = Math.Min(Math.Min(a.Y, b.Y), Math.Min(c.Y, d.Y));
			float rt = Math.Max(Math.Max(a.X, b.X), Math.Max(c.X, d.X)), bt = Math.Max(Math.Max(a.Y, b.Y), Math.Max(c.Y, d.Y));
			return new FRectangle(l, t, rt - l, bt - t);
		}

		public static FMatrix operator *(FMatrix a, FMatrix b)
		{
			return new FMatrix(
				a.M11 * b.M11 + a.M12 * b.M21, a.M11 * b.M12 + a.M12 * b.M22,
				a.M21 * b.M11 + a.M22 * b.M21, a.M21 * b.M12 + a.M22 * b.M22,
				a.dx * b.M11 + a.dy * b.M21 + b.dx, a.dx * b.M12 + a.dy * b.M22 + b.dy);
		}
		public static FMatrix operator *(FMatrix a, Scaling s) { return a * CreateScaling(s.X, s.Y); }
		public static bool operator ==(FMatrix a, FMatrix b)
		{
			return a.m11d == b.m11d && a.m12 == b.m12 && a.m21 == b.m21 && a.m22d == b.m22d && a.dx == b.dx && a.dy == b.dy;
		}
		public static bool operator !=(FMatrix a, FMatrix b) { return !(a == b); }

		public override bool Equals(object obj) { return obj is FMatrix && (FMatrix)obj == this; }
		public override int GetHashCode() { return m11d.GetHashCode() ^ m12.GetHashCode() ^ m21.GetHashCode() ^ m22d.GetHashCode() ^ dx.GetHashCode() ^ dy.GetHashCode(); }
	}

	/// <summary>Scale factors along x and y.</summary>
	[Serializable]
	public struct Scaling
	{
		// Stored as the difference from 1 so that default(Scaling) is the identity.
		float xd, yd;

		public static readonly Scaling Identity = new Scaling();

		public Scaling(float factor) : this(factor, factor) { }
		public Scaling(float x, float y) { xd = x - 1; yd = y - 1; }

		public float X { get { return xd + 1; } }
		public float Y { get { return yd + 1; } }
		public bool IsIdentity { get { return xd == 0 && yd == 0; } }

		public static Scaling operator *(Scaling s, float f) { return new Scaling(s.X * f, s.Y * f); }
		public static Scaling operator *(Scaling a, Scaling b) { return new Scaling(a.X * b.X, a.Y * b.Y); }
		public static bool operator ==(Scaling a, Scaling b) { return a.xd == b.xd && a.yd == b.yd; }
		public static bool operator !=(Scaling a, Scaling b) { return !(a == b); }

		public override bool Equals(object obj) { return obj is Scaling && (Scaling)obj == this; }
		public override int GetHashCode() { return xd.GetHashCode() ^ (yd.GetHashCode() << 1); }
		public override string ToString() { return "{X=" + X + ", Y=" + Y + "}"; }
	}

	/// <summary>Maps one rectangle onto another: p' = p * Scaling + Translation.</summary>
	[Serializable]
	public struct ScalingTranslation
	{
		Scaling scaling;
		Vector translation;

		public static readonly ScalingTranslation Identity = new ScalingTranslation();

		public ScalingTranslation(FRectangle source, FRectangle target) : this(source, target, false) { }

		/// <summary>With keepAspect the smaller factor is used for both axes and the result is centred in the target.</summary>
		public ScalingTranslation(FRectangle source, FRectangle target, bool keepAspect)
		{
			float sx = source.Width != 0 ? target.Width / source.Width : 1;
			float sy = source.Height != 0 ? target.Height / source.Height : 1;
			if (keepAspect)
			{
				float s = source.Width == 0 ? sy : source.Height == 0 ? sx : Math.Min(sx, sy);
				sx = sy = s;
			}
			scaling = new Scaling(sx, sy);
			Vector mappedSize = new Vector(source.Width * sx, source.Height * sy);
			Vector targetOrigin = target.Location + (new Vector(target.Width, target.Height) - mappedSize) / 2;
			translation = targetOrigin - source.Location * scaling;
		}

		public Scaling Scaling { get { return scaling; } }
		public Vector Translation { get { return translation; } }
		public bool IsIdentity { get { return scaling.IsIdentity && translation.IsEmpty; } }
		public FMatrix Matrix { get { return new FMatrix(scaling.X, 0, 0, scaling.Y, translation.X, translation.Y); } }

		public void Reset() { scaling = Scaling.Identity; translation = Vector.Empty; }

		public Vector TransformPoint(Vector p) { return p * scaling + translation; }

		public FRectangle TransformRectangle(FRectangle r)
		{
			return new FRectangle(TransformPoint(r.LeftTop), TransformPoint(r.RightBottom));
		}

		public static FRectangle operator *(ScalingTranslation st, FRectangle r) { return st.TransformRectangle(r); }
	}

	/// <summary>
	/// A transformation decomposed into scaling, shearing, rotation (in that order, about a reference point) and a
	/// translation: p' = (p - reference) * S * H * R + reference + Translation.
	/// </summary>
	[Serializable]
	public struct Transformation
	{
		Scaling scaling;
		float shearing;
		float rotation;
		Vector translation;

		public static readonly Transformation Identity = new Transformation();

		internal Transformation(Scaling scaling, float shearing, float rotation, Vector translation)
		{
			this.scaling = scaling; this.shearing = shearing; this.rotation = rotation; this.translation = translation;
		}

		/// <summary>Decomposes a matrix with respect to the given reference point.</summary>
		public Transformation(FMatrix matrix, Vector reference)
		{
			double a = matrix.M11, b = matrix.M12, c = matrix.M21, d = matrix.M22;
			double sx = Math.Sqrt(a * a + b * b);
			double angle = Math.Atan2(b, a);
			double cos = Math.Cos(angle), sin = Math.Sin(angle);
			double hsy = c * cos + d * sin;
			double sy = -c * sin + d * cos;
			scaling = new Scaling((float)sx, (float)sy);
			shearing = sy != 0 ? (float)(hsy / sy) : 0;
			rotation = (float)(angle * 180.0 / Math.PI);
			FMatrix linear = new FMatrix(matrix.M11, matrix.M12, matrix.M21, matrix.M22, 0, 0);
			translation = matrix.Offset + linear.TransformPoint(reference) - reference;
		}

		public Scaling Scaling { get { return scaling; } }
		public float Shearing { get { return shearing; } }
		public float Rotation { get { return rotation; } }
		public Vector Translation { get { return translation; } }
		public bool IsRotated { get { return Math.Abs(rotation) > 1e-4f; } }
		public bool IsScaled { get { return Math.Abs(scaling.X - 1) > 1e-6f || Math.Abs(scaling.Y - 1) > 1e-6f; } }
		public bool IsSheared { get { return Math.Abs(shearing) > 1e-6f; } }
		public bool IsIdentity { get { return !IsRotated && !IsScaled && !IsSheared && translation.IsEmpty; } }

		/// <summary>The linear part S * H * R.</summary>
		public FMatrix LinearMatrix
		{
			get { return FMatrix.CreateScaling(scaling.X, scaling.Y) * FMatrix.CreateShearing(shearing) * FMatrix.CreateRotation(rotation); }
		}

		public FMatrix GetMatrix(Vector reference)
		{
			return FMatrix.CreateTranslation(-reference) * LinearMatrix * FMatrix.CreateTranslation(reference + translation);
		}

		public static bool operator ==(Transformation a, Transformation b)
		{
			return a.scaling == b.scaling && a.shearing == b.shearing && a.rotation == b.rotation && a.translation == b.translation;
		}
		public static bool operator !=(Transformation a, Transformation b) { return !(a == b); }
		public override bool Equals(object obj) { return obj is Transformation && (Transformation)obj == this; }
		public override int GetHashCode() { return scaling.GetHashCode() ^ rotation.GetHashCode() ^ translation.GetHashCode(); }
	}

	/// <summary>Where the reference point of an element's rotation and scaling lies.</summary>
	public enum TransformationReferenceType
	{
		Center = 0,
		RotationCenter,
		BoundingBoxTopLeft,
		West,
		Hand,
		FixedPoint,
		Custom
	}

	/// <summary>Reference point for rotation and scaling of an element.</summary>
	[Serializable]
	public struct TransformationReference
	{
		TransformationReferenceType type;
		Vector location;

		public static readonly TransformationReference Origin = CreateAbsolute(Vector.Empty);

		public TransformationReference(TransformationReferenceType type) { this.type = type; location = Vector.Empty; }

		public static TransformationReference CreateAbsolute(Vector location)
		{
			TransformationReference r = new TransformationReference(TransformationReferenceType.Custom);
			r.location = location;
			return r;
		}

		public TransformationReferenceType Type { get { return type; } }
		public Vector Location { get { return location; } }

		/// <summary>The reference point for an element with the given untransformed bounds.</summary>
		public Vector GetPoint(FRectangle bounds)
		{
			switch (type)
			{
				case TransformationReferenceType.Custom: return location;
				case TransformationReferenceType.BoundingBoxTopLeft: return bounds.LeftTop;
				case TransformationReferenceType.West: return new Vector(bounds.Left, bounds.Top + bounds.Height / 2);
				default: return bounds.Center;
			}
		}

		public static bool operator ==(TransformationReference a, TransformationReference b) { return a.type == b.type && a.location == b.location; }
		public static bool operator !=(TransformationReference a, TransformationReference b) { return !(a == b); }
		public override bool Equals(object obj) { return obj is TransformationReference && (TransformationReference)obj == this; }
		public override int GetHashCode() { return type.GetHashCode() ^ location.GetHashCode(); }
	}

	/// <summary>Corner radii of a rectangle.</summary>
	[Serializable]
	public struct Radii
	{
		float leftTop, rightTop, rightBottom, leftBottom;

		public static readonly Radii Empty = new Radii();

		public Radii(float all) { leftTop = rightTop = rightBottom = leftBottom = all; }
		public Radii(float leftTop, float rightTop, float rightBottom, float leftBottom)
		{
			this.leftTop = leftTop; this.rightTop = rightTop; this.rightBottom = rightBottom; this.leftBottom = leftBottom;
		}

		public float LeftTop { get { return leftTop; } }
		public float RightTop { get { return rightTop; } }
		public float RightBottom { get { return rightBottom; } }
		public float LeftBottom { get { return leftBottom; } }
		public bool IsEmpty { get { return leftTop <= 0 && rightTop <= 0 && rightBottom <= 0 && leftBottom <= 0; } }

		public static bool operator ==(Radii a, Radii b) { return a.leftTop == b.leftTop && a.rightTop == b.rightTop && a.rightBottom == b.rightBottom && a.leftBottom == b.leftBottom; }
		public static bool operator !=(Radii a, Radii b) { return !(a == b); }
		public override bool Equals(object obj) { return obj is Radii && (Radii)obj == this; }
		public override int GetHashCode() { return leftTop.GetHashCode() ^ rightBottom.GetHashCode(); }
	}

	/// <summary>A packed 32-bit colour.</summary>
	[Serializable]
	public struct ARGB
	{
		readonly int value;

		public ARGB(int argb) { value = argb; }

		public int Value { get { return value; } }
		public System.Drawing.Color ToColor() { return System.Drawing.Color.FromArgb(value); }

		public static explicit operator ARGB(System.Drawing.Color c) { return new ARGB(c.ToArgb()); }
		public static implicit operator System.Drawing.Color(ARGB c) { return c.ToColor(); }
	}

	/// <summary>Argument and operation guards.</summary>
	public static class Check
	{
		public static void Argument(bool condition, string message)
		{
			if (!condition) throw new ArgumentException(message);
		}

		public static void Argument(bool condition, string parameterName, string message)
		{
			if (!condition) throw new ArgumentException(message, parameterName);
		}

		[System.Diagnostics.Conditional("DEBUG")]
		public static void ArgumentDebug(bool condition, string message) { Argument(condition, message); }

		public static void ArgumentNotNull(object value, string parameterName)
		{
			if (value == null) throw new ArgumentNullException(parameterName);
		}

		public static void ArgumentNotNull(object value, string parameterName, string message)
		{
			if (value == null) throw new ArgumentNullException(parameterName, message);
		}

		[System.Diagnostics.Conditional("DEBUG")]
		public static void ArgumentNotNullDebug(object value, string parameterName) { ArgumentNotNull(value, parameterName); }

		/// <summary>Runs the action and turns any exception it throws into an InvalidOperationException.</summary>
		public static void DoesNotThrow(Action action)
		{
			try { action(); }
			catch (Exception e) { throw new InvalidOperationException("Unexpected exception: " + e.Message, e); }
		}

		public static void Operation(bool condition) { if (!condition) throw new InvalidOperationException(); }
		public static void Operation(bool condition, string message) { if (!condition) throw new InvalidOperationException(message); }

		[System.Diagnostics.Conditional("DEBUG")]
		public static void OperationDebug(bool condition) { Operation(condition); }

		[System.Diagnostics.Conditional("DEBUG")]
		public static void OperationDebug(bool condition, string message) { Operation(condition, message); }
	}

	/// <summary>Coordinate helpers.</summary>
	public static class CoordMath
	{
		public static int Round(float value) { return (int)Math.Round(value, MidpointRounding.AwayFromZero); }

		/// <summary>The smallest pixel rectangle that covers a device rectangle.</summary>
		public static System.Drawing.Rectangle RectangleDeviceToPixel(FRectangle r)
		{
			int l = (int)Math.Floor(r.Left), t = (int)Math.Floor(r.Top);
			int rt = (int)Math.Ceiling(r.Right), b = (int)Math.Ceiling(r.Bottom);
			return new System.Drawing.Rectangle(l, t, rt - l, b - t);
		}

		/// <summary>
		/// Moves the free corner so that the rectangle it spans with the anchor has the given aspect ratio
		/// (width / height), keeping the larger extent and the signs.
		/// </summary>
		public static void ConstrainAspect(float aspect, Vector anchor, ref Vector moving)
		{
			if (aspect <= 0 || float.IsNaN(aspect) || float.IsInfinity(aspect))
				return;
			float w = moving.X - anchor.X, h = moving.Y - anchor.Y;
			float aw = Math.Abs(w), ah = Math.Abs(h);
			if (aw / aspect > ah)
				ah = aw / aspect;
			else
				aw = ah * aspect;
			moving = new Vector(anchor.X + (w < 0 ? -aw : aw), anchor.Y + (h < 0 ? -ah : ah));
		}
	}

	/// <summary>Same operations as CoordMath under the name used by the resizing state.</summary>
	public static class Ops
	{
		public static void ConstrainAspect(float aspect, Vector anchor, ref Vector moving) { CoordMath.ConstrainAspect(aspect, anchor, ref moving); }
	}

	public static class ColorUtility
	{
		/// <summary>The opaque colour seen when the foreground (with its alpha) is painted over the background.</summary>
		public static System.Drawing.Color ColorCombine(System.Drawing.Color background, System.Drawing.Color foreground)
		{
			float a = foreground.A / 255f;
			return System.Drawing.Color.FromArgb(
				(int)Math.Round(background.R + (foreground.R - background.R) * a),
				(int)Math.Round(background.G + (foreground.G - background.G) * a),
				(int)Math.Round(background.B + (foreground.B - background.B) * a));
		}
	}
}
