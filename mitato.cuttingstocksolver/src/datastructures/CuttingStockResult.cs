using System;
using System.Collections.Generic;
using mitato.cuttingstocksolver.contracts.datastructures;

namespace mitato.cuttingstocksolver.datastructures
{
    /// <summary>
    /// Results of the optimization layer.
    /// </summary>
    public class CuttingStockResult : ICuttingStockResult
    {
        /// <summary>
        /// A list of <see cref="IPattern"/> objects. These are the cuttings computed by optimization.
        /// </summary>
        public List<IPattern> PatternList { get; set; }

        /// <summary>
        /// For use in multipass of recursive solving of <see cref="contracts.ICuttingStockSolver"/>.
        /// Represents the cumulated cost of all cuttings.
        /// </summary>
        public double Cost { get; set; }

        /// <summary>
        /// For use in multipass of recursive solving of <see cref="contracts.ICuttingStockSolver"/>.
        /// Represents the stock type of all cuttings.
        /// </summary>
        public string Type { get; set; }
    }
}
