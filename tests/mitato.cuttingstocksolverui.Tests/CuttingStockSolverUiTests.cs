using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using mitato.cuttingstocksolver.contracts.datastructures;
using mitato.cuttingstocksolver.datastructures;
using Xunit;

namespace mitato.cuttingstocksolverui.Tests
{
    public class CuttingStockSolverUiTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own scratch folder, so saved stock values never leak between
        /// tests.
        /// </summary>
        readonly string dataHome = Path.Combine(Path.GetTempPath(), "csui-" + Guid.NewGuid().ToString("N"));
        readonly List<Form> forms = new List<Form>();

        public CuttingStockSolverUiTests()
        {
            System.ComponentModel.LicenseManager.CurrentContext = new System.ComponentModel.Design.DesigntimeLicenseContext();
            // The stock values file goes under the user's local application data; keep it in a scratch folder.
            Directory.CreateDirectory(dataHome);
            // On platforms that read XDG_DATA_HOME this moves local application data into the
            // scratch folder. Windows ignores the variable.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
        }

        public void Dispose()
        {
            // The forms are disposed before the folder is deleted, and deletion removes the saved
            // values file with it.
            foreach (Form form in forms) form.Dispose();
            Directory.Delete(dataHome, true);
        }

        // The window as a host shows it: the control docked in a form, list categories set,
        // stock fed from the RefreshStock event.
        CuttingStockSolverUi Open(Action<CuttingStockSolverUi, string> refreshStock)
        {
            Form form = new Form { Width = 900, Height = 700 };
            forms.Add(form);
            CuttingStockSolverUi ui = new CuttingStockSolverUi { Dock = DockStyle.Fill };
            form.Controls.Add(ui);
            // The form is shown before categories and stock are set, as in a running host.
            form.Show();
            ui.SetListCategory(new[] { new[] { "K1", "Schienen" } });
            // Without a handler no stock is fed, so saved values or the 2000 default apply.
            if (refreshStock != null) ui.RefreshStock += category => refreshStock(ui, category);
            return ui;
        }

        /// <summary>
        /// Depth-first: each control comes before its own children.
        /// </summary>
        static IEnumerable<Control> All(Control root) => root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>
        /// First throws if no control of that type and name exists.
        /// </summary>
        static T Find<T>(Control root, string name) where T : Control => All(root).OfType<T>().First(c => c.Name == name);

