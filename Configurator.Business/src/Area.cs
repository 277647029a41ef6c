/*
 * Models boxes with a position (X, Y, Z) and extents (Dx, Dy, Dz), and uses their X/Y faces to lay
 * module areas into larger container areas. Y grows downward: "top" means smaller Y and "left"
 * smaller X, as the strip helpers show. Free space is found by cutting a container into strips
 * around each placed area (GetEmptyAreas, GetNextEmptyAreas). SetNextAreaFromOptimumAreaList then
 * moves an area onto the first strip that fits, and BuildInOnFirstFreePos and
 * UpdateModuleAreasInCompAreas drive that over lists of containers. The four nested comparers
 * define the reading order of each build direction, which Cmp, SortAreas and the index lookups
 * share.
 */
using System;
using System.ComponentModel;
using DevExpress.Xpo;
using System.Collections;

namespace Configurator.Business
{
    [LicenseProvider(typeof(EngineeringElement.elementLicenseProvider))]
    public partial class Area : XPObject
    {
        /// <summary>
        /// The overlap and containment tests read each axis as the span from position to position
        /// plus extent, whereas the size comparisons use absolute extents.
        /// </summary>
        private Single _X;
        private Single _Y;
        private Single _Z;
        private Single _Dx;
        private Single _Dy;
        private Single _Dz;

        public Single X
        {
            get
            {
               return _X;
            }
            set
            {
                _X = value;
            }
        }

        public Single Y
        {
            get
            {
                return _Y;
            }
            set
            {
                _Y = value;
            }
        }

        public Single Z
        {
            get
            {
                return _Z;
            }
            set
            {
                _Z = value;
            }
        }

        public Single Dx
        {
            get
            {
                return _Dx;
            }
            set
            {
                _Dx = value;
            }
        }

        public Single Dy
        {
            get
            {
                return _Dy;
            }
            set
            {
                _Dy = value;
            }
        }

        public Single Dz
        {
            get
            {
                return _Dz;
            }
            set
            {
                _Dz = value;
            }
        }

        public Area(Session session)
            : base(session)
        {
            // LicenseManager.Validate throws a LicenseException when the provider named in the
            // class attribute grants no license, so every Area creation passes this check.
            LicenseManager.Validate(typeof(Area));

            _X = 0;
            _Y = 0;
            _Z = 0;
            _Dx = 0;
            _Dy = 0;
            _Dz = 0;
        }

        public Area(Session session, Single x, Single y, Single z, Single dx, Single dy, Single dz)
            : base(session)
        {
            // The same license check as the parameterless constructor, run before any value is
            // stored.
            LicenseManager.Validate(typeof(Area));

            _X = x;
            _Y = y;
            _Z = z;
            _Dx = dx;
            _Dy = dy;
            _Dz = dz;
        }

        /// <summary>
        /// True when the half-open vertical spans [Y, Y+Dy) overlap; each clause covers one of the
        /// two areas starting first. Spans that only touch do not collide, e.g. this.Y=0, Dy=10 and
        /// a.Y=10 fail both clauses.
        /// </summary>
        public bool CollideHeightWith(Area a)
        {
            return (((this.Y <= a.Y) && (this.Y + this.Dy > a.Y))
                        || ((this.Y >= a.Y) && (this.Y < a.Y + a.Dy)));
        }

        /// <summary>
        /// Same half-open overlap test, applied to the X spans.
        /// </summary>
        public bool CollideWidthWith(Area a)
        {
            return (((this.X <= a.X) && (this.X + this.Dx > a.X))
                        || ((this.X >= a.X) && (this.X < a.X + a.Dx)));
        }

        /// <summary>
        /// Inclusive containment of this Y span in a's, so edges may coincide, e.g. 10..30 lies in
        /// 0..30.
        /// </summary>
        public bool ContainHeightIn(Area a)
        {
            return ((this.Y >= a.Y) && (this.Y + this.Dy <= a.Y + a.Dy));
        }

        public bool ContainWidthIn(Area a)
        {
            return ((this.X >= a.X) && (this.X + this.Dx <= a.X + a.Dx));
        }

        /// <summary>
        /// Containment on both axes; GetEmptyAreas and GetNextEmptyAreas split a free area only
        /// when this holds.
        /// </summary>
        public bool ContainIn(Area a)
        {
            return (ContainHeightIn(a) && ContainWidthIn(a));
        }

        /// <summary>
        /// Compares extents by magnitude, so a Dy of -5 equals 5; floats are compared exactly, with
        /// no tolerance.
        /// </summary>
        public bool SameHeight(Area a)
        {
            return (Math.Abs(this.Dy) == Math.Abs(a.Dy));
        }

