namespace mitato.datastructures.contracts
{
    /// <summary>
    /// Mutable pair with settable items; shadows System.Tuple where this namespace is imported
    /// inside a namespace block.
    /// </summary>
    public class Tuple<T1, T2>
    {
        public T1 Item1 { get; set; }
        public T2 Item2 { get; set; }
    }

    /// <summary>
    /// Mutable triple with settable items, like the pair above.
    /// </summary>
    public class Tuple<T1, T2, T3>
    {
        public T1 Item1 { get; set; }
        public T2 Item2 { get; set; }
        public T3 Item3 { get; set; }
    }
}
