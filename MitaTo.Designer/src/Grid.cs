/*
 * Paints a grid of minor and major lines, optional rulers with numeric labels and the content
 * axes, caching the picture in an off-screen bitmap. Property setters (through Invalidate) and
 * scale changes (in ComputePixelBounds) set the changed flag. DrawCore asks SetMinumumBufferSize
 * whether the bitmap must be recreated or repainted, calls RedrawBuffer if so and copies the
 * clipped part of the bitmap to the target Graphics pixel for pixel. RedrawBuffer draws the rulers
 * through DrawRulers, shrinks the area by the ruler thickness and builds the line paths in world
 * units from ContentMatrix and the device scaling. SnapPoint and SnapSize round values to
 * multiples of Spacing when Snap is on.
 */
namespace MitaTo.Designer {
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging; // for PixelFormat;

	using Belvefen.Drawing;
	using Rectangle = System.Drawing.Rectangle;


	/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid"]/*'/>
	public class Grid : Belvefen.Drawing.CustomElement {

		/// <summary>
		/// Tells DrawCore whether the cached bitmap must be repainted before it is copied or can be
		/// copied as it stands.
		/// </summary>
		private enum DrawAction {
			Skip        = 0,
			RedrawBuffer= 1,
			TransferBuffer = 2
		}

		/// <summary>
		/// Bounds in parent coordinates, stored by SetBoundsCore without checks and returned by
		/// GetBoundsCore.
		/// </summary>
		Belvefen.Drawing.FRectangle bounds;

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.DefaultSpacing"]/*'/>
		public static readonly Belvefen.Drawing.FSize DefaultSpacing = new Belvefen.Drawing.FSize(10, 10);
		Belvefen.Drawing.FSize spacing;

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.DefaultMinorLineCount"]/*'/>
		public const int DefaultMinorLineCount = 10;
		/// <summary>
		/// Every line or tick whose index is a multiple of this count is major; the setter ignores
		/// values below 1, so the modulo in AddLine and AddTick never divides by zero.
		/// </summary>
		int minorLineCount;

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.DefaultBackColor"]/*'/>
		public static readonly Color DefaultBackColor = Color.White;
		Color backColor;

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.DefaultRulerBackColor"]/*'/>
		public static readonly Color DefaultRulerBackColor = SystemColors.Control;
		Color rulerBackColor;

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.DefaultLineColor"]/*'/>
		public static readonly Color DefaultLineColor = Color.FromArgb(220, 220, 220);
		Color lineColor;

		/// <summary>
		/// Set by Invalidate and by scale changes; cleared only after RedrawBuffer has repainted
		/// the bitmap.
		/// </summary>
		bool changed;
		/// <summary>
		/// The bitmap, its size and the pixel area, relative to PixelBounds, that it currently
		/// holds; it is replaced only when a requested area is wider or taller than it, so it can
		/// be larger than drawnBounds.
		/// </summary>
		Bitmap buffer;
		Size bufferSize;
		Rectangle drawnBounds;
		/// <summary>
		/// Created from buffer and disposed with it, so it always draws into the current bitmap.
		/// </summary>
		Graphics graphics;
		/// <summary>
		/// Both paths are reused by DrawRulers for ticks and then by RedrawBuffer for grid lines;
		/// each resets them before filling, and the rulers are drawn first.
		/// </summary>
		GraphicsPath majorPath = new GraphicsPath();
		GraphicsPath minorPath = new GraphicsPath();
		/// <summary>
		/// One pen shared by all drawing; its Color, Width and Transform are set again before each
		/// use.
		/// </summary>
		Pen pen;
		bool snap;
		bool rulersVisible;
		bool linesVisible;
		/// <summary>
		/// Cached label font, disposed when FaceName changes or when its height drifts more than
		/// one pixel from two thirds of the ruler thickness.
		/// </summary>
		Font font;
		string faceName;
		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.DefaultFaceName"]/*'/>
		public const string DefaultFaceName = "Tahoma";
		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.DefaultRulerThickness"]/*'/>
		public const float DefaultRulerThickness = 17;
		float rulerThickness;
		/// <summary>
		/// Scaling seen by the previous ComputePixelBounds; a different scaling marks the bitmap
		/// stale, so zooming forces a redraw.
		/// </summary>
		Scaling lastScaling;
		FMatrix contentMatrix;

		/// <summary>
		/// World positions at the far ends of major ruler ticks; DrawRulers fills them and draws
		/// one label at each.
		/// </summary>
		PointCollection hRulerLabelPoints;
		PointCollection vRulerLabelPoints;

