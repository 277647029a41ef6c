using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Configurator.Business;
using Configurator.Preview;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using Xunit;

namespace Configurator.Tests
{
    /// <summary>
    /// The front view (PreviewForm) on a project of the shipped system: a board with a main busbar,
    /// a power section holding a module, and an outgoing section.
    /// </summary>
    public class PreviewTests : IDisposable
    {
        /// <summary>
        /// xUnit builds one instance per test, so every test gets its own folder, window, project
        /// and front view.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "c015-" + Path.GetRandomFileName());
        readonly MainForm window;
        readonly EngineeringProject project;
        readonly PreviewForm preview;
        readonly ScrollableControl panel;

        public PreviewTests()
        {
            // This is set again in Dispose, since the licence test clears it.
            System.ComponentModel.LicenseManager.CurrentContext = new DesigntimeLicenseContext();
            Configurator.Business.LicenseManager.Instance.CompanyName = "test";
            Configurator.Business.LicenseManager.Instance.DefaultPathNameList["test"] = "Configurator";
            Directory.CreateDirectory(folder);

            window = Started.MainWindow();
            window.Show();
            EngineeringSystem system = EngineeringSystemsManager.GetSystem("privaRen");
            // The folder's random name makes the project name unique. The Excel export is written
            // to a shared temp path under the project's name, so it never meets another test's
            // file.
            project = window.NewProject(system, "Board " + Path.GetFileName(folder), folder);
            // AddUnit adds to the selected element and selects what it added. The busbar goes into
            // the board, the module into the power section just added, and the board is selected
            // again before each section.
            EngineeringElement board = window.AddUnit(system.Units["DistributionBoard"]);
            window.AddUnit(system.Units["MainBusbar"]);
            window.SelectedElement = board;
            window.AddUnit(system.Units["PowerSection"]);
            window.AddUnit(system.Units["PowerModule"]);
            window.SelectedElement = board;
            window.AddUnit(system.Units["XFSection"]);

            // The front view is shown and given a round of messages, so it has laid out and
            // painted before a test reads it.
            preview = new PreviewForm();
            preview.Project = project;
            preview.Show();
            Application.DoEvents();
            // The drawing panel is a private field of the form.
            panel = Get<ScrollableControl>(preview, "panel2");
        }

