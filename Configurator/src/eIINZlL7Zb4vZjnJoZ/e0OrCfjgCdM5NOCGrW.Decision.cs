using System;
using System.Collections;
using System.ComponentModel;
using IntelliLock.Licensing;

namespace eIINZlL7Zb4vZjnJoZ
{
    // The other half of the protection provider: every answer is the one licence decision of
    // stubs/Licensing (licensed only in a design-time licence context).
    internal partial class e0OrCfjgCdM5NOCGrW
    {
        internal static readonly object ah = new object();

        /// <summary>
        /// The context, instance and allowExceptions are ignored, so the answer depends on the type
        /// alone.
        /// </summary>
        public override System.ComponentModel.License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            return global::Licensing.LicenseDecision.GetLicense(type);
        }

        /// <summary>
        /// This gives the same answer as GetLicense. All flags, strings and data are ignored, so
        /// nothing is verified or decrypted here.
        /// </summary>
        internal System.ComponentModel.License e9F8pcphw(LicenseContext context, Type type, object instance, bool allowExceptions,
            bool b1, bool b2, bool b3, string s1, string s2, byte[] data, bool b4, bool verify, bool decrypt)
        {
            return global::Licensing.LicenseDecision.GetLicense(type);
        }

        /// <summary>
        /// This always hands out the one static object, so every caller gets the same instance.
        /// </summary>
        internal static object eLY5nRDjH()
        {
            return ah;
        }

        internal static void ShowMessage(string message)
        {
            // The message is shown without a caption or an owner window, and the call blocks until
            // the box is closed.
            System.Windows.Forms.MessageBox.Show(message);
        }

        // Hidden-string transforms: the strings are not decoded here.
        internal static string e9q3mTaPZ(string text)
        {
            return "";
        }

        internal static string eyxo08WII(string text)
        {
            return "";
        }
    }

    /// <summary>The licence object the provider fills; at run time it reads as not licensed.</summary>
    internal class ejhUewtgZAZcmeZAEp : System.ComponentModel.License
    {
        /// <summary>
        /// All three statuses start as NotChecked; as public fields they can be set by whoever
        /// fills the licence.
        /// </summary>
        public LicenseStatus LicenseStatus = LicenseStatus.NotChecked;
        public LicenseStatus LicenseStatus_ExternalAssembly = LicenseStatus.NotChecked;
        public LicenseStatus LicenseStatus_HDD = LicenseStatus.NotChecked;
        public LicenseLocation LicenseLocation = LicenseLocation.Inbuilt;
        public bool Custom_Enabled, Executions_Enabled, ExpirationDate_Enabled, ExpirationDays_Enabled;
        public bool GlobalTime_Enabled, Instances_Enabled, Runtime_Enabled, RequireLicenseServerValidation;
        public bool HardwareLock_Enabled, HardwareLock_CPU, HardwareLock_MAC, HardwareLock_HDD;
        public bool HardwareLock_Mainboard, HardwareLock_OS, HardwareLock_BIOS, TrialRestricted;
        public int Executions, Executions_Current, ExpirationDays, ExpirationDays_Current;
        public int GlobalTime, GlobalTime_Current, Instances, Runtime, HardwareToleranceLevel;
        public DateTime ExpirationDate;
        public string LicenseServer = "", HardwareID = "";
        public SortedList LicenseInformation = new SortedList();

        /// <summary>
        /// The key is fixed and does not depend on any of the fields above.
        /// </summary>
        public override string LicenseKey
        {
            get { return ""; }
        }

        /// <summary>
        /// There is nothing to release, because no field holds an unmanaged resource.
        /// </summary>
        public override void Dispose()
        {
        }
    }
}
