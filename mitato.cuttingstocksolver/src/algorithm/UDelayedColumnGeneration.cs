/*
 * Solves the relaxed cutting-stock problem by revised simplex with delayed column generation.
 * Solvecase copies the case into static fields and builds a starting basis with one part per
 * pattern. It then repeats: duals (Btran), the best new pattern per stock from a
 * dynamic-programming knapsack (entcol, dpknap), and the ratio test with basis-inverse update
 * (ftran, chuzr, upbinv, upsol), for as long as a pattern still lowers cost. All working state
 * lives in static fields, so each step reads what the one before wrote and the steps only make
 * sense in the order Solvecase calls them. Finally optsolc rounds the fractional pattern levels up
 * into whole stock counts, and verbose runs log each step to Memo2.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace mitato.cuttingstocksolver.algorithm
{
	public static class UDelayedColumnGeneration
	{
		/// <summary>
		/// Stock length behind each basic pattern, indexed by basis row; optsolc matches it against
		/// Data.StockLengths.
		/// </summary>
		public static double[] StockLength;

		public static List<String> Memo2 = new List<string>();
		
		/// <summary>
		/// Threshold below which duals, reduced costs and pattern levels count as zero.
		/// </summary>
		public static Double Tolerance = 0.00001;

		public static int IT;
		public static double[] SL; // SOURCELENGTH
		public static double[] SC; // SOURCECOST
		public static double[,] BI; // BASISINVERSE (NPART,NPART)
		public static double[] B; // RIGHTHANDSIDE
		public static double[] AR; // NEWPATTERN
		public static double[] ARINV; // ETA
		public static double[] PI; // DUALSOLUTION
		public static double ZB;
		/// <summary>
		/// Step length from the ratio test: how far the entering pattern's level rises before row
		/// NR's level reaches zero.
		/// </summary>
		public static double RMAX;
		/// <summary>
		/// Negated best margin found by entcol; the main loop runs while it is at or below
		/// -Tolerance.
		/// </summary>
		public static double CMIN;
		/// <summary>
		/// Basis row chosen to leave by chuzr; it stays 0 when no entry of AR is positive.
		/// </summary>
		public static int NR;
		public static int NROW;
		/// <summary>
		/// Cost of the stock the entering pattern is cut from, with SSOURCE as that stock's index.
		/// </summary>
		public static double SCOST;
		public static int SSOURCE;
		public static double[] KA;
		public static int[] STATE;
		public static int[] VARS;
		public static int[] XS; //OPTIMALSOLUTION
		//Dynamic Programming : Knapsack
		public static int[,] NODE;
		public static int[,] D;
		public static double[,] Demand;
		public static double[,] Inv;
		/// <summary>
		/// Knapsack capacity in whole units, taken as the truncated stock length.
		/// </summary>
		public static int RESOURCE;
		public static int NCOL;
		public static int NSTAGE;
		public static int OPTN;
		public static double[] C;
		public static double[,] COST;
		public static double[,] F;
		public static int OPTD;
		public static double OPTF;
		public static char SW;//Delimiter for specifying number of source lengths.."/"
		public static System.IO.Stream fp;
		public static int IERROR;
		public static string ERR_MSG = String.Empty;

		/// <summary>
		/// Case passed to Solvecase; every step reads and writes its arrays.
		/// </summary>
		private static TCaseRec Data;

		/// <summary>
		/// Returns the first stock, in StockLengths order, at least as long as part i, or stock 1
		/// when none is; with stocks 50 and 100, a part of length 70 gets stock 2.
		/// </summary>
		private static int InitSource(int i)
		{
			for (int A = 1; A <= Data.NSource; A++)
				if (Data.Partlengths[i] <= SL[A]) return A;
			return 1;
		}

		public static void Solvecase_inisolc()
		{ //Calculate initial solution
			// Starting basis uses stock 1, or else the first stock that holds part i: pattern i
			// cuts as many of part i as fit. Example: stock 100, part 30 gives 3.
			for (int i = 1; i <= Data.NPart; i++)
			{
				for (int j = 1; j <= Data.NPart; j++)
				{
					if (i == j)
						Data.A[i, j] = (int)(SL[InitSource(i)] / Data.Partlengths[i]);
					else
						Data.A[i, j] = 0;
				}
			}
			// BI starts as the inverse of the diagonal basis, so its diagonal holds 1/count.
			for (int i = 1; i <= Data.NPart; i++)
			{
				for (int j = 1; j <= Data.NPart; j++)
				{
					// A zero count (part longer than every stock) leaves a zero column in BI, so that
					// part stays unserved by the start basis.
					if ((i == j) && (Data.A[j, i] > 0))
						BI[j, i] = (double)(1.0d / Data.A[j, i]);
					else
						BI[j, i] = 0.0d;
				}
			}
			// Each level is demand divided by the count per stock, e.g. 7 parts at 3 per stock
			// give 2.333 stocks; levels stay fractional.
			for (int i = 1; i <= Data.NPart; i++)
			{
				Data.StockusedByPattern[i] = 0.0d;
				for (int j = 1; j <= Data.NPart; j++)
				{
					Data.StockusedByPattern[i] = (double)(Data.StockusedByPattern[i] + BI[j, i] * Data.PartQty[j]);
				}
			}
			// C1 and StockLength record which stock each basic pattern uses; Btran and optsolc
			// read them.
			for (int i = 1; i <= Data.NPart; i++)
			{
				Data.C1[i] = SC[InitSource(i)];
				StockLength[i] = SL[InitSource(i)];
			}

			ZB = 0.0d;
			for (int i = 1; i <= Data.NPart; i++)
				ZB += (Data.C1[i] * Data.StockusedByPattern[i]);
			if (Data.Verbose)
			{
				Memo2.Add(" --- Initial Solution Cutting Patterns ---");
				for (int i = 1; i <= Data.NPart; i++)
				{
					Memo2.Add(String.Format(" PATTERN({0})", i));
					Memo2.Add(String.Format(" Stock Length={0}  Qunatity used={1}", StockLength[i], Data.StockusedByPattern[i]));
					for (int j = 1; j <= Data.NPart; j++)
					{
						if (Data.A[i, j] <= 0) continue;
						Memo2.Add(String.Format(" Order length={0}, Number to cut from each={1}, Total cut={2}", Data.Partlengths[j], Data.A[i, j],
																														   Data.StockusedByPattern[i] * Data.A[i, j]));
					}
				}
				Memo2.Add(String.Format(" COST OF USED STOCK = {0}", ZB));
			}
		}


		/// <summary>
		/// Computes duals PI = C1 times BI, the worth of one more piece of each part in the current
		/// basis; with the diagonal start, cost 10 and 3 per stock give PI 3.333.
		/// </summary>
		public static void Solvecase_Btran()
		{
			for (int i = 1; i <= Data.NPart; i++)
			{
				PI[i] = 0.0d;
				for (int j = 1; j <= Data.NPart; j++)
					PI[i] = (double)(PI[i] + Data.C1[j] * BI[j, i]);
			}
			if (Data.Verbose)
			{
				Memo2.Add("");
				Memo2.Add(string.Concat("********** Iteration # ", IT, " ***********"));

				Memo2.Add(" --- BTRAN : Calculate Dual variables (incremental costs) ---");
				for (int i = 1; i <= Data.NPart; i++)
				{
					Memo2.Add(string.Format("For length {0} Dual cost={1}", Data.Partlengths[i], PI[i]));

				}
			}
		}




		/// <summary>
		/// Solves an unbounded knapsack by backward dynamic programming, one stage per part. It
		/// reads capacity RESOURCE, weights KA and values C, and leaves the best copy count per
		/// part in XS. Choice index i means i-1 copies, and state j means j-1 units already used.
		/// Example: capacity 10, lengths 3 and 4, values 1 and 1.5; 2 copies of 3 plus 1 of 4
		/// (value 3.5) beats the other choices, so XS is 2, 1.
		/// </summary>
		public static void Solvecase_dpknap()
		{
			int i, j, aux1, AUX2, STAGETO, STATETO;
			double DIFF, COST_aux;
			// Local string that only builds the verbose pattern line; the static ERR_MSG is
			// untouched.
			string ERR_MSG;
			//Dynamic Programing solution to Knapsack problem
			NSTAGE = NCOL;
			STATE[1] = 1;

			NODE = new int[Data.NPart + 1, RESOURCE + 2];
			Demand = new double[Data.NPart + 1, RESOURCE + 2];
			Inv = new double[Data.NPart + 1, RESOURCE + 2];
			COST = new double[Data.NPart + 1, RESOURCE + 2];
			F = new double[Data.NPart + 1, RESOURCE + 2];
			D = new int[Data.NPart + 1, RESOURCE + 2];
			for (int index = 1; index <= NSTAGE; index++)
			{
				// From 0 up to floor(RESOURCE/KA) copies fit, hence the +1 count of choices.
				VARS[index] = (int)(RESOURCE / KA[index] + 1.0d);  //# of decision variables(items number mn)
			}
			for (i = 2; i <= NCOL; i++)
			{  //# of states
				STATE[i] = (int)(RESOURCE + 1.0d);  //States (weights 1, 2, 3, ................. RESOURCE)
			}
			for (i = 1; i <= NSTAGE; i++)
			{
				AUX2 = VARS[i];
				for (j = 1; j <= AUX2; j++)
				{
					NODE[i, j] = j;
				}
			}
			for (i = 1; i <= NSTAGE; i++)
			{
				AUX2 = VARS[i];
				for (j = 2; j <= AUX2; j++)
				{
					Demand[i, j] = (double)((j - 1) * KA[i]);
				}
				Demand[i, 1] = 0.0d;
			}
			for (i = 1; i <= NSTAGE; i++)
			{
				AUX2 = VARS[i];
				for (j = 2; j <= AUX2; j++)
				{
					COST[i, j] = (double)((j - 1) * C[i]);
				}
				COST[i, 1] = 0.0d;
			}
			// The last stage has no successor, so its value is the best choice that fits the
			// remaining capacity alone.
			STAGETO = NSTAGE;
			AUX2 = STATE[NSTAGE];
			aux1 = VARS[STAGETO];
			for (j = 1; j <= AUX2; j++)
			{
				F[STAGETO, j] = 0.0d;
				D[STAGETO, j] = 0;
			}
			for (j = 1; j <= AUX2; j++)  //sweeping states
			{
				for (i = 1; i <= aux1; i++) //sweeping variables
				{
					DIFF = RESOURCE - (j - 1);
					if (DIFF >= Demand[STAGETO, i])
					{
						COST_aux = COST[STAGETO, i];
						// The strict comparison keeps D at 0 when no choice beats zero value; the
						// final step maps that to no copies.
						if (F[STAGETO, j] < COST_aux)
						{
							F[STAGETO, j] = COST_aux;
							D[STAGETO, j] = i;
							Inv[STAGETO, j] = DIFF - Demand[STAGETO, i]; //OPTINV(STAGETO, j)
						}
					}
				}
			}
			// The other stages are filled backward, each adding the next stage's best value from
			// the state its choice leads to.
			for (int index = 2; index <= NSTAGE; index++)
			{
				STAGETO = NSTAGE - index + 1;
				int NEXTAGE = STAGETO + 1;
				aux1 = VARS[STAGETO];
				AUX2 = STATE[STAGETO];
				for (j = 1; j <= AUX2; j++)
				{
					F[STAGETO, j] = 0.0d;
					NODE[STAGETO, j] = 0;
					D[STAGETO, j] = 0;
				}
				for (j = 1; j <= AUX2; j++)  //sweeping states
				{
					DIFF = 0;
					for (i = 1; i <= aux1; i++) //sweeping variables
					{
						DIFF = RESOURCE - (j - 1);  //DIFF=new state
						if (DIFF >= Demand[STAGETO, i])//cond. validadora
						{
							DIFF -= Demand[STAGETO, i];
							// Maps the capacity left after this choice back to a state index (used
							// units plus one) at the next stage.
							STATETO = (int)Math.Round(RESOURCE - DIFF + 1.0d, 0);
							COST_aux = COST[STAGETO, i] + F[NEXTAGE, STATETO];
							if (F[STAGETO, j] < COST_aux)
							{
								F[STAGETO, j] = COST_aux;
								D[STAGETO, j] = i;
								NODE[STAGETO, j] = STATETO;
								DIFF = Inv[NEXTAGE, STATETO];
							}
						}
					}
					Inv[STAGETO, j] = DIFF;
				}
			}
			// Backtracks from stage 1's single state, following NODE to the state each later stage
			// is entered in.
			OPTF = F[1, 1];
			OPTN = 1;
			OPTD = D[1, 1];
			XS[1] = OPTD;
			AUX2 = NODE[1, OPTN];
			for (i = 2; i <= NSTAGE; i++)
			{
				XS[i] = D[i, AUX2];
				AUX2 = NODE[i, AUX2];
			}
			// Turns choice indices into counts: index i means i-1 copies, and 0 also means none.
			for (i = 1; i <= NSTAGE; i++)
			{
				if (XS[i] <= 1)
					XS[i] = 0;
				else
					XS[i] = XS[i] - 1;
			}
			if (Data.Verbose)
			{
				Memo2.Add("");
				Memo2.Add(" ---  DPKNAP : Solve Knapsack Problem  ---");
				Memo2.Add("     Optimal pattern to add ");
				ERR_MSG = "";
				for (j = 1; j <= Data.NPart; j++)
				{
					if (XS[j] <= 0) continue;
					for (i = 1; i <= XS[j]; i++)
					{
						ERR_MSG += String.Format("{0}, ", Data.Partlengths[j]);
					}
				}
				Memo2.Add(ERR_MSG);
				Memo2.Add("");
			}
		}




		/// <summary>
		/// Chooses the entering pattern. For each stock it runs dpknap with the duals as values and
		/// keeps the pattern whose dual value minus stock cost is largest and positive. That
		/// pattern is left in XS along with SSOURCE and SCOST, and CMIN is set to minus that
		/// margin.
		/// </summary>
		public static void Solvecase_entcol()
		{
			int i;
			int j;
			int A;
			int[] S = new int[Data.NPart + 1]; //To control optimum solution for each source
			{double CMINIMA, dummy1;
				string s1 = "";

				for (i = 1; i <= Data.NPart; i++) // Control control to first pattern LP problem
				{
					XS[i] = 0;
				}
				// A dual below -Tolerance ends the method early: that part gets -1 in XS, SSOURCE
				// becomes the last stock long enough for it, SCOST is 0 and CMIN keeps its earlier
				// value.
				for (i = 1; i <= Data.NPart; i++)
				{
					if (PI[i] >= -Tolerance) continue;

					// We can try the new pattern for this i profile.

					XS[i] = -1;
					SCOST = 0;
					for (A = 1; A <= Data.NSource; A++)
					{
						if (Data.Partlengths[i] <= SL[A]) SSOURCE = A;
					}

					if (Data.Verbose)
					{
						Memo2.Add("");
						Memo2.Add("---  ENTCOL : Generate Entering Pattern  ---");
						for (A = 1; A <= Data.NPart; A++)
						{
							if (XS[A] <= 0) continue;
							for (int c = 1; c <= XS[A]; c++)
							{
								s1 += String.Format("{0}, ", Data.Partlengths[A]);
							}
						}
						Memo2.Add(s1);
						Memo2.Add("");
					}
					return;
				}
				//Since we can not exit at this point, we have to try all stock 
				//sizes to see which one gives the highest reduced cost
				CMINIMA = 0.0d;

				for (A = 1; A <= Data.NSource; A++)
				{ //Sweeping sources                       
					NCOL = Data.NPart;   // NCOL IS KNAPSACK NUMBER OF VARIABLES
					RESOURCE = (int)SL[A]; //RESOURCE=KNAPSACK. KNAPSACK CAPACITY
					for (i = 1; i <= Data.NPart; i++)
					{
						KA[i] = Data.Partlengths[i];
					}
					for (i = 1; i <= Data.NPart; i++)
					{
						C[i] = PI[i];
					}
					// dpknap overwrites XS, so the best pattern so far is kept in S.
					Solvecase_dpknap();

					dummy1 = 0.0d;
					for (i = 1; i <= Data.NPart; i++)
					{
						dummy1 = dummy1 + (XS[i] * PI[i]);
					}
					// Only a strictly positive margin is taken, so with none XS ends all zero and
					// CMIN is 0, which stops the main loop; a knapsack value of 3.5 on stock
					// costing 3 gives margin 0.5 and CMIN -0.5.
					if ((dummy1 - SC[A]) > CMINIMA)
					{
						CMINIMA = dummy1 - SC[A];
						SSOURCE = A;
						SCOST = SC[A];
						for (i = 1; i <= Data.NPart; i++)
						{
							S[i] = XS[i];
						}
					}
				}
				for (i = 1; i <= Data.NPart; i++)
					XS[i] = S[i];
				CMIN = -CMINIMA;
				if (Data.Verbose)
				{
					Memo2.Add("");
					Memo2.Add("---  ENTCOL : Generate Entering Column  ---");
					s1 = "";
					for (j = 1; j <= Data.NPart; j++)
					{
						if (XS[j] <= 0) continue;
						for (i = 1; i <= XS[j]; i++)
						{
							s1 += String.Format("{0}, ", Data.Partlengths[j]);
						}
					}
					Memo2.Add(s1);
					Memo2.Add(String.Format(" Selected source length  =  {0}", SL[SSOURCE]));
					Memo2.Add(String.Format(" Reduced  cost           =  {0}", CMINIMA));

					Memo2.Add("");
				}
			}
		}




		/// <summary>
		/// Expresses the entering pattern in the current basis, AR = BI times XS; AR[i] is how much
		/// basic level i falls per unit of the new pattern.
		/// </summary>
		public static void Solvecase_ftran()
		{
			for (int i = 1; i <= Data.NPart; i++)
			{
				AR[i] = 0.0d;
				for (int j = 1; j <= Data.NPart; j++)
					AR[i] = (double)(AR[i] + BI[i, j] * XS[j]);
			}
			if (Data.Verbose)
			{
				Memo2.Add(" --- FTRAN : Update Column --- ");
				for (int i = 1; i <= Data.NPart; i++)
				{
					Memo2.Add(string.Format("{0}", AR[i]));
				}
			}
		}


		/// <summary>
		/// Runs the ratio test: among rows with positive AR, the smallest level/AR ratio sets NR
		/// and RMAX, and ties keep the first row. Example: levels 2.333 and 1.5 with AR 0.667 and
		/// 0.25 give ratios 3.5 and 6, so NR is 1 and RMAX is 3.5.
		/// </summary>
		public static void Solvecase_chuzr()
		{
			NR = 0;
			RMAX = 1E30D;
			for (int i = 1; i <= Data.NPart; i++)
			{
				double dummy = 1E30D;
				if (AR[i] > 0.0d) dummy = Data.StockusedByPattern[i] / AR[i];
				if (RMAX <= dummy) continue;
				{
					RMAX = dummy;
					NR = i;
				}
			}
			if (Data.Verbose)
			{
				Memo2.Add("");
				Memo2.Add(" ---  CHUZR : Choose pattern to drop  {PIVOT ROW} --- ");
				Memo2.Add(String.Format("{0}-th pattern  is leaving, at min ratio  {1}", NR, RMAX));
			}
		}


		/// <summary>
		/// Pivots the basis inverse on row NR with an eta column: each other row adds ARINV[i]
		/// times row NR, then row NR is divided by AR[NR].
		/// </summary>
		public static void Solvecase_upbinv()
		{
			for (int i = 1; i <= Data.NPart; i++)
				ARINV[i] = -AR[i] / AR[NR];

			ARINV[NR] = 1.0d / AR[NR];
			// Row NR must stay unscaled until the other rows have used it, which is why it is
			// scaled last.
			for (int i = 1; i <= Data.NPart; i++)
			{
				if (i != NR)
				{
					for (int j = 1; j <= Data.NPart; j++)
						BI[i, j] = (double)(BI[i, j] + ARINV[i] * BI[NR, j]);
				}
			}
			for (int j = 1; j <= Data.NPart; j++)
				BI[NR, j] = (double)(ARINV[NR] * BI[NR, j]);
			if (Data.Verbose)
			{
				Memo2.Add("");
				Memo2.Add(" --- UPBINV: Update B Invers ---");
				Memo2.Add("(BI(i,j),i=1,NPART),j=1,NPART (only non-zero displayed)");
				for (int i = 1; i <= Data.NPart; i++)
				{
					for (int j = 1; j <= Data.NPart; j++)
					{
						if (BI[i, j] != 0)
							Memo2.Add(string.Format("b({0},{1})={2}", i, j, BI[i, j]));
					}
				}
			}
		}



		/// <summary>
		/// Lowers each basic level by AR times the step and gives row NR the step as the entering
		/// level; CMIN is negative, so margin 0.5 and step 3.5 lower ZB by 1.75.
		/// </summary>
		public static void Solvecase_upsol()
		{
			for (int i = 1; i <= Data.NPart; i++)
				Data.StockusedByPattern[i] = Data.StockusedByPattern[i] - AR[i] * RMAX;
			Data.StockusedByPattern[NR] = RMAX;
			ZB += CMIN * RMAX;
			if (Data.Verbose)
			{
				Memo2.Add("");
				Memo2.Add(" --- UPSOL: Update Solution ---");
				Memo2.Add("index, basic variable solution");
				for (int i = 1; i <= Data.NPart; i++)
				{
					Memo2.Add(string.Format("{0} {1}", i, Data.StockusedByPattern[i]));
				}
				Memo2.Add(string.Format("The new cost is = {0}", ZB));
			}
		}



		/// <summary>
		/// Appends a blank line and ERR_MSG to Memo2 only when IERROR is non-zero.
		/// </summary>
		public static void Solvecase_ERROR_HANDLE()
		{
			if (IERROR == 0) return;
			Memo2.Add("");
			Memo2.Add(ERR_MSG);
		}
		
		/// <summary>
		/// Rounds each used level up and adds it to the first stock whose length equals the
		/// pattern's StockLength, so patterns on one length add together; adding 0.999 turns 2.333
		/// into 3 but 2.0005 into 2.
		/// </summary>
		public static void Solvecase_optsolc()
		{
			for (int i = 1; i <= Data.NSource; i++)
				Data.StockUsed[i] = 0;
			for (int i = 1; i <= Data.NPart; i++)
			{
				if (Data.StockusedByPattern[i] <= Tolerance) continue; // if this pattern not used we dont add
				for (int j = 1; j <= Data.NSource; j++)
				{
					if (Data.StockLengths[j] != StockLength[i]) continue;
					//in this way excess parts are added to given pattern
					Data.StockUsed[j] += (int)(Data.StockusedByPattern[i] + 0.999);
					break;
				}
			}
		}


		/// <summary>
		/// Data must already hold arrays indexed from 1, with A and StockusedByPattern sized for
		/// NPart+1 and StockUsed for NSource+1.
		/// </summary>
		public static void Solvecase(TCaseRec Data)
		{
			UDelayedColumnGeneration.Data = Data;
			IERROR = 0;
			SL = new double[Data.NSource + 1];
			SC = new double[Data.NSource + 1];

			for (int i = 1; i <= Data.NSource; i++)
			{
				SL[i] = Data.StockLengths[i];
				SC[i] = Data.StockCost[i];
			}

			BI = new double[Data.NPart + 1, Data.NPart + 10];
			B = new double[Data.NPart + 1];
			AR = new double[Data.NPart + 1];
			ARINV = new double[Data.NPart + 1];
			PI = new double[Data.NPart + 1];
			Data.C1 = new double[Data.NPart + 1];
			StockLength = new double[Data.NPart + 1];
			KA = new double[Data.NPart + 1];
			STATE = new int[Data.NPart + 1];
			VARS = new int[Data.NPart + 1];
			XS = new int[Data.NPart + 1];
			// Knapsack tables start empty; dpknap reallocates them to size on each call.
			NODE = new int[Data.NPart + 1, 0];
			Demand = new double[Data.NPart + 1, 0];
			D = new int[Data.NPart + 1, 0];
			Inv = new double[Data.NPart + 1, 0];
			C = new double[Data.NPart + 1];
			COST = new double[Data.NPart + 1, 0];
			F = new double[Data.NPart + 1, 0];

			// IERROR was just set to 0, so this call adds nothing.
			Solvecase_ERROR_HANDLE();
			NROW = Data.NPart;
			IT = 1;
			Solvecase_inisolc();
			Solvecase_Btran();
			Solvecase_entcol();                                       //Calculate a stock cut pattern
			while (CMIN <= -Tolerance)
			{
				Solvecase_ftran();
				Solvecase_chuzr();
				Solvecase_upbinv();
				Solvecase_upsol();
				IT++;
				// The new pattern takes row NR of A, its cost and its stock length; this comes
				// after upsol and before Btran, which needs the updated C1.
				for (int i = 1; i <= Data.NPart; i++)
					Data.A[NR, i] = XS[i];  //Add pattern to NR into A database
				Data.C1[NR] = SCOST;        // Replacing pattern cost C1 is new stock type cost (Source cost)
				StockLength[NR] = SL[SSOURCE]; //Actual stock length replacing NR linked by knapsack OUTPUT needed in optsolc
				Solvecase_Btran();
				Solvecase_entcol();
			}
			Solvecase_optsolc();
			ERR_MSG = "";
			// IERROR 1 with an empty ERR_MSG makes the closing call append two blank lines to
			// Memo2.
			IERROR = 1;
			Solvecase_ERROR_HANDLE();
		}
	}
}
