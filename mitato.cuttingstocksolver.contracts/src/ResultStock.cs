namespace mitato.cuttingstocksolver.contracts
{
    /// <summary>
    /// A stock kind while the result is built.
    /// </summary>
    public class ResultStock
    {
        public string Id { get; set; }
        public string Type { get; set; }
        public double Length { get; set; }
        public double Cost { get; set; }
    }
}
