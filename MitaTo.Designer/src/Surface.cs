using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;
using WinForms = System.Windows.Forms;
using MitaTo.Designer.Adornments;
using Rectangle = Belvefen.Drawing.Rectangle;

namespace MitaTo.Designer
{
	/// <summary>
	/// An <see cref="AdornedPicture"/> used by a <see cref="PictureDesigner"/>.
	/// </summary>
	public class Surface : AdornedPicture
	{
		#region Pixel bounds

		/// <summary>
		/// Computes the approximate pixel bounds of an element. For a composite the
		/// bounds of all its leaf elements are united.
		/// </summary>
		internal static System.Drawing.Rectangle ValidPixelBounds(Element e)
		{
			// A non-composite is measured directly as a leaf.
			Composite composite = e as Composite;
			if (composite == null)
				return GetApproximatePixelBounds(e as LeafElement);

			// Nested composites are walked through, but only leaf elements add to the union.
			var iterator = new RecursiveElementIterator(composite.Elements, true);
			System.Drawing.Rectangle bounds = System.Drawing.Rectangle.Empty;
			// The first leaf seeds the result. Uniting with Rectangle.Empty would stretch the
			// bounds to the origin: Empty united with (100,100,20,20) gives (0,0,120,120).
			bool first = true;
			foreach (Element child in iterator)
			{
				LeafElement leaf = child as LeafElement;
				if (leaf == null)
					continue;

				if (first)
				{
					bounds = GetApproximatePixelBounds(leaf);
					first = false;
				}
				else
					bounds = System.Drawing.Rectangle.Union(bounds,
						GetApproximatePixelBounds(leaf));
			}
			// When the composite has no leaves, this stays Rectangle.Empty.
			return bounds;
		}

		/// <summary>
		/// Computes the approximate pixel bounds of a leaf element, taking its stroke
		/// and text into account.
		/// </summary>
		static System.Drawing.Rectangle GetApproximatePixelBounds(LeafElement leaf)
		{
			Shape shape = leaf as Shape;
			if (shape != null)
			{
				FRectangle bounds = shape.Bounds;
				// Only stroked shapes can paint outside Bounds, so fill-only shapes skip the
				// stroke allowance.
				if (shape.DrawAction != ShapeDrawAction.Fill)
				{
					Stroke stroke = shape.GetDisplayedStroke(null);
					// The allowance is in element units on every side. A width of 1 or less gives
					// 1.5, and a width of 4 gives 6.
					float inflation = stroke.Width <= 1 ? 1.5f : stroke.Width * 1.5f;
					bounds.Inflate(inflation, inflation);
				}
				FMatrix elementToDevice = shape.GetElementToDeviceMatrix();
				System.Drawing.Rectangle pixelBounds =
					CoordMath.RectangleDeviceToPixel(elementToDevice * bounds);
				// A further 4-pixel margin on every side adds 8 pixels to both width and height.
				pixelBounds.Inflate(4, 4);
				// Text can extend beyond the shape outline, so the text's pixel bounds are
				// included too.
				if (shape.Text != "")
					pixelBounds = System.Drawing.Rectangle.Union(pixelBounds,
						shape.GetTextPixelBounds());
				return pixelBounds;
			}

			PointText pointText = leaf as PointText;
			if (pointText != null)
			{
				// An empty point text has no text bounds, so its device bounds plus the same
				// 4-pixel margin are used.
				if (pointText.Text == "")
				{
					System.Drawing.Rectangle pixelBounds =
						CoordMath.RectangleDeviceToPixel(pointText.DeviceBounds);
					pixelBounds.Inflate(4, 4);
					return pixelBounds;
				}
				return pointText.GetTextPixelBounds();
			}

			// Any other leaf uses its device bounds with no margin.
			return CoordMath.RectangleDeviceToPixel(leaf.DeviceBounds);
		}

