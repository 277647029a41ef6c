using System;
using System.Collections.Generic;
using mitato.cuttingstocksolver.contracts.datastructures;

namespace mitato.cuttingstocksolverui.contracts
{
    /// <summary>
    /// What a host calls on the cutting-stock control: feed parts and stock, fill the grids,
    /// and listen to its events.
    /// </summary>
    public interface ICuttingStockSolverUi
    {
        List<IPart> PartList { get; }

        void ClearData();

        void PrepareData();

        void AddPart(string typeText, double length, int quantity);

        void AddPart(string typeText, string description, double length, int quantity);

        /// <summary>
        /// The parameter name orderReferece is part of the contract, so renaming it breaks callers
        /// that pass named arguments.
        /// </summary>
        void AddPart(string orderReferece, string listCategory, string typeText, string description, double length, int quantity);

        /// <summary>
        /// leftover and leftoverpercut are separate values; the stock grid shows them in the
        /// Leftover and LeftoverPerCut columns.
        /// </summary>
        void AddStock(string category, string type, double length, double cost, double leftover, double leftoverpercut);

        void AddStock(string orderReference, string listCategory, string category, string type, double length, double cost, double leftover, double leftoverpercut);

        void Solve(ICuttingStockCollection cuttingStockCollection);

        void SetListCategory(IEnumerable<string[]> listCategories);

        event Action<string> RefreshData;

        event Action<string> RefreshStock;

        event Action Started;

        event Action Ended;

        event Action<IEnumerable<ICuttingStockResult>> Result;
    }
}
