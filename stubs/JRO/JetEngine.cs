// Stand-in for Jet Replication Objects (JRO), written for this project. There is no Jet/Access engine
// here: the databases are the XPO stand-in's own files, which need no compacting. CompactDatabase
// therefore copies the source file to the destination file, as the callers (008 DatabaseServices and
// 013 ConfiguratorDatabase CompactAndRepair) expect the destination to exist afterwards.
using System;
using System.IO;

namespace JRO
{
    public class JetEngine
    {
        /// <summary>
        /// Both arguments are connection strings; their "Data Source" names the file. As with Jet,
        /// the destination must not exist yet.
        /// </summary>
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            string source = DataSource(SourceConnection);
            string destination = DataSource(Destconnection);
            if (File.Exists(destination))
                throw new IOException("The destination database '" + destination + "' exists already.");
            File.Copy(source, destination);
        }

        private static string DataSource(string connection)
        {
            foreach (string part in connection.Split(';'))
            {
                int equals = part.IndexOf('=');
                if (equals > 0 && string.Equals(part.Substring(0, equals).Trim(), "Data Source", StringComparison.OrdinalIgnoreCase))
                    return part.Substring(equals + 1).Trim().Trim('"');
            }
            throw new ArgumentException("The connection string names no Data Source.", "connection");
        }
    }

    public class JetEngineClass : JetEngine
    {
    }
}