        public void Dispose()
        {
            // The context is restored first, because the licence test leaves it null.
            System.ComponentModel.LicenseManager.CurrentContext = new DesigntimeLicenseContext();
            // The preview goes first, then the session, then the window, and the folder last, once
            // nothing uses the project file.
            preview.Dispose();
            project.Session.Disconnect();
            window.Dispose();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void FrontViewPaintsAGraphForEachElementAndEachSectionInItsBounds()
        {
            Bitmap view = Render();
            FrontViewState vs = Get<FrontViewState>(preview, "vs");
            EngineeringDistributionBoard board = (EngineeringDistributionBoard)project.DistributionBoards[0];
            Assert.IsType<GR_Project>(project.Gro);
            Assert.IsType<GR_DistributionBoard>(board.Gro);
            Assert.All(board.MainBusbars.Cast<EngineeringElement>(), b => Assert.IsType<GR_Busbar>(b.Gro));
            Assert.Equal(2, board.AllSections.Count);
            float left = -1;
            foreach (EngineeringSection section in board.AllSections)
            {
                GR_Section graph = Assert.IsType<GR_Section>(section.Gro);
                // AllSections runs left to right, so each start_x lies beyond the one before. left
                // starts at -1 so a section at 0 passes.
                Assert.True(graph.start_x > left);
                left = graph.start_x;
                Assert.All(section.Modules.Cast<EngineeringElement>(), m => Assert.IsType<GR_Module>(m.Gro));
                // The section's drawn area must hold at least one pixel that is not white.
                Assert.True(Inked(view, vs, new RectangleF(graph.start_x, graph.start_y, graph.width * vs.scale, graph.hight * vs.scale)) > 0);
            }
        }

        [Fact]
        public void ExportsWriteTheSectionsToPdfDxfAndExcel()
        {
            FrontViewState vs = Get<FrontViewState>(preview, "vs");
            Graphics graphics = Get<DBGraphics>(preview, "memGraphics").gr;
            float w = 0, h = 0;

            // What ExportToPDF and ExportToDXF do once their save dialog is answered.
            string pdf = Path.Combine(folder, "view.pdf");
            // One Paint writes the whole project into the set PDF, and Save writes the file. The
            // field goes back to null so later paints do not write into it.
            vs.PDF = new MyPDF(vs, pdf);
            // The export starts from the panel's scroll position.
            vs.point_zero = panel.AutoScrollPosition;
            ((GR_Project)project.Gro).Paint(graphics, vs, ref w, ref h);
            vs.PDF.Save();
            vs.PDF = null;
            string dxf = Path.Combine(folder, "view.dxf");
            vs.DXF = new MyDXF(vs, dxf);
            // Paint adds to w and h by reference, so they start again at 0 for the second pass.
            w = h = 0;
            ((GR_Project)project.Gro).Paint(graphics, vs, ref w, ref h);
            vs.DXF.Save();
            vs.DXF = null;
            // Runs on the written file, after Save.
            preview.DXF_Postprocess(dxf);

            string shown;
            using (PdfDocument document = PdfReader.Open(pdf, PdfDocumentOpenMode.ReadOnly))
            {
                Assert.Equal(1, document.PageCount);
                // One page, wider than it is high.
                Assert.True(document.Pages[0].Width > document.Pages[0].Height);
                shown = Strings(ContentReader.ReadContent(document.Pages[0]));
            }
            // DXF_Postprocess has decoded the texts and dropped their markers; each text line is an
            // entity with its string under group code 1 (the file is code/value line pairs).
            string[] lines = File.ReadAllLines(dxf);
            Assert.DoesNotContain(lines, l => l.Contains("<starttxt>") || l.Contains("bigfont"));
            // Worked: with lines "1" and "Power section" at 2i and 2i + 1, the name is taken.
            // lines.Length / 2 drops an unpaired last line.
            shown += "|" + string.Join(" ", Enumerable.Range(0, lines.Length / 2).Where(i => lines[2 * i] == "1").Select(i => lines[2 * i + 1]));

            // The Excel export writes into the form's temp path under the project's name, and the
            // file is deleted after reading.
            string xlsx = Path.Combine(preview.ApplicationTempPath, project.Name + ".xlsx");
            Call(preview, "ExportCurrentViewToExcel");
            using (FileStream stream = File.OpenRead(xlsx))
            {
                ISheet sheet = new XSSFWorkbook(stream).GetSheetAt(0);
                // Rows run to LastRowNum inclusive. Missing rows come back null and are skipped.
                shown += "|" + string.Join(" ", Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).Where(r => r != null)
                    .SelectMany(r => r.Cells).Select(c => c.ToString()));
            }
            File.Delete(xlsx);

            // Three parts, PDF, DXF and Excel, and each must name both sections.
            string[] parts = shown.Split('|');
            foreach (string name in new[] { "Power section", "Outgoing section" })
                Assert.All(parts, part => Assert.Contains(name, part));
        }

        [Fact]
        public void ExportedBoxTextKeepsEachOfItsOwnLinesWhole()
        {
            FrontViewState vs = Get<FrontViewState>(preview, "vs");
            Graphics graphics = Get<DBGraphics>(preview, "memGraphics").gr;
            ((EngineeringSection)((EngineeringDistributionBoard)project.DistributionBoards[0]).AllSections[1]).Description = "Feeder A\nFeeder B";
            float w = 0, h = 0;

            string pdf = Path.Combine(folder, "view.pdf");
            vs.PDF = new MyPDF(vs, pdf);
            ((GR_Project)project.Gro).Paint(graphics, vs, ref w, ref h);
            vs.PDF.Save();
            vs.PDF = null;
            string dxf = Path.Combine(folder, "view.dxf");
            vs.DXF = new MyDXF(vs, dxf);
            w = h = 0;
            ((GR_Project)project.Gro).Paint(graphics, vs, ref w, ref h);
            vs.DXF.Save();
            vs.DXF = null;
            preview.DXF_Postprocess(dxf);

            // Each line of the description is its own PDF string, so the pair reads "Feeder A
            // Feeder B " with the space Strings adds after each.
            using (PdfDocument document = PdfReader.Open(pdf, PdfDocumentOpenMode.ReadOnly))
                Assert.Contains("Feeder A Feeder B ", Strings(ContentReader.ReadContent(document.Pages[0])));
            string[] lines = File.ReadAllLines(dxf);
            // In the DXF each line is its own group code 1 value, joined here by "|".
            Assert.Contains("Feeder A|Feeder B", string.Join("|", Enumerable.Range(0, lines.Length / 2).Where(i => lines[2 * i] == "1").Select(i => lines[2 * i + 1])));
        }

