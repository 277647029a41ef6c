using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MitaTo.Designer.Services;
using Belvefen.Drawing;
using mitato.datastructures;
using mitato.snapper;
using mitato.snapper.contracts;
using mitato.datastructures.contracts;
using Point = System.Drawing.Point;

namespace MitaTo.Designer.States
{
	/// <summary>
	/// Handles dragging to move objects.
	/// </summary>
	/// <remarks>
	/// The MovingState manages the moving of drawing elements on the canvas
	/// and the display of mounting areas while dragging.
	/// <list type="ordered">
	/// <item>The <see cref="Snapper"/> calculates a new drop position based
	/// on the mounting element and the mounting areas.</item>
	/// <item>If a <see cref="MountingArea"/> is found, the dragged element is
	/// placed at the snapped position.</item>
	/// <item>While the mouse rests near the edge of the view, the view is scrolled
	/// (<see cref="MovingState.ScrollTimerTick"/>).</item>
	/// </list>
	/// </remarks>
	public class MovingState : ModificationState
	{
		#region Construction

		/// <summary>
		/// Constuctor
		/// </summary>
		/// <remarks>
		/// Initializes the class members and the scroll timer.
		/// </remarks>
		public MovingState()
			: base("Moving")
		{
			// our most frequently-used object collections are global to lessen
			// garbage collector workload
			originalLocations = new PointCollection();
			originalClipRectangles = new FRectangleCollection();

			// allocate a timer, though not yet scheduled
			scrollTimer      = new System.Windows.Forms.Timer();
			scrollTimer.Tick += new EventHandler(ScrollTimerTick);

			// 100 ms matches the 0.1 s minimum gap checked in ScrollTimerTick.
			scrollTimer.Interval = 100;
		}

		#endregion

		#region Background and Utility Methods

		private PointCollection originalLocations;
		private FRectangleCollection originalClipRectangles;
		private Vector originalReferencePoint;
		private bool duplicate;
		private Vector start;
		private Vector lastDelta;
		private System.Windows.Forms.Timer scrollTimer;
		private bool dragging;
		private DragDropEffects lastEffect;
		private bool inHot;
		private DateTime lastTime;
		private Vector lastMouse;
		private float _dx;
		private float _dy;
		private Vector _absolutePosition;
		private bool _useAbsolutePosition;
		private ISnapper _snapper;

		private static readonly ElementCollection temp = new ElementCollection();

		private ElementCollection Duplicates
		{
			get { return Surface.Duplicates; }
		}

		// called when we switch into this state
		/// <summary>
		/// 进入状态时的初始化。
		/// </summary>
		protected override void Enter()
		{
			base.Enter();

			_lastMovingStateEnter = DateTime.Now;

			// initialize some instance variables
			start         = Designer.ReferenceBounds.Location;
			lastDelta     = Vector.Empty;
			originalLocations.Clear();
			originalClipRectangles.Clear();
			Designer.DuplicateLocations.Clear();
			Designer.DuplicateClipRectangles.Clear();

			// remember the starting location of the object, and its clip rectangle if it is a picture
			foreach (Belvefen.Drawing.Element element in Selector.Elements)
			{
				// One location is stored per selected element, in the same order as
				// Selector.Elements. UndoMove and DragElements rely on this order. Each entry is
				// the element's own location.
				originalLocations.Add(element.Location);
				var picture = element as Picture;
				if (picture != null && picture.ClipRectangleIsSet)
					originalClipRectangles.Add(picture.ClipRectangle);
			}
			originalReferencePoint = Designer.ReferencePoint;

			// static variable is used because we can't give the drag event handler context
			duplicate = false;

			// begin an OLE drag-drop
			// This call doesn't return until the drag operation is complete.
			dragging = true;
			DragDropEffects effect;
			try
			{
				// DoDragDrop blocks until the drag ends. The finally block clears dragging even if
				// it throws, so scroll ticks stop working on the move.
				effect = Surface.Control.DoDragDrop( Converter.CreateDragDropData(),
					DragDropEffects.Copy | DragDropEffects.Move);
			}
			finally
			{
				dragging = false;
			}

			// turn off the timer
			scrollTimer.Enabled = false;
			inHot = false;

			// Under Mono DoDragDrop returns before a drop on this canvas is delivered. The drop is let
			// in here (for a second at most), so ClientDragDrop runs in this state and the move is
			// not put back.
			DateTime returned = DateTime.Now;
			while (effect != DragDropEffects.None && _lastDragDrop < _lastMovingStateEnter && DateTime.Now - returned < TimeSpan.FromSeconds(1) &&
				Surface.Control.ClientRectangle.Contains(Surface.Control.PointToClient(Control.MousePosition)))
				Application.DoEvents();

			// a Move with no drop on this canvas is a cancelled move: put the selection back
			if (effect == DragDropEffects.Move && _lastDragDrop < _lastMovingStateEnter)
				UndoMove();
			// Duplicate pictures are disposed on every exit, whether or not they were dropped.
			Surface.DuplicatesPicture.Elements.DisposeAll();
			ChangeState("ObjectsSelected");
		}