		#endregion

		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="Surface"/> class with default
		/// property values.
		/// </summary>
		public Surface()
		{
			Initialize(new Grid());
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Surface"/> class as a deep copy of
		/// an existing instance.
		/// </summary>
		protected Surface(Surface original) : base(original)
		{
			// base(original) copied the children, so the copied grid is found by name. Initialize
			// then sees it is already present and does not insert it again.
			Initialize(this.Elements[original.Grid.Name] as Grid);
		}

		/// <summary>
		/// Initializes this instance to default values.
		/// </summary>
		/// <param name="newGrid">The grid to initialize to.</param>
		void Initialize(Grid newGrid)
		{
			grid = newGrid;
			// The fixed name lets a copy find its grid again.
			grid.Name = GridName;
			// This is only a starting size until the canvas resize sets the real one.
			grid.Bounds = new FRectangle(0, 0, 100, 100);
			// Index 0 keeps the grid beneath all other elements.
			if (!Elements.Contains(grid))
				Elements.Insert(0, grid);

			// The content transformation is reset before its matrix is copied, so the grid starts
			// aligned with the content.
			Content.ResetTransformation();
			grid.ContentMatrix = Content.Matrix;

			// Duplicates use the content's transformation and clip, so dragged copies line up with
			// the real elements.
			duplicatesPicture = new Picture();
			duplicatesPicture.TransformationReference =
				TransformationReference.Origin;
			duplicatesPicture.Transformation = Content.Transformation;
			duplicatesPicture.ClipRectangle = Content.ClipRectangle;
			Elements.Add(duplicatesPicture);

			// A copy already holds an input catcher, found by name. Otherwise one is created
			// covering the grid bounds.
			inputCatcher = Elements[InputCatcherName] as Rectangle;
			if (inputCatcher == null)
			{
				inputCatcher = new Rectangle(grid.Bounds);
				inputCatcher.Name = InputCatcherName;
				// Filled, so the whole rectangle takes mouse input, not just its outline.
				inputCatcher.DrawAction = ShapeDrawAction.Fill;
				inputCatcher.Fill = new SolidFill(0);
				Elements.Add(inputCatcher);
			}
			// The tail is topmost, so the catcher overlies everything, including the duplicates.
			Elements.MoveToTail(inputCatcher);

			cursor = StandardCursors.Default;

			Pan = Vector.Empty;

			// The canvas events are hooked here whenever Control changes.
			PropertyChanged += SurfacePropertyChanged;
		}

		#endregion

		#region IDisposable members

		/// <summary>
		/// Releases all resources associated with the object.
		/// </summary>
		public override void Dispose()
		{
			base.Dispose();
			if (grid != null)
			{
				grid.Dispose();
				grid = null;
			}
			if (duplicatesPicture != null)
			{
				duplicatesPicture.Dispose();
				duplicatesPicture = null;
			}
			// The designer is only detached here, not disposed.
			designer = null;
		}

		#endregion

		#region ICloneable members

		/// <summary>
		/// Creates a new object that is a copy of the current instance. Recording
		/// is not copied.
		/// </summary>
		protected override Element CloneCore()
		{
			// Cloning goes through the copy constructor, which reuses the copied grid and input
			// catcher by name.
			return new Surface(this);
		}

		#endregion

		#region Canvas stuff

		void SurfacePropertyChanged(
			object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (
				e.PropertyName == "Control")
				{
					// The handlers are removed from the old canvas first, so a replaced canvas no
					// longer forwards input.
					if (canvas != null)
					{
						canvas.Resize -= CanvasResize;
						canvas.KeyDown -= CanvasKeyDown;
						canvas.KeyUp -= CanvasKeyUp;
						canvas.DragEnter -= CanvasDragEnter;
						canvas.DragLeave -= CanvasDragLeave;
						canvas.ClientDragOver -= CanvasClientDragOver;
						canvas.ClientIdleDragOver -= CanvasClientIdleDragOver;
						canvas.ClientDragDrop -= CanvasClientDragDrop;
					}
					this.canvas = Control as Canvas;
					if (canvas != null)
					{
						// WinForms raises no drag events on a control unless AllowDrop is set.
						canvas.AllowDrop = true;
						canvas.Resize += CanvasResize;
						canvas.KeyDown += CanvasKeyDown;
						canvas.KeyUp += CanvasKeyUp;
						canvas.DragEnter += CanvasDragEnter;
						canvas.DragLeave += CanvasDragLeave;
						canvas.ClientDragOver += CanvasClientDragOver;
						canvas.ClientIdleDragOver += CanvasClientIdleDragOver;
						canvas.ClientDragDrop += CanvasClientDragDrop;
						// The surface is sized to the new canvas at once, since no Resize event
						// arrives for its current size.
						CanvasResize(canvas, EventArgs.Empty);
					}
				}
			else if (e.PropertyName == "Content")
				UpdateClipRectangles();
		}

		internal void CanvasResize(object sender, EventArgs e)
		{
			this.Width = canvas.Width;
			this.Height = canvas.Height;
		}

		internal void CanvasKeyDown(object sender, WinForms.KeyEventArgs e)
		{
			if (designer != null)
				designer.KeyDown(e.KeyCode);
		}

		internal void CanvasKeyUp(object sender, WinForms.KeyEventArgs e)
		{
			if (designer != null)
				designer.KeyUp(e.KeyCode);
		}

		void CanvasDragEnter(object sender, WinForms.DragEventArgs e)
		{
			if (designer != null)
				designer.DragEnter(e);
		}

		void CanvasDragLeave(object sender, EventArgs e)
		{
			if (designer != null)
				designer.DragLeave();
		}

		void CanvasClientDragOver(object sender, WinForms.DragEventArgs e)
		{
			if (designer != null)
				designer.ClientDragOver(e);
		}

		void CanvasClientIdleDragOver(object sender, WinForms.DragEventArgs e)
		{
			if (designer != null)
				designer.ClientIdleDragOver(e);
		}

		void CanvasClientDragDrop(object sender, WinForms.DragEventArgs e)
		{
			if (designer != null)
				designer.ClientDragDrop(e);
		}

		protected override void OrderElements()
		{
			base.OrderElements();
			// The fixed layering is restored after base ordering: grid at the bottom, duplicates
			// above the content, and the input catcher last so it ends on top.
			Elements.MoveToHead(grid);
			Elements.MoveToTail(duplicatesPicture);
			Elements.MoveToTail(inputCatcher);
		}

		#endregion

		#region Designer

		const string GridName = "_Grid";
		const string InputCatcherName = "_InputCatcher";

		/// <summary>
		/// Specifies if all mouse events will be caught by a transparent rectangle
		/// overlying all other Elements. This prevents the Content from receiving
		/// mouse events, which are routed to the Designer instead.
		/// </summary>
		[Description("Specifies if all mouse events will be caught by a transparent " +
			"rectangle overlying all other Elements. This prevents the Content from " +
			"receiving mouse events, which are routed to the Designer instead.")]
		[DefaultValue(true)]
		public bool CatchMouseEvents
		{
			get
			{
				return inputCatcher.Visible;
			}
			set
			{
				// While the catcher is hidden, content elements receive mouse events themselves.
				inputCatcher.Visible = value;
			}
		}

		/// <summary>
		/// The <see cref="PictureDesigner"/> that is associated this <see cref="Surface"/>.
		/// </summary>
		public PictureDesigner PictureDesigner
		{
			get
			{
				return designer;
			}
		}

		/// <summary>
		/// Used by the Designer constructor to attach itself to this Surface.
		/// </summary>
		internal void AttachDesigner(PictureDesigner pictureDesigner)
		{
			// Attaching the same designer again does nothing.
			if (pictureDesigner == designer)
				return;
			designer = pictureDesigner;
		}

		/// <summary>
		/// Used by the Designer destructor to clear it's reference to this Surface.
		/// </summary>
		internal void NullDesigner()
		{
			designer = null;
		}

		/// <summary>
		/// The Picture that contains all the duplicates.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Picture DuplicatesPicture
		{
			get
			{
				return duplicatesPicture;
			}
		}

		/// <summary>
		/// The collection of duplicates rendered at the surface.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ChildCollection Duplicates
		{
			get
			{
				return duplicatesPicture.Elements;
			}
		}

		private Canvas canvas;
		private PictureDesigner designer;
		private Grid grid;
		Rectangle inputCatcher;
		Picture duplicatesPicture;

		#endregion

		#region Bounds

		protected override bool SetBoundsCore(FRectangle newBounds,
			Belvefen.Drawing.BoundsChanges changes)
		{
			// The grid is null before Initialize and after Dispose. In either case, or when the
			// bounds are unchanged, nothing changes and false is returned.
			if (grid == null || grid.Bounds == newBounds)
				return false;

			grid.Bounds = newBounds;
			inputCatcher.Bounds = newBounds;

			// Translate the content by the amount the bounds changed by.
			Vector delta = newBounds.Location - Location;
			if (Content != null)
				Content.Translation += delta;
			UpdateClipRectangles();

			// Invalidate the ContentScrollableArea if this control's size changed.
			if (changes == BoundsChanges.Size ||
				changes == (BoundsChanges.Position | BoundsChanges.Size))
				InvalidateContentScrollableArea();

			// This must follow the content translation so the grid and duplicates copy the updated
			// transformation.
			SynchronizeTransformations();

			return true;
		}

		private void UpdateClipRectangles()
		{
			// The viewport is mapped into child coordinates and used as the clip, so neither
			// content nor adornments draw over the ruler area.
			FMatrix childToParent = this.GetChildToParentMatrix();
			childToParent = childToParent.Inverse;
			FRectangle clipRect = childToParent.TransformRectangle(ViewPort);
			if (Content != null)
				Content.ClipRectangle = clipRect;
			AdornmentsPicture.ClipRectangle = clipRect;
		}

		protected override FRectangle GetBoundsCore()
		{
			// There are no bounds while there is no grid.
			return grid == null ? FRectangle.Empty : grid.Bounds;
		}
		#endregion

		#region Transformation synchronization

		private event Action transformationChanged;
		public event Action TransformationChanged
		{
			add { transformationChanged += value; }
			remove { transformationChanged -= value; }
		}
		

		/// <summary>
		/// Listeners run before the grid and duplicates are updated. Grid and Content must both be
		/// non-null here.
		/// </summary>
		void SynchronizeTransformations()
		{
			var evt = transformationChanged;
			if (evt != null)
				evt();
			grid.ContentMatrix = Content.Matrix;
			duplicatesPicture.Transformation = Content.Transformation;
			duplicatesPicture.ClipRectangle = Content.ClipRectangle;

			if (designer != null)
				designer.Adorner.Invalidate();
		}

		protected override void OnPanChanged()
		{
			base.OnPanChanged();
			// Pan and zoom both change the content transformation, so the dependent pictures are
			// resynchronized.
			SynchronizeTransformations();
		}

		protected override void OnZoomChanged()
		{
			base.OnZoomChanged();
			SynchronizeTransformations();
		}

		#endregion

		#region ViewPort and ComputeContentScrollableArea

		protected override FRectangle ViewPort
		{
			get
			{
				FRectangle rect = base.ViewPort;
				// Make room for the rulers to the right and bottom.
				if (grid != null && grid.RulersVisible)
				{
					// Ruler thickness is in device units and is converted to child units. For
					// example, 17 device units at a 2x device scale gives t = 8.5.
					FMatrix deviceToChild =
						this.GetParentToDeviceMatrix().Inverse;
					var t = (float)deviceToChild.TransformVector(
						new Vector(grid.RulerThickness, 0)).Length;
					rect.Width -= t;
					// Both sizes are clamped at 0, so a canvas smaller than the rulers never gives
					// a negative viewport.
					if (rect.Width <= 0)
						rect.Width = 0;
					rect.Height -= t;
					if (rect.Height <= 0)
						rect.Height = 0;

					rect.Location = new Vector(t, t);
				}
				return rect;
			}
		}

		protected override FRectangle ComputeContentScrollableArea(
			FRectangle visible, FRectangle bounds, Vector padding)
		{
			Vector viewPortRightBottom;

			// The viewport's bottom-right corner is mapped into content coordinates.
			FMatrix contentToThis = Content.GetChildToAncestorMatrix(this) *
				GetChildToParentMatrix();
			contentToThis = contentToThis.Inverse;
			viewPortRightBottom = contentToThis.TransformPoint(ViewPort.RightBottom);

			// The scroll range always covers at least the content origin up to the visible
			// viewport. If that corner maps to (500,300), the area includes (0,0)-(500,300) even
			// for smaller content.
			return FRectangle.Union(
				base.ComputeContentScrollableArea(visible, bounds, padding),
				new FRectangle(new Vector(0, 0), viewPortRightBottom));
		}

		#endregion

		#region Grid

		const string GridCategoryName = "Grid";
		const string RulerCategoryName = "Ruler";

		const string GridBackColorDescription =
			"The background color of the Grid.";
		const string LineColorDescription =
			"The color of the Grid lines.";
		const string RulerBackColorDescription =
			"The background color of the rulers.";
		const string RulerFaceNameDescription =
			"The face name of the font used for labels in " +
			"the rulers.";

		const string GridSpacingDescription =
			"The horizontal and vertical space between " +
			"minor grid lines.";
		const string GridMinorLineCountDescription =
			"The number of minor grid lines between each " +
			"major line, plus one.";
		const string GridSnapDescription =
			"Specifies whether points are snapped in the Grid " +
			"SnapPoint method.";
		const string GridLinesVisibleDescription =
			"Specifies whether the Grid lines are visible.";

		const string RulersVisibleDescription =
			"Specifies whether the rulers are drawn.";
		const string RulerThicknessDescription =
			"The thickness of the rulers.";

		[Browsable(false)]
		[DesignerSerializationVisibility(
			DesignerSerializationVisibility.Hidden)]
		public Grid Grid
		{
			get { return grid; }
		}

		[Category(GridCategoryName)]
		[Description(GridBackColorDescription)]
		public Color GridBackColor
		{
			get { return this.grid.BackColor; }
			set { this.grid.BackColor = value; }
		}
		private bool ShouldSerializeGridBackColor()
		{
			return GridBackColor != Grid.DefaultBackColor;
		}
		private void ResetGridBackColor()
		{
			GridBackColor = Grid.DefaultBackColor;
		}

		[Category(GridCategoryName)]
		[Description(LineColorDescription)]
		public Color LineColor
		{
			get { return this.grid.LineColor; }
			set { this.grid.LineColor = value; }
		}
		private bool ShouldSerializeLineColor()
		{
			return LineColor != Grid.DefaultLineColor;
		}
		private void ResetLineColor()
		{
			LineColor = Grid.DefaultLineColor;
		}

		[Category(RulerCategoryName)]
		[Description(RulerBackColorDescription)]
		public Color RulerBackColor
		{
			get { return grid.RulerBackColor; }
			set { grid.RulerBackColor = value; }
		}
		private bool ShouldSerializeRulerBackColor()
		{
			return RulerBackColor != Grid.DefaultRulerBackColor;
		}
		private void ResetRulerBackColor()
		{
			RulerBackColor = Grid.DefaultRulerBackColor;
		}
		[Category(RulerCategoryName)]
		[Description(RulerFaceNameDescription)]
		[DefaultValue("Tahoma")]
		public string RulerFaceName
		{
			get { return grid.FaceName; }
			set { grid.FaceName = value; }
		}
		[Category(GridCategoryName)]
		[Description(GridSpacingDescription)]
		public FSize GridSpacing
		{
			get { return grid.Spacing; }
			set { grid.Spacing = value; }
		}
		private bool ShouldSerializeGridSpacing()
		{
			return GridSpacing != Grid.DefaultSpacing;
		}
		private void ResetGridSpacing()
		{
			GridSpacing = Grid.DefaultSpacing;
		}

		[Category(GridCategoryName)]
		[Description(GridMinorLineCountDescription)]
		[DefaultValue(10)]
		public int GridMinorLineCount
		{
			get { return grid.MinorLineCount; }
			set { grid.MinorLineCount = value; }
		}

		[Category(GridCategoryName)]
		[Description(GridSnapDescription)]
		[DefaultValue(false)]
		public bool GridSnap
		{
			get { return grid.Snap; }
			set { Grid.Snap = value; }
		}

		[Category(GridCategoryName)]
		[Description(GridLinesVisibleDescription)]
		[DefaultValue(true)]
		public bool GridLinesVisible
		{
			get { return grid.LinesVisible; }
			set { grid.LinesVisible = value; }
		}

		[Category(RulerCategoryName)]
		[Description(RulersVisibleDescription)]
		[DefaultValue(true)]
		public bool RulersVisible
		{
			get { return grid.RulersVisible; }
			set { grid.RulersVisible = value; }
		}
		[Category(RulerCategoryName)]
		[Description(RulerThicknessDescription)]
		[DefaultValue(17f)]
		public float RulerThickness
		{
			get { return grid.RulerThickness; }
			set { grid.RulerThickness = value; }
		}

		#endregion

		#region Mouse handling

		WinForms.Cursor cursor;
		WinForms.Cursor previousCursor;
		bool isMouseOver;

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public WinForms.Cursor Cursor
		{
			get { return cursor; }
			set
			{
				// Assigning the current cursor again returns before the null check.
				if (cursor == value)
					return;

				Check.ArgumentNotNull(value, "value");
				cursor = value;
				// In design mode the cursor is only stored and the canvas cursor is left as it is.
				if (DesignMode)
					return;

				SynchronizeCanvasCursor();
			}
		}

		public override void OnMouseEnter(InputEventArgs args)
		{
			base.OnMouseEnter(args);
			Canvas c = GetCanvas();
			// The canvas cursor at entry is remembered so it can be restored on leave.
			if (c != null)
				previousCursor = c.Cursor;
			isMouseOver = true;
			SynchronizeCanvasCursor();
		}

		public override void OnMouseLeave(InputEventArgs args)
		{
			base.OnMouseLeave(args);
			isMouseOver = false;
			SynchronizeCanvasCursor();
			if (designer != null)
				designer.SurfaceMouseLeave();
		}

		private void SynchronizeCanvasCursor()
		{
			Canvas c = GetCanvas();
			if (c != null)
			{
				if (isMouseOver)
					c.Cursor = cursor;
				else
					c.Cursor = previousCursor;
			}
		}

		public override void OnMouseDown(ElementMouseEventArgs args)
		{
			base.OnMouseDown(args);
			if (designer != null)
				designer.SurfaceMouseDown(args);
		}

		public override void OnMouseUp(ElementMouseEventArgs args)
		{
			base.OnMouseUp(args);
			if (designer != null)
				designer.SurfaceMouseUp(args);
		}

		public override void OnMouseMove(ElementMouseEventArgs args)
		{
			base.OnMouseMove(args);
			if (designer != null)
				designer.SurfaceMouseMove(args);
		}

		public override void OnDoubleClick(InputEventArgs args)
		{
			base.OnDoubleClick(args);
			if (designer != null)
				designer.SurfaceDoubleClick();
		}

		#endregion

		#region Adorner HitTest

		public SurfaceHitResult SurfaceHitTest(System.Drawing.Point point)
		{
			// Hit test the adorner first.
			int i = this.Adornments.Count;
			// Adornments are tested from last to first, so the topmost one wins. Any adornment hit
			// takes precedence over elements.
			while (i-- > 0)
			{
				var adornment =
					this.Adornments[i] as Adornment;
				if (adornment == null)
					continue;

				adornment.ComputePartHit(point);
				// An empty PartHit means the point missed this adornment.
				if (adornment.PartHit != "")
					return new SurfaceHitResult(adornment);
			}

			// Hit test the element.
			Composite activeComposite;
			// Without a designer the whole Content is hit-tested. Otherwise only the designer's
			// active composite is.
			if (designer == null)
				activeComposite = Content;
			else
				activeComposite = designer.ActiveComposite;

			if (activeComposite != null)
			{
				HitTestResult result = activeComposite.ElementHitTest(point);
				if (result.Element != null)
					return new SurfaceHitResult(result.Element);
			}


			return SurfaceHitResult.Empty;
		}

		#endregion
	}

