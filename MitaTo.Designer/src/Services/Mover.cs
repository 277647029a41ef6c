using System;
using Belvefen.Drawing;

namespace MitaTo.Designer.Services
{
	/// <summary>
	/// A service that moves elements. This is a Service so that an alternate one can be
	/// provided by advanced applications.
	/// </summary>
	public class Mover: Service
	{
		/// <summary>
		/// Moves an <see cref="Element"/>.
		/// </summary>
		/// <param name="element">The element to move.</param>
		/// <param name="delta">The amount to translate the element by.</param>
		/// <param name="ancestor">The ancestor picture to use as a reference for the
		/// translation.</param>
		/// <param name="absolutePosition">The new absolut position to use.</param>
		public void Move(Element element, Vector delta, Picture ancestor,
			Vector absolutePosition)
		{
			// The location comes from absolutePosition alone, but delta still moves the clip
			// rectangle, so the two must describe the same move.
			element.Location = absolutePosition;

			// The location is commonly modified when moving Pictures so move the
			// ClipRectangle along with it.
			Picture pic = element as Picture;
			// Only an explicitly set clip rectangle is moved. An unset one is left alone.
			if (pic != null && pic.ClipRectangleIsSet)
				pic.ClipRectangle = TranslateClipRectangle(pic, delta, ancestor);
		}

		/// <summary>
		/// Moves an <see cref="Element"/>.
		/// </summary>
		/// <param name="element">The element to move.</param>
		/// <param name="delta">The amount to translate the element by.</param>
		/// <param name="ancestor">The ancestor picture to use as a reference for the
		/// translation.</param>
		public virtual void Move(Element element, Vector delta, Picture ancestor)
		{
			// Move the Element.
			element.ChangeRelativeLocation(delta, ancestor);

			// The location is commonly modified when moving Pictures so move the
			// ClipRectangle along with it.
			Picture pic = element as Picture;
			if (pic != null && pic.ClipRectangleIsSet)
				pic.ClipRectangle = TranslateClipRectangle(pic, delta, ancestor);
		}

		/// <summary>
		/// Moves an <see cref="Element"/> and records the movement.
		/// </summary>
		/// <param name="element">The element to move.</param>
		/// <param name="delta">The amount to translate the element by.</param>
		/// <param name="ancestor">The ancestor picture to use as a reference for the
		/// translation.</param>
		public virtual void RecordMovement(Element element, Vector delta,
			Picture ancestor)
		{
			FMatrix matrix;
			// A fixed-point element's delta is converted through its own element-to-ancestor
			// matrix. Otherwise the parent-to-ancestor matrix is used.
			if (element.TransformationReference.Type ==
				TransformationReferenceType.FixedPoint)
				matrix = element.GetElementToAncestorMatrix(ancestor);
			else
				matrix = element.GetParentToAncestorMatrix(ancestor);

			// Move the Element.
			Vector newLocation = element.Location + matrix.Inverse.TransformVector(delta);
			Recorder r = Designer.Recorder;
			// Setting the property through the recorder makes the move undoable. Location is
			// recorded before the clip rectangle.
			r.PropertySet(element, "Location", newLocation);

			FRectangle clipRectangle;

			// The location is commonly modified when moving Pictures so move the
			// ClipRectangle along with it.
			Picture pic = element as Picture;
			if (pic != null && pic.ClipRectangleIsSet)
			{
				clipRectangle = TranslateClipRectangle(pic, delta, ancestor);
				r.PropertySet(pic, "ClipRectangle", clipRectangle);
			}
		}

		/// <summary>
		/// Translates a ClipRectangle by the given vector. The coordinate system of the
		/// ClipRectangle is that of the ancestor picture.
		/// </summary>
		/// <param name="sub">The picture containing the ClipRectangle.</param>
		/// <param name="delta">The vector to translate by.</param>
		/// <param name="ancestor">The ancestor picture to use as a reference for the
		/// translation.</param>
		/// <returns>The translated ClipRectangle.</returns>
		private FRectangle TranslateClipRectangle(Picture sub, Vector delta,
			Picture ancestor)
		{
			FMatrix parentToAncestor = sub.GetParentToAncestorMatrix(ancestor);
			FRectangle clipRectangle = sub.ClipRectangle;
			// delta is converted from the ancestor's coordinates into the picture's parent
			// coordinates before the clip rectangle is translated.
			clipRectangle.Translate(parentToAncestor.Inverse.TransformVector(delta));
			return clipRectangle;
		}
	}
}
