using System.Collections.Generic;

namespace mitato.cuttingstocksolver.contracts.datastructures
{
    /// <summary>
    /// The patterns of one solved case, their total cost and the stock type.
    /// </summary>
    public interface ICuttingStockResult
    {
        List<IPattern> PatternList { get; set; }
        double Cost { get; set; }
        string Type { get; set; }
    }
}
