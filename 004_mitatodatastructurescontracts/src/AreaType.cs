namespace mitato.datastructures.contracts
{
    /// <summary>
    /// Unknown is listed first, so it is the value 0 and the default of an unset AreaType.
    /// </summary>
    public enum AreaType
    {
        Unknown, Point, Circle, Line, Area, InsertPoint
    }
}
