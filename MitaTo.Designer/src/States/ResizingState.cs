/*
 * Resizes the selected elements while the left mouse button drags a selection handle. Enter saves
 * each element's bounds, transformation reference and clip rectangle, and turns the hit handle
 * into a handle name. Each mouse move restores those saved values and scales from them to the
 * bounds the pointer implies. MouseUpLeft in the base class then calls RestoreAndFinalChange,
 * which records the final values inside one transaction. The saved lists follow the order of
 * Selector.Elements, and the clip list holds entries only for pictures that have a clip rectangle.
 */
using System;
using SDPoint = System.Drawing.Point;
using Point = Belvefen.Drawing.Vector;
using Belvefen.Drawing;
using MitaTo.Designer.Adornments;

namespace MitaTo.Designer.States
{
	/// <summary>
	/// <see cref="ResizingState"/> resizing a selected set of shapes.
	/// </summary>
	internal class ResizingState : TransformingState
	{
		//--Constructors--------------------------------------------------
		public ResizingState() : base("Resizing")
		{			
			// Starting at identity keeps Changing false until a move produces a real scaling.
			matrix = ScalingTranslation.Identity;
			originalBounds = new FRectangleCollection();
			originalReferences = new TransformationReferenceCollection();
			originalClipRectangles = new FRectangleCollection();
			ActivationEvent = ActivationEvent.MouseDragLeft;
		}

		protected override string TransactionDescription
		{
			get { return "Resize"; }
		}

		protected override bool Changing
		{
			get { return !matrix.IsIdentity; }
		}

		protected override void Enter()
		{
			base.Enter();
			// A zero width or height means the selection is a line in that direction. The aspect
			// is only computed when both sides are nonzero, so for example 200 by 100 gives 2.
			hasWidth = Designer.ReferenceBounds.Width != 0;
			hasHeight = Designer.ReferenceBounds.Height != 0;
			if ( hasWidth && hasHeight )
				defaultAspect = Designer.ReferenceBounds.Width/Designer.ReferenceBounds.Height;
			matrix = ScalingTranslation.Identity;
			
			// Handle names come from the part of the selection adornment that was hit.
			SelectionAdornment selectionAdornment = Designer.SurfaceHitResult.Adornment as SelectionAdornment;
			Check.Operation( selectionAdornment != null, "This state can only operate with a SelectionAdornment.");
			handle = selectionAdornment.PartHit;
		
			// With no width, a corner handle is mapped to the center handle on the same edge, for
			// example RightTopHandle becomes CenterTopHandle, so only the height can change.
			if (!hasWidth)
				switch( handle )
				{
					case "RightTopHandle":
					case "LeftTopHandle":
						handle = "CenterTopHandle";
						break;
					case "RightBottomHandle":
					case "LeftBottomHandle":
						handle = "CenterBottomHandle";
						break;
				}
			
			else if (!hasHeight)
				switch( handle )
				{
					// With no height, corners map to the side handle, so only the width changes.
					case "RightTopHandle":
					case "RightBottomHandle":
						handle = "RightCenterHandle";
						break;
					case "LeftTopHandle":
					case "LeftBottomHandle":
						handle = "LeftCenterHandle";
						break;
				}
		}
		
		//--Saved properties-------------------------------------------
		protected override void SaveProperties(Element e)
		{
			base.SaveProperties(e);
			originalBounds.Add( e.Bounds );
			originalReferences.Add( (e.TransformationReference ));
			Picture picture = e as Picture;
			// Pictures without a clip rectangle add nothing here, so this list is indexed by
			// clipIndex, not by index.
			if ( picture != null && picture.ClipRectangleIsSet )
				originalClipRectangles.Add (picture.ClipRectangle);
		}

		protected override void ClearSavedProperties()
		{
			base.ClearSavedProperties();
			originalBounds.Clear();
			originalReferences.Clear();
			originalClipRectangles.Clear();
		}

		protected override void RestoreProperties(Element e, int index, int clipIndex)
		{
			base.RestoreProperties(e, index, clipIndex );
			// Restoring the saved bounds before each move makes every scaling start from the
			// original state, so moves do not add up.
			e.Bounds = (FRectangle)originalBounds[index];
			e.TransformationReference = (TransformationReference)originalReferences[index];
			Picture picture = e as Picture;
			if ( picture != null && picture.ClipRectangleIsSet )
				picture.ClipRectangle = originalClipRectangles[clipIndex];
		}
		