		/// <summary>
		/// Callback event handler for dragging leaves
		/// </summary>
		/// <remarks>
		/// When leaving the canvas, the move in progress is undone
		/// (via <see cref="UndoMove"/>), and all mounting area pictures are
		/// removed from the design.
		/// </remarks>
		public override void DragLeave()
		{
			_lastDragLeave = DateTime.Now;
			HideMountingAreas();
			if (duplicate)
				UndoDuplicate();
			else
				UndoMove();
			scrollTimer.Enabled = false;
			inHot = false;

			// clear drop position visual
			Adorner.Invalidate(127, 100, 149, 237);
		}

		private void UndoMove()
		{
			// undo the last move in progress
			int index = 0;
			int rectindex = 0;
			foreach (Element element in Selector.Elements)
			{
				element.Location = originalLocations[index++];
				var picture = element as Picture;
				if (picture != null && picture.ClipRectangleIsSet)
					picture.ClipRectangle = originalClipRectangles[rectindex++];
			}
			Designer.ReferencePoint = originalReferencePoint;
			Adorner.Invalidate();

			//  Reset this primary picture back to its mounting area
			if (Selector.Primary as Picture != null)
				(Selector.Primary as Picture).Location = _dragEnterPosition;

			// When DragEnter ended before BringSelectedElementToFront ran, there is no recorded
			// parent, and only the locations are restored.
			if (_currentPictureParent == null)
				return;

			_currentPictureParent.Elements.Remove(Selector.Primary as Element);
			_currentPictureParent.Elements.Insert(_currentIndexInParent, Selector.Primary as Element); 
		}

		internal event Action<object> GetMountingElement;
		internal event Action<object> GetMountingAreas;
		internal event Action<object> GetExcludeAreas;

		/// <summary>
		/// 在此方法中，必须调用SetNewElement
		/// </summary>
		private event Action GetNewElement;

		/// <summary>
		/// 设置新要素
		/// </summary>
		public void SetNewElement(Picture newElement)
		{
			_newElement = newElement;
		}

		Picture _newElement;

		/// <summary>
		/// Callback event handler for dragging enters the canvas
		/// </summary>
		/// <remarks>
		/// When entering the canvas, the mounting area pictures are shown
		/// (via <see cref="ShowMountingAreas()"/>), and the starting positions
		/// for the <see cref="Snapper"/> algorithm are set.
		/// </remarks>
		/// <param name="drgevent"></param>
		public override void DragEnter( DragEventArgs drgevent)
		{
			base.DragEnter(drgevent);

			if (Designer.IsInNewElementMode)
			{
				if (GetNewElement == null)
					return;
				GetNewElement();
				if (_newElement == null)
					return;
				GetMountingElement(_newElement);
			}
			else
			{
				GetMountingElement(Selector.Primary as Picture);
			}

			_currentPictureParent = null;

			// Both stamps start at DateTime.MinValue, so the first DragEnter of a drag goes to the
			// else branch. This branch is taken only after a DragLeave later than the last Enter,
			// that is, when the pointer comes back onto the canvas during the same drag.
			if (_lastMovingStateEnter < _lastDragLeave)
			{
				// We have returned from a carrier. Stick to our current position to prevent the placed object
				// from annoying snap-back effects.
				// Just be sure to convert from device canvas to design canvas coords.

				// If we have MountingAreas, we can make use of them again.
				if (_currentMountingAreas.Count > 0)
					(Selector.Primary as Picture).Location = PointDeviceToContent(
						new Vector(Surface.GetCanvas().PointToClient(new Point(drgevent.X, drgevent.Y)).X,
							Surface.GetCanvas().PointToClient(new Point(drgevent.X, drgevent.Y)).Y));
			}
			else // it is the first time we enter this canvas
			{
				// Takes the first mounting bound, which SetMountingElement puts first as the
				// origin area (no layer). This throws if the mounting element has no bounds.
				_dragEnterPosition = new Vector(_currentMountingElement.MountingBounds.First().Location.X, _currentMountingElement.MountingBounds.First().Location.Y);

				// Calulate _dx and _dy from the point where the element was grabbed
				CalculateElementToMousePointerOffset((Vector)Surface.GetCanvas().PointToScreen(Designer.MousePoint));

				GetMountingAreas(Selector.Primary as Picture);
				GetExcludeAreas(Selector.Primary as Picture);
			}

			// With no mounting areas the drop is refused. The areas are not shown and the element
			// is not re-parented to the front.
			if (_currentMountingAreas == null || _currentMountingAreas.Count < 1)
				drgevent.Effect = DragDropEffects.None;
			else
			{
				ShowMountingAreas();
				// Records the parent, location and index before moving the element to the end of
				// Content. UndoMove uses these to put it back, so this must run before any
				// drag-over moves the element.
				BringSelectedElementToFront();

				_absolutePosition = start;
			}
		}

