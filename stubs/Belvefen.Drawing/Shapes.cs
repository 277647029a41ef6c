// Stand-in for the Belvefen.Drawing library, written for this project: leaf elements (shapes, text, images, custom elements).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Belvefen.Drawing.Styles;

namespace Belvefen.Drawing
{
	/// <summary>How a shape is drawn. Several spellings name the same behaviour and so the same value.</summary>
	public enum ShapeDrawAction
	{
		/// <summary>Fill, then stroke.</summary>
		Default = 0,
		FillAndStroke = Default,
		FillingAndStroking = Default,
		FillingAndStrokingSame = Default,
		StrokeThenFill = Default,
		Auto = Default,
		/// <summary>Fill only.</summary>
		Fill = 6,
		/// <summary>Stroke only.</summary>
		Stroke,
		stroke = Stroke,
		Stroking = Stroke,
		Draw = Stroke,
		DrawBorder = Stroke,
		DrawOutline = Stroke,
		Edge = Stroke,
		/// <summary>Stroke only, but the inside still takes mouse input.</summary>
		StrokeOnlyAndPickable = 14,
		/// <summary>Not drawn.</summary>
		None
	}

	/// <summary>An element without children.</summary>
	public class LeafElement : Element
	{
		public LeafElement() { }
		protected LeafElement(LeafElement original) : base(original) { }
		protected override Element CloneCore() { return new LeafElement(this); }
	}

	/// <summary>An element drawn with a fill and a stroke, optionally with text.</summary>
	public abstract class Shape : LeafElement, IFillParent, IStrokeParent, ITextAppearanceParent
	{
		Fill fill;
		Stroke stroke;
		TextAppearance textAppearance;
		ShapeDrawAction drawAction;
		string text = "";

		protected Shape() { }

		protected Shape(Shape original) : base(original)
		{
			fill = original.fill == null ? null : (Fill)original.fill.Clone();
			stroke = original.stroke == null ? null : (Stroke)original.stroke.Clone();
			textAppearance = original.textAppearance == null ? null : (TextAppearance)original.textAppearance.Clone();
			drawAction = original.drawAction;
			text = original.text;
		}

		/// <summary>The shape's own fill (null: from the style or the enclosing group).</summary>
		public Fill Fill { get { return fill; } set { fill = value; Invalidate(ChangeType.Appearance); } }
		public Stroke Stroke { get { return stroke; } set { stroke = value; Invalidate(ChangeType.Appearance); } }
		public TextAppearance TextAppearance { get { return textAppearance; } set { textAppearance = value; Invalidate(ChangeType.Appearance); } }
		public ShapeDrawAction DrawAction { get { return drawAction; } set { drawAction = value; Invalidate(ChangeType.Appearance); } }
		public string Text { get { return text; } set { text = value ?? ""; Invalidate(ChangeType.Appearance); } }

		internal bool Fills
		{
			get
			{
				switch (drawAction)
				{
					case ShapeDrawAction.Default: case ShapeDrawAction.Fill:
						return IsClosed;
					default: return false;
				}
			}
		}

		internal bool Strokes
		{
			get { return drawAction != ShapeDrawAction.None && drawAction != ShapeDrawAction.Fill; }
		}

		internal bool PicksInside { get { return IsClosed && (Fills || drawAction == ShapeDrawAction.StrokeOnlyAndPickable); } }

		internal virtual bool IsClosed { get { return true; } }

		/// <summary>The outline in element coordinates.</summary>
		internal abstract GraphicsPath CreatePath();

		#region Displayed appearance

		static readonly Stroke defaultStroke = new Stroke(Color.Black);
		static readonly Fill defaultFill = new SolidFill(Color.White);
		static readonly TextAppearance defaultText = new TextAppearance();

		/// <summary>The style named by Style, looked up in the given picture (or the enclosing pictures).</summary>
		internal Style FindStyle(Element context)
		{
			return Picture.FindStyle(Style, context as Picture ?? PictureParent);
		}