		//--Responses-----------------------------------------------------
		public override void MouseMoveLeft(System.Drawing.Point point)
		{
			FRectangle newBounds = NewBounds( point );
			// Do not allow zero sizes.
			if ( newBounds.Width == 0.0f && hasWidth ||
				newBounds.Height == 0.0f && hasHeight )
				return;

			// The scaling maps the bounds at the start of the drag onto the new bounds.
			matrix = new ScalingTranslation( Designer.ReferenceBounds, newBounds );
 
			// Transform the bounds
			int index = 0;
			int clipIndex = 0;
			foreach( Element e in Selector.Elements )
			{
				RestoreProperties( e, index++, clipIndex );
				// This reads the original relative bounds, because the element was just restored.
				FRectangle oldRecBounds = e.GetRelativeBounds( Content );
				SetRelativeBounds(e, oldRecBounds, matrix * oldRecBounds );
				Picture picture = e as Picture;
				// clipIndex advances only where SaveProperties added a clip entry.
				if ( picture != null && picture.ClipRectangleIsSet )
					clipIndex++;
			}
			Adorner.Invalidate();
		}

		/// <summary>
		/// Returns the new bounds of the selection
		/// </summary>
		/// <param name="point">The new corner point</param>
		/// <returns>The new bounds</returns>
		private FRectangle NewBounds(SDPoint point)
		{	// The moving point will move, the anchor point will stay fixed.
			// pt is the snapped content point; the raw point is passed on as the mouse position.
			Point pt = SnapPointDeviceToContent( (Point)point );
			FRectangle bounds = Designer.ReferenceBounds;
			// An unmatched handle name leaves the result empty.
			FRectangle newBounds = FRectangle.Empty;
			switch( handle)
			{
				case "LeftTopHandle":
					newBounds = MinRectangle( pt, bounds.RightBottom, (Point)point );
					break;
				case "CenterTopHandle":
					// Center handles take the other coordinate from the current bounds, so only
					// one side moves. For example, with bounds (0,0,100,50) and pt.Y = -10, the
					// rectangle spans (0,-10) to (100,50), which is 100 wide and 60 high.
					newBounds = MinRectangle( new Point( bounds.Left, pt.Y), bounds.RightBottom, (Point)point );
					break;
				case "RightTopHandle":
					newBounds = MinRectangle( pt, bounds.LeftBottom, (Point)point );
					break;
				case "LeftCenterHandle":
					newBounds = MinRectangle( new Point(pt.X, bounds.Top), bounds.RightBottom, (Point)point );
					break;
				case "RightCenterHandle":
					newBounds = MinRectangle( new Point(pt.X, bounds.Bottom), bounds.Location, (Point)point );
					break;
				case "LeftBottomHandle":
					newBounds = MinRectangle( pt, bounds.RightTop, (Point)point );
					break;
				case "CenterBottomHandle":
					newBounds = MinRectangle( new Point(bounds.Right, pt.Y), bounds.Location, (Point)point );
					break;
				case "RightBottomHandle":
					newBounds = MinRectangle( pt, bounds.Location, (Point)point );
					break;
			}
			return newBounds;
		}

		/// <summary>
		/// Returns the specified rectangle adjusted 
		/// to be no smaller than one and adjusted to grids settings.
		/// </summary>
		private FRectangle MinRectangle( Point moving, Point anchor, Point mouse)
		{
			Grid grid = Surface.Grid;

       
			if ( grid.Snap )
			{
				// A dragged side that lands on the anchor would collapse. With snapping on, it is
				// pushed one grid spacing toward the mouse, for example -10 when the mouse is left
				// of the anchor and the spacing is 10.
				if ( moving.X == anchor.X ) //only adjust the drag-handle
					if ( hasWidth )
						moving.X += MinDelta(mouse.X - anchor.X, grid.Spacing.Width);

				if ( moving.Y == anchor.Y ) //only adjust the drag-handle
					if ( hasHeight )
						moving.Y += MinDelta(mouse.Y - anchor.Y, grid.Spacing.Height);
			}

			// New Aspect
			if ( (System.Windows.Forms.Control.ModifierKeys & System.Windows.Forms.Keys.Shift) != 0 )
				if ( hasWidth && hasHeight )
					CoordMath.ConstrainAspect(defaultAspect, anchor, ref moving);

			// Moving may have been nudged by snapping and, with Shift held, constrained to the
			// starting aspect.
			return new FRectangle(moving, anchor);
		}

		private float MinDelta(float delta, float min)
		{
			// A delta of zero counts as positive.
			return (delta >= 0 ? min : -min);
		}