		internal void CalculateElementToMousePointerOffset(Vector mousePoint)
		{
			var positionOnDragEnter = PointDeviceToContent(
				new Vector(Surface.GetCanvas().PointToClient(new Point((int)mousePoint.X, (int)mousePoint.Y)).X,
						   Surface.GetCanvas().PointToClient(new Point((int)mousePoint.X, (int)mousePoint.Y)).Y));
			_dx = positionOnDragEnter.X - _dragEnterPosition.X;
			_dy = positionOnDragEnter.Y - _dragEnterPosition.Y;
		}

		internal Vector GetPictureLocation(Picture picture)
		{
			if (picture == null)
				return new Vector();

			// Adds parent offsets until reaching the surface, a component picture or the top
			// level. This gives the location relative to that container.
			return picture.PictureParent == null || picture.PictureParent is Surface || picture.PictureParent is ComponentPicture ?
				picture.Location : picture.Location + GetPictureLocation(picture.PictureParent);
		}

		internal class GridState : IGridState
		{
			public IMountingArea MountingArea { get; set; }

			public bool Active { get; set; }
		}
		internal interface IGridState
		{
			IMountingArea MountingArea { get; set; }
			bool Active { get; set; }
		}

		public override void KeyDownAlt()
		{
			// A fresh list per press, so KeyUpAlt restores only the grids seen in this press.
			// Every area with a grid gets an entry, including ones left unchanged, so the restore
			// loop covers all of them.
			_currentGridStates = new List<IGridState>();
			foreach (var mountingArea in _currentMountingAreas)
			{
				if (mountingArea.Grid == null)
					continue;

				// Only grids that are both active and deactivateable are switched off. Their
				// stored state is true, so KeyUpAlt turns them back on.
				if (mountingArea.Grid.Active && mountingArea.Grid.Deactivateable)
				{
					// Store the grid state so we know what gridstate to revert to in the end.
					mountingArea.Grid.Active = false;
					_currentGridStates.Add( new GridState {Active = true, MountingArea = mountingArea} );
				}
				else
				{
					_currentGridStates.Add(new GridState {Active = mountingArea.Grid.Active, MountingArea = mountingArea});
				}
			}
		}

		public override void KeyUpAlt()
		{
			// Restores the state recorded by the last KeyDownAlt. Before any Alt press the list is
			// empty and nothing changes.
			foreach (var gridState in _currentGridStates)
			{
				gridState.MountingArea.Grid.Active = gridState.Active;
			}
		}

		public void SetMountingElement(IMountingElement mountingElement)
		{
			_currentMountingElement = new MountingElement();
			_currentMountingElement.MountingBounds = new List<IArea>();

			// If no bound has an empty layer, the origin stays a default Area and its location
			// becomes _originLocation. The origin, when found, is always first, followed by all
			// layered bounds in their original order.
			IArea originArea = new Area();
			foreach (var area in mountingElement.MountingBounds)
			{
				if (string.IsNullOrEmpty(area.Layer))
				{
					originArea = area;
					_currentMountingElement.MountingBounds.Add(originArea);
					break;
				}
			}

			_originLocation.X = originArea.Location.X;
			_originLocation.Y = originArea.Location.Y;

			foreach (var area in mountingElement.MountingBounds)
			{
				if (string.IsNullOrEmpty(area.Layer)) continue;
				_currentMountingElement.MountingBounds.Add(area);
			}
		}

		IList<IMountingArea> _currentMountingAreas = new List<IMountingArea>();

		public void SetMountingAreas(IEnumerable<IMountingArea> mountingAreas)
		{
			// Cleared in place, so anything already holding this list sees the new contents.
			_currentMountingAreas.Clear();

			if (mountingAreas == null)
				return;

			// Do not deep copy the mounting areas; we want them to be updatable in real-time!
			foreach (var mountingArea in mountingAreas)
			{
				_currentMountingAreas.Add(mountingArea);
			}
		}

