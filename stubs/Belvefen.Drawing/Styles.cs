// Stand-in for the Belvefen.Drawing library, written for this project: fills, strokes, text appearance and named styles.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using Belvefen.Drawing;

namespace Belvefen.Drawing.Styles
{
	public enum FillCoordinateType { Relative, Absolute, WorldSpace }

	public enum GradientType { Normal, Linear, BackwardDiagonal, RadialGradient }

	public enum PathType { Rectangle, Shape }

	/// <summary>Something that paints an area.</summary>
	[Serializable]
	public abstract class Fill : ICloneable
	{
		/// <summary>A GDI+ brush for an area with the given bounds and outline (element coordinates).</summary>
		internal abstract Brush CreateBrush(RectangleF bounds, GraphicsPath path);

		public virtual object Clone() { return MemberwiseClone(); }

		internal static Color WithOpacity(Color c, float opacity)
		{
			if (opacity >= 1)
				return c;
			if (opacity < 0) opacity = 0;
			return Color.FromArgb((int)Math.Round(c.A * opacity), c.R, c.G, c.B);
		}
	}

	/// <summary>A fill of one colour.</summary>
	[Serializable]
	public class SolidFill : Fill
	{
		Color color;
		float opacity;

		SolidFill() : this(Color.Black) { }

		public SolidFill(Color color) : this(color, 1f) { }
		public SolidFill(Color color, float opacity) { this.color = color; this.opacity = opacity; }
		/// <summary>Black with the given opacity (0 = transparent, 1 = opaque).</summary>
		public SolidFill(float opacity) : this(Color.Black, opacity) { }
		public SolidFill(ARGB argb) : this(argb.ToColor()) { }

		public Color Color { get { return color; } set { color = value; } }
		public float Opacity { get { return opacity; } set { opacity = value; } }

		/// <summary>The colour as painted (opacity applied to alpha).</summary>
		internal Color EffectiveColor { get { return WithOpacity(color, opacity); } }

		internal override Brush CreateBrush(RectangleF bounds, GraphicsPath path) { return new SolidBrush(EffectiveColor); }
	}

	/// <summary>(position, factor) pair of a gradient blend.</summary>
	[Serializable]
	public struct BlendFactor
	{
		float position, factor;

		public BlendFactor(float position, float factor) { this.position = position; this.factor = factor; }

		public float Position { get { return position; } }
		public float Factor { get { return factor; } }
	}

	[Serializable]
	public class BlendFactorCollection : ObjectCollection
	{
		public int Add(BlendFactor f) { return base.Add(f); }

		public void AddRange(BlendFactor[] factors)
		{
			if (factors == null) return;
			foreach (BlendFactor f in factors)
				base.Add(f);
		}

		public new BlendFactor this[int index] { get { return (BlendFactor)GetObjectAt(index); } }

		/// <summary>A GDI+ blend, or null when fewer than two factors are set.</summary>
		internal Blend ToBlend()
		{
			if (Count < 2)
				return null;
			List<BlendFactor> list = new List<BlendFactor>();
			for (int i = 0; i < Count; i++) list.Add(this[i]);
			list.Sort((a, b) => a.Position.CompareTo(b.Position));
			// GDI+ wants the positions to run from 0 to 1.
			if (list[0].Position > 0) list.Insert(0, new BlendFactor(0, list[0].Factor));
			if (list[list.Count - 1].Position < 1) list.Add(new BlendFactor(1, list[list.Count - 1].Factor));
			Blend blend = new Blend(list.Count);
			for (int i = 0; i < list.Count; i++)
			{
				blend.Positions[i] = Math.Max(0, Math.Min(1, list[i].Position));
				blend.Factors[i] = Math.Max(0, Math.Min(1, list[i].Factor));
			}
			blend.Positions[0] = 0;
			blend.Positions[list.Count - 1] = 1;
			return blend;
		}
	}

	/// <summary>A fill running from a start colour to an end colour.</summary>
	[Serializable]
	public class GradientFill : Fill
	{
		Color startColor = Color.White;
		Color endColor = Color.Black;
		float startOpacity = 1, endOpacity = 1;
		BlendFactorCollection blendFactors = new BlendFactorCollection();

		public GradientFill() { }