        public bool SameWidth(Area a)
        {
            return (Math.Abs(this.Dx) == Math.Abs(a.Dx));
        }

        public bool SameWidthAndHeight(Area a)
        {
            return (SameHeight(a) && SameWidth(a));
        }

        /// <summary>
        /// Inclusive "at most as large"; SetNextAreaFromOptimumAreaList uses the combined check to
        /// see whether this area fits into a free area.
        /// </summary>
        public bool SmallerHeightAs(Area a)
        {
            return (Math.Abs(this.Dy) <= Math.Abs(a.Dy));
        }

        public bool SmallerWidthAs(Area a)
        {
            return (Math.Abs(this.Dx) <= Math.Abs(a.Dx));
        }

        public bool SmallerWidthAndHeightAs(Area a)
        {
            return (SmallerHeightAs(a) && SmallerWidthAs(a));
        }

        /// <summary>
        /// Exact equality of all six values, Z and Dz included, unlike the placement tests that
        /// read only X and Y.
        /// </summary>
        public bool Same(Area a)
        {
            return ((this.X == a.X) && (this.Y == a.Y) && (this.Z == a.Z) && (this.Dx == a.Dx) && (this.Dy == a.Dy) && (this.Dz == a.Dz));
        }

        /// <summary>
        /// Shared, writable sentinel coordinate for areas taken out of the layout.
        /// </summary>
        public static Single nowhere = -100000;

        /// <summary>
        /// Only the position moves to the sentinel; Dx, Dy and Dz are kept.
        /// </summary>
        public void RestPosition()
        {
            this.X = Area.nowhere;
            this.Y = Area.nowhere;
            this.Z = Area.nowhere;
        }

        /// <summary>
        /// Each InsertEmptyAreaFrom_* helper is called on a placed area lying inside general_area.
        /// It inserts one free strip just before general_area, so successive calls keep their call
        /// order, and the caller removes general_area afterwards. The top strip spans the full
        /// width from general_area.Y down to this.Y. Example: general (0,0,100,100) and this
        /// (20,30,40,10) give (0,0,100,30). Nothing is added when this touches the top edge.
        /// </summary>
        private void InsertEmptyAreaFrom_TOP(Session session, Area general_area, ArrayList empty_areas)
        {
            if (this.Y > general_area.Y)
            {
                Single new_area_dy = (this.Y - general_area.Y);
                Area new_area = new Area(session,
                    general_area.X, general_area.Y, general_area.Z,
                    general_area.Dx, new_area_dy, general_area.Dz);
                empty_areas.Insert(empty_areas.IndexOf(general_area), new_area);
            }
        }

        /// <summary>
        /// Full-width strip from this area's bottom edge to general_area's bottom edge; the example
        /// above gives (0,40,100,60).
        /// </summary>
        private void InsertEmptyAreaFrom_BOTTOM(Session session, Area general_area, ArrayList empty_areas)
        {
            if ((this.Y + this.Dy) < (general_area.Y + general_area.Dy))
            {
                Single new_area_dy = general_area.Y + general_area.Dy - (this.Y + this.Dy);
                Area new_area = new Area(session,
                    general_area.X, this.Y + this.Dy, general_area.Z,
                    general_area.Dx, new_area_dy, general_area.Dz);
                empty_areas.Insert(empty_areas.IndexOf(general_area), new_area);
            }
        }

        /// <summary>
        /// Side strips cover only this area's own Y band, because the top and bottom strips already
        /// take the full width; the example gives (0,30,20,10). The four strips together tile
        /// general_area minus this area without overlap, and all of them take general_area's Z and
        /// Dz.
        /// </summary>
        private void InsertEmptyAreaFrom_LEFT(Session session, Area general_area, ArrayList empty_areas)
        {
            if (this.X > general_area.X)
            {
                Single new_area_dx = (this.X - general_area.X);
                Area new_area = new Area(session,
                    general_area.X, this.Y, general_area.Z,
                    new_area_dx, this.Dy, general_area.Dz);
                empty_areas.Insert(empty_areas.IndexOf(general_area), new_area);
            }
        }

