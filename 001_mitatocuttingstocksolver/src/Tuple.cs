namespace mitato.cuttingstocksolver
{
    /// <summary>
    /// Mutable pair with settable items; shadows System.Tuple inside this namespace.
    /// </summary>
    public class Tuple<T1, T2>
    {
        public T1 Item1 { get; set; }
        public T2 Item2 { get; set; }
    }
}
