namespace mitato.cuttingstocksolver.contracts.datastructures
{
    /// <summary>
    /// One ordered part: a length needed Quantity times, with the texts the caller passes through.
    /// </summary>
    public interface IPart
    {
        string Id { get; set; }
        string Type { get; set; }
        string Description { get; set; }
        string OrderReference { get; set; }
        string ListCategory { get; set; }
        double Length { get; set; }
        int Quantity { get; set; }
    }
}
