using System.Collections.Generic;

namespace mitato.cuttingstocksolver.contracts.datastructures
{
    /// <summary>
    /// One case to solve: the parts and the stock kinds to cut them from.
    /// </summary>
    public interface ICuttingStockCollection
    {
        IList<IPart> PartList { get; set; }
        IList<IStock> StockList { get; set; }
    }
}