        /// <summary>
        /// Starts at this area's right edge; the example gives (60,30,40,10).
        /// </summary>
        private void InsertEmptyAreaFrom_RIGHT(Session session, Area general_area, ArrayList empty_areas)
        {
            if ((this.X + this.Dx) < (general_area.X + general_area.Dx))
            {
                Single new_area_dx = general_area.X + general_area.Dx - (this.X + this.Dx);
                Area new_area = new Area(session,
                    this.X + this.Dx, this.Y, general_area.Z,
                    new_area_dx, this.Dy, general_area.Dz);
                empty_areas.Insert(empty_areas.IndexOf(general_area), new_area);
            }
        }

        /// <summary>
        /// Returns the free rectangles left in this container after subtracting areas, processed in
        /// list order. Each area is matched against the first free rectangle it equals, which is
        /// dropped, or lies inside, which is replaced by its strips. An area that straddles several
        /// free rectangles or lies outside matches none and is ignored. Strip shapes do not depend
        /// on the direction; build_dir only orders them so the strip at the build start comes
        /// first. With an empty areas list the result is the single area built from this container.
        /// </summary>
        public ArrayList GetEmptyAreas(Session session, ArrayList areas, Area_Build_Dir build_dir)
        {
            ArrayList empty_areas = new ArrayList();
            // The working list starts from a new Area built from this one, so removals act on that
            // object.
            Area new_area = new Area(session, (Area)this), area;
            empty_areas.Add(new_area);
            for (IEnumerator sorted_areas = areas.GetEnumerator(); sorted_areas.MoveNext(); )
            {
                area = (Area)sorted_areas.Current;
                // At most one free rectangle is handled per area, because both branches leave the
                // loop.
                foreach (Area empty_area in empty_areas)
                {
                    if (area.Same(empty_area))
                    {
                        empty_areas.Remove(empty_area);
                        // Leaving the foreach at once matters: the list was just changed, and
                        // advancing an ArrayList enumerator after a change throws
                        // InvalidOperationException.
                        break;
                    }
                    else if (area.ContainIn(empty_area))
                    {
                        // A build_dir value not listed adds no strips, yet the free rectangle is
                        // still removed below.
                        switch (build_dir)
                        {
                            case Area_Build_Dir.From_Top:
                                area.InsertEmptyAreaFrom_TOP(session, empty_area, empty_areas);
                                area.InsertEmptyAreaFrom_LEFT(session, empty_area, empty_areas);
                                area.InsertEmptyAreaFrom_RIGHT(session, empty_area, empty_areas);
                                area.InsertEmptyAreaFrom_BOTTOM(session, empty_area, empty_areas);
                                break;
                            case Area_Build_Dir.From_Left:
                                area.InsertEmptyAreaFrom_LEFT(session, empty_area, empty_areas);
                                area.InsertEmptyAreaFrom_TOP(session, empty_area, empty_areas);
                                area.InsertEmptyAreaFrom_BOTTOM(session, empty_area, empty_areas);
                                area.InsertEmptyAreaFrom_RIGHT(session, empty_area, empty_areas);
                                break;
                            case Area_Build_Dir.From_Right:
                                area.InsertEmptyAreaFrom_RIGHT(session, empty_area, empty_areas);
                                area.InsertEmptyAreaFrom_TOP(session, empty_area, empty_areas);
                                area.InsertEmptyAreaFrom_BOTTOM(session, empty_area, empty_areas);
                                area.InsertEmptyAreaFrom_LEFT(session, empty_area, empty_areas);
                                break;
                            case Area_Build_Dir.From_Bottom:
                                area.InsertEmptyAreaFrom_BOTTOM(session, empty_area, empty_areas);
                                area.InsertEmptyAreaFrom_LEFT(session, empty_area, empty_areas);
                                area.InsertEmptyAreaFrom_RIGHT(session, empty_area, empty_areas);
                                area.InsertEmptyAreaFrom_TOP(session, empty_area, empty_areas);
                                break;
                        }
                        // Removing general_area after the inserts leaves its strips in its former
                        // place in the list.
                        empty_areas.Remove(empty_area);
                        break;
                    }
                }
            }
            return empty_areas;
        }

