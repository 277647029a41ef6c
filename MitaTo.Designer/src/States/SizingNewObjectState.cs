using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Belvefen.Drawing;
using Belvefen.Drawing.Design;

namespace MitaTo.Designer.States
{
	/// <summary>
	/// SizingNewObjectState resizes a new object which was selected from the toolbox.
	/// </summary>
	internal class SizingNewObjectState : CreationState
	{
		private Element newObject;
		private bool useCenter;
		
		private Vector begin;

		// NOTE: Aspect constraint code is in Creators.cs and SizingNewObjectState.cs.
		private float defaultAspect;
		private bool hasAspect;

		public SizingNewObjectState() : base("SizingNewObject")
		{
		}
		
		protected override void Enter()
		{
			base.Enter();

			// Create a new Element.
			this.newObject = this.Creator.Create(this.Designer.RibbonItemTemplate);
			// With no creator result, the creation ends at once so later handlers never see a
			// null newObject.
			if (this.newObject == null)
			{
				this.Abort();
				return;
			}
			this.newObject.Visible = false;
			// The object is added hidden so Bounds and grid conversions work during the drag;
			// MouseUpLeft takes it off again before recording.
			this.Designer.ActiveComposite.Elements.Add(this.newObject);

			// Calculate the beginning coordinate of the new Element.
			// NOTE: Either Location or Center was adjusted to the grid during GridCrossesState.
			this.begin = this.SnapPointDeviceToActiveComposite((Vector)this.Designer.MousePoint);
			// NOTE: We must set the initial Size property even if we will be using the Center and not the Location,
			// because otherwise Center cannot be calculated since Size would be zero. Same as LineTool code.
			if (this.newObject is ArcPieBase)
			{
				// Arcs and pies grow from their centre, so Center is anchored instead of Location.
				this.useCenter = true;
				this.newObject.Center = this.begin;
			}
			else
			{
				this.useCenter = false;
				this.newObject.Location = this.begin;
			}

			// NOTE: Aspect constraint code is in Creators.cs and SizingNewObjectState.cs.
			this.Designer.ReferenceBounds = this.newObject.Bounds;
			// A zero dimension would divide by zero, so shift constraining is turned off for such
			// templates.
			if (this.Designer.ReferenceBounds.Width == 0 || this.Designer.ReferenceBounds.Height == 0)
				this.hasAspect = false;
			else
			{
				this.hasAspect = true;
				this.defaultAspect = this.Designer.ReferenceBounds.Width / this.Designer.ReferenceBounds.Height;
			}

			// Continue to track the mouse outside the surface until mouse up.
			this.Surface.CaptureMouse();

			// Hide the ActiveComposite adornments so the user can see the new object better.
			this.Surface.AdornmentsPicture.Visible = false;

			if (this.newObject is PointText)
			{
				// Also set its size to its autosize on MouseUp
				MouseUpLeft(this.Designer.MousePoint);
			}
		}

		public override void MouseMoveLeft(System.Drawing.Point point)
		{
			Vector end;
			FRectangle bounds = this.CreateBounds((Vector)point, out end);

			// Avoid divide by zero problems in other code.
			if (bounds.Width == 0 || bounds.Height == 0)
				return;

			// Only display the new object if the mouse has been dragged enough.
			// This gives the user time to change his mind and click without dragging, or
			// just doesn't display a tiny object during some clicks with a shaky hand.
			if (!this.newObject.Visible)
			{
				// NOTE: I don't know why comparing delta to a multiple of GDI+ MouseTolerance works better,
				// but it does work better. But still noticeably not as good as the comparion in SurfaceState.
				if (!this.IsValidDeviceDrag((Vector)point))
					return;

				this.newObject.Visible = true;
			}

			if (this.useCenter)
			{
				double degrees = (end - this.begin).DegreeAngle;
				ArcPieBase arc = (ArcPieBase)this.newObject;
				if (degrees >= 0 && degrees < 90.0)
					arc.StartAngle = 0;
				else if (degrees >= 90 && degrees < 180)
					arc.StartAngle = 90;
				else if (degrees >= 180 && degrees < 270)
					arc.StartAngle = 180;
				else
					arc.StartAngle = 270;
				// Bounds cover one quadrant from the centre, so the full ellipse is twice that
				// size, with its start angle facing the drag direction.
				arc.Size = bounds.Size * 2;
				arc.Center = this.begin;
			}
			else
				this.newObject.Bounds = bounds;

			// Invalidate the adorner to display the highlight rectangle without drawing over any adornments.
			this.Adorner.Invalidate();
		}

