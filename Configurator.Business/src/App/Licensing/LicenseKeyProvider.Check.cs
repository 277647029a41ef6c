namespace App.Licensing {
    /// <summary>
    /// The check behind GetLicense and the state the generator half uses. There is no licence key
    /// for this product: only a design-time licence context grants; at run time no licence is
    /// given, so LicenseManager.Validate throws a LicenseException.
    /// </summary>
    internal partial class LicenseKeyProvider {
        static readonly object LicenseLock = new object();
        static readonly object ChecksumLock = new object();
        static string LicenseKey;

        uint HashStateA = 123456789u, HashStateB = MixConstantA, HashStateC = MixConstantB, HashStateD = MixConstantC, HashStateE;
        const uint MixConstantA = 362436069u;
        const uint MixConstantB = 521288629u;
        const uint MixConstantC = 88675123u;
        const uint SignBit = 1u << 31;
        uint bitMask = 1u;
        const double InvTwoPow31 = 1.0 / int.MaxValue;
        const double InvTwoPow32 = 1.0 / uint.MaxValue;

        [System.Runtime.InteropServices.DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        static extern int GetModuleFileName(System.IntPtr hModule, System.Text.StringBuilder fileName, int size);

        /// <summary>
        /// The licence decision shared by the project's licence providers: a licence only in a
        /// design-time context.
        /// </summary>
        internal static System.ComponentModel.License Decide(System.ComponentModel.LicenseContext context, System.Type type, object instance, bool allowExceptions) {
            return global::Licensing.LicenseDecision.GetLicense(type);
        }

        System.ComponentModel.License eW8FrDQFa(System.ComponentModel.LicenseContext context, System.Type type, object instance, bool allowExceptions,
            bool checkCompany, bool checkProduct, bool checkTitle, string company, string product, byte[] key, bool useHardware, bool useContext, bool silent) {
            return Decide(context, type, instance, allowExceptions);
        }

        // Fingerprint parts of the running machine and program.
        static string eSe8e5U7i() { return System.Environment.MachineName; }
        static string esZdNL5ny() { return System.Environment.UserName; }
        static string eTjp60EZE() { return System.Environment.OSVersion.VersionString; }
        static string evO99WQGI() { return System.Environment.ProcessorCount.ToString(); }
        static string egX49Nt1A() { return System.Environment.SystemDirectory; }
        static string eLiJdeZur() { return GetEntryAssemblyPath(); }
    }
}
