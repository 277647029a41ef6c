using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.Linq;
using System.Diagnostics;

using DevExpress.XtraEditors.Repository;

using mitato.cuttingstocksolver;
using mitato.cuttingstocksolver.datastructures;
using mitato.cuttingstocksolver.contracts.datastructures;

using mitato.cuttingstocksolverui.contracts;

namespace mitato.cuttingstocksolverui
{
	public partial class CuttingStockSolverUi : DevExpress.XtraEditors.XtraUserControl, ICuttingStockSolverUi
	{
		#region member variables

		private List<IPart> partList;

		#region events

		private event Action<string> RefreshDataEvent;
		private event Action<string> RefreshStockEvent;
		private event Action StartedEvent;
		private event Action EndedEvent;
		private event Action<IEnumerable<ICuttingStockResult>> ResultEvent;

		#endregion

		#region gui variables

		internal string CurrentCategory
		{
			get;
			set;
		}

		internal List<StockGridEntry> StockEntries
		{
			get;
			set;
		}

		internal List<PartGridEntry> PartGridEntries
		{
			get;
			set;
		}

		internal List<StockGridEntry> StockGridEntries
		{
			get;
			set;
		}

		internal List<string[]> ListCategories
		{
			get;
			set;
		}

		#endregion

		#region properties

		public List<IPart> PartList
		{
			get
			{
				if (partList == null) partList = new List<IPart>();
				return partList;
			}
		}

		public static string DefaultApplicationDataLocation
		{
			get
			{
				string appData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
				string appPath = System.IO.Path.Combine(appData, "Configurator");
				if (!System.IO.Directory.Exists(appPath)) System.IO.Directory.CreateDirectory(appPath);
				return appPath;
			}
		}

		#endregion



		#endregion

		#region constructor

		public CuttingStockSolverUi()
		{
			this.InitializeComponent();
			this.StockEntries = new List<StockGridEntry>();
			this.PartGridEntries = new List<PartGridEntry>();
			this.StockGridEntries = new List<StockGridEntry>();
			this.partGridControl.DataSource = this.PartGridEntries;
			this.stockGridControl.DataSource = this.StockGridEntries;
			// The lists are still empty here, so these columns start hidden.
			this.orderReferenceGridColumn.Visible = GetPartGridViewOrderReferenceColumnVisibility(this.PartGridEntries);
			this.listCategoryGridColumn.Visible = GetPartGridViewListCategoryColumnVisibility(this.PartGridEntries);
			this.stockOrderReferenceGridColumn.Visible = GetStockGridViewOrderReferenceColumnVisibility(this.StockGridEntries);
			this.stockListCategoryGridColumn.Visible = GetStockGridViewListCategoryColumnVisibility(this.StockGridEntries);
			this.partGridView.BestFitColumns();
			this.stockGridView.BestFitColumns();
        }

		#endregion

		#region public methods

		public void ClearData()
		{
			this.PartGridEntries.Clear();
			this.StockGridEntries.Clear();
			// PartList is cleared too, so AddPart calls after this start a fresh set.
			this.PartList.Clear();
        }

		public void PrepareData()
		{
			// Parts go first, because InitializeStockList builds stock rows from the part types.
			this.InitializePartList();
			this.InitializeStockList();
        }

		public void AddPart(string typeText, double length, int quantity)
		{
			// An existing part matches on type (case-insensitive) and exact length. Only its
			// quantity grows, and its description and references are kept.
			foreach (IPart part in this.PartList)
			{
				if (string.Compare(part.Type, typeText, true) == 0 && part.Length == length)
				{
					part.Quantity += quantity;
					return;
				}
			}
			this.PartList.Add(new Part() {Type = typeText, Length = length, Quantity = quantity});
        }

		public void AddPart(string typeText, string description, double length, int quantity)
		{
			foreach (IPart part in this.PartList)
			{
				if (string.Compare(part.Type, typeText, true) == 0 && part.Length == length)
				{
					part.Quantity += quantity;
					return;
				}
			}
			this.PartList.Add(new Part() { Type = typeText, Description = description, Length = length, Quantity = quantity });
        }

		public void AddPart(string orderReferece, string listCategory, string typeText, string description, double length, int quantity)
		{
			foreach (IPart part in this.PartList)
			{
				if (string.Compare(part.Type, typeText, true) == 0 && part.Length == length)
				{
					part.Quantity += quantity;
					return;
				}
			}
			this.PartList.Add(new Part() { OrderReference = orderReferece, ListCategory = listCategory, Type = typeText, Description = description, Length = length, Quantity = quantity });
        }

		public void AddStock(string category, string type, double length, double cost, double leftover, double leftoverpercut)
		{
			bool exists = false;
			foreach (StockGridEntry entry in this.StockEntries)
			{
				// Existing entries are matched on type and category, case-insensitive. Only
				// positive or non-empty values overwrite, so 0 or null means "keep the current
				// value".
				if (string.Compare(entry.Type, type, true) == 0 && string.Compare(entry.Category, category, true) == 0)
				{
					exists = true;
					if (length > 0) entry.Length = length;
					if (cost > 0) entry.Cost = cost;
					if (leftover > 0) entry.Leftover = leftover;
					if (leftoverpercut > 0) entry.LeftoverPerCut = leftoverpercut;
				}
			}
			if (!exists)
			{
				this.StockEntries.Add(new StockGridEntry() {Category = category, Type = type, Length = length, Cost = cost, Leftover = leftover, LeftoverPerCut = leftoverpercut});
			}
        }