		/// <summary>The fill the shape is drawn with: its own, else its style's, else an enclosing group's, else white.</summary>
		public Fill GetDisplayedFill(Element context)
		{
			if (fill != null) return fill;
			Style s = FindStyle(context);
			Fill f = s == null ? null : Picture.ResolveFill(s, context as Picture ?? PictureParent);
			if (f != null) return f;
			for (Composite p = Parent; p != null && !(p is Picture); p = p.Parent)
				if (p is Group && ((Group)p).Fill != null) return ((Group)p).Fill;
			return defaultFill;
		}

		public Stroke GetDisplayedStroke(Element context)
		{
			if (stroke != null) return stroke;
			Style s = FindStyle(context);
			Stroke st = s == null ? null : Picture.ResolveStroke(s, context as Picture ?? PictureParent);
			if (st != null) return st;
			for (Composite p = Parent; p != null && !(p is Picture); p = p.Parent)
				if (p is Group && ((Group)p).Stroke != null) return ((Group)p).Stroke;
			return defaultStroke;
		}

		public TextAppearance GetDisplayedTextAppearance(Element context)
		{
			if (textAppearance != null) return textAppearance;
			Style s = FindStyle(context);
			TextAppearance t = s == null ? null : Picture.ResolveTextAppearance(s, context as Picture ?? PictureParent);
			if (t != null) return t;
			for (Picture p = context as Picture ?? PictureParent; p != null; p = p.PictureParent)
				if (p.TextAppearance != null) return p.TextAppearance;
			return defaultText;
		}

		#endregion

		#region Text

		/// <summary>The pixel rectangle the text covers on the device (empty without text).</summary>
		public System.Drawing.Rectangle GetTextPixelBounds()
		{
			if (text == "")
				return System.Drawing.Rectangle.Empty;
			return CoordMath.RectangleDeviceToPixel(GetElementToDeviceMatrix().TransformRectangle(GetTextBounds()));
		}

		/// <summary>The rectangle of the text in element coordinates.</summary>
		internal virtual FRectangle GetTextBounds()
		{
			FRectangle b = Bounds;
			SizeF s = Measure(text, GetDisplayedTextAppearance(null));
			TextAppearance ta = GetDisplayedTextAppearance(null);
			float x = Align(b.Left, b.Width, s.Width, ta.HorizontalAlignment);
			float y = Align(b.Top, b.Height, s.Height, ta.VerticalAlignment);
			return new FRectangle(x, y, s.Width, s.Height);
		}

		static float Align(float start, float extent, float size, StringAlignment a)
		{
			if (a == StringAlignment.Near) return start;
			if (a == StringAlignment.Far) return start + extent - size;
			return start + (extent - size) / 2;
		}

		static readonly Bitmap measureBitmap = new Bitmap(1, 1);

		internal static SizeF Measure(string text, TextAppearance ta)
		{
			if (string.IsNullOrEmpty(text))
				return SizeF.Empty;
			lock (measureBitmap)
			{
				using (Graphics g = Graphics.FromImage(measureBitmap))
				using (Font f = ta.CreateFont())
					return g.MeasureString(text, f, PointF.Empty, StringFormat.GenericTypographic);
			}
		}

		#endregion

		#region Drawing and hit testing

		internal override void RenderCore(DrawContext context, FMatrix elementToDevice, FMatrix parentToDevice)
		{
			Graphics g = context.Graphics;
			g.Transform = elementToDevice.GetMatrix();
			g.SmoothingMode = context.SmoothingMode;
			RectangleF bounds = Bounds;
			using (GraphicsPath path = CreatePath())
			{
				if (path != null && path.PointCount > 0)
				{
					if (Fills)
					{
						Fill f = GetDisplayedFill(null);
						PrepareFill(f);
						using (Brush b = f.CreateBrush(bounds, path))
							g.FillPath(b, path);
					}
					if (Strokes)
					{
						using (Pen pen = GetDisplayedStroke(null).CreatePen(bounds, path))
							g.DrawPath(pen, path);
					}
				}
			}
			DrawText(g);
		}

