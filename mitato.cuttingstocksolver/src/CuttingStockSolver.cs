/*
 * Solves a one-dimensional cutting-stock order. It copies the stock and part lists into a case
 * record with 1-based arrays, lets UDelayedColumnGeneration compute fractional bar counts per
 * pattern, rounds them up, and then lowers them one bar at a time while every required quantity is
 * still covered, keeping the cheapest such plan in MinCost and BestCaseData. The resulting
 * patterns are then adjusted in order: bars that overproduce a part are removed, the missing
 * pieces are packed onto new one-bar patterns, and orders of equal length are merged. Cost is then
 * recomputed from the cheapest stock of each bar length, and the result is delivered by raising
 * the Result event rather than by a return value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mitato.cuttingstocksolver.algorithm;
using mitato.cuttingstocksolver.contracts;
using mitato.cuttingstocksolver.contracts.datastructures;
using mitato.cuttingstocksolver.datastructures;

namespace mitato.cuttingstocksolver
{
    using mitato.datastructures.contracts;

    /// <summary>
    /// Holds the integer-search state in public fields, so a single instance runs one Solve at a
    /// time, and that state carries over into later Solve calls on the same instance.
    /// </summary>
    public class CuttingStockSolver : ICuttingStockSolver
    {

        /// <summary>
        /// Bound on plan cost for the search: a covering plan is recorded only when its cost is
        /// strictly below this, and the value is then lowered to that cost. If no covering plan
        /// costs less than 1000000, BestCaseData stays null.
        /// </summary>
        public double MinCost = 1000000;
        /// <summary>
        /// Raised once at the end of each Solve with the transformed result; Solve calls Invoke on
        /// it directly.
        /// </summary>
        public event Action<ICuttingStockResult> Result;
        /// <summary>
        /// Copy of the cheapest covering plan found by FindIntegerSolution; Solve takes its
        /// IStockUsedByPattern as the final bar counts.
        /// </summary>
        public TCaseRec BestCaseData;

        public CuttingStockSolver()
        {


        }

        public void Solve(ICuttingStockCollection cuttingStockCollection)
        {
            // Every array gets one extra slot because all loops run from 1 to NSource or NPart and
            // index 0 is left unused; A is indexed as A[pattern, part], with one pattern slot per
            // part.
            TCaseRec data = new TCaseRec();
            data.NSource = cuttingStockCollection.StockList.Count;
            data.NPart = cuttingStockCollection.PartList.Count;

            data.StockLengths = new double[data.NSource + 1];
            data.StockOrigLoc = new int[data.NSource + 1];
            data.StockCost = new double[data.NSource + 1];
            data.Partlengths = new double[data.NPart + 1];
            data.PartQty = new int[data.NPart + 1];
            data.A = new int[data.NPart + 1, data.NPart + 1];
            data.StockUsed = new int[data.NSource + 1];
            data.StockusedByPattern = new double[data.NPart + 1];
            data.IStockUsedByPattern = new int[data.NPart + 1];
            data.C1 = new double[data.NPart + 1];
            data.Fractional = false;
            data.Verbose = false;
            data.totparts = new int[data.NPart + 1];


            // Position k in the input list is stored at index k+1, matching the 1-based layout
            // above.
            foreach (var st in cuttingStockCollection.StockList)
            {
                data.StockCost[cuttingStockCollection.StockList.IndexOf(st) + 1] = st.Cost;
                data.StockLengths[cuttingStockCollection.StockList.IndexOf(st) + 1] = st.Length;
            }

            foreach (var pt in cuttingStockCollection.PartList)
            {
                data.Partlengths[cuttingStockCollection.PartList.IndexOf(pt) + 1] = pt.Length;
                data.PartQty[cuttingStockCollection.PartList.IndexOf(pt) + 1] = pt.Quantity;
            }



            // After this call the code reads A, StockusedByPattern and C1 from data, and the
            // per-pattern bar length from UDelayedColumnGeneration.StockLength.
            UDelayedColumnGeneration.Solvecase(data);

            for (int j = 1; j <= data.NPart; j++)
            {
                // Adding 0.999 before truncating rounds fractional bar counts up unless they are
                // within 0.001 above a whole number, e.g. 2.3 becomes 3 but 2.0005 becomes 2, so
                // the starting plan covers demand in all but those near-integer cases.
                data.IStockUsedByPattern[j] = (int)(data.StockusedByPattern[j] + 0.999);
                for (int i = 1; i <= data.NPart; i++)
                {
                    // Negative piece counts are clamped to zero so they cannot reduce totals in
                    // FindIntegerSolution or be reported as cuts.
                    if (data.A[j, i] < 0)
                        data.A[j, i] = 0;
                }
            }

            // Searches for cheaper whole-number bar counts; the cheapest plan found, stored in
            // BestCaseData, gives the bar counts of the patterns below.
            FindIntegerSolution(data, 1);
            if (BestCaseData != null) data.IStockUsedByPattern = BestCaseData.IStockUsedByPattern;

            CuttingStockResult result = new CuttingStockResult();
            result.PatternList = new List<IPattern>();
            for (int j = 1; j <= data.NPart; j++)
            {
                double burnedLength = 0.0;
                // Patterns whose whole-number bar count is not above the solver tolerance are
                // skipped, as are patterns that cut nothing (burnedLength 0).
                if (data.IStockUsedByPattern[j] > UDelayedColumnGeneration.Tolerance)
                {
                    for (int i = 1; i <= data.NPart; i++)
                        burnedLength += data.Partlengths[i] * Convert.ToInt32(data.A[j, i]);
                    if (burnedLength > 0)
                    {
                        Pattern pattern = new Pattern();
                        pattern.Parts = new List<IOrder>();
                        pattern.StockLength = UDelayedColumnGeneration.StockLength[j];
                        pattern.StockNeeded = data.IStockUsedByPattern[j];
                        for (int i = 1; i <= data.NPart; i++)
                        {
                            if (data.A[j, i] > 0)
                                pattern.Parts.Add(new Order()
                                                      {
                                                          NumberCutFromEachStockPiece = data.A[j, i],
                                                          PartsLength = data.Partlengths[i]
                                                      });
                        }
                        // Waste per bar is the bar length minus the used length, e.g. 6000 -
                        // (2×2000 + 1500) = 500.
                        pattern.Waste = UDelayedColumnGeneration.StockLength[j] - burnedLength;
                        result.PatternList.Add(pattern);
                    }
                }

            }

            // Cost uses the solver's C1 per-pattern cost, but ConvertToCuttingStockResult computes
            // its own cost from stock prices and does not read this value.
            double totalcost = 0.0;
            for (int j = 1; j <= data.NPart; j++)
                totalcost += data.C1[j] * data.IStockUsedByPattern[j];
            result.Cost = totalcost;

            ICuttingStockResult finalResult = ResultTransformation(cuttingStockCollection, result);
            Result.Invoke(finalResult);
        }

        /// <summary>
        /// Recursive downward search over bar counts. It first computes totparts[i], the number of
        /// pieces of part i produced across all patterns, and returns false if any part falls short
        /// of PartQty. Otherwise it records the plan when it beats MinCost, then works on a copy
        /// and, for each pattern j whose bar count exceeds totparts[j], tries one bar fewer and
        /// recurses. If the child returns false the bar is restored; if it returns true the
        /// reduction is kept for the remaining j. Because the child recomputes totparts on that
        /// same copy, later checks in the loop see the totals for the counts tried last.
        /// </summary>
        public bool FindIntegerSolution(TCaseRec Casedata, int level)
        {
            bool Result = true;
            for (int j = 1; j <= Casedata.NPart; j++)
                Casedata.totparts[j] = 0;

            for (int j = 1; j <= Casedata.NPart; j++)
                for (int i = 1; i <= Casedata.A.GetUpperBound(0); i++)
                    Casedata.totparts[i] = Casedata.totparts[i] + Casedata.A[j, i] * Casedata.IStockUsedByPattern[j];


            for (int j = 1; j <= Casedata.NPart; j++)
                if (Casedata.totparts[j] < Casedata.PartQty[j])
                {
                    Result = false;
                    return Result;
                }

            // Cost is computed twice; both calls give the same value because Casedata is not
            // changed between them.
            if (FindIntegerSolution_totCost(Casedata) < MinCost)
            {
                MinCost = FindIntegerSolution_totCost(Casedata);
                copydata(Casedata, ref BestCaseData);
            }

            TCaseRec Anotherlevel = new TCaseRec();
            // Children change Anotherlevel, not Casedata, so the caller's counts and totparts stay
            // as they were when control returns to it.
            copydata(Casedata, ref Anotherlevel);
            for (int j = 1; j <= Anotherlevel.NPart; j++)
            {
                if (Anotherlevel.IStockUsedByPattern[j] > Anotherlevel.totparts[j])
                {
                    Anotherlevel.IStockUsedByPattern[j] -= 1;

                    if (!FindIntegerSolution((Anotherlevel), level + 1))
                        Anotherlevel.IStockUsedByPattern[j] +=
                            1;
                }
            }
            return Result;
        }

        /// <summary>
        /// Plan cost is the sum of C1[j] times the bar count of pattern j, e.g. C1 = 2.5 and 4 with
        /// counts 3 and 1 gives 11.5.
        /// </summary>
        public double FindIntegerSolution_totCost(TCaseRec Casedata)
        {
            double Result = 0;
            for (int j = 1; j <= Casedata.NPart; j++)
            {
                Result += Casedata.C1[j] * Casedata.IStockUsedByPattern[j];
            }
            return Result;
        }

        /// <summary>
        /// Builds a new record and assigns it to ToRec, so any record ToRec held before is not
        /// modified. The per-element arrays get their own storage, but StockLengths is assigned the
        /// same array object as fromRec (and only when NSource is at least 1), so the two records
        /// share it.
        /// </summary>
        public void copydata(TCaseRec fromRec, ref TCaseRec ToRec)
        {
            ToRec = new TCaseRec();
            ToRec.NPart = fromRec.NPart;
            ToRec.NSource = fromRec.NSource;
            ToRec.Verbose = fromRec.Verbose;
            ToRec.Fractional = fromRec.Fractional;
            ToRec.StockLengths = new double[ToRec.NSource + 1];
            ToRec.StockCost = new double[ToRec.NSource + 1];
            ToRec.StockUsed = new int[ToRec.NSource + 1];
            ToRec.StockOrigLoc = new int[ToRec.NSource + 1];
            ToRec.Partlengths = new double[ToRec.NPart + 1];
            ToRec.PartQty = new int[ToRec.NPart + 1];
            ToRec.StockusedByPattern = new double[ToRec.NPart + 1];
            ToRec.IStockUsedByPattern = new int[ToRec.NPart + 1];
            ToRec.A = new int[ToRec.NPart + 1, ToRec.NPart + 1];
            ToRec.totparts = new int[ToRec.NPart + 1];
            ToRec.C1 = new double[ToRec.NPart + 1];
            for (int i = 1; i <= ToRec.NSource; i++)
            {
                ToRec.StockLengths = fromRec.StockLengths;
                ToRec.StockCost[i] = fromRec.StockCost[i];
                ToRec.StockUsed[i] = fromRec.StockUsed[i];
                ToRec.StockOrigLoc[i] = fromRec.StockOrigLoc[i];
            }

            for (int i = 1; i <= ToRec.NPart; i++)
            {
                ToRec.Partlengths[i] = fromRec.Partlengths[i];
                ToRec.PartQty[i] = fromRec.PartQty[i];
                ToRec.StockusedByPattern[i] = fromRec.StockusedByPattern[i];

                ToRec.IStockUsedByPattern[i] = fromRec.IStockUsedByPattern[i];
                ToRec.totparts[i] = fromRec.totparts[i];
                ToRec.C1[i] = fromRec.C1[i];
            }

            for (int i = 1; i <= ToRec.NPart; i++)
            {
                for (int j = 1; j <= ToRec.NPart; j++)
                {
                    // Only rows and columns 1..NPart are copied; row and column 0 stay zero, as in
                    // the source layout.
                    ToRec.A[i, j] = fromRec.A[i, j];
                }
            }
        }

        /// <summary>
        /// Recomputes part usage from the solver patterns, then runs the steps in order. Step 1
        /// trims surplus bars, step 2 passes both lists through unchanged, and step 3 appends
        /// patterns for the shortfall. The patterns are then priced and cleaned up. The part and
        /// pattern objects are changed in place along the way.
        /// </summary>
        internal ICuttingStockResult ResultTransformation(ICuttingStockCollection input, CuttingStockResult result)
        {
            List<ResultPart> partList = CreatePartList(input, result);
            List<ResultStock> stockList = CreateStockList(input);
            List<IPattern> patternList = result.PatternList;

            var transformationStep1 = TransformationStep1(partList, patternList);
            var transformationStep2 = TransformationStep2(transformationStep1.Item1, transformationStep1.Item2);
            var transformationStep3 = TransformationStep3(transformationStep2.Item1, transformationStep2.Item2, stockList);
            return ConvertToCuttingStockResult(result, transformationStep3.Item1, stockList, transformationStep3.Item2);
        }

        internal ICuttingStockResult ConvertToCuttingStockResult(CuttingStockResult result, List<ResultPart> partList, List<ResultStock> stockList, List<IPattern> patternList)
        {
            CuttingStockResult returnValue = new CuttingStockResult();
            returnValue.Type = result.Type;
            List<IPattern> unusedPatterns=new List<IPattern>();

            foreach (var pattern in patternList)
            {
                // Price is the cheapest stock whose length equals the bar length exactly; a
                // pattern with no matching stock adds nothing to the cost.
                var stockPirce = GetStockPriceFromLength(pattern.StockLength, stockList);
                returnValue.Cost += stockPirce* pattern.StockNeeded;
                // New patterns from step 3 list one order per piece, so merging by length here
                // turns, say, three 1500 entries into a single order of 3.
                pattern.Parts = SortPartsByQuantity(pattern.Parts);
                if (pattern.StockNeeded == 0)
                    unusedPatterns.Add(pattern);

            }

            // Patterns reduced to zero bars are removed in a second loop, because removing them
            // from patternList inside the foreach over it would throw.
            foreach (var unusedPattern in unusedPatterns)
            {
                patternList.Remove(unusedPattern);
            }

            returnValue.PatternList = patternList;

            return returnValue;
        }

        /// <summary>
        /// Merges orders of equal length into one by summing their per-bar counts, keeping the
        /// first-seen order of lengths and creating new Order objects so the input orders are not
        /// changed. It does not sort: [1200×1, 800×2, 1200×1] becomes [1200×2, 800×2].
        /// </summary>
        internal List<IOrder> SortPartsByQuantity(List<IOrder> parts)
        {
            List<IOrder> returnValue=new List<IOrder>();
            foreach (var part in parts)
            {
                bool found = false;
                foreach (var checkPart in returnValue)
                {
                    if (checkPart.PartsLength == part.PartsLength)
                    {
                        checkPart.NumberCutFromEachStockPiece += part.NumberCutFromEachStockPiece;
                        found = true;
                    }
                }
                if (found)
                    continue;

                returnValue.Add(new Order() { PartsLength = part.PartsLength, NumberCutFromEachStockPiece = part.NumberCutFromEachStockPiece });

            }
            return returnValue;
        }

        /// <summary>
        /// Returns the lowest cost among stocks whose length equals the argument exactly (double
        /// equality), or 0 when none match; double.MaxValue only marks that nothing matched.
        /// </summary>
        internal double GetStockPriceFromLength(double length, List<ResultStock> stockList)
        {
            var returnValue = double.MaxValue;
            foreach (var stock in stockList)
            {
                if(stock.Length!=length)
                    continue;

                if(returnValue>stock.Cost)
                    returnValue=stock.Cost;
            }
            if (returnValue == double.MaxValue)
                return 0;
            return returnValue;
        }

        /// <summary>
        /// For each part made more often than required, this removes one bar at a time from the
        /// patterns that contain it. It lowers the used count of every part on that bar and stops
        /// once used is no longer above required or the pattern has no bar left.
        /// </summary>
        internal static Tuple<List<ResultPart>, List<IPattern>> TransformationStep1(List<ResultPart> partList, List<IPattern> patternList)
        {
            foreach (var part in partList)
            {
                // Parts with no surplus are skipped; surplus here is QuantityUsed minus
                // QuantityRequired.
                if(part.QuantityRequired>=part.QuantityUsed)
                    continue;

                foreach (var pattern in patternList)
                {
                    bool foundpart = false;
                    foreach (var patternpart in pattern.Parts)
                    {
                        if (patternpart.PartsLength == part.Length)
                            foundpart = true;
                    }
                    if (!foundpart)
                        continue;

                    // Whole bars are removed, so a part can drop below its requirement: with a
                    // surplus of 1 and 3 pieces per bar, one removal leaves it 2 short. Other
                    // parts on the same bar drop too, and TransformationStep3 fills any such
                    // shortfall.
                    while (part.QuantityUsed-part.QuantityRequired>0 && pattern.StockNeeded>0)
                    {
                        pattern.StockNeeded -= 1;

                        // Removing one bar lowers every part on it by that pattern's per-bar
                        // count, matched to parts by exact length.
                        foreach (var patternpart in pattern.Parts)
                        {
                            foreach (var resultpart in partList)
                            {
                                if (patternpart.PartsLength != resultpart.Length)
                                    continue;

                                resultpart.QuantityUsed -=patternpart.NumberCutFromEachStockPiece;
                            }
                        }
                    }
                }
            }

            return new Tuple<List<ResultPart>, List<IPattern>>()
                       {
                           Item1 = partList,
                           Item2 = patternList
                       };
        }

        /// <summary>
        /// Returns both lists unchanged, so the pipeline keeps the same shape and partList and
        /// patternList go on to step 3 as they are.
        /// </summary>
        internal static Tuple<List<ResultPart>, List<IPattern>> TransformationStep2(List<ResultPart> partList, List<IPattern> patternList)
        {
            return new Tuple<List<ResultPart>, List<IPattern>>()
            {
                Item1 = partList,
                Item2 = patternList
            };
        }

        /// <summary>
        /// Covers any remaining shortfall with new one-bar patterns. Exhaustive subset packing is
        /// used only when pieces × stocks is at most 12, which means at most 12 pieces and so at
        /// most 2^12 = 4096 subsets. Above that, for example 5 pieces and 3 stocks, it uses greedy
        /// first-fit on the longest stock instead.
        /// </summary>
        internal static Tuple<List<ResultPart>, List<IPattern>> TransformationStep3(List<ResultPart> partList, List<IPattern> patternList, List<ResultStock> stockList)
        {
            List<ResultPart> neededParts = GenerateNeedPartsList(partList);

            if (neededParts.Count * stockList.Count > 12)
            {
                patternList.AddRange(GenerateAlternativePatternList(neededParts, stockList));
            }
            else
            {
                List<Combination> combinations = GenerateCombinationList(neededParts);
                List<PartStockWasteCombination> partStockWasteCombinations = GeneratePartStockWasteCombinationList(combinations, stockList);
                List<IPattern> additionalPatternList = GenerateFinalPatternList(partStockWasteCombinations, neededParts);
                patternList.AddRange(additionalPatternList);
            }

            return new Tuple<List<ResultPart>, List<IPattern>>()
                       {
                           Item1 = partList, 
                           Item2 = patternList
                       };
        }

        /// <summary>
        /// First-fit packing: each pass opens one bar of the longest stock and walks the remaining
        /// pieces in order, taking every piece that still fits. For stock 6000 and pieces 4000,
        /// 3000, 1500, the first bar takes 4000 and 1500 (waste 500) and the second bar takes 3000
        /// (waste 3000).
        /// </summary>
        internal static List<IPattern> GenerateAlternativePatternList(List<ResultPart> neededParts, List<ResultStock> stockList)
        {
            List<IPattern> returnValue = new List<IPattern>();
            while (neededParts.Count>0)
            {
                ResultStock stock = GetStockWithLargestLength(stockList);
                List<ResultPart> partList = new List<ResultPart>();
                double currentLength = stock.Length;
                foreach (var neededPart in neededParts)
                {
                    if(currentLength<neededPart.Length)
                        continue;
                    partList.Add(neededPart);
                    currentLength -= neededPart.Length;
                }

                foreach (var part in partList)
                {
                    neededParts.Remove(part);
                }
                returnValue.Add(new Pattern(){StockLength = stock.Length, StockNeeded = 1, Waste = currentLength, Parts = ConvertResultPartsToIOrder(partList)});
            }
            return returnValue;
        }

        /// <summary>
        /// Returns the first stock of maximum length (ties keep the earlier one), or null for an
        /// empty list.
        /// </summary>
        internal static ResultStock GetStockWithLargestLength(List<ResultStock> stockList)
        {
            ResultStock returnValue=null;
            foreach (var stock in stockList)
            {
                if(returnValue==null)
                    returnValue=stock;

                if(returnValue.Length<stock.Length)
                    returnValue=stock;

            }
            return returnValue;
        }

        /// <summary>
        /// Greedy selection over subset-stock pairs. Each pass takes the pair with least waste,
        /// uses it only if all of its pieces are still needed, and removes the pair either way. For
        /// stock 6000 and pieces 4000, 2000, 1500, it takes {4000, 2000} with waste 0 first; {4000,
        /// 1500} is then rejected, and {1500} with waste 4500 fills the last bar.
        /// </summary>
        internal static List<IPattern> GenerateFinalPatternList(List<PartStockWasteCombination> partStockWasteCombinations, List<ResultPart> neededParts)
        {
            List<IPattern> returnValue = new List<IPattern>();

            while (neededParts.Count>0)
            {
                PartStockWasteCombination combination = GetCombinationWithLeastWaste(partStockWasteCombinations);
                if (CombinationMatchesNeededParts(neededParts, combination))
                {
                    neededParts= RemovePartsFromNeeded(neededParts, combination);

                    returnValue.Add(new Pattern() {StockLength = combination.ResultStock.Length, StockNeeded = 1, Waste = combination.Waste, Parts = ConvertResultPartsToIOrder(combination.Combination.Parts)});
                }
                
                partStockWasteCombinations.Remove(combination);
            }
            return returnValue;
        }

        /// <summary>
        /// Produces one order of count 1 per piece; equal lengths are merged later by
        /// SortPartsByQuantity.
        /// </summary>
        internal static List<IOrder> ConvertResultPartsToIOrder(List<ResultPart> parts)
        {
            List<IOrder> returnValue = new List<IOrder>();
            foreach (var part in parts)
            {
                returnValue.Add(new Order() {PartsLength = part.Length, NumberCutFromEachStockPiece = 1});
            }
            return returnValue;
        }

        /// <summary>
        /// Returns the first pair with minimum waste, so ties go to the earlier subset in
        /// generation order, or null for an empty list.
        /// </summary>
        internal static PartStockWasteCombination GetCombinationWithLeastWaste(List<PartStockWasteCombination> partStockWasteCombinations)
        {
            PartStockWasteCombination returnValue = null;
            foreach (var combination in partStockWasteCombinations)
            {
                if(returnValue==null)
                    returnValue=combination;

                if (returnValue.Waste > combination.Waste)
                    returnValue = combination;
            }
            return returnValue;
        }

        /// <summary>
        /// Works on a copy so neededParts is not changed. Each subset entry must consume a distinct
        /// remaining entry through Contains and Remove, so a subset that reuses an already placed
        /// piece returns false.
        /// </summary>
        internal static bool CombinationMatchesNeededParts(List<ResultPart> neededParts, PartStockWasteCombination combination)
        {
            List<ResultPart> copyedParts = new List<ResultPart>();
            foreach (var neededPart in neededParts)
            {
                copyedParts.Add(neededPart);
            }
            foreach (var partLength in combination.Combination.Parts)
            {
                if (copyedParts.Contains(partLength))
                    copyedParts.Remove(partLength);
                else return false;
            }
            return true;
        }

        /// <summary>
        /// Changes neededParts in place and returns that same list.
        /// </summary>
        internal static List<ResultPart> RemovePartsFromNeeded(List<ResultPart> neededParts, PartStockWasteCombination combination)
        {
            foreach (var neededPart in combination.Combination.Parts)
            {
                neededParts.Remove(neededPart);
            }
            return neededParts;
        }

        /// <summary>
        /// Pairs every non-empty subset with each stock it fits on. The list is built subset by
        /// subset and then stock by stock, and that order decides ties in
        /// GetCombinationWithLeastWaste.
        /// </summary>
        internal static List<PartStockWasteCombination> GeneratePartStockWasteCombinationList(List<Combination> combinations, List<ResultStock> stockList)
        {
            List<PartStockWasteCombination> returnValue = new List<PartStockWasteCombination>();
            foreach (var combination in combinations)
            {
                foreach (var stock in stockList)
                {
                    // A subset longer than a stock is never paired with that stock, so waste is
                    // always zero or more. The empty subset cuts nothing and is paired with none.
                    if (combination.Parts.Count == 0 || stock.Length - combination.Length < 0)
                        continue;
                    returnValue.Add(new PartStockWasteCombination() { Combination = combination, ResultStock = stock, Waste = stock.Length - combination.Length });
                }

            }
            return returnValue;
        }

        /// <summary>
        /// Expands the shortfall into one entry per missing piece, e.g. 5 required and 3 used gives
        /// 2 entries. Each entry carries only id, description, type and length.
        /// </summary>
        internal static List<ResultPart> GenerateNeedPartsList(List<ResultPart> partList)
        {
            List<ResultPart> returnValue = new List<ResultPart>();

            foreach (var part in partList)
            {
                if (part.QuantityRequired > part.QuantityUsed)
                {
                    for (int i = 0; i < (part.QuantityRequired - part.QuantityUsed); i++)
                    {
                        returnValue.Add(new ResultPart()
                        {
                            Id = part.Id,
                            Description = part.Description,
                            Type = part.Type,
                            Length = part.Length
                        });
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Enumerates all 2^n subsets of the needed pieces by bit mask i. GetBinaryArray puts the
        /// lowest bit last, so for n = 3, i = 1 selects only neededParts[2] and i = 6 selects
        /// neededParts[0] and [1]. Mask 0 gives the empty subset with Length 0, which is dropped
        /// when pairing with stocks.
        /// </summary>
        internal static List<Combination> GenerateCombinationList(List<ResultPart> neededParts)
        {
            List<Combination> returnValue = new List<Combination>();

            double count = Math.Pow(2, neededParts.Count);
            List<bool[]> combinations = new List<bool[]>();

            for (int i = 0; i < count; i++)
            {
                combinations.Add(GetBinaryArray(i, neededParts.Count));
            }

            for (int i = 0; i < combinations.Count; i++)
            {
                Combination combination = new Combination()
                {
                    Id = Guid.NewGuid().ToString(),
                    Parts = new List<ResultPart>()
                };

                var binValue = combinations[i];

                for (int k = 0; k < neededParts.Count; k++)
                {
                    if (binValue[k])
                        combination.Parts.Add(neededParts[k]);
                }
                foreach (var part in combination.Parts)
                {
                    combination.Length += part.Length;
                }

                returnValue.Add(combination);
            }

            return returnValue;
        }

        /// <summary>
        /// Writes i in binary into a bool array of size count, lowest bit at the last index. For
        /// example, i = 6 and count = 3 gives [true, true, false]. It returns null when count ≤ 0
        /// and all false when i ≤ 0. i must stay below 2^count to fit in the array.
        /// </summary>
        internal static bool[] GetBinaryArray(int i, int count)
        {
            if (count <= 0)
                return null;
            if (i <= 0)
                return new bool[count];

            bool[] returnValue = new bool[count];
            bool empty = false;
            do
            {
                returnValue[--count] = Convert.ToBoolean(i % 2);
                i = i / 2;
                if (i <= 0)
                    empty = true;
            } while (!empty);

            return returnValue; 

        }

        /// <summary>
        /// Sets QuantityUsed for each part from the solver patterns as per-bar count times bars,
        /// summed over every pattern with an order of that exact length.
        /// </summary>
        internal List<ResultPart> CreatePartList(ICuttingStockCollection input, CuttingStockResult result)
        {
            List<ResultPart> returnValue = new List<ResultPart>();
            foreach (var part in input.PartList)
            {
                returnValue.Add(new ResultPart()
                {
                    Id = part.Id,
                    Description = part.Description,
                    Type = part.Type,
                    Length = part.Length,
                    QuantityRequired = part.Quantity
                });
            }

            foreach (var pattern in result.PatternList)
            {
                foreach (var order in pattern.Parts)
                {
                    foreach (var part in returnValue)
                    {
                        if (part.Length == order.PartsLength)
                            part.QuantityUsed +=
                                (int) (order.NumberCutFromEachStockPiece*pattern.StockNeeded);
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Copies id, type, length and cost of each input stock into a result stock, keeping input
        /// order.
        /// </summary>
        internal List<ResultStock> CreateStockList(ICuttingStockCollection input)
        {
            List<ResultStock> returnValue = new List<ResultStock>();

            foreach (var stock in input.StockList)
            {
                returnValue.Add(new ResultStock()
                {
                    Id = stock.Id,
                    Type = stock.Type,
                    Length = stock.Length,
                    Cost = stock.Cost
                });
            }
            return returnValue;
        }
    }
}