        [Fact]
        public void TheSectionTooltipAndAHeightPlaceholderShowTheirValues()
        {
            Render();
            EngineeringSection section = (EngineeringSection)((EngineeringDistributionBoard)project.DistributionBoards[0]).AllSections[1];

            // The tooltip ends with two whole millimetre numbers and a space after "mm".
            Assert.Matches(@"\| Freie Höhe: \d+ / \d+ mm $", ((GR_Section)section.Gro).GetToolTipText());
            // The placeholder inside the text is replaced, and the text around it is kept.
            Assert.Equal("H " + project.A.Dy, Util_Placeholder.Resolve(Get<FrontViewState>(preview, "vs"), null, "H $Total_Hight"));
        }

        [Fact]
        public void ARectangleInsertedOnASectionIsDrawnAndSavedWithTheProject()
        {
            FrontViewState vs = Get<FrontViewState>(preview, "vs");
            Bitmap before = Render();
            EngineeringSection section = (EngineeringSection)((EngineeringDistributionBoard)project.DistributionBoards[0]).AllSections[1];
            GR_Section graph = (GR_Section)section.Gro;
            RectangleF rect = new RectangleF(graph.start_x + 20, graph.start_y + 30, 15, 10);
            // A 1 mm strip over the top edge, 3 mm short of each corner, so only the top line can
            // ink it. It is white before the insertion.
            RectangleF topEdge = new RectangleF(rect.X + 3, rect.Y - 0.5f, rect.Width - 6, 1);
            Assert.Equal(0, Inked(before, vs, topEdge));

            // A click focuses the section before its context menu is built.
            Mouse("OnMouseDown", MouseButtons.Left, vs, rect.X, rect.Y);
            Mouse("OnMouseUp", MouseButtons.Left, vs, rect.X, rect.Y);
            Assert.Same(section, preview.FocusedElement);
            ContextMenu menu = Get<ContextMenu>(preview, "context_menu");
            // The menu is cleared and rebuilt for the focused element. Item 2 of the first submenu
            // inserts a rectangle.
            menu.MenuItems.Clear();
            Call(preview, "InitImageContextMenu");
            menu.MenuItems[0].MenuItems[2].PerformClick();
            // Moving to the opposite corner and pressing there gives the rectangle its 15 x 10
            // size.
            Mouse("OnMouseMove", MouseButtons.None, vs, rect.Right, rect.Bottom);
            Mouse("OnMouseDown", MouseButtons.Left, vs, rect.Right, rect.Bottom);
            // A click beside it leaves the new rectangle unselected: the section's graph draws it.
            Mouse("OnMouseDown", MouseButtons.Left, vs, rect.X, rect.Bottom + 20);
            Assert.Null(vs.highlighted_prim);

            Assert.True(Inked(Render(), vs, topEdge) > 0);
            // The project is read from its file through a second session, which is disconnected
            // even when a check fails.
            EngineeringProject reopened = ConfiguratorDatabase.GetProject(project.Filename);
            try
            {
                EngineeringElement owner = reopened.Session.GetObjectByKey<EngineeringSection>(section.Oid);
                Prim_Rect saved = Assert.IsType<Prim_Rect>(Assert.Single(owner.Prims.Cast<Prim>()));
                // Precision 0: the size must round to 15 by 10 mm.
                Assert.Equal(15, saved.size.Width, 0);
                Assert.Equal(10, saved.size.Height, 0);
            }
            finally
            {
                reopened.Session.Disconnect();
            }
        }