	public class Strings
	{
		/// <summary>
		/// Names are looked up in the "MitaTo.Designer.Resources" resources of this assembly.
		/// ResourceManager.GetString returns null for a missing name.
		/// </summary>
		static System.Resources.ResourceManager rm =
			new System.Resources.ResourceManager(
			"MitaTo.Designer.Resources", typeof(Strings).Assembly);

		/// <summary>
		/// Strings has only static members and is never instantiated.
		/// </summary>
		private Strings() { }

		/// <summary>
		/// Formats a string using the current culture.
		/// </summary>
		public static string Format(string format, params object[] args)
		{
			return string.Format(
				System.Globalization.CultureInfo.CurrentCulture, format, args);
		}

		/// <summary>
		/// Looks up a localized string by its resource name.
		/// </summary>
		public static string GetString(string resourceName)
		{
			return rm.GetString(resourceName);
		}

		public class Changes
		{
			#region Singular

			/// <summary>
			/// Looks up a localized string similar to Change.
			/// </summary>
			public static string Change
			{
				get { return Strings.GetString("Change"); }
			}

			/// <summary>
			/// Looks up a localized string similar to Change Active Group.
			/// </summary>
			public static string ChangeActiveComposite
			{
				// The resource key is "ChangeActiveGroup", which differs from the property name.
				get { return Strings.GetString("ChangeActiveGroup"); }
			}

