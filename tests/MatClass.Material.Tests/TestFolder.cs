using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MatClass.ClassificationSystem;

namespace MatClass.Material.Tests
{
    /// <summary>A temporary folder for the databases and import files of one test; closes the lists it opened.</summary>
    public abstract class TestFolder : IDisposable
    {
        /// <summary>
        /// A new GUID per instance gives each test its own folder, so no two tests share database
        /// files.
        /// </summary>
        protected readonly string folder = Path.Combine(Path.GetTempPath(), "mat023-" + Guid.NewGuid().ToString("N"));

        protected TestFolder()
        {
            // The de-DE culture makes decimal commas such as "1,5" in the import files parse. It
            // is set per instance because xUnit creates one instance per test.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Directory.CreateDirectory(folder);
            // The static registries are cleared both here and in Dispose, so systems from another
            // test cannot leak in.
            ClassificationSystem.ClassificationSystem.ClassificationSystems.Clear();
            ClassificationSystem.ClassificationSystem.ClassificationSystemLinks.Clear();
        }

        public void Dispose()
        {
            // The loop walks a copy of the collection, since closing a list may remove it from
            // MaterialLists.
            foreach (MaterialList list in MaterialManager.MaterialLists.Values.ToList())
                MaterialManager.CloseMaterialList(list);
            ClassificationSystem.ClassificationSystem.ClassificationSystems.Clear();
            ClassificationSystem.ClassificationSystem.ClassificationSystemLinks.Clear();
            // A file still held open can block deletion. Such errors are ignored so that cleanup
            // never fails a test.
            try { Directory.Delete(folder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }

        protected string PathOf(string name)
        {
            return Path.Combine(folder, name);
        }

        protected MaterialList NewList(string name)
        {
            return MaterialManager.CreateMaterialList(PathOf(name + ".amd"), name, "Testliste");
        }
    }

    /// <summary>Answers the modal dialogs that open while it lives, as a user would.</summary>
    public sealed class DialogDriver : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks through the message loop, so it also fires while a modal
        /// dialog runs its own loop inside the call under test.
        /// </summary>
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        public readonly List<string> Answered = new List<string>();

        public DialogDriver(Action<Form> answer)
        {
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Every tick scans all open forms, so a dialog still open on the next tick is
                    // answered and recorded again.
                    if (!form.Modal || !form.Visible) continue;
                    Answered.Add(form.GetType().Name);
                    answer(form);
                }
            };
            timer.Start();
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // The control is searched through nested containers, and its name must occur exactly
            // once in the form.
            return (T)form.Controls.Find(name, true).Single();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