        [Fact]
        public void TheMouseMovesASectionBeforeAnotherAndTheKeysMoveAPrimitive()
        {
            FrontViewState vs = Get<FrontViewState>(preview, "vs");
            Render();
            EngineeringDistributionBoard board = (EngineeringDistributionBoard)project.DistributionBoards[0];
            EngineeringSection first = (EngineeringSection)board.AllSections[0], second = (EngineeringSection)board.AllSections[1];
            GR_Section from = (GR_Section)second.Gro, to = (GR_Section)first.Gro;
            // Pressing inside the second section focuses it and starts the drag.
            Mouse("OnMouseDown", MouseButtons.Left, vs, from.start_x + 20, from.start_y + 30);
            Assert.Same(second, preview.FocusedElement);
            // A drag over several points (its outline needs gdi32, which Mono lacks); a garbage collection
            // and a save after it leave the program running.
            foreach (float x in new[] { from.start_x + 15, to.start_x + 60, to.start_x + 20 })
                Mouse("OnMouseMove", MouseButtons.Left, vs, x, to.start_y + 30);
            // Released inside the first section, 20 mm from its left edge, the second section
            // comes to stand before it.
            Mouse("OnMouseUp", MouseButtons.Left, vs, to.start_x + 20, to.start_y + 30);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // Saved through the main window, so the reopened file shows the new order by Oid.
            window.SaveProject();
            Assert.Equal(new[] { second, first }, board.AllSections.Cast<EngineeringSection>());
            Reopened(board, b => Assert.Equal(new[] { second.Oid, first.Oid },
                ((EngineeringDistributionBoard)b).AllSections.Cast<EngineeringSection>().Select(e => e.Oid)));

            // A rectangle on the section, picked in graphic mode and moved by "Move", the arrow keys and
            // Return: it is placed at the cursor, 1 mm into it and then 2 mm right and 1 mm down.
            Render();
            RectangleF rect = InsertRectangle(vs, second);
            Render();
            // Pressing 1 mm into the rectangle picks it in graphic mode.
            Mouse("OnMouseDown", MouseButtons.Left, vs, rect.X + 1, rect.Y + 1);
            Assert.NotNull(vs.highlighted_prim);
            Call(preview, "popm_move_Click", preview, EventArgs.Empty);
            foreach (Keys key in new[] { Keys.Right, Keys.Right, Keys.Down, Keys.Return })
                Call(panel, "OnKeyDown", new KeyEventArgs(key));
            Reopened(second, owner =>
            {
                Prim saved = Assert.Single(owner.Prims.Cast<Prim>());
                // ref_point is relative to the section's origin. Worked, with a raster of 1 mm: X
                // = 20 + 1 + 2 = 23 and Y = 30 + 1 + 1 = 32.
                Assert.Equal(20 + 1 + 2 * vs.raster, saved.ref_point.X, 0);
                Assert.Equal(30 + 1 + vs.raster, saved.ref_point.Y, 0);
            });
        }

        // Four more sections added by Add unit, shown in the print preview: two pages.
        EngineeringDistributionBoard ShowTwoPageBoard()
        {
            // Together with the two sections from the constructor, this makes six.
            EngineeringDistributionBoard board = (EngineeringDistributionBoard)project.DistributionBoards[0];
            for (int i = 0; i < 4; i++)
            {
                window.SelectedElement = board;
                window.AddUnit(EngineeringSystemsManager.GetSystem("privaRen").Units["XFSection"]);
            }
            // This is set on the form's private toolbar item.
            Get<DevExpress.XtraBars.BarEditItem>(preview, "itemViewDocumentation").EditValue = 1;
            return board;
        }

