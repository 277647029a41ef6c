// Stand-in for the Belvefen.Drawing library, written for this project: the element base class.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Belvefen.Drawing.Styles;

namespace Belvefen.Drawing
{
	/// <summary>What kind of change an invalidation reports.</summary>
	public enum ChangeType { Appearance, Geometry, OtherBehavior, Silent }

	/// <summary>Which parts of the bounds a SetBoundsCore call changes.</summary>
	[Flags]
	public enum BoundsChanges { None = 0, Position = 1, Location = Position, Size = 2, Both = Position | Size }

	public delegate void InputEventHandler(object sender, InputEventArgs e);
	public delegate void ElementMouseEventHandler(object sender, ElementMouseEventArgs e);

	/// <summary>Input event data: the elements the event passes through, the hit element first.</summary>
	public class InputEventArgs : EventArgs
	{
		readonly ElementCollection affectedElements;

		public InputEventArgs(ElementCollection affectedElements)
		{
			this.affectedElements = affectedElements ?? new ElementCollection();
		}

		public ElementCollection AffectedElements { get { return affectedElements; } }
	}

	public class ElementMouseEventArgs : InputEventArgs
	{
		readonly MouseButtons button;
		readonly Vector devicePoint;
		readonly int clicks, delta;

		public ElementMouseEventArgs(ElementCollection affectedElements, MouseButtons button, int clicks, Vector devicePoint, int delta)
			: base(affectedElements)
		{
			this.button = button;
			this.clicks = clicks;
			this.devicePoint = devicePoint;
			this.delta = delta;
		}

		public MouseButtons Button { get { return button; } }
		public int Clicks { get { return clicks; } }
		public int Delta { get { return delta; } }
		/// <summary>The mouse position in device (control client) coordinates.</summary>
		public Vector DevicePoint { get { return devicePoint; } }
		public float X { get { return devicePoint.X; } }
		public float Y { get { return devicePoint.Y; } }
	}

	/// <summary>
	/// A node of the picture tree. Bounds are the untransformed geometry in the element's own coordinates; the
	/// transformation (scaling, shearing, rotation about the reference point, translation) maps them to the parent.
	/// </summary>
	[DesignTimeVisible(false), ToolboxItem(false)]
	public class Element : IComponent, IDisposable, ISupportInitialize, ICloneable
	{
		string name = "";
		string style = "";
		[NonSerialized] Composite parent;
		bool visible = true;
		bool enabled = true;
		object tag;
		[NonSerialized] ISite site;
		[NonSerialized] Control control;
		[NonSerialized] int initCount;
		bool disposed;

		Scaling scaling = Scaling.Identity;
		float shearing;
		float rotation;
		Vector translation;
		TransformationReference reference;

		public Element() { }

		/// <summary>Copies the state of another element (not its parent, events or site).</summary>
		protected Element(Element original)
		{
			if (original == null)
				throw new ArgumentNullException("original");
			name = original.name;
			style = original.style;
			visible = original.visible;
			enabled = original.enabled;
			tag = original.tag;
			scaling = original.scaling;
			shearing = original.shearing;
			rotation = original.rotation;
			translation = original.translation;
			reference = original.reference;
		}

		#region Events

		public event PropertyChangedEventHandler PropertyChanged;
		public event EventHandler Disposed;
		public event InputEventHandler Click;
		public event InputEventHandler DoubleClick;
		public event InputEventHandler MouseEnter;
		public event InputEventHandler MouseLeave;
		public event ElementMouseEventHandler MouseDown;
		public event ElementMouseEventHandler MouseUp;
		public event ElementMouseEventHandler MouseMove;

		protected internal void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler h = PropertyChanged;
			if (h != null)
				h(this, new PropertyChangedEventArgs(propertyName));
		}

		public virtual void OnClick(InputEventArgs e) { if (Click != null) Click(this, e); }
		public virtual void OnDoubleClick(InputEventArgs e) { if (DoubleClick != null) DoubleClick(this, e); }
		public virtual void OnMouseEnter(InputEventArgs e) { if (MouseEnter != null) MouseEnter(this, e); }
		public virtual void OnMouseLeave(InputEventArgs e) { if (MouseLeave != null) MouseLeave(this, e); }
		public virtual void OnMouseDown(ElementMouseEventArgs e) { if (MouseDown != null) MouseDown(this, e); }
		public virtual void OnMouseUp(ElementMouseEventArgs e) { if (MouseUp != null) MouseUp(this, e); }
		public virtual void OnMouseMove(ElementMouseEventArgs e) { if (MouseMove != null) MouseMove(this, e); }

		#endregion

		#region Identity and tree