		public void SetExcludeAreas(IEnumerable<IArea> excludeAreas)
		{
			// Exclude areas are attached only to mounting areas already set. SetMountingAreas must
			// run first, which DragEnter ensures by calling GetMountingAreas before
			// GetExcludeAreas.
			if (_currentMountingAreas == null || _currentMountingAreas.Count < 1 || excludeAreas == null)
				return;

			foreach (var excludeArea in excludeAreas)
			{
				foreach (var mountingArea in _currentMountingAreas)
				{
					if (mountingArea.ExcludeAreas == null)
						mountingArea.ExcludeAreas = new List<IArea>();

					// An exclude area that does not overlap a line mounting area is skipped for
					// that area only. Note the continue statements also skip the rectangle test
					// below for that area.
					if (mountingArea.Area.AreaType == AreaType.Line)
					{
						if (excludeArea.Location.Y > mountingArea.Area.Location.Y)
							continue;
						if (excludeArea.Location.Y + excludeArea.Height < mountingArea.Area.Location.Y)
							continue;
						if (mountingArea.Area.Location.X > excludeArea.Location.X + excludeArea.Width)
							continue;
						if (mountingArea.Area.Location.X + mountingArea.Area.Width < excludeArea.Location.X)
							continue;

						// The exclude area is projected onto the line: it takes the line's Y and
						// height and keeps the excluded span in X. The original height is kept in
						// ReferencePoint.Y.
						var newExcludeArea = new Area();
						newExcludeArea.AreaType = AreaType.Line;
						newExcludeArea.Location = new mitato.datastructures.Point { X = excludeArea.Location.X, Y = mountingArea.Area.Location.Y};
						newExcludeArea.Width = excludeArea.Width;
						newExcludeArea.Height = mountingArea.Area.Height;
						newExcludeArea.ReferencePoint = new mitato.datastructures.Point();
						newExcludeArea.ReferencePoint.Y = excludeArea.Height;

						mountingArea.ExcludeAreas.Add(newExcludeArea);
					}

					// Rectangle overlap uses inclusive edges, so areas that only touch still count
					// as overlapping.
					if (mountingArea.Area.AreaType == AreaType.Rectangle)
					{
						if (excludeArea.Location.Y > mountingArea.Area.Location.Y + mountingArea.Area.Height)
							continue;
						if (excludeArea.Location.Y + excludeArea.Height < mountingArea.Area.Location.Y)
							continue;
						if (excludeArea.Location.X > mountingArea.Area.Location.X + mountingArea.Area.Width)
							continue;
						if (excludeArea.Location.X + excludeArea.Width < mountingArea.Area.Location.X)
							continue;

						var newExcludeArea = new Area();
						newExcludeArea.AreaType = AreaType.Rectangle;
						newExcludeArea.Location = new mitato.datastructures.Point { X = excludeArea.Location.X, Y = excludeArea.Location.Y};
						newExcludeArea.Width = excludeArea.Width;
						newExcludeArea.Height = excludeArea.Height;

						mountingArea.ExcludeAreas.Add(excludeArea);
					}
				}
			}
		}

		internal void ShowMountingAreas()
		{
			IArea originArea = new Area();
			foreach (var area in _currentMountingElement.MountingBounds)
			{
				if (string.IsNullOrEmpty(area.Layer))
				{
					originArea = area;
					break;
				}
			}

			foreach(var mountingArea in _currentMountingAreas)
			{
				if (mountingArea.Area.AreaType == AreaType.Rectangle)
				{
					var areaPicture = new MountingAreaPicture();
					(areaPicture as MountingAreaPicture).AreaWidth = mountingArea.Area.Width;
					(areaPicture as MountingAreaPicture).AreaHeight = mountingArea.Area.Height;
					areaPicture.Location = new Vector(mountingArea.Area.Location.X, mountingArea.Area.Location.Y);
					Content.Elements.Add(areaPicture);

					// Show Exclude Areas
					if (mountingArea.ExcludeAreas == null)
						continue;

					foreach (var excludeArea in mountingArea.ExcludeAreas)
					{
						var ea = excludeArea;

						var excludeAreaPicture = new ExcludeAreaPicture();
						excludeAreaPicture.AreaWidth = ea.Width;
						excludeAreaPicture.AreaHeight = ea.Height;
						excludeAreaPicture.Location = new Vector(ea.Location.X, ea.Location.Y);

						Content.Elements.Add(excludeAreaPicture);
					}
				}

				if (mountingArea.Area.AreaType == AreaType.Line)
				{
					var location = mountingArea.Area.Location;
					var point = new mitato.datastructures.Point
					            	{
					            		X = mountingArea.Area.Location.X + mountingArea.Area.Width, 
										Y = mountingArea.Area.Location.Y + mountingArea.Area.Height
					            	};

					var mountingLine = new MountingLinePicture(originArea, location, point); 

					Content.Elements.Add(mountingLine);

					if (mountingArea.ExcludeAreas == null)
						continue;

					foreach (var excludeArea in mountingArea.ExcludeAreas)
					{
						var ea = excludeArea;
						if (ea.AreaType == AreaType.Line)
						{
							var excludeLine = new ExcludeLinePicture(ea, originArea, ea.Location, new mitato.datastructures.Point {X = ea.Location.X + ea.Width, Y = ea.Location.Y+ ea.Height});
							Content.Elements.Add(excludeLine);
						}
						if (ea.AreaType == AreaType.Rectangle)
						{
							var excludeAreaPicture = new ExcludeAreaPicture();
							excludeAreaPicture.AreaWidth = ea.Width;
							excludeAreaPicture.AreaHeight = ea.Height;
							excludeAreaPicture.Location = new Vector(ea.Location.X, ea.Location.Y);

							Content.Elements.Add(excludeAreaPicture);
						}
					}
				}

				if (mountingArea.Area.AreaType == AreaType.Point)
				{
					var pointPicture = new MountingPointPicture();
					// The picture is offset by 50 in X and Y from the mounting point, which
					// centres the marker on the point.
					pointPicture.Location = new Vector(mountingArea.Area.Location.X - 50, mountingArea.Area.Location.Y - 50);
					Content.Elements.Add(pointPicture);
				}

				if (mountingArea.Area.AreaType == AreaType.XAxis)
				{
					var start = new Vector(mountingArea.Area.Location.X, mountingArea.Area.Location.Y);
					// For XAxis areas, Width and Height hold the end point's coordinates, not a
					// size.
					var end = new Vector(mountingArea.Area.Width, mountingArea.Area.Height);
					// The marker scale shrinks as zoom grows. For example, Zoom.X = 0.5 gives 1 /
					// 0.5 / 5 = 0.4.
					var dpi = 1 / Designer.Surface.Zoom.X / 5;

					// Only vertical or horizontal axes get insert markers. The two markers face
					// opposite ways (0/180 or 270/90 degrees). Diagonal axes show nothing.
					if (start.X == end.X)
					{
						var leftTop = new MountingInsertPointPicture(0, dpi);
						leftTop.Location = new Vector(start.X - 50, start.Y - 150);

						var bottomRight = new MountingInsertPointPicture(180, dpi);
						bottomRight.Location = new Vector(end.X - 50, end.Y - 150);

						Content.Elements.Add(leftTop);
						Content.Elements.Add(bottomRight);
					}
					else if (start.Y == end.Y)
					{
						var leftTop = new MountingInsertPointPicture(270, dpi);
						leftTop.Location = new Vector(start.X - 50, start.Y - 150);

						var bottomRight = new MountingInsertPointPicture(90, dpi);
						bottomRight.Location = new Vector(end.X - 50, end.Y - 150);

						Content.Elements.Add(leftTop);
						Content.Elements.Add(bottomRight);
					}
				}
			}
		}

