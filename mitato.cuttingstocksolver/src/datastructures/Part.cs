using mitato.cuttingstocksolver.contracts.datastructures;

namespace mitato.cuttingstocksolver.datastructures
{
    /// <summary>
    /// One ordered part length and how many of it are needed.
    /// </summary>
    public class Part : IPart
    {
        public string Id { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
        public string OrderReference { get; set; }
        public string ListCategory { get; set; }
        public double Length { get; set; }
        public int Quantity { get; set; }
    }
}