		public void AddStock(string orderReference, string listCategory, string category, string type, double length, double cost, double leftover, double leftoverpercut)
		{
			bool exists = false;
			foreach (StockGridEntry entry in this.StockEntries)
			{
				if (string.Compare(entry.Type, type, true) == 0 && string.Compare(entry.Category, category, true) == 0)
				{
					exists = true;
					if (!string.IsNullOrEmpty(orderReference)) entry.OrderReference = orderReference;
					if (!string.IsNullOrEmpty(listCategory)) entry.ListCategory = listCategory;
					if (length > 0) entry.Length = length;
					if (cost > 0) entry.Cost = cost;
					if (leftover > 0) entry.Leftover = leftover;
					if (leftoverpercut > 0) entry.LeftoverPerCut = leftoverpercut;
				}
			}
			if (!exists)
			{
				this.StockEntries.Add(new StockGridEntry() { OrderReference = orderReference, ListCategory = listCategory, Category = category, Type = type, Length = length, Cost = cost, Leftover = leftover, LeftoverPerCut = leftoverpercut});
			}
		}

		public void Solve(ICuttingStockCollection cuttingStockCollection)
		{
		}

		public void SetListCategory(IEnumerable<string[]> listCategories)
		{
			// Each array holds the category key at index 0 and its display text at index 1.
			this.ListCategories = new List<string[]>(listCategories);
			this.listCategoryEdit.BeginUpdate();
			this.repositoryItemComboBox1.Items.Clear();
			foreach (string[] listCategory in this.ListCategories)
			{
				this.repositoryItemComboBox1.Items.Add(listCategory[1]);
			}
			if (this.repositoryItemComboBox1.Items.Count > 0)
			{
				// Selecting the first item sets CurrentCategory directly, because the update block
				// suppresses EditValueChanged.
				this.listCategoryEdit.EditValue = this.repositoryItemComboBox1.Items[0];
				foreach (string[] listCategory in this.ListCategories)
				{
					if (string.Compare(listCategory[1], this.listCategoryEdit.EditValue.ToString(), true) == 0)
					{
						this.CurrentCategory = listCategory[0];
					}
				}
			}
			this.listCategoryEdit.EndUpdate();
		}

		public event Action<string> RefreshData
		{
			add
			{
				this.RefreshDataEvent += value;
			}
			remove
			{
				this.RefreshDataEvent -= value;
			}
		}  

		public event Action<string> RefreshStock
		{
			add
			{
				this.RefreshStockEvent += value;
			}
			remove
			{
				this.RefreshStockEvent -= value;
			}
		}  

		public event Action Started
		{
			add
			{
				this.StartedEvent += value;
			}
			remove
			{
				this.StartedEvent -= value;
			}
		}  

		public event Action Ended
		{
			add
			{
				this.EndedEvent += value;
			}
			remove
			{
				this.EndedEvent -= value;
			}
		}  

		public event Action<IEnumerable<ICuttingStockResult>> Result
		{
			add
			{
				this.ResultEvent += value;
			}
			remove
			{
				this.ResultEvent -= value;
			}
		}  

		#endregion

		#region methods

		internal static bool GetPartGridViewOrderReferenceColumnVisibility(List<CuttingStockSolverUi.PartGridEntry> partGridEntries)
		{
			bool visibility = false;
			foreach (PartGridEntry partGridEntry in partGridEntries)
			{
				// True as soon as any entry has a value, so the column is hidden only when every
				// entry is empty.
				if (string.IsNullOrEmpty(partGridEntry.OrderReference))
				{
				}
				else visibility = true;
			}
			return visibility;
		}

		internal static bool GetPartGridViewListCategoryColumnVisibility(List<CuttingStockSolverUi.PartGridEntry> partGridEntries)
		{
			bool visibility = false;
			foreach (PartGridEntry partGridEntry in partGridEntries)
			{
				if (string.IsNullOrEmpty(partGridEntry.ListCategory))
				{
				}
				else visibility = true;
			}
			return visibility;
        }

		internal static bool GetStockGridViewOrderReferenceColumnVisibility(List<CuttingStockSolverUi.StockGridEntry> stockGridEntries)
		{
			bool visibility = false;
			foreach (StockGridEntry stockGridEntry in stockGridEntries)
			{
				if (string.IsNullOrEmpty(stockGridEntry.OrderReference))
				{
				}
				else visibility = true;
			}
			return visibility;
		}

		internal static bool GetStockGridViewListCategoryColumnVisibility(List<CuttingStockSolverUi.StockGridEntry> stockGridEntries)
		{
			bool visibility = false;
			foreach (StockGridEntry stockGridEntry in stockGridEntries)
			{
				if (string.IsNullOrEmpty(stockGridEntry.ListCategory))
				{
				}
				else visibility = true;
			}
			return visibility;
        }

