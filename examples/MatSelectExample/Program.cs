using System;
using System.IO;
using MatSelectBusinessServer;

namespace MatSelectExample
{
    /// <summary>
    /// Creates the MatSelect server objects (here the stand-in of stubs/MatSelectServer), subscribes to their
    /// events through the wrapper's event interfaces, event providers and sink helpers, and opens a database.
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
        }
    }
}