		internal void HideMountingAreas()
		{
			// Each list is copied with ToList before removing, so Content.Elements is not changed
			// while it is being enumerated.
			var mountingPictures = Content.Elements.OfType<MountingAreaPicture>().Cast<Element>().ToList();
			foreach (Element element in mountingPictures)
			{
				var e = element;
				Content.Elements.Remove(e);
			}

			var mountingLines = Content.Elements.OfType<MountingLinePicture>().Cast<Element>().ToList();
			foreach (Element element in mountingLines)
			{
				var e = element;
				Content.Elements.Remove(e);
			}

			var mountingPoints = Content.Elements.OfType<MountingPointPicture>().Cast<Element>().ToList();
			foreach(Element element in mountingPoints)
			{
				var e = element;
				Content.Elements.Remove(e);
			}

			var mountingInsertPoints =
				Content.Elements.OfType<MountingInsertPointPicture>().Cast<Element>().ToList();
			foreach (Element element in mountingInsertPoints)
			{
				var e = element;
				Content.Elements.Remove(e);
			}

			var excludeAreaPictures = Content.Elements.OfType<ExcludeAreaPicture>().Cast<Element>().ToList();
			foreach (Element element in excludeAreaPictures)
			{
				var e = element;
				Content.Elements.Remove(e);
			}

			var excludeLinePictures = Content.Elements.OfType<ExcludeLinePicture>().Cast<Element>().ToList();
			foreach (Element element in excludeLinePictures)
			{
				var e = element;
				Content.Elements.Remove(e);
			}
		}

		internal void BringSelectedElementToFront()
		{
			_currentPictureParent = (Selector.Primary as Picture).PictureParent;
			_currentPicturePosition = (Selector.Primary as Picture).Location;
			_currentIndexInParent = (Selector.Primary as Picture).PictureParent.Elements.IndexOf(Selector.Primary as Element);
			Content.Elements.Remove(Selector.Primary as Element);
			Content.Elements.Add(Selector.Primary as Element);
		}

		Vector _snapPosition;
		IMountingArea _snapMountingArea;

		/// <summary>
		/// An event that is called to set a <see cref="MountingArea"/>.
		/// </summary>
		/// <remarks>
		/// Subscribed to by the OnSetMountingAreaResult handler of the attached PictureDesigner.
		/// </remarks>
		internal event Action<Vector, IMountingElement, IMountingArea> SetMountingAreaResult;