		internal void PrepareFill(Fill f)
		{
			ImageFill imf = f as ImageFill;
			if (imf != null)
			{
				Picture p = PictureParent;
				ImageData d = p == null ? null : p.ImageDataObjects[imf.ImageData];
				imf.Image = d == null ? null : d.Image;
			}
		}

		internal virtual void DrawText(Graphics g)
		{
			if (text == "") return;
			TextAppearance ta = GetDisplayedTextAppearance(null);
			FRectangle b = Bounds;
			using (Font font = ta.CreateFont())
			using (StringFormat format = ta.CreateFormat())
			using (Brush brush = ta.Fill == null ? new SolidBrush(Color.Black) : ta.Fill.CreateBrush(b, null))
			{
				RectangleF r = new RectangleF(b.Left + ta.LeftPadding, b.Top + ta.TopPadding,
					Math.Max(0, b.Width - ta.LeftPadding - ta.RightPadding), Math.Max(0, b.Height - ta.TopPadding - ta.BottomPadding));
				g.DrawString(text, font, brush, r, format);
			}
		}

		static readonly Bitmap hitBitmap = new Bitmap(1, 1);

		internal override bool HitTestLocal(Vector point, FMatrix elementToDevice)
		{
			using (GraphicsPath path = CreatePath())
			{
				if (path == null || path.PointCount == 0)
					return false;
				if (PicksInside && path.IsVisible(point))
					return true;
				if (drawAction == ShapeDrawAction.None)
					return false;
				// Near the outline: half the stroke width, at least 3 device pixels.
				double det = Math.Abs(elementToDevice.M11 * elementToDevice.M22 - elementToDevice.M12 * elementToDevice.M21);
				float pixel = det > 0 ? (float)(1 / Math.Sqrt(det)) : 1;
				float width = Math.Max(GetDisplayedStroke(null).Width, 6 * pixel);
				using (Pen pen = new Pen(Color.Black, width))
				{
					lock (hitBitmap)
						using (Graphics g = Graphics.FromImage(hitBitmap))
							if (path.IsOutlineVisible(point, pen, g))
								return true;
				}
				return text != "" && GetTextBounds().Contains(point);
			}
		}

		#endregion
	}

	/// <summary>A shape defined by a bounding rectangle.</summary>
	public abstract class BoundedShape : Shape
	{
		public static readonly FRectangle DefaultBounds = new FRectangle(0, 0, 100, 100);

		FRectangle bounds = DefaultBounds;

		protected BoundedShape() { }
		protected BoundedShape(BoundedShape original) : base(original) { bounds = original.bounds; }

		protected internal override FRectangle GetBoundsCore() { return bounds; }

		protected internal override bool SetBoundsCore(FRectangle newBounds, BoundsChanges changes)
		{
			if (bounds == newBounds) return false;
			bounds = newBounds;
			return true;
		}
	}

	/// <summary>A rectangle with optional rounded corners.</summary>
	public class Rectangle : BoundedShape
	{
		Radii cornerRadii;

		public Rectangle() { }
		public Rectangle(FRectangle bounds) { Bounds = bounds; }
		public Rectangle(float x, float y, float width, float height) : this(new FRectangle(x, y, width, height)) { }
		protected Rectangle(Rectangle original) : base(original) { cornerRadii = original.cornerRadii; }

		public Radii CornerRadii { get { return cornerRadii; } set { cornerRadii = value; Invalidate(ChangeType.Geometry); } }

		public Vector LeftTop { get { return Bounds.LeftTop; } }
		public Vector RightTop { get { return Bounds.RightTop; } }
		public Vector LeftBottom { get { return Bounds.LeftBottom; } }
		public Vector RightBottom { get { return Bounds.RightBottom; } }

		protected override Element CloneCore() { return new Rectangle(this); }

