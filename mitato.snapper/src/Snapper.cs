/*
 * Snaps an element's reference point to a mounting area. in_Snap keeps the given areas whose snap
 * zone the element overlaps and picks the one whose centre is nearest. It then computes a
 * placement on that area, can move it to a grid point, and offsets it by the element's own
 * reference point before raising out_Snap with the position and the chosen area, or null. Area
 * placements try the clamped, fitted point first and fall back to candidates built from
 * exclude-area edges, keeping the nearest one that collides with nothing; line placements do the
 * same with points along the line. State is shared through the inputs: SnapArea is cached on each
 * mounting area, the main bound's Location is overwritten during area placement, and the caller's
 * reference point object can be changed in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace mitato.snapper
{
	using mitato.datastructures;
	using mitato.datastructures.contracts;
	using mitato.snapper.contracts;
	using Datastructures = mitato.datastructures;

	/// <summary>
	/// Holds no state apart from the out_Snap event; every helper is static and works only through
	/// its arguments, the tuples it returns and the objects it mutates.
	/// </summary>
	public class Snapper : ISnapper
	{
		/// <summary>
		/// Runs Determine_MountingArea, Calculate_Position, Include_Grid and
		/// Consider_MountingElement_ReferencePoint in that order, each stage handing its point and
		/// area to the next. The result is delivered through out_Snap rather than returned. The
		/// event is invoked without a null check, so a handler must be subscribed first or the call
		/// throws NullReferenceException.
		/// </summary>
		public void in_Snap(IPoint referencePoint, IMountingElement mountingElement, IEnumerable<IMountingArea> mountingAreas)
		{
			// Without at least one mounting bound there is no element size to work with, so the
			// unchanged reference point is reported with no area.
			if (mountingElement == null 
				|| mountingElement.MountingBounds == null
				|| mountingElement.MountingBounds.Count < 1)
			{
				out_Snap(referencePoint, null);
				return;
			}

			// The copy is taken before the pipeline runs because later stages
			// (Set_ReferencePoint_in_MountingArea, ProcessElementBounds_without_AllocationArea)
			// write into the reference point object. It lets the original coordinates be reported
			// when no area is found.
			Datastructures.Point save = new Datastructures.Point()
			{
				X = referencePoint.X,
				Y = referencePoint.Y
			};
			var determineMountingAreaTuple = Determine_MountingArea(referencePoint, mountingElement, mountingAreas);
			var calculatePositionTuple = Calculate_Position(determineMountingAreaTuple.Item1, determineMountingAreaTuple.Item2, determineMountingAreaTuple.Item3);
			var includeGridTuple = Include_Grid(calculatePositionTuple.Item1, mountingElement, calculatePositionTuple.Item2);
			var considerMEPointTuple = Consider_MountingElement_ReferencePoint(includeGridTuple.Item1, includeGridTuple.Item2, mountingElement);
			// A null area means that nothing matched or that the area placement found no valid
			// spot. The element then stays where the caller put it, using the saved copy rather
			// than a possibly modified point.
			if (considerMEPointTuple.Item2 == null)
				considerMEPointTuple.Item1 = save;
			out_Snap(considerMEPointTuple.Item1, considerMEPointTuple.Item2);
		}
		
		/// <summary>
		/// Raised once per in_Snap call with the final position and the chosen mounting area, or
		/// with null for the area when the element did not snap.
		/// </summary>
		public event Action<IPoint, IMountingArea> out_Snap;

		/// <summary>
		/// Keeps the areas whose snap zone overlaps the element, narrows them to Insert areas when
		/// any exist, and picks the one with the nearest centre. The reference point and element
		/// pass through unchanged so that the next stage gets all three together. Item3 is null
		/// when no area qualifies.
		/// </summary>
		internal static Tuple<IPoint, IMountingElement, IMountingArea> Determine_MountingArea(IPoint referencePoint, IMountingElement mountingElement, IEnumerable<IMountingArea> mountingAreas)
		{
			IEnumerable<IMountingArea> filterList = Get_valid_MountingAreas(referencePoint, mountingElement, mountingAreas);
			IEnumerable<IMountingArea> smallerList = Filter_AreaType_InsertPoint_MountingAreas(filterList);
			IMountingArea closestMountingArea = Get_closest_MountingArea(referencePoint, smallerList);
			return new Tuple<IPoint, IMountingElement, IMountingArea>()
			{
				Item1 = referencePoint,
				Item2 = mountingElement,
				Item3 = closestMountingArea
			};
		}

		/// <summary>
		/// When at least one area has AreaType.Insert, only Insert areas are returned; otherwise
		/// the input sequence itself is returned. Example: [Line, Insert, Area] gives [Insert],
		/// while [Line, Area] comes back as is.
		/// </summary>
		internal static IEnumerable<IMountingArea> Filter_AreaType_InsertPoint_MountingAreas(IEnumerable<IMountingArea> validMountingAreas)
		{
			if (MountingAreas_not_contain_InsertPoint(validMountingAreas)) return validMountingAreas;
			List<IMountingArea> filteredList = new List<IMountingArea>();
			foreach (var mountingArea in validMountingAreas)
			{
				if (mountingArea.Area.AreaType == AreaType.Insert)
					filteredList.Add(mountingArea);
			}
			return filteredList;
		}

		/// <summary>
		/// Also true for an empty sequence; the loop stops at the first Insert area found.
		/// </summary>
		internal static bool MountingAreas_not_contain_InsertPoint(IEnumerable<IMountingArea> validMountingAreas)
		{
			foreach (var mountingArea in validMountingAreas)
				if (mountingArea.Area.AreaType == AreaType.Insert)
					return false;
			return true;
		}

		/// <summary>
		/// The main bound is the first MountingBounds entry whose Layer is null or empty; entries
		/// with a Layer are handled separately as sub-bounds. If every bound has a Layer, a new
		/// empty Area is used in its place. Most placement helpers below repeat this same selection
		/// loop.
		/// </summary>
		internal static IEnumerable<IMountingArea> Get_valid_MountingAreas(IPoint referencePoint, IMountingElement mountingElement, IEnumerable<IMountingArea> mountingAreas)
		{
			List<IMountingArea> validMountingAreas = new List<IMountingArea>();
			IArea mountingBound = new Area();
			foreach (var area in mountingElement.MountingBounds)
			{
				if (!string.IsNullOrEmpty(area.Layer)) continue;
				mountingBound = area;
				break;
			}
			foreach (var mountingArea in mountingAreas)
			{
				// Must run before the overlap test because it fills SnapArea, which
				// ReferencePointIsInSnapArea reads. The result is cached on the mounting area and
				// reused by later calls.
				Check_SnapArea(mountingBound, mountingArea);
				if (ReferencePointIsInSnapArea(referencePoint, mountingBound, mountingArea))
					validMountingAreas.Add(mountingArea);
			}
			return validMountingAreas;
		}
		/// <summary>
		/// Builds the snap zone only once, so an existing SnapArea is kept even if it was computed
		/// for a different element size. Areas of type Area copy their own rectangle, and
		/// horizontal or vertical lines get a band as thick as the main bound. Points, Inserts and
		/// slanted lines are left with the empty Area created here.
		/// </summary>
		internal static void Check_SnapArea(IArea mountingBound, IMountingArea mountingArea)
		{
			if (mountingArea.SnapArea != null)
				return;
			mountingArea.SnapArea = new Area();
			if (mountingArea.Area.AreaType == AreaType.Area)
				Create_Area_SnapArea(mountingArea);
			if (mountingArea.Area.AreaType == AreaType.Line && Line_is_horizontal(mountingArea))
				Create_HorizontalLine_SnapArea(mountingBound, mountingArea);
			if (mountingArea.Area.AreaType == AreaType.Line && Line_is_vertical(mountingArea))
				Create_VerticalLine_SnapArea(mountingBound, mountingArea);
		}

		/// <summary>
		/// The band starts at the line's X and is centred vertically on the line. Example: a line
		/// at (10,20) with width 30 and a bound of height 6 gives location (10,17), width 30 (X +
		/// Width − X reduces to Width) and height 6.
		/// </summary>
		internal static void Create_HorizontalLine_SnapArea(IArea mountingBound, IMountingArea mountingArea)
		{
			mountingArea.SnapArea.Location = new Point()
			{
				X = mountingArea.Area.Location.X,
				Y = mountingArea.Area.Location.Y - mountingBound.Height / 2
			};
			mountingArea.SnapArea.Width = mountingArea.Area.Location.X + mountingArea.Area.Width - mountingArea.Area.Location.X;
			mountingArea.SnapArea.Height = mountingBound.Height;
		}

		/// <summary>
		/// Mirror of the horizontal case, with the band centred horizontally on the line. Example:
		/// a line at (10,20) with height 40 and a bound of width 8 gives location (6,20), width 8
		/// and height 40.
		/// </summary>
		internal static void Create_VerticalLine_SnapArea(IArea mountingBound, IMountingArea mountingArea)
		{
			mountingArea.SnapArea.Location = new Point()
			{
				X = mountingArea.Area.Location.X - mountingBound.Width / 2,
				Y = mountingArea.Area.Location.Y
			};
			mountingArea.SnapArea.Width = mountingBound.Width;
			mountingArea.SnapArea.Height = mountingArea.Area.Location.Y + mountingArea.Area.Height - mountingArea.Area.Location.Y;
		}

		/// <summary>
		/// For a rectangular area the snap zone matches the area, with its location held in a newly
		/// built Point object.
		/// </summary>
		internal static void Create_Area_SnapArea(IMountingArea mountingArea)
		{
			mountingArea.SnapArea.Location = new Point()
			{
				X = mountingArea.Area.Location.X,
				Y = mountingArea.Area.Location.Y
			};
			mountingArea.SnapArea.Width = mountingArea.Area.Width;
			mountingArea.SnapArea.Height = mountingArea.Area.Height;
		}

		/// <summary>
		/// Linear scan by centre distance. A strictly smaller distance is needed to replace the
		/// current best, so on ties the earlier area wins. Returns null for an empty input.
		/// </summary>
		internal static IMountingArea Get_closest_MountingArea(IPoint referencePoint, IEnumerable<IMountingArea> validMountingAreas)
		{
			IMountingArea closestArea = null;
			float shortestDistance = float.MaxValue;
			foreach (var validArea in validMountingAreas)
			{
				var center = Get_MountingArea_center(validArea);
				float distance = Get_point_to_point_distance(center, referencePoint);
				if (distance < shortestDistance)
				{
					closestArea = validArea;
					shortestDistance = distance;
				}
			}
			return closestArea;
		}

		/// <summary>
		/// Centre of the area rectangle; for example, location (10,20) with width 30 and height 0
		/// gives (25,20).
		/// </summary>
		internal static IPoint Get_MountingArea_center(IMountingArea mountingArea)
		{
			var result = new Datastructures.Point()
			{
				X = mountingArea.Area.Location.X + mountingArea.Area.Width / 2,
				Y = mountingArea.Area.Location.Y + mountingArea.Area.Height / 2
			};
			return result;
		}

		/// <summary>
		/// Euclidean distance, computed in double and narrowed to float.
		/// </summary>
		internal static float Get_point_to_point_distance(IPoint center, IPoint referencePoint)
		{
			float result = (float)Math.Sqrt(
				Math.Pow(referencePoint.X - center.X, 2) +
					Math.Pow(referencePoint.Y - center.Y, 2));
			return result;
		}

		/// <summary>
		/// When the chosen area has an active grid, replaces the calculated position with the
		/// nearest grid point that keeps the element clear of exclude areas. A missing area, a
		/// missing grid or an inactive grid lets the point pass through. Only Line and Area types
		/// are gridded; other types keep the point. If no grid point survives the checks,
		/// Get_point_with_shortest_distance returns a freshly constructed Point.
		/// </summary>
		internal static Tuple<IPoint, IMountingArea> Include_Grid(IPoint referencePoint, IMountingElement mountingElement, IMountingArea mountingArea)
		{
			if (mountingArea == null || mountingArea.Grid == null || mountingArea.Grid.Active == false)
				return new Tuple<IPoint, IMountingArea>()
				{
					Item1 = referencePoint,
					Item2 = mountingArea
				};
			IArea mountingBound = new Area();
			foreach (var area in mountingElement.MountingBounds)
			{
				if (!string.IsNullOrEmpty(area.Layer)) continue;
				mountingBound = area;
				break;
			}

			IEnumerable<IPoint> gridPoints = new List<IPoint>();
			IEnumerable<IPoint> validPoints = new List<IPoint>();
			IPoint bestPoint = referencePoint;

			// bestPoint starts as the input so that types other than Line and Area keep it.
			// Distances are measured from the position produced by Calculate_Position, not from
			// the caller's original point.
			if (mountingArea.Area.AreaType == AreaType.Line)
			{
				gridPoints = Get_grid_line_points(mountingArea);
				validPoints = Get_valid_grid_line_points(gridPoints, mountingBound, mountingElement, mountingArea);
				bestPoint = Get_point_with_shortest_distance(referencePoint, validPoints);
			}
			else if (mountingArea.Area.AreaType == AreaType.Area)
			{
				gridPoints = Get_grid_area_points(mountingArea);
				validPoints = Get_valid_grid_area_points(referencePoint, gridPoints, mountingBound, mountingElement, mountingArea);
				bestPoint = Get_point_with_shortest_distance(referencePoint, validPoints);
			}
			return new Tuple<IPoint, IMountingArea>()
			{
				Item1 = bestPoint,
				Item2 = mountingArea
			};
		}

		/// <summary>
		/// Keeps grid points on a line where the element stays within the line's span, avoids
		/// unlayered exclude areas, and keeps its layered sub-bounds away from exclude areas of the
		/// same layer.
		/// </summary>
		internal static IEnumerable<IPoint> Get_valid_grid_line_points(IEnumerable<IPoint> points, IArea mountingBound, IMountingElement mountingElement, IMountingArea mountingArea)
		{
			List<IPoint> result = new List<IPoint>();
			foreach (var point in points)
			{
				if (LineElement_is_out_of_MountingArea(point, mountingBound, mountingArea)) continue;
				if (LineElement_intersects_ExcludeAreas(point, mountingBound, mountingArea)) continue;
				if (LineElement_intersects_with_LayerAreas(point, mountingElement, mountingArea)) continue;
				result.Add(point);
			}
			return result;
		}

		/// <summary>
		/// Generates candidate points along a line starting at its location, one per SnapIncrementX
		/// on a horizontal line or per SnapIncrementY otherwise; an increment of zero or less falls
		/// back to steps of one unit. The number of iterations is the line length in steps plus the
		/// summed exclude-area widths or heights. Each exclude area's far corner acts as a marker
		/// that shifts the running start point back once a generated coordinate passes it.
		/// </summary>
		internal static IEnumerable<IPoint> Get_grid_line_points(IMountingArea mountingArea)
		{
			List<IPoint> result = new List<IPoint>();
			List<IPoint> excludeAreaPoints = new List<IPoint>();
			var tempPoint = new Datastructures.Point()
			{
				X = mountingArea.Area.Location.X,
				Y = mountingArea.Area.Location.Y
			};
			float excludeAreaWidthSum = 0;
			float excludeAreaHeightSum = 0;
			// Each exclude area adds its size to the iteration count and its bottom-right corner
			// as a shift marker.
			if (mountingArea.ExcludeAreas != null && mountingArea.ExcludeAreas.Count > 0)
			{
				foreach (var excludeArea in mountingArea.ExcludeAreas)
				{
					excludeAreaWidthSum += excludeArea.Width;
					excludeAreaHeightSum += excludeArea.Height;
					excludeAreaPoints.Add(new Datastructures.Point()
					{
						X = excludeArea.Location.X + excludeArea.Width,
						Y = excludeArea.Location.Y + excludeArea.Height
					});
				}
			}

			if (Line_is_horizontal(mountingArea))
			{
				float gridValues = 0;
				// Example: width 10, increment 2 and no exclude areas give 5 iterations, with
				// points at X offsets 0, 2, 4, 6 and 8. Increment 0 gives 10 iterations at offsets
				// 0 through 9.
				if (mountingArea.Grid.SnapIncrementX <= 0) gridValues = mountingArea.Area.Width + excludeAreaWidthSum;
				else gridValues = mountingArea.Area.Width / mountingArea.Grid.SnapIncrementX + excludeAreaWidthSum;
				for (int i = 0; i < gridValues; i++)
				{
					float x = tempPoint.X + mountingArea.Grid.SnapIncrementX * i;
					if (mountingArea.Grid.SnapIncrementX <= 0) x = tempPoint.X + i;
					float y = tempPoint.Y;
					Datastructures.Point pointToRemove = null;
					// When x passes a marker, tempPoint is moved back by the overshoot on both
					// axes and x and y are recomputed from it. Only the last marker that caused a
					// shift in this iteration is removed. The removal waits until the foreach ends
					// because a List cannot be changed while it is being enumerated.
					foreach (var excludePoint in excludeAreaPoints)
					{
						var temp = excludePoint as Datastructures.Point;
						if (x > temp.X)
						{
							tempPoint.X -= x - temp.X;
							tempPoint.Y -= y - temp.Y;
							x = tempPoint.X + mountingArea.Grid.SnapIncrementX * i;
							if (mountingArea.Grid.SnapIncrementX <= 0) x = tempPoint.X + i;
							y = tempPoint.Y;
							pointToRemove = temp;
						}
					}
					if (pointToRemove != null)
					{
						excludeAreaPoints.Remove(pointToRemove);
						pointToRemove = null;
					}
					result.Add(new Datastructures.Point()
					{
						X = x,
						Y = y
					});
				}
			}
			else
			{
				// Any non-horizontal line uses the same scheme along Y, with SnapIncrementY and
				// markers whose Y has been passed.
				float gridValues = 0;
				if (mountingArea.Grid.SnapIncrementY <= 0) gridValues = mountingArea.Area.Height + excludeAreaHeightSum;
				else gridValues = mountingArea.Area.Height / mountingArea.Grid.SnapIncrementY + excludeAreaHeightSum;
				for (int i = 0; i < gridValues; i++)
				{
					float y = tempPoint.Y + mountingArea.Grid.SnapIncrementY * i;
					if (mountingArea.Grid.SnapIncrementY <= 0) y = tempPoint.Y + i;
					float x = tempPoint.X;
					Datastructures.Point pointToRemove = null;
					foreach (var excludePoint in excludeAreaPoints)
					{
						var temp = excludePoint as Datastructures.Point;
						if (y > temp.Y)
						{
							tempPoint.Y -= y - temp.Y;
							tempPoint.X -= x - temp.X;
							y = tempPoint.Y + mountingArea.Grid.SnapIncrementY * i;
							if (mountingArea.Grid.SnapIncrementY <= 0) y = tempPoint.Y + i;
							x = tempPoint.X;
							pointToRemove = temp;
						}
					}
					if (pointToRemove != null)
					{
						excludeAreaPoints.Remove(pointToRemove);
						pointToRemove = null;
					}
					result.Add(new Datastructures.Point()
					{
						X = x,
						Y = y
					});
				}
			}
			return result;
		}

		/// <summary>
		/// Drops grid points of an Area where the main bound would overlap an unlayered exclude
		/// area (with the one-unit tolerance of Area_intersects_with_ExcludeArea), or where a
		/// layered sub-bound would overlap an exclude area of its layer.
		/// </summary>
		internal static IList<IPoint> Get_valid_grid_area_points(IPoint referencePoint, IEnumerable<IPoint> points, IArea mountingBound, IMountingElement mountingElement, IMountingArea mountingArea)
		{
			List<IPoint> result = new List<IPoint>();
			foreach (var point in points)
			{
				if (Area_intersects_with_ExcludeAreas(point, mountingBound, mountingArea.ExcludeAreas)) continue;
				if (Area_intersects_with_LayerAreas(point, mountingElement, mountingArea.ExcludeAreas)) continue;
				result.Add(point);
			}
			return result;
		}

		/// <summary>
		/// Builds a full lattice over the area, column by column. Example: an area at (0,0) sized
		/// 4×2 with increments 2 and 1 gives xValues 2 and yValues 2, producing (0,0), (0,1), (2,0)
		/// and (2,1). An increment of zero or less steps by one unit on that axis.
		/// </summary>
		internal static IEnumerable<IPoint> Get_grid_area_points(IMountingArea mountingArea)
		{
			List<IPoint> result = new List<IPoint>();
			float xValues = mountingArea.Grid.SnapIncrementX <= 0 ? mountingArea.Area.Width : mountingArea.Area.Width / mountingArea.Grid.SnapIncrementX;
			float yValues = mountingArea.Grid.SnapIncrementY <= 0 ? mountingArea.Area.Height : mountingArea.Area.Height / mountingArea.Grid.SnapIncrementY;
			for (int x = 0; x < xValues; x++)
			{
				for (int y = 0; y < yValues; y++)
				{
					float posX = mountingArea.Area.Location.X + mountingArea.Grid.SnapIncrementX * x;
					float posY = mountingArea.Area.Location.Y + mountingArea.Grid.SnapIncrementY * y;
					if (mountingArea.Grid.SnapIncrementX <= 0) posX = mountingArea.Area.Location.X + x;
					if (mountingArea.Grid.SnapIncrementY <= 0) posY = mountingArea.Area.Location.Y + y;
					result.Add(new Datastructures.Point()
					{
						X = posX,
						Y = posY
					});
				}
			}
			return result;
		}

		/// <summary>
		/// Dispatches on the area type. A null area, or an area without geometry, passes the point
		/// through. Point areas snap to the area's location; Insert and Line use
		/// Calculate_Line_Position; Area uses Calculate_Area_Position, whose float.MinValue
		/// sentinel means no valid spot was found. Any other type passes through.
		/// </summary>
		internal static Tuple<IPoint, IMountingArea> Calculate_Position(IPoint referencePoint, IMountingElement mountingElement, IMountingArea mountingArea)
		{
			if (mountingArea == null || mountingArea.Area == null)
				return new Tuple<IPoint, IMountingArea>()
				{
					Item1 = referencePoint,
					Item2 = mountingArea
				};
			switch (mountingArea.Area.AreaType)
			{
				case AreaType.Point:
					return new Tuple<IPoint, IMountingArea>()
					{
						Item1 = mountingArea.Area.Location,
						Item2 = mountingArea
					};
				case AreaType.Insert:
					return Calculate_Line_Position(referencePoint, mountingElement, mountingArea);
				case AreaType.Line:
					return Calculate_Line_Position(referencePoint, mountingElement, mountingArea);
				case AreaType.Area:
					IPoint result = Calculate_Area_Position(referencePoint, mountingElement, mountingArea);
					// This is the sentinel from Calculate_Point_with_shortest_distance: the code
					// falls back to the reference point and drops the area, which makes in_Snap
					// report the saved original coordinates.
					if (result.X == float.MinValue && result.Y == float.MinValue)
					{
						result = referencePoint;
						mountingArea = null;
					}
					return new Tuple<IPoint, IMountingArea>()
					{
						Item1 = result,
						Item2 = mountingArea
					};
			}
			return new Tuple<IPoint, IMountingArea>()
			{
				Item1 = referencePoint,
				Item2 = mountingArea
			};
		}

		/// <summary>
		/// Rounds the point to the nearest grid multiple in place and returns the same object.
		/// Example: with increment 5, X 7 gives round(1.4) = 1, so 5. Math.Round on a double rounds
		/// halves to even, so both 7.5 and 12.5 become 10. A zero increment divides by zero and
		/// ends in NaN rather than an exception.
		/// </summary>
		internal static Tuple<IPoint, IMountingArea> Implicate_Grid(IPoint point, IMountingArea mountingArea)
		{
			if (mountingArea != null && mountingArea.Grid != null && mountingArea.Grid.Active)
			{
				point.X = (float)Math.Round(point.X / mountingArea.Grid.SnapIncrementX) * mountingArea.Grid.SnapIncrementX;
				point.Y = (float)Math.Round(point.Y / mountingArea.Grid.SnapIncrementY) * mountingArea.Grid.SnapIncrementY;
			}
			return new Tuple<IPoint, IMountingArea>()
			{
				Item1 = point,
				Item2 = mountingArea
			};
		}

		/// <summary>
		/// Only Area and Line types can be valid here; Point and Insert areas, whose SnapArea is
		/// empty, return false.
		/// </summary>
		internal static bool ReferencePointIsInSnapArea(IPoint referencePoint, IArea mountingBound, IMountingArea mountingArea)
		{
			if (mountingArea.Area.AreaType == AreaType.Area)
				return ReferencePointIsInSnapArea_Area(referencePoint, mountingBound, mountingArea.SnapArea);
			else if (mountingArea.Area.AreaType == AreaType.Line)
				return ReferencePointIsInSnapArea_Line(referencePoint, mountingBound, mountingArea.SnapArea);
			return false;
		}

		/// <summary>
		/// Treats the element as a rectangle whose top-left corner is the reference point and tests
		/// it against the snap area with inclusive edges. The four checks reject an element lying
		/// wholly below, above, right of or left of the zone. Example: for a zone at (10,17) sized
		/// 30×6 and an element at (38,22) sized 4×6, top 22 ≤ 23, bottom 28 ≥ 17, left 38 ≤ 40 and
		/// right 42 ≥ 10, so the result is true. Touching edges count as overlap.
		/// </summary>
		internal static bool ReferencePointIsInSnapArea_Line(IPoint referencePoint, IArea mountingBound, IArea snapArea)
		{
			Line ebL = new Line()
			{
				P1 = referencePoint,
				P2 = new Point()
				{
					X = referencePoint.X,
					Y = referencePoint.Y + mountingBound.Height
				}
			};
			Line erL = new Line()
			{
				P1 = new Point()
				{
					X = referencePoint.X + mountingBound.Width,
					Y = referencePoint.Y
				},
				P2 = new Point()
				{
					X = referencePoint.X + mountingBound.Width,
					Y = referencePoint.Y + mountingBound.Height
				}
			};
			Line smtL = new Line()
			{
				P1 = snapArea.Location,
				P2 = new Point()
				{
					X = snapArea.Location.X,
					Y = snapArea.Location.Y + snapArea.Height
				}
			};
			Line smrL = new Line()
			{
				P1 = new Point()
				{
					X = snapArea.Location.X + snapArea.Width,
					Y = snapArea.Location.Y
				},
				P2 = new Point()
				{
					X = snapArea.Location.X + snapArea.Width,
					Y = snapArea.Location.Y + snapArea.Height
				}
			};

			if (ebL.P1.Y > smtL.P2.Y)
				return false;
			if (ebL.P2.Y < smtL.P1.Y)
				return false;
			if (ebL.P1.X > smrL.P1.X)
				return false;
			if (erL.P1.X < smtL.P1.X)
				return false;
			return true;
		}

		/// <summary>
		/// Tests whether any of the element's four corners (the reference point plus the bound's
		/// width and height) lies in the snap area. The test is half-open: left and top edges
		/// count, right and bottom do not. Example: for a zone at (0,0) sized 10×10, an element at
		/// (8,8) sized 5×5 has its top-left corner inside and gives true. An element at (10,0) only
		/// touches the right edge and fails all four checks.
		/// </summary>
		internal static bool ReferencePointIsInSnapArea_Area(IPoint referencePoint, IArea mountingBound, IArea snapArea)
		{
			if (referencePoint.X >= snapArea.Location.X
				&& referencePoint.X < snapArea.Location.X + snapArea.Width
				&& referencePoint.Y >= snapArea.Location.Y
				&& referencePoint.Y < snapArea.Location.Y + snapArea.Height)
				return true;
			if (referencePoint.X + mountingBound.Width >= snapArea.Location.X
				&& referencePoint.X + mountingBound.Width < snapArea.Location.X + snapArea.Width
				&& referencePoint.Y >= snapArea.Location.Y
				&& referencePoint.Y < snapArea.Location.Y + snapArea.Height)
				return true;
			if (referencePoint.X >= snapArea.Location.X
				&& referencePoint.X < snapArea.Location.X + snapArea.Width
				&& referencePoint.Y + mountingBound.Height >= snapArea.Location.Y
				&& referencePoint.Y + mountingBound.Height < snapArea.Location.Y + snapArea.Height)
				return true;
			if (referencePoint.X + mountingBound.Width >= snapArea.Location.X
				&& referencePoint.X + mountingBound.Width < snapArea.Location.X + snapArea.Width
				&& referencePoint.Y + mountingBound.Height >= snapArea.Location.Y
				&& referencePoint.Y + mountingBound.Height < snapArea.Location.Y + snapArea.Height)
				return true;
			return false;
		}

		/// <summary>
		/// The element must be strictly smaller in both dimensions; an equal size does not fit.
		/// </summary>
		internal static bool ElementFitIntoArea(IRectangle element, IArea area)
		{
			if (element.Width < area.Width && element.Height < area.Height)
				return true;
			return false;
		}


		/// <summary>
		/// Places the element on a line. The default is the perpendicular projection of the
		/// reference point onto the line; when the reference point lies in the zone beyond either
		/// end, that end is used instead. If the element at that spot overlaps an exclude area or a
		/// same-layer area, or runs past the line, the nearest valid candidate from
		/// Calculate_valid_point_to_line_position replaces it.
		/// </summary>
		internal static Tuple<IPoint, IMountingArea> Calculate_Line_Position(IPoint referencePoint, IMountingElement mountingElement, IMountingArea mountingArea)
		{
			IArea mountingBound = new Area();
			foreach (var area in mountingElement.MountingBounds)
			{
				if (!string.IsNullOrEmpty(area.Layer)) continue;
				mountingBound = area;
				break;
			}

			// This is only a placeholder, since both branches below overwrite it.
			var position = mountingBound.Location;
			if (ReferencePoint_is_in_outsideZone(referencePoint, mountingArea)) position =
					Calculate_outsideZone_position(referencePoint, mountingBound, mountingArea);
			else position = Calculate_point_to_line_position(referencePoint, mountingArea);

			// Validity is checked after the spot is chosen, so an end point taken from an outside
			// zone is also replaced when the element does not fit there.
			if (LineElement_intersects_ExcludeAreas(position, mountingBound, mountingArea)
				|| LineElement_intersects_with_LayerAreas(position, mountingElement, mountingArea)
				|| LineElement_is_out_of_MountingArea(position, mountingBound, mountingArea))
				position = Calculate_valid_point_to_line_position(referencePoint, mountingElement, mountingArea);

			return new Tuple<IPoint, IMountingArea>()
			{
				Item1 = position,
				Item2 = mountingArea
			};
		}

		/// <summary>
		/// Compares X only. The element spans from the snapped X to X plus the bound width, and an
		/// unlayered exclude area is hit when these open intervals overlap. Example: an element at
		/// X 0 with width 5 and an exclude area at X 5 with width 3 fail the test 5 &gt; 5, so
		/// touching does not count. Layered exclude areas are skipped here and left to
		/// LineElement_intersects_with_LayerAreas. The same X test is applied on vertical lines.
		/// </summary>
		internal static bool LineElement_intersects_ExcludeAreas(IPoint snappedPoint, IArea mountingBound, IMountingArea mountingArea)
		{
			IPoint firstPoint = snappedPoint;
			IPoint secondPoint = new Datastructures.Point()
			{
				X = snappedPoint.X + mountingBound.Width,
				Y = snappedPoint.Y
			};

			if (mountingArea.ExcludeAreas == null) return false;
			foreach (var area in mountingArea.ExcludeAreas)
			{
				if (!string.IsNullOrEmpty(area.Layer)) continue;
				if (firstPoint.X > area.Location.X && firstPoint.X < area.Location.X + area.Width) return true;
				if (secondPoint.X > area.Location.X && firstPoint.X < area.Location.X + area.Width) return true;
			}
			return false;
		}

		/// <summary>
		/// Only exclude areas that have a Layer are checked, each against the element's sub-bounds
		/// of that layer.
		/// </summary>
		internal static bool LineElement_intersects_with_LayerAreas(IPoint elementReferencePoint, IMountingElement mountingElement, IMountingArea mountingArea)
		{
			if (mountingArea.ExcludeAreas == null || mountingArea.ExcludeAreas.Count <= 0) return false;
			foreach (var area in mountingArea.ExcludeAreas)
			{
				if (string.IsNullOrEmpty(area.Layer)) continue;
				if (LineElement_intersects_with_LayerArea(elementReferencePoint, mountingElement, area))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Each sub-bound is offset from the reference point by its own Location.X and tested on X
		/// with open intervals, as in LineElement_intersects_ExcludeAreas. String.Compare with
		/// ignoreCase false is a culture-aware, case-sensitive match, and two null layers compare
		/// equal.
		/// </summary>
		internal static bool LineElement_intersects_with_LayerArea(IPoint elementReferencePoint, IMountingElement mountingElement, IArea excludeArea)
		{
			foreach (var area in mountingElement.MountingBounds)
			{
				IPoint firstPoint = new Datastructures.Point()
				{
					X = elementReferencePoint.X + area.Location.X,
					Y = elementReferencePoint.Y
				};
				IPoint secondPoint = new Datastructures.Point()
				{
					X = elementReferencePoint.X + area.Location.X + area.Width,
					Y = elementReferencePoint.Y
				};
				if (String.Compare(area.Layer, excludeArea.Layer, false) != 0) continue;
				if (firstPoint.X > excludeArea.Location.X && firstPoint.X < excludeArea.Location.X + excludeArea.Width) return true;
				if (secondPoint.X > excludeArea.Location.X && firstPoint.X < excludeArea.Location.X + excludeArea.Width) return true;
			}
			return false;
		}

		/// <summary>
		/// A horizontal line requires the element's X span to stay within the line, and a vertical
		/// line requires its Y span to. Example: on a line at X 0 with width 20, an element 6 wide
		/// at X 15 reaches 21 &gt; 20, so it is out. Slanted lines are never reported as out.
		/// </summary>
		internal static bool LineElement_is_out_of_MountingArea(IPoint elementReferencePoint, IArea mountingBound, IMountingArea mountingArea)
		{
			if (mountingArea.Area.Location.Y == mountingArea.Area.Location.Y + mountingArea.Area.Height)
			{
				if (elementReferencePoint.X < mountingArea.Area.Location.X) return true;
				if (elementReferencePoint.X + mountingBound.Width > mountingArea.Area.Location.X + mountingArea.Area.Width) return true;
			}
			else if (mountingArea.Area.Location.X == mountingArea.Area.Location.X + mountingArea.Area.Width)
			{
				if (elementReferencePoint.Y < mountingArea.Area.Location.Y) return true;
				if (elementReferencePoint.Y + mountingBound.Height > mountingArea.Area.Location.Y + mountingArea.Area.Height) return true;
			}
			return false;
		}

		/// <summary>
		/// Builds candidate positions from the line's ends and the exclude-area corners, keeps
		/// those where the element fits without collisions, and returns the one nearest the
		/// reference point. An empty candidate set yields a freshly constructed Point.
		/// </summary>
		internal static IPoint Calculate_valid_point_to_line_position(IPoint referencePoint, IMountingElement mountingElement, IMountingArea mountingArea)
		{
			IArea mountingBound = new Area();
			foreach (var area in mountingElement.MountingBounds)
			{
				if (!string.IsNullOrEmpty(area.Layer)) continue;
				mountingBound = area;
				break;
			}
			IEnumerable<IPoint> pointList = Get_line_points(mountingBound, mountingArea);
			IEnumerable<IPoint> validPointList = Get_valid_line_points(pointList, mountingElement, mountingArea);
			return Get_point_with_shortest_distance(referencePoint, validPointList);
		}

		/// <summary>
		/// The candidate anchors are both line end points and, for every exclude area (layered ones
		/// included), its top-left and bottom-right corners.
		/// </summary>
		internal static IEnumerable<IPoint> Get_line_points(IArea mountingBound, IMountingArea mountingArea)
		{
			List<IPoint> resultPoints = new List<IPoint>();
			//Element can be placed at the start of the line
			resultPoints.Add(mountingArea.Area.Location);
			//Element can be placed at the end of the line
			resultPoints.Add(new Datastructures.Point()
			{
				X = mountingArea.Area.Location.X + mountingArea.Area.Width,
				Y = mountingArea.Area.Location.Y + mountingArea.Area.Height
			});
			//Check for exclude areas which could have to be snapped
			if (mountingArea.ExcludeAreas == null) return resultPoints;
			foreach (var area in mountingArea.ExcludeAreas)
			{
				resultPoints.Add(area.Location);
				resultPoints.Add(new Datastructures.Point()
				{
					X = area.Location.X + area.Width,
					Y = area.Location.Y + area.Height
				});
			}
			return resultPoints;
		}

		/// <summary>
		/// For each anchor, tries the element starting there and ending there (the anchor minus the
		/// bound width or height along the line). Then, for each layered sub-bound, tries the
		/// positions that put that sub-bound's start or end on the anchor. Every try must pass the
		/// out-of-line, exclude-area and layer-area checks. Example on a horizontal line: anchor X
		/// 10 and bound width 4 give tries at 10 and 6, and a sub-bound at offset 1 with width 2
		/// adds 9 and 7.
		/// </summary>
		internal static IEnumerable<IPoint> Get_valid_line_points(IEnumerable<IPoint> pointList, IMountingElement mountingElement, IMountingArea mountingArea)
		{
			IArea mountingBound = new Area();
			foreach (var area in mountingElement.MountingBounds)
			{
				if (!string.IsNullOrEmpty(area.Layer)) continue;
				mountingBound = area;
				break;
			}
			List<IPoint> closestPointList = new List<IPoint>();
			//Process point from pointList
			if (Line_is_horizontal(mountingArea))
			{
				foreach (var p in pointList)
				{
					IPoint point = p;
					if (!LineElement_is_out_of_MountingArea(point, mountingBound, mountingArea) &&
						!LineElement_intersects_ExcludeAreas(point, mountingBound, mountingArea) &&
						!LineElement_intersects_with_LayerAreas(point, mountingElement, mountingArea))
						closestPointList.Add(point);
					Datastructures.Point newPoint = new Point()
					{
						X = point.X - mountingBound.Width,
						Y = point.Y
					};
					if (!LineElement_is_out_of_MountingArea(newPoint, mountingBound, mountingArea) &&
						!LineElement_intersects_ExcludeAreas(newPoint, mountingBound, mountingArea) &&
						!LineElement_intersects_with_LayerAreas(newPoint, mountingElement, mountingArea))
						closestPointList.Add(newPoint);
				}
			}
			else if (Line_is_vertical(mountingArea))
			{
				foreach (var p in pointList)
				{
					IPoint point = p;
					if (!LineElement_is_out_of_MountingArea(point, mountingBound, mountingArea) &&
						!LineElement_intersects_ExcludeAreas(point, mountingBound, mountingArea) &&
						!LineElement_intersects_with_LayerAreas(point, mountingElement, mountingArea))
						closestPointList.Add(point);
					Datastructures.Point newPoint = new Point()
					{
						X = point.X,
						Y = point.Y - mountingBound.Height
					};
					if (!LineElement_is_out_of_MountingArea(newPoint, mountingBound, mountingArea) &&
						!LineElement_intersects_ExcludeAreas(newPoint, mountingBound, mountingArea) &&
						!LineElement_intersects_with_LayerAreas(newPoint, mountingElement, mountingArea))
						closestPointList.Add(newPoint);
				}
			}
			
			//Process points for layered mounting bounds
			List<IPoint> returnPointList = new List<IPoint>();
			// The first-stage results are copied so that the layered passes can append to them.
			// Slanted lines produce no candidates in either stage.
			foreach (var p in closestPointList) returnPointList.Add(p);
			foreach (var area in mountingElement.MountingBounds)
			{
				if (string.IsNullOrEmpty(area.Layer)) continue;
				if (Line_is_horizontal(mountingArea))
				{
					foreach (var p in pointList)
					{
						IPoint point = p;
						Datastructures.Point newPoint = new Point()
						{
							X = point.X - area.Location.X, 
							Y = point.Y
						};
						if (!LineElement_is_out_of_MountingArea(newPoint, mountingBound, mountingArea) &&
						!LineElement_intersects_ExcludeAreas(newPoint, mountingBound, mountingArea) &&
						!LineElement_intersects_with_LayerAreas(newPoint, mountingElement, mountingArea))
							returnPointList.Add(newPoint);
						newPoint = new Point()
						{
							X = point.X - area.Location.X - area.Width, 
							Y = point.Y
						};
						if (!LineElement_is_out_of_MountingArea(newPoint, mountingBound, mountingArea) &&
						!LineElement_intersects_ExcludeAreas(newPoint, mountingBound, mountingArea) &&
						!LineElement_intersects_with_LayerAreas(newPoint, mountingElement, mountingArea))
							returnPointList.Add(newPoint);
					}
				}
				else if (Line_is_vertical(mountingArea))
				{
					foreach (var p in pointList)
					{
						IPoint point = p;
						Datastructures.Point newPoint = new Point()
						{
							X = point.X, 
							Y = point.Y - area.Location.Y
						};
						if (!LineElement_is_out_of_MountingArea(newPoint, mountingBound, mountingArea) &&
						!LineElement_intersects_ExcludeAreas(newPoint, mountingBound, mountingArea) &&
						!LineElement_intersects_with_LayerAreas(newPoint, mountingElement, mountingArea))
							returnPointList.Add(newPoint);
						newPoint = new Point()
						{
							X = point.X, 
							Y = point.Y - area.Location.Y - area.Height
						};
						if (!LineElement_is_out_of_MountingArea(newPoint, mountingBound, mountingArea) &&
						!LineElement_intersects_ExcludeAreas(newPoint, mountingBound, mountingArea) &&
						!LineElement_intersects_with_LayerAreas(newPoint, mountingElement, mountingArea))
							returnPointList.Add(newPoint);
					}
				}
			}
			return returnPointList;
		}

		/// <summary>
		/// Picks the nearest point by Euclidean distance, with ties keeping the earlier point. An
		/// empty list returns a freshly constructed Point, not null.
		/// </summary>
		internal static IPoint Get_point_with_shortest_distance(IPoint referencePoint, IEnumerable<IPoint> validPointList)
		{
			double shortestDistance = double.MaxValue;
			IPoint shortestPoint = new Datastructures.Point();
			foreach (var point in validPointList)
			{
				double pointToPointDistance = Math.Sqrt(
					Math.Pow(referencePoint.X - point.X, 2) + Math.Pow(referencePoint.Y - point.Y, 2));
				if (pointToPointDistance >= shortestDistance)
					continue;
				shortestDistance = pointToPointDistance;
				shortestPoint = point;
			}
			return shortestPoint;
		}

		/// <summary>
		/// Uses the zones from Calculate_min_outsideZone and Calculate_max_outsideZone for every
		/// line orientation.
		/// </summary>
		internal static bool ReferencePoint_is_in_outsideZone(IPoint referencePoint, IMountingArea mountingArea)
		{
			var minOutsideZone = Calculate_min_outsideZone(mountingArea);
			var maxOutsideZone = Calculate_max_outsideZone(mountingArea);
			if (Point_is_in_Rectangle(referencePoint, minOutsideZone)) return true;
			if (Point_is_in_Rectangle(referencePoint, maxOutsideZone)) return true;
			return false;
		}

		/// <summary>
		/// This zone is the part of the snap area before the line's start. Its width is the gap
		/// from the SnapArea X to the line X; for example, snap X 5 and line X 10 give 5. On a
		/// horizontal line the height is the full snap height; otherwise it is the gap from the
		/// snap top to the line top.
		/// </summary>
		internal static IRectangle Calculate_min_outsideZone(IMountingArea mountingArea)
		{
			Rectangle outsideZone = new Datastructures.Rectangle();
			outsideZone.Location = mountingArea.SnapArea.Location;
			outsideZone.Width = mountingArea.Area.Location.X - mountingArea.SnapArea.Location.X;
			if (mountingArea.Area.Location.Y == mountingArea.Area.Location.Y + mountingArea.Area.Height)
				outsideZone.Height = mountingArea.SnapArea.Height;
			else
				outsideZone.Height = mountingArea.Area.Location.Y - mountingArea.SnapArea.Location.Y;
			return outsideZone;
		}

		/// <summary>
		/// This zone is the part of the snap area past the line's end. It starts at the line's
		/// right edge, and its width is however far the snap area extends beyond that; a line
		/// ending at X 40 and a snap area ending at X 46 give 6. For non-horizontal lines the zone
		/// also starts below the line's end, with a height equal to the snap area's extension below
		/// it.
		/// </summary>
		internal static IRectangle Calculate_max_outsideZone(IMountingArea mountingArea)
		{
			Rectangle outsideZone = new Datastructures.Rectangle();
			if (mountingArea.Area.Location.Y == mountingArea.Area.Location.Y + mountingArea.Area.Height)
			{
				outsideZone.Location.X = mountingArea.Area.Location.X + mountingArea.Area.Width;
				outsideZone.Location.Y = mountingArea.SnapArea.Location.Y;
				outsideZone.Width = mountingArea.SnapArea.Location.X + mountingArea.SnapArea.Width - (mountingArea.Area.Location.X + mountingArea.Area.Width);
				outsideZone.Height = mountingArea.SnapArea.Height;
			}
			else
			{
				outsideZone.Location.X = mountingArea.Area.Location.X + mountingArea.Area.Width;
				outsideZone.Location.Y = mountingArea.Area.Location.Y + mountingArea.Area.Height;
				outsideZone.Width = mountingArea.SnapArea.Location.X + mountingArea.SnapArea.Width - (mountingArea.Area.Location.X + mountingArea.Area.Width);
				outsideZone.Height = mountingArea.SnapArea.Location.Y + mountingArea.SnapArea.Height - (mountingArea.Area.Location.Y + mountingArea.Area.Height);
			}
			return outsideZone;
		}

		/// <summary>
		/// Half-open test: left and top edges are inside, right and bottom edges are not, so a
		/// rectangle of zero width or height contains no point.
		/// </summary>
		internal static bool Point_is_in_Rectangle(IPoint referencePoint, IRectangle outsideZone)
		{
			if (referencePoint.X >= outsideZone.Location.X
				&& referencePoint.X < outsideZone.Location.X + outsideZone.Width
				&& referencePoint.Y >= outsideZone.Location.Y
				&& referencePoint.Y < outsideZone.Location.Y + outsideZone.Height)
				return true;
			return false;
		}

		/// <summary>
		/// Maps a reference point in an outside zone to a line end. The minimum zone gives the
		/// start. The maximum zone gives the far end on a horizontal line, or, on a vertical line,
		/// the end minus the element height so that the element finishes at the end. If neither
		/// zone matches, a freshly constructed Point is returned.
		/// </summary>
		internal static IPoint Calculate_outsideZone_position(IPoint referencePoint, IArea elementBound, IMountingArea mountingArea)
		{
			if (Line_is_horizontal(mountingArea))
			{
				IRectangle minOutsideZone = Calculate_min_outsideZone(mountingArea);
				IRectangle maxOutsideZone = Calculate_max_outsideZone(mountingArea);
				if (Point_is_in_Rectangle(referencePoint, minOutsideZone)) return mountingArea.Area.Location;
				if (Point_is_in_Rectangle(referencePoint, maxOutsideZone)) return new Datastructures.Point()
				{
					X = mountingArea.Area.Location.X + mountingArea.Area.Width,
					Y = mountingArea.Area.Location.Y + mountingArea.Area.Height
				};
			}
			else if (Line_is_vertical(mountingArea))
			{
				IRectangle minOutsideZone = Calculate_vertical_min_outsideZone(mountingArea);
				IRectangle maxOutsideZone = Calculate_vertical_max_outsideZone(mountingArea);
				if (Point_is_in_Rectangle(referencePoint, minOutsideZone)) return mountingArea.Area.Location;
				if (Point_is_in_Rectangle(referencePoint, maxOutsideZone)) return new Datastructures.Point()
				{
					X = mountingArea.Area.Location.X,
					Y = mountingArea.Area.Location.Y + mountingArea.Area.Height - elementBound.Height
				};
			}
			return new Datastructures.Point();
		}

		/// <summary>
		/// Zone above a vertical line's start. Its width is set to the snap area's right-edge
		/// coordinate, and its height to the gap from the snap top down to the line start.
		/// </summary>
		internal static IRectangle Calculate_vertical_min_outsideZone(IMountingArea mountingArea)
		{
			return new Datastructures.Rectangle()
			{
				Location = mountingArea.SnapArea.Location,
				Width = mountingArea.SnapArea.Location.X + mountingArea.SnapArea.Width,
				Height = mountingArea.Area.Location.Y - mountingArea.SnapArea.Location.Y
			};
		}

		/// <summary>
		/// Zone below a vertical line's end, starting at the snap area's X and the line's bottom.
		/// Its width and height use the same expressions as the minimum zone.
		/// </summary>
		internal static IRectangle Calculate_vertical_max_outsideZone(IMountingArea mountingArea)
		{
			return new Datastructures.Rectangle()
			{
				Location = new Datastructures.Point()
				{
					X = mountingArea.SnapArea.Location.X,
					Y = mountingArea.Area.Location.Y + mountingArea.Area.Height,
				},
				Width = mountingArea.SnapArea.Location.X + mountingArea.SnapArea.Width,
				Height = mountingArea.Area.Location.Y - mountingArea.SnapArea.Location.Y
			};
		}

		/// <summary>
		/// Uses exact float equality of Y and Y + Height, which holds when Height is zero up to
		/// rounding. A zero-size area counts as both horizontal and vertical, so Check_SnapArea
		/// builds the vertical band on top of the horizontal one.
		/// </summary>
		internal static bool Line_is_horizontal(IMountingArea mountingArea)
		{
			if (mountingArea.Area.Location.Y == mountingArea.Area.Location.Y + mountingArea.Area.Height)
				return true;
			return false;
		}

		internal static bool Line_is_vertical(IMountingArea mountingArea)
		{
			if (mountingArea.Area.Location.X == mountingArea.Area.Location.X + mountingArea.Area.Width)
				return true;
			return false;
		}

		/// <summary>
		/// Projects the reference point onto the segment that starts at Location and runs along
		/// (Width, Height): dollar = (d·p − d·a)/|d|², then c = a + dollar·d, clamped to the
		/// segment's bounding box. Example: for a line at (0,0) with width 10 and height 0, the
		/// point (3,5) gives ap 30, ab 30, ac 100, dollar 0.3 and c (3,0), and the point (14,5) is
		/// clamped from (14,0) to (10,0). A zero-length line makes ab and ac zero, so dollar is
		/// NaN; comparisons with NaN are false, so the clamps leave c as NaN.
		/// </summary>
		internal static IPoint Calculate_point_to_line_position(IPoint referencePoint, IMountingArea mountingArea)
		{
			Datastructures.Point firstPoint = new Datastructures.Point()
			{
				X = mountingArea.Area.Location.X,
				Y = mountingArea.Area.Location.Y
			};
			Datastructures.Point secondPoint = new Datastructures.Point()
			{
				X = mountingArea.Area.Width,
				Y = mountingArea.Area.Height
			};
			IPoint p = referencePoint;
			float ap = secondPoint.X * p.X + secondPoint.Y * p.Y;
			float ab = ap - firstPoint.X * secondPoint.X - firstPoint.Y * secondPoint.Y;
			float ac = secondPoint.X * secondPoint.X + secondPoint.Y * secondPoint.Y;
			float dollar = ab / ac;
			Datastructures.Point c = new Datastructures.Point()
			{
				X = firstPoint.X + dollar * secondPoint.X,
				Y = firstPoint.Y + dollar * secondPoint.Y
			};
			if (c.X < mountingArea.Area.Location.X) c.X = mountingArea.Area.Location.X;
			if (c.X > mountingArea.Area.Location.X + mountingArea.Area.Width) c.X = mountingArea.Area.Location.X + mountingArea.Area.Width;
			if (c.Y < mountingArea.Area.Location.Y) c.Y = mountingArea.Area.Location.Y;
			if (c.Y > mountingArea.Area.Location.Y + mountingArea.Area.Height) c.Y = mountingArea.Area.Location.Y + mountingArea.Area.Height;
			return c;
		}

		/// <summary>
		/// True when the X lies strictly inside the X span of any exclude area, layered or not; Y
		/// is ignored.
		/// </summary>
		internal static bool ElementReferencePoint_is_in_excludeArea(IPoint position, IMountingArea mountingArea)
		{
			if (mountingArea.ExcludeAreas == null || mountingArea.ExcludeAreas.Count < 1)
				return false;
			return mountingArea.ExcludeAreas.Any(excludeArea => position.X > excludeArea.Location.X && position.X < excludeArea.Location.X + excludeArea.Width);
		}

		/// <summary>
		/// Collects the top-left and top-right corners of the unlayered exclude areas and returns
		/// the one whose X is nearest the position's X. A pointDiff of −1 marks that nothing has
		/// been chosen yet. Returns null when there are no unlayered exclude areas. ExcludeAreas
		/// must be non-null, because it is enumerated without a check.
		/// </summary>
		internal static IPoint Calculate_Valid_Line_Position(IPoint position, IMountingArea mountingArea)
		{
			IList<IPoint> corners = new List<IPoint>();
			IPoint resultPosition = null;
			foreach (var excludeArea in mountingArea.ExcludeAreas)
			{
				if (!string.IsNullOrEmpty(excludeArea.Layer)) continue;
				corners.Add(new Datastructures.Point()
				{
					X = excludeArea.Location.X,
					Y = excludeArea.Location.Y
				});
				corners.Add(new Datastructures.Point()
				{
					X = excludeArea.Location.X + excludeArea.Width,
					Y = excludeArea.Location.Y
				});
			}
			float pointDiff = -1;
			foreach (var corner in corners)
			{
				var cornerPointDiff = corner.X - position.X;
				if (cornerPointDiff < 0) cornerPointDiff *= -1;
				if (cornerPointDiff >= pointDiff && pointDiff >= 0) continue;
				pointDiff = cornerPointDiff;
				resultPosition = corner;
			}

			return resultPosition;
		}


		/// <summary>
		/// Places the element inside a rectangular area. A reference point strictly inside the area
		/// is used as is; otherwise it is first clamped onto the area, which modifies the caller's
		/// point object. ProcessElementBounds then fits the element. If the fitted spot collides or
		/// sticks out, Calculate_Valid_Area_Position searches candidates derived from the edges and
		/// may return the float.MinValue sentinel.
		/// </summary>
		internal static IPoint Calculate_Area_Position(IPoint referencePoint, IMountingElement mountingElement, IMountingArea mountingArea)
		{
			IArea mountingBound = new Area();
			foreach (var area in mountingElement.MountingBounds)
			{
				if (!string.IsNullOrEmpty(area.Layer)) continue;
				mountingBound = area;
				break;
			}

			if (ReferencePoint_is_in_MountingArea(referencePoint, mountingArea))
			{
				var resultPoint = ProcessElementBounds(referencePoint, mountingElement, mountingArea);
				if (Area_intersects_with_ExcludeAreas(resultPoint, mountingBound, mountingArea.ExcludeAreas)
					|| Area_intersects_with_LayerAreas(resultPoint, mountingElement, mountingArea.ExcludeAreas)
					|| Area_is_out_of_MountingArea(resultPoint, mountingBound, mountingArea))
					return Calculate_Valid_Area_Position(referencePoint, mountingElement, mountingArea);
				return resultPoint;
			}
			else
			{
				referencePoint = Set_ReferencePoint_in_MountingArea(referencePoint, mountingArea);
				var resultPoint = ProcessElementBounds(referencePoint, mountingElement, mountingArea);
				if (Area_intersects_with_ExcludeAreas(resultPoint, mountingBound, mountingArea.ExcludeAreas)
					|| Area_intersects_with_LayerAreas(resultPoint, mountingElement, mountingArea.ExcludeAreas)
					|| Area_is_out_of_MountingArea(resultPoint, mountingBound, mountingArea))
					return Calculate_Valid_Area_Position(referencePoint, mountingElement, mountingArea);
				return resultPoint;
			}
		}

		/// <summary>
		/// Reads mountingBound.Location, which ProcessElementBounds has set to the reference point,
		/// so this check must run after that call. Example: for an area at X 0 with width 100, a
		/// bound at X 90 with width 20 reaches 110 &gt; 100, so it is out.
		/// </summary>
		internal static bool Area_is_out_of_MountingArea(IPoint referencePoint, IArea mountingBound, IMountingArea mountingArea)
		{
			if (mountingBound.Location.X < mountingArea.Area.Location.X) return true;
			if (mountingBound.Location.X + mountingBound.Width > mountingArea.Area.Location.X + mountingArea.Area.Width) return true;
			if (mountingBound.Location.Y < mountingArea.Area.Location.Y) return true;
			if (mountingBound.Location.Y + mountingBound.Height > mountingArea.Area.Location.Y + mountingArea.Area.Height) return true;
			return false;
		}

		/// <summary>
		/// Clamps each coordinate into the area's closed range and writes the result into the given
		/// object. For example, (−5,150) in an area at (0,0) sized 100×100 becomes (0,100).
		/// </summary>
		internal static IPoint Set_ReferencePoint_in_MountingArea(IPoint referencePoint, IMountingArea mountingArea)
		{
			if (referencePoint.X < mountingArea.Area.Location.X)
				referencePoint.X = mountingArea.Area.Location.X;
			if (referencePoint.X > mountingArea.Area.Location.X + mountingArea.Area.Width)
				referencePoint.X = mountingArea.Area.Location.X + mountingArea.Area.Width;
			if (referencePoint.Y < mountingArea.Area.Location.Y)
				referencePoint.Y = mountingArea.Area.Location.Y;
			if (referencePoint.Y > mountingArea.Area.Location.Y + mountingArea.Area.Height)
				referencePoint.Y = mountingArea.Area.Location.Y + mountingArea.Area.Height;
			return referencePoint;
		}

		/// <summary>
		/// Uses strict inequalities, so a point on the border counts as outside and goes through
		/// the clamping path.
		/// </summary>
		internal static bool ReferencePoint_is_in_MountingArea(IPoint referencePoint, IMountingArea mountingArea)
		{
			return referencePoint.X > mountingArea.Area.Location.X &&
				   referencePoint.X < mountingArea.Area.Location.X + mountingArea.Area.Width
				   && referencePoint.Y > mountingArea.Area.Location.Y &&
				   referencePoint.Y < mountingArea.Area.Location.Y + mountingArea.Area.Height;
		}

		/// <summary>
		/// Sets the main bound's Location to the reference point, where Area_is_out_of_MountingArea
		/// and Get_intersecting_Points later read it. It then picks a fitting rule depending on
		/// whether the area has an AllocationArea.
		/// </summary>
		internal static IPoint ProcessElementBounds(IPoint referencePoint, IMountingElement mountingElement, IMountingArea mountingArea)
		{
			IArea mountingBound = new Area();
			foreach (var area in mountingElement.MountingBounds)
			{
				if (!string.IsNullOrEmpty(area.Layer)) continue;
				mountingBound = area;
				break;
			}

			mountingBound.Location = referencePoint;
			if (mountingArea.AllocationArea == null)
				referencePoint = ProcessElementBounds_without_AllocationArea(referencePoint, mountingBound, mountingArea);
			else
				referencePoint = ProcessElementBounds_with_AllocationArea(referencePoint, mountingBound, mountingArea);
			return referencePoint;
		}

		/// <summary>
		/// The position ignores the reference point and depends only on the area, the allocation
		/// area and the element size.
		/// </summary>
		internal static IPoint ProcessElementBounds_with_AllocationArea(IPoint referencePoint, IArea mountingBound, IMountingArea mountingArea)
		{
			return new Datastructures.Point()
			{
				X = Process_AllocationArea_XDirection(referencePoint, mountingBound, mountingArea),
				Y = Process_AllocationArea_YDirection(referencePoint, mountingBound, mountingArea)
			};
		}

		/// <summary>
		/// restX is the room between the area's right edge and the allocation area's right edge.
		/// Example: with the area spanning 0 to 100 and the allocation spanning 0 to 130, restX is
		/// 30. An element 20 wide gets X 100, just right of the area; one 40 wide gets 130 − 40 =
		/// 90, flush with the allocation edge.
		/// </summary>
		internal static float Process_AllocationArea_XDirection(IPoint referencePoint, IArea mountingBound, IMountingArea mountingArea)
		{
			float restX = mountingArea.AllocationArea.Location.X + mountingArea.AllocationArea.Width - (mountingArea.Area.Location.X + mountingArea.Area.Width);
			if (restX > mountingBound.Width) return mountingArea.Area.Location.X + mountingArea.Area.Width;
			return mountingArea.AllocationArea.Location.X + mountingArea.AllocationArea.Width - mountingBound.Width;
		}

		/// <summary>
		/// Applies the same rule on Y with heights. If the room below the area exceeds the element
		/// height, the element sits at the area's bottom edge; otherwise it is aligned to the
		/// allocation area's bottom.
		/// </summary>
		internal static float Process_AllocationArea_YDirection(IPoint referencePoint, IArea mountingBound, IMountingArea mountingArea)
		{
			float restY = mountingArea.AllocationArea.Location.Y + mountingArea.AllocationArea.Height - (mountingArea.Area.Location.Y + mountingArea.Area.Height);
			if (restY > mountingBound.Height) return mountingArea.Area.Location.Y + mountingArea.Area.Height;
			return mountingArea.AllocationArea.Location.Y + mountingArea.AllocationArea.Height - mountingBound.Height;
		}

		/// <summary>
		/// Only overflow to the right or bottom is corrected, by moving the element back until its
		/// far edge meets the area edge; with an area width of 100, an element 20 wide at X 90
		/// moves to X 80. By this point the earlier clamping, or the strict-inside test, has
		/// already kept X and Y at or past the area's left and top. The given point is modified and
		/// returned.
		/// </summary>
		internal static IPoint ProcessElementBounds_without_AllocationArea(IPoint referencePoint, IArea mountingBound, IMountingArea mountingArea)
		{
			if (mountingBound.Location.X + mountingBound.Width > mountingArea.Area.Location.X + mountingArea.Area.Width)
				referencePoint.X = mountingArea.Area.Location.X + mountingArea.Area.Width - mountingBound.Width;
			if (mountingBound.Location.Y + mountingBound.Height > mountingArea.Area.Location.Y + mountingArea.Area.Height)
				referencePoint.Y = mountingArea.Area.Location.Y + mountingArea.Area.Height - mountingBound.Height;
			return referencePoint;
		}

		/// <summary>
		/// Delegates each exclude area to Area_intersects_with_ExcludeArea and stops at the first
		/// hit; a null or empty list means no collision.
		/// </summary>
		internal static bool Area_intersects_with_ExcludeAreas(IPoint snapResult, IArea mountingBound, IList<IArea> excludeAreas)
		{
			if (excludeAreas == null || excludeAreas.Count <= 0)
				return false;
			return excludeAreas.Any(excludeArea => Area_intersects_with_ExcludeArea(snapResult, mountingBound, excludeArea));
		}

		/// <summary>
		/// Layered exclude areas never block the main bound. Each edge test shrinks the element by
		/// one unit, so overlaps of up to one unit are tolerated. Example: an element at Y 0 with
		/// height 10 and an exclude area at Y 9 give 0 + 10 − 1 = 9 ≤ 9, so there is no
		/// intersection.
		/// </summary>
		internal static bool Area_intersects_with_ExcludeArea(IPoint snapResult, IArea mountingBound, IArea excludeArea)
		{
			if (!string.IsNullOrEmpty(excludeArea.Layer)) return false;
			if (snapResult.Y + 1 >= excludeArea.Location.Y + excludeArea.Height) return false;
			if (snapResult.Y + mountingBound.Height - 1 <= excludeArea.Location.Y) return false;
			if (snapResult.X + 1 >= excludeArea.Location.X + excludeArea.Width) return false;
			if (snapResult.X + mountingBound.Width - 1 <= excludeArea.Location.X) return false;
			return true;
		}

		/// <summary>
		/// Only exclude areas that have a Layer are considered, each against the element's
		/// sub-bounds of that layer.
		/// </summary>
		internal static bool Area_intersects_with_LayerAreas(IPoint unsnappedPoint, IMountingElement mountingElement, IList<IArea> excludeAreas)
		{
			if (excludeAreas == null || excludeAreas.Count <= 0) return false;
			foreach (var area in excludeAreas)
			{
				if (string.IsNullOrEmpty(area.Layer)) continue;
				if (Area_intersects_with_LayerArea(unsnappedPoint, mountingElement, area))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Tests strict rectangle overlap between the exclude area and each same-layer sub-bound,
		/// offset from the point by its Location. Touching edges do not count, and there is no
		/// one-unit tolerance here.
		/// </summary>
		internal static bool Area_intersects_with_LayerArea(IPoint point, IMountingElement mountingElement, IArea excludeArea)
		{
			foreach (var innerArea in mountingElement.MountingBounds)
			{
				if (String.Compare(innerArea.Layer, excludeArea.Layer, false) != 0) continue;
				if (point.X + innerArea.Location.X + innerArea.Width > excludeArea.Location.X
					&& point.X + innerArea.Location.X < excludeArea.Location.X + excludeArea.Width
					&& point.Y + innerArea.Location.Y + innerArea.Height > excludeArea.Location.Y
					&& point.Y + innerArea.Location.Y < excludeArea.Location.Y + excludeArea.Height)
					return true;
			}
			return false;
		}

		/// <summary>
		/// This is the fallback search used when the direct placement is invalid. It gathers valid
		/// candidate positions and returns the nearest one, or the float.MinValue sentinel when
		/// none exist.
		/// </summary>
		internal static IPoint Calculate_Valid_Area_Position(IPoint referencePoint, IMountingElement mountingElement, IMountingArea mountingArea)
		{
			IList<IPoint> validPositions = Process_four_direction_method(referencePoint, mountingElement, mountingArea);
			return Calculate_Point_with_shortest_distance(referencePoint, validPositions);
		}

		/// <summary>
		/// The first position sets the initial best, and later ones replace it only when strictly
		/// closer, so ties keep the earlier one. The returned point is a new object holding the
		/// chosen coordinates. no_results stays true only for an empty list, which yields the
		/// (float.MinValue, float.MinValue) sentinel that Calculate_Position checks.
		/// </summary>
		internal static IPoint Calculate_Point_with_shortest_distance(IPoint referencePoint, IList<IPoint> validPositions)
		{
			IPoint resultPoint = new Datastructures.Point();
			float tempDistance = -1;
			bool no_results = true;
			foreach (var position in validPositions)
			{
				no_results = false;
				var point1 = referencePoint;
				var point2 = position;
				var calculatedDistance = Math.Sqrt((point2.X - point1.X) * (point2.X - point1.X) + (point2.Y - point1.Y) * (point2.Y - point1.Y));
				if (tempDistance == -1)
				{
					resultPoint = new Datastructures.Point() { X = point2.X, Y = point2.Y };
					tempDistance = (float)calculatedDistance;
				}
				if (calculatedDistance < tempDistance)
				{
					resultPoint = new Datastructures.Point() { X = point2.X, Y = point2.Y };
					tempDistance = (float)calculatedDistance;
				}
			}

			if (no_results) return new Datastructures.Point()
			{
				X = float.MinValue,
				Y = float.MinValue
			};
			return resultPoint;
		}

		/// <summary>
		/// Candidate anchors come from the exclude-area edges built by Get_ExcludeArea_Lines, and
		/// Get_valid_Points expands them into element placements.
		/// </summary>
		internal static IList<IPoint> Process_four_direction_method(IPoint referencePoint, IMountingElement mountingElement, IMountingArea mountingArea)
		{
			IList<Line> mountingAreaLines = Get_MountingArea_Lines(mountingArea.Area);
			IList<Line> excludeAreaLines = Get_ExcludeArea_Lines(mountingElement, mountingArea.ExcludeAreas);
			IList<IPoint> intersectingPoints = Get_intersecting_Points(referencePoint, mountingElement, mountingAreaLines, excludeAreaLines);
			return Get_valid_Points(referencePoint, intersectingPoints, mountingElement, mountingArea);
		}

		/// <summary>
		/// Each anchor yields four placements that put the element's top-right, bottom-right,
		/// bottom-left or top-left corner on it. A placement is kept only if it is free of exclude
		/// and same-layer areas and inside the area. Example: anchor (50,30) with a 10×6 bound
		/// gives (40,30), (40,24), (50,24) and (50,30). For each layered sub-bound, every kept
		/// placement is then shifted so that the sub-bound's top or left edge lands where the main
		/// bound's was, or its bottom or right edge does. These shifts pass the same checks and are
		/// appended after the originals.
		/// </summary>
		internal static IList<IPoint> Get_valid_Points(IPoint referencePoint, IEnumerable<IPoint> intersectingPoints, IMountingElement mountingElement, IMountingArea mountingArea)
		{
			List<IPoint> validPoints = new List<IPoint>();
			IArea mountingBound = new Area();
			foreach (var area in mountingElement.MountingBounds)
			{
				if (!string.IsNullOrEmpty(area.Layer)) continue;
				mountingBound = area;
				break;
			}

			foreach (var point in intersectingPoints)
			{
				var newPosition = new Datastructures.Point() { X = point.X - mountingBound.Width, Y = point.Y };
				if (!Area_intersects_with_ExcludeAreas(newPosition, mountingBound, mountingArea.ExcludeAreas)
					&& !Area_intersects_with_LayerAreas(newPosition, mountingElement, mountingArea.ExcludeAreas)
					&& Element_is_in_MountingArea(newPosition, mountingBound, mountingArea.Area))
					validPoints.Add(newPosition);

				newPosition = new Datastructures.Point() { X = point.X - mountingBound.Width, Y = point.Y - mountingBound.Height };
				if (!Area_intersects_with_ExcludeAreas(newPosition, mountingBound, mountingArea.ExcludeAreas)
					&& !Area_intersects_with_LayerAreas(newPosition, mountingElement, mountingArea.ExcludeAreas)
					&& Element_is_in_MountingArea(newPosition, mountingBound, mountingArea.Area))
					validPoints.Add(newPosition);

				newPosition = new Datastructures.Point() { X = point.X, Y = point.Y - mountingBound.Height };
				if (!Area_intersects_with_ExcludeAreas(newPosition, mountingBound, mountingArea.ExcludeAreas)
					&& !Area_intersects_with_LayerAreas(newPosition, mountingElement, mountingArea.ExcludeAreas)
					&& Element_is_in_MountingArea(newPosition, mountingBound, mountingArea.Area))
					validPoints.Add(newPosition);

				newPosition = new Datastructures.Point() { X = point.X, Y = point.Y };
				if (!Area_intersects_with_ExcludeAreas(newPosition, mountingBound, mountingArea.ExcludeAreas)
					&& !Area_intersects_with_LayerAreas(newPosition, mountingElement, mountingArea.ExcludeAreas)
					&& Element_is_in_MountingArea(newPosition, mountingBound, mountingArea.Area))
					validPoints.Add(newPosition);
			}

			List<IPoint> tempPoints = new List<IPoint>();
			foreach (IPoint point in validPoints)
			{
				IPoint tempPoint = point;
				tempPoints.Add(tempPoint);
			}

			foreach (var area in mountingElement.MountingBounds)
			{
				if (string.IsNullOrEmpty(area.Layer)) continue;
				foreach (var point in validPoints)
				{
					IPoint tempPoint = point;
					var newPosition = new Datastructures.Point() { X = tempPoint.X, Y = tempPoint.Y - area.Location.Y };
					if (!Area_intersects_with_ExcludeAreas(newPosition, mountingBound, mountingArea.ExcludeAreas)
						&& !Area_intersects_with_LayerAreas(newPosition, mountingElement, mountingArea.ExcludeAreas)
						&& Element_is_in_MountingArea(newPosition, mountingBound, mountingArea.Area))
						tempPoints.Add(newPosition);

					newPosition = new Datastructures.Point() { X = tempPoint.X - area.Location.X, Y = tempPoint.Y };
					if (!Area_intersects_with_ExcludeAreas(newPosition, mountingBound, mountingArea.ExcludeAreas)
						&& !Area_intersects_with_LayerAreas(newPosition, mountingElement, mountingArea.ExcludeAreas)
						&& Element_is_in_MountingArea(newPosition, mountingBound, mountingArea.Area))
						tempPoints.Add(newPosition);

					newPosition = new Datastructures.Point() { X = tempPoint.X, Y = tempPoint.Y + mountingBound.Height - area.Location.Y - area.Height };
					if (!Area_intersects_with_ExcludeAreas(newPosition, mountingBound, mountingArea.ExcludeAreas)
						&& !Area_intersects_with_LayerAreas(newPosition, mountingElement, mountingArea.ExcludeAreas)
						&& Element_is_in_MountingArea(newPosition, mountingBound, mountingArea.Area))
						tempPoints.Add(newPosition);

					newPosition = new Datastructures.Point() { X = tempPoint.X + mountingBound.Width - area.Location.X - area.Width, Y = tempPoint.Y };
					if (!Area_intersects_with_ExcludeAreas(newPosition, mountingBound, mountingArea.ExcludeAreas)
						&& !Area_intersects_with_LayerAreas(newPosition, mountingElement, mountingArea.ExcludeAreas)
						&& Element_is_in_MountingArea(newPosition, mountingBound, mountingArea.Area))
						tempPoints.Add(newPosition);
				}
			}
			return tempPoints;
		}

		/// <summary>
		/// Tests containment with one unit of slack on every side. For example, in an area at X 0
		/// with width 100, an element 20 wide at X 81 passes, since 81 + 20 − 1 = 100.
		/// </summary>
		internal static bool Element_is_in_MountingArea(IPoint elementLocation, IArea mountingElement, IArea mountingArea)
		{
			if (elementLocation.X + 1 < mountingArea.Location.X)
				return false;
			if (elementLocation.X + mountingElement.Width - 1 > mountingArea.Location.X + mountingArea.Width)
				return false;
			if (elementLocation.Y + 1 < mountingArea.Location.Y)
				return false;
			if (elementLocation.Y + mountingElement.Height - 1 > mountingArea.Location.Y + mountingArea.Height)
				return false;
			return true;
		}

		/// <summary>
		/// Collects the anchors for the area search: both ends of every exclude-area edge, plus
		/// points on each edge level with the reference point and with the main bound's near and
		/// far sides, when those fall strictly within the edge. The bound's Location here is the
		/// one set by ProcessElementBounds. Layered sub-bounds add further points, tested with
		/// their offsets. The tests assume each edge runs left to right or top to bottom, as
		/// Get_ExcludeArea_Lines builds them for non-negative sizes.
		/// </summary>
		internal static IList<IPoint> Get_intersecting_Points(IPoint referencePoint, IMountingElement mountingElement, IList<Line> mountingAreaLines, IList<Line> excludeAreaLines)
		{
			List<IPoint> intersectionPoints = new List<IPoint>();
			IArea mountingBound = new Area();
			foreach (var area in mountingElement.MountingBounds)
			{
				if (!string.IsNullOrEmpty(area.Layer)) continue;
				mountingBound = area;
				break;
			}

			foreach (Line line in excludeAreaLines)
			{
				Line correspondingMountingLine = line;

				intersectionPoints.Add(correspondingMountingLine.P1);
				intersectionPoints.Add(correspondingMountingLine.P2);

				if (Line_is_horizontal(correspondingMountingLine))
				{
					if (referencePoint.X > correspondingMountingLine.P1.X && referencePoint.X < correspondingMountingLine.P2.X) intersectionPoints.Add(new Datastructures.Point() { X = referencePoint.X, Y = correspondingMountingLine.P1.Y });
					if (mountingBound.Location.X > correspondingMountingLine.P1.X && mountingBound.Location.X < correspondingMountingLine.P2.X) intersectionPoints.Add(new Datastructures.Point() { X = mountingBound.Location.X, Y = correspondingMountingLine.P1.Y });
					if (mountingBound.Location.X + mountingBound.Width > correspondingMountingLine.P1.X && mountingBound.Location.X + mountingBound.Width < correspondingMountingLine.P2.X) intersectionPoints.Add(new Datastructures.Point() { X = mountingBound.Location.X + mountingBound.Width, Y = correspondingMountingLine.P1.Y });
				}

				if (Line_is_vertical(correspondingMountingLine))
				{
					if (referencePoint.Y > correspondingMountingLine.P1.Y && referencePoint.Y < correspondingMountingLine.P2.Y) intersectionPoints.Add(new Datastructures.Point() { X = correspondingMountingLine.P1.X, Y = referencePoint.Y });
					if (mountingBound.Location.Y > correspondingMountingLine.P1.Y && mountingBound.Location.Y < correspondingMountingLine.P2.Y) intersectionPoints.Add(new Datastructures.Point() { X = correspondingMountingLine.P1.X, Y = mountingBound.Location.Y });
					if (mountingBound.Location.Y + mountingBound.Height > correspondingMountingLine.P1.Y && mountingBound.Location.Y + mountingBound.Height < correspondingMountingLine.P2.Y) intersectionPoints.Add(new Datastructures.Point() { X = correspondingMountingLine.P1.X, Y = mountingBound.Location.Y + mountingBound.Height });
				}
			}
			
			foreach (var area in mountingElement.MountingBounds)
			{
				if (string.IsNullOrEmpty(area.Layer)) continue;
				foreach (var line in excludeAreaLines)
				{
					Line correspondingMountingLine = line;
					if (Line_is_horizontal(correspondingMountingLine))
					{
						if (referencePoint.X > correspondingMountingLine.P1.X && referencePoint.X < correspondingMountingLine.P2.X) intersectionPoints.Add(new Datastructures.Point() { X = referencePoint.X, Y = correspondingMountingLine.P1.Y });
						if (mountingBound.Location.X + area.Location.X > correspondingMountingLine.P1.X && mountingBound.Location.X + area.Location.X < correspondingMountingLine.P2.X) intersectionPoints.Add(new Datastructures.Point() { X = mountingBound.Location.X, Y = correspondingMountingLine.P1.Y });
						if (mountingBound.Location.X + area.Location.X + area.Width > correspondingMountingLine.P1.X && mountingBound.Location.X + area.Location.X + area.Width < correspondingMountingLine.P2.X) intersectionPoints.Add(new Datastructures.Point() { X = mountingBound.Location.X + mountingBound.Width, Y = correspondingMountingLine.P1.Y });
					}

					if (Line_is_vertical(correspondingMountingLine))
					{
						if (referencePoint.Y > correspondingMountingLine.P1.Y && referencePoint.Y < correspondingMountingLine.P2.Y) intersectionPoints.Add(new Datastructures.Point() { X = correspondingMountingLine.P1.X, Y = referencePoint.Y });
						if (mountingBound.Location.Y + area.Location.Y > correspondingMountingLine.P1.Y && mountingBound.Location.Y + area.Location.Y < correspondingMountingLine.P2.Y) intersectionPoints.Add(new Datastructures.Point() { X = correspondingMountingLine.P1.X, Y = mountingBound.Location.Y });
						if (mountingBound.Location.Y + area.Location.Y + area.Height > correspondingMountingLine.P1.Y && mountingBound.Location.Y + area.Location.Y + area.Height < correspondingMountingLine.P2.Y) intersectionPoints.Add(new Datastructures.Point() { X = correspondingMountingLine.P1.X, Y = mountingBound.Location.Y + mountingBound.Height });
					}
				}
			}
			return intersectionPoints;
		}

		/// <summary>
		/// Returns the rectangle's four edges in the order top, bottom, left, right; for
		/// non-negative sizes each edge has P1 at the smaller coordinate.
		/// </summary>
		internal static IList<Line> Get_MountingArea_Lines(IArea area)
		{
			List<Line> mountingAreaLines = new List<Line>();
			Datastructures.Point firstP = new Datastructures.Point() { X = area.Location.X, Y = area.Location.Y };
			Datastructures.Point secondP = new Datastructures.Point() { X = area.Location.X + area.Width, Y = area.Location.Y };
			Datastructures.Point thirdP = new Datastructures.Point() { X = area.Location.X, Y = area.Location.Y + area.Height };
			Datastructures.Point fourthP = new Datastructures.Point() { X = area.Location.X + area.Width, Y = area.Location.Y + area.Height };

			mountingAreaLines.Add(new Line() { P1 = firstP, P2 = secondP });
			mountingAreaLines.Add(new Line() { P1 = thirdP, P2 = fourthP });
			mountingAreaLines.Add(new Line() { P1 = firstP, P2 = thirdP });
			mountingAreaLines.Add(new Line() { P1 = secondP, P2 = fourthP });

			return mountingAreaLines;
		}

		/// <summary>
		/// Returns an empty list when the element is null or has no bounds, or when there are no
		/// exclude areas. An unlayered exclude area is added once per bound, so with three bounds
		/// its edges appear three times; a layered one is added only for bounds of the same layer.
		/// Each area contributes its top, bottom, left and right edges.
		/// </summary>
		internal static IList<Line> Get_ExcludeArea_Lines(IMountingElement mountingElement, IList<IArea> excludeAreas)
		{
			List<Line> excludeAreaLines = new List<Line>();
			if (mountingElement == null
				|| mountingElement.MountingBounds == null
				|| mountingElement.MountingBounds.Count < 1
				|| excludeAreas == null
					|| excludeAreas.Count < 1)
				return new List<Line>();
			foreach (var area in mountingElement.MountingBounds)
			{
				foreach (var excludeArea in excludeAreas)
				{
					if (!string.IsNullOrEmpty(excludeArea.Layer) && string.Compare(area.Layer, excludeArea.Layer, false) != 0) continue;
					Datastructures.Point firstP = new Datastructures.Point() { X = excludeArea.Location.X, Y = excludeArea.Location.Y };
					Datastructures.Point secondP = new Datastructures.Point() { X = excludeArea.Location.X + excludeArea.Width, Y = excludeArea.Location.Y };
					Datastructures.Point thirdP = new Datastructures.Point() { X = excludeArea.Location.X, Y = excludeArea.Location.Y + excludeArea.Height };
					Datastructures.Point fourthP = new Datastructures.Point() { X = excludeArea.Location.X + excludeArea.Width, Y = excludeArea.Location.Y + excludeArea.Height };

					excludeAreaLines.Add(new Line() { P1 = firstP, P2 = secondP });
					excludeAreaLines.Add(new Line() { P1 = thirdP, P2 = fourthP });
					excludeAreaLines.Add(new Line() { P1 = firstP, P2 = thirdP });
					excludeAreaLines.Add(new Line() { P1 = secondP, P2 = fourthP });
				}
			}
			return excludeAreaLines;
		}

		/// <summary>
		/// Returns the exclude area's four edges, minus those that Check_Line_Overlap finds lying
		/// within a mounting-area edge. GetLines walks the rectangle clockwise, so the bottom and
		/// left edges run from the larger coordinate to the smaller one.
		/// </summary>
		internal static IEnumerable<Line> Determine_Valid_Lines(IMountingArea mountingArea, IArea excludeArea)
		{
			IEnumerable<Line> excludeAreaLines = GetLines(excludeArea.Location.X, excludeArea.Location.Y, excludeArea.Width, excludeArea.Height);
			IEnumerable<Line> mountingAreaLines = GetLines(mountingArea.Area.Location.X, mountingArea.Area.Location.Y, mountingArea.Area.Width, mountingArea.Area.Height);
			List<Line> tempExcludeAreaLines = excludeAreaLines.ToList();
			foreach (var excludeAreaLine in excludeAreaLines)
			{
				foreach (var mountingAreaLine in mountingAreaLines)
					if (Check_Line_Overlap(mountingAreaLine, excludeAreaLine))
						tempExcludeAreaLines.Remove(excludeAreaLine);
			}

			return tempExcludeAreaLines;
		}

		/// <summary>
		/// Compares only the coordinate along the line. A horizontal exclude edge whose two X
		/// values both fall within the mounting edge's range from P1.X to P2.X counts as
		/// overlapping, whatever its Y; vertical edges are tested the same way on Y.
		/// </summary>
		internal static bool Check_Line_Overlap(Line mountingLine, Line excludeLine)
		{
			if (Line_is_horizontal(mountingLine) && Line_is_horizontal(excludeLine))
			{
				if (excludeLine.P1.X >= mountingLine.P1.X && excludeLine.P1.X <= mountingLine.P2.X 
				    && excludeLine.P2.X >= mountingLine.P1.X && excludeLine.P2.X <= mountingLine.P2.X)
					return true;
			}
			else if (Line_is_vertical(mountingLine) && Line_is_vertical(excludeLine))
			{
				if (excludeLine.P1.Y >= mountingLine.P1.Y && excludeLine.P1.Y <= mountingLine.P2.Y 
				    && excludeLine.P2.Y >= mountingLine.P1.Y && excludeLine.P2.Y <= mountingLine.P2.Y)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Uses exact float equality.
		/// </summary>
		internal static bool Line_is_horizontal(Line line)
		{
			return line.P1.Y == line.P2.Y;
		}

		internal static bool Line_is_vertical(Line line)
		{
			return line.P1.X == line.P2.X;
		}

		/// <summary>
		/// Returns every end point that occurs exactly once among all the lines' end points, using
		/// exact float matching. Example: a closed rectangle's four edges meet twice at each
		/// corner, giving no points; two lines that meet at one corner give their two free ends.
		/// </summary>
		internal static IEnumerable<IPoint> Determine_ReferencePoints(IPoint position, IEnumerable<Line> validLines)
		{
			List<IPoint> allPoints = new List<IPoint>();
			List<IPoint> referencePoints = new List<IPoint>();
			foreach (var line in validLines)
			{
				allPoints.Add(line.P1);
				allPoints.Add(line.P2);
			}

			foreach (var point in allPoints)
			{
				int pointsAtSamePlace = 0;
				foreach (var tempPoint in allPoints)
				{
					if (point.X == tempPoint.X && point.Y == tempPoint.Y) pointsAtSamePlace++;
				}
				if (pointsAtSamePlace == 1) referencePoints.Add(point);
			}
			return referencePoints;
		}

		/// <summary>
		/// Returns the candidate nearest the position, with ties keeping the earlier one; an empty
		/// input yields a freshly constructed Point.
		/// </summary>
		internal static IPoint Determine_ReferencePoint(IPoint position, IEnumerable<IPoint> referencePoints)
		{
			IPoint resultPoint = new Datastructures.Point();
			double shortestDistance = double.MaxValue;
			foreach (var point in referencePoints)
			{
				double distance = Calculate_Distance(position, point);
				if (distance >= shortestDistance) continue;
				resultPoint = point;
				shortestDistance = distance;
			}
			return resultPoint;
		}

		/// <summary>
		/// Euclidean distance, computed in double.
		/// </summary>
		internal static double Calculate_Distance(IPoint p1, IPoint p2)
		{
			double x = p2.X - p1.X;
			double y = p2.Y - p1.Y;
			return (Math.Sqrt(x * x + y * y));
		}

		/// <summary>
		/// The edges run clockwise from the top-left corner: top, right, bottom, left.
		/// </summary>
		internal static IEnumerable<Line> GetLines(float x, float y, float width, float height)
		{
			Line firstLine = new Line() { P1 = new Datastructures.Point() { X = x, Y = y }, P2 = new Datastructures.Point() { X = x + width, Y = y } };
			Line secondLine = new Line() { P1 = new Datastructures.Point() { X = x + width, Y = y }, P2 = new Datastructures.Point() { X = x + width, Y = y + height } };
			Line thirdLine = new Line() { P1 = new Datastructures.Point() { X = x + width, Y = y + height }, P2 = new Datastructures.Point() { X = x, Y = y + height } };
			Line fourthLine = new Line() { P1 = new Datastructures.Point() { X = x, Y = y + height }, P2 = new Datastructures.Point() { X = x, Y = y } };
			return new List<Line>() { firstLine, secondLine, thirdLine, fourthLine };
		}

		/// <summary>
		/// Subtracts the main bound's ReferencePoint from the snapped position. Point areas shift
		/// on both axes, horizontal lines only on Y (keeping the position along the line), and
		/// vertical lines only on X. Example: on a horizontal line, result (50,20) with
		/// ReferencePoint (3,4) gives (50,16). Area and Insert types, null areas, bounds without a
		/// ReferencePoint, and slanted lines pass through unchanged.
		/// </summary>
		internal static Tuple<IPoint, IMountingArea> Consider_MountingElement_ReferencePoint(IPoint resultPoint, IMountingArea mountingArea, IMountingElement mountingElement)
		{
			if (mountingArea == null || mountingArea.Area.AreaType == AreaType.Area)
				return new Tuple<IPoint, IMountingArea>
				{
					Item1 = resultPoint,
					Item2 = mountingArea
				};
			IArea mountingBound = new Area();
			foreach (var area in mountingElement.MountingBounds)
			{
				if (!string.IsNullOrEmpty(area.Layer)) continue;
				mountingBound = area;
				break;
			}

			if (mountingBound.ReferencePoint == null)
				return new Tuple<IPoint, IMountingArea>
				{
					Item1 = resultPoint,
					Item2 = mountingArea
				};

			if (mountingArea.Area.AreaType == AreaType.Point)
				return new Tuple<IPoint, IMountingArea>()
				{
					Item1 = new Datastructures.Point()
					{
						X = resultPoint.X - mountingBound.ReferencePoint.X,
						Y = resultPoint.Y - mountingBound.ReferencePoint.Y,
					},
					Item2 = mountingArea
				};
			if (mountingArea.Area.AreaType == AreaType.Line && Line_is_horizontal(mountingArea))
				return new Tuple<IPoint, IMountingArea>()
				{
					Item1 = new Datastructures.Point()
					{
						X = resultPoint.X,
						Y = resultPoint.Y - mountingBound.ReferencePoint.Y
					},
					Item2 = mountingArea
				};
			if (mountingArea.Area.AreaType == AreaType.Line && Line_is_vertical(mountingArea))
				return new Tuple<IPoint, IMountingArea>()
				{
					Item1 = new Datastructures.Point()
					{
						X = resultPoint.X - mountingBound.ReferencePoint.X,
						Y = resultPoint.Y
					},
					Item2 = mountingArea
				};
			return new Tuple<IPoint, IMountingArea>()
			{
				Item1 = resultPoint,
				Item2 = mountingArea
			};
		}
	}
}
