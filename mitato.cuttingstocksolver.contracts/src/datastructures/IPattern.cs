using System.Collections.Generic;

namespace mitato.cuttingstocksolver.contracts.datastructures
{
    /// <summary>
    /// One cutting pattern: the stock length, how many bars of it, the parts cut from each bar.
    /// </summary>
    public interface IPattern
    {
        double StockLength { get; set; }
        double StockNeeded { get; set; }
        List<IOrder> Parts { get; set; }
        double Waste { get; set; }
        double Cost { get; set; }
    }
}