		internal override GraphicsPath CreatePath()
		{
			FRectangle b = Bounds;
			GraphicsPath p = new GraphicsPath();
			float x = Math.Min(b.Left, b.Right), y = Math.Min(b.Top, b.Bottom), w = Math.Abs(b.Width), h = Math.Abs(b.Height);
			if (cornerRadii.IsEmpty || w == 0 || h == 0)
			{
				p.AddRectangle(new RectangleF(x, y, w, h));
				return p;
			}
			float max = Math.Min(w, h) / 2;
			float lt = Math.Min(cornerRadii.LeftTop, max), rt = Math.Min(cornerRadii.RightTop, max);
			float rb = Math.Min(cornerRadii.RightBottom, max), lb = Math.Min(cornerRadii.LeftBottom, max);
			p.StartFigure();
			if (lt > 0) p.AddArc(x, y, 2 * lt, 2 * lt, 180, 90); else p.AddLine(x, y, x, y);
			if (rt > 0) p.AddArc(x + w - 2 * rt, y, 2 * rt, 2 * rt, 270, 90); else p.AddLine(x + w, y, x + w, y);
			if (rb > 0) p.AddArc(x + w - 2 * rb, y + h - 2 * rb, 2 * rb, 2 * rb, 0, 90); else p.AddLine(x + w, y + h, x + w, y + h);
			if (lb > 0) p.AddArc(x, y + h - 2 * lb, 2 * lb, 2 * lb, 90, 90); else p.AddLine(x, y + h, x, y + h);
			p.CloseFigure();
			return p;
		}
	}

	public class Ellipse : BoundedShape
	{
		public Ellipse() { }
		protected Ellipse(Ellipse original) : base(original) { }
		protected override Element CloneCore() { return new Ellipse(this); }

		internal override GraphicsPath CreatePath()
		{
			GraphicsPath p = new GraphicsPath();
			FRectangle b = Bounds;
			if (b.Width != 0 && b.Height != 0)
				p.AddEllipse((RectangleF)b);
			return p;
		}
	}

	/// <summary>Base of arcs: a part of the ellipse in the bounds from StartAngle over SweepAngle (degrees).</summary>
	public abstract class ArcPieBase : BoundedShape
	{
		float startAngle;
		float sweepAngle = 90;

		protected ArcPieBase() { }
		protected ArcPieBase(ArcPieBase original) : base(original) { startAngle = original.startAngle; sweepAngle = original.sweepAngle; }

		public float StartAngle { get { return startAngle; } set { startAngle = value; Invalidate(ChangeType.Geometry); } }
		public float SweepAngle { get { return sweepAngle; } set { sweepAngle = value; Invalidate(ChangeType.Geometry); } }
	}

	/// <summary>An open elliptic arc.</summary>
	public class Arc : ArcPieBase
	{
		public Arc() { }
		protected Arc(Arc original) : base(original) { }
		protected override Element CloneCore() { return new Arc(this); }

		internal override bool IsClosed { get { return false; } }

		internal override GraphicsPath CreatePath()
		{
			GraphicsPath p = new GraphicsPath();
			FRectangle b = Bounds;
			if (b.Width != 0 && b.Height != 0 && SweepAngle != 0)
				p.AddArc((RectangleF)b, StartAngle, SweepAngle);
			return p;
		}
	}

	/// <summary>A shape defined by a list of points.</summary>
	public abstract class SimpleMultiPointShape : Shape
	{
		PointCollection points;
		bool closed;

		protected SimpleMultiPointShape() { Points = new PointCollection(); }

		protected SimpleMultiPointShape(SimpleMultiPointShape original) : base(original)
		{
			PointCollection copy = new PointCollection();
			copy.AddRange(original.points.ToVectorArray());
			Points = copy;
			closed = original.closed;
		}

		public PointCollection Points
		{
			get { return points; }
			set
			{
				if (points != null && points.Owner == this) points.Owner = null;
				points = value ?? new PointCollection();
				points.Owner = this;
				Invalidate(ChangeType.Geometry);
			}
		}

		public bool Closed { get { return closed; } set { closed = value; Invalidate(ChangeType.Geometry); } }

		internal override bool IsClosed { get { return closed; } }