		public Color StartColor { get { return startColor; } set { startColor = value; } }
		public Color EndColor { get { return endColor; } set { endColor = value; } }
		public float StartOpacity { get { return startOpacity; } set { startOpacity = value; } }
		public float EndOpacity { get { return endOpacity; } set { endOpacity = value; } }
		public BlendFactorCollection BlendFactors { get { return blendFactors; } }

		internal Color EffectiveStartColor { get { return WithOpacity(startColor, startOpacity); } }
		internal Color EffectiveEndColor { get { return WithOpacity(endColor, endOpacity); } }

		internal virtual float BrushAngle { get { return 0; } }

		internal override Brush CreateBrush(RectangleF bounds, GraphicsPath path)
		{
			if (bounds.Width <= 0 || bounds.Height <= 0)
				return new SolidBrush(EffectiveStartColor);
			LinearGradientBrush brush = new LinearGradientBrush(Inflated(bounds), EffectiveStartColor, EffectiveEndColor, BrushAngle, true);
			Blend blend = blendFactors.ToBlend();
			if (blend != null)
				brush.Blend = blend;
			return brush;
		}

		// A little larger than the area so that GDI+ does not wrap the gradient at the edges.
		internal static RectangleF Inflated(RectangleF r)
		{
			r.Inflate(0.5f, 0.5f);
			return r;
		}

		public override object Clone()
		{
			GradientFill copy = (GradientFill)MemberwiseClone();
			copy.blendFactors = new BlendFactorCollection();
			for (int i = 0; i < blendFactors.Count; i++) copy.blendFactors.Add(blendFactors[i]);
			return copy;
		}
	}

	[Serializable]
	public class LinearGradientFill : GradientFill
	{
		float angle;
		float blendFocus = 1, blendFocusScale = 1;
		bool gammaCorrection;
		WrapMode wrapMode = WrapMode.Tile;
		GradientType gradientType;
		RectangleF gradientBounds;
		FillCoordinateType coordinateType;

		public LinearGradientFill() { }

		/// <summary>A gradient over the given rectangle (in percent of the area for relative coordinates).</summary>
		public LinearGradientFill(float x, float y, float width, float height, FillCoordinateType coordinateType, GradientType gradientType)
		{
			gradientBounds = new RectangleF(x, y, width, height);
			this.coordinateType = coordinateType;
			this.gradientType = gradientType;
			if (gradientType == GradientType.BackwardDiagonal)
				angle = 135;
		}

		public float Angle { get { return angle; } set { angle = value; } }
		public float BlendFocus { get { return blendFocus; } set { blendFocus = value; } }
		public float BlendFocusScale { get { return blendFocusScale; } set { blendFocusScale = value; } }
		public bool GammaCorrection { get { return gammaCorrection; } set { gammaCorrection = value; } }
		public WrapMode WrapMode { get { return wrapMode; } set { wrapMode = value; } }

		internal override float BrushAngle { get { return angle; } }

		internal override Brush CreateBrush(RectangleF bounds, GraphicsPath path)
		{
			if (gradientType == GradientType.RadialGradient && path != null && path.PointCount > 0)
				return RadialBrush(path, EffectiveEndColor, EffectiveStartColor, BlendFactors);
			Brush b = base.CreateBrush(bounds, path);
			LinearGradientBrush lb = b as LinearGradientBrush;
			if (lb != null)
			{
				lb.GammaCorrection = gammaCorrection;
				if (blendFocus < 1 && BlendFactors.Count < 2)
					lb.SetSigmaBellShape(blendFocus, Math.Max(0, Math.Min(1, blendFocusScale)));
			}
			return b;
		}

		internal static Brush RadialBrush(GraphicsPath path, Color center, Color surround, BlendFactorCollection factors)
		{
			PathGradientBrush pb = new PathGradientBrush(path);
			pb.CenterColor = center;
			pb.SurroundColors = new Color[] { surround };
			Blend blend = factors.ToBlend();
			if (blend != null)
				pb.Blend = blend;
			return pb;
		}
	}

	[Serializable]
	public class PathGradientFill : GradientFill
	{
		PathType pathType = PathType.Shape;

		public PathGradientFill() { }

		public PathType PathType { get { return pathType; } set { pathType = value; } }

