namespace mitato.cuttingstocksolver.contracts
{
    /// <summary>
    /// A part while the result is built: how many are required and how many the patterns cut.
    /// </summary>
    public class ResultPart
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public string Type { get; set; }
        public double Length { get; set; }
        public int QuantityRequired { get; set; }
        public int QuantityUsed { get; set; }
    }
}
