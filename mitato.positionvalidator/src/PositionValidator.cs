/*
 * Decides whether a mounting element placed with its top-left corner at a given point fits a
 * mounting area, and reports the verdict through an event instead of a return value.
 * IsPositionValid takes the element's unlayered bound as its size, then applies three checks in
 * turn: inside the area's rectangle, clear of every exclude area, and no layered bound of the
 * element meeting an exclude area of the same layer. The checks short-circuit, so a later one runs
 * only when the earlier ones pass. The static helpers share no state and work on rectangles given
 * by location, width and height.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using mitato.datastructures;
using mitato.datastructures.contracts;
using mitato.positionvalidator.contracts;

namespace mitato.positionvalidator
{
    public class PositionValidator : IPositionValidator
    {
        /// <summary>
        /// Raised once per IsPositionValid call, carrying the verdict followed by the same
        /// position, element and area that were passed in, so a subscriber can match the result to
        /// its request.
        /// </summary>
        public event Action<bool, IPoint, IMountingElement, IMountingArea> ValidationResult;

        public void IsPositionValid(IPoint position, IMountingElement mountingElement, IMountingArea mountingArea)
        {
            bool isValid = false;

            // The size used for placement comes from the first bound with no layer; an element
            // without one is reported as invalid without running any check.
            IArea elementBound = GetElementBound(mountingElement);
            if (elementBound == null)
            {
                ValidationResult(isValid, position, mountingElement, mountingArea);
                return;
            }
            if (ElementIsInMountingArea(position, elementBound, mountingArea.Area))
                if (ElementIsNotInExcludeArea(position, elementBound, mountingArea.ExcludeAreas))
                    if (ElementIsNotInLayerArea(position, elementBound, mountingElement, mountingArea.ExcludeAreas))
                        isValid = true;

            ValidationResult(isValid, position, mountingElement, mountingArea);
        }

        /// <summary>
        /// Returns null when no bound has a null or empty Layer; when several do, their order in
        /// MountingBounds decides which is used.
        /// </summary>
        internal IArea GetElementBound(IMountingElement mountingElement)
        {
            return mountingElement.MountingBounds.FirstOrDefault(bound => string.IsNullOrEmpty(bound.Layer));
        }

        /// <summary>
        /// Returns true when there is nothing to compare. Otherwise every layered bound is paired
        /// with every exclude area whose Layer matches ignoring case, and the first intersecting
        /// pair yields false.
        /// </summary>
        internal static bool ElementIsNotInLayerArea(IPoint position, IArea elementBound, IMountingElement mountingElement, IList<IArea> excludeBounds)
        {
            //no layer area in mounting element or no exclude area
            if (mountingElement == null || mountingElement.MountingBounds == null || excludeBounds == null || excludeBounds.Count() < 1)
                return true;

            foreach (IArea layerBound in mountingElement.MountingBounds)
            {
                if (!string.IsNullOrEmpty(layerBound.Layer))
                    foreach (IArea excludeBound in excludeBounds)
                    {
                        if ((string.Compare(layerBound.Layer, excludeBound.Layer, true) == 0)
                            && LayerBoundIntersectsWithExcludeBound(position, elementBound, layerBound, excludeBound))
                        {
                            return false;
                        }
                    }
            }
            return true;
        }
        /// <summary>
        /// check whether the noramlize excludebound overlap with the layerbound, the coordinate must be in the same space
        /// </summary>
        internal static bool LayerBoundIntersectsWithExcludeBound(IPoint position, IArea elementBound, IArea layerBound, IArea excludeBound)
        {
            // The offset between the layer bound and the exclude area is added to the position to
            // express the layer bound in the exclude area's space. Example: position (10,10),
            // layer bound at (2,3) and exclude area at (1,1) give offset (1,2) and aligned corner
            // (11,12).
            float newposition_X = layerBound.Location.X - excludeBound.Location.X;
            float newposition_Y = layerBound.Location.Y - excludeBound.Location.Y;

            Point alignPosition = new Point() { X = position.X + newposition_X, Y = position.Y + newposition_Y };
            float width = layerBound.Width;
            float height = layerBound.Height;

            // The eight branches test whether any corner of the aligned layer rectangle lies
            // strictly inside the exclude area, then whether any corner of the exclude area lies
            // strictly inside the layer rectangle; strict comparisons mean shared edges or corners
            // do not count as intersecting.
            if (alignPosition.X < (excludeBound.Location.X + excludeBound.Width) && alignPosition.X > excludeBound.Location.X && alignPosition.Y < (excludeBound.Location.Y + excludeBound.Height) && alignPosition.Y > excludeBound.Location.Y)
            {
                return true;
            }
            else if ((alignPosition.X + width) < (excludeBound.Location.X + excludeBound.Width) && (alignPosition.X + width) > excludeBound.Location.X && alignPosition.Y < (excludeBound.Location.Y + excludeBound.Height) && alignPosition.Y > excludeBound.Location.Y)
            {
                return true;
            }
            else if (alignPosition.X < (excludeBound.Location.X + excludeBound.Width) && alignPosition.X > excludeBound.Location.X && (alignPosition.Y + height) < (excludeBound.Location.Y + excludeBound.Height) && (alignPosition.Y + height) > excludeBound.Location.Y)
            {
                return true;
            }
            else if ((alignPosition.X + width) < (excludeBound.Location.X + excludeBound.Width) && (alignPosition.X + width) > excludeBound.Location.X && (alignPosition.Y + height) < (excludeBound.Location.Y + excludeBound.Height) && (alignPosition.Y + height) > excludeBound.Location.Y)
            {
                return true;
            }
            else if (excludeBound.Location.X < (alignPosition.X + width) && excludeBound.Location.X > alignPosition.X && excludeBound.Location.Y < (alignPosition.Y + height) && excludeBound.Location.Y > alignPosition.Y)
            {
                return true;
            }
            else if ((excludeBound.Location.X + excludeBound.Width) < (alignPosition.X + width) && (excludeBound.Location.X + excludeBound.Width) > alignPosition.X && excludeBound.Location.Y < (alignPosition.Y + height) && excludeBound.Location.Y > alignPosition.Y)
            {
                return true;
            }
            else if (excludeBound.Location.X < (alignPosition.X + width) && excludeBound.Location.X > alignPosition.X && (excludeBound.Location.Y + excludeBound.Height) < (alignPosition.Y + height) && (excludeBound.Location.Y + excludeBound.Height) > alignPosition.Y)
            {
                return true;
            }
            else if ((excludeBound.Location.X + excludeBound.Width) < (alignPosition.X + width) && (excludeBound.Location.X + excludeBound.Width) > alignPosition.X && (excludeBound.Location.Y + excludeBound.Height) < (alignPosition.Y + height) && (excludeBound.Location.Y + excludeBound.Height) > alignPosition.Y)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Edges are inclusive, so the element may touch the area's borders. Example: an area at
        /// (0,0) sized 100 by 50 and an element 20 by 10 at (80,40) give 100 ≤ 100 and 50 ≤ 50, so
        /// true; at (81,40) the right edge reaches 101 and the result is false.
        /// </summary>
        internal static bool ElementIsInMountingArea(IPoint position, IArea elementBound, IArea mountingBound)
        {
            if (position.X < mountingBound.Location.X)
                return false;
            if (position.Y < mountingBound.Location.Y)
                return false;

            if ((position.X + elementBound.Width) > (mountingBound.Location.X + mountingBound.Width))
                return false;

            if ((position.Y + elementBound.Height) > (mountingBound.Location.Y + mountingBound.Height))
                return false;

            return true;
        }

        /// <summary>
        /// Two rectangles are apart if one lies fully on one side of the other on either axis.
        /// Because the comparisons use &lt;= and &gt;=, an element whose edge merely touches an
        /// exclude area still passes. A null or empty list yields true, and every exclude area is
        /// checked whatever its Layer.
        /// </summary>
        internal static bool ElementIsNotInExcludeArea(IPoint position, IArea elementBound, IList<IArea> excludeBounds)
        {
            //no exclude bounds defined
            if (excludeBounds == null)
                return true;

            foreach (IArea excludeBound in excludeBounds)
            {
                //no intersection if the element is left of, right of, above or below the exclude area
                if (!(position.X + elementBound.Width <= excludeBound.Location.X)
                    && !(position.X >= excludeBound.Location.X + excludeBound.Width)
                    && !(position.Y + elementBound.Height <= excludeBound.Location.Y)
                    && !(position.Y >= excludeBound.Location.Y + excludeBound.Height))
                    return false;
            }
            return true;
        }
    }
}