		internal override Brush CreateBrush(RectangleF bounds, GraphicsPath path)
		{
			if (bounds.Width <= 0 || bounds.Height <= 0)
				return new SolidBrush(EffectiveStartColor);
			GraphicsPath p = path;
			if (pathType == PathType.Rectangle || p == null || p.PointCount < 3)
			{
				p = new GraphicsPath();
				p.AddRectangle(bounds);
			}
			// The start colour is at the centre, the end colour at the outline.
			return LinearGradientFill.RadialBrush(p, EffectiveStartColor, EffectiveEndColor, BlendFactors);
		}
	}

	[Serializable]
	public class HatchFill : Fill
	{
		HatchStyle hatchStyle;
		Color foregroundColor, backgroundColor;

		HatchFill() : this(HatchStyle.Cross, Color.Black, Color.White) { }

		public HatchFill(HatchStyle hatchStyle, Color foregroundColor, Color backgroundColor)
		{
			this.hatchStyle = hatchStyle;
			this.foregroundColor = foregroundColor;
			this.backgroundColor = backgroundColor;
		}

		public HatchStyle HatchStyle { get { return hatchStyle; } set { hatchStyle = value; } }
		public Color ForegroundColor { get { return foregroundColor; } set { foregroundColor = value; } }
		public Color BackgroundColor { get { return backgroundColor; } set { backgroundColor = value; } }

		internal override Brush CreateBrush(RectangleF bounds, GraphicsPath path) { return new HatchBrush(hatchStyle, foregroundColor, backgroundColor); }
	}

	/// <summary>A fill with the picture's image data of the given name.</summary>
	[Serializable]
	public class ImageFill : Fill
	{
		string imageData = "";

		ImageFill() { }

		public ImageFill(string imageData) { this.imageData = imageData ?? ""; }

		public string ImageData { get { return imageData; } set { imageData = value ?? ""; } }

		/// <summary>Set by the drawing code before the brush is made.</summary>
		[NonSerialized] internal System.Drawing.Image Image;

		internal override Brush CreateBrush(RectangleF bounds, GraphicsPath path)
		{
			if (Image == null)
				return new SolidBrush(Color.Transparent);
			TextureBrush tb = new TextureBrush(Image, WrapMode.Tile);
			if (Image.Width > 0 && Image.Height > 0)
			{
				tb.TranslateTransform(bounds.X, bounds.Y);
				tb.ScaleTransform(bounds.Width / Image.Width, bounds.Height / Image.Height);
			}
			return tb;
		}
	}

	/// <summary>A custom arrow cap of a line.</summary>
	[Serializable]
	public class ArrowCap
	{
		float width, height, widthScale = 1;
		bool filled = true;

		ArrowCap() : this(3, 3) { }

		public ArrowCap(float width, float height) { this.width = width; this.height = height; }

		public float Width { get { return width; } set { width = value; } }
		public float Height { get { return height; } set { height = value; } }
		public float WidthScale { get { return widthScale; } set { widthScale = value; } }
		public bool Filled { get { return filled; } set { filled = value; } }

		internal CustomLineCap CreateCap()
		{
			AdjustableArrowCap cap = new AdjustableArrowCap(width, height, filled);
			cap.WidthScale = widthScale;
			return cap;
		}
	}

	/// <summary>Implemented by objects that own a fill.</summary>
	public interface IFillParent
	{
		Fill Fill { get; }
	}

	/// <summary>Implemented by objects that own a stroke.</summary>
	public interface IStrokeParent
	{
		Stroke Stroke { get; }
	}

	/// <summary>Implemented by objects that own a text appearance.</summary>
	public interface ITextAppearanceParent
	{
		TextAppearance TextAppearance { get; }
	}

	/// <summary>A pen: a colour or fill, a width, dashes and caps.</summary>
	[Serializable]
	public class Stroke : IFillParent, ICloneable
	{
		Fill fill;
		float width = 1;
		DashStyle dashStyle = DashStyle.Solid;
		DashCap dashCap = DashCap.Flat;
		LineCap startCap = LineCap.Flat, endCap = LineCap.Flat;
		LineJoin lineJoin = LineJoin.Miter;
		ArrowCap customStartCap, customEndCap;

		public Stroke() : this(Color.Black) { }
		public Stroke(Color color) : this(new SolidFill(color)) { }
		public Stroke(Color color, float width) : this(new SolidFill(color)) { this.width = width; }
		public Stroke(Fill fill) { this.fill = fill ?? new SolidFill(Color.Black); }

