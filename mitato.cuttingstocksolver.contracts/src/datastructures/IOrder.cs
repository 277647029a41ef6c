namespace mitato.cuttingstocksolver.contracts.datastructures
{
    /// <summary>
    /// One part length within a pattern and how many of it are cut from each stock piece.
    /// </summary>
    public interface IOrder
    {
        double PartsLength { get; set; }
        int NumberCutFromEachStockPiece { get; set; }
    }
}