		internal void InitializePartList()
		{
			foreach (IPart part in this.PartList)
			{
				PartGridEntry partGridEntry = new PartGridEntry()
				{
					OrderReference = part.OrderReference,
					ListCategory = part.ListCategory,
					Type = part.Type,
					Description = part.Description,
					Length = part.Length,
					Quantity = part.Quantity
				};
				this.PartGridEntries.Add(partGridEntry);
			}
			this.partGridView.LayoutChanged();
		}

		internal void InitializeStockList()
		{
			this.LoadStockEntries();
			// Raised after loading, so a handler can call AddStock to override saved values for
			// the current category.
			if (this.RefreshStockEvent != null)
			{
				this.RefreshStockEvent.Invoke(this.CurrentCategory);
			}
			foreach (IPart part in this.PartList)
			{
				bool exists = false;
				foreach (StockGridEntry stockGridEntry in this.StockGridEntries)
				{
					// Stock rows are unique per type, case-insensitive. A part type that already
					// has a row is skipped.
					if (string.Compare(stockGridEntry.Type, part.Type, true) == 0) exists = true;
				}

				if (exists)
				{
				}
				else
				{
					StockGridEntry entry = null;
					foreach (StockGridEntry e in this.StockEntries)
					{
						// The last saved entry matching the category and type wins.
						if (string.Compare(e.Category, this.CurrentCategory, true) == 0 && string.Compare(part.Type, e.Type, true) == 0) entry = e;
					}
					// Default stock when nothing is saved: length 2000, no leftover, no allowance
					// and no cost.
					if (entry == null) entry = new StockGridEntry() { Category = this.CurrentCategory, Type = part.Type, Length = 2000, LeftoverPerCut = 0, Leftover = 0, Cost = 0 };
					this.StockGridEntries.Add(entry);
				}
			}
			this.stockGridView.LayoutChanged();
		}

		private void LoadStockEntries()
		{
			try
			{
				// The list is cleared before loading, so a missing or broken file leaves it empty.
				// The exception is only traced, and every type then gets the defaults in
				// InitializeStockList.
				this.StockEntries.Clear();

				#region xml in liste laden

				XmlDocument doc = new XmlDocument();
				// With no resolver set, external entities and DTDs in the file are not fetched.
				doc.XmlResolver = null;
				doc.Load(DefaultApplicationDataLocation + "\\CuttingStockValues.xml");
				XmlNodeList nodes = doc.GetElementsByTagName("Value");

				foreach (XmlNode node in nodes)
				{
					StockGridEntry entry = new StockGridEntry();
					foreach (XmlAttribute attribute in node.Attributes)
					{
						if (string.Compare("orderreference", attribute.Name, true) == 0) entry.OrderReference = attribute.Value;
						if (string.Compare("listcategory", attribute.Name, true) == 0) entry.ListCategory = attribute.Value;
						if (string.Compare("category", attribute.Name, true) == 0) entry.Category = attribute.Value;
						if (string.Compare("type", attribute.Name, true) == 0) entry.Type = attribute.Value;
						// A value that fails to parse throws, and the catch below then drops this
						// entry and every entry after it.
						if (string.Compare("length", attribute.Name, true) == 0) entry.Length = double.Parse(attribute.Value);
						if (string.Compare("cost", attribute.Name, true) == 0) entry.Cost = double.Parse(attribute.Value);
						if (string.Compare("leftover", attribute.Name, true) == 0) entry.Leftover = double.Parse(attribute.Value);
						if (string.Compare("leftoverpercut", attribute.Name, true) == 0) entry.LeftoverPerCut = double.Parse(attribute.Value);
					}
					this.StockEntries.Add(entry);
				}

				#endregion
			}
			catch (Exception)
			{
				Trace.TraceInformation("Loading failed: CuttingStockValues.xml");
			}
		}

		internal void RibbonControl_SelectedPageChanging(object sender, DevExpress.XtraBars.Ribbon.RibbonPageChangingEventArgs e)
		{
			// Switching ribbon pages also switches the tab, keeping the input and result views in
			// step.
			if (e.Page == this.startRibbonPage) this.cuttingStockTabControl.SelectedTabPage = this.inputTabPage;
			if (e.Page == this.resultRibbonPage) this.cuttingStockTabControl.SelectedTabPage = this.outputTabPage;
		}

