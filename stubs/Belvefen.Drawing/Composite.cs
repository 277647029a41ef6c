// Stand-in for the Belvefen.Drawing library, written for this project: composites (groups and pictures).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Belvefen.Drawing.Styles;

namespace Belvefen.Drawing
{
	/// <summary>Result of a hit test: the child hit.</summary>
	public struct HitTestResult
	{
		readonly Element element;

		public HitTestResult(Element element) { this.element = element; }

		public Element Element { get { return element; } }
	}

	/// <summary>An element with children; its bounds are the union of the visible children's transformed bounds.</summary>
	public class Composite : Element
	{
		readonly ChildCollection elements;

		public Composite() { elements = new ChildCollection(this); }

		/// <summary>Copies the state and clones the children of another composite.</summary>
		protected Composite(Composite original) : base(original)
		{
			elements = new ChildCollection(this);
			foreach (Element child in original.Elements.ToArray())
				elements.Add(child.Clone());
		}

		protected override Element CloneCore() { return new Composite(this); }

		public ChildCollection Elements { get { return elements; } }

		public override bool IsComposite { get { return true; } }

		public override void Dispose()
		{
			base.Dispose();
			elements.DisposeAll();
		}

		#region Bounds

		protected internal override FRectangle GetBoundsCore()
		{
			bool first = true;
			FRectangle result = FRectangle.Empty;
			foreach (Element child in elements.ToArray())
			{
				if (!child.Visible) continue;
				FRectangle b = child.TransformedBounds;
				result = first ? b : FRectangle.Union(result, b);
				first = false;
			}
			return result;
		}

		/// <summary>Moves (and, for a new size, scales) the children so that their union takes the new bounds.</summary>
		protected internal override bool SetBoundsCore(FRectangle newBounds, BoundsChanges changes)
		{
			FRectangle old = GetBoundsCore();
			if (old == newBounds) return false;
			Element[] children = ToElements();
			if (old.Size == newBounds.Size || (old.Width == 0 && old.Height == 0))
			{
				Vector delta = newBounds.Location - old.Location;
				foreach (Element child in children)
					child.MoveBy(delta);
				return true;
			}
			ScalingTranslation st = new ScalingTranslation(old, newBounds);
			foreach (Element child in children)
			{
				if (child.Transformation.IsRotated || child.Transformation.IsSheared || child.Transformation.IsScaled)
					child.TransformBy(st);
				else
				{
					FRectangle b = st.TransformRectangle(child.TransformedBounds);
					child.Bounds = new FRectangle(b.Location - child.Translation, b.Size);
				}
			}
			return true;
		}

		Element[] ToElements()
		{
			object[] all = elements.ToArray();
			Element[] result = new Element[all.Length];
			Array.Copy(all, result, all.Length);
			return result;
		}

		#endregion

		#region Coordinates

		public FMatrix GetChildToParentMatrix() { return Matrix; }
		public FMatrix GetChildToDeviceMatrix() { return Matrix * GetParentToDeviceMatrix(); }
		public FMatrix GetChildToAncestorMatrix(Element ancestor) { return GetElementToAncestorMatrix(ancestor); }
		public Vector PointDeviceToChild(Vector point) { return GetChildToDeviceMatrix().Inverse.TransformPoint(point); }
		public Vector VectorDeviceToChild(Vector vector) { return GetChildToDeviceMatrix().Inverse.TransformVector(vector); }

		#endregion

		#region Hit testing

		internal override Element HitTestDeep(Vector devicePoint, FMatrix parentToDevice)
		{
			if (!Visible) return null;
			FMatrix m = Matrix * parentToDevice;
			Element[] children = ToElements();
			for (int i = children.Length - 1; i >= 0; i--)
			{
				Element hit = children[i].HitTestDeep(devicePoint, m);
				if (hit != null) return hit;
			}
			return null;
		}

		/// <summary>The topmost child under a device point.</summary>
		public HitTestResult ElementHitTest(Point devicePoint)
		{
			FMatrix m = GetChildToDeviceMatrix();
			Element[] children = ToElements();
			for (int i = children.Length - 1; i >= 0; i--)
				if (children[i].HitTestDeep(devicePoint, m) != null)
					return new HitTestResult(children[i]);
			return new HitTestResult(null);
		}

