/*
 * Mutable record that pairs a combination with a result stock and a waste value.
 */
using mitato.cuttingstocksolver.contracts;

namespace mitato.cuttingstocksolver
{
    class PartStockWasteCombination
    {
        public Combination Combination { get; set; }
        public ResultStock ResultStock { get; set; }
        public double Waste { get; set; }
    }
}