		public string Name
		{
			get { return name; }
			set
			{
				value = value ?? "";
				if (name == value) return;
				name = value;
				OnPropertyChanged("Name");
			}
		}

		/// <summary>Name of a style of the picture (or an enclosing picture).</summary>
		public string Style
		{
			get { return style; }
			set
			{
				value = value ?? "";
				if (style == value) return;
				style = value;
				Invalidate(ChangeType.Appearance);
			}
		}

		public object Tag { get { return tag; } set { tag = value; } }

		public bool Visible
		{
			get { return visible; }
			set
			{
				if (visible == value) return;
				visible = value;
				Invalidate(ChangeType.Geometry);
			}
		}

		public bool Enabled { get { return enabled; } set { enabled = value; } }

		public Composite Parent { get { return parent; } }

		internal void SetParent(Composite newParent)
		{
			if (parent == newParent) return;
			parent = newParent;
			OnPropertyChanged("Parent");
		}

		/// <summary>The nearest enclosing picture.</summary>
		public Picture PictureParent
		{
			get
			{
				for (Composite p = parent; p != null; p = p.Parent)
					if (p is Picture) return (Picture)p;
				return null;
			}
		}

		public virtual bool IsComposite { get { return false; } }

		internal Element Root
		{
			get
			{
				Element e = this;
				while (e.parent != null) e = e.parent;
				return e;
			}
		}

		/// <summary>The control that shows the picture tree this element belongs to.</summary>
		public Control Control { get { return Root.control; } }

		internal void SetControl(Control newControl)
		{
			if (control == newControl) return;
			control = newControl;
			OnPropertyChanged("Control");
		}

		public Canvas GetCanvas() { return Control as Canvas; }

		public ISite Site { get { return site; } set { site = value; } }
		public bool DesignMode { get { return site != null && site.DesignMode; } }

		#endregion

		#region ISupportInitialize, IDisposable, ICloneable

		public virtual void BeginInit() { initCount++; }

		public virtual void EndInit()
		{
			if (initCount > 0) initCount--;
			if (initCount == 0) Invalidate(ChangeType.Geometry);
		}

		protected bool Initializing { get { return initCount > 0; } }

		public virtual void Dispose()
		{
			if (disposed) return;
			disposed = true;
			if (parent != null)
				parent.Elements.Remove(this);
			if (Disposed != null)
				Disposed(this, EventArgs.Empty);
		}

		public Element Clone() { return CloneCore(); }
		object ICloneable.Clone() { return CloneCore(); }

		protected virtual Element CloneCore() { return new Element(this); }

		#endregion

		#region Invalidation

		/// <summary>Asks the control showing the element for a repaint.</summary>
		protected internal virtual void Invalidate(ChangeType changeType)
		{
			if (changeType == ChangeType.Silent)
				return;
			for (Element e = this; e != null; e = e.parent)
				if (e.initCount > 0) return;
			Canvas c = GetCanvas();
			if (c != null)
				c.Invalidate();
		}

		#endregion

		#region Bounds

		protected internal virtual FRectangle GetBoundsCore() { return FRectangle.Empty; }

		protected internal virtual bool SetBoundsCore(FRectangle bounds, BoundsChanges changes) { return false; }

		/// <summary>The untransformed bounds in the element's own coordinates.</summary>
		public FRectangle Bounds
		{
			get { return GetBoundsCore(); }
			set
			{
				FRectangle old = GetBoundsCore();
				BoundsChanges changes = BoundsChanges.None;
				if (old.Location != value.Location) changes |= BoundsChanges.Position;
				if (old.Size != value.Size) changes |= BoundsChanges.Size;
				if (changes == BoundsChanges.None && old == value)
					changes = BoundsChanges.None;
				if (SetBoundsCore(value, changes))
					Invalidate(ChangeType.Geometry);
			}
		}

		public Vector Location
		{
			get { return Bounds.Location; }
			set { FRectangle b = Bounds; b.Location = value; Bounds = b; }
		}

		public FSize Size
		{
			get { return Bounds.Size; }
			set { FRectangle b = Bounds; b.Size = value; Bounds = b; }
		}

		public float Left { get { return Bounds.Left; } set { FRectangle b = Bounds; b.X = value; Bounds = b; } }
		public float Top { get { return Bounds.Top; } set { FRectangle b = Bounds; b.Y = value; Bounds = b; } }
		public float Width { get { return Bounds.Width; } set { FRectangle b = Bounds; b.Width = value; Bounds = b; } }
		public float Height { get { return Bounds.Height; } set { FRectangle b = Bounds; b.Height = value; Bounds = b; } }
		public float Right { get { return Bounds.Right; } }
		public float Bottom { get { return Bounds.Bottom; } }
		public float CenterX { get { return Bounds.Center.X; } }