		public Fill Fill { get { return fill; } set { fill = value; } }

		/// <summary>The colour of a solid stroke; for other fills their start or foreground colour.</summary>
		public Color Color
		{
			get
			{
				if (fill is SolidFill) return ((SolidFill)fill).EffectiveColor;
				if (fill is GradientFill) return ((GradientFill)fill).StartColor;
				if (fill is HatchFill) return ((HatchFill)fill).ForegroundColor;
				return Color.Black;
			}
			set { fill = new SolidFill(value); }
		}

		public float Width { get { return width; } set { width = value; } }
		public DashStyle DashStyle { get { return dashStyle; } set { dashStyle = value; } }
		public DashCap DashCap { get { return dashCap; } set { dashCap = value; } }
		public LineCap StartCap { get { return startCap; } set { startCap = value; } }
		public LineCap EndCap { get { return endCap; } set { endCap = value; } }
		public LineJoin LineJoin { get { return lineJoin; } set { lineJoin = value; } }
		public ArrowCap CustomStartCap { get { return customStartCap; } set { customStartCap = value; } }
		public ArrowCap CustomEndCap { get { return customEndCap; } set { customEndCap = value; } }

		internal Pen CreatePen(RectangleF bounds, GraphicsPath path)
		{
			Pen pen;
			SolidFill sf = fill as SolidFill;
			if (sf != null)
				pen = new Pen(sf.EffectiveColor, width);
			else
			{
				using (Brush b = fill.CreateBrush(bounds, path))
					pen = new Pen(b, width);
			}
			pen.DashStyle = dashStyle;
			pen.DashCap = dashCap;
			pen.StartCap = startCap;
			pen.EndCap = endCap;
			pen.LineJoin = lineJoin;
			if (customStartCap != null) pen.CustomStartCap = customStartCap.CreateCap();
			if (customEndCap != null) pen.CustomEndCap = customEndCap.CreateCap();
			return pen;
		}

		public object Clone()
		{
			Stroke copy = (Stroke)MemberwiseClone();
			if (fill != null) copy.fill = (Fill)fill.Clone();
			return copy;
		}
	}

	/// <summary>Font face, size, style, alignment and colour of text.</summary>
	[Serializable]
	public class TextAppearance : IFillParent, ICloneable
	{
		public const string DefaultFaceName = "Arial";
		public const float DefaultSize = 10;

		string faceName = DefaultFaceName;
		float size = DefaultSize;
		FontStyle fontStyle = FontStyle.Regular;
		StringAlignment horizontalAlignment = StringAlignment.Center;
		StringAlignment verticalAlignment = StringAlignment.Center;
		Fill fill;
		float leftPadding, topPadding, rightPadding, bottomPadding;

		public TextAppearance() : this(Color.Black) { }
		public TextAppearance(Color color) { fill = new SolidFill(color); }

		public string FaceName { get { return faceName; } set { faceName = string.IsNullOrEmpty(value) ? DefaultFaceName : value; } }
		public float Size { get { return size; } set { size = value; } }
		public FontStyle FontStyle { get { return fontStyle; } set { fontStyle = value; } }
		public bool Bold { get { return (fontStyle & FontStyle.Bold) != 0; } }
		public bool Italic { get { return (fontStyle & FontStyle.Italic) != 0; } }
		public StringAlignment HorizontalAlignment { get { return horizontalAlignment; } set { horizontalAlignment = value; } }
		public StringAlignment VerticalAlignment { get { return verticalAlignment; } set { verticalAlignment = value; } }
		public Fill Fill { get { return fill; } set { fill = value; } }
		public float LeftPadding { get { return leftPadding; } set { leftPadding = value; } }
		public float TopPadding { get { return topPadding; } set { topPadding = value; } }
		public float RightPadding { get { return rightPadding; } set { rightPadding = value; } }
		public float BottomPadding { get { return bottomPadding; } set { bottomPadding = value; } }

		public Color Color
		{
			get
			{
				SolidFill sf = fill as SolidFill;
				if (sf != null) return sf.EffectiveColor;
				GradientFill gf = fill as GradientFill;
				if (gf != null) return gf.StartColor;
				return Color.Black;
			}
			set { fill = new SolidFill(value); }
		}