		private FRectangle CreateBounds(Vector p, out Vector end)
		{
			// Calculate the unsnapped ending coordinate and delta.
			end = SnapPointDeviceToContent(p);

			// NOTE: This check is only necessary because we don't want to create elements
			// with a zero-width/height. But to accomplish that, MinDelta only adjusts by a
			// grid size, which I think means it we should be snapping off of the grid on snap.
			// NOTE: GridCrossesState has the same code, so if something changes here, it should be
			// changed there to lastMouse works like gripping.
			if (this.Surface.Grid.Snap)
			{
				if (end.X == this.begin.X)
					end.X = end.X + this.MinDelta(this.Content.PointDeviceToChild(p).X - this.begin.X, this.Surface.Grid.Spacing.Width);
				if (end.Y == this.begin.Y)
					end.Y = end.Y + this.MinDelta(this.Content.PointDeviceToChild(p).Y - this.begin.Y, this.Surface.Grid.Spacing.Height);
			}

			end = PointContentToActiveComposite(end);

			// NOTE: Aspect constraint code is in Creators.cs and SizingNewObjectState.cs.
			// Constrain the end if the user is holding down the shift keys.
			if ((Control.ModifierKeys & Keys.Shift) != 0 && this.hasAspect)
			{
				CoordMath.ConstrainAspect(this.defaultAspect, this.begin, ref end);
			}

			// Calculate the supposed FRectangle.
			FRectangle bounds = new FRectangle(this.begin, end);

			// Expand from the center if the user is holding down the alt keys.
			if ((Control.ModifierKeys & Keys.Alt) != 0)
			{
				// Alt mirrors the drag about the start point; the width and height both double.
				if (end.X > this.begin.X)
					bounds.X -= bounds.Width;
				if (end.Y > this.begin.Y)
					bounds.Y -= bounds.Height;
				bounds.Width *= 2;
				bounds.Height *= 2;
			}

			return bounds;
		}

		private float MinDelta(float delta, float min)
		{
			if (delta >= 0f)
				return min;
			else
				return -min;
		}

		public override void MouseMoveNone(System.Drawing.Point point)
		{
			// The mouse button has been released outside the surface.
			this.Abort();
		}

		public override void MouseLeave()
		{
			// The mouse button has been released outside the surface.
			this.Abort();
		}

		public override void MouseUpLeft(System.Drawing.Point point)
		{
			// NOTE: All changes should "occur" while the new object is not associated with any Composite.
			// This way, Composite cannot fire events hinting to serialization designers of any new objects
			// which are being changed at that moment.
			try
			{
				// Removed before recording so the recorded addition re-adds it and the Composite
				// fires its events only once.
				this.newObject.Parent.Elements.Remove(this.newObject);
				this.newObject.Visible = true;

				// Add a change to change back to this point in time.
				this.Recorder.ElementsAdd(this.newObject);

				// Select the new object.
				this.Selector.Replace(this.newObject);
			}
			catch
			{
				// Any failure while committing throws the new object away instead of leaving it
				// half-added.
				this.Abort();
				return;
			}

			this.Exit();
		}

		public override void Abort()
		{
			// Disposed because the object was never recorded; Abort can run before MouseUpLeft has
			// removed it from the composite.
			if (this.newObject != null)
				this.newObject.Dispose();

			this.Exit();
		}

		private void Exit()
		{
			if (this.newObject != null)
				this.Surface.InvalidateContentScrollableArea();
			this.newObject = null;

			// Stop tracking the mouse outside the surface.
			this.Surface.ReleaseMouseCapture();

			// Show the ActiveComposite adornments.
			this.Surface.AdornmentsPicture.Visible = true;

			// NOTE: Let the Creators set the real default property values differently.
			this.Designer.ReferenceBounds = FRectangle.Empty;
			
			// Go on to the next creation state.
			this.EndCreation();
		}
	}
}