        /// <summary>
        /// Works like GetEmptyAreas but subtracts only set_a, the area placed just before, and
        /// keeps only the two strips that lie after it in build order. These are right then bottom
        /// for From_Top, bottom then right for From_Left, bottom then left for From_Right, and
        /// right then top for From_Bottom. With set_a null or outside this container, the whole
        /// container comes back as one area. When set_a equals the container, the list comes back
        /// empty.
        /// </summary>
        public ArrayList GetNextEmptyAreas(Session session, Area set_a, Area_Build_Dir build_dir)
        {
            ArrayList empty_areas = new ArrayList();
            Area new_area = new Area(session, (Area)this);
            empty_areas.Add(new_area);
            if (set_a != null)
            {
                // The list holds one element, so the body runs at most once; the break after the
                // change keeps the list from being enumerated further.
                foreach (Area empty_area in empty_areas)
                {
                    if (set_a.Same(empty_area))
                    {
                        empty_areas.Remove(empty_area);
                        break;
                    }
                    else if (set_a.ContainIn(empty_area))
                    {
                        switch (build_dir)
                        {
                            case Area_Build_Dir.From_Top:
                                {
                                    set_a.InsertEmptyAreaFrom_RIGHT(session, empty_area, empty_areas);
                                    set_a.InsertEmptyAreaFrom_BOTTOM(session, empty_area, empty_areas);
                                    break;
                                }
                            case Area_Build_Dir.From_Left:
                                {
                                    set_a.InsertEmptyAreaFrom_BOTTOM(session, empty_area, empty_areas);
                                    set_a.InsertEmptyAreaFrom_RIGHT(session, empty_area, empty_areas);
                                    break;
                                }
                            case Area_Build_Dir.From_Right:
                                {
                                    set_a.InsertEmptyAreaFrom_BOTTOM(session, empty_area, empty_areas);
                                    set_a.InsertEmptyAreaFrom_LEFT(session, empty_area, empty_areas);
                                    break;
                                }
                            case Area_Build_Dir.From_Bottom:
                                {
                                    set_a.InsertEmptyAreaFrom_RIGHT(session, empty_area, empty_areas);
                                    set_a.InsertEmptyAreaFrom_TOP(session, empty_area, empty_areas);
                                    break;
                                }
                        }
                        empty_areas.Remove(empty_area);
                        break;
                    }
                }
            }
            return empty_areas;
        }



        /// <summary>
        /// Moves this module onto the first free area, in list order, that is at least as large in
        /// both dimensions and lines up with container a. From_Top and From_Bottom accept a free
        /// area that starts at a's left edge or has exactly this height; with width_exact they also
        /// need an equal width. From_Left and From_Right apply the same rule with the axes swapped.
        /// Only X and Y change. Example for From_Top: a 30x20 module, a.X=0 and free area
        /// (0,40,100,60) put the module at (0,40).
        /// </summary>
        private Boolean SetNextAreaFromOptimumAreaList(Area a, ArrayList optimum_areas, Area_Build_Dir build_dir, Boolean width_exact)
        {
            Boolean positioned = false;
            foreach (Area optimum_area in optimum_areas)
            {
                if (this.SmallerWidthAndHeightAs(optimum_area))
                {
                    positioned = false;
                    switch (build_dir)
                    {
                        case Area_Build_Dir.From_Top:
                            {
                                positioned = ((optimum_area.X == a.X)
                                                || (optimum_area.Dy == this.Dy));
                                if (positioned)
                                    if (width_exact)
                                        positioned = (optimum_area.Dx == this.Dx);
                                if (positioned)
                                {
                                    this.X = optimum_area.X;
                                    this.Y = optimum_area.Y;
                                    return (true);
                                }
                                break;
                            }
                        case Area_Build_Dir.From_Left:
                            {
                                positioned = ((optimum_area.Y == a.Y)
                                                || (optimum_area.Dx == this.Dx));
                                if (positioned)
                                    if (width_exact)
                                        positioned = (optimum_area.Dy == this.Dy);
                                if (positioned)
                                {
                                    this.X = optimum_area.X;
                                    this.Y = optimum_area.Y;
                                    return (true);
                                }
                                break;
                            }
                        case Area_Build_Dir.From_Bottom:
                            {
                                positioned = ((optimum_area.X == a.X)
                                                || (optimum_area.Dy == this.Dy));
                                if (positioned)
                                    if (width_exact)
                                        positioned = (optimum_area.Dx == this.Dx);
                                if (positioned)
                                {
                                    this.X = optimum_area.X;
                                    // Aligns the bottom edges; in the example above From_Bottom
                                    // gives Y = 40 + 60 - 20 = 80.
                                    this.Y = optimum_area.Y + optimum_area.Dy - this.Dy;
                                    return (true);
                                }
                                break;
                            }
                        case Area_Build_Dir.From_Right:
                            {
                                positioned = ((optimum_area.Y == a.Y)
                                                || (optimum_area.Dx == this.Dx));
                                if (positioned)
                                    if (width_exact)
                                        positioned = (optimum_area.Dy == this.Dy);
                                if (positioned)
                                {
                                    // Aligns the right edges, e.g. a free area at X=60 with Dx=40
                                    // and a module with Dx=30 give X=70.
                                    this.X = optimum_area.X + optimum_area.Dx - this.Dx;
                                    this.Y = optimum_area.Y;
                                    return (true);
                                }
                                break;
                            }
                    }
                }
            }
            // Reached only when no free area qualified, so the result is false and X and Y are
            // unchanged.
            return positioned;
        }