			/// <summary>
			/// Looks up a localized string similar to Add Element.
			/// </summary>
			public static string AddElement
			{
				get { return Strings.GetString("AddElement"); }
			}

			/// <summary>
			/// Looks up a localized string similar to Insert Element.
			/// </summary>
			public static string InsertElement
			{
				get { return Strings.GetString("InsertElement"); }
			}

			/// <summary>
			/// Looks up a localized string similar to Remove Element.
			/// </summary>
			public static string RemoveElement
			{
				get { return Strings.GetString("RemoveElement"); }
			}

			/// <summary>
			/// Looks up a localized string similar to Add Item.
			/// </summary>
			public static string AddItem
			{
				get { return Strings.GetString("AddItem"); }
			}

			/// <summary>
			/// Looks up a localized string similar to Remove Item.
			/// </summary>
			public static string RemoveItem
			{
				get { return Strings.GetString("RemoveItem"); }
			}

			/// <summary>
			/// Looks up a localized string similar to Replace Item.
			/// </summary>
			public static string ReplaceItem
			{
				get { return Strings.GetString("ReplaceItem"); }
			}

			/// <summary>
			/// Looks up a localized string similar to Replace All.
			/// </summary>
			public static string ReplaceAll
			{
				get { return Strings.GetString("ReplaceAll"); }
			}