		public Vector Center
		{
			get { return Bounds.Center; }
			set { Location = Location + (value - Bounds.Center); }
		}

		/// <summary>The bounds after the element's transformation, in parent coordinates.</summary>
		public FRectangle TransformedBounds { get { return Matrix.TransformRectangle(Bounds); } }

		/// <summary>The bounds in device (control client) coordinates.</summary>
		public FRectangle DeviceBounds { get { return GetElementToDeviceMatrix().TransformRectangle(Bounds); } }

		public virtual System.Drawing.Rectangle PixelBounds { get { return CoordMath.RectangleDeviceToPixel(DeviceBounds); } }

		/// <summary>The bounds expressed in the coordinates of the ancestor's children.</summary>
		public FRectangle GetRelativeBounds(Element ancestor)
		{
			if (ancestor == this)
				return Bounds;
			return GetElementToAncestorMatrix(ancestor).TransformRectangle(Bounds);
		}

		/// <summary>Places the element so that its relative bounds in the ancestor become the given rectangle.</summary>
		public void SetRelativeBounds(FRectangle bounds, Element ancestor)
		{
			FRectangle inParent = GetParentToAncestorMatrix(ancestor).Inverse.TransformRectangle(bounds);
			if (LinearIsIdentity)
				Bounds = new FRectangle(inParent.Location - translation, inParent.Size);
			else
				TransformBy(new ScalingTranslation(TransformedBounds, inParent));
		}

		/// <summary>Moves the element by a vector given in the ancestor's child coordinates.</summary>
		public void ChangeRelativeLocation(Vector delta, Picture ancestor)
		{
			MoveBy(GetParentToAncestorMatrix(ancestor).Inverse.TransformVector(delta));
		}

		/// <summary>Moves the element by a vector in parent coordinates.</summary>
		internal void MoveBy(Vector delta)
		{
			if (delta.IsEmpty) return;
			// With a reference point tied to the bounds, moving the geometry moves the transformed element by the
			// same vector; an absolute reference point needs the translation instead.
			if (reference.Type == TransformationReferenceType.Custom && !LinearIsIdentity)
				Translation = translation + delta;
			else
				Location = Location + delta;
		}

		#endregion

		#region Transformation

		public float Rotation
		{
			get { return rotation; }
			set { if (rotation == value) return; rotation = value; Invalidate(ChangeType.Geometry); }
		}

		public Scaling Scaling
		{
			get { return scaling; }
			set { if (scaling == value) return; scaling = value; Invalidate(ChangeType.Geometry); }
		}

		public float Shearing
		{
			get { return shearing; }
			set { if (shearing == value) return; shearing = value; Invalidate(ChangeType.Geometry); }
		}

		public Vector Translation
		{
			get { return translation; }
			set { if (translation == value) return; translation = value; Invalidate(ChangeType.Geometry); }
		}

		public TransformationReference TransformationReference
		{
			get { return reference; }
			set { if (reference == value) return; reference = value; Invalidate(ChangeType.Geometry); }
		}

		public Transformation Transformation
		{
			get { return new Transformation(scaling, shearing, rotation, translation); }
			set
			{
				scaling = value.Scaling; shearing = value.Shearing; rotation = value.Rotation; translation = value.Translation;
				Invalidate(ChangeType.Geometry);
			}
		}

		bool LinearIsIdentity { get { return rotation == 0 && shearing == 0 && scaling.IsIdentity; } }

		/// <summary>The reference point of rotation and scaling in the element's coordinates.</summary>
		internal Vector ReferencePoint { get { return reference.GetPoint(GetBoundsCore()); } }

		/// <summary>The element-to-parent matrix.</summary>
		public FMatrix Matrix
		{
			get
			{
				if (LinearIsIdentity)
					return FMatrix.CreateTranslation(translation);
				return Transformation.GetMatrix(ReferencePoint);
			}
		}

		public void ResetTransformation()
		{
			scaling = Scaling.Identity; shearing = 0; rotation = 0; translation = Vector.Empty;
			Invalidate(ChangeType.Geometry);
		}

		/// <summary>Applies a further transformation (given in parent coordinates) after the current one.</summary>
		public void TransformBy(FMatrix parentMatrix)
		{
			Transformation = new Transformation(Matrix * parentMatrix, ReferencePoint);
		}

		public void TransformBy(ScalingTranslation st) { TransformBy(st.Matrix); }

		/// <summary>Rotates the element by the angle (degrees) about a point in parent coordinates.</summary>
		public void Rotate(float angle, Vector center)
		{
			TransformBy(FMatrix.CreateTranslation(-center) * FMatrix.CreateRotation(angle) * FMatrix.CreateTranslation(center));
		}

