/*
 * Enforces trial limits for the current license by having three checker classes evaluate a date
 * limit, a day count and an accumulated-use counter whenever their callbacks run. Each check takes
 * the shared lock object, updates a `LicenseState`, and saves the serialized state to three
 * places: a registry key, a file beside the assembly, and a file under the common application data
 * folder. When a limit is reached, the checker marks the current license as `EvaluationExpired`,
 * stops its own timer, can show a message, and can end the process. The file also holds a
 * license-key holder, a validator type bound to this provider, and an RSA key class that reads its
 * parameters from XML or from `RSAParameters`.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Win32;

namespace LicenseEnforcement
{
    internal partial class TrialLicenseProvider : LicenseProvider
    {
        private partial class RunCountChecker
        {
            /// <summary>
            /// Timer callback for the date limit. It records the current time as `LastRunDate`
            /// unless the clock reads earlier than the stored value. It then tests the stored date
            /// against `settings.ExpirationDate` and acts once the expiry condition holds.
            /// </summary>
            internal void CheckExpiration(object timerState)
            {
                // `CachedObjectA` is the lock used by all three checkers, so their callbacks never
                // update `state` or the license at the same time.
                object lockObject = CachedObjectA;
                System.Threading.Monitor.Enter(lockObject);
                try
                {
                    // `LastRunDate` only moves forward. If the clock is set back, the older stored
                    // value stays, and nothing is re-saved on that tick.
                    if (DateTime.Compare(DateTime.Now, state.LastRunDate) >= 0)
                    {
                        state.LastRunDate = DateTime.Now;
                        try
                        {
                            // The registry path is the configured root, then `LicenseUrl`, then a
                            // fixed suffix. The hive is `CurrentUser` unless `UseLocalMachine()`
                            // picks `LocalMachine`.
                            string text0 = ConfigStrings.RegistryRoot;
                            string text1 = LicenseUrl + StringTable.Decoder.GetString(122386);
                            RegistryKey rk = Registry.CurrentUser;
                            if (UseLocalMachine()) rk = Registry.LocalMachine;
                            // The key is opened read-only first just to see whether it exists. If
                            // it does not, it is created so that the writable open below can
                            // succeed.
                            RegistryKey rk2 = rk.OpenSubKey(text0 + text1, false);
                            if (rk2 == null)
                            {
                                rk = Registry.CurrentUser;
                                if (UseLocalMachine()) rk = Registry.LocalMachine;
                                rk2 = rk.CreateSubKey(text0 + text1);
                            }
                            rk = Registry.CurrentUser;
                            if (UseLocalMachine()) rk = Registry.LocalMachine;
                            // The key is reopened writable whether or not it was just created. If
                            // this returns null, the value is simply not written.
                            rk2 = rk.OpenSubKey(text0 + text1, true);
                            if (rk2 != null)
                            {
                                rk2.SetValue(StringTable.Decoder.GetString(122392), state.Serialize(primaryKeyBytes, secondaryKeyBytes));
                                rk2.Close();
                            }
                        }
                        catch
                        {
                        }

                        // Second copy of the state, written through `WriteLicenseFile` into the
                        // assembly's directory. This only happens when the assembly location is
                        // non-empty and exists as a file. Each store has its own empty catch, so
                        // one failing store does not stop the others.
                        try
                        {
                            if (StringTable.Decoder.GetAssemblyLocation(assemblyType.Assembly).ToString().Length > 0 && File.Exists(StringTable.Decoder.GetAssemblyLocation(assemblyType.Assembly).ToString())) WriteLicenseFile(Path.GetDirectoryName(StringTable.Decoder.GetAssemblyLocation(assemblyType.Assembly).ToString()), LicenseText, state.Serialize(primaryKeyBytes, secondaryKeyBytes));
                        }
                        catch
                        {
                        }

                        try
                        {
                            // Third copy, stored as UTF-16 bytes. `FileMode.Create` replaces any
                            // existing file, so only the latest serialized state is kept.
                            FileStream fs = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + ConfigStrings.DataFolder + LicenseText, FileMode.Create, FileAccess.ReadWrite);
                            byte[] iBytes = Encoding.Unicode.GetBytes(state.Serialize(primaryKeyBytes, secondaryKeyBytes));
                            fs.Write(iBytes, 0, iBytes.Length);
                            fs.Close();
                        }
                        catch
                        {
                        }
                    }

                    // Once the stored date reaches the expiration date, every later tick counts
                    // toward expiry.
                    if (state.LastRunDate >= settings.ExpirationDate)
                    {
                        // The day checker's counter is bumped too, if that checker exists, so both
                        // checkers share progress toward a combined expiry.
                        if (DayCountChecker.Instance != null) DayCountChecker.Instance.RunCount++;

                        RunCount++;

                        // With `CombineChecks`, expiry fires only on the tick where `RunCount`
                        // equals `TargetRuns`. For example, a target of 2 with both checkers past
                        // their limits gets there sooner, because each checker also bumps the
                        // other's count. Without `CombineChecks`, the first count above zero
                        // fires.
                        if ((settings.CombineChecks && TargetRuns == RunCount) || (!settings.CombineChecks && RunCount > 0))
                        {
                            try
                            {
                                // The status is also copied to the per-location field that matches
                                // where the license was loaded from, either the hard disk or an
                                // external assembly.
                                LicenseContext.Current.CurrentLicense.LicenseStatus = IntelliLock.Licensing.LicenseStatus.EvaluationExpired;
                                if (LicenseContext.Current.CurrentLicense.LicenseLocation == IntelliLock.Licensing.LicenseLocation.HDD) LicenseContext.Current.CurrentLicense.LicenseStatus_HDD = LicenseContext.Current.CurrentLicense.LicenseStatus;
                                if (LicenseContext.Current.CurrentLicense.LicenseLocation == IntelliLock.Licensing.LicenseLocation.ExternalAssembly) LicenseContext.Current.CurrentLicense.LicenseStatus_ExternalAssembly = LicenseContext.Current.CurrentLicense.LicenseStatus;

                                // Stopping this checker's timer keeps the expiry handling from
                                // running again on later ticks.
                                ExpiryTimer.Dispose();

                                if (settings.ShowDateMessage)
                                {
                                    string text0 = settings.DateExpiredMessage;
                                    // The placeholders in the configured message are replaced with
                                    // the expiration date and the current time, both in default
                                    // `ToString()` form.
                                    text0 = text0.Replace(ConfigStrings.ExpirationDatePlaceholder, settings.ExpirationDate.ToString());
                                    text0 = text0.Replace(ConfigStrings.CurrentDatePlaceholder, DateTime.Now.ToString());
                                    
                                    if (settings.CloseOnExpiry)
                                    {
                                        // Before the message is shown, a close timer is started
                                        // that first fires after 90 seconds and then every 30
                                        // seconds. Its callback lives in `ExpiryTimerHost`.
                                        ExpiryTimerHost.CloseTimer = new System.Threading.Timer(new System.Threading.TimerCallback(new ExpiryTimerHost().OnCloseTimer), null, 90000, 30000);
                                        try
                                        {
                                            // Input to the main window is disabled, so the user
                                            // can only respond to the message. Any failure here,
                                            // such as a missing window handle, is ignored.
                                            EnableWindow(Process.GetCurrentProcess().MainWindowHandle, false);
                                        }
                                        catch
                                        {
                                        }
                                    }

                                    // The message is shown only when `ShowDateMessage` is set.
                                    // Process termination below does not depend on it.
                                    ShowMessage(text0);
                                }

                                if (settings.CloseOnExpiry)
                                {
                                    try
                                    {
                                        // The process ends immediately with exit code 1.
                                        TerminateProcess(GetCurrentProcess(), 1);
                                    }
                                    catch
                                    {
                                    }
                                    // The `finally` below still runs on this early return, so the
                                    // lock is released.
                                    return;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                finally
                {
                    // Releasing the lock in `finally` keeps a throwing store or message from
                    // leaving the other checkers blocked.
                    System.Threading.Monitor.Exit(lockObject);
                }
            }
        }
        /// <summary>
        /// Tracks the number of calendar days the trial has been used, saves that count after each
        /// change, and expires the license once `DaysUsed` goes above `settings.ExpirationDays`.
        /// </summary>
        private class DayCountChecker
        {
            /// <summary>
            /// A single shared reference that the date checker uses to bump this checker's
            /// `RunCount` for combined expiry.
            /// </summary>
            internal static DayCountChecker Instance;
            internal System.Threading.Timer ExpiryTimer;
            private LicenseSettings settings;
            private LicenseState state;
            /// <summary>
            /// The count at which combined expiry fires. It is compared for equality against
            /// `RunCount`.
            /// </summary>
            internal int runTarget;
            internal int RunCount;
            private Type assemblyType;
            private byte[] primaryKeyBytes = new byte[0];
            private byte[] secondaryKeyBytes = new byte[0];
            /// <summary>
            /// Keeps the settings, state, assembly type and the two key arrays that every
            /// `state.Serialize` call here uses.
            /// </summary>
            public DayCountChecker(LicenseSettings settings, LicenseState state, System.Type assemblyType, byte[] primaryKeyBytes, byte[] secondaryKeyBytes)
            {
                RuntimeGuard.Initializer.EnsureInitialized();
                this.settings = settings;
                this.state = state;
                this.assemblyType = assemblyType;
                this.primaryKeyBytes = primaryKeyBytes;
                this.secondaryKeyBytes = secondaryKeyBytes;
            }
            /// <summary>
            /// Stops the timer, if one exists, and clears the shared instance so the other checker
            /// no longer updates this one.
            /// </summary>
            public void ResetInstance()
            {
                if (ExpiryTimer != null) ExpiryTimer.Dispose();
                Instance = null;
            }
            /// <summary>
            /// Timer callback that adds the whole days that have passed since `LastCheckDate` to
            /// `DaysUsed`, then applies the same store-and-expire sequence as the date checker.
            /// </summary>
            internal void CheckExpiration(object timerState)
            {
                object lockObject = CachedObjectA;
                System.Threading.Monitor.Enter(lockObject);
                try
                {
                    int daysUsed = state.DaysUsed;
                    // This is true only when the elapsed whole-day count is not zero. `Math.Abs`
                    // means a clock moved back by whole days also adds days.
                    if (daysUsed != state.DaysUsed + Math.Abs(DateTime.Now.Subtract(state.LastCheckDate).Days))
                    {
                        // For example, 3 days and 5 hours after `LastCheckDate`, `Days` is 3, so
                        // `DaysUsed` goes from 4 to 7.
                        state.DaysUsed += Math.Abs(DateTime.Now.Subtract(state.LastCheckDate).Days);

                        // `LastCheckDate` becomes midnight of today. This keeps the next
                        // difference measured in whole calendar days from the start of the day.
                        DateTime dt = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);
                        state.LastCheckDate = dt;

                        // The license's visible day counter is updated to the new total before the
                        // state is saved.
                        LicenseContext.Current.CurrentLicense.ExpirationDays_Current = state.DaysUsed;

                        try
                        {
                            string text0 = ConfigStrings.RegistryRoot;
                            // Same path scheme as the date checker, but with this checker's own
                            // suffix and value name, so the two do not overwrite each other.
                            string text1 = LicenseUrl + StringTable.Decoder.GetString(122398);
                            RegistryKey rk = Registry.CurrentUser;
                            if (UseLocalMachine()) rk = Registry.LocalMachine;
                            RegistryKey rk2 = rk.OpenSubKey(text0 + text1, false);
                            if (rk2 == null)
                            {
                                rk = Registry.CurrentUser;
                                if (UseLocalMachine()) rk = Registry.LocalMachine;
                                rk2 = rk.CreateSubKey(text0 + text1);
                            }
                            rk = Registry.CurrentUser;
                            if (UseLocalMachine()) rk = Registry.LocalMachine;
                            rk2 = rk.OpenSubKey(text0 + text1, true);
                            if (rk2 != null)
                            {
                                rk2.SetValue(StringTable.Decoder.GetString(122404), state.Serialize(primaryKeyBytes, secondaryKeyBytes));
                                rk2.Close();
                            }
                        }
                        catch
                        {
                        }

                        try
                        {
                            if (StringTable.Decoder.GetAssemblyLocation(assemblyType.Assembly).ToString().Length > 0 && File.Exists(StringTable.Decoder.GetAssemblyLocation(assemblyType.Assembly).ToString())) WriteLicenseFile(Path.GetDirectoryName(StringTable.Decoder.GetAssemblyLocation(assemblyType.Assembly).ToString()), LicenseText, state.Serialize(primaryKeyBytes, secondaryKeyBytes));
                        }
                        catch
                        {
                        }

                        try
                        {
                            FileStream fs = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + ConfigStrings.DataFolder + LicenseText, FileMode.Create, FileAccess.ReadWrite);
                            byte[] iBytes = Encoding.Unicode.GetBytes(state.Serialize(primaryKeyBytes, secondaryKeyBytes));
                            fs.Write(iBytes, 0, iBytes.Length);
                            fs.Close();
                        }
                        catch
                        {
                        }
                    }

                    // The check is strictly greater than the limit. With a 30-day limit, day 30
                    // still passes and day 31 expires.
                    if (state.DaysUsed > settings.ExpirationDays)
                    {
                        // The date checker's shared instance, if any, is bumped as well, mirroring
                        // the cross-count in that class.
                        if (RunCountChecker.Instance != null) RunCountChecker.Instance.RunCount++;
                        RunCount++;

                        // This uses the same combined rule as the date checker, with `runTarget`
                        // as the target.
                        if ((settings.CombineChecks && runTarget == RunCount) || (!settings.CombineChecks && RunCount > 0))
                        {
                            try
                            {
                                LicenseContext.Current.CurrentLicense.LicenseStatus = IntelliLock.Licensing.LicenseStatus.EvaluationExpired;

                                if (LicenseContext.Current.CurrentLicense.LicenseLocation == IntelliLock.Licensing.LicenseLocation.HDD) LicenseContext.Current.CurrentLicense.LicenseStatus_HDD = LicenseContext.Current.CurrentLicense.LicenseStatus;
                                if (LicenseContext.Current.CurrentLicense.LicenseLocation == IntelliLock.Licensing.LicenseLocation.ExternalAssembly) LicenseContext.Current.CurrentLicense.LicenseStatus_ExternalAssembly = LicenseContext.Current.CurrentLicense.LicenseStatus;

                                ExpiryTimer.Dispose();

                                if (settings.ShowDaysMessage)
                                {
                                    // Inside this branch `DaysUsed` is above `ExpirationDays`, so
                                    // the difference is negative and the clamp always yields 0
                                    // days left.
                                    int days = settings.ExpirationDays - state.DaysUsed;
                                    if (days < 0) days = 0;

                                    // Three placeholders are filled: days used, the day limit, and
                                    // days left.
                                    string text0 = settings.DaysExpiredMessage;
                                    text0 = text0.Replace(ConfigStrings.DaysUsedPlaceholder, state.DaysUsed.ToString());
                                    text0 = text0.Replace(ConfigStrings.DaysLimitPlaceholder, settings.ExpirationDays.ToString());
                                    text0 = text0.Replace(ConfigStrings.DaysLeftPlaceholder, days.ToString());

                                    if (settings.CloseOnExpiry)
                                    {
                                        // This is the same 90-second first delay and 30-second
                                        // repeat close timer used by the other checkers.
                                        ExpiryTimerHost.CloseTimer = new System.Threading.Timer(new System.Threading.TimerCallback(new ExpiryTimerHost().OnCloseTimer), null, 90000, 30000);
                                        try
                                        {
                                            EnableWindow(Process.GetCurrentProcess().MainWindowHandle, false);
                                        }
                                        catch
                                        {
                                        }
                                    }

                                    ShowMessage(text0);
                                }

                                if (settings.CloseOnExpiry)
                                {
                                    try
                                    {
                                        TerminateProcess(GetCurrentProcess(), 1);
                                    }
                                    catch
                                    {
                                    }
                                    return;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(lockObject);
                }
            }
        }
        /// <summary>
        /// Counts timer callbacks in `state.MinutesUsed`, saves the state on every callback, and
        /// expires the license once the count reaches `settings.GlobalTimeLimit`.
        /// </summary>
        private class GlobalTimeChecker
        {
            internal static GlobalTimeChecker Instance;
            internal System.Threading.Timer ExpiryTimer;
            private LicenseSettings settings;
            private LicenseState state;
            private Type assemblyType;
            private byte[] primaryKeyBytes = new byte[0];
            private byte[] secondaryKeyBytes = new byte[0];
            /// <summary>
            /// Stops the timer and clears the shared instance, matching
            /// `DayCountChecker.ResetInstance`.
            /// </summary>
            public void ResetInstance()
            {
                if (ExpiryTimer != null) ExpiryTimer.Dispose();
                Instance = null;
            }
            public GlobalTimeChecker(LicenseSettings settings, LicenseState state, Type assemblyType, byte[] primaryKeyBytes, byte[] secondaryKeyBytes)
            {
                RuntimeGuard.Initializer.EnsureInitialized();
                this.settings = settings;
                this.state = state;
                this.assemblyType = assemblyType;
                this.primaryKeyBytes = primaryKeyBytes;
                this.secondaryKeyBytes = secondaryKeyBytes;
            }
            /// <summary>
            /// Timer callback. Unlike the other two checkers, it has no clock comparison and no
            /// combined-run counter: each call adds one and saves.
            /// </summary>
            internal void CheckGlobalTime(object timerState)
            {
                object lockObject = CachedObjectA;
                System.Threading.Monitor.Enter(lockObject);
                try
                {
                    // One unit is added per callback, so the total depends on how often this timer
                    // fires.
                    state.MinutesUsed++;
                    // The license's visible counter mirrors the stored count before saving.
                    LicenseContext.Current.CurrentLicense.GlobalTime_Current = state.MinutesUsed;

                    // The state is written to all three stores on every tick, not only when a
                    // value changes.
                    try
                    {
                        string text0 = ConfigStrings.RegistryRoot;
                        string text1 = LicenseUrl + StringTable.Decoder.GetString(122410);
                        RegistryKey rk = Registry.CurrentUser;
                        if (UseLocalMachine()) rk = Registry.LocalMachine;
                        RegistryKey rk2 = rk.OpenSubKey(text0 + text1, false);
                        if (rk2 == null)
                        {
                            rk = Registry.CurrentUser;
                            if (UseLocalMachine()) rk = Registry.LocalMachine;
                            rk2 = rk.CreateSubKey(text0 + text1);
                        }
                        rk = Registry.CurrentUser;
                        if (UseLocalMachine()) rk = Registry.LocalMachine;
                        rk2 = rk.OpenSubKey(text0 + text1, true);
                        if (rk2 != null)
                        {
                            rk2.SetValue(StringTable.Decoder.GetString(122416), state.Serialize(primaryKeyBytes, secondaryKeyBytes));
                            rk2.Close();
                        }
                    }
                    catch
                    {
                    }

                    try
                    {
                        if (StringTable.Decoder.GetAssemblyLocation(assemblyType.Assembly).ToString().Length > 0 && File.Exists(StringTable.Decoder.GetAssemblyLocation(assemblyType.Assembly).ToString())) WriteLicenseFile(Path.GetDirectoryName(StringTable.Decoder.GetAssemblyLocation(assemblyType.Assembly).ToString()), LicenseText, state.Serialize(primaryKeyBytes, secondaryKeyBytes));
                    }
                    catch
                    {
                    }

                    try
                    {
                        FileStream fs = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + ConfigStrings.DataFolder + LicenseText, FileMode.Create, FileAccess.ReadWrite);
                        byte[] iBytes = Encoding.Unicode.GetBytes(state.Serialize(primaryKeyBytes, secondaryKeyBytes));
                        fs.Write(iBytes, 0, iBytes.Length);
                        fs.Close();
                    }
                    catch
                    {
                    }

                    // The check uses greater-or-equal. With a limit of 60, the callback that
                    // brings `MinutesUsed` to 60 expires the license.
                    if (state.MinutesUsed >= settings.GlobalTimeLimit)
                    {
                        LicenseContext.Current.CurrentLicense.LicenseStatus = IntelliLock.Licensing.LicenseStatus.EvaluationExpired;
                        if (LicenseContext.Current.CurrentLicense.LicenseLocation == IntelliLock.Licensing.LicenseLocation.HDD) LicenseContext.Current.CurrentLicense.LicenseStatus_HDD = LicenseContext.Current.CurrentLicense.LicenseStatus;
                        if (LicenseContext.Current.CurrentLicense.LicenseLocation == IntelliLock.Licensing.LicenseLocation.ExternalAssembly) LicenseContext.Current.CurrentLicense.LicenseStatus_ExternalAssembly = LicenseContext.Current.CurrentLicense.LicenseStatus;

                        // Disposing this checker's timer stops further increments after expiry.
                        ExpiryTimer.Dispose();

                        if (settings.ShowGlobalTimeMessage)
                        {
                            // Named `days`, but it holds units of `MinutesUsed` left. Here the
                            // count is at or past the limit, so the clamped value is 0.
                            int days = settings.GlobalTimeLimit - state.MinutesUsed;
                            if (days < 0) days = 0;

                            // The used, limit and left placeholders are filled in the configured
                            // global-time message.
                            string text0 = settings.GlobalTimeExpiredMessage;
                            text0 = text0.Replace(ConfigStrings.MinutesUsedPlaceholder, state.MinutesUsed.ToString());
                            text0 = text0.Replace(ConfigStrings.MinutesLimitPlaceholder, settings.GlobalTimeLimit.ToString());
                            text0 = text0.Replace(ConfigStrings.MinutesLeftPlaceholder, days.ToString());

                            if (settings.CloseOnExpiry)
                            {
                                ExpiryTimerHost.CloseTimer = new System.Threading.Timer(new System.Threading.TimerCallback(new ExpiryTimerHost().OnCloseTimer), null, 90000, 30000);
                                try
                                {
                                    EnableWindow(Process.GetCurrentProcess().MainWindowHandle, false);
                                }
                                catch
                                {
                                }
                            }

                            ShowMessage(text0);
                        }

                        // There is no early return after termination, since the method already
                        // ends after this block.
                        if (settings.CloseOnExpiry)
                        {
                            try
                            {
                                TerminateProcess(GetCurrentProcess(), 1);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(lockObject);
                }
            }
        }
        /// <summary>
        /// The attribute makes `LicenseManager` use `TrialLicenseProvider` when a license is
        /// validated for this type.
        /// </summary>
        [LicenseProviderAttribute(typeof(TrialLicenseProvider))]
        private class LicenseValidator
        {
            /// <summary>
            /// Validates a type resolved at run time from a metadata token.
            /// `LicenseManager.Validate` throws `LicenseException` if the provider grants no valid
            /// license.
            /// </summary>
            private void ValidateLicense()
            {
                LicenseManager.Validate(System.Type.GetTypeFromHandle(TypeHandles.Resolver.GetTypeHandle(33554485)));
            }
            public LicenseValidator()
            {
                RuntimeGuard.Initializer.EnsureInitialized();
            }
        }
        /// <summary>
        /// A minimal license that holds the licensed object and a key string. `LicenseKey` returns
        /// the key exactly as it was passed in.
        /// </summary>
        private class TrialLicense : License
        {
            private object owner;
            private string key;
            public TrialLicense(object owner, string key)
            {
                RuntimeGuard.Initializer.EnsureInitialized();
                this.owner = owner;
                this.key = key;
            }
            public override string LicenseKey
            {
                get
                {
                    return key;
                }
            }
            /// <summary>
            /// Nothing is owned by this license, so there is nothing to release.
            /// </summary>
            public override void Dispose()
            {
            }
        }
        internal partial class XmlRsaKey : System.Security.Cryptography.RSA
        {
            /// <summary>
            /// Constants for the two key parts, alongside the two static blobs.
            /// </summary>
            private const int KeyPartOne = 1;
            private const int KeyPartTwo = 2;
            private static byte[] KeyBlobA;
            private static byte[] KeyBlobB;
            /// <summary>
            /// The key size is stored in bytes, not bits.
            /// </summary>
            private int keySizeBytes;
            private RsaBigInteger modulus;
            private RsaBigInteger exponent;
            private RsaBigInteger primeP;
            private RsaBigInteger primeQ;
            private RsaBigInteger dp;
            private RsaBigInteger dq;
            private RsaBigInteger inverseQ;
            private RsaBigInteger privateD;
            public XmlRsaKey()
            {
                RuntimeGuard.Initializer.EnsureInitialized();
                // The default of 256 bytes is a 2048-bit key.
                keySizeBytes = 256;
            }
            public XmlRsaKey(int keySize)
            {
                RuntimeGuard.Initializer.EnsureInitialized();
                // The bit size is divided by 8. For example, 1024 bits gives 128 bytes. Sizes that
                // are not multiples of 8 are truncated.
                keySizeBytes = keySize / 8;
            }
            /// <summary>
            /// Reads RSA parameters from XML by element name. Each recognized element fills one
            /// field, and fields whose elements are missing stay null.
            /// </summary>
            public override void FromXmlString(string xml)
            {
                System.IO.StringReader stringReader = new System.IO.StringReader(xml);
                System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(stringReader);
                // DTDs are ignored and no resolver is set, so the reader fetches no external
                // entities or schemas.
                reader.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                reader.XmlResolver = null;
                string name;
                RsaBigInteger empty = null;
                // All fields are cleared first, so values from a previously loaded key never mix
                // with the new one.
                privateD = modulus = exponent = primeP = primeQ = dp = dq = inverseQ = empty;
                while (true)
                {
                    // `MoveToContent` skips whitespace, comments and processing instructions.
                    // Reaching `None` means the end of input, which ends the read.
                    switch (reader.MoveToContent())
                    {
                        case System.Xml.XmlNodeType.None:
                            return;
                        case System.Xml.XmlNodeType.Element:
                            name = reader.Name;
                            // Each name is tried in turn. The first `ReadElement` call that
                            // reports a match consumes that element and restarts the loop.
                            if (ReadElement(reader, name, StringTable.Decoder.GetString(122422), ref modulus)) continue;
                            if (ReadElement(reader, name, StringTable.Decoder.GetString(122440), ref exponent)) continue;
                            if (ReadElement(reader, name, StringTable.Decoder.GetString(122460), ref primeP)) continue;
                            if (ReadElement(reader, name, StringTable.Decoder.GetString(122466), ref primeQ)) continue;
                            if (ReadElement(reader, name, StringTable.Decoder.GetString(122472), ref dp)) continue;
                            if (ReadElement(reader, name, StringTable.Decoder.GetString(122480), ref dq)) continue;
                            if (ReadElement(reader, name, StringTable.Decoder.GetString(122488), ref inverseQ)) continue;
                            if (ReadElement(reader, name, StringTable.Decoder.GetString(122508), ref privateD)) continue;
                            // For an unrecognized element, such as a wrapping element,
                            // `ReadString` consumes any direct text and stops at the next markup,
                            // so the loop moves on to child elements or the end tag.
                            reader.ReadString();
                            continue;
                        // End tags, such as the wrapping element's closing tag, are consumed so
                        // the reader advances.
                        case System.Xml.XmlNodeType.EndElement:
                            reader.ReadEndElement();
                            continue;
                        // Any other content node, such as text outside a recognized element, makes
                        // the XML invalid for this key.
                        default:
                            throw new System.ArgumentException();
                    }
                }
            }
            /// <summary>
            /// Wraps each `RSAParameters` array in an `RsaBigInteger`. `Modulus` and `Exponent` are
            /// always wrapped.
            /// </summary>
            public override void ImportParameters(System.Security.Cryptography.RSAParameters parameters)
            {
                modulus = new RsaBigInteger(parameters.Modulus);
                exponent = new RsaBigInteger(parameters.Exponent);
                // The private parts are optional. Null arrays leave the fields null, so a
                // public-only parameter set imports without private values.
                primeP = !object.ReferenceEquals(parameters.P, null) ? new RsaBigInteger(parameters.P) : null;
                primeQ = !object.ReferenceEquals(parameters.Q, null) ? new RsaBigInteger(parameters.Q) : null;
                dp = !object.ReferenceEquals(parameters.DP, null) ? new RsaBigInteger(parameters.DP) : null;
                dq = !object.ReferenceEquals(parameters.DQ, null) ? new RsaBigInteger(parameters.DQ) : null;
                inverseQ = !object.ReferenceEquals(parameters.InverseQ, null) ? new RsaBigInteger(parameters.InverseQ) : null;
                privateD = !object.ReferenceEquals(parameters.D, null) ? new RsaBigInteger(parameters.D) : null;
            }
        }
    }
}