			/// <summary>
			/// Looks up a localized string similar to Reverse.
			/// </summary>
			public static string Reverse
			{
				get { return Strings.GetString("Reverse"); }
			}

			/// <summary>
			/// Looks up a localized string similar to (Cannot find command name).
			/// </summary>
			public static string CannotFindCommandName
			{
				get
				{
					return Strings.GetString("CannotFindCommandName");
				}
			}

			/// <summary>
			/// Looks up a localized string similar to Bring Forward.
			/// </summary>
			public static string BringForward
			{
				get { return Strings.GetString("BringForward"); }
			}

			/// <summary>
			/// Looks up a localized string similar to Bring to Front.
			/// </summary>
			public static string BringToFront
			{
				get { return Strings.GetString("BringToFront"); }
			}

			/// <summary>
			/// Looks up a localized string similar to Send Backward.
			/// </summary>
			public static string SendBackward
			{
				get { return Strings.GetString("SendBackward"); }
			}

			/// <summary>
			/// Looks up a localized string similar to Send to Back.
			/// </summary>
			public static string SendToBack
			{
				get { return Strings.GetString("SendToBack"); }
			}
			#endregion

			private Changes() { }
		}

		public class Editing
		{
			public static string Delete
			{
				get { return Strings.GetString("Delete"); }
			}

			public static string Cut
			{
				get { return Strings.GetString("Cut"); }
			}

			public static string Paste
			{
				get { return Strings.GetString("Paste"); }
			}

			public static string Drop
			{
				get { return Strings.GetString("Drop"); }
			}

			public static string Duplicate
			{
				get { return Strings.GetString("Duplicate"); }
			}

			public static string Move
			{
				get { return Strings.GetString("Move"); }
			}

			public Editing() { }
		}
	}
}
