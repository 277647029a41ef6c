/*
 * Finds a position for a rectangular element inside a mounting area or along a line, keeping it
 * clear of excluded rectangles, and reports the result through the out_Position event instead of a
 * return value. A request enters through in_MountingData, which takes the element's unlayered
 * bound, merges the caller's exclude list with the area's, and dispatches on the area's
 * MountingDirection to one of eight Calculate methods. Each Calculate method runs the same
 * pipeline. It builds candidate points from the area's corners and from around each exclude
 * rectangle, snaps them to an optional grid, and keeps those that fit and do not overlap. It then
 * picks one point by a two-key ordering and finally pins it to the line or shifts it by the
 * element's reference point. The out_Position event is the class's only state, and the candidate,
 * filter and selection helpers are static.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mitato.datastructures;
using mitato.datastructures.contracts;
using mitato.positioner.contracts;

namespace mitato.positioner
{
    /// <summary>
    /// Either in_MountingData overload raises out_Position directly on every path, so a handler
    /// must be attached before calling. The handler receives the outcome synchronously, inside the
    /// call.
    /// </summary>
    public class Positioner : IPositioner
    {
        /// <summary>
        /// Places one element in one mounting area and raises out_Position exactly once. If the
        /// element or area is missing, the point and area are null. If the element has no unlayered
        /// bound or the direction is unrecognized, the point is null but the area is passed.
        /// Otherwise the point is whatever the chosen Calculate method returns, which is null when
        /// no candidate survives filtering.
        /// </summary>
        public void in_MountingData(IMountingElement mountingElement, IMountingArea mountingArea, IEnumerable<IArea> excludeAreas)
        {
            if (mountingElement == null || mountingArea == null)
            {
                out_Position(null, mountingElement, null);
                return;
            }

            // The unlayered bound is the element's main rectangle. Its Width and Height size every
            // candidate, and its ReferencePoint shifts the final point. Layered bounds are only
            // tested against excludes that carry the same layer name.
            IArea elementBound = GetElementBound(mountingElement);

            if (elementBound == null)
            {
                out_Position(null, mountingElement, mountingArea);
                return;
            }

            if (excludeAreas == null && mountingArea.ExcludeAreas != null)
                excludeAreas = mountingArea.ExcludeAreas;

            // Joins the caller's excludes and the area's excludes into one sequence. ToList builds
            // a new list, so the caller's collection itself is never appended to.
            if (excludeAreas != null && mountingArea.ExcludeAreas != null)
            {
                var tempExcludeAreas = excludeAreas.ToList();
                foreach (var area in mountingArea.ExcludeAreas)
                {
                    tempExcludeAreas.Add(area);
                }
                excludeAreas = tempExcludeAreas;
            }

            // The direction only chooses which selector orders the valid candidates. Candidate
            // generation, grid snapping and filtering are identical in all eight cases. An enum
            // value outside these cases reports a null point with the area.
            switch (mountingArea.MountingDirection)
            {
                case MountingDirection.BottomTopLeftRight:
                    out_Position(CalculateBottomTopLeftRightPosition(elementBound, mountingElement, mountingArea, excludeAreas), mountingElement, mountingArea);
                    break;

                case MountingDirection.BottomTopRightLeft:
                    out_Position(CalculateBottomTopRightLeftPosition(elementBound, mountingElement, mountingArea, excludeAreas), mountingElement, mountingArea);
                    break;

                case MountingDirection.LeftRightBottomTop:
                    out_Position(CalculateLeftRightBottomTopPosition(elementBound, mountingElement, mountingArea, excludeAreas), mountingElement, mountingArea);
                    break;

                case MountingDirection.LeftRightTopBottom:
                    out_Position(CalculateLeftRightTopBottomPosition(elementBound, mountingElement, mountingArea, excludeAreas), mountingElement, mountingArea);
                    break;

                case MountingDirection.RightLeftBottomTop:
                    out_Position(CalculateRightLeftBottomTopPosition(elementBound, mountingElement, mountingArea, excludeAreas), mountingElement, mountingArea);
                    break;

                case MountingDirection.RightLeftTopBottom:
                    out_Position(CalculateRightLeftTopBottomPosition(elementBound, mountingElement, mountingArea, excludeAreas), mountingElement, mountingArea);
                    break;

                case MountingDirection.TopBottomLeftRight:
                    out_Position(CalculateTopBottomLeftRightPosition(elementBound, mountingElement, mountingArea, excludeAreas), mountingElement, mountingArea);
                    break;

                case MountingDirection.TopBottomRightLeft:
                    out_Position(CalculateTopBottomRightLeftPosition(elementBound, mountingElement, mountingArea, excludeAreas), mountingElement, mountingArea);
                    break;

                default:
                    out_Position(null, mountingElement, mountingArea);
                    break;
            }
        }

        /// <summary>
        /// Tries each mounting area in enumeration order and reports the first one that yields a
        /// position, so the order of the sequence sets priority. out_Position is raised once. It
        /// carries the winning area, or a null point and null area when input is missing, the
        /// element has no unlayered bound, or no area fits. Unlike the single-area overload, a
        /// missing bound reports a null area.
        /// </summary>
        public void in_MountingData(IMountingElement mountingElement, IEnumerable<IMountingArea> mountingAreas, IEnumerable<IArea> excludeAreas)
        {
            // Count() walks the whole sequence and the foreach below walks it again. mountingAreas
            // must therefore give the same items when enumerated twice.
            if (mountingElement == null || mountingAreas == null || mountingAreas.Count() < 1)
            {
                out_Position(null, mountingElement, null);
                return;
            }

            IArea elementBound = GetElementBound(mountingElement);

            if (elementBound == null)
            {
                out_Position(null, mountingElement, null);
                return;
            }

            IPoint validPosition = null;
            // Keeps the caller's original excludes. excludeAreas is reset from this at the top of
            // each pass, so one area's own excludes do not carry over into the checks for the next
            // area.
            var triedExcludeAreas = excludeAreas;

            foreach (var mountingArea in mountingAreas)
            {
                excludeAreas = triedExcludeAreas;

                if (excludeAreas == null && mountingArea.ExcludeAreas != null)
                    excludeAreas = mountingArea.ExcludeAreas;

                // Same merge as the single-area overload, but rebuilt per area on a fresh copy of
                // the caller's list.
                if (excludeAreas != null && mountingArea.ExcludeAreas != null)
                {
                    var tempExcludeAreas = excludeAreas.ToList();
                    foreach (var area in mountingArea.ExcludeAreas)
                    {
                        tempExcludeAreas.Add(area);
                    }
                    excludeAreas = tempExcludeAreas;
                }

                switch (mountingArea.MountingDirection)
                {
                    case MountingDirection.BottomTopLeftRight:
                        validPosition = CalculateBottomTopLeftRightPosition(elementBound, mountingElement, mountingArea, excludeAreas);
                        break;

                    case MountingDirection.BottomTopRightLeft:
                        validPosition = CalculateBottomTopRightLeftPosition(elementBound, mountingElement, mountingArea, excludeAreas);
                        break;

                    case MountingDirection.LeftRightBottomTop:
                        validPosition = CalculateLeftRightBottomTopPosition(elementBound, mountingElement, mountingArea, excludeAreas);
                        break;

                    case MountingDirection.LeftRightTopBottom:
                        validPosition = CalculateLeftRightTopBottomPosition(elementBound, mountingElement, mountingArea, excludeAreas);
                        break;

                    case MountingDirection.RightLeftBottomTop:
                        validPosition = CalculateRightLeftBottomTopPosition(elementBound, mountingElement, mountingArea, excludeAreas);
                        break;

                    case MountingDirection.RightLeftTopBottom:
                        validPosition = CalculateRightLeftTopBottomPosition(elementBound, mountingElement, mountingArea, excludeAreas);
                        break;

                    case MountingDirection.TopBottomLeftRight:
                        validPosition = CalculateTopBottomLeftRightPosition(elementBound, mountingElement, mountingArea, excludeAreas);
                        break;

                    case MountingDirection.TopBottomRightLeft:
                        validPosition = CalculateTopBottomRightLeftPosition(elementBound, mountingElement, mountingArea, excludeAreas);
                        break;

                    default:
                        validPosition = null;
                        break;
                }

                // The first non-null result ends the search, so later areas are never evaluated.
                if (validPosition != null)
                {
                    out_Position(validPosition, mountingElement, mountingArea);
                    return;
                }
            }

            // Reached only when no area produced a position, so validPosition is null here and no
            // area is reported.
            out_Position(validPosition, mountingElement, null);
        }


        /// <summary>
        /// The arguments are the final point (after line pinning or reference-point shift, or null
        /// when nothing fits), the element that was asked about, and the area it was placed in
        /// (null in the no-input and no-fit cases described on the overloads).
        /// </summary>
        public event Action<IPoint, IMountingElement, IMountingArea> out_Position;

        /// <summary>
        /// Returns the first entry in MountingBounds whose Layer is null or empty, or null when
        /// every bound is layered. The IArea range variable casts each item. When several unlayered
        /// bounds exist, only the first one sizes the element.
        /// </summary>
        internal IArea GetElementBound(IMountingElement mountingElement)
        {
            var elementBounds = mountingElement.MountingBounds;

            return (from IArea bound in elementBounds where String.IsNullOrEmpty(bound.Layer) select bound).FirstOrDefault();
        }

        /// <summary>
        /// Changes the point in place and returns the same instance; candidates are new points, so
        /// the mounting area's own Location is not changed.
        /// Without a reference point the result is the element's top-left origin as computed.
        /// </summary>
        internal static IPoint HandleAreaReferencePoint(IPoint validPosition, IArea elementBound)
        {
            if (validPosition == null || elementBound.ReferencePoint == null) return validPosition;

            // Example: a chosen top-left of (80, 40) with reference point (10, 5) becomes (90,
            // 45). The reported point is thus where the reference point lands, not the element's
            // corner.
            validPosition.X = validPosition.X + elementBound.ReferencePoint.X;
            validPosition.Y = validPosition.Y + elementBound.ReferencePoint.Y;

            return validPosition;
        }

        /// <summary>
        /// For lines the reference point is not added; instead one coordinate is pinned onto the
        /// line. elementBound is not read here.
        /// </summary>
        internal static IPoint HandleLineReferencePoint(IPoint validPosition, IArea elementBound, IMountingArea mountingArea)
        {
            if (validPosition == null) return null;

            // A horizontal line (Height 0) pins Y to the line's Y, and a vertical line (Width 0)
            // pins X. Height is tested first, so a zero-size line pins Y, and a Line with both
            // sizes non-zero is returned unchanged. Example: candidate (35, 60) on a line at (0,
            // 100) with width 200 and height 0 becomes (35, 100).
            if (mountingArea.Area.Height == 0)
                validPosition.Y = mountingArea.Area.Location.Y;
            else if (mountingArea.Area.Width == 0)
                validPosition.X = mountingArea.Area.Location.X;

            return validPosition;
        }

        /// <summary>
        /// Runs the shared pipeline. It generates candidates from the bound corners and excludes,
        /// snaps them to the grid, and filters them for fit and overlap. The selector for this
        /// direction then picks one point, which is pinned to the line or shifted by the reference
        /// point. Returns null when no candidate survives, since both adjustment helpers pass null
        /// through.
        /// </summary>
        internal static IPoint CalculateBottomTopLeftRightPosition(IArea elementBound, IMountingElement mountingElement, IMountingArea mountingArea, IEnumerable<IArea> excludeAreas)
        {
            var mountingBound = mountingArea.Area;
            // loExcludeAreas is the same reference as excludeAreas, so generation and filtering
            // see the same exclude sequence.
            var loExcludeAreas = excludeAreas;
            var grid = mountingArea.Grid;

            var positions = GetPositions(elementBound, mountingElement, mountingBound, loExcludeAreas, grid);
            var validPositions = GetValidPositions(positions, elementBound, mountingElement, mountingBound, excludeAreas);
            var validPosition = GetValidBottomTopLeftRightPosition(validPositions, elementBound, mountingBound, excludeAreas);
            IPoint availablePosition;

            // mountingArea.Area is the same object as mountingBound, so this matches the AreaType
            // test the selector and filters make.
            if (mountingArea.Area.AreaType == AreaType.Line)
                availablePosition = HandleLineReferencePoint(validPosition, elementBound, mountingArea);
            else
                availablePosition = HandleAreaReferencePoint(validPosition, elementBound);

            return availablePosition;
        }

        /// <summary>
        /// Same pipeline as CalculateBottomTopLeftRightPosition. For areas the selector prefers the
        /// largest X, then the largest Y; for lines it prefers the largest X.
        /// </summary>
        internal static IPoint CalculateBottomTopRightLeftPosition(IArea elementBound, IMountingElement mountingElement, IMountingArea mountingArea, IEnumerable<IArea> excludeAreas)
        {
            var mountingBound = mountingArea.Area;
            var loExcludeAreas = excludeAreas;
            var grid = mountingArea.Grid;

            var positions = GetPositions(elementBound, mountingElement, mountingBound, loExcludeAreas, grid);
            var validPositions = GetValidPositions(positions, elementBound, mountingElement, mountingBound, excludeAreas);
            var validPosition = GetValidBottomTopRightLeftPosition(validPositions, elementBound, mountingBound, excludeAreas);
            IPoint availablePosition;

            if (mountingArea.Area.AreaType == AreaType.Line)
                availablePosition = HandleLineReferencePoint(validPosition, elementBound, mountingArea);
            else
                availablePosition = HandleAreaReferencePoint(validPosition, elementBound);

            return availablePosition;
        }

        /// <summary>
        /// Same pipeline as the other Calculate methods. For areas the selector prefers the largest
        /// Y, then the smallest X; for lines it prefers the smallest X.
        /// </summary>
        internal static IPoint CalculateLeftRightBottomTopPosition(IArea elementBound, IMountingElement mountingElement, IMountingArea mountingArea, IEnumerable<IArea> excludeAreas)
        {
            var mountingBound = mountingArea.Area;
            var loExcludeAreas = excludeAreas;
            var grid = mountingArea.Grid;

            var positions = GetPositions(elementBound, mountingElement, mountingBound, loExcludeAreas, grid);
            var validPositions = GetValidPositions(positions, elementBound, mountingElement, mountingBound, excludeAreas);
            var validPosition = GetValidLeftRightBottomTopPosition(validPositions, elementBound, mountingBound, excludeAreas);
            IPoint availablePosition;

            if (mountingArea.Area.AreaType == AreaType.Line)
                availablePosition = HandleLineReferencePoint(validPosition, elementBound, mountingArea);
            else
                availablePosition = HandleAreaReferencePoint(validPosition, elementBound);

            return availablePosition;
        }

        /// <summary>
        /// Same pipeline as the other Calculate methods. For areas the selector prefers the
        /// smallest Y, then the smallest X; for lines it prefers the smallest X.
        /// </summary>
        internal static IPoint CalculateLeftRightTopBottomPosition(IArea elementBound, IMountingElement mountingElement, IMountingArea mountingArea, IEnumerable<IArea> excludeAreas)
        {
            var mountingBound = mountingArea.Area;
            var loExcludeAreas = excludeAreas;
            var grid = mountingArea.Grid;

            var positions = GetPositions(elementBound, mountingElement, mountingBound, loExcludeAreas, grid);
            var validPositions = GetValidPositions(positions, elementBound, mountingElement, mountingBound, excludeAreas);
            var validPosition = GetValidLeftRightTopBottomPosition(validPositions, elementBound, mountingBound, excludeAreas);
            IPoint availablePosition;

            if (mountingArea.Area.AreaType == AreaType.Line)
                availablePosition = HandleLineReferencePoint(validPosition, elementBound, mountingArea);
            else
                availablePosition = HandleAreaReferencePoint(validPosition, elementBound);

            return availablePosition;
        }

        /// <summary>
        /// Same pipeline as the other Calculate methods. For areas the selector prefers the largest
        /// Y, then the largest X; for lines it prefers the largest X.
        /// </summary>
        internal static IPoint CalculateRightLeftBottomTopPosition(IArea elementBound, IMountingElement mountingElement, IMountingArea mountingArea, IEnumerable<IArea> excludeAreas)
        {
            var mountingBound = mountingArea.Area;
            var loExcludeAreas = excludeAreas;
            var grid = mountingArea.Grid;

            var positions = GetPositions(elementBound, mountingElement, mountingBound, loExcludeAreas, grid);
            var validPositions = GetValidPositions(positions, elementBound, mountingElement, mountingBound, excludeAreas);
            var validPosition = GetValidRightLeftBottomTopPosition(validPositions, elementBound, mountingBound, excludeAreas);
            IPoint availablePosition;

            if (mountingArea.Area.AreaType == AreaType.Line)
                availablePosition = HandleLineReferencePoint(validPosition, elementBound, mountingArea);
            else
                availablePosition = HandleAreaReferencePoint(validPosition, elementBound);

            return availablePosition;
        }

        /// <summary>
        /// Same pipeline as the other Calculate methods. For areas the selector prefers the
        /// smallest Y, then the largest X; for lines it prefers the largest X.
        /// </summary>
        internal static IPoint CalculateRightLeftTopBottomPosition(IArea elementBound, IMountingElement mountingElement, IMountingArea mountingArea, IEnumerable<IArea> excludeAreas)
        {
            var mountingBound = mountingArea.Area;
            var loExcludeAreas = excludeAreas;
            var grid = mountingArea.Grid;

            var positions = GetPositions(elementBound, mountingElement, mountingBound, loExcludeAreas, grid);
            var validPositions = GetValidPositions(positions, elementBound, mountingElement, mountingBound, excludeAreas);
            var validPosition = GetValidRightLeftTopBottomPosition(validPositions, elementBound, mountingBound, excludeAreas);
            IPoint availablePosition;

            if (mountingArea.Area.AreaType == AreaType.Line)
                availablePosition = HandleLineReferencePoint(validPosition, elementBound, mountingArea);
            else
                availablePosition = HandleAreaReferencePoint(validPosition, elementBound);

            return availablePosition;
        }

        /// <summary>
        /// Same pipeline as the other Calculate methods. For areas the selector prefers the
        /// smallest X, then the smallest Y; for lines it prefers the smallest X.
        /// </summary>
        internal static IPoint CalculateTopBottomLeftRightPosition(IArea elementBound, IMountingElement mountingElement, IMountingArea mountingArea, IEnumerable<IArea> excludeAreas)
        {
            var mountingBound = mountingArea.Area;
            var loExcludeAreas = excludeAreas;
            var grid = mountingArea.Grid;

            var positions = GetPositions(elementBound, mountingElement, mountingBound, loExcludeAreas, grid);
            var validPositions = GetValidPositions(positions, elementBound, mountingElement, mountingBound, excludeAreas);
            var validPosition = GetValidTopBottomLeftRightPosition(validPositions, elementBound, mountingBound, excludeAreas);
            IPoint availablePosition;

            if (mountingArea.Area.AreaType == AreaType.Line)
                availablePosition = HandleLineReferencePoint(validPosition, elementBound, mountingArea);
            else
                availablePosition = HandleAreaReferencePoint(validPosition, elementBound);

            return availablePosition;
        }

        /// <summary>
        /// Same pipeline as the other Calculate methods. For areas the selector prefers the largest
        /// X, then the smallest Y; for lines it prefers the largest X.
        /// </summary>
        internal static IPoint CalculateTopBottomRightLeftPosition(IArea elementBound, IMountingElement mountingElement, IMountingArea mountingArea, IEnumerable<IArea> excludeAreas)
        {
            var mountingBound = mountingArea.Area;
            var loExcludeAreas = excludeAreas;
            var grid = mountingArea.Grid;

            var positions = GetPositions(elementBound, mountingElement, mountingBound, loExcludeAreas, grid);
            var validPositions = GetValidPositions(positions, elementBound, mountingElement, mountingBound, excludeAreas);
            var validPosition = GetValidTopBottomRightLeftPosition(validPositions, elementBound, mountingBound, excludeAreas);
            IPoint availablePosition;

            if (mountingArea.Area.AreaType == AreaType.Line)
                availablePosition = HandleLineReferencePoint(validPosition, elementBound, mountingArea);
            else
                availablePosition = HandleAreaReferencePoint(validPosition, elementBound);

            return availablePosition;
        }

        /// <summary>
        /// Picks the smallest X, then the largest Y among candidates sharing that X; Y grows
        /// downward, since Location is the upper left. Example: from (0, 0), (0, 40) and (80, 40),
        /// X 0 is shared by two points and the larger Y gives (0, 40). Empty input returns null,
        /// and elementBound and excludeBounds are not read.
        /// </summary>
        internal static IPoint GetValidBottomTopLeftRightPosition(IEnumerable<IPoint> validPositions, IArea elementBound, IArea mountingBound, IEnumerable<IArea> excludeBounds)
        {
            IPoint validPosition = null;
            var loMaxPositions = new List<IPoint>();

            // On a line only X is compared, even for a vertical line, and the first of equal X
            // values is kept.
            if (mountingBound.AreaType == AreaType.Line)
            {
                foreach (var point in validPositions) { loMaxPositions.Add(point); }
                foreach (var point in loMaxPositions)
                {
                    if (validPosition == null) { validPosition = point; }
                    if (validPosition != null && point.X < validPosition.X) { validPosition = point; }
                }
            }
            else
            {
                foreach (var point in validPositions)
                {
                    if (validPosition == null) { validPosition = point; }
                    // Strict less-than keeps the earliest candidate among equal X values, so input
                    // order breaks ties.
                    if (point.X < validPosition.X) { validPosition = point; }
                }
                // Exact float equality gathers every candidate in the chosen column. The next pass
                // then moves to the one with the largest Y.
                foreach (var point in validPositions)
                {
                    if (validPosition != null && validPosition.X == point.X) { loMaxPositions.Add(point); }
                }
                foreach (var point in loMaxPositions)
                {
                    if (validPosition != null && point.Y > validPosition.Y) { validPosition = point; }
                }
            }

            return validPosition;
        }

        /// <summary>
        /// Picks the largest X, then the largest Y within that column. Example: from (0, 40), (80,
        /// 0) and (80, 40), the result is (80, 40). On a line only the largest X counts, and empty
        /// input gives null.
        /// </summary>
        internal static IPoint GetValidBottomTopRightLeftPosition(IEnumerable<IPoint> validPositions, IArea elementBound, IArea mountingBound, IEnumerable<IArea> excludeBounds)
        {
            IPoint validPosition = null;
            var loMaxPositions = new List<IPoint>();

            if (mountingBound.AreaType == AreaType.Line)
            {
                foreach (var point in validPositions) { loMaxPositions.Add(point); }
                foreach (var point in loMaxPositions)
                {
                    if (validPosition == null) { validPosition = point; }
                    if (validPosition != null && point.X > validPosition.X) { validPosition = point; }
                }
            }
            else
            {
                foreach (var point in validPositions)
                {
                    if (validPosition == null) { validPosition = point; }
                    if (point.X > validPosition.X) { validPosition = point; }
                }
                foreach (var point in validPositions)
                {
                    if (validPosition != null && validPosition.X == point.X) { loMaxPositions.Add(point); }
                }
                foreach (var point in loMaxPositions)
                {
                    if (validPosition != null && point.Y > validPosition.Y) { validPosition = point; }
                }
            }

            return validPosition;
        }

        /// <summary>
        /// Picks the largest Y first, then the smallest X within that row. Example: from (0, 0),
        /// (80, 40) and (10, 40), the row Y 40 holds two points and the result is (10, 40). On a
        /// line only the smallest X counts.
        /// </summary>
        internal static IPoint GetValidLeftRightBottomTopPosition(IEnumerable<IPoint> validPositions, IArea elementBound, IArea mountingBound, IEnumerable<IArea> excludeBounds)
        {
            IPoint validPosition = null;
            var loMaxPositions = new List<IPoint>();

            if (mountingBound.AreaType == AreaType.Line)
            {
                foreach (var point in validPositions) { loMaxPositions.Add(point); }
                foreach (var point in loMaxPositions)
                {
                    if (validPosition == null) { validPosition = point; }
                    if (validPosition != null && point.X < validPosition.X) { validPosition = point; }
                }
            }
            else
            {
                foreach (var point in validPositions)
                {
                    if (validPosition == null) { validPosition = point; }
                    if (point.Y > validPosition.Y) { validPosition = point; }
                }
                foreach (var point in validPositions)
                {
                    // Gathers every candidate on the chosen row by exact equality of Y before
                    // breaking the tie on X.
                    if (validPosition != null && validPosition.Y == point.Y) { loMaxPositions.Add(point); }
                }
                foreach (var point in loMaxPositions)
                {
                    if (validPosition != null && point.X < validPosition.X) { validPosition = point; }
                }
            }

            return validPosition;
        }

        /// <summary>
        /// Picks the smallest Y first, then the smallest X within that row. Example: from (30, 0),
        /// (10, 0) and (0, 40), the result is (10, 0). On a line only the smallest X counts, and
        /// empty input gives null.
        /// </summary>
        internal static IPoint GetValidLeftRightTopBottomPosition(IEnumerable<IPoint> validPositions, IArea elementBound, IArea mountingBound, IEnumerable<IArea> excludeBounds)
        {
            IPoint validPosition = null;
            var loMaxPositions = new List<IPoint>();

            if (mountingBound.AreaType == AreaType.Line)
            {
                foreach (var point in validPositions) { loMaxPositions.Add(point); }
                foreach (var point in loMaxPositions)
                {
                    if (validPosition == null) { validPosition = point; }
                    if (validPosition != null && point.X < validPosition.X) { validPosition = point; }
                }
            }
            else
            {
                foreach (var point in validPositions)
                {
                    if (validPosition == null) { validPosition = point; }
                    if (point.Y < validPosition.Y) { validPosition = point; }
                }
                foreach (var point in validPositions)
                {
                    if (validPosition != null && validPosition.Y == point.Y) { loMaxPositions.Add(point); }
                }
                foreach (var point in loMaxPositions)
                {
                    if (validPosition != null && point.X < validPosition.X) { validPosition = point; }
                }
            }

            return validPosition;
        }

        /// <summary>
        /// Picks the largest Y first, then the largest X within that row. Example: from (10, 40),
        /// (80, 40) and (90, 0), the result is (80, 40), because Y outranks X. On a line only the
        /// largest X counts.
        /// </summary>
        internal static IPoint GetValidRightLeftBottomTopPosition(IEnumerable<IPoint> validPositions, IArea elementBound, IArea mountingBound, IEnumerable<IArea> excludeBounds)
        {
            IPoint validPosition = null;
            var loMaxPositions = new List<IPoint>();

            if (mountingBound.AreaType == AreaType.Line)
            {
                foreach (var point in validPositions) { loMaxPositions.Add(point); }
                foreach (var point in loMaxPositions)
                {
                    if (validPosition == null) { validPosition = point; }
                    if (validPosition != null && point.X > validPosition.X) { validPosition = point; }
                }
            }
            else
            {
                foreach (var point in validPositions)
                {
                    if (validPosition == null) { validPosition = point; }
                    if (point.Y > validPosition.Y) { validPosition = point; }
                }
                foreach (var point in validPositions)
                {
                    if (validPosition != null && validPosition.Y == point.Y) { loMaxPositions.Add(point); }
                }
                foreach (var point in loMaxPositions)
                {
                    if (validPosition != null && point.X > validPosition.X) { validPosition = point; }
                }
            }

            return validPosition;
        }

        /// <summary>
        /// Picks the smallest Y first, then the largest X within that row. Example: from (10, 0),
        /// (80, 0) and (90, 40), the result is (80, 0). On a line only the largest X counts, and
        /// empty input gives null.
        /// </summary>
        internal static IPoint GetValidRightLeftTopBottomPosition(IEnumerable<IPoint> validPositions, IArea elementBound, IArea mountingBound, IEnumerable<IArea> excludeBounds)
        {
            IPoint validPosition = null;
            var loMaxPositions = new List<IPoint>();

            if (mountingBound.AreaType == AreaType.Line)
            {
                foreach (var point in validPositions) { loMaxPositions.Add(point); }
                foreach (var point in loMaxPositions)
                {
                    if (validPosition == null) { validPosition = point; }
                    if (validPosition != null && point.X > validPosition.X) { validPosition = point; }
                }
            }
            else
            {
                foreach (var point in validPositions)
                {
                    if (validPosition == null) { validPosition = point; }
                    if (point.Y < validPosition.Y) { validPosition = point; }
                }
                foreach (var point in validPositions)
                {
                    if (validPosition != null && validPosition.Y == point.Y) { loMaxPositions.Add(point); }
                }
                foreach (var point in loMaxPositions)
                {
                    if (validPosition != null && point.X > validPosition.X) { validPosition = point; }
                }
            }

            return validPosition;
        }

        /// <summary>
        /// Picks the smallest X first, then the smallest Y within that column. Example: from (0,
        /// 40), (0, 10) and (50, 0), the result is (0, 10). On a line only the smallest X counts.
        /// </summary>
        internal static IPoint GetValidTopBottomLeftRightPosition(IEnumerable<IPoint> validPositions, IArea elementBound, IArea mountingBound, IEnumerable<IArea> excludeBounds)
        {
            IPoint validPosition = null;
            var loMaxPositions = new List<IPoint>();

            if (mountingBound.AreaType == AreaType.Line)
            {
                foreach (var point in validPositions) { loMaxPositions.Add(point); }
                foreach (var point in loMaxPositions)
                {
                    if (validPosition == null) { validPosition = point; }
                    if (validPosition != null && point.X < validPosition.X) { validPosition = point; }
                }
            }
            else
            {
                foreach (var point in validPositions)
                {
                    if (validPosition == null) { validPosition = point; }
                    if (point.X < validPosition.X) { validPosition = point; }
                }
                foreach (var point in validPositions)
                {
                    if (validPosition != null && validPosition.X == point.X) { loMaxPositions.Add(point); }
                }
                foreach (var point in loMaxPositions)
                {
                    if (validPosition != null && point.Y < validPosition.Y) { validPosition = point; }
                }
            }

            return validPosition;
        }

        /// <summary>
        /// Picks the largest X first, then the smallest Y within that column. Example: from (80,
        /// 40), (80, 10) and (50, 0), the result is (80, 10). On a line only the largest X counts,
        /// and empty input gives null.
        /// </summary>
        internal static IPoint GetValidTopBottomRightLeftPosition(IEnumerable<IPoint> validPositions, IArea elementBound, IArea mountingBound, IEnumerable<IArea> excludeBounds)
        {
            IPoint validPosition = null;
            var loMaxPositions = new List<IPoint>();

            if (mountingBound.AreaType == AreaType.Line)
            {
                foreach (var point in validPositions) { loMaxPositions.Add(point); }
                foreach (var point in loMaxPositions)
                {
                    if (validPosition == null) { validPosition = point; }
                    if (validPosition != null && point.X > validPosition.X) { validPosition = point; }
                }
            }
            else
            {
                foreach (var point in validPositions)
                {
                    if (validPosition == null) { validPosition = point; }
                    if (point.X > validPosition.X) { validPosition = point; }
                }
                foreach (var point in validPositions)
                {
                    if (validPosition != null && validPosition.X == point.X) { loMaxPositions.Add(point); }
                }
                foreach (var point in loMaxPositions)
                {
                    if (validPosition != null && point.Y < validPosition.Y) { validPosition = point; }
                }
            }

            return validPosition;
        }

        /// <summary>
        /// A candidate survives only if it fits the mounting bound, clears every unlayered exclude,
        /// and keeps each layered bound off excludes of the same layer. The &amp;&amp;
        /// short-circuits, so later tests run only for candidates that passed earlier ones. Input
        /// order is kept, which the selectors rely on for ties.
        /// </summary>
        internal static IEnumerable<IPoint> GetValidPositions(IEnumerable<IPoint> positions, IArea elementBound, IMountingElement mountingElement, IArea mountingBound, IEnumerable<IArea> excludeBounds)
        {
            var validPositions = new List<IPoint>();
            foreach (var position in positions)
            {
                if (ElementIsInMountingArea(position, elementBound, mountingBound) &&
                    ElementIsNotInExcludeArea(position, elementBound, mountingBound, excludeBounds) &&
                    ElementIsNotInLayerArea(position, elementBound, mountingElement, excludeBounds))
                {
                    validPositions.Add(position);
                }
            }

            return validPositions;
        }

        /// <summary>
        /// Returns true when there is nothing to compare. Layer names match case-insensitively, and
        /// excludes with an empty Layer never equal a non-empty layer name, so those are left to
        /// ElementIsNotInExcludeArea. The first intersecting pair rejects the position.
        /// </summary>
        internal static bool ElementIsNotInLayerArea(IPoint position, IArea elementBound, IMountingElement mountingElement, IEnumerable<IArea> excludeBounds)
        {
            if (mountingElement == null || mountingElement.MountingBounds == null ||
                excludeBounds == null || excludeBounds.Count() < 1) return true;

            foreach (var layerBound in mountingElement.MountingBounds)
            {
                if (String.IsNullOrEmpty(layerBound.Layer)) continue;

                foreach (var excludeBound in excludeBounds)
                {
                    if (String.Compare(layerBound.Layer, excludeBound.Layer, true) != 0) continue;
                    if (LayerBoundIntersectsWithExcludeBound(position, elementBound, layerBound, excludeBound))
                        return false; // position not valid because one layer area intersecs with exclude area
                }
            }

            return true; // there is no intersection while each layer area is handled
        }

        /// <summary>
        /// layerBound.Location is an offset from the candidate position, while Width and Height are
        /// the layer's own. The eight tests ask whether any corner of either rectangle lies
        /// strictly inside the other. Example: a layer at (15, 15) sized 10x10 against an exclude
        /// at (20, 20) sized 10x10 gives a layer lower right of (25, 25), which is inside on both
        /// axes, so the result is true.
        /// </summary>
        internal static bool LayerBoundIntersectsWithExcludeBound(IPoint position, IArea elementBound, IArea layerBound, IArea excludeBound)
        {
            // Example: position (10, 10) with layer offset (5, 5) puts the layer's upper left at
            // (15, 15).
            var layerLocation = new Point { X = position.X + layerBound.Location.X, Y = position.Y + layerBound.Location.Y };
            float layerWidth = layerBound.Width;
            float layerHeight = layerBound.Height;

            // upper left of layer is inside of exclude area
            if (layerLocation.X < excludeBound.Location.X + excludeBound.Width &&
                layerLocation.X > excludeBound.Location.X &&
                layerLocation.Y < excludeBound.Location.Y + excludeBound.Height &&
                layerLocation.Y > excludeBound.Location.Y)
                return true;

            // upper right of layer is inside of exclude area
            if (layerLocation.X + layerWidth < excludeBound.Location.X + excludeBound.Width &&
                layerLocation.X + layerWidth > excludeBound.Location.X &&
                layerLocation.Y < excludeBound.Location.Y + excludeBound.Height &&
                layerLocation.Y > excludeBound.Location.Y)
                return true;

            // lower left of layer is inside of exclude area
            if (layerLocation.X < excludeBound.Location.X + excludeBound.Width &&
                layerLocation.X > excludeBound.Location.X &&
                layerLocation.Y + layerHeight < excludeBound.Location.Y + excludeBound.Height &&
                layerLocation.Y + layerHeight > excludeBound.Location.Y)
                return true;

            // lower right of layer is inside of exclude area
            if (layerLocation.X + layerWidth < excludeBound.Location.X + excludeBound.Width &&
                layerLocation.X + layerWidth > excludeBound.Location.X &&
                layerLocation.Y + layerHeight < excludeBound.Location.Y + excludeBound.Height &&
                layerLocation.Y + layerHeight > excludeBound.Location.Y)
                return true;

            // upper left of exclude is inside of layer
            if (excludeBound.Location.X < layerLocation.X + layerWidth &&
                excludeBound.Location.X > layerLocation.X &&
                excludeBound.Location.Y < layerLocation.Y + layerHeight &&
                excludeBound.Location.Y > layerLocation.Y)
                return true;

            // upper right of exclude is inside of layer
            if (excludeBound.Location.X + excludeBound.Width < layerLocation.X + layerWidth &&
                excludeBound.Location.X + excludeBound.Width > layerLocation.X &&
                excludeBound.Location.Y < layerLocation.Y + layerHeight &&
                excludeBound.Location.Y > layerLocation.Y)
                return true;

            // lower left of exclude is inside of layer
            if (excludeBound.Location.X < layerLocation.X + layerWidth &&
                excludeBound.Location.X > layerLocation.X &&
                excludeBound.Location.Y + excludeBound.Height < layerLocation.Y + layerHeight &&
                excludeBound.Location.Y + excludeBound.Height > layerLocation.Y)
                return true;

            // lower right of exclude is inside of layer
            if (excludeBound.Location.X + excludeBound.Width < layerLocation.X + layerWidth &&
                excludeBound.Location.X + excludeBound.Width > layerLocation.X &&
                excludeBound.Location.Y + excludeBound.Height < layerLocation.Y + layerHeight &&
                excludeBound.Location.Y + excludeBound.Height > layerLocation.Y)
                return true;

            // All comparisons are strict, so rectangles that only share an edge or a corner return
            // false. For example, the layer above against an exclude at (25, 15) fails every test.
            return false;
        }

        /// <summary>
        /// Edges count as inside. With a mounting bound at (0, 0) sized 100x50 and an element sized
        /// 20x10, position (80, 40) gives 80 + 20 = 100, which is not greater than 100, so it fits;
        /// (81, 40) does not. On a horizontal line Y is ignored, on a vertical line X is ignored,
        /// and a Line with both sizes non-zero gets the full rectangle test.
        /// </summary>
        internal static bool ElementIsInMountingArea(IPoint position, IArea elementBound, IArea mountingBound)
        {
            if (mountingBound.AreaType == AreaType.Line)
            {
                if (mountingBound.Height == 0) // horizontal line with width - possibly determined by MountingDirections Left, Right
                {
                    if (position.X < mountingBound.Location.X) return false;
                    if (position.X + elementBound.Width > mountingBound.Location.X + mountingBound.Width) return false;
                    return true; // only compare left bottom X position and width of mounting   bound - not Y, not height
                }
                if (mountingBound.Width == 0) // verticle line with length - possibly determined by MountingDirections Top, Bottom
                {
                    if (position.Y < mountingBound.Location.Y) return false;
                    if (position.Y + elementBound.Height > mountingBound.Location.Y + mountingBound.Height) return false;
                    return true; // only compare left bottom Y position and length of mounting   bound - not X, not width
                }
            }

            // occurence for areas where no Height or no Width is equal to 0
            if (position.X < mountingBound.Location.X) return false;
            if (position.Y < mountingBound.Location.Y) return false;
            if (position.X + elementBound.Width > mountingBound.Location.X + mountingBound.Width) return false;
            if (position.Y + elementBound.Height > mountingBound.Location.Y + mountingBound.Height) return false;

            return true;
        }

        /// <summary>
        /// Returns false on the first unlayered exclude the element would overlap. For areas this
        /// is a rectangle overlap test in which shared edges are allowed. Example: an element at
        /// (0, 0) sized 20x10 clears an exclude at (20, 0) because 0 + 20 &lt;= 20, but overlaps
        /// one at (19, 0).
        /// </summary>
        internal static bool ElementIsNotInExcludeArea(IPoint position, IArea elementBound, IArea mountingBound, IEnumerable<IArea> excludeBounds)
        {
            if (excludeBounds == null) return true;

            foreach (var excludeBound in excludeBounds)
            {
                // Layered excludes are skipped here, and ElementIsNotInLayerArea checks them
                // against the element's layered bounds.
                if (!String.IsNullOrEmpty(excludeBound.Layer)) continue;

                if (mountingBound.AreaType == AreaType.Line)
                {
                    if (mountingBound.Height == 0) // horizontal line with width - possibly determined by MountingDirections Left, Right
                    {
                        // The element's Y is taken from the line, not from the candidate, so the
                        // vertical test uses a band around the line's Y. With a reference point
                        // the band runs from line Y minus the reference Y to line Y plus the
                        // remaining height; without one it runs from line Y down by the full
                        // element height.
                        float minYDefaultAlignReferencePoint = 0, maxYDefaultAlignReferencePoint = 0;

                        if (elementBound.ReferencePoint != null)
                        {
                            minYDefaultAlignReferencePoint = elementBound.ReferencePoint.Y;
                            maxYDefaultAlignReferencePoint = (elementBound.Height - minYDefaultAlignReferencePoint);
                        }
                        else
                        {
                            minYDefaultAlignReferencePoint = 0;
                            maxYDefaultAlignReferencePoint = elementBound.Height;
                        }

                        // Example: line Y 100, element height 30 and reference Y 10 give a band
                        // from 90 to 120. An exclude spanning Y 115 to 140 is neither fully above
                        // 90 nor below 120, so it counts. The X test then allows touching edges,
                        // while the band test counts an exclude touching the band's edge.
                        if (!(excludeBound.Location.Y + excludeBound.Height < mountingBound.Location.Y - minYDefaultAlignReferencePoint))
                            if (!(excludeBound.Location.Y > mountingBound.Location.Y + maxYDefaultAlignReferencePoint))
                                if (!(position.X + elementBound.Width <= excludeBound.Location.X))
                                    if (!(position.X >= excludeBound.Location.X + excludeBound.Width))
                                        return false;
                    }
                    else
                    {
                        // Any other line (Height non-zero, which includes vertical lines) compares
                        // only Y ranges. An exclude at any X then blocks every candidate whose Y
                        // span overlaps it.
                        if (!(position.Y + elementBound.Height <= excludeBound.Location.Y))
                            if (!(position.Y >= excludeBound.Location.Y + excludeBound.Height))
                                return false;
                    }
                }

                // used for areas that are not lines
                else if (!(position.X + elementBound.Width <= excludeBound.Location.X))
                    if (!(position.X >= excludeBound.Location.X + excludeBound.Width))
                        if (!(position.Y + elementBound.Height <= excludeBound.Location.Y))
                            if (!(position.Y >= excludeBound.Location.Y + excludeBound.Height))
                                return false;
            }

            // Reached when no unlayered exclude overlaps, including when every exclude is layered.
            return true;
        }

        /// <summary>
        /// Snapping runs after all raw candidates exist and is aligned to the mounting bound's
        /// Location, so the grid follows the area's offset rather than the origin.
        /// </summary>
        internal static IEnumerable<IPoint> GetPositions(IArea elementBound, IMountingElement mountingElement, IArea mountingBound, IEnumerable<IArea> excludeBounds, IGrid grid)
        {
            var positions = GetAllPositions(elementBound, mountingElement, mountingBound, excludeBounds);

            return HandleGrid(positions, grid, mountingBound.Location);
        }

        /// <summary>
        /// The order is bound corners, then exclude-based points, then layer-based points.
        /// Selectors keep the earliest of tied candidates, so this order decides ties.
        /// </summary>
        internal static IEnumerable<IPoint> GetAllPositions(IArea elementBound, IMountingElement mountingElement, IArea mountingBound, IEnumerable<IArea> excludeBounds)
        {
            var positions = new List<IPoint>();

            positions.AddRange(GetMountingBoundPositions(elementBound, mountingBound));
            positions.AddRange(GetExcludeAreaPositions(elementBound, mountingBound, excludeBounds));
            positions.AddRange(GetLayerPositions(elementBound, mountingElement, mountingBound, excludeBounds));

            return positions;
        }

        /// <summary>
        /// These are the four placements that put the element into each corner of the mounting
        /// bound. For example, area (0, 0) 100x50 and element 20x10 give (0, 0), (80, 0), (0, 40)
        /// and (80, 40). The first entry is a copy of the area's Location.
        /// </summary>
        internal static IEnumerable<IPoint> GetMountingBoundPositions(IArea elementBound, IArea mountingBound)
        {
            // If the element is wider or taller than the bound, the right or bottom candidates
            // fall left of or above Location and then fail ElementIsInMountingArea. For a Line
            // with Height 0, the lower pair lies one element height above the line.
            var mountingPositions = new List<IPoint>
            {
                new Point { X = mountingBound.Location.X, Y = mountingBound.Location.Y },
                new Point { X = mountingBound.Location.X + mountingBound.Width - elementBound.Width, Y = mountingBound.Location.Y },
                new Point { X = mountingBound.Location.X, Y = mountingBound.Location.Y + mountingBound.Height - elementBound.Height },
                new Point { X = mountingBound.Location.X + mountingBound.Width - elementBound.Width, Y = mountingBound.Location.Y + mountingBound.Height - elementBound.Height }
            };

            return mountingPositions;
        }

        /// <summary>
        /// For each exclude, including layered ones, yields 28 candidates, most of which later fail
        /// filtering. Example: an exclude at (40, 10) sized 10x10 with an element sized 20x10
        /// gives, from its upper-left corner, (20, 10) beside it, (20, 0) diagonally above-left,
        /// and (40, 0) above it.
        /// </summary>
        internal static IEnumerable<IPoint> GetExcludeAreaPositions(IArea elementBound, IArea mountingBound, IEnumerable<IArea> excludeBounds)
        {
            var excludePositions = new List<IPoint>();

            // Count() enumerates the sequence, and an empty or null list adds no candidates.
            if (excludeBounds == null || excludeBounds.Count() < 1) return excludePositions;

            Point upperLeft, upperRight, lowerLeft, lowerRight;

            foreach (var excludeBound in excludeBounds)
            {
                upperLeft = new Point { X = excludeBound.Location.X, Y = excludeBound.Location.Y };
                upperRight = new Point { X = excludeBound.Location.X + excludeBound.Width, Y = excludeBound.Location.Y };
                lowerLeft = new Point { X = excludeBound.Location.X, Y = excludeBound.Location.Y + excludeBound.Height };
                lowerRight = new Point { X = excludeBound.Location.X + excludeBound.Width, Y = excludeBound.Location.Y + excludeBound.Height };

                // Each corner yields three placements that touch the exclude from outside: beside
                // it, diagonally off the corner, and above or below it. Each placement is aligned
                // to that corner's edges.
                excludePositions.Add(new Point { X = upperLeft.X - elementBound.Width, Y = upperLeft.Y });
                excludePositions.Add(new Point { X = upperLeft.X - elementBound.Width, Y = upperLeft.Y - elementBound.Height });
                excludePositions.Add(new Point { X = upperLeft.X, Y = upperLeft.Y - elementBound.Height });

                excludePositions.Add(new Point { X = upperRight.X - elementBound.Width, Y = upperRight.Y - elementBound.Height });
                excludePositions.Add(new Point { X = upperRight.X, Y = upperRight.Y - elementBound.Height });
                excludePositions.Add(new Point { X = upperRight.X, Y = upperRight.Y });

                excludePositions.Add(new Point { X = lowerLeft.X - elementBound.Width, Y = lowerLeft.Y - elementBound.Height });
                excludePositions.Add(new Point { X = lowerLeft.X - elementBound.Width, Y = lowerLeft.Y });
                excludePositions.Add(new Point { X = lowerLeft.X, Y = lowerLeft.Y });

                excludePositions.Add(new Point { X = lowerRight.X - elementBound.Width, Y = lowerRight.Y });
                excludePositions.Add(new Point { X = lowerRight.X, Y = lowerRight.Y });
                excludePositions.Add(new Point { X = lowerRight.X, Y = lowerRight.Y - elementBound.Height });

                // The remaining 16 slide the element against the bound's top, right, left and
                // bottom edges, lined up with the exclude's columns or rows. This lets gaps
                // between an exclude and the bound's border be found.
                excludePositions.Add(new Point { X = upperLeft.X - elementBound.Width, Y = mountingBound.Location.Y });
                excludePositions.Add(new Point { X = upperLeft.X, Y = mountingBound.Location.Y });
                excludePositions.Add(new Point { X = upperRight.X - elementBound.Width, Y = mountingBound.Location.Y });
                excludePositions.Add(new Point { X = upperRight.X, Y = mountingBound.Location.Y });

                excludePositions.Add(new Point { X = mountingBound.Location.X + mountingBound.Width - elementBound.Width, Y = upperRight.Y - elementBound.Height });
                excludePositions.Add(new Point { X = mountingBound.Location.X + mountingBound.Width - elementBound.Width, Y = upperRight.Y });
                excludePositions.Add(new Point { X = mountingBound.Location.X + mountingBound.Width - elementBound.Width, Y = lowerRight.Y - elementBound.Height });
                excludePositions.Add(new Point { X = mountingBound.Location.X + mountingBound.Width - elementBound.Width, Y = lowerRight.Y });

                excludePositions.Add(new Point { X = mountingBound.Location.X, Y = upperLeft.Y - elementBound.Height });
                excludePositions.Add(new Point { X = mountingBound.Location.X, Y = upperLeft.Y });
                excludePositions.Add(new Point { X = mountingBound.Location.X, Y = lowerLeft.Y - elementBound.Height });
                excludePositions.Add(new Point { X = mountingBound.Location.X, Y = lowerLeft.Y });

                excludePositions.Add(new Point { X = lowerLeft.X - elementBound.Width, Y = mountingBound.Location.Y + mountingBound.Height - elementBound.Height });
                excludePositions.Add(new Point { X = lowerLeft.X, Y = mountingBound.Location.Y + mountingBound.Height - elementBound.Height });
                excludePositions.Add(new Point { X = lowerRight.X - elementBound.Width, Y = mountingBound.Location.Y + mountingBound.Height - elementBound.Height });
                excludePositions.Add(new Point { X = lowerRight.X, Y = mountingBound.Location.Y + mountingBound.Height - elementBound.Height });
            }

            return excludePositions;
        }

        /// <summary>
        /// Adds the same 12 corner placements as GetExcludeAreaPositions, but only around excludes
        /// whose layer matches one of the element's layered bounds, once per matching pair. The
        /// placements are sized by the element's main bound; the layer's offset and size are not
        /// used.
        /// </summary>
        internal static IEnumerable<IPoint> GetLayerPositions(IArea elementBound, IMountingElement mountingElement,
             IArea mountingBound, IEnumerable<IArea> excludeBounds)
        {
            var layerPositions = new List<IPoint>();

            // Returns an empty list when the element has no bounds or there are no excludes,
            // matching the early exit in ElementIsNotInLayerArea.
            if (mountingElement == null || mountingElement.MountingBounds == null ||
                excludeBounds == null || excludeBounds.Count() < 1) return layerPositions;

            Point upperLeft, upperRight, lowerLeft, lowerRight;

            foreach (var layerBound in mountingElement.MountingBounds)
            {
                // Unlayered element bounds are skipped, since only named layers are paired with
                // excludes.
                if (String.IsNullOrEmpty(layerBound.Layer)) continue;

                foreach (var excludeBound in excludeBounds)
                {
                    if (String.Compare(layerBound.Layer, excludeBound.Layer, true) != 0) continue;

                    upperLeft = new Point { X = excludeBound.Location.X, Y = excludeBound.Location.Y };
                    upperRight = new Point { X = excludeBound.Location.X + excludeBound.Width, Y = excludeBound.Location.Y };
                    lowerLeft = new Point { X = excludeBound.Location.X, Y = excludeBound.Location.Y + excludeBound.Height };
                    lowerRight = new Point { X = excludeBound.Location.X + excludeBound.Width, Y = excludeBound.Location.Y + excludeBound.Height };

                    layerPositions.Add(new Point { X = upperLeft.X - elementBound.Width, Y = upperLeft.Y });
                    layerPositions.Add(new Point { X = upperLeft.X - elementBound.Width, Y = upperLeft.Y - elementBound.Height });
                    layerPositions.Add(new Point { X = upperLeft.X, Y = upperLeft.Y - elementBound.Height });

                    layerPositions.Add(new Point { X = upperRight.X - elementBound.Width, Y = upperRight.Y - elementBound.Height });
                    layerPositions.Add(new Point { X = upperRight.X, Y = upperRight.Y - elementBound.Height });
                    layerPositions.Add(new Point { X = upperRight.X, Y = upperRight.Y });

                    layerPositions.Add(new Point { X = lowerLeft.X - elementBound.Width, Y = lowerLeft.Y - elementBound.Height });
                    layerPositions.Add(new Point { X = lowerLeft.X - elementBound.Width, Y = lowerLeft.Y });
                    layerPositions.Add(new Point { X = lowerLeft.X, Y = lowerLeft.Y });

                    layerPositions.Add(new Point { X = lowerRight.X - elementBound.Width, Y = lowerRight.Y });
                    layerPositions.Add(new Point { X = lowerRight.X, Y = lowerRight.Y });
                    layerPositions.Add(new Point { X = lowerRight.X, Y = lowerRight.Y - elementBound.Height });
                }
            }

            return layerPositions;
        }

        /// <summary>
        /// With an active grid, each candidate is replaced by nearby grid points and the original
        /// point is dropped unless both increments are zero or negative. Grid lines sit at the
        /// mounting Location's remainder plus multiples of the step.
        /// </summary>
        internal static IEnumerable<IPoint> HandleGrid(IEnumerable<IPoint> positions, IGrid grid, IPoint mountingAreaLocation)
        {
            if (grid == null || !grid.Active) return positions;

            var gridPositions = new List<IPoint>();

            foreach (var position in positions)
            {
                // A grid with no positive increment leaves candidates unsnapped.
                if (grid.SnapIncrementX <= 0 && grid.SnapIncrementY <= 0)
                {
                    gridPositions.Add(position);
                }
                else if (grid.SnapIncrementX > 0 && grid.SnapIncrementY <= 0)
                {
                    // Example: with step 10, mounting X 3 and position X 27, the remainder is 7,
                    // so x3 = 27 - 7 + 3 = 23. That gives 13, 23, 23 and 33. For X 21 the base
                    // becomes 23, above the position, which is why the step below is also offered.
                    // For negative X, the C# remainder takes the dividend's sign, so the base
                    // moves toward zero.
                    var mX = mountingAreaLocation.X % grid.SnapIncrementX;
                    float x1 = (position.X - (position.X % grid.SnapIncrementX) + mX) - grid.SnapIncrementX;
                    float x2 = x1 + grid.SnapIncrementX;
                    float x3 = (position.X - (position.X % grid.SnapIncrementX) + mX);
                    float x4 = x3 + grid.SnapIncrementX;

                    gridPositions.Add(new Point { X = x1, Y = position.Y });
                    gridPositions.Add(new Point { X = x2, Y = position.Y });
                    gridPositions.Add(new Point { X = x3, Y = position.Y });
                    gridPositions.Add(new Point { X = x4, Y = position.Y });
                }
                else if (grid.SnapIncrementX <= 0 && grid.SnapIncrementY > 0)
                {
                    // Same snapping as the X-only case, applied to Y with the mounting Location's
                    // Y remainder.
                    var mY = mountingAreaLocation.Y % grid.SnapIncrementY;
                    float y1 = (position.Y - (position.Y % grid.SnapIncrementY) + mY) - grid.SnapIncrementY;
                    float y2 = y1 + grid.SnapIncrementY;
                    float y3 = (position.Y - (position.Y % grid.SnapIncrementY) + mY);
                    float y4 = y3 + grid.SnapIncrementY;

                    gridPositions.Add(new Point { X = position.X, Y = y1 });
                    gridPositions.Add(new Point { X = position.X, Y = y2 });
                    gridPositions.Add(new Point { X = position.X, Y = y3 });
                    gridPositions.Add(new Point { X = position.X, Y = y4 });
                }
                else
                {
                    // Offers the corners of two grid cells: one spanning base minus step to base,
                    // and one spanning base to base plus step, on each axis. Example: steps 10,
                    // mounting (0, 0) and position (27, 14) give (10, 0), (20, 0), (10, 10), (20,
                    // 10), then (20, 10), (30, 10), (20, 20), (30, 20).
                    var mX = mountingAreaLocation.X % grid.SnapIncrementX;
                    var mY = mountingAreaLocation.Y % grid.SnapIncrementY;

                    float x1 = (position.X - (position.X % grid.SnapIncrementX) + mX) - grid.SnapIncrementX;
                    float x2 = x1 + grid.SnapIncrementX;
                    float y1 = (position.Y - (position.Y % grid.SnapIncrementY) + mY) - grid.SnapIncrementY;
                    float y2 = y1 + grid.SnapIncrementY;
                    float x1a = (position.X - (position.X % grid.SnapIncrementX) + mX);
                    float x2a = x1a + grid.SnapIncrementX;
                    float y1a = (position.Y - (position.Y % grid.SnapIncrementY) + mY);
                    float y2a = y1a + grid.SnapIncrementY;

                    gridPositions.Add(new Point { X = x1, Y = y1 });
                    gridPositions.Add(new Point { X = x2, Y = y1 });
                    gridPositions.Add(new Point { X = x1, Y = y2 });
                    gridPositions.Add(new Point { X = x2, Y = y2 });

                    gridPositions.Add(new Point { X = x1a, Y = y1a });
                    gridPositions.Add(new Point { X = x2a, Y = y1a });
                    gridPositions.Add(new Point { X = x1a, Y = y2a });
                    gridPositions.Add(new Point { X = x2a, Y = y2a });
                }
            }

            // Snapped points may fall outside the area or on an exclude. Snapping runs before
            // GetValidPositions, so filtering removes those points.
            return gridPositions;
        }
    }
}