		/// <summary>Fills the result with the visible children whose device bounds lie inside the device rectangle.</summary>
		public void EnclosedTest(FRectangle deviceRectangle, ref EnclosedElementCollection result)
		{
			if (result == null) result = new EnclosedElementCollection();
			result.Clear();
			FMatrix m = GetChildToDeviceMatrix();
			foreach (Element child in ToElements())
				if (child.Visible && deviceRectangle.Contains((child.Matrix * m).TransformRectangle(child.Bounds)))
					result.Add(child);
		}

		#endregion

		internal override void RenderCore(DrawContext context, FMatrix elementToDevice, FMatrix parentToDevice)
		{
			foreach (Element child in ToElements())
				child.Render(context, elementToDevice);
		}
	}

	/// <summary>A group of elements; its fill and stroke are used by children that have none.</summary>
	public class Group : Composite, IFillParent, IStrokeParent
	{
		Fill fill;
		Stroke stroke;

		public Group() { }

		protected Group(Group original) : base(original)
		{
			fill = original.fill == null ? null : (Fill)original.fill.Clone();
			stroke = original.stroke == null ? null : (Stroke)original.stroke.Clone();
		}

		protected override Element CloneCore() { return new Group(this); }

		public Fill Fill { get { return fill; } set { fill = value; Invalidate(ChangeType.Appearance); } }
		public Stroke Stroke { get { return stroke; } set { stroke = value; Invalidate(ChangeType.Appearance); } }

		/// <summary>Moves the children into the group's parent at the group's place (keeping where they show) and removes the group.</summary>
		public void Ungroup()
		{
			Composite p = Parent;
			FMatrix m = Matrix;
			int index = p == null ? 0 : p.Elements.IndexOf(this);
			foreach (object o in Elements.ToArray())
			{
				Element child = (Element)o;
				Elements.Remove(child);
				if (!m.IsIdentity)
					child.TransformBy(m);
				if (p != null)
					p.Elements.Insert(index++, child);
			}
			if (p != null)
				p.Elements.Remove(this);
		}
	}

	/// <summary>Default data attached to a picture loaded from a file.</summary>
	public class PictureDefault
	{
		readonly Picture picture;

		public PictureDefault(Picture picture) { this.picture = picture; }

		public Picture Picture { get { return picture; } }
	}

	/// <summary>Top-level drawing: owns named styles, image data, a clip rectangle and mouse capture.</summary>
	public class Picture : Composite, ISupportInitialize
	{
		StyleCollection styles = new StyleCollection();
		ImageDataCollection imageDataObjects = new ImageDataCollection();
		FRectangle clipRectangle;
		bool clipRectangleIsSet;
		TextAppearance textAppearance;
		RenderAppearance renderAppearance;
		PictureDefault pictureDefault;

		public Picture() { }

		protected Picture(Picture original) : base(original)
		{
			original.CopyAppearanceTo(this);
			clipRectangle = original.clipRectangle;
			clipRectangleIsSet = original.clipRectangleIsSet;
			pictureDefault = original.pictureDefault;
		}

		protected override Element CloneCore() { return new Picture(this); }

		public StyleCollection Styles { get { return styles; } }
		public ImageDataCollection ImageDataObjects { get { return imageDataObjects; } }
		public TextAppearance TextAppearance { get { return textAppearance; } set { textAppearance = value; Invalidate(ChangeType.Appearance); } }
		public RenderAppearance RenderAppearance { get { return renderAppearance; } set { renderAppearance = value; Invalidate(ChangeType.Appearance); } }
		public PictureDefault Default { get { return pictureDefault; } set { pictureDefault = value; } }

		/// <summary>The area (in parent coordinates) outside which nothing of the picture is drawn.</summary>
		public FRectangle ClipRectangle
		{
			get { return clipRectangle; }
			set
			{
				clipRectangle = value;
				clipRectangleIsSet = true;
				Invalidate(ChangeType.Appearance);
			}
		}

		public bool ClipRectangleIsSet { get { return clipRectangleIsSet; } }

		public FRectangle ScrollableArea { get { return FRectangle.Empty; } }
		public GraphicsUnit PageUnit { get { return GraphicsUnit.Pixel; } }
		public float PageScale { get { return 1f; } }

