/*
 * PropertiesStorage persists a Hashtable per owner name as a binary-serialized .settings file in
 * the default settings directory. SaveValues overwrites the file and ignores every error.
 * LoadValues returns an empty table when the file is missing, empty or unreadable. The constructor
 * only validates the license.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Configurator.Business
{
    [LicenseProvider(typeof(MitaTo.LicenseManager.LicenseProviderDongle))]
    public class PropertiesStorage
    {
        public PropertiesStorage()
        {
            LicenseManager.Validate(typeof(PropertiesStorage));
            Validations.ValidationManager.OnAssemblyLoading();
        }

        public static void SaveValues(string ownerName, Hashtable values)
        {
            try
            {
                // Errors are swallowed, so a failed save gives the caller no signal.
                string pathName = GetPathName(ownerName);
                // FileMode.Create replaces any existing file.
                FileStream fileStream = new FileStream(pathName, FileMode.Create);
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(fileStream, values);
                fileStream.Close();
            }
            catch
            {
            }
        }

        private static string GetPathName(string ownerName)
        {
            // An owner "Grid" gives ".\Grid.settings", which is combined with DefaultSettingsPath.
            string subpathName = string.Format(".\\{0}.settings", ownerName);
            return Path.Combine(SettingsManager.DefaultSettingsPath, subpathName); 
        }

        public static Hashtable LoadValues(string ownerName)
        {
            Hashtable values = new Hashtable();
            string pathName = GetPathName(ownerName);
            if (!File.Exists(pathName)) return values;

            try
            {
                FileStream fileStream = new FileStream(pathName, FileMode.Open);
                // A zero-length file yields the empty table without attempting deserialization.
                if (fileStream.Length == 0)
                {
                    fileStream.Close();
                    return values;
                }

                BinaryFormatter formatter = new BinaryFormatter();
                // If deserialization or the cast throws, values stays the fresh empty Hashtable
                // because the assignment never happens.
                values = (Hashtable)formatter.Deserialize(fileStream);
                fileStream.Close();
            }
            catch (Exception)
            {
            }
            return values;
        }
    }
}
