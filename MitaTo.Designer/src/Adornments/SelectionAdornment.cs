using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Belvefen.Drawing;
using Belvefen.Drawing.Styles;

namespace MitaTo.Designer.Adornments
{
	/// <summary>
	/// An adornment that displays a selection rectangle around an element
	/// or a lasso rectangle.
	/// </summary>
	public class SelectionAdornment : ElementAdornment
	{
		/// <summary>
		/// Initializes a new instance of <see cref="SelectionAdornment" />.
		/// </summary>
		public SelectionAdornment()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Initializes a new instance of <see cref="SelectionAdornment" />.
		/// </summary>
		public SelectionAdornment(byte a, byte r, byte g, byte b)
		{
			this.InitializeComponent();

			// Replaces the default stroke with one of the same width (5); only the color differs.
			Frame.Stroke = new Stroke(Color.FromArgb(a, r, g, b), 5);
		}
		
		/// <summary>
		/// Examines <paramref name="point" /> to update <see cref="PartHit" />.  Used
		/// for mouse over detection and mouse down detection.
		/// </summary>
		public override void ComputePartHit(System.Drawing.Point point)
		{
			// PartHit is the Name of the subelement under the point, or empty when nothing is hit.
			// The case labels below must match the names set in InitializeComponent.
			base.ComputePartHit(point);

			// set the activated state based on the part hit
			if (this.PartHit == "Frame")
				this.StateActivated = "Moving";
			else if (this.PartHit != "")
				this.StateActivated = "Resizing";
			else
				this.StateActivated = "";

			// set mouse over cursor according to part hit
			switch (this.PartHit)
			{
				case "Frame":
					MouseOverCursor = Cursors.SizeAll;
					break;
				case "LeftTopHandle":
				case "RightBottomHandle":
					MouseOverCursor = Cursors.SizeNWSE;
					break;
				case "RightTopHandle":
				case "LeftBottomHandle":
					MouseOverCursor = Cursors.SizeNESW;
					break;
				case "CenterTopHandle":
				case "CenterBottomHandle":
					MouseOverCursor = Cursors.SizeNS;
					break;
				case "LeftCenterHandle":
				case "RightCenterHandle":
					MouseOverCursor = Cursors.SizeWE;
					break;
				default:
					this.MouseOverCursor = StandardCursors.Default;
					break;
			}
		}
		
		/// <summary>
		/// Processes the bounds change.  You should override this function if 
		/// you need to do additional work besides matching bounds (ex. an adornment 
		/// matching line endpoints).
		/// </summary>
		protected override bool SetBoundsCore(FRectangle newBounds, BoundsChanges changes)
		{
			// You'd think that you could just call Bounds = newBounds, especially if you
			// knew you were only getting 1px changes, but then you would be wrong.  Because
			// of rounding conversions, etc., you could end up growing by 2px on a 1px change
			// request, which causes undesirable rounding errors.  Therefore we have to
			// do this by setting each of the things like LeftEdge and TopEdge by hand.  These
			// are protected subelements.  
			if (newBounds == Frame.Bounds)
				return false;
			
			// set the frame bounds
			Frame.Bounds = newBounds;
				
			// get the handle height and width so setting the bounds is a little easier
			float hw = LeftTopHandle.Width, hh = LeftTopHandle.Height;
			
			// edges
			float l = newBounds.X, lc = newBounds.Center.X, r = newBounds.Right;
			float t = newBounds.Y, tc = newBounds.Center.Y, b = newBounds.Bottom;
			
			// set the corners and edges
			LeftTopHandle.Center = newBounds.Location;
			// Handles are centered on the corners and edge midpoints. For bounds
			// (100,100,200,200), CenterTopHandle centers at (200,100) and RightBottomHandle at
			// (300,300). With 6x6 handles, that gives the locations 197 and 297 used in
			// InitializeComponent.
			CenterTopHandle.Center = new Vector(lc, t);
			RightTopHandle.Center = new Vector(r, t);
			LeftCenterHandle.Center = new Vector(l, tc);
			RightCenterHandle.Center = new Vector(r, tc); 
			LeftBottomHandle.Center = new Vector(l, b);
			CenterBottomHandle.Center = new Vector(lc, b);
			RightBottomHandle.Center = new Vector(r, b);
			// True reports that the frame and handles moved. Equal bounds returned false above, so
			// no change is reported then.
			return true;
		}
		
		/// <summary>
		/// Obtains the bounds for this element, which are the bounds of the frame.
		/// </summary>
		protected override FRectangle GetBoundsCore()
		{
			return Frame.Bounds;
		}
		
		/// <summary>
		/// Matches changes in the associated <see cref="Adornment.ContentElement" />, which
		/// cannot be tracked with protocols.  This function is called only when the content
		/// element will change (pushed from the service monitoring selected bounds or snapping
		/// lines) and incorporates new changes.
		/// </summary>
		public override void MatchElementChanges()
		{
			base.MatchElementChanges();
			if (ContentElement != null)
			{
				// The element's device bounds are mapped back through the inverse of this
				// adornment's element-to-device matrix, so the frame lands on the element in the
				// adornment's own coordinates.
				this.Bounds = GetElementToDeviceMatrix().Inverse.
					TransformRectangle(ContentElement.DeviceBounds);
			}
		}
		
