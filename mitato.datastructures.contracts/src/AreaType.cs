namespace mitato.datastructures.contracts
{
    /// <summary>
    /// Unknown is listed first, so it is the value 0 and the default of an unset AreaType.
    /// The consumers know only points, lines, rectangles, insert points and axes, so the other
    /// names are aliases: every rectangle-shaped area is Area, and the areas given only a width
    /// (height 0) are lines.
    /// </summary>
    public enum AreaType
    {
        Unknown, Point, Circle, Line, Area, InsertPoint, XAxis,
        Rectangle = Area, Insert = InsertPoint,
        Bounds = Area, DeviceArea = Area, MountingArea = Area, Installation = Area, Undefined = Area,
        Exclude = Area, RemovableDevice = Area,
        Module = Line, Vertical = Line
    }
}