		/// <summary>Copies styles, image data, text and render appearance to another picture.</summary>
		public void CopyAppearanceTo(Picture target)
		{
			if (target == null || target == this) return;
			foreach (Style s in styles.ToArray())
				target.styles.Add((Style)s.Clone());
			foreach (ImageData d in imageDataObjects.ToArray())
				target.imageDataObjects.Add((ImageData)d.Clone());
			if (textAppearance != null) target.textAppearance = (TextAppearance)textAppearance.Clone();
			if (renderAppearance != null) target.renderAppearance = (RenderAppearance)renderAppearance.Clone();
		}

		#region Mouse capture

		/// <summary>Sends all mouse input of the canvas to this picture until released.</summary>
		public void CaptureMouse()
		{
			Canvas c = GetCanvas();
			if (c != null) c.SetCapture(this);
		}

		public void ReleaseMouseCapture()
		{
			Canvas c = GetCanvas();
			if (c != null) c.ReleaseCapture(this);
		}

		#endregion

		#region Style lookup

		/// <summary>The style of the name in the picture or the nearest enclosing picture that has it.</summary>
		internal static Style FindStyle(string name, Picture picture)
		{
			if (string.IsNullOrEmpty(name)) return null;
			for (Picture p = picture; p != null; p = p.PictureParent)
			{
				Style s = p.styles[name];
				if (s != null) return s;
			}
			return null;
		}

		internal static Fill ResolveFill(Style s, Picture picture)
		{
			for (int depth = 0; s != null && depth < 16; depth++)
			{
				if (s.Fill != null) return s.Fill;
				s = FindStyle(s.BaseStyle, picture);
			}
			return null;
		}

		internal static Stroke ResolveStroke(Style s, Picture picture)
		{
			for (int depth = 0; s != null && depth < 16; depth++)
			{
				if (s.Stroke != null) return s.Stroke;
				s = FindStyle(s.BaseStyle, picture);
			}
			return null;
		}

		internal static TextAppearance ResolveTextAppearance(Style s, Picture picture)
		{
			for (int depth = 0; s != null && depth < 16; depth++)
			{
				if (s.TextAppearance != null) return s.TextAppearance;
				s = FindStyle(s.BaseStyle, picture);
			}
			return null;
		}

		#endregion

		#region Drawing

		/// <summary>
		/// Draws the picture (as the top of its tree, at its place in parent coordinates) onto a Graphics. Raises
		/// Display.Updating first.
		/// </summary>
		public void Draw(Graphics graphics)
		{
			RectangleF clip = graphics.VisibleClipBounds;
			Draw(graphics, new System.Drawing.Rectangle((int)Math.Floor(clip.X), (int)Math.Floor(clip.Y), (int)Math.Ceiling(clip.Width) + 1, (int)Math.Ceiling(clip.Height) + 1));
		}

		internal void Draw(Graphics graphics, System.Drawing.Rectangle clipRectangle)
		{
			Display.RaiseUpdating();
			DrawContext context = new DrawContext(graphics, clipRectangle);
			GraphicsState state = graphics.Save();
			try
			{
				graphics.PageUnit = GraphicsUnit.Pixel;
				graphics.PageScale = 1;
				graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
				// Whatever transformation the caller set on the Graphics stays in force.
				float[] e = graphics.Transform.Elements;
				FMatrix callerMatrix = new FMatrix(e[0], e[1], e[2], e[3], e[4], e[5]);
				Render(context, GetParentToDeviceMatrix() * callerMatrix);
			}
			finally { graphics.Restore(state); }
		}

		internal override void RenderCore(DrawContext context, FMatrix elementToDevice, FMatrix parentToDevice)
		{
			SmoothingMode old = context.SmoothingMode;
			if (renderAppearance != null)
				context.SmoothingMode = renderAppearance.SmoothingMode;
			try
			{
				if (clipRectangleIsSet)
				{
					using (GraphicsPath clip = new GraphicsPath())
					{
						clip.AddRectangle((RectangleF)clipRectangle);
						context.Graphics.Transform = parentToDevice.GetMatrix();
						context.Graphics.SetClip(clip, CombineMode.Intersect);
						context.Graphics.ResetTransform();
					}
				}
				base.RenderCore(context, elementToDevice, parentToDevice);
			}
			finally { context.SmoothingMode = old; }
		}

		internal override Element HitTestDeep(Vector devicePoint, FMatrix parentToDevice)
		{
			if (clipRectangleIsSet && !parentToDevice.TransformRectangle(clipRectangle).Contains(devicePoint))
				return null;
			return base.HitTestDeep(devicePoint, parentToDevice);
		}

		#endregion
	}
}
