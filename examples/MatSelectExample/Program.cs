using System;
using System.IO;
using MatSelect;
using MatSelectBusinessServer;

namespace MatSelectExample
{
    /// <summary>
    /// Creates the MatSelect server objects (here the stand-in of stubs/MatSelectServer), subscribes to their
    /// events through the wrapper's event interfaces, event providers and sink helpers, and opens a database;
    /// then does the same for a GUI form object through part 019's wrappers and clicks a custom menu item.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            string file = Path.Combine(Path.GetTempPath(), "MatSelectExample.msd");
            File.Delete(file);

            MatBusiness business = new MatSelectServer.MatBusiness();
            business.OnInitialize += () => Console.WriteLine("event OnInitialize");
            business.Initialize();

            MatDatabase database = new MatSelectServer.MatDatabase(file);
            database.OnError += () =>
            {
                TProcessType process; TErrorClass errorClass; TErrorCode code; string text;
                database.GetErrorInformation(out process, out errorClass, out code, out text);
                Console.WriteLine("event OnError: {0} {1} {2} {3}", process, errorClass, code, text);
            };
            database.OnCreate += () => Console.WriteLine("event OnCreate");
            database.AfterOpen += () => Console.WriteLine("event AfterOpen");
            database.OnClose += () => Console.WriteLine("event OnClose");

            Console.WriteLine("Open before Create: {0}", database.Open());
            database.Create();
            Console.WriteLine("Open: {0}", database.Open());
            database.Close();
            File.Delete(file);

            MatSelectServer.GUIForm form = new MatSelectServer.GUIForm();
            IGUIFormEvents_Event formEvents = form;
            formEvents.OnCustomMenuItemClick += (itemId, itemText) => Console.WriteLine("event OnCustomMenuItemClick: {0} {1}", itemId, itemText);
            form.ClickCustomMenuItem(1, "Export");
        }
    }
}