		/// <summary>
		/// Responds to AllowedOperationsChanged by updating visibility of handles.
		/// </summary>
		protected override void AllowedOperationsChanged()
		{
			base.AllowedOperationsChanged();
			// Corner handles resize both axes, so they show only when both directions are allowed.
			// Each edge handle needs only its own axis.
			bool vertHoriz = this.AllowedOperations.HorizontalSizing &&
				this.AllowedOperations.VerticalSizing;
			LeftTopHandle.Visible = vertHoriz;
			RightTopHandle.Visible = vertHoriz;
			LeftBottomHandle.Visible = vertHoriz;
			RightBottomHandle.Visible = vertHoriz;
			LeftCenterHandle.Visible = this.AllowedOperations.HorizontalSizing;
			RightCenterHandle.Visible = this.AllowedOperations.HorizontalSizing;
			CenterTopHandle.Visible = this.AllowedOperations.VerticalSizing;
			CenterBottomHandle.Visible = this.AllowedOperations.VerticalSizing;
		}
		
		/// <summary>
		/// The frame and handle positions set here are replaced by the first bounds change. Each
		/// handle sits 3 px up and left of its anchor so that a 6x6 handle is centered on it. The
		/// "ResizingHandle" style registered at the end gives the handles a white fill.
		/// </summary>
		private void InitializeComponent()
		{
			Stroke frameStroke = new Stroke(Color.FromArgb(127, 100, 149, 237));
			Frame = new Belvefen.Drawing.Rectangle();
			LeftTopHandle = new Belvefen.Drawing.Rectangle();
			CenterTopHandle = new Belvefen.Drawing.Rectangle();
			RightTopHandle = new Belvefen.Drawing.Rectangle();
			LeftCenterHandle = new Belvefen.Drawing.Rectangle();
			LeftBottomHandle = new Belvefen.Drawing.Rectangle();
			CenterBottomHandle = new Belvefen.Drawing.Rectangle();
			RightBottomHandle = new Belvefen.Drawing.Rectangle();
			RightCenterHandle = new Belvefen.Drawing.Rectangle();
			((ISupportInitialize)(this)).BeginInit();
			// 
			// Frame
			//
			Frame.DrawAction = ShapeDrawAction.DrawOutline;
			Frame.Location = new Vector(100F, 100F);
			Frame.Name = "Frame";
			Frame.Size = new FSize(200F, 200F);
			frameStroke.Width = 5F;
			Frame.Stroke = frameStroke;
			// 
			// LeftTopHandle
			// 
			LeftTopHandle.Location = new Vector(97F, 97F);
			LeftTopHandle.Name = "LeftTopHandle";
			LeftTopHandle.Size = new FSize(6F, 6F);
			LeftTopHandle.Style = "ResizingHandle";
			// 
			// CenterTopHandle
			// 
			CenterTopHandle.Location = new Vector(197F, 97F);
			CenterTopHandle.Name = "CenterTopHandle";
			CenterTopHandle.Size = new FSize(6F, 6F);
			CenterTopHandle.Style = "ResizingHandle";
			// 
			// RightTopHandle
			// 
			RightTopHandle.Location = new Vector(297F, 97F);
			RightTopHandle.Name = "RightTopHandle";
			RightTopHandle.Size = new FSize(6F, 6F);
			RightTopHandle.Style = "ResizingHandle";
			// 
			// LeftCenterHandle
			// 
			LeftCenterHandle.Location = new Vector(97F, 197F);
			LeftCenterHandle.Name = "LeftCenterHandle";
			LeftCenterHandle.Size = new FSize(6F, 6F);
			LeftCenterHandle.Style = "ResizingHandle";
			// 
			// LeftBottomHandle
			// 
			LeftBottomHandle.Location = new Vector(97F, 297F);
			LeftBottomHandle.Name = "LeftBottomHandle";
			LeftBottomHandle.Size = new FSize(6F, 6F);
			LeftBottomHandle.Style = "ResizingHandle";
			// 
			// CenterBottomHandle
			// 
			CenterBottomHandle.Location = new Vector(197F, 297F);
			CenterBottomHandle.Name = "CenterBottomHandle";
			CenterBottomHandle.Size = new FSize(6F, 6F);
			CenterBottomHandle.Style = "ResizingHandle";
			// 
			// RightBottomHandle
			// 
			RightBottomHandle.Location = new Vector(297F, 297F);
			RightBottomHandle.Name = "RightBottomHandle";
			RightBottomHandle.Size = new FSize(6F, 6F);
			RightBottomHandle.Style = "ResizingHandle";
			// 
			// RightCenterHandle
			// 
			RightCenterHandle.Location = new Vector(297F, 197F);
			RightCenterHandle.Name = "RightCenterHandle";
			RightCenterHandle.Size = new FSize(6F, 6F);
			RightCenterHandle.Style = "ResizingHandle";
			// 
			// SelectionAdornment
			//
			Elements.AddRange(new Element[] {
			 	Frame,
			 	LeftTopHandle,
			 	CenterTopHandle,
			 	RightTopHandle,
			 	LeftCenterHandle,
			 	LeftBottomHandle,
			 	CenterBottomHandle,
			 	RightBottomHandle,
			 	RightCenterHandle});
			Name = "SelectionAdornment";
			RenderAppearance = new RenderAppearance(
				System.Drawing.Drawing2D.SmoothingMode.None);
			Styles.Add(new Style(
				"ResizingHandle",
				null,
				new SolidFill(Color.White),
				null,
				null));
			((ISupportInitialize)(this)).EndInit();
		}

		// Fields
		private Belvefen.Drawing.Rectangle LeftTopHandle;
		private Belvefen.Drawing.Rectangle CenterTopHandle;
		private Belvefen.Drawing.Rectangle RightTopHandle;
		private Belvefen.Drawing.Rectangle LeftCenterHandle;
		private Belvefen.Drawing.Rectangle RightCenterHandle;
		private Belvefen.Drawing.Rectangle LeftBottomHandle;
		private Belvefen.Drawing.Rectangle CenterBottomHandle;
		private Belvefen.Drawing.Rectangle RightBottomHandle;
		private Belvefen.Drawing.Rectangle Frame;
	}
}