        [Fact]
        public void EachPrintPreviewPageShowsItsOwnSections()
        {
            EngineeringSection[] sections = ShowTwoPageBoard().AllSections.Cast<EngineeringSection>().ToArray();
            // Six sections 80 mm wide on a 410 mm sheet: five on page 1, the sixth on page 2; the others
            // are laid out far off the sheet.
            foreach (int page in new[] { 1, 2 })
            {
                // Each PageDown shows the next page: from the start to page 1, then to page 2.
                Call(panel, "OnKeyDown", new KeyEventArgs(Keys.PageDown));
                Render();
                Assert.Equal(page, preview.PreviewPage);
                // Worked: 5 × 80 = 400 mm fits the 410 mm sheet, but 6 × 80 = 480 mm does not.
                Assert.Equal(page == 1 ? sections.Take(5) : sections.Skip(5),
                    sections.Where(s => ((GR_Section)s.Gro).start_x < 100000));

                // What ExportToPDF does once its dialog is answered: a PDF of this page.
                FrontViewState vs = Get<FrontViewState>(preview, "vs");
                string pdf = Path.Combine(folder, page + ".pdf");
                float w = 0, h = 0;
                // The PDF of the page shown, written the same way ExportToPDF writes it.
                vs.PDF = new MyPDF(vs, pdf);
                ((GR_Project)project.Gro).Paint(Get<DBGraphics>(preview, "memGraphics").gr, vs, ref w, ref h);
                vs.PDF.Save();
                vs.PDF = null;
                using (PdfDocument document = PdfReader.Open(pdf, PdfDocumentOpenMode.ReadOnly))
                    Assert.Contains("Outgoing section", Strings(ContentReader.ReadContent(document.Pages[0])));
            }
        }

        [Fact]
        public void TwoExcelExportsInARowWriteThePositionsOfTheViewExported()
        {
            ShowTwoPageBoard();
            for (int page = 1; page <= 2; page++)
            {
                Call(panel, "OnKeyDown", new KeyEventArgs(Keys.PageDown));
                Render();
            }
            // Exported while page 2 is shown, twice: each time the view of all pages, the toolbar's
            // Sections, is written with its six sections from left to right.
            string xlsx = Path.Combine(preview.ApplicationTempPath, project.Name + ".xlsx");
            for (int export = 0; export < 2; export++)
            {
                // Any modal form the export opens is confirmed as it stands, and Answer fails if
                // none opens.
                Answer<Form>(f => { }, () => Call(preview, "ExportSelectedViewsToExcel"));
                using (FileStream stream = File.OpenRead(xlsx))
                {
                    ISheet sheet = new XSSFWorkbook(stream).GetSheet("Distribution Sections");
                    // Rows 3 to 8 hold the six sections, with their X positions in column 1.
                    double[] x = Enumerable.Range(3, 6).Select(r => sheet.GetRow(r).GetCell(1).NumericCellValue).ToArray();
                    // x equals its own distinct sorted values only if it is strictly ascending, so
                    // no two sections share a position.
                    Assert.Equal(x.Distinct().OrderBy(v => v), x);
                }
            }
            File.Delete(xlsx);
        }

