namespace mitato.cuttingstocksolver.contracts.datastructures
{
    /// <summary>
    /// One stock kind: a bar length and its cost.
    /// </summary>
    public interface IStock
    {
        double Length { get; set; }
        double Cost { get; set; }
        string Type { get; set; }
        string Id { get; set; }
        string OrderReference { get; set; }
        string ListCategory { get; set; }
    }
}
