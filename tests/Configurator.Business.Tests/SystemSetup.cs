using System.IO;

namespace Configurator.Business.Tests
{
    /// <summary>
    /// Loads the shipped system description once, as the program does: a configuration file names the
    /// Systems and Pictures folders, and EngineeringSystemsManager.LoadAll reads every system assembly there.
    /// </summary>
    internal static class SystemSetup
    {
        public const string SystemName = "privaRen";
        /// <summary>
        /// Static, so the load runs once per test process; it is set before the work, so a load
        /// that fails is not retried.
        /// </summary>
        private static bool loaded;

        public static EngineeringSystem Load()
        {
            // Runs on every call, including when the system is already loaded.
            TestSetup.Begin();
            if (!loaded)
            {
                loaded = true;
                string root = TestSetup.NewFolder();
                // The system and picture assemblies are copied from the test output folder.
                string bin = Path.GetDirectoryName(typeof(SystemSetup).Assembly.Location);
                string systems = Path.Combine(root, "Systems");
                Directory.CreateDirectory(systems);
                Directory.CreateDirectory(Path.Combine(root, "Pictures"));
                Directory.CreateDirectory(Path.Combine(root, "Externals"));
                File.Copy(Path.Combine(bin, "Dallatia.privaRen.SystemDescription.dll"), Path.Combine(systems, "Dallatia.privaRen.SystemDescription.dll"));
                File.Copy(Path.Combine(bin, "Configurator.Pictures.Dallatia.privaRen.dll"), Path.Combine(root, "Pictures", "Configurator.Pictures.Dallatia.privaRen.dll"));
                // The configuration is found through the exe's name, so an empty exe stands next
                // to its .config.
                File.WriteAllText(Path.Combine(root, "Configurator.exe"), string.Empty);
                File.WriteAllText(Path.Combine(root, "Configurator.exe.config"),
                    "<?xml version=\"1.0\"?><configuration><appSettings>"
                    + "<add key=\"Systems\" value=\"" + systems + "\"/>"
                    + "<add key=\"Pictures\" value=\"" + Path.Combine(root, "Pictures") + "\"/>"
                    + "<add key=\"Externals\" value=\"" + Path.Combine(root, "Externals") + "\"/>"
                    + "</appSettings></configuration>");
                // Must be set before LoadAll so that it reads the folders named in this
                // configuration.
                ConfiguratorDatabase.ConfigurationFilename = Path.Combine(root, "Configurator.exe");
                EngineeringSystemsManager.LoadAll();
            }
            // Looked up on every call, so callers get the instance the manager currently holds.
            return EngineeringSystemsManager.GetSystem(SystemName);
        }
    }
}
