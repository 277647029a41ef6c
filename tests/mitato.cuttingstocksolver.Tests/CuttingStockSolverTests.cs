using System.Collections.Generic;
using System.Linq;
using mitato.cuttingstocksolver.algorithm;
using mitato.cuttingstocksolver.contracts.datastructures;
using mitato.cuttingstocksolver.datastructures;
using Xunit;

namespace mitato.cuttingstocksolver.Tests
{
    public class CuttingStockSolverTests
    {
        // Solves one case as the cutting-stock control does and returns the single result.
        static ICuttingStockResult Solve(double[][] parts, double[][] stocks)
        {
            var collection = new CuttingStockCollection
            {
                PartList = parts.Select((p, i) => (IPart)new Part { Id = "p" + i, Type = "Bar", Length = p[0], Quantity = (int)p[1] }).ToList(),
                StockList = stocks.Select((s, i) => (IStock)new Stock { Id = "s" + i, Type = "Bar", Length = s[0], Cost = s[1] }).ToList()
            };
            var results = new List<ICuttingStockResult>();
            var solver = new CuttingStockSolver();
            solver.Result += r => results.Add(r);
            solver.Solve(collection);
            return Assert.Single(results);
        }

        static double Cut(ICuttingStockResult result, double length) =>
            result.PatternList.Sum(p => p.StockNeeded * p.Parts.Where(o => o.PartsLength == length).Sum(o => o.NumberCutFromEachStockPiece));

        [Fact]
        public void SolvesOrderOfSeveralLengthsOverSeveralStocks()
        {
            var result = Solve(new[] { new[] { 2500.0, 3 }, new[] { 1200.0, 4 }, new[] { 800.0, 5 } },
                               new[] { new[] { 6000.0, 60 }, new[] { 4000.0, 42 } });

            Assert.Equal(3, Cut(result, 2500));
            Assert.Equal(4, Cut(result, 1200));
            Assert.Equal(5, Cut(result, 800));
            foreach (var pattern in result.PatternList)
            {
                var used = pattern.Parts.Sum(o => o.PartsLength * o.NumberCutFromEachStockPiece);
                Assert.True(pattern.StockNeeded > 0);
                Assert.True(used <= pattern.StockLength);
                Assert.Equal(pattern.StockLength - used, pattern.Waste);
            }
            Assert.Equal(3, result.PatternList.Sum(p => p.StockNeeded));
            Assert.Equal(180, result.Cost);
        }

        [Fact]
        public void MissingPiecesGoOnTheStockWithLeastWaste()
        {
            // The rounded plan makes 9 of 1000 and 4 of 700; after trimming, one 1000 and three
            // 700 are missing and are put on the shorter bars.
            var result = Solve(new[] { new[] { 1000.0, 7 }, new[] { 700.0, 3 } },
                               new[] { new[] { 3000.0, 30 }, new[] { 2000.0, 21 } });

            Assert.Equal(7, Cut(result, 1000));
            Assert.Equal(3, Cut(result, 700));
            Assert.Equal(new[] { 3000.0, 2000, 2000 }, result.PatternList.Select(p => p.StockLength));
            Assert.Equal(new[] { 0.0, 300, 600 }, result.PatternList.Select(p => p.Waste));
            Assert.Equal(102, result.Cost);
        }

        [Fact]
        public void PartLongerThanFirstStockIsPlannedOnAStockThatHoldsIt()
        {
            // 2500 fits only the second stock; each 3000 bar then also takes one 500.
            var result = Solve(new[] { new[] { 2500.0, 2 }, new[] { 500.0, 4 } },
                               new[] { new[] { 1000.0, 10 }, new[] { 3000.0, 30 } });

            Assert.Equal(new[] { 3000.0, 1000 }, result.PatternList.Select(p => p.StockLength));
            Assert.Equal(new[] { 2.0, 1 }, result.PatternList.Select(p => p.StockNeeded));
            Assert.Equal(70, result.Cost);
        }

        [Fact]
        public void MissingPieceThatFitsOnlyTheLongerStockAddsNoEmptyBarOfTheShorter()
        {
            var result = Solve(new[] { new[] { 1500.0, 1 } }, new[] { new[] { 3000.0, 30 }, new[] { 1000.0, 10 } });

            Assert.Equal(new[] { 3000.0 }, result.PatternList.Select(p => p.StockLength));
            Assert.Equal(30, result.Cost);
        }

        [Fact]
        public void IntegerSearchKeepsCheapestFeasiblePlan()
        {
            // Pattern 1 cuts two of part 2 (needed twice) on 3 bars, pattern 2 one of part 1 on 1 bar:
            // two bars of pattern 1 can go.
            var data = new TCaseRec
            {
                NPart = 2, NSource = 1,
                StockLengths = new double[] { 0, 1000 }, StockCost = new double[] { 0, 10 }, StockUsed = new int[2], StockOrigLoc = new int[2],
                Partlengths = new double[] { 0, 1000, 500 }, PartQty = new[] { 0, 1, 2 },
                StockusedByPattern = new double[] { 0, 3, 1 }, IStockUsedByPattern = new[] { 0, 3, 1 },
                A = new int[3, 3], C1 = new double[] { 0, 10, 10 }, totparts = new int[3]
            };
            data.A[1, 2] = 2;
            data.A[2, 1] = 1;
            var solver = new CuttingStockSolver();

            Assert.True(solver.FindIntegerSolution(data, 1));

            Assert.Equal(20, solver.MinCost);
            Assert.Equal(new[] { 1, 1 }, solver.BestCaseData.IStockUsedByPattern.Skip(1));
        }
    }
}
