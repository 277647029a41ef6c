namespace mitato.datastructures.contracts
{
    /// <summary>
    /// BottomTopLeftRight is first, so it is the value 0 and the default.
    /// The other names are aliases: mounting from below (bottom connection) fills bottom-up,
    /// mounting from above (top connection) fills top-down, and a name without a fill order
    /// takes the default.
    /// </summary>
    public enum MountingDirection
    {
        BottomTopLeftRight, BottomTopRightLeft, TopBottomLeftRight, TopBottomRightLeft,
        LeftRightBottomTop, LeftRightTopBottom, RightLeftBottomTop, RightLeftTopBottom,
        Up = BottomTopLeftRight, Front = BottomTopLeftRight, Forward = BottomTopLeftRight,
        Down = TopBottomLeftRight, Overhead = TopBottomLeftRight, BackSide = TopBottomLeftRight,
        Setup = BottomTopLeftRight, Both = BottomTopLeftRight
    }
}
