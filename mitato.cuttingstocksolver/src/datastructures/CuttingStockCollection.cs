/*
 * Holds the parts and stock pieces of one job as two plain read-write lists behind
 * ICuttingStockCollection; nothing is checked, and both lists start null.
 */
using System.Collections.Generic;
using mitato.cuttingstocksolver.contracts.datastructures;

namespace mitato.cuttingstocksolver.datastructures
{
    public class CuttingStockCollection : ICuttingStockCollection
    {
        private IList<IPart> partList;
        private IList<IStock> stockList;


        public IList<IPart> PartList
        {
            get { return partList; }
            set { partList = value; }
        }
        
        public IList<IStock> StockList
        {
            get { return stockList; }
            set { stockList = value; }
        }
    }
}
