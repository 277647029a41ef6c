using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace LicenseEnforcement
{
    // The other half of the trial provider: its licence is the one decision of stubs/Licensing;
    // the trial state and settings the checkers keep, the run-count checker, the strings of the
    // protection runtime (hidden, so not decoded) and the calls that end the process on expiry.
    internal partial class TrialLicenseProvider
    {
        private static readonly object CachedObjectA = new object();

        // Hidden strings of the protection runtime (not decoded): empty.
        private static readonly string LicenseUrl = "";
        private static readonly string LicenseText = "";

        public override License GetLicense(System.ComponentModel.LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            return global::Licensing.LicenseDecision.GetLicense(type);
        }

        /// <summary>The state is kept under HKEY_LOCAL_MACHINE only when the settings ask for it;
        /// there are none here, so it is the current user's.</summary>
        private static bool UseLocalMachine()
        {
            return false;
        }

        private static void WriteLicenseFile(string directory, string fileName, string content)
        {
            File.WriteAllText(Path.Combine(directory, fileName), content, Encoding.Unicode);
        }

        private static void ShowMessage(string message)
        {
            System.Windows.Forms.MessageBox.Show(message);
        }

        [DllImport("user32.dll")]
        private static extern bool EnableWindow(IntPtr hWnd, bool enable);

        [DllImport("kernel32.dll")]
        private static extern bool TerminateProcess(IntPtr process, uint exitCode);

        [DllImport("kernel32.dll")]
        private static extern IntPtr GetCurrentProcess();

        /// <summary>Holds the licence object whose trial status the checkers set.</summary>
        private class LicenseContext
        {
            internal static readonly LicenseContext Current = new LicenseContext();

            internal eIINZlL7Zb4vZjnJoZ.ejhUewtgZAZcmeZAEp CurrentLicense = new eIINZlL7Zb4vZjnJoZ.ejhUewtgZAZcmeZAEp();
        }

        /// <summary>Names and placeholders of the trial texts: hidden strings, not decoded, so empty.</summary>
        private static class ConfigStrings
        {
            internal static readonly string RegistryRoot = "";
            internal static readonly string DataFolder = "";
            internal static readonly string ExpirationDatePlaceholder = "";
            internal static readonly string CurrentDatePlaceholder = "";
            internal static readonly string DaysUsedPlaceholder = "";
            internal static readonly string DaysLimitPlaceholder = "";
            internal static readonly string DaysLeftPlaceholder = "";
            internal static readonly string MinutesUsedPlaceholder = "";
            internal static readonly string MinutesLimitPlaceholder = "";
            internal static readonly string MinutesLeftPlaceholder = "";
        }

        /// <summary>Ends the process some time after an expiry message, should it still run.</summary>
        private class ExpiryTimerHost
        {
            internal static System.Threading.Timer CloseTimer;

            internal void OnCloseTimer(object timerState)
            {
                try
                {
                    TerminateProcess(GetCurrentProcess(), 1);
                }
                catch
                {
                    Environment.Exit(1);
                }
            }
        }

        /// <summary>The trial's limits and messages.</summary>
        private class LicenseSettings
        {
            internal bool CloseOnExpiry;
            internal bool CombineChecks;
            internal DateTime ExpirationDate = DateTime.MaxValue;
            internal int ExpirationDays;
            internal int GlobalTimeLimit;
            internal bool ShowDateMessage;
            internal bool ShowDaysMessage;
            internal bool ShowGlobalTimeMessage;
            internal string DateExpiredMessage = "";
            internal string DaysExpiredMessage = "";
            internal string GlobalTimeExpiredMessage = "";
        }

        /// <summary>What the trial has used so far; stored signed with the provider's keys.</summary>
        private class LicenseState
        {
            internal int DaysUsed;
            internal DateTime LastCheckDate = DateTime.Today;
            internal DateTime LastRunDate = DateTime.Now;
            internal int MinutesUsed;

            /// <summary>
            /// The state as text: its values, then a keyed hash over them with both keys, so a
            /// changed copy can be told from a written one.
            /// </summary>
            internal string Serialize(byte[] primaryKey, byte[] secondaryKey)
            {
                string values = string.Join(";", DaysUsed.ToString(), LastCheckDate.Ticks.ToString(),
                                            LastRunDate.Ticks.ToString(), MinutesUsed.ToString());
                byte[] key = new byte[primaryKey.Length + secondaryKey.Length];
                Buffer.BlockCopy(primaryKey, 0, key, 0, primaryKey.Length);
                Buffer.BlockCopy(secondaryKey, 0, key, primaryKey.Length, secondaryKey.Length);
                using (HMACSHA256 hmac = new HMACSHA256(key))
                    return values + ";" + Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(values)));
            }
        }

        private partial class RunCountChecker
        {
            internal static RunCountChecker Instance;
            internal System.Threading.Timer ExpiryTimer;
            private LicenseSettings settings;
            private LicenseState state;
            internal int TargetRuns;
            internal int RunCount;
            private Type assemblyType;
            private byte[] primaryKeyBytes = new byte[0];
            private byte[] secondaryKeyBytes = new byte[0];

            public RunCountChecker(LicenseSettings settings, LicenseState state, Type assemblyType, byte[] primaryKeyBytes, byte[] secondaryKeyBytes)
            {
                RuntimeGuard.Initializer.EnsureInitialized();
                this.settings = settings;
                this.state = state;
                this.assemblyType = assemblyType;
                this.primaryKeyBytes = primaryKeyBytes;
                this.secondaryKeyBytes = secondaryKeyBytes;
            }

            public void ResetInstance()
            {
                if (ExpiryTimer != null) ExpiryTimer.Dispose();
                Instance = null;
            }
        }

        /// <summary>A big unsigned integer of an RSA key, kept as its big-endian bytes.</summary>
        internal class RsaBigInteger
        {
            private readonly byte[] bytes;

            public RsaBigInteger(byte[] bytes)
            {
                this.bytes = (byte[])bytes.Clone();
            }

            public byte[] GetBytes()
            {
                return (byte[])bytes.Clone();
            }
        }

        internal partial class XmlRsaKey
        {
            private static byte[] GetBytes(RsaBigInteger value)
            {
                return value == null ? null : value.GetBytes();
            }

            public override RSAParameters ExportParameters(bool includePrivateParameters)
            {
                RSAParameters parameters = new RSAParameters();
                parameters.Modulus = GetBytes(modulus);
                parameters.Exponent = GetBytes(exponent);
                if (includePrivateParameters)
                {
                    if (privateD == null)
                        throw new CryptographicException();
                    parameters.P = GetBytes(primeP);
                    parameters.Q = GetBytes(primeQ);
                    parameters.DP = GetBytes(dp);
                    parameters.DQ = GetBytes(dq);
                    parameters.InverseQ = GetBytes(inverseQ);
                    parameters.D = GetBytes(privateD);
                }
                return parameters;
            }

            /// <summary>Reads the element's Base64 value into target when it is the named one.</summary>
            private static bool ReadElement(XmlTextReader reader, string name, string expected, ref RsaBigInteger target)
            {
                if (expected.Length == 0 || name != expected)
                    return false;
                target = new RsaBigInteger(Convert.FromBase64String(reader.ReadElementString()));
                return true;
            }
        }
    }
}