		/// <summary>
		/// Prepares a call to the <see cref="Snapper"/>'s internal algorithm.
		/// </summary>
		/// <remarks>
		/// This algorithm ensures drag/drop items are properly snapped when appropriate, including pop-in if within
		/// proximity of a mounting area.
		/// </remarks>
		/// <param name="dragCoords">The coordinates of the element being dragged.</param>
		/// <returns>A tuple containing the result point and the mounting area.</returns>
		internal mitato.datastructures.contracts.Tuple<Vector, IMountingArea> ProcessSnapper( Vector dragCoords )
		{
			IPoint point = new mitato.datastructures.Point();
			_snapMountingArea = null;
			_snapper = new Snapper();
			// A new snapper is created on every call. The handler writes point and
			// _snapMountingArea, so these are only valid after in_Snap returns. If no snap fires,
			// point stays at its default and the mounting area stays null.
			_snapper.out_Snap += ( x, y ) =>
			{
				point = x;
				_snapMountingArea = y;
			};

			// We copy the canvas' mounting elements and bind their absolute location to the position of the Primary selected element
			IPoint start = new mitato.datastructures.Point { X = PointDeviceToContent(dragCoords).X - _dx, Y = PointDeviceToContent(dragCoords).Y - _dy };

			// Start Snapper
			_snapper.in_Snap(start, _currentMountingElement, _currentMountingAreas);

			if (_snapMountingArea != null)
			{
				Adorner.Invalidate(127, 0, 200, 0);
				_snappingFailed = false;
			}
			else
			{
				Adorner.Invalidate(127, 200, 0, 0);
				// Set once per DragOver. ClientDragDrop reads the last value to decide whether to
				// undo the move.
				_snappingFailed = true;
			}

			// Do not forget to align the Snapper's calculated position with the reference point (the Primary selected element's position)
			_absolutePosition = new Vector(point.X, point.Y);

			// The absolute position is used only when the snapper moved the point away from the
			// raw pointer position in content coordinates.
			if (PointDeviceToContent(dragCoords).X != point.X || PointDeviceToContent(dragCoords).Y != point.Y)
				_useAbsolutePosition = true;
			else
				_useAbsolutePosition = false;

			_snapPosition = new Vector(point.X, point.Y);

			return new mitato.datastructures.contracts.Tuple<Vector, IMountingArea>()
					{
						Item1 = new Vector(point.X, point.Y),
						Item2 = _snapMountingArea
					};
		}

		// called when dragging within the client area of this picture's designer.
		/// <summary>
		/// Callback event handler for dragging remains within the canvas
		/// </summary>
		/// <param name="drgevent">A <see cref="DragEventArgs"/> object comtaining drag event information</param>
		/// <param name="sourceDesigner">A <see cref="PictureDesigner"/> object with the Picture Designer bwing dragged on</param>
		public override void ClientIdleDragOver( DragEventArgs drgevent, PictureDesigner sourceDesigner )
		{
			// don't allow dragging into a locked designer
			if (sourceDesigner == null)
				return;

			// Handle KeyState to activate strict snapping
			HandleKeyState(drgevent);

			// Get Snap position Tuple1 (x,y) Tuple2 = snap to IMountingArea
			var result = ProcessSnapper(new Vector(drgevent.X, drgevent.Y));

			// Process the result and do necessary checking and adjusting
			ProcessDragOver(result.Item1, drgevent.Effect);

			// start timer for auto-scrolling of drag position
			if (sourceDesigner == Designer && !scrollTimer.Enabled)
				scrollTimer.Enabled = true;
		}

		private bool _previousAltState;

		internal void HandleKeyState(DragEventArgs drgevent)
		{
			// KeyState 33 is the left mouse button (1) plus Alt (32), with no other key; Alt held
			// with Shift or Ctrl does not count. The _previousAltState flag makes KeyDownAlt and
			// KeyUpAlt run once per press and release, not on every DragOver.
			if (drgevent.KeyState == 33 && !_previousAltState)
			{
				// Temporarily disable strict grid.
				// Snapper only looks at selected mounting areas which have strict snapping.
				Trace.TraceInformation("KeyDownAlt");
				KeyDownAlt();
				_previousAltState = true;
			}
			else if (drgevent.KeyState != 33 && _previousAltState)
			{
				Trace.TraceInformation("KeyUpAlt");
				KeyUpAlt();
				_previousAltState = false;
			}
		}

		internal void ProcessDragOver(Vector point, DragDropEffects effect)
		{
			// See if the element would have moved any distance from last time
			Vector end = SnappedEnd(point);

			// Calculate the new delta
			Vector delta = end - start;

			// Skips redundant moves and repaints when the snapped delta has not changed. lastDelta
			// is reset on Enter, so the first real move always goes through.
			if (delta == lastDelta)
				return;
			lastDelta = delta;

			// Start moving the dragged elements.
			DragElements(effect, delta);
		}

		internal Vector SnappedEnd(Vector point)
		{
			// The snapped point is taken relative to the mouse point at drag start and added to
			// the reference start, then snapped to the surface grid.
			return Surface.Grid.SnapPoint(start + point - PointDeviceToContent((Vector)Designer.MousePoint));
		}