		protected override void RestoreAndFinalChange(Element e, int index, int clipIndex)
		{
			RestoreProperties( e, index, clipIndex );
			if ( !Changing )
				return;

			// The final values are computed by applying the scaling, read back, and the element is
			// then restored to its originals. They are then recorded through Recorder.PropertySet
			// inside the transaction opened by MouseUpLeft.
			FRectangle originalRecBounds = e.GetRelativeBounds( Content );
			FRectangle newRecBounds = matrix * originalRecBounds;
			if ( newRecBounds == originalRecBounds )
				return;

			FRectangle oldBounds = e.Bounds;
			Transformation oldTransformation = (Transformation)OriginalTransformations[index];
			TransformationReference oldReference = (TransformationReference)originalReferences[index];
			SetRelativeBounds( e, originalRecBounds, newRecBounds);
			FRectangle newBounds = e.Bounds;
			Transformation newTransformation = e.Transformation;
			TransformationReference newReference = e.TransformationReference;

			// This value is read after SetRelativeBounds, so it holds the scaled clip rectangle
			// that is recorded below.
			FRectangle oldClipRectangle = FRectangle.Empty;
			Picture picture = e as Picture;
			if ( picture != null && picture.ClipRectangleIsSet )
				oldClipRectangle = picture.ClipRectangle;
			
			e.Bounds = oldBounds;
			e.Transformation = oldTransformation;
			e.TransformationReference = oldReference;
			if ( picture != null && picture.ClipRectangleIsSet )
				picture.ClipRectangle = originalClipRectangles[clipIndex];

			// Only properties that actually differ are recorded.
			if ( oldBounds != newBounds )
				Recorder.PropertySet(e, "Bounds", newBounds );
			if ( oldTransformation != newTransformation )
				Recorder.PropertySet(e, "Transformation", newTransformation);
			if ( oldReference != newReference )
				Recorder.PropertySet(e, "TransformationReference", newReference);
			
			if ( picture != null && picture.ClipRectangleIsSet )
                Recorder.PropertySet(picture, "ClipRectangle", oldClipRectangle);
		}

		/// <summary>
		/// Applies new relative bounds and keeps the rotation center and the clip rectangle
		/// consistent with them.
		/// </summary>
		protected void SetRelativeBounds(Element e, FRectangle originalRelativeBounds, FRectangle newRelativeBounds)
		{
			// Store the original transformation
			Transformation oldTransformation = e.Transformation;
			TransformationReference oldTR = e.TransformationReference;

			// Do the transformation
			e.SetRelativeBounds(newRelativeBounds, Content);

			// If the translation changed but it was a moving transformation, adjust
			// the reference location so that the center of rotation remains fixed
			if ( oldTR.Type == TransformationReferenceType.RotationCenter &&
				oldTransformation != e.Transformation )
			{
				// Compute the transformation's vector in the new element's coordinate space
				FMatrix inverseMatrix = e.Matrix;
				// The inverse turns the change in translation into the element's own coordinates.
				inverseMatrix = inverseMatrix.Inverse;
				Point vector =
					inverseMatrix.TransformVector(e.Translation - oldTransformation.Translation);
             
				// Apply back
				TransformationReference newTR =
				   TransformationReference.CreateAbsolute(
				   oldTR.Location - vector);

				if ( newTR != oldTR )
					e.ChangeTransformationReferenceAndLocation( newTR);
			}
			Picture picture = e as Picture;
			if ( picture != null && picture.ClipRectangleIsSet )
			{
				// The clip rectangle gets the same mapping from original to new relative bounds.
				ScalingTranslation scale = new ScalingTranslation( originalRelativeBounds, newRelativeBounds);
				picture.ClipRectangle = scale.TransformRectangle( picture.ClipRectangle );
			}
		}
		
		protected override void Exit()
		{
			// This clears the shared reference bounds and the scaling before the base Exit
			// releases the mouse, clears saved properties and returns to ObjectsSelected.
			Designer.ReferenceBounds = FRectangle.Empty;
			matrix.Reset();

			// The content's extent may have changed, so the scrollable area is refreshed.
			Surface.InvalidateContentScrollableArea();

			base.Exit();
		}
		//--Fields--------------------------------------------------------
		private ScalingTranslation matrix;
		private float originalRotationAngle;
		/// <summary>
		/// One entry per selected element, in Selector.Elements order.
		/// </summary>
		private FRectangleCollection originalBounds;
		private TransformationReferenceCollection originalReferences;
		private FRectangleCollection originalClipRectangles;
		private bool transformAdornment;
		private bool hasWidth;
		private bool hasHeight;
		private float defaultAspect;
		/// <summary>
		/// The hit part name, possibly remapped in Enter.
		/// </summary>
		private string handle;
	}
}
