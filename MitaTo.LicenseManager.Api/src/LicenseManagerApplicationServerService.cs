/*
 * Finds the locally installed license manager server through the Windows uninstall registry
 * entries, then loads its services assembly by reflection and returns that assembly's application
 * server object. The public method tries two display names in turn, and each name is searched
 * first in the native registry view and then in the 32-bit view. If neither name yields a
 * location, a fixed default path is used. Every failure along the way ends in a null result rather
 * than an exception.
 */
using System;
using System.IO;
using System.Reflection;

using MitaTo.LicenseManager.Api.Types;

using Microsoft.Win32;

namespace MitaTo.LicenseManager.Api
{
    public static class LicenseManagerApplicationServerService
    {
        /// <summary>
        /// Holt die lokale MitaTo.LicenseManager-Applikationsserverinstanz anhand der Assembly-Datei der lokal installierten Anwendung.
        /// </summary>
        /// <returns>
        /// Instanz des lokalen MitaTo.LicenseManager-Applikationsservers
        /// </returns>
        public static ILicenseManagerApplicationServer GetLicenseManagerApplicationServer()
        {
            // This stays null unless every reflection step below succeeds, because the outer catch
            // swallows any exception and falls through to the return.
            ILicenseManagerApplicationServer applicationServer = null;

            try
            {
                var assemblyFilePath = @"C:\Programme\MitaTo\LicenseManager\LicenseManager.Services.dll";

                var installLocation = string.Empty;
                // Exceptions are ignored here so that the second display name is still tried, for
                // example when an Uninstall key cannot be opened.
                try
                {
                    installLocation = GetInstallLocation("LicenseManager");
                }
                catch (Exception)
                {
                }
                if (string.IsNullOrEmpty(installLocation))
                {
                    try
                    {
                        installLocation = GetInstallLocation("MitaTo LicenseManager");
                    }
                    catch (Exception)
                    {
                    }
                }
                // A registry hit replaces the hard-coded default, which is used only when both
                // display names yield an empty location.
                if (!string.IsNullOrEmpty(installLocation))
                {
                    assemblyFilePath = Path.Combine(installLocation, "MitaTo.LicenseManager.Services.dll");
                }

                // Returning early avoids calling LoadFrom on a missing file.
                if (!File.Exists(assemblyFilePath))
                {
                    return null;
                }

                var assembly = Assembly.LoadFrom(assemblyFilePath);
                var applicationServiceType = assembly.GetType("MitaTo.LicenseManager.Services.ApplicationService");
                // If the type is not found, GetType returns null and CreateInstance throws, which
                // the outer catch turns into a null result. The type also needs a public
                // parameterless constructor.
                var applicationService = Activator.CreateInstance(applicationServiceType);

                var applicationServerProperty = applicationServiceType.GetProperty("ApplicationServer");
                // The cast throws InvalidCastException if the property's value does not implement
                // the interface, and that exception is also caught, so the method returns null.
                applicationServer =
                    (ILicenseManagerApplicationServer)
                    applicationServerProperty.GetValue(applicationService, null);
            }
            catch (Exception)
            {
            }

            return applicationServer;
        }

        /// <summary>
        /// InstallLocation-Pfad des lokal installierten MitaTo.LicenseManager-Applikationsservers ermitteln.
        /// </summary>
        /// <returns>
        /// Pfad zum Programm
        /// </returns>
        private static string GetInstallLocation(string applicationName)
        {
            if (string.IsNullOrEmpty(applicationName))
            {
                return string.Empty;
            }

            var localMachine = Registry.LocalMachine;

            var uninstallRegPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            // OpenSubKey returns null when the key is absent, so GetSubKeyNames then throws a
            // NullReferenceException, which reaches the caller's catch.
            var registryKeySoftwareMicrosoftWindowsCurrentVersionUninstall = localMachine.OpenSubKey(
                uninstallRegPath);
            var currentVersionUninstallSubKeys =
                registryKeySoftwareMicrosoftWindowsCurrentVersionUninstall.GetSubKeyNames();
            var installLocation = GetInstallLocation(uninstallRegPath, currentVersionUninstallSubKeys, applicationName);
            if (!string.IsNullOrEmpty(installLocation))
            {
                return installLocation;
            }

            // The 32-bit registry view is searched only when the native view produced no match.
            uninstallRegPath = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
            var registryKeySoftwareWow6432NodeMicrosoftWindowsCurrentVersionUninstall = localMachine.OpenSubKey(
                uninstallRegPath);
            var wow6432NodeCurrentVersionUninstallSubKeys =
                registryKeySoftwareWow6432NodeMicrosoftWindowsCurrentVersionUninstall.GetSubKeyNames();
            installLocation = GetInstallLocation(
                uninstallRegPath,
                wow6432NodeCurrentVersionUninstallSubKeys,
                applicationName);

            return installLocation;
        }

        private static string GetInstallLocation(string uninstallRegPath, string[] subKeys, string applicationName)
        {
            var localMachine = Registry.LocalMachine;

            foreach (var subKey in subKeys)
            {
                // Subkeys that cannot be opened are skipped rather than ending the search.
                var registryKey = localMachine.OpenSubKey(string.Format(@"{0}\{1}", uninstallRegPath, subKey));
                if (registryKey == null)
                {
                    continue;
                }

                var displayNameValue = registryKey.GetValue("DisplayName");

                // The comparison ignores case and checks the whole name, so "licensemanager"
                // matches "LicenseManager" but "LicenseManager Client" does not.
                if (displayNameValue == null || string.Compare(displayNameValue.ToString(), applicationName, true) != 0)
                {
                    continue;
                }

                var installLocationValue = registryKey.GetValue("InstallLocation");
                // A matching entry without InstallLocation is skipped, and the first match that
                // has one wins. An empty value is returned as is, and callers treat it as not
                // found.
                if (installLocationValue == null)
                {
                    continue;
                }

                var installLocation = installLocationValue.ToString();
                return installLocation;
            }

            return string.Empty;
        }
    }
}