        /// <summary>
        /// Returns the index of the first area that comes strictly after this one in the order of
        /// build_dir, matching the nested comparers (From_Top: greater Y, or equal Y and greater
        /// X). In a list sorted by SortAreas for the same direction, this is where this area
        /// belongs. Areas at the same position do not count. Returns -1 when no area follows,
        /// including for an empty list.
        /// </summary>
        public int GetNextAreaIndexFromAreas(ArrayList module_areas, Area_Build_Dir build_dir)
        {
            Int32 count = module_areas.Count;
            for (int i = 0; i < count; i++)
            {
                Area selected_area = (Area)module_areas[i];
                switch (build_dir)
                {
                    case Area_Build_Dir.From_Top:
                        {
                            if (selected_area.Y == this.Y && selected_area.X > this.X)
                                return (i);
                            if (selected_area.Y > this.Y)
                                return (i);
                            break;
                        }
                    case Area_Build_Dir.From_Left:
                        {
                            if (selected_area.X == this.X && selected_area.Y > this.Y)
                                return (i);
                            if (selected_area.X > this.X)
                                return (i);
                            break;
                        }
                    case Area_Build_Dir.From_Bottom:
                        {
                            if (selected_area.Y == this.Y && selected_area.X > this.X)
                                return (i);
                            if (selected_area.Y < this.Y)
                                return (i);
                            break;
                        }
                    case Area_Build_Dir.From_Right:
                        {
                            if (selected_area.X == this.X && selected_area.Y > this.Y)
                                return (i);
                            if (selected_area.X < this.X)
                                return (i);
                            break;
                        }
                }
            }
            return (-1);
        }

        /// <summary>
        /// Finds the first area that touches this one exactly on the given side and spans it fully
        /// along that side. For Above, the candidate's bottom edge must equal this.Y and this X
        /// span must lie within the candidate's. Edges are compared with exact float equality, so a
        /// gap or a rounding difference gives -1.
        /// </summary>
        public int GetSpatiallyNextAreaIndexFromAreas(ArrayList module_areas, Area_Spatial_Relation relation)
        {
            Int32 count = module_areas.Count;
            for (int i = 0; i < count; i++)
            {
                Area selected_area = (Area)module_areas[i];
                switch (relation)
                {
                    case Area_Spatial_Relation.Above:
                        {
                            if ((selected_area.Y + selected_area.Dy == this.Y) && (this.ContainWidthIn(selected_area)))
                                return (i);
                            break;
                        }
                    case Area_Spatial_Relation.Below:
                        {
                            if ((selected_area.Y == this.Y + this.Dy) && (this.ContainWidthIn(selected_area)))
                                return (i);
                            break;
                        }
                    case Area_Spatial_Relation.Left:
                        {
                            if ((selected_area.X + selected_area.Dx == this.X) && (this.ContainHeightIn(selected_area)))
                                return (i);
                            break;
                        }
                    case Area_Spatial_Relation.Right:
                        {
                            if ((selected_area.X == this.X + this.Dx) && (this.ContainHeightIn(selected_area)))
                                return (i);
                            break;
                        }
                }
            }
            return (-1);
        }