		// view scrolling occurs when user holds mouse near edge of the screen
		/// <summary>
		/// An event handler raised from <see cref="MovingState"/>'s <see cref="System.Windows.Forms.Timer.Tick"/> event.
		/// </summary>
		/// <remarks>
		/// Scrolls the view while the mouse rests near the edge of the view during dragging,
		/// and moves the dragged elements along.
		/// </remarks>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The event arguments.</param>
		internal void ScrollTimerTick(object sender, EventArgs e)
		{
			// The timer fires through the message loop during DoDragDrop. This guard makes ticks
			// that arrive after the drag has ended do nothing.
			if (!dragging)
				return;

			// get current state of the mouse
			var mouse = (Vector)Surface.Control.PointToClient(Control.MousePosition);
			EdgeZone edgeZone = EdgeZoneTest(mouse);

			// only if the mouse is in a motion zone will we move the view
			if (edgeZone == EdgeZone.None)
			{
				inHot = false;
				return;
			}

			// if not hot, record some values to check later
			if (!inHot)
			{
				inHot = true;
				lastMouse = mouse;
				lastTime = DateTime.Now;
				return;
			}

			// if mouse is moving rapidly, wait for it to slow down
			DateTime now = DateTime.Now;

			// since the last time
			double elapsed = (now - lastTime).TotalSeconds;
			if (elapsed < .1)
				return;

			// since the last position
			bool active = (mouse - lastMouse).Length / elapsed < 20;
			lastMouse = mouse;
			lastTime = now;

			if (!active)
				return;

			// set up a new dragging baseline
			FRectangle deviceBounds = Surface.DeviceBounds;

			const int speedSetting = 20;

			// calculate motion delta
			Vector motion = new Vector((int)(deviceBounds.Width / speedSetting),
				(int)(deviceBounds.Height / speedSetting));
			if ((edgeZone & EdgeZone.Left) != 0)
				motion.X = -motion.X;
			else if ((edgeZone & EdgeZone.Right) == 0)
				motion.X = 0;
			if ((edgeZone & EdgeZone.Top) != 0)
				motion.Y = -motion.Y;
			else if ((edgeZone & EdgeZone.Bottom) == 0)
				motion.Y = 0;

			Surface.Pan += VectorDeviceToContent(motion);
			// MousePoint is shifted opposite to the pan, so ProcessDragOver keeps the element
			// under the pointer.
			Designer.MousePoint = new Point((int)(Designer.MousePoint.X - motion.X), (int)(Designer.MousePoint.Y - motion.Y));

			ProcessDragOver(mouse, lastEffect);
		}

		// Flag values indicating when and where within the visible region of the Design view the mouse is positioned
		[Flags]
		private enum EdgeZone
		{
			Left = 1 << 0,
			Right = 1 << 1,
			Top = 1 << 2,
			Bottom = 1 << 3,
			LeftTop = Left | Top,
			LeftBottom = Left | Bottom,
			RightTop = Right | Top,
			RightBottom = Right | Bottom,
			None = 0
		}

		private EdgeZone EdgeZoneTest( Vector mouse )
		{
			FRectangle bounds = Surface.DeviceBounds;
			if (Surface.Grid.Visible)
			{
				float thickness = Surface.Grid.RulerThickness;
				bounds.X += thickness;
				bounds.Y += thickness;
				bounds.Width -= thickness;
				bounds.Height -= thickness;
			}

			float span = SystemInformation.VerticalScrollBarWidth;
			// A view narrower than two scroll-bar widths has no inner area, so it never scrolls.
			if (bounds.Width < 2 * span || bounds.Height < 2 * span)
				return EdgeZone.None;

			FRectangle inner = bounds;
			inner.Inflate(-span, -span);

			EdgeZone edgeZone = EdgeZone.None;
			if (mouse.X < inner.Left)
				edgeZone |= EdgeZone.Left;
			if (mouse.X > inner.Right)
				edgeZone |= EdgeZone.Right;
			if (mouse.Y < inner.Top)
				edgeZone |= EdgeZone.Top;
			if (mouse.Y > inner.Bottom)
				edgeZone |= EdgeZone.Bottom;

			return edgeZone;
		}