        [Fact]
        public void ATextPrimitiveIsWrittenEditedAndDeleted()
        {
            FrontViewState vs = Get<FrontViewState>(preview, "vs");
            Render();
            EngineeringSection section = (EngineeringSection)((EngineeringDistributionBoard)project.DistributionBoards[0]).AllSections[1];
            GR_Section graph = (GR_Section)section.Gro;
            PointF at = new PointF(graph.start_x + 20, graph.start_y + 30);
            // Pressing and releasing at the point focuses the section that the text goes on.
            Mouse("OnMouseDown", MouseButtons.Left, vs, at.X, at.Y);
            Mouse("OnMouseUp", MouseButtons.Left, vs, at.X, at.Y);
            ContextMenu menu = Get<ContextMenu>(preview, "context_menu");
            menu.MenuItems.Clear();
            Call(preview, "InitImageContextMenu");
            // The first image command inserts text, and its modal text editor is given the text.
            Answer<TextEditor>(f => f.text = "Feeder A", () => menu.MenuItems[0].MenuItems[0].PerformClick());
            // Return places the text at the point.
            Call(panel, "OnKeyDown", new KeyEventArgs(Keys.Return));

            // Picked in graphic mode: its text through the text editor, its attributes through their dialog.
            Render();
            // Half a millimetre inside the text picks it.
            Mouse("OnMouseDown", MouseButtons.Left, vs, at.X + 0.5f, at.Y + 0.5f);
            Assert.IsType<Prim_Text>(vs.highlighted_prim.xprim);
            Answer<TextEditor>(f => f.text = "Feeder B", () => Call(preview, "pop_menu_write_Click", preview, EventArgs.Empty));
            Answer<GUI_Graphic_Attrib>(f =>
            {
                Get<CheckBox>(f, "checkBox_Fill").Checked = true;
                // Index 4 of the alignment list is al_middle_middle, as the saved text shows.
                Get<ComboBox>(f, "comboBox_Allign").SelectedIndex = 4;
            }, () => Call(preview, "pop_menu_attrib_Click", preview, EventArgs.Empty));
            window.SaveProject(); // the edits are kept by the main window's File > Save
            Reopened(section, owner =>
            {
                Prim_Text saved = Assert.IsType<Prim_Text>(Assert.Single(owner.Prims.Cast<Prim>()));
                Assert.Equal("Feeder B", saved.text);
                Assert.True(saved.pa.fill);
                Assert.Equal(Text_Align.al_middle_middle, saved.pa.align);
            });

            // Delete acts on the picked text. The reopened section shows the removal reached the
            // file without another save.
            Call(preview, "pop_menu_delete_Click", preview, EventArgs.Empty);
            Assert.Empty(section.Prims);
            Reopened(section, owner => Assert.Empty(owner.Prims));
        }

        [Fact]
        public void AtRunTimeTheExportsStopAtTheLicence()
        {
            FrontViewState vs = Get<FrontViewState>(preview, "vs");
            // Null is the run-time context, and each export must stop before its save dialog.
            System.ComponentModel.LicenseManager.CurrentContext = null;
            Assert.False(ShowsADialog(preview.ExportToPDF));
            Assert.False(ShowsADialog(preview.ExportToDXF));
            Assert.False(ShowsADialog(() => Call(preview, "ExportSelectedViewsToExcel")));
            // The PDF writer checks the licence itself.
            Assert.Throws<LicenseException>(() => new MyPDF(vs, Path.Combine(folder, "view.pdf")));
        }

        /// <summary>The strings that a page's content shows, one after another.</summary>
        static string Strings(CObject content)
        {
            // Each string is followed by a space, so consecutive strings read as words.
            if (content is CString)
                return ((CString)content).Value + " ";
            // An operator's strings are among its operands.
            if (content is COperator)
                return Strings(((COperator)content).Operands);
            CSequence sequence = content as CSequence;
            // Any other object contributes nothing.
            return sequence == null ? "" : string.Concat(sequence.Select(Strings));
        }

        /// <summary>Inserts a 15 x 10 rectangle on a section through its context menu, as the user draws it.</summary>
        RectangleF InsertRectangle(FrontViewState vs, EngineeringSection section)
        {
            // 20 mm right of and 30 mm below the section's origin, the same spot the rectangle
            // test uses.
            GR_Section graph = (GR_Section)section.Gro;
            RectangleF rect = new RectangleF(graph.start_x + 20, graph.start_y + 30, 15, 10);
            Mouse("OnMouseDown", MouseButtons.Left, vs, rect.X, rect.Y);
            Mouse("OnMouseUp", MouseButtons.Left, vs, rect.X, rect.Y);
            ContextMenu menu = Get<ContextMenu>(preview, "context_menu");
            menu.MenuItems.Clear();
            Call(preview, "InitImageContextMenu");
            // The same menu position as in the rectangle test: the rectangle command.
            menu.MenuItems[0].MenuItems[2].PerformClick();
            Mouse("OnMouseMove", MouseButtons.None, vs, rect.Right, rect.Bottom);
            Mouse("OnMouseDown", MouseButtons.Left, vs, rect.Right, rect.Bottom);
            return rect;
        }

