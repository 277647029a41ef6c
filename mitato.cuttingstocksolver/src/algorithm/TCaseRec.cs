/*
 * Carries one cutting-stock case into and out of the solver in arrays indexed from 1; the solver
 * fills C1, A, StockusedByPattern and StockUsed.
 */
namespace mitato.cuttingstocksolver.algorithm
{
	public class TCaseRec {
		public int NPart;
		public int NSource;
		public bool Verbose;
		public bool Fractional;

		public double[] StockLengths;
		public double[] StockCost;
		public int[] StockUsed;
		public int[] StockOrigLoc;
		public double[] Partlengths;
		
		public int[] PartQty;
		public int[] totparts;

		public double[] StockusedByPattern;
		public int[] IStockUsedByPattern;
		public int[,] A;
		public double[] C1;
	}
}