		internal void CalculateButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			List<ICuttingStockResult> cuttingStockResults = new List<ICuttingStockResult>();
			IList<CuttingStockCollection> cuttingStockCollections = Get_CuttingStockCollections(this.PartGridEntries, this.StockGridEntries);
			if (this.StartedEvent != null) this.StartedEvent.Invoke();
			foreach (CuttingStockCollection cuttingStockCollection in cuttingStockCollections)
			{
				ICuttingStockResult cuttingStockResult = new CuttingStockResult();
				CuttingStockSolver solver = new CuttingStockSolver();
				// The callback replaces the placeholder result. If the solver never raises Result,
				// the empty CuttingStockResult stays in the list.
				solver.Result += new Action<ICuttingStockResult>(r => cuttingStockResult = r);
				// The cost is read from the stock rows and then zeroed before solving, so the
				// solver is not influenced by price. Only the last stock row's cost is kept, and
				// that one price is used for every pattern of the type.
				double cost = 0;
				foreach (IStock s in cuttingStockCollection.StockList)
				{
					cost = s.Cost;
					s.Cost = 0;
				}
				solver.Solve(cuttingStockCollection);
				// First() throws on an empty PartList. Get_Types only yields types with at least
				// one part, so every collection has one here.
				cuttingStockResult.Type = cuttingStockCollection.PartList.First().Type;
				double totalCost = 0;
				foreach (IPattern pattern in cuttingStockResult.PatternList)
				{
					// totalCost counts stock pieces, not money. It is turned into a price by
					// multiplying with cost below.
					totalCost += pattern.StockNeeded;
					pattern.Cost = pattern.StockNeeded * cost;
				}
				cuttingStockResult.Cost = totalCost * cost;
				cuttingStockResults.Add(cuttingStockResult);
			}
			if (this.EndedEvent != null) this.EndedEvent.Invoke();
			if (this.ResultEvent != null) this.ResultEvent.Invoke(cuttingStockResults);
			this.InitializeResultView(cuttingStockResults);
        }

