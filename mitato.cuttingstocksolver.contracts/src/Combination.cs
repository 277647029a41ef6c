using System.Collections.Generic;

namespace mitato.cuttingstocksolver.contracts
{
    /// <summary>
    /// A subset of missing parts and their summed length.
    /// </summary>
    public class Combination
    {
        public string Id { get; set; }
        public List<ResultPart> Parts { get; set; }
        public double Length { get; set; }
    }
}