        /// <summary>
        /// Picks the corner-most area for a border. Top takes the smallest Y, ties to the smallest
        /// X; Left takes the smallest X, ties to the smallest Y. Bottom takes the largest Y+Dy,
        /// ties to the largest X+Dx; Right takes the largest X+Dx, ties to the largest Y+Dy.
        /// Comparisons are strict, so the first of equal candidates wins, and an empty list gives
        /// -1. Example for Top: (X=0,Y=10), (X=5,Y=0), (X=2,Y=0) give index 2.
        /// </summary>
        public static int GetBorderPositionAreaIndexFromAreas(ArrayList module_areas, Area_Border_Position border_positon)
        {
            Int32 count = module_areas.Count;
            // Sentinel bounds: the minimum searches start at 1000000 and the maximum searches at
            // -1000000, so areas lying beyond them are not picked.
            Double x_border = -1000000;
            Double y_border = -1000000;
            Double x = 1000000;
            Double y = 1000000;
            int area_index = -1;
            for (int i = 0; i < count; i++)
            {
                Area selected_area = (Area)module_areas[i];
                switch (border_positon)
                {
                    case Area_Border_Position.Top:
                        {
                            if (selected_area.Y < y)
                            {
                                x = (Double)selected_area.X;
                                y = (Double)selected_area.Y;
                                area_index = i;
                            }
                            else
                                if ((selected_area.Y == y) && (selected_area.X < x))
                                {
                                    x = selected_area.X;
                                    area_index = i;
                                }
                            break;
                        }
                    case Area_Border_Position.Bottom:
                        {
                            if (selected_area.Y + selected_area.Dy > y_border)
                            {
                                x_border = (Double)(selected_area.X + selected_area.Dx);
                                y_border = (Double)(selected_area.Y + selected_area.Dy);
                                area_index = i;
                            }
                            else
                                if (selected_area.Y + selected_area.Dy == y_border)
                                {
                                    if (selected_area.X + selected_area.Dx > x_border)
                                    {
                                        x_border = (Double)(selected_area.X + selected_area.Dx);
                                        area_index = i;
                                    }
                                }
                            break;
                        }
                    case Area_Border_Position.Left:
                        {
                            if (selected_area.X < x)
                            {
                                x = (Double)selected_area.X;
                                y = (Double)selected_area.Y;
                                area_index = i;
                            }
                            else
                                if ((selected_area.X == x) && (selected_area.Y < y))
                                {
                                    y = selected_area.Y;
                                    area_index = i;
                                }
                            break;
                        }
                    case Area_Border_Position.Right:
                        {
                            if (selected_area.X + selected_area.Dx > x_border)
                            {
                                x_border = (Double)(selected_area.X + selected_area.Dx);
                                y_border = (Double)(selected_area.Y + selected_area.Dy);
                                area_index = i;
                            }
                            else
                                if ((selected_area.X + selected_area.Dx == x_border) && (selected_area.Y + selected_area.Dy > y_border))
                                {
                                    y_border = (Double)(selected_area.Y + selected_area.Dy);
                                    area_index = i;
                                }
                            break;
                        }
                }
            }
            return (area_index);
        }


        /// <summary>
        /// Tries the containers in list order. For each one it subtracts all module_areas through
        /// GetEmptyAreas and tries to place this area on the free areas that remain. The first
        /// success stops the search and leaves this area moved. Returns false, with the position
        /// unchanged, when no container has a fitting free area or comp_areas is empty.
        /// </summary>
        public Boolean BuildInOnFirstFreePos(Session session, ArrayList comp_areas, ArrayList module_areas,
            Area_Build_Dir build_dir, Boolean width_exact)
        {
            Boolean positioned = false;
            foreach (Area comp_area in comp_areas)
            {
                ArrayList sorted_empty_areas = comp_area.GetEmptyAreas(session, module_areas, build_dir);

                positioned = this.SetNextAreaFromOptimumAreaList(comp_area, sorted_empty_areas, build_dir, width_exact);

                if (positioned)
                {
                    break;
                }
            }
            return (positioned);
        }

        /// <summary>
        /// Re-lays module_areas in list order, moving each module. Module k takes its free space
        /// from GetNextEmptyAreas relative only to module k-1. If that module lies inside the
        /// container being tried, the space after it in build order is offered. Otherwise the whole
        /// container is offered, but only when module k-1 sorts before it by Cmp. Module 0 always
        /// gets whole containers. last_good receives the index of the first module that could not
        /// be placed, or the count when all were; an empty list yields false and 0.
        /// </summary>
        public static Boolean UpdateModuleAreasInCompAreas(Session session, ArrayList comp_areas, ArrayList module_areas,
            Area_Build_Dir build_dir, ref Int32 last_good, Boolean width_exact)
        {
            Boolean positioned = false;
            Int32 count = module_areas.Count;
            Int32 k;
            for (k = 0; k < count; k++)
            {
                positioned = false;
                Area module_area = (Area)module_areas[k];
                foreach (Area comp_area in comp_areas)
                {
                    Boolean need_optimum_calculation = true;
                    Area last_module_area = null;
                    if (k > 0)
                    {
                        last_module_area = (Area)module_areas[k - 1];
                        if (!last_module_area.ContainIn(comp_area))
                        {
                            need_optimum_calculation = (last_module_area.Cmp(comp_area, build_dir) < 0);
                            // Clearing it makes GetNextEmptyAreas return the whole container.
                            last_module_area = null;
                        }
                    }
                    if (need_optimum_calculation)
                    {
                        ArrayList sorted_empty_areas = comp_area.GetNextEmptyAreas(session, last_module_area, build_dir);
                        // Example for From_Top: container (0,0,100,100), module 0 at (0,0,30,20)
                        // and a 30x20 module 1 give free areas (30,0,70,20) and (0,20,100,80). The
                        // first has an equal height, so module 1 goes to (30,0).
                        positioned = module_area.SetNextAreaFromOptimumAreaList(comp_area, sorted_empty_areas, build_dir, width_exact);
                        if (positioned)
                        {
                            break;
                        }
                    }
                }
                if (!positioned)
                {
                    // Stops at the first failure; later modules keep the positions they had
                    // before.
                    break;
                }
            }
            last_good = (Int32)k;
            return (positioned);
        }