		internal void InitializeResultView(IList<ICuttingStockResult> cuttingStockResults)
		{
			IList<TreeListNode> treeListNodes = this.Get_TreeListNodes(cuttingStockResults);
			this.resultTreeList.DataSource = treeListNodes;
			this.resultRibbonPage.Visible = true;
			// Showing the result page also switches the tab through SelectedPageChanging.
			this.ribbonControl.SelectedPage = this.resultRibbonPage;
			foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in this.resultTreeList.Nodes)
			{
				if (node.Level == 0) node.Expanded = true;
			}
			this.orderReferenceTreeListColumn.Visible = GetResultGridViewOrderReferenceColumnVisibility(treeListNodes);
			this.listCategoryTreeListColumn.Visible = GetResultGridViewListCategoryColumnVisibility(treeListNodes);
		}

		internal static bool GetResultGridViewOrderReferenceColumnVisibility(IEnumerable<TreeListNode> treeListNodes)
		{
			foreach (TreeListNode treeListNode in treeListNodes)
			{
				if (string.IsNullOrEmpty(treeListNode.OrderReference))
				{
				}
				else return true;
			}
			return false;
		}

		internal static bool GetResultGridViewListCategoryColumnVisibility(IEnumerable<TreeListNode> treeListNodes)
		{
			foreach (TreeListNode treeListNode in treeListNodes)
			{
				if (string.IsNullOrEmpty(treeListNode.ListCategory))
				{
				}
				else return true;
			}
			return false;
		}

		internal IList<TreeListNode> Get_TreeListNodes(IList<ICuttingStockResult> cuttingStockResults)
		{
			List<TreeListNode> treeListNodes = new List<TreeListNode>();
			// A single Random is shared by all results, because fresh instances created in quick
			// succession can repeat the same seed and colours.
			Random random = new Random();
			foreach (ICuttingStockResult cuttingStockResult in cuttingStockResults)
			{
				List<TreeListNode> partNodes = new List<TreeListNode>();
				#region result
				TreeListNode treeListNode = new TreeListNode();
				treeListNode.Id = Guid.NewGuid().ToString();
				treeListNode.Type = cuttingStockResult.Type;
				treeListNode.Price = cuttingStockResult.Cost;
				treeListNode.Kind = Kind.Result;
				treeListNodes.Add(treeListNode);
				#region pattern
				int i = 0;
				foreach (IPattern pattern in cuttingStockResult.PatternList)
				{
					i++;
					TreeListNode treeListPatternNode = new TreeListNode();
					treeListPatternNode.Id = Guid.NewGuid().ToString();
					treeListPatternNode.ParentId = treeListNode.Id;
					// Pattern numbering starts at 1 and restarts for each result.
					treeListPatternNode.Type = string.Format("{0}.Zusammenstellung", i);
					// The helpers return an empty string when no stock row matches. double.Parse
					// throws on that, and the whole result view then fails.
					treeListPatternNode.Length = double.Parse(this.Get_original_Stock_length(pattern, cuttingStockResult.Type));
					treeListPatternNode.Waste = double.Parse(this.Get_waste(pattern, cuttingStockResult.Type));
					treeListPatternNode.Quantity = (int)pattern.StockNeeded;
					treeListPatternNode.Kind = Kind.Pattern;
					treeListPatternNode.Price = pattern.Cost;
					treeListPatternNode.ChildNodes = new List<TreeListNode>();
					treeListNodes.Add(treeListPatternNode);
					#region part
					int j = 0;
					foreach (IOrder order in pattern.Parts)
					{
						j++;
						TreeListNode treeListPartNode = new TreeListNode();
						treeListPartNode.Id = Guid.NewGuid().ToString();
						treeListPartNode.ParentId = treeListPatternNode.Id;
						treeListPartNode.Type = string.Format("{0}.Teil", j);
						treeListPartNode.Quantity = order.NumberCutFromEachStockPiece;
						treeListPartNode.Length = double.Parse(this.Get_original_Part_length(cuttingStockResult.Type, order));
						treeListPartNode.Kind = Kind.Part;
						treeListPartNode.OrderReference = this.GetOriginalPartOrderReference(cuttingStockResult.Type, treeListPartNode.Length);
						treeListPartNode.ListCategory = this.GetOriginalPartListCategory(cuttingStockResult.Type, treeListPartNode.Length);
						treeListPartNode.ParentNode = treeListPatternNode;
						treeListPatternNode.ChildNodes.Add(treeListPartNode);
						treeListNodes.Add(treeListPartNode);
						partNodes.Add(treeListPartNode);
						#region display
						TreeListNode treeListDisplayNode = new TreeListNode();
						treeListDisplayNode.Id = Guid.NewGuid().ToString();
						treeListDisplayNode.ParentId = treeListPartNode.Id;
						foreach (PartGridEntry entry in this.PartGridEntries)
						{
							// The solver lengths came back through double subtraction, so both
							// sides are rounded to 4 places before comparing. Otherwise
							// 1000.0000000001 would not match 1000.
							if (string.Compare(entry.Type, cuttingStockResult.Type, true) == 0 && Math.Round(entry.Length, 4) == Math.Round(treeListPartNode.Length, 4)) treeListDisplayNode.Anzeige = entry.Description;
						}
						// The description row is added only when a matching part has a non-empty
						// description. Otherwise the part node has no child row.
						if (!string.IsNullOrEmpty(treeListDisplayNode.Anzeige)) treeListNodes.Add(treeListDisplayNode);
						#endregion
					}
					#endregion
				}
				#endregion
				#region colors
				this.SetRandomColor(random, partNodes);
				#endregion
				#endregion
			}
			return AddDisplayInfo(treeListNodes);
        }

		internal string GetOriginalPartOrderReference(string type, double partLength)
		{
			foreach (PartGridEntry partGridEntry in this.PartGridEntries)
			{
				if (string.Compare(partGridEntry.Type, type, true) == 0 && Math.Round(partGridEntry.Length, 4) == Math.Round(partLength, 4)) return partGridEntry.OrderReference;
			}
			return string.Empty;
		}

		internal string GetOriginalPartListCategory(string type, double partLength)
		{
			foreach (PartGridEntry partGridEntry in this.PartGridEntries)
			{
				if (string.Compare(partGridEntry.Type, type, true) == 0 && Math.Round(partGridEntry.Length, 4) == Math.Round(partLength, 4)) return partGridEntry.ListCategory;
			}
			return string.Empty;
		}

		/// <summary>
		/// Parts with equal length share one random colour, so the same length looks the same
		/// across the patterns of one result. Each result gets its own colours. random.Next(0,255)
		/// never returns 255.
		/// </summary>
		internal void SetRandomColor(Random random, List<TreeListNode> partNodes)
		{
			List<LengthColor> lengthColors = new List<LengthColor>();
			foreach (TreeListNode partNode in partNodes)
			{
				TreeListNode node = partNode;
				bool exists = false;
				foreach (LengthColor item in lengthColors)
				{
					LengthColor entry = item;
					if (entry.Length == node.Length) exists = true;
				}
				if (exists)
				{
				}
				else
				{
					int r = random.Next(0, 255);
					int g = random.Next(0, 255);
					int b = random.Next(0, 255);
					lengthColors.Add(new LengthColor() {Color = Color.FromArgb(r, g, b), Length = node.Length});
				}
			}
			foreach (TreeListNode partNode in partNodes)
			{
				TreeListNode node = partNode;
				foreach (LengthColor item in lengthColors)
				{
					LengthColor entry = item;
					if (node.Length == entry.Length) node.Color = entry.Color;
				}
			}
        }

		internal class LengthColor
		{
			public double Length { get; set; }
			public Color Color { get; set; }
        }

		/// <summary>
		/// Must run after the colours are set, because the display rectangles copy each part node's
		/// Color.
		/// </summary>
		internal static IList<TreeListNode> AddDisplayInfo(List<TreeListNode> treeListNodes)
		{
			List<TreeListNode> nodes = new List<TreeListNode>();

			foreach (TreeListNode treeListNode in treeListNodes)
			{
				if (treeListNode.Kind == Kind.Pattern) AddPatternDisplayInfo(treeListNode);
				if (treeListNode.Kind == Kind.Part) AddPartDisplayInfo(treeListNode);
				nodes.Add(treeListNode);
			}
			return nodes;
        }

		internal static void AddPatternDisplayInfo(TreeListNode treeListNode)
		{
			treeListNode.DisplayInfo = new List<DisplayInfo>();
			int x = 0;
			
			foreach (TreeListNode partNode in treeListNode.ChildNodes)
			{
				for (int i = 0; i < partNode.Quantity; i++)
				{
					DisplayInfo displayInfo = new DisplayInfo();
					displayInfo.Color = partNode.Color;
					// Each part instance takes a slice of a fixed 396-pixel bar, in proportion to
					// the pattern's stock length. Example: a 1500 part on 6000 stock gives 99 px.
					// Casting to int drops fractions, so the slices can come out slightly short of
					// 396.
					double width = partNode.Length / treeListNode.Length * 396;
					displayInfo.Rectangle = new Rectangle(x, 0, (int)width, 16);
					treeListNode.DisplayInfo.Add(displayInfo);
					x += (int)width;
				}
			}
			
			DisplayInfo di = new DisplayInfo();
			di.Color = Color.Gray;
			// The grey waste block is drawn last, starting right after the parts.
			double w = treeListNode.Waste / treeListNode.Length * 396;
			di.Rectangle = new Rectangle(x, 0, (int)w, 16);
			treeListNode.DisplayInfo.Add(di);
			
        }

		internal static void AddPartDisplayInfo(TreeListNode treeListNode)
		{
			treeListNode.DisplayInfo = new List<DisplayInfo>();
			DisplayInfo displayInfo = new DisplayInfo();
			displayInfo.Color = treeListNode.Color;
			// ParentNode is only set on part nodes. AddDisplayInfo calls this only for Kind.Part,
			// and that order must be kept.
			double width = treeListNode.Length / treeListNode.ParentNode.Length * 396;
			displayInfo.Rectangle = new Rectangle(0, 0, (int)width, 16);
			treeListNode.DisplayInfo.Add(displayInfo);
        }

		internal class DisplayInfo
        {
			public Rectangle Rectangle { get; set; }
			public Color Color {get; set;}
        }

		internal class PartGridEntry
		{
			public string OrderReference { get; set; }
			public string ListCategory { get; set; }
			public string Type { get; set; }
			public string Description { get; set; }
			public double Length { get; set; }
			public int Quantity { get; set; }
		}

		internal class StockGridEntry
		{
			public string OrderReference { get; set; }
			public string ListCategory { get; set; }
			public string Category { get; set; }
			public string Type { get; set; }
			public double Length { get; set; }
			public double Cost { get; set; }
			public double Leftover { get; set; }
			public double LeftoverPerCut { get; set; }
		}


        internal enum Kind
		{
			Result,
			Pattern,
			Part
		}

		internal class TreeListNode
		{
			public string OrderReference { get; set; }
			public string ListCategory { get; set; }
			public string Anzeige { get; set; }

			public string Id { get; set; }
			public Kind Kind{ get; set; }
			public string ParentId { get; set; }
			public string Type {get; set;}
			public double Length {get; set;}
			public double Waste { get; set; }
			public int Quantity {get; set;}
			public double Price {get;set;}
			public Color Color { get; set; }
			public List<DisplayInfo> DisplayInfo { get; set; }

			public TreeListNode ParentNode { get; set; }
			public List<TreeListNode> ChildNodes { get; set; }
        }

		internal string Get_waste(IPattern pattern, string patternType)
		{
			foreach (StockGridEntry stockGridEntry in this.StockGridEntries)
			{
				if (stockGridEntry.Type != patternType) continue;
				// Same adjusted-length match as Get_original_Stock_length. There are no clamps
				// here, so a negative Leftover or LeftoverPerCut can make this lookup miss while
				// the stock-length lookup hits.
				if (stockGridEntry.Length - stockGridEntry.Leftover + stockGridEntry.LeftoverPerCut == pattern.StockLength)
				{
					// The solver's waste excludes the leftover removed beforehand, so the leftover
					// is added back here.
					double waste = pattern.Waste + stockGridEntry.Leftover;

					if (pattern.Parts.Count > 0)
					{
						int x = 0;
						foreach (var part in pattern.Parts) x += part.NumberCutFromEachStockPiece;
						// With n parts the solver took n cut widths, but only n-1 cuts are made
						// between them, so n-1 allowances count as waste. Example: 3 parts at
						// allowance 3 add 6.
						waste += (x-1)*stockGridEntry.LeftoverPerCut;
					
                    }
					return waste.ToString();
                }
			}
			return string.Empty;
		}

		internal string Get_original_Part_length(string patternType, IOrder part)
		{
			foreach (StockGridEntry stockGridEntry in this.StockGridEntries)
			{
				if (stockGridEntry.Type != patternType) continue;
				if (stockGridEntry.LeftoverPerCut<0) stockGridEntry.LeftoverPerCut = 0;
				// This reverses the allowance added to each part before solving. It uses the first
				// stock row of the type, so every row of that type is assumed to share the same
				// allowance.
				return (part.PartsLength-stockGridEntry.LeftoverPerCut).ToString();
			}
			return string.Empty;
        }

		internal string Get_original_Stock_length(IPattern pattern, string patternType)
		{
			foreach (StockGridEntry stockGridEntry in this.StockGridEntries)
			{
				if (stockGridEntry.Type != patternType) continue;
				// Negative values are clamped to 0 here and written back to the grid entry.
				// Get_CuttingStockCollections skips non-positive values, so without this clamp the
				// rebuilt length would not match the solver's.
				if (stockGridEntry.Leftover < 0) stockGridEntry.Leftover = 0;
				if (stockGridEntry.LeftoverPerCut < 0) stockGridEntry.LeftoverPerCut = 0;
				// A pattern is matched to its stock row by rebuilding the adjusted length the
				// solver saw (Length - Leftover + LeftoverPerCut). The check uses exact double
				// equality, so a stock row edited after calculating matches nothing and returns an
				// empty string.
				if (stockGridEntry.Length - stockGridEntry.Leftover + stockGridEntry.LeftoverPerCut == pattern.StockLength) return stockGridEntry.Length.ToString();
			}
			return string.Empty;
        }

		internal static IList<CuttingStockCollection> Get_CuttingStockCollections(List<PartGridEntry> partGridEntries, List<StockGridEntry> stockGridEntries)
		{
			IList<string> types = Get_Types(partGridEntries);
			List<CuttingStockCollection> cuttingStockCollections = new List<CuttingStockCollection>();

			foreach (string type in types)
			{
				CuttingStockCollection cuttingStockCollection = new CuttingStockCollection();
				cuttingStockCollection.PartList = new List<IPart>();
				cuttingStockCollection.StockList = new List<IStock>();

				List<IPart> partList = new List<IPart>();

				foreach (PartGridEntry partGridEntry in partGridEntries)
				{
					// Type matching here is case-sensitive, while grid rows are merged
					// case-insensitively.
					if (partGridEntry.Type != type) continue;
					Part part = new Part();
					part.Id = Guid.NewGuid().ToString();
					part.Type = partGridEntry.Type;
					part.Length = partGridEntry.Length;
					part.Quantity = partGridEntry.Quantity;
					partList.Add(part);
					
				}

				// gleiche teile zusammenfügen
				foreach (IPart part in partList)
				{
					// Merges parts of equal type and exact length, adding their quantities. The
					// comparison is case-sensitive, unlike the UI lookups.
					if (cuttingStockCollection.PartList.Any(p => p.Type == part.Type && p.Length == part.Length))
					{
						IPart p = cuttingStockCollection.PartList.Where(pa => pa.Type == part.Type && pa.Length == part.Length).First();
						p.Quantity += part.Quantity;
					}
					else
					{
						var p = new Part()
						{
							Id = part.Id,
							Type = part.Type,
							Length = part.Length,
							Quantity = part.Quantity,
							Description = part.Description
						};
						cuttingStockCollection.PartList.Add(p);
					}
				}

				// sortieren
				cuttingStockCollection.PartList = cuttingStockCollection.PartList.OrderByDescending(part => part.Length).ToList();

				foreach (StockGridEntry stockGridEntry in stockGridEntries)
				{
					if (stockGridEntry.Type != type) continue;
					Stock stock = new Stock();
					stock.Id = Guid.NewGuid().ToString();
					stock.Type = stockGridEntry.Type;
					stock.Length = stockGridEntry.Length;
					// Leftover is cut off the raw stock first, so the solver only ever sees usable
					// length. Example: Length 6000 with Leftover 50 gives 5950.
					if (stockGridEntry.Leftover > 0) stock.Length -= stockGridEntry.Leftover; // eigentliche berechnung!
					// This allowance is handled by lengthening the stock once and every part by
					// one cut width. A pattern of n parts then uses n cuts of stock space where it
					// should use n-1. Example: stock 5950+3=5953 and three parts of 1000+3 give
					// 3009 = 3000 + 3 cuts. At 0 nothing changes.
					if (stockGridEntry.LeftoverPerCut > 0) // trick erst hier berechnen bei 0 ist keine Auswirkung 
					{
						stock.Length += stockGridEntry.LeftoverPerCut;
						foreach (IPart p in cuttingStockCollection.PartList)
						{
							// This mutates the parts already in this collection. If a type has
							// several stock rows with a positive allowance, each row adds its
							// allowance to the parts again.
							p.Length += stockGridEntry.LeftoverPerCut;
						}
					}
					stock.Cost = stockGridEntry.Cost;
					cuttingStockCollection.StockList.Add(stock);
				}
				cuttingStockCollections.Add(cuttingStockCollection);
			}
			return cuttingStockCollections;
        }

		internal static IList<string> Get_Types(List<PartGridEntry> partGridEntries)
		{
			List<string> types = new List<string>();
			// Where() is evaluated lazily during the loop, so types added while iterating already
			// filter later parts. Each type appears once, in first-seen order.
			foreach (PartGridEntry part in partGridEntries.Where(part => !types.Contains(part.Type)))
			{
				types.Add(part.Type);
			}
			return types;
		}

		internal void printButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.resultTreeList.ShowPrintPreview();
		}

		internal void excelExportButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.FileName = "CuttingStock";
			saveFileDialog.Filter = "Excel files (*.xls)|*.xls|All files(*.*)|*.*";
			if (saveFileDialog.ShowDialog() == DialogResult.OK) this.resultTreeList.ExportToXls(saveFileDialog.FileName);
        }

		internal void resultTreeList_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
		{
			// Zero values are blanked for each format the culture may produce, such as comma or
			// point decimals and the euro sign. Other currency formats stay visible.
			if (e.CellText == "0" || e.CellText == "0,0" || e.CellText == "0.0" || e.CellText == "0,0 €" || e.CellText == "0.0 €" || e.CellText == "0,0€" || e.CellText == "0.0€") e.CellText = "";
			if (e.Column.Name != "displayTreeListColumn") return;
			// Only the display column is custom drawn. Nodes without DisplayInfo fall back to
			// normal drawing, such as result rows and description rows.
			TreeListNode item = (TreeListNode)this.resultTreeList.GetDataRecordByNode(e.Node);
			if (item.DisplayInfo == null) return;
			foreach (DisplayInfo displayInfo in item.DisplayInfo)
			{
				Rectangle r, displayRectangle = new Rectangle();
				r = e.EditViewInfo.Bounds;
				// Inset by 2 px so the bars stay inside the cell border. Height shrinks by 4 to
				// match.
				displayRectangle.X = r.Location.X + 2 + displayInfo.Rectangle.Location.X;
				r = e.EditViewInfo.Bounds;
				displayRectangle.Y = r.Location.Y + 2;
				displayRectangle.Width = displayInfo.Rectangle.Width;
				r = e.EditViewInfo.Bounds;
				displayRectangle.Height = r.Height - 4;
				Rectangle bounds = displayRectangle;
				e.Graphics.FillRectangle(new SolidBrush(displayInfo.Color), bounds);
				e.Graphics.DrawRectangle(new Pen(Color.Black), bounds);
			}
			// Handled stops the default cell painting from drawing over the bars.
			e.Handled = true;
		}

		internal void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The handler refills the data through the Add methods. The views then reload from the
			// bound lists.
			if (this.RefreshDataEvent != null) this.RefreshDataEvent.Invoke(this.CurrentCategory);
 			this.partGridView.LayoutChanged();
			this.stockGridView.LayoutChanged();
			this.partGridView.RefreshData();
			this.stockGridView.RefreshData();
			this.partGridView.BestFitColumns();
			this.stockGridView.BestFitColumns();
		}

		internal void stockGridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			// Every saved entry whose type and category appear in the stock grid is replaced by the
			// grid's current object. Saved entries of other types or categories are kept, so the
			// file gathers values for all types and categories.
			List<StockGridEntry> removeList = new List<StockGridEntry>();
			foreach (StockGridEntry stockGridEntry in this.StockEntries)
			{
				foreach (StockGridEntry se in this.StockGridEntries)
				{
					StockGridEntry entry = se;
					if (string.Compare(stockGridEntry.Type, entry.Type, true) == 0 && string.Compare(stockGridEntry.Category, entry.Category, true) == 0) removeList.Add(stockGridEntry);
				}
			}
			foreach (StockGridEntry stockGridEntry in removeList) this.StockEntries.Remove(stockGridEntry);
			foreach (StockGridEntry stockGridEntry in this.StockGridEntries)
			{
				StockGridEntry entry = stockGridEntry;
				this.StockEntries.Add(entry);
			}
			XmlDocument doc = new XmlDocument();
			XmlElement configValues = doc.CreateElement("CuttingStockValues");
			doc.AppendChild(configValues);

			foreach (StockGridEntry stockGridEntry in this.StockEntries)
			{
				StockGridEntry entry = stockGridEntry;
				XmlElement value = doc.CreateElement("Value");

				XmlAttribute orderReference = value.OwnerDocument.CreateAttribute("orderreference");
				orderReference.Value = entry.OrderReference;
				value.Attributes.Append(orderReference);

				XmlAttribute listCategory = value.OwnerDocument.CreateAttribute("listcategory");
				listCategory.Value = entry.ListCategory;
				value.Attributes.Append(listCategory);

				XmlAttribute type = value.OwnerDocument.CreateAttribute("type");
				type.Value = entry.Type;
				value.Attributes.Append(type);

				XmlAttribute category = value.OwnerDocument.CreateAttribute("category");
				category.Value = entry.Category;
				value.Attributes.Append(category);

				XmlAttribute length = value.OwnerDocument.CreateAttribute("length");
				length.Value = entry.Length.ToString();
				value.Attributes.Append(length);

				XmlAttribute cost = value.OwnerDocument.CreateAttribute("cost");
				cost.Value = entry.Cost.ToString();
				value.Attributes.Append(cost);

				XmlAttribute leftover = value.OwnerDocument.CreateAttribute("leftover");
				leftover.Value = entry.Leftover.ToString();
				value.Attributes.Append(leftover);
				
				XmlAttribute leftoverpercut = value.OwnerDocument.CreateAttribute("leftoverpercut");
				leftoverpercut.Value = entry.LeftoverPerCut.ToString();
				value.Attributes.Append(leftoverpercut);

				configValues.AppendChild(value);
			}
			// The whole file is rewritten on every cell change. Numbers use the current culture's
			// ToString, and LoadStockEntries parses them with that same culture.
			doc.Save(DefaultApplicationDataLocation + "\\CuttingStockValues.xml");
        }

		internal void listCategoryEdit_EditValueChanged(object sender, EventArgs e)
		{
			foreach (string[] listCategory in this.ListCategories)
			{
				if (string.Compare(listCategory[1], this.listCategoryEdit.EditValue.ToString(), true) == 0)
				{
					this.CurrentCategory = listCategory[0];
					return;
				}
			}
			// An empty category when the text matches nothing. Saved stock is then looked up under
			// "".
			this.CurrentCategory = "";
		}
	}

	#endregion

}
