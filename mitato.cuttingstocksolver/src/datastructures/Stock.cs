using System;
using mitato.cuttingstocksolver.contracts.datastructures;

namespace mitato.cuttingstocksolver.datastructures
{
    /// <summary>
    /// Represents a stock item that can generate one or more cuttings.
    /// </summary>
    public class Stock : IStock
    {
        /// <summary>
        /// Gets of sets the amount of available material.
        /// </summary>
        public double Length { get; set; }

        /// <summary>
        /// Gets or sets the net cost for each unit of length (used when solving a <see cref="contracts.CuttingStockOptimizationType.minCost"/> problem).
        /// </summary>
        public double Cost { get; set; }

        /// <summary>
        /// Gets or sets an additional prefix used to identify the stock type. When building the final result <see cref="ICuttingStockResult"/>, the ones with the same Type will be collected together in the same sorting.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets a generic id to identify this stock piece.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or set a optional tag to pass to the final <see cref="ICuttingStockResult"/> sorted <see cref="ICuttingSort.Cutting"/> and <see cref="ICuttingSort.AssignedStock"/> objects.
        /// </summary>
        public string OrderReference { get; set; }

        /// <summary>
        /// Gets or sets an optional key used to identify stock piece used in a specific category.
        /// Useful when passing the result to specific machinery.
        /// </summary>
        public string ListCategory { get; set; }

    }
}