		// Since the line color will usually be nearly white,
		// it is desired to draw the major lines with a little higher alpha than will be used
		// when computing blended colors.
		static int majorAlpha = 255;
		/// <summary>
		/// With majorAlpha 255 this is 127 by integer division, so minor lines get about half the
		/// strength of major ones.
		/// </summary>
		static int minorAlpha = majorAlpha/2;

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.Grid"]/*'/>
		public Grid() {
			// Initialize runs first so both constructors start with the identity scaling and
			// matrix and empty label collections.
			Initialize();
			this.bounds = BoundedShape.DefaultBounds;
			this.spacing = DefaultSpacing;
			this.minorLineCount = DefaultMinorLineCount;
			this.backColor = DefaultBackColor;
			this.rulerBackColor = DefaultRulerBackColor;
			this.lineColor = DefaultLineColor;
			this.pen = new Pen(this.lineColor);
			this.rulersVisible = true;
			this.linesVisible = true;
			this.faceName = DefaultFaceName;
			this.rulerThickness = DefaultRulerThickness;
		}

		void Initialize() {
			this.lastScaling = Scaling.Identity;
			this.contentMatrix = FMatrix.Identity;
			this.hRulerLabelPoints = new PointCollection();
			this.vRulerLabelPoints = new PointCollection();
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.Dispose"]/*'/>
		public override void Dispose() {
			// Each GDI+ object is checked, disposed and nulled, so a repeated call does not
			// dispose it twice here.
			base.Dispose();
			if(this.pen != null) {
				this.pen.Dispose();
				this.pen = null;
			}
			if (this.graphics != null) {
				this.graphics.Dispose();
				this.graphics = null;
			}
			if(this.buffer != null) {
				this.buffer.Dispose();
				this.buffer = null;
				this.bufferSize = System.Drawing.Size.Empty;
			}
			DisposeFont();
		}

		void DisposeFont() {
			if (this.font != null) {
				this.font.Dispose();
				this.font = null;
			}
		}

		/// <summary>
		/// Settings are read through original's getters, but this copy gets its own pen and no
		/// bitmap, Graphics or font, so those are created on its first draw.
		/// </summary>
		protected Grid(Grid original): base(original) {
			Initialize();
			this.bounds   = original.Bounds;
			this.spacing  = original.Spacing;
			this.minorLineCount = original.MinorLineCount;
			this.backColor= original.BackColor;
			this.rulerBackColor= original.RulerBackColor;
			this.lineColor= original.LineColor;
			this.pen      = new Pen(this.lineColor);
			this.rulersVisible= original.RulersVisible;
			this.linesVisible= original.LinesVisible;
			this.snap     = original.Snap;
			this.faceName = original.FaceName;
			this.rulerThickness = original.RulerThickness;
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.BackColor"]/*'/>
		[
			Category("Grid Lines"),
			Description("The background color of the Grid.")
		]
		public Color BackColor {
			get {
				return this.backColor;
			}
			set {
				// Equal values return early so no redraw is queued; any real change goes through
				// Invalidate, which marks the cached bitmap stale, and the other drawing
				// properties follow the same pattern.
				if (this.backColor == value) return;
				this.backColor = value;
				this.Invalidate(ChangeType.OtherBehavior);
			}
		}
		/// <summary>
		/// ShouldSerializeX and ResetX are found by name by designer serialization and the property
		/// grid, which lets a Color property have a default that a DefaultValue attribute cannot
		/// express.
		/// </summary>
		bool ShouldSerializeBackColor() {
			return BackColor != DefaultBackColor;
		}
		void ResetBackColor() {
			BackColor = DefaultBackColor;
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.LinesVisible"]/*'/>
		[
			Category("Grid Lines"),
			Description("Specifies if the Grid lines are visible."),
			DefaultValue(true)
		]
		public bool LinesVisible {
			get {
				return this.linesVisible;
			}
			set {
				if (this.linesVisible == value) return;
				this.linesVisible = value;
				this.Invalidate(ChangeType.OtherBehavior);
			}
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.LineColor"]/*'/>
		[
			Category("Grid Lines"),
			Description("The color of the Grid lines.")
		]
		public Color LineColor {
			get {
				return this.lineColor;
			}
			set {
				if (this.lineColor == value) return;
				this.lineColor = value;
				this.Invalidate(ChangeType.OtherBehavior);
			}
		}
		bool ShouldSerializeLineColor() {
			return LineColor != DefaultLineColor;
		}
		void ResetLineColor() {
			LineColor = DefaultLineColor;
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.RulerBackColor"]/*'/>
		[
			Category("Ruler"),
			Description("The background color of the rulers.")
		]
		public Color RulerBackColor {
			get {
				return this.rulerBackColor;
			}
			set {
				if (this.rulerBackColor == value) return;
				this.rulerBackColor = value;
				this.Invalidate(ChangeType.OtherBehavior);
			}
		}
		bool ShouldSerializeRulerBackColor() {
			return RulerBackColor != DefaultRulerBackColor;
		}
		void ResetRulerBackColor() {
			RulerBackColor = DefaultRulerBackColor;
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.Default.FaceName"]/*'/>
		[
			Category("Ruler"),
			Description("The face name of the font used for labels in the rulers."),
			DefaultValue(DefaultFaceName)
		]
		public string FaceName {
			get {
				return this.faceName;
			}
			set {
				if (this.faceName == value) return;
				this.faceName =  value;
				// The cached font is disposed so that DrawRulers builds one with the new face on
				// the next redraw.
				DisposeFont();
				this.Invalidate(ChangeType.OtherBehavior);
			}
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.Spacing"]/*'/>
		[
			Category("Grid Lines"),
			Description("The horizontal and vertical space between minor grid lines."),
		]
		public FSize Spacing {
			get {
				return this.spacing;
			}
			set {
				if (this.spacing == value)
					return;
				// A zero or negative width or height would break the division in ForceSnapPoint
				// and the loops in RedrawBuffer that step line by line.
				Check.Argument(value.Width > 0 && value.Height > 0, "value", "Spacing Width and Height must be greater than 0.");
				this.spacing = value;
				this.Invalidate(ChangeType.OtherBehavior); 
			}
		}
		bool ShouldSerializeSpacing() {
			return Spacing != DefaultSpacing;
		}
		void ResetSpacing() {
			Spacing = DefaultSpacing;
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.MinorLineCount"]/*'/>
		[
			Category("Grid Lines"),
			Description("The number of minor grid lines between each major line, plus one."),
			DefaultValue(DefaultMinorLineCount)
		]
		public int MinorLineCount {
			get {
				return this.minorLineCount;
			}
			set {
				// Values below 1 are ignored without an error; a count of 1 makes every line a
				// major line.
				if (this.minorLineCount == value || value < 1)
					return;
				this.minorLineCount =  value;
				this.Invalidate(ChangeType.OtherBehavior);
			}
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.Snap"]/*'/>
		[
			Category("Grid Lines"),
			Description("Specifies whether points are snapped in the SnapPoint method."),
			DefaultValue(false)
		]
		public bool Snap {
			get {
				return this.snap;
			}
			set {
				// No Invalidate here, because Snap changes only what SnapPoint and SnapSize
				// return, not the picture.
				this.snap = value;
			}
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.RulersVisible"]/*'/>
		[
			Category("Ruler"),
			Description("Specifies whether the rulers are drawn."),
			DefaultValue(true)
		]
		public bool RulersVisible {
			get {
				return this.rulersVisible;
			}
			set {
				if (this.rulersVisible == value) return;
				this.rulersVisible = value;
				this.Invalidate(ChangeType.OtherBehavior);
			}
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.RulerThickness"]/*'/>
		[
			Category("Ruler"),
			Description("The thickness of the rulers."),
			DefaultValue(DefaultRulerThickness)
		]
		public float RulerThickness {
			get {
				return this.rulerThickness;
			}
			set {
				if (this.rulerThickness == value) return;
				this.rulerThickness =  value;
				this.Invalidate(ChangeType.OtherBehavior);
			}
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.ContentMatrix"]/*'/>
		[
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		]
		public FMatrix ContentMatrix {
			get {
				return this.contentMatrix;
			}
			set {
				if(this.contentMatrix == value)
					return;

				this.contentMatrix = value;
				this.Invalidate(ChangeType.OtherBehavior);
			}
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.Invalidate"]/*'/>
		protected override void Invalidate(ChangeType changeType) {
			// Silent changes go to the base without setting changed, so they do not force
			// RedrawBuffer.
			if(changeType != ChangeType.Silent)
				changed = true;
			base.Invalidate(changeType);
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.SnapPoint"]/*'/>
		public Vector SnapPoint(Vector p) {
			if (this.snap)
				return this.ForceSnapPoint(p);
			return p;
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.ForceSnapPoint"]/*'/>
		public Vector ForceSnapPoint(Vector p) {
			// Rounds each coordinate to a multiple of Spacing; with spacing 10, (14, 26) becomes
			// (10, 30).
			return new Vector((float)(CoordMath.Round(p.X/this.spacing.Width)*this.spacing.Width),
							  (float)(CoordMath.Round(p.Y/this.spacing.Height)*this.spacing.Height));
		}

		internal FSize SnapSize(FSize s) {
			if (this.snap)
				return this.ForceSnapSize(s);
			return s;
		}

		internal FSize ForceSnapSize(FSize s) {
			Vector v = this.ForceSnapPoint(new Vector(s));
			// A size that snaps to zero or below becomes one spacing, so a snapped size is never
			// empty; with spacing 10, width 4 snaps to 0 and becomes 10.
			s.Width  = (v.X > 0)? v.X: this.spacing.Width;
			s.Height = (v.Y > 0)? v.Y: this.spacing.Height;
			return s;
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.GetBoundsCore"]/*'/>
		protected override FRectangle GetBoundsCore() {
			return bounds;
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.SetBoundsCore"]/*'/>
		protected override bool SetBoundsCore(FRectangle newBounds, BoundsChanges changes) {
			this.bounds = newBounds;
			return true;
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.CloneCore"]/*'/>
		protected override Element CloneCore() {
			return new Grid(this) {
				 spacing = this.spacing,
				 minorLineCount = this.minorLineCount,
				 snap         = this.snap,
				 backColor    = this.backColor,
				 lineColor    = this.lineColor,
				 faceName     = this.faceName,
				 rulerThickness = this.rulerThickness,
				 rulersVisible  = this.rulersVisible	
			};
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.ComputePixelBounds"]/*'/>
		protected override FRectangle ComputePixelBounds(DrawContext context) {
			// Only the scaling of the world-to-device matrix is compared with lastScaling; a
			// change in translation alone leaves changed as it is.
			FMatrix m = context.WorldToDeviceMatrix;
			Scaling s = new Transformation(m, Vector.Empty).Scaling;

			if(s != lastScaling) {
				this.changed = true;
				lastScaling = s;
			}

			return m.TransformRectangle(this.bounds);
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.HitTestCore"]/*'/>
		protected override bool HitTestCore(Vector point) {
			return this.bounds.Contains(this.PointDeviceToElement(point));
		}

		/// <include file='doc\R.Console.Grid.uex' path='docs/doc[@for="Grid.DrawCore"]/*'/>
		protected override void DrawCore(DrawContext context) {
			try {
				// The visible part of the grid in device pixels; an empty intersection means the
				// clip area does not touch the grid.
				Rectangle clipRect = Rectangle.Intersect(context.ClipRectangle, this.PixelBounds);
				if (clipRect.Width == 0 || clipRect.Height == 0)
					return;	// nothing to draw here.
				// clipRect moved to be relative to the grid's top-left pixel, the space
				// drawnBounds uses; PixelBounds at (100, 50) and a clip of (120, 60, 30, 20) give
				// (20, 10, 30, 20).
				Rectangle bufferArea = new Rectangle(clipRect.X - this.PixelBounds.X, clipRect.Y - this.PixelBounds.Y, clipRect.Width, clipRect.Height);

				DrawAction action = SetMinumumBufferSize(bufferArea);
				if(action == DrawAction.Skip)
					return;

				if(action == DrawAction.RedrawBuffer) {
					RedrawBuffer();
					// Reached only after a completed redraw; if RedrawBuffer throws, changed stays
					// set and the next draw repaints again.
					this.changed = false;
				}

				// draw the appropriate part of the buffer.
				Graphics g = context.Graphics;

				// preserve the state of the Graphics object
				Matrix      mTemp        = g.Transform;
				GraphicsUnit gut         = g.PageUnit;
				float        scale       = g.PageScale;
	
				try {
					// The bitmap is already in device pixels, so the target's transform and page
					// unit are reset to copy it one to one, and the finally block restores them
					// for the elements drawn after this one.
					g.ResetTransform();
					g.PageUnit   = GraphicsUnit.Pixel;
					g.PageScale = 1;

					// The source is bufferArea relative to the area the bitmap holds; with
					// drawnBounds at (20, 10) and bufferArea at (25, 10) the copy starts at bitmap
					// pixel (5, 0).
					Rectangle src = new Rectangle(bufferArea.X - this.drawnBounds.X, bufferArea.Y - this.drawnBounds.Y, clipRect.Width, clipRect.Height);
					g.DrawImage(buffer, clipRect, src, GraphicsUnit.Pixel);
				}
				finally {
					g.PageUnit  = gut; 
					g.PageScale = scale;
					g.Transform = mTemp;
				}
			}
			catch { // for some reason occasional AccessViolationExceptions are thrown here.
			}
		}

		private DrawAction SetMinumumBufferSize(Rectangle pbArea) {
			Size size = pbArea.Size;
			// When the bitmap is large enough, an unchanged grid whose drawn area contains the
			// request is copied as it is; otherwise the requested area becomes drawnBounds and is
			// repainted.
			if(buffer != null // Not the first draw 
				&& size.Width <= bufferSize.Width && size.Height  <= bufferSize.Height) { // and buffer contains this element.
				// We have enough room in the buffer...
				if(!changed
					&& this.drawnBounds.Contains(pbArea)) {	// and nothing has changed for this grid.
					return DrawAction.TransferBuffer;
				}
				// Only the requested area is recorded, so a later request reaching outside it
				// forces another redraw even without changes.
				this.drawnBounds = pbArea;
				return DrawAction.RedrawBuffer;
			}
			// This is the first time the Console is drawn, or the buffer needs to be resized

			// the buffer is too small to draw this element
			drawnBounds = pbArea;

			// dispose the old buffer
			if(buffer != null)
				buffer.Dispose();
			// The Graphics belongs to the old bitmap, so both are disposed before a bitmap sized
			// exactly to the request replaces them.
			if (graphics != null)
				graphics.Dispose();

			// create the new buffer
			buffer   = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppPArgb);
			bufferSize = size;
			graphics = Graphics.FromImage(buffer);
			graphics.PixelOffsetMode = PixelOffsetMode.Default;
			graphics.SmoothingMode = SmoothingMode.Default;
			graphics.CompositingQuality = CompositingQuality.Default;

			return DrawAction.RedrawBuffer;
		}

		private void RedrawBuffer() {
			// Repaints the whole bitmap: rulers first, then background and line paths for the area
			// inside them, then the content axes.
			graphics.Clear(this.backColor);

			// dcBounds covers the grid in pixels from (0, 0); mapping it through the inverse of
			// the reference matrix gives the world range the lines must cover.
			FRectangle dcBounds = new FRectangle(0, 0, this.PixelBounds.Width, this.PixelBounds.Height);
			FMatrix m = GetReferenceMatrix();
			// Determine the Bounds of the drawing area in world coordinates.
			FMatrix inverse = m.Inverse;
			FRectangle wcBounds = dcBounds * inverse;

			// Draw the rulers
			int thickness;
			if(rulersVisible) { // Draw the rulers
				thickness = CoordMath.Round(this.RulerThickness);
				// After the rulers, the line area starts right of and below them; with thickness
				// 17 and a 400 by 300 grid it becomes (17, 17, 383, 283), and its world bounds are
				// recomputed from that.
				DrawRulers(m, wcBounds, dcBounds, thickness);
				// Set the bounds to the area inside the rulers
				dcBounds.Location += new Vector(thickness, thickness);
				dcBounds.Width -= thickness;
				dcBounds.Height -= thickness;
				wcBounds = (dcBounds * inverse);
			}

			AppendOffset(this.graphics);

			// fill with background color
			Brush brush = new SolidBrush(this.backColor);
			try {
				graphics.FillRectangle(brush, dcBounds.X, dcBounds.Y, dcBounds.Width, dcBounds.Height);
			}
			finally {
				if(brush != null)
					((IDisposable)brush).Dispose();
			}

			if(!linesVisible)
				return;

			// vSpacing is the device distance between minor lines; below 3 pixels the minor lines
			// are dropped.
			Vector vSpacing = GetDeviceSpacing();
			// if the distance between lines is too small
			bool skipMinor = false;
			if(vSpacing.X < 3 || vSpacing.Y < 3) {
				skipMinor = true;
			}
			FSize spacing = this.spacing;
			// Below 0.3 pixels the step also grows tenfold so the loops add far fewer lines;
			// spacing 10 at 0.2 pixels steps by 100, and with minors skipped and count 10 only
			// multiples of 1000 are drawn.
			if(vSpacing.X < .3 || vSpacing.Y < .3) {
				spacing *= 10;
			}

			majorPath.Reset();
			minorPath.Reset();

			// Add vertical lines
			float limit = (int)(wcBounds.Right/spacing.Width)*spacing.Width;
			// j is the truncated line index at the left edge and also picks major or minor, so
			// major lines fall on multiples of spacing times MinorLineCount from world zero; with
			// spacing 10, left 23 and right 57, j runs 2 to 5 and lines go at 20 through 50.
			int j = (int)(wcBounds.Left/spacing.Width);
			float x= spacing.Width*j;
			while(x <= limit) {
				AddLine(skipMinor, j, x, wcBounds.Top, x, wcBounds.Bottom);
				x= spacing.Width * ++j;
			}
			// Add horizontal lines
			limit = (int)(wcBounds.Bottom/spacing.Height)*spacing.Height;
			j = (int)(wcBounds.Top/spacing.Height);
			float y= spacing.Height * j;
			while(y <= limit) {
				AddLine(skipMinor, j, wcBounds.Left, y, wcBounds.Right, y);
				y= spacing.Height * ++j;
			}

			// Draw the content (user) coordinate axes.
			pen.Color = ColorUtility.ColorCombine(this.backColor, System.Drawing.Color.FromArgb(minorAlpha, lineColor));
			Matrix oldMatrix = m.GetMatrix();

			try {
				// A width of 0 draws one-pixel lines whatever the transform, so world-unit paths
				// stay thin at any zoom.
				pen.Width = 0;
				// The clip is set in pixel space with only the buffer offset before the world
				// matrix is installed, so lines stop at the ruler edges.
				graphics.ResetTransform();
				AppendOffset(this.graphics);
				this.graphics.SetClip(dcBounds);
				AppendOffset(oldMatrix);
				this.graphics.Transform = oldMatrix;

				// Draw lines
				try {
					//Draw the minor axis lines
					if(!skipMinor)
						this.graphics.DrawPath(this.pen, this.minorPath);

					// Both colors are computed from the background and the line color, minor lines
					// at minorAlpha and major lines at majorAlpha.
					this.pen.Color = ColorUtility.ColorCombine(this.backColor, System.Drawing.Color.FromArgb(majorAlpha, lineColor));
					this.graphics.DrawPath(this.pen, this.majorPath);

					bool drawHorizontal = false;
					bool drawVertical   = false;
					// Each axis is drawn only when world zero lies inside the visible range on the
					// other axis.
					if(wcBounds.Top <= 0 && wcBounds.Bottom >= 0)
						drawHorizontal = true;
					if(wcBounds.Left <= 0 && wcBounds.Right >= 0)
						drawVertical = true;

					// If either axis is visible, draw it
					if(drawHorizontal || drawVertical) {
						Matrix inverseDrawMatrix = inverse.GetMatrix();
						try {
							// The inverse matrix on the pen counteracts the world transform, so
							// the 3 width of the translucent red axis pen is not scaled with the
							// zoom.
							this.pen.Transform = inverseDrawMatrix;
							this.pen.Color = Color.FromArgb(32, 255, 0, 0);
							this.pen.Width = 3;
							if(drawHorizontal)
								this.graphics.DrawLine(this.pen, wcBounds.Left, 0, wcBounds.Right, 0);
							if(drawVertical)
								this.graphics.DrawLine(this.pen, 0, wcBounds.Top, 0, wcBounds.Bottom);
							this.pen.ResetTransform();
						}
						finally {
							if(inverseDrawMatrix != null)
								((IDisposable)inverseDrawMatrix).Dispose();
						}
					}
				}
				finally {
					graphics.ResetTransform();
					graphics.ResetClip();
				}
			}
			finally {
				if(oldMatrix != null)
					((IDisposable)oldMatrix).Dispose();
			}
		}

		/// <summary>
		/// Combines ContentMatrix with only the scaling of the parent-to-device matrix; translation
		/// from the parent is dropped, leaving any offset to ContentMatrix.
		/// </summary>
		internal FMatrix GetReferenceMatrix() {
			FMatrix m1 = this.GetParentToDeviceMatrix();
			Transformation t = new Transformation(m1, Vector.Empty);
			return contentMatrix * t.Scaling;
		}

		void DrawRulers(FMatrix matrix, FRectangle wcBounds, FRectangle dcBounds, int dcThickness) {
			// the original dcBounds has no origin - it starts at 0,0.
			// decrease the Width by thickness so nothing is drawn in the corner.
			AppendOffset(this.graphics);
			// The top strip and the left strip are filled with the ruler color, then outlined with
			// the system control-text pen.
			using(Brush b = new SolidBrush(this.rulerBackColor)) {
				graphics.FillRectangle(b, 0, 0, dcBounds.Width, dcThickness-1);
				graphics.FillRectangle(b, 0, dcThickness-1, dcThickness, dcBounds.Height-dcThickness);
			}
			Pen arrow = SystemPens.ControlText;
			graphics.DrawRectangle(arrow, dcThickness, 0, dcBounds.Width - dcThickness, dcThickness - 1);
			graphics.DrawRectangle(arrow, 0, dcThickness, dcThickness - 1, dcBounds.Height - dcThickness);

			// Adjust the spacing of the ticks
			int minorLineCount = MinorLineCount;
			const int minCount = 5;
			int maxCount = minorLineCount * minCount;
			FSize majorSpacing = this.spacing;
			Vector vSpacing = GetDeviceSpacing();
			// When MinorLineCount is above 1, the tick step is multiplied or divided by it until it
			// is between 5 and 5 × MinorLineCount device pixels; with count 10 and 0.4 pixels it
			// grows to 4, then to 40.
			while(minorLineCount > 1 && vSpacing.X < minCount) {
				vSpacing *= minorLineCount;
				majorSpacing *= minorLineCount;
			}

			while(minorLineCount > 1 && vSpacing.X > maxCount) {
				vSpacing /= minorLineCount;
				majorSpacing /= minorLineCount;
			}

			// The ruler thickness in world units, found by mapping a device vector of that length
			// back through the inverse; at scale 2, thickness 17 gives 8.5. It sizes the ruler
			// rectangles and the full tick length.
			float width  = (float)matrix.Inverse.TransformVector(new Vector(dcThickness, 0)).Length;
			// hBounds is the top ruler and vBounds the left ruler, each without the corner square
			// where they meet.
			FRectangle hBounds = new FRectangle(wcBounds.Left+width, wcBounds.Top, wcBounds.Width-width, width);
			FRectangle vBounds = new FRectangle(wcBounds.Left, wcBounds.Top+width, width, wcBounds.Height-width);
			majorPath.Reset();
			minorPath.Reset();
			this.hRulerLabelPoints.Clear();
			this.vRulerLabelPoints.Clear();

			float limit, start;
			int index;
			// Ticks run up from the bottom edge of the top ruler; AddTick keeps the full ruler
			// width only for major ticks.
			Vector tick = new Vector(0, -width);

			ComputeTickRange(hBounds.Left, hBounds.Right, majorSpacing.Width, out start, out limit, out index);

			while(start <= limit) {
				// ComputeTickRange can start below the ruler's edge, so ticks before it are
				// skipped while index still advances.
				if(start >= hBounds.Left)
					this.AddTick(index, new Vector(start, hBounds.Bottom), tick, hRulerLabelPoints);
				start = (float)(majorSpacing.Width*++index);
			}

			float limitY;
			ComputeTickRange(vBounds.Top , vBounds.Bottom, majorSpacing.Height, out start, out limitY, out index);

			tick = new Vector(-width, 0);
			while(start <= limitY) {
				if(start > vBounds.Top)
					this.AddTick(index, new Vector(vBounds.Right, start), tick, vRulerLabelPoints);
				start = (float)(majorSpacing.Height*++index);
			}

			pen.Color = Color.Black;
			Matrix m = matrix.GetMatrix();
			try {
				pen.Width = 0;
				// Tick paths are in world units, so the world matrix plus the buffer offset is
				// installed to draw them and reset before the labels are placed in pixels.
				AppendOffset(m);
				graphics.Transform = m;
				try {
					// draw minor lines
					graphics.DrawPath(this.pen, this.minorPath);
					// draw major lines
					graphics.DrawPath(this.pen, this.majorPath);
				}
				finally {
					graphics.ResetTransform();
				}
				

				AppendOffset(this.graphics);

				StringFormat stringFormat = new StringFormat();
				stringFormat.LineAlignment = StringAlignment.Near;
				stringFormat.Alignment = StringAlignment.Near;

				Brush b = Brushes.Black;

				// Labels are two thirds of the ruler thickness tall; with 17 that is about 11.3
				// pixels.
				float pixelHeight = dcThickness*2f/3;
				if(font != null && Math.Abs(font.GetHeight() - pixelHeight) > 1)
					DisposeFont();

				if(font == null) {
					float emSize = pixelHeight*.8f;
					try {
						using(FontFamily ff = new FontFamily(faceName)) {
							FontStyle style = FontStyle.Regular;
							// Scaling by em height over line spacing makes the font's full line
							// height, not its em, equal pixelHeight.
							emSize = pixelHeight * ff.GetEmHeight(style) / ff.GetLineSpacing(style);
							font = new Font(ff, emSize, GraphicsUnit.Pixel);
							Check.OperationDebug(Math.Abs(font.GetHeight() - pixelHeight) <= 1, "pixelHeight not right");
						}
					}
					catch {
						// Used when the face cannot be created, with an em size of 0.8 times
						// pixelHeight.
						font = new Font(FontFamily.GenericSansSerif, emSize, GraphicsUnit.Pixel);					
					}
				}

				// A fifth of the font height keeps each label clear of its tick line.
				float offset = font.GetHeight()*.2f;

				//draw horizontal rule labels
				for(index = 0; index < hRulerLabelPoints.Count; ++index) {
					Vector p = matrix.TransformPoint(hRulerLabelPoints[index]);
					p.X += offset;
					// G6 keeps at most six significant digits, so a position such as 99.99999
					// prints as 100.
					String text = hRulerLabelPoints[index].X.ToString("G6");
					graphics.DrawString(text, font, b, p, stringFormat);
				}

				//draw vertical rule labels
				FRectangle vClip = new FRectangle(dcBounds.Left, dcBounds.Top+dcThickness, dcThickness + 1, dcBounds.Height - dcThickness + 1);
				// Rotated labels are clipped to the left ruler below the corner, so they cannot
				// spill into the corner or the top ruler.
				graphics.SetClip(vClip);
				try {
					for(index = 0; index < vRulerLabelPoints.Count; ++index) {
						Vector p = matrix.TransformPoint(vRulerLabelPoints[index]);
						String text = vRulerLabelPoints[index].Y.ToString("G6");
						// Each label gets a fresh matrix: a -90 degree rotation around its point,
						// then the buffer offset, so the text reads from bottom to top along the
						// ruler.
						m.Reset();
						m.RotateAt(-90, p);
						AppendOffset(m);
						graphics.Transform = m;
						p.X += offset;
						graphics.DrawString(text, font, b, p, stringFormat);
					}
				}
				finally {
					graphics.ResetClip();
					graphics.ResetTransform();
				}

			}
			finally {
				if (m != null)
					((IDisposable)m).Dispose();
			}
		}

		private Vector GetDeviceSpacing() {
			// Maps one minor spacing through ContentMatrix and the element-to-device matrix to get
			// the pixel distance between minor lines; spacing 10 at zoom 0.25 gives 2.5.
			FMatrix fm = this.contentMatrix * this.GetElementToDeviceMatrix();
			return fm.TransformVector(new Vector(this.spacing));
		}

		private void AppendOffset(System.Drawing.Drawing2D.Matrix m) {
			// The bitmap holds only drawnBounds, so shifting by its negated location puts that
			// corner of the grid at bitmap pixel (0, 0); Append applies the shift after the
			// existing transform.
			Vector offset = -(Vector)this.drawnBounds.Location;
			if(!offset.IsEmpty)
				m.Translate(offset.X, offset.Y, MatrixOrder.Append);
		}

		private void AppendOffset(Graphics g) {
			Vector offset = -(Vector)this.drawnBounds.Location;
			if(!offset.IsEmpty)
				g.TranslateTransform(offset.X, offset.Y, MatrixOrder.Append);
		}

		private void ComputeTickRange(float boundsLeftOrTop, float boundsRightOrBottom, float space, out float startTick, out float endTick, out int startIndex) {
			// Both ends are truncated to multiples of space and startIndex counts those multiples
			// from zero; with space 10, the range 23 to 57 gives start 20, end 50 and index 2.
			endTick = (int)(boundsRightOrBottom/space)*space;
			startIndex = (int)(boundsLeftOrTop/space);
			startTick = (float)(space*startIndex);
		}

		private void AddTick(int index, Vector position, Vector tick, PointCollection rulerLabelPoints) {
			GraphicsPath path;
			// Major ticks keep the full length and record a label point at their far end; the
			// middle minor tick gets 35 % and the rest 25 %, and Math.Abs lets index -5 count as
			// the middle for count 10 just like 5.
			if(index % this.minorLineCount == 0) {
				path = this.majorPath;
				rulerLabelPoints.Add(position+tick);
			}
			else {
				path = this.minorPath;
				if(Math.Abs(index % this.minorLineCount) == this.minorLineCount/2)
					tick.Length *= .35;
				else
					tick.Length *= .25;
			}

			path.StartFigure();
			path.AddLine(position, position +tick);
		}

		/// <summary>
		/// Major lines are always added; minor lines go to minorPath unless skipMinor is set.
		/// </summary>
		private void AddLine(bool skipMinor, int index, float x1, float y1, float x2, float y2) {
			GraphicsPath path;
			if(index % this.minorLineCount == 0) {
				path = this.majorPath;
			}
			else {
				if(skipMinor)
					return;
				path = this.minorPath;
			}
			path.StartFigure();
			path.AddLine(x1, y1, x2, y2);
		}

	}
}