		private void DragElements(DragDropEffects effect, Vector delta)
		{
			// get the right Elements and default location based on the drop effect
			ICollection elements;
			PointCollection locations;
			Picture parent;
			FRectangleCollection clipRectangles;
			if (effect == DragDropEffects.Copy)
			{
				if (!duplicate)
					BeginDuplicate();
				elements    = Duplicates;
				parent      = Surface.DuplicatesPicture;
				locations   = Designer.DuplicateLocations;
				clipRectangles = Designer.DuplicateClipRectangles;
			}
			else if (effect == DragDropEffects.Move)
			{
				if (duplicate)
					UndoDuplicate();
				elements  = Selector.Elements;
				parent    = Surface.Content;
				locations = originalLocations;
				clipRectangles = originalClipRectangles;
			}
			else
				return;

			// move all of the elements as a unit
			int index    = 0;
			int rectindex = 0;
			Mover mover = Designer.Mover;
			foreach (Element elem in elements)
			{
				// Every element is reset to its stored start location before being moved. Delta is
				// therefore always measured from the start, not added up over many moves. Clip
				// rectangles are indexed separately because only pictures with a clip rectangle
				// have an entry.
				elem.Location = locations[index++];
				var pic = elem as Picture;
				if (pic != null && pic.ClipRectangleIsSet)
					pic.ClipRectangle = clipRectangles[rectindex++];

				if (_useAbsolutePosition)
					mover.Move(elem, delta, parent, _absolutePosition);
				else
					mover.Move(elem, delta, parent);
			}
			Designer.ReferencePoint = originalReferencePoint + delta;

			Adorner.Invalidate();
		}

		/// <summary>
		/// Callback event handler for changed drag effecrs
		/// </summary>
		/// <param name="newEffect">The newly-effected drag effects.</param>
		public override void DragEffectChanged(DragDropEffects newEffect)
		{
			lastEffect = newEffect;

			// if nothing has changed, there's no work to do
			if (newEffect == DragDropEffects.Copy && duplicate ||
				newEffect == DragDropEffects.Move && !duplicate)
				return;

			// only change actual elements after the drag begins
			// need to update last delta in case we are leaving a drag state
			DragElements(newEffect, lastDelta);
		}

		private void BeginDuplicate()
		{
			// The originals go back to their start positions before the duplicates are shown, so
			// only the copies appear to move.
			UndoMove();
			Designer.InitializeDuplicates();
			Surface.DuplicatesPicture.Visible = true;
			duplicate = true;
		}

		private void UndoDuplicate()
		{
			Surface.DuplicatesPicture.Visible = false;
			duplicate = false;
		}

		public override void ClientDragDrop( DragEventArgs drgevent, PictureDesigner sourceDesigner )
		{
			_lastDragDrop = DateTime.Now;

			if (_snappingFailed)
				UndoMove();

			if (_snapMountingArea != null)
			{
				var snapPosition = _snapPosition;

				if (_snapMountingArea.Area.AreaType == AreaType.Line)
				{
					// A zero-height or zero-width line locks the drop to the line's Y or X,
					// whatever offset the snapper returned.
					if (_snapMountingArea.Area.Height == 0)
						snapPosition.Y = _snapMountingArea.Area.Location.Y;

					if (_snapMountingArea.Area.Width == 0)
						snapPosition.X = _snapMountingArea.Area.Location.X;
				}

				SetMountingAreaResult(snapPosition, _currentMountingElement, _snapMountingArea);
			}
			else
				SetMountingAreaResult(new Vector(float.MinValue, float.MinValue), null, null);

			Adorner.Invalidate(127, 100, 149, 237);

			HideMountingAreas();

			Check.Argument(sourceDesigner == Designer, "sourceDesigner", "Must be equal to target.");

			// Effect None makes DoDragDrop return something other than Move, so Enter does not
			// put the selection back after a drop on this canvas.
			drgevent.Effect = DragDropEffects.None;

			Adorner.Invalidate();
		}

		#endregion

		private PictureDesigner designer;
		public PictureDesigner Designer
		{
			get { return designer; }
		}

		internal override void AttachDesigner( PictureDesigner value )
		{
			Check.ArgumentNotNull(value, "value");

			// test for exit without work
			if (designer == value)
				return;

			// avoid generating duplicate events
			if (designer != null)
				designer.States.Remove(this);

			// assign value
			designer = value;
			// These events link this state with the designer's requests and callbacks. DragEnter
			// and ClientDragDrop call them without a null check, so a designer must be attached
			// first.
			GetMountingElement += designer.OnGetMountingElement;
			designer.SetMountingElement += SetMountingElement;
			GetMountingAreas += designer.OnGetMountingAreas;
			designer.SetMountingAreas += SetMountingAreas;
			GetExcludeAreas += designer.OnGetExcludeAreas;
			designer.SetExcludeAreas += SetExcludeAreas;
			SetMountingAreaResult += designer.OnSetMountingAreaResult;
			designer.SetNewElement += SetNewElement;
			GetNewElement += designer.OnGetNewElement;

			base.AttachDesigner(value);
		}

		internal Vector _dragEnterPosition;
		private IMountingElement _currentMountingElement = new MountingElement();

		private Vector _originLocation;
		internal int _currentIndexInParent;
		internal Picture _currentPictureParent;
		internal Vector _currentPicturePosition;
		internal DateTime _lastMovingStateEnter = DateTime.MinValue;
		internal DateTime _lastDragLeave = DateTime.MinValue;

		internal DateTime _lastDragDrop = DateTime.MinValue;
		private bool _snappingFailed;

		private IList<IGridState> _currentGridStates = new List<IGridState>();
	}
}