        /// <summary>The element as the project file holds it, opened again.</summary>
        void Reopened(EngineeringElement element, Action<EngineeringElement> check)
        {
            // The project is opened anew from its file, and the element is looked up by its Oid in
            // that session.
            EngineeringProject reopened = ConfiguratorDatabase.GetProject(project.Filename);
            try
            {
                check(reopened.Session.GetObjectByKey<EngineeringElement>(element.Oid));
            }
            finally
            {
                reopened.Session.Disconnect();
            }
        }

        /// <summary>Runs the action; the modal dialog of type T it opens is filled and confirmed.</summary>
        static void Answer<T>(Action<T> fill, System.Action action) where T : Form
        {
            // Every modal T found at a tick is filled and confirmed with OK, which closes it. The
            // test fails if none was seen.
            bool answered = false;
            using (Timer timer = new Timer())
            {
                timer.Interval = 300;
                timer.Tick += delegate
                {
                    // Copied to a list, since closing a form changes OpenForms.
                    foreach (T form in Application.OpenForms.OfType<T>().Where(f => f.Modal).ToList())
                    {
                        answered = true;
                        fill(form);
                        form.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                action();
            }
            Assert.True(answered);
        }

        Bitmap Render()
        {
            // Captures the panel's client area as the panel draws it.
            Bitmap view = new Bitmap(panel.ClientSize.Width, panel.ClientSize.Height);
            panel.DrawToBitmap(view, new Rectangle(Point.Empty, view.Size));
            return view;
        }

        /// <summary>The pixels of the view that are not white inside a rectangle given in drawing millimetres.</summary>
        static int Inked(Bitmap view, FrontViewState vs, RectangleF mm)
        {
            // Converts millimetres to pixels. Worked, with f = 4: a strip from 20 to 35 mm covers
            // pixels 80 to 140, both ends included, clipped to the bitmap.
            float f = vs.pix_per_mm * vs.page_scale * vs.zoom_factor;
            int count = 0;
            for (int x = Math.Max(0, (int)(mm.Left * f)); x <= Math.Min(view.Width - 1, (int)(mm.Right * f)); x++)
                for (int y = Math.Max(0, (int)(mm.Top * f)); y <= Math.Min(view.Height - 1, (int)(mm.Bottom * f)); y++)
                    if (view.GetPixel(x, y).ToArgb() != Color.White.ToArgb())
                        count++;
            return count;
        }

        void Mouse(string handler, MouseButtons button, FrontViewState vs, float x, float y)
        {
            // Uses the same factor as Inked, rounded. With f = 4, 20.5 mm is pixel 82.
            float f = vs.pix_per_mm * vs.page_scale * vs.zoom_factor;
            Call(panel, handler, new MouseEventArgs(button, 1, (int)Math.Round(x * f), (int)Math.Round(y * f), 0));
        }

        /// <summary>Runs the action; any modal window it opens is cancelled and reported.</summary>
        static bool ShowsADialog(System.Action action)
        {
            bool shown = false;
            using (Timer timer = new Timer())
            {
                timer.Interval = 500;
                timer.Tick += delegate
                {
                    // Every modal form is cancelled, so the action goes on without its dialog.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown = true;
                        form.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        static T Get<T>(object target, string field)
        {
            // Only fields declared on the runtime type itself are found; a private field of a base
            // class is not.
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        static void Call(object target, string method, params object[] arguments)
        {
            MethodInfo info = null;
            // Searched from the runtime type towards its bases, one declaration level at a time,
            // so the most derived method wins.
            for (Type type = target.GetType(); info == null; type = type.BaseType)
                info = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            try
            {
                info.Invoke(target, arguments);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the invoked method's own exception with its stack, so an assertion sees
                // it rather than the reflection wrapper.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }

    /// <summary>
    /// The program starts once a process: the systems load once, so later tests get a new main
    /// window of the started program.
    /// </summary>
    static class Started
    {
        /// <summary>
        /// Program.Start runs only once per process.
        /// </summary>
        static bool started;

        public static MainForm MainWindow()
        {
            // Later windows are built on the program already started.
            if (started)
                return new MainForm();
            started = true;
            return Program.Start();
        }
    }
}