        static void Click(CuttingStockSolverUi ui, string caption)
        {
            All(ui).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == caption).PerformClick();
        }

        /// <summary>
        /// The stock grid wraps a DataGridView; the first one below it is used.
        /// </summary>
        static DataGridView StockGrid(CuttingStockSolverUi ui) => All(Find<Control>(ui, "stockGridControl")).OfType<DataGridView>().First();

        /// <summary>
        /// Result rows are read by reflection. A missing property makes GetProperty return null and
        /// the call then fails.
        /// </summary>
        static object Get(object row, string property) => row.GetType().GetProperty(property).GetValue(row, null);

        [Fact]
        public void CalculateCutsTheBarPartsIntoPatternsThatFitTheirStock()
        {
            CuttingStockSolverUi ui = Open((u, category) =>
            {
                Assert.Equal("K1", category);
                // The fourth argument is the per-bar cost: 12 here, which the cost check at the
                // end relies on.
                u.AddStock(category, "CU 30x10", 6000, 12, 0, 0);
                u.AddStock(category, "AL 20x5", 4000, 5, 0, 0);
            });
            ui.PartList.Add(new Part { Type = "CU 30x10", Description = "Sammelschiene", Length = 2500, Quantity = 3 });
            ui.PartList.Add(new Part { Type = "CU 30x10", Description = "Abgang", Length = 1200, Quantity = 4 });
            ui.PartList.Add(new Part { Type = "AL 20x5", Description = "PE", Length = 900, Quantity = 6 });
            ui.PrepareData();
            List<ICuttingStockResult> results = null;
            ui.Result += r => results = r.ToList();

            Click(ui, "Berechnen");

            // Results come per part type, in the order the types first appear in the part list.
            Assert.Equal(new[] { "CU 30x10", "AL 20x5" }, results.Select(r => r.Type));
            // The tree is bound to a flat list. Part rows point at their pattern through ParentId.
            IList rows = (IList)Find<DevExpress.XtraTreeList.TreeList>(ui, "resultTreeList").DataSource;
            var patterns = rows.Cast<object>().Where(r => Get(r, "Kind").ToString() == "Pattern").ToList();
            Assert.NotEmpty(patterns);
            foreach (object pattern in patterns)
            {
                var parts = rows.Cast<object>().Where(r => Equals(Get(r, "ParentId"), Get(pattern, "Id"))).ToList();
                double used = parts.Sum(p => (double)Get(p, "Length") * (int)Get(p, "Quantity"));
                Assert.True(used <= (double)Get(pattern, "Length"));
                // Compared to 6 decimal places so floating-point error in the waste doesn't fail
                // the test.
                Assert.Equal((double)Get(pattern, "Length") - used, (double)Get(pattern, "Waste"), 6);
            }
            // Every ordered piece is cut, and each result is priced per bar used.
            var cu = results[0];
            Assert.Equal(3, cu.PatternList.Sum(p => p.StockNeeded * p.Parts.Where(o => o.PartsLength == 2500).Sum(o => o.NumberCutFromEachStockPiece)));
            Assert.Equal(4, cu.PatternList.Sum(p => p.StockNeeded * p.Parts.Where(o => o.PartsLength == 1200).Sum(o => o.NumberCutFromEachStockPiece)));
            // Every AL piece is 900, so the pieces are counted without a length filter.
            Assert.Equal(6, results[1].PatternList.Sum(p => p.StockNeeded * p.Parts.Sum(o => o.NumberCutFromEachStockPiece)));
            Assert.Equal(cu.PatternList.Sum(p => p.StockNeeded) * 12, cu.Cost);
        }
    
        [Fact]
        public void StockValuesEditedInTheGridAreSavedAndReadBackByTheNextWindow()
        {
            CuttingStockSolverUi first = Open(null);
            first.AddPart("CU 30x10", "Sammelschiene", 2500, 3);
            first.PrepareData();
            DataGridView grid = StockGrid(first);
            // No saved value yet, so the type starts with the 2000 default bar.
            Assert.Equal(2000.0, grid.Rows[0].Cells["lengthStockGridColumn"].Value);

            // No save is called. The edit itself has to write the file that the second window
            // reads.
            grid.Rows[0].Cells["lengthStockGridColumn"].Value = 6000.0;
            grid.Rows[0].Cells["restStockGridColumn"].Value = 20.0;

            CuttingStockSolverUi second = Open(null);
            // The type is in lower case here but still picks up the value saved for "CU 30x10", so
            // the type match ignores case.
            second.AddPart("cu 30x10", "Abgang", 1200, 4);
            second.PrepareData();
            DataGridViewRow row = StockGrid(second).Rows[0];
            Assert.Equal(6000.0, row.Cells["lengthStockGridColumn"].Value);
            Assert.Equal(20.0, row.Cells["restStockGridColumn"].Value);
        }

        [Fact]
        public void EditingStockKeepsTheSavedValueOfTheSameTypeInAnotherCategory()
        {
            string file = Path.Combine(CuttingStockSolverUi.DefaultApplicationDataLocation, "CuttingStockValues.xml");
            File.WriteAllText(file,
                "<CuttingStockValues>" +
                "<Value type=\"CU 30x10\" category=\"K2\" length=\"5000\" cost=\"0\" leftover=\"0\" leftoverpercut=\"0\" />" +
                "</CuttingStockValues>");
            CuttingStockSolverUi ui = Open(null);
            ui.AddPart("CU 30x10", "Sammelschiene", 2500, 3);
            ui.PrepareData();

            StockGrid(ui).Rows[0].Cells["lengthStockGridColumn"].Value = 6000.0;

            var saved = System.Xml.Linq.XDocument.Load(file).Root.Elements("Value")
                .Select(v => (string)v.Attribute("category") + " " + (string)v.Attribute("length"));
            // The K2 entry stays, and the K1 edit is appended after it instead of overwriting it.
            Assert.Equal(new[] { "K2 5000", "K1 6000" }, saved);
        }

        [Fact]
        public void UnreadableStockValueFallsBackToTheDefaultBar()
        {
            // The second value has a length that does not parse: loading stops there, the first
            // value stays, and the type of the broken one gets the default 2000 bar.
            File.WriteAllText(Path.Combine(CuttingStockSolverUi.DefaultApplicationDataLocation, "CuttingStockValues.xml"),
                "<CuttingStockValues>" +
                "<Value type=\"CU 30x10\" category=\"K1\" length=\"5000\" cost=\"0\" leftover=\"0\" leftoverpercut=\"0\" />" +
                "<Value type=\"AL 20x5\" category=\"K1\" length=\"6 m\" cost=\"0\" leftover=\"0\" leftoverpercut=\"0\" />" +
                "</CuttingStockValues>");
            CuttingStockSolverUi ui = Open(null);
            ui.AddPart("CU 30x10", "Sammelschiene", 2500, 3);
            ui.AddPart("AL 20x5", "PE", 900, 2);
            ui.PrepareData();

            // ToDictionary throws on a repeated type, so each type must have exactly one stock
            // row.
            var lengths = StockGrid(ui).Rows.Cast<DataGridViewRow>().ToDictionary(r => (string)r.Cells["typeStockGridColumn"].Value, r => r.Cells["lengthStockGridColumn"].Value);
            Assert.Equal(5000.0, lengths["CU 30x10"]);
            Assert.Equal(2000.0, lengths["AL 20x5"]);
        }
    }
}
