namespace mitato.datastructures.contracts
{
    /// <summary>
    /// BottomTopLeftRight is first, so it is the value 0 and the default.
    /// </summary>
    public enum MountingDirection
    {
        BottomTopLeftRight, BottomTopRightLeft, TopBottomLeftRight, TopBottomRightLeft,
        LeftRightBottomTop, LeftRightTopBottom, RightLeftBottomTop, RightLeftTopBottom
    }
}