        /// <summary>
        /// Sums container extents along the build axis: widths for From_Left and From_Right,
        /// heights for From_Top and From_Bottom. An empty list gives 0.
        /// </summary>
        public static Single GetCompAreasDim(Session session, ArrayList comp_areas, Area_Build_Dir build_dir)
        {
            Single size = 0;
            foreach (Area comp_area in comp_areas)
            {
                switch (build_dir)
                {
                    case Area_Build_Dir.From_Left:
                    case Area_Build_Dir.From_Right:
                        {
                            size += comp_area.Dx;
                            break;
                        }
                    case Area_Build_Dir.From_Top:
                    case Area_Build_Dir.From_Bottom:
                        {
                            size += comp_area.Dy;
                            break;
                        }
                }
            }
            return (size);
        }

        /// <summary>
        /// Sums the same extent over every free strip left in each container after subtracting
        /// module_areas. Side strips share their Y band, so each adds its height. Example: a
        /// container 100 high with a module at (20,30,40,10) gives From_Top strips of height 30,
        /// 10, 10 and 60, for a total of 110.
        /// </summary>
        public static Single GetFreeAreasDim(Session session, ArrayList comp_areas, ArrayList module_areas,
            Area_Build_Dir build_dir)
        {
            Single size = 0;
            foreach (Area comp_area in comp_areas)
            {
                ArrayList sorted_empty_areas = comp_area.GetEmptyAreas(session, module_areas, build_dir);
                foreach (Area area in sorted_empty_areas)
                {
                    switch (build_dir)
                    {
                        case Area_Build_Dir.From_Left:
                        case Area_Build_Dir.From_Right:
                            {
                                size += area.Dx;
                                break;
                            }
                        case Area_Build_Dir.From_Top:
                        case Area_Build_Dir.From_Bottom:
                            {
                                size += area.Dy;
                                break;
                            }
                    }
                }
            }
            return (size);
        }

        /// <summary>
        /// An equality test, not an ordering: it returns 0 when both lists have the same count and
        /// each pair at the same index is Same, otherwise 1, and never a negative value. Two empty
        /// lists give 0.
        /// </summary>
        public static Int32 CmpAreas(ArrayList areas1, ArrayList areas2)
        {
            Int32 ret = 1;
            if (areas1.Count == areas2.Count)
            {
                ret = 0;
                for (int k = 0; k < areas1.Count; k++)
                {
                    Area a1 = (Area)areas1[k];
                    Area a2 = (Area)areas2[k];
                    if (!(a1.Same(a2)))
                        return (1);
                }
            }
            return (ret);
        }

        /// <summary>
        /// Orders by Y ascending, then X ascending: top rows first, left to right within a row;
        /// equal positions give 0. Both arguments must be Area, since "as" yields null otherwise
        /// and the property access then throws.
        /// </summary>
        [LicenseProvider(typeof(EngineeringElement.elementLicenseProvider))]
        public class AreaComparerFromTop : IComparer
        {
            public AreaComparerFromTop()
            {
                LicenseManager.Validate(typeof(AreaComparerFromTop));
            }

            int IComparer.Compare(Object x, Object y)
            {
                int res = 0;
                Area area_x = x as Area;
                Area area_y = y as Area;
                if (area_x.Y > area_y.Y)
                    res = 1;
                else if (area_x.Y < area_y.Y)
                    res = -1;
                else if (area_x.X > area_y.X)
                    res = 1;
                else if (area_x.X < area_y.X)
                    res = -1;
                return (res);
            }
        }

        /// <summary>
        /// Orders by Y descending so the lowest row comes first, then by X ascending.
        /// </summary>
        [LicenseProvider(typeof(EngineeringElement.elementLicenseProvider))]
        public class AreaComparerFromBottom : IComparer
        {
            public AreaComparerFromBottom()
            {
                LicenseManager.Validate(typeof(AreaComparerFromBottom));
            }

