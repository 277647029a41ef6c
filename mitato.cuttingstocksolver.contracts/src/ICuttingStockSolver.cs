using System;
using mitato.cuttingstocksolver.contracts.datastructures;

namespace mitato.cuttingstocksolver.contracts
{
    /// <summary>
    /// Solves one case; the result comes through the Result event.
    /// </summary>
    public interface ICuttingStockSolver
    {
        void Solve(ICuttingStockCollection cuttingStockCollection);

        event Action<ICuttingStockResult> Result;
    }
}