		/// <summary>Scales the element about a point in parent coordinates.</summary>
		public void Scale(Scaling s, Vector center)
		{
			TransformBy(FMatrix.CreateTranslation(-center) * FMatrix.CreateScaling(s.X, s.Y) * FMatrix.CreateTranslation(center));
		}

		/// <summary>Changes the reference point without moving the element.</summary>
		public void ChangeTransformationReferenceAndLocation(TransformationReference newReference)
		{
			FMatrix m = Matrix;
			reference = newReference;
			Transformation = new Transformation(m, ReferencePoint);
		}

		#endregion

		#region Coordinate conversion

		public FMatrix GetParentToDeviceMatrix()
		{
			if (parent == null)
				return FMatrix.Identity;
			return parent.Matrix * parent.GetParentToDeviceMatrix();
		}

		public FMatrix GetElementToDeviceMatrix() { return Matrix * GetParentToDeviceMatrix(); }

		/// <summary>From this element's coordinates to the coordinates of the ancestor's children.</summary>
		public FMatrix GetElementToAncestorMatrix(Element ancestor)
		{
			return Matrix * GetParentToAncestorMatrix(ancestor);
		}

		/// <summary>From the parent's child coordinates to the coordinates of the ancestor's children.</summary>
		public FMatrix GetParentToAncestorMatrix(Element ancestor)
		{
			FMatrix m = FMatrix.Identity;
			for (Composite p = parent; p != null && p != ancestor; p = p.Parent)
				m = m * p.Matrix;
			return m;
		}

		public Vector PointDeviceToElement(Vector point) { return GetElementToDeviceMatrix().Inverse.TransformPoint(point); }
		public Vector PointElementToDevice(Vector point) { return GetElementToDeviceMatrix().TransformPoint(point); }

		/// <summary>Page coordinates are those of the topmost picture's parent (the device when shown on a canvas).</summary>
		public FMatrix GetElementToPageMatrix() { return GetElementToDeviceMatrix(); }
		public Vector PointElementToPage(Vector point) { return GetElementToPageMatrix().TransformPoint(point); }

		#endregion

		#region Hit testing

		/// <summary>Whether a device point lies on the element; element is the innermost element hit.</summary>
		public bool HitTest(Vector devicePoint, out Element element)
		{
			element = HitTestDeep(devicePoint, GetParentToDeviceMatrix());
			return element != null;
		}

		/// <summary>The innermost visible element under the device point, or null.</summary>
		internal virtual Element HitTestDeep(Vector devicePoint, FMatrix parentToDevice)
		{
			if (!visible) return null;
			FMatrix m = Matrix * parentToDevice;
			return HitTestLocal(m.Inverse.TransformPoint(devicePoint), m) ? this : null;
		}

		/// <summary>Whether a point in element coordinates hits the element drawn with the element-to-device matrix.</summary>
		internal virtual bool HitTestLocal(Vector point, FMatrix elementToDevice) { return GetBoundsCore().Contains(point); }

		#endregion

		#region Drawing

		/// <summary>Draws the element (and its children) with the given parent-to-device matrix.</summary>
		internal void Render(DrawContext context, FMatrix parentToDevice)
		{
			if (!visible) return;
			FMatrix m = Matrix * parentToDevice;
			GraphicsState state = context.Graphics.Save();
			try { RenderCore(context, m, parentToDevice); }
			finally { context.Graphics.Restore(state); }
		}

		internal virtual void RenderCore(DrawContext context, FMatrix elementToDevice, FMatrix parentToDevice) { }

		#endregion

		public override string ToString() { return GetType().Name + (name != "" ? " " + name : ""); }
	}

	/// <summary>Drawing state handed to custom elements.</summary>
	public class DrawContext
	{
		readonly Graphics graphics;
		readonly System.Drawing.Rectangle clipRectangle;
		FMatrix worldToDevice;

		internal DrawContext(Graphics graphics, System.Drawing.Rectangle clipRectangle)
		{
			this.graphics = graphics;
			this.clipRectangle = clipRectangle;
		}

		public Graphics Graphics { get { return graphics; } }
		/// <summary>The device rectangle being painted.</summary>
		public System.Drawing.Rectangle ClipRectangle { get { return clipRectangle; } }
		/// <summary>From the coordinates of the element being drawn to the device.</summary>
		public FMatrix WorldToDeviceMatrix { get { return worldToDevice; } internal set { worldToDevice = value; } }

		internal SmoothingMode SmoothingMode = SmoothingMode.AntiAlias;
	}
}