            int IComparer.Compare(Object x, Object y)
            {
                int res = 0;
                Area area_x = x as Area;
                Area area_y = y as Area;
                if (area_x.Y > area_y.Y)
                    res = -1;
                else if (area_x.Y < area_y.Y)
                    res = 1;
                else if (area_x.X > area_y.X)
                    res = 1;
                else if (area_x.X < area_y.X)
                    res = -1;
                return (res);
            }
        }

        /// <summary>
        /// Orders by X ascending, then Y ascending: the leftmost column first, top to bottom.
        /// </summary>
        [LicenseProvider(typeof(EngineeringElement.elementLicenseProvider))]
        public class AreaComparerFromLeft : IComparer
        {
            public AreaComparerFromLeft()
            {
                LicenseManager.Validate(typeof(AreaComparerFromLeft));
            }

            int IComparer.Compare(Object x, Object y)
            {
                int res = 0;
                Area area_x = x as Area;
                Area area_y = y as Area;
                if (area_x.X > area_y.X)
                    res = 1;
                else if (area_x.X < area_y.X)
                    res = -1;
                else if (area_x.Y > area_y.Y)
                    res = 1;
                else if (area_x.Y < area_y.Y)
                    res = -1;
                return (res);
            }
        }

        /// <summary>
        /// Orders by X descending so the rightmost column comes first, then by Y ascending.
        /// </summary>
        [LicenseProvider(typeof(EngineeringElement.elementLicenseProvider))]
        public class AreaComparerFromRight : IComparer
        {
            public AreaComparerFromRight()
            {
                LicenseManager.Validate(typeof(AreaComparerFromRight));
            }

            int IComparer.Compare(Object x, Object y)
            {
                int res = 0;
                Area area_x = x as Area;
                Area area_y = y as Area;
                if (area_x.X > area_y.X)
                    res = -1;
                else if (area_x.X < area_y.X)
                    res = 1;
                else if (area_x.Y > area_y.Y)
                    res = 1;
                else if (area_x.Y < area_y.Y)
                    res = -1;
                return (res);
            }
        }

        /// <summary>
        /// Compares this with a using the comparer for build_dir; the result is negative when this
        /// comes first in that order, and 0 for a direction not listed. Each call creates a new
        /// comparer and so runs its license check.
        /// </summary>
        public int Cmp(Area a, Area_Build_Dir build_dir)
        {
            int ret = 0;

            switch (build_dir)
            {
                case Area_Build_Dir.From_Top:
                    IComparer area_comparer_from_top = new AreaComparerFromTop();
                    ret = area_comparer_from_top.Compare(this, a);
                    break;
                case Area_Build_Dir.From_Bottom:
                    IComparer area_comparer_from_bottom = new AreaComparerFromBottom();
                    ret = area_comparer_from_bottom.Compare(this, a);
                    break;
                case Area_Build_Dir.From_Left:
                    IComparer area_comparer_from_left = new AreaComparerFromLeft();
                    ret = area_comparer_from_left.Compare(this, a);
                    break;
                case Area_Build_Dir.From_Right:
                    IComparer area_comparer_from_right = new AreaComparerFromRight();
                    ret = area_comparer_from_right.Compare(this, a);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Sorts the list in place with the direction's comparer. ArrayList.Sort is not stable, so
        /// areas at equal X and Y may end up in any order. A direction not listed leaves the list
        /// unchanged.
        /// </summary>
        public static void SortAreas(ref ArrayList areas, Area_Build_Dir build_dir)
        {
            switch (build_dir)
            {
                case Area_Build_Dir.From_Top:
                    {
                        IComparer area_comparer_from_top = new AreaComparerFromTop();
                        areas.Sort(area_comparer_from_top);
                        break;
                    }
                case Area_Build_Dir.From_Bottom:
                    {
                        IComparer area_comparer_from_bottom = new AreaComparerFromBottom();
                        areas.Sort(area_comparer_from_bottom);
                        break;
                    }
                case Area_Build_Dir.From_Left:
                    {
                        IComparer area_comparer_from_left = new AreaComparerFromLeft();
                        areas.Sort(area_comparer_from_left);
                        break;
                    }
                case Area_Build_Dir.From_Right:
                    {
                        IComparer area_comparer_from_right = new AreaComparerFromRight();
                        areas.Sort(area_comparer_from_right);
                        break;
                    }
            }
        }
    }
}