		protected internal override FRectangle GetBoundsCore()
		{
			if (points.Count == 0)
				return FRectangle.Empty;
			Vector p0 = points[0];
			float l = p0.X, t = p0.Y, r = p0.X, b = p0.Y;
			for (int i = 1; i < points.Count; i++)
			{
				Vector p = points[i];
				if (p.X < l) l = p.X; if (p.X > r) r = p.X;
				if (p.Y < t) t = p.Y; if (p.Y > b) b = p.Y;
			}
			return new FRectangle(l, t, r - l, b - t);
		}

		/// <summary>Maps the points from the old bounds onto the new ones.</summary>
		protected internal override bool SetBoundsCore(FRectangle newBounds, BoundsChanges changes)
		{
			FRectangle old = GetBoundsCore();
			if (old == newBounds || points.Count == 0) return false;
			float sx = old.Width != 0 ? newBounds.Width / old.Width : 1;
			float sy = old.Height != 0 ? newBounds.Height / old.Height : 1;
			Vector[] pts = points.ToVectorArray();
			for (int i = 0; i < pts.Length; i++)
				points[i] = new Vector(newBounds.X + (pts[i].X - old.X) * sx, newBounds.Y + (pts[i].Y - old.Y) * sy);
			return true;
		}

		internal PointF[] GetPointFs()
		{
			PointF[] a = new PointF[points.Count];
			for (int i = 0; i < a.Length; i++) a[i] = points[i];
			return a;
		}
	}

	public class Polyline : SimpleMultiPointShape
	{
		public Polyline() { }
		protected Polyline(Polyline original) : base(original) { }
		protected override Element CloneCore() { return new Polyline(this); }

		internal override GraphicsPath CreatePath()
		{
			GraphicsPath p = new GraphicsPath();
			PointF[] pts = GetPointFs();
			if (pts.Length < 2) return p;
			if (Closed) p.AddPolygon(pts); else p.AddLines(pts);
			return p;
		}
	}

	/// <summary>A cardinal spline through the points.</summary>
	public class Spline : SimpleMultiPointShape
	{
		float tension = 0.5f;

		public Spline() { }
		protected Spline(Spline original) : base(original) { tension = original.tension; }
		protected override Element CloneCore() { return new Spline(this); }

		internal override GraphicsPath CreatePath()
		{
			GraphicsPath p = new GraphicsPath();
			PointF[] pts = GetPointFs();
			if (pts.Length < 2) return p;
			if (Closed) p.AddClosedCurve(pts, tension); else p.AddCurve(pts, tension);
			return p;
		}
	}

	/// <summary>Text anchored at a point (Location); the alignment of the text appearance places it around the point.</summary>
	public class PointText : Shape
	{
		Vector point;

		public PointText() { }
		protected PointText(PointText original) : base(original) { point = original.point; }
		protected override Element CloneCore() { return new PointText(this); }

		internal override bool IsClosed { get { return false; } }

		FSize TextSize
		{
			get
			{
				SizeF s = Measure(Text, GetDisplayedTextAppearance(null));
				return new FSize(s.Width, s.Height);
			}
		}

		protected internal override FRectangle GetBoundsCore() { return new FRectangle(point, TextSize); }

		protected internal override bool SetBoundsCore(FRectangle newBounds, BoundsChanges changes)
		{
			if (point == newBounds.Location) return false;
			point = newBounds.Location;
			return true;
		}

		internal override FRectangle GetTextBounds() { return GetBoundsCore(); }

		internal override GraphicsPath CreatePath() { return null; }

		internal override void RenderCore(DrawContext context, FMatrix elementToDevice, FMatrix parentToDevice)
		{
			Graphics g = context.Graphics;
			g.Transform = elementToDevice.GetMatrix();
			g.SmoothingMode = context.SmoothingMode;
			DrawText(g);
		}

