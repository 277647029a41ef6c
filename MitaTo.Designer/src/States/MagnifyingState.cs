using System;
using System.Drawing;
using System.Windows.Forms;
using Belvefen.Drawing;

namespace MitaTo.Designer.States
{
	/// <summary>
	/// Summary description for MagnifyingState.
	/// </summary>
	public class MagnifyingState : ModificationState
	{
		public MagnifyingState() : base("Magnifying")
		{
		}


		protected override void Enter()
		{
			base.Enter ();
		}

		public override void MouseDownLeft(System.Drawing.Point point)
		{
			base.MouseDownLeft (point);

			// Capture the mouse to allow dragging outside the Surface.
			this.Surface.CaptureMouse();

			this.Designer.MousePoint = point;
		}

		public override void MouseDownRight(System.Drawing.Point point)
		{
			base.MouseDownRight (point);

			// Exit on any right mouse button down.
			this.Exit();
		}

		public override void MouseMoveLeft(System.Drawing.Point point)
		{
			// The default code tells us whether the scrollable area changed.
			bool scrollableChanged = this.Designer.SetLassoRectangle((Vector)this.Designer.MousePoint, (Vector)point);
			if (!scrollableChanged)
				return;

			// FRectangle is copied by value, so this local inset does not change the lasso that is
			// drawn.
			FRectangle RasterRect = this.Designer.LassoRectangle;
			if( RasterRect.Width != 0 || RasterRect.Height != 0 )
			{
				//Bug#2:拡張時に矩形線の描画調整
				RasterRect.Location += new Vector(1, 1);
				RasterRect.Width -= 2;
				RasterRect.Height -= 2;
			}
			// Invalidate the adorner to display the rubber band.
			this.Adorner.Invalidate();
		}

		public override void MouseUpLeft(System.Drawing.Point point)
		{
			// Calculate the content rectangle.
			Vector topLeft = PointDeviceToContent(this.Designer.LassoRectangle.Location);
			Vector bottomRight = PointDeviceToContent(
				new Vector(
				this.Designer.LassoRectangle.Location.X + this.Designer.LassoRectangle.Width, 
				this.Designer.LassoRectangle.Location.Y + this.Designer.LassoRectangle.Height));


			// Areas under 10 content units on both axes are ignored instead of zoomed.
			if( Math.Abs(bottomRight.X - topLeft.X) < 10 && Math.Abs(bottomRight.Y - topLeft.Y) < 10 )
			{
				//Bug#1:拡張領域が小さすぎてエラー発生
				Exit();
				return;
			}

			// The content rectangle is built from the lasso's device corners after conversion to
			// content coordinates.
			this.Designer.Surface.ZoomTo(
				new FRectangle(topLeft.X, topLeft.Y, bottomRight.X - topLeft.X, bottomRight.Y - topLeft.Y), 0);

			this.Exit();
		}

		public override void Abort()
		{
			// Exit without changing the selection or zoom factor.
			Exit();
		}


		private void Exit()
		{
			// Always release the mouse capture.
			this.Surface.ReleaseMouseCapture();

			// Remove the rubber band.
			this.Designer.ClearLassoRectangle();

			// Redraw the screen.
			this.Adorner.Invalidate();

			// Return to the ObjectsSelected state.
			// When Escape does the Abort, Designer.Hosting.Quit had been called already, and the ObjectsSelected
			// state will be ignoring MouseDown's anyway since the Designer is no longer active.
			// When Escape does the Exit, the assumption here is that the Escape key was used to cancel the lasso, so
			// we want to restore the previous selection, either with or without handles.
			this.ChangeState("ObjectsSelected");
		}
	}
}