		internal Font CreateFont()
		{
			float s = size > 0 ? size : DefaultSize;
			try { return new Font(faceName, s, fontStyle, GraphicsUnit.Pixel); }
			catch (ArgumentException) { return new Font(FontFamily.GenericSansSerif, s, fontStyle, GraphicsUnit.Pixel); }
		}

		internal StringFormat CreateFormat()
		{
			StringFormat f = new StringFormat();
			f.Alignment = horizontalAlignment;
			f.LineAlignment = verticalAlignment;
			return f;
		}

		public object Clone()
		{
			TextAppearance copy = (TextAppearance)MemberwiseClone();
			if (fill != null) copy.fill = (Fill)fill.Clone();
			return copy;
		}
	}

	/// <summary>Render settings of a picture or style.</summary>
	[Serializable]
	public class RenderAppearance : ICloneable
	{
		SmoothingMode smoothingMode;
		TextRenderingHint textRenderingHint = TextRenderingHint.AntiAlias;

		public RenderAppearance() : this(SmoothingMode.AntiAlias) { }
		public RenderAppearance(SmoothingMode smoothingMode) { this.smoothingMode = smoothingMode; }

		public SmoothingMode SmoothingMode { get { return smoothingMode; } set { smoothingMode = value; } }
		public TextRenderingHint TextRenderingHint { get { return textRenderingHint; } set { textRenderingHint = value; } }

		public object Clone() { return MemberwiseClone(); }
	}

	/// <summary>A named set of stroke, fill, text and render appearance that elements refer to by name.</summary>
	[Serializable]
	public class Style : IFillParent, IStrokeParent, ITextAppearanceParent, ICloneable
	{
		string name = "";
		string baseStyle = "";
		Stroke stroke;
		Fill fill;
		TextAppearance textAppearance;
		RenderAppearance renderAppearance;

		Style() { }

		public Style(string name, Stroke stroke, Fill fill) : this(name, stroke, fill, null, null) { }

		public Style(string name, Stroke stroke, Fill fill, TextAppearance textAppearance, RenderAppearance renderAppearance)
		{
			this.name = name ?? "";
			this.stroke = stroke;
			this.fill = fill;
			this.textAppearance = textAppearance;
			this.renderAppearance = renderAppearance;
		}

		public string Name { get { return name; } set { name = value ?? ""; } }
		/// <summary>Name of the style whose parts are used where this one leaves them null.</summary>
		public string BaseStyle { get { return baseStyle; } set { baseStyle = value ?? ""; } }
		public Stroke Stroke { get { return stroke; } set { stroke = value; } }
		public Fill Fill { get { return fill; } set { fill = value; } }
		public TextAppearance TextAppearance { get { return textAppearance; } set { textAppearance = value; } }
		public RenderAppearance RenderAppearance { get { return renderAppearance; } set { renderAppearance = value; } }

		public object Clone()
		{
			Style copy = (Style)MemberwiseClone();
			if (stroke != null) copy.stroke = (Stroke)stroke.Clone();
			if (fill != null) copy.fill = (Fill)fill.Clone();
			if (textAppearance != null) copy.textAppearance = (TextAppearance)textAppearance.Clone();
			if (renderAppearance != null) copy.renderAppearance = (RenderAppearance)renderAppearance.Clone();
			return copy;
		}

		public override string ToString() { return name; }
	}

	/// <summary>The styles of a picture; a style added under an existing name replaces the old one.</summary>
	[Serializable]
	public class StyleCollection : ObjectCollection
	{
		public StyleCollection() { }

		public int Add(Style style)
		{
			if (style == null)
				throw new ArgumentNullException("style");
			for (int i = 0; i < Count; i++)
			{
				if (((Style)GetObjectAt(i)).Name == style.Name)
				{
					SetObjectAt(i, style);
					return i;
				}
			}
			return base.Add(style);
		}

		public bool Remove(Style style) { return base.Remove(style); }

		public new Style this[int index] { get { return (Style)GetObjectAt(index); } }

		/// <summary>The style of the given name, or null.</summary>
		public Style this[string name]
		{
			get
			{
				if (string.IsNullOrEmpty(name))
					return null;
				for (int i = 0; i < Count; i++)
				{
					Style s = (Style)GetObjectAt(i);
					if (s.Name == name)
						return s;
				}
				return null;
			}
		}
	}
}