		internal override void DrawText(Graphics g)
		{
			if (Text == "") return;
			TextAppearance ta = GetDisplayedTextAppearance(null);
			using (Font font = ta.CreateFont())
			using (Brush brush = ta.Fill == null ? new SolidBrush(Color.Black) : ta.Fill.CreateBrush(Bounds, null))
				g.DrawString(Text, font, brush, point, StringFormat.GenericTypographic);
		}

		internal override bool HitTestLocal(Vector p, FMatrix elementToDevice) { return Text != "" && GetBoundsCore().Contains(p); }
	}

	/// <summary>Bitmap data kept by a picture under a name.</summary>
	[Serializable]
	public class ImageData : ICloneable
	{
		string name = "";
		System.Drawing.Image image;

		ImageData() { }

		public ImageData(string name, System.Drawing.Image image)
		{
			this.name = name ?? "";
			this.image = image;
		}

		public string Name { get { return name; } set { name = value ?? ""; } }
		public System.Drawing.Image Image { get { return image; } set { image = value; } }

		public object Clone() { return new ImageData(name, image == null ? null : (System.Drawing.Image)image.Clone()); }
	}

	/// <summary>A bitmap element showing the image data of the given name of its picture.</summary>
	public class Image : LeafElement
	{
		FRectangle bounds = BoundedShape.DefaultBounds;
		string imageData = "";

		public Image() { }
		protected Image(Image original) : base(original) { bounds = original.bounds; imageData = original.imageData; }
		protected override Element CloneCore() { return new Image(this); }

		public string ImageData { get { return imageData; } set { imageData = value ?? ""; Invalidate(ChangeType.Appearance); } }

		System.Drawing.Image FindImage(Picture picture)
		{
			for (Picture p = picture ?? PictureParent; p != null; p = p.PictureParent)
			{
				ImageData d = p.ImageDataObjects[imageData];
				if (d != null) return d.Image;
			}
			return null;
		}

		/// <summary>Sizes the element to the pixel size of its image (looked up in the given picture, or its own).</summary>
		public void MatchImageSize(object picture)
		{
			System.Drawing.Image img = FindImage(picture as Picture);
			if (img != null)
				Size = new FSize(img.Width, img.Height);
		}

		protected internal override FRectangle GetBoundsCore() { return bounds; }

		protected internal override bool SetBoundsCore(FRectangle newBounds, BoundsChanges changes)
		{
			if (bounds == newBounds) return false;
			bounds = newBounds;
			return true;
		}

		internal override void RenderCore(DrawContext context, FMatrix elementToDevice, FMatrix parentToDevice)
		{
			System.Drawing.Image img = FindImage(null);
			if (img == null) return;
			context.Graphics.Transform = elementToDevice.GetMatrix();
			context.Graphics.DrawImage(img, (RectangleF)bounds);
		}
	}

	/// <summary>An element whose drawing, hit test and pixel bounds come from a subclass.</summary>
	public class CustomElement : LeafElement
	{
		[NonSerialized] System.Drawing.Rectangle pixelBounds;

		public CustomElement() { }
		protected CustomElement(CustomElement original) : base(original) { }
		protected override Element CloneCore() { return new CustomElement(this); }

		/// <summary>The device bounds computed at the last draw.</summary>
		public override System.Drawing.Rectangle PixelBounds { get { return pixelBounds; } }

		protected virtual FRectangle ComputePixelBounds(DrawContext context)
		{
			return context.WorldToDeviceMatrix.TransformRectangle(Bounds);
		}

		protected virtual void DrawCore(DrawContext context) { }

		protected virtual bool HitTestCore(Vector devicePoint) { return DeviceBounds.Contains(devicePoint); }

		internal override void RenderCore(DrawContext context, FMatrix elementToDevice, FMatrix parentToDevice)
		{
			context.WorldToDeviceMatrix = elementToDevice;
			pixelBounds = CoordMath.RectangleDeviceToPixel(ComputePixelBounds(context));
			context.Graphics.ResetTransform();
			DrawCore(context);
		}

		internal override Element HitTestDeep(Vector devicePoint, FMatrix parentToDevice)
		{
			return Visible && HitTestCore(devicePoint) ? this : null;
		}
	}
}
