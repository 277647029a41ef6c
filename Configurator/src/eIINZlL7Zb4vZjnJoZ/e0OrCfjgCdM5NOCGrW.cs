/*
 * Gathers one-line static helpers for a LicenseProvider subclass. Each takes loosely typed object
 * arguments and casts them to the concrete framework or license type before a single call,
 * property read or property store. Apart from the four constant-returning methods, each helper is
 * marked NoInlining, so it stays a separate call frame; this matters for the calling-assembly
 * lookup. The setters write straight into an ejhUewtgZAZcmeZAEp instance and keep no state of
 * their own, and the only shared state is the string fields of the nested class. Callers must
 * follow the order some framework objects need: MoveNext before reading an entry, and
 * FlushFinalBlock on a crypto stream before reading its backing memory stream.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using eIINZlL7Zb4vZjnJoZ;
using IntelliLock;
using IntelliLock.Licensing;
using eQJhL4Z52QrpiT6oTu;
using e6qS6nFhthyTRtoWDR;

namespace eIINZlL7Zb4vZjnJoZ
{
    internal partial class e0OrCfjgCdM5NOCGrW : LicenseProvider
    {
        /// <summary>
        /// Casts the object to ejhUewtgZAZcmeZAEp and stores the status. A wrong type throws
        /// InvalidCastException, while null passes the cast and then throws NullReferenceException
        /// on the store; the other ejhUewtgZAZcmeZAEp setters below behave the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLicenseStatus(object license, LicenseStatus status)
        {
            ((ejhUewtgZAZcmeZAEp)license).LicenseStatus = status;
        }

        /// <summary>
        /// Writes LicenseStatus_ExternalAssembly, not the LicenseStatus property that
        /// SetLicenseStatus writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExternalAssemblyLicenseStatus(object license, LicenseStatus status)
        {
            ((ejhUewtgZAZcmeZAEp)license).LicenseStatus_ExternalAssembly = status;
        }

        /// <summary>
        /// Same pattern, writing LicenseStatus_HDD.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHddLicenseStatus(object license, LicenseStatus status)
        {
            ((ejhUewtgZAZcmeZAEp)license).LicenseStatus_HDD = status;
        }

        /// <summary>
        /// The SortedList indexer adds the key if it is absent and replaces its value if it is
        /// present, whereas AddToSortedList throws ArgumentException on a duplicate. A null key
        /// throws ArgumentNullException in both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSortedListItem(object list, object key, object value)
        {
            ((SortedList)list)[key] = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LicenseUsageMode GetContextUsageMode(object context)
        {
            // Reads the mode of the context passed in, which can differ from the global
            // LicenseManager mode that GetLicenseUsageMode reads.
            return ((LicenseContext)context).UsageMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSavedLicenseKey(object context, Type type, object resourceAssembly)
        {
            // The base LicenseContext returns null here; a derived context may return a key it
            // stored earlier through SetSavedLicenseKey for the same type.
            return ((LicenseContext)context).GetSavedLicenseKey(type, (Assembly)resourceAssembly);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentDomain()
        {
            // Returns the domain the calling thread runs in; the domain helpers below take this
            // object back and cast it to AppDomain.
            return AppDomain.CurrentDomain;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDomainAssemblies(object domain)
        {
            // Returns an array of the assemblies loaded at the moment of the call, so assemblies
            // loaded afterwards are not in it.
            return ((AppDomain)domain).GetAssemblies();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ApplyFirstStringTransform(object text)
        {
            // Only the cast happens here: a non-string argument throws InvalidCastException before
            // e9q3mTaPZ is reached.
            return e9q3mTaPZ((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ApplySecondStringTransform(object text)
        {
            // Same as the helper above, but it hands the string to eyxo08WII.
            return eyxo08WII((string)text);
        }

        /// <summary>
        /// Stores the key under the type in the given context; the string cast throws for a
        /// non-string, while null passes through to the context.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSavedLicenseKey(object context, Type type, object key)
        {
            ((LicenseContext)context).SetSavedLicenseKey(type, (string)key);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSubstring(object text, int start, int length)
        {
            // Throws ArgumentOutOfRangeException when start plus length runs past the end. For
            // "ABCDE", start 3 with length 3 would need index 5 and fails, while start 3 with
            // length 2 returns "DE".
            return ((string)text).Substring(start, length);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringsDiffer(object first, object second)
        {
            // Compares by character content, not by reference: two separate strings holding "AB"
            // give false, two nulls give false, and null against "" gives true.
            return (string)first != (string)second;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHashtableEnumerator(object table)
        {
            // The enumerator starts before the first entry, so MoveNext must return true before
            // GetEntryKey or GetEntryValue is used. Changing the table during enumeration makes
            // the next MoveNext throw InvalidOperationException.
            return ((Hashtable)table).GetEnumerator();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEntryKey(object enumerator)
        {
            // Reading Key before the first MoveNext, or after MoveNext returned false, throws
            // InvalidOperationException.
            return ((IDictionaryEnumerator)enumerator).Key;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEntryValue(object enumerator)
        {
            // Follows the same rule as GetEntryKey; the result may be null because a Hashtable
            // accepts null values.
            return ((IDictionaryEnumerator)enumerator).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveNext(object enumerator)
        {
            // Returns false once the enumerator moves past the last entry, and from then on Key
            // and Value are not valid.
            return ((IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// Overwrites every byte of the buffer, and a zero-length buffer stays empty. System.Random
        /// is not a cryptographic generator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FillRandomBytes(object random, object buffer)
        {
            ((Random)random).NextBytes((byte[])buffer);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CopyArray(object source, int sourceIndex, object destination, int destinationIndex, int length)
        {
            // Copies correctly even when source and destination are the same array with
            // overlapping ranges. A range past either end throws an argument exception, and
            // incompatible element types throw ArrayTypeMismatchException.
            Array.Copy((Array)source, sourceIndex, (Array)destination, destinationIndex, length);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TransformBytes(object transformer, object data)
        {
            // Casts to e0ibLbsNe3OljlLYOV and calls its byte-array overload of eyxo08WII,
            // returning the result as object.
            return ((e0ibLbsNe3OljlLYOV)transformer).eyxo08WII((byte[])data);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToBase64Range(object data, int offset, int length)
        {
            // Encodes only length bytes starting at offset. Every 3 bytes become 4 characters,
            // with '=' padding at the end, so 4 bytes give 8 characters and 0 bytes give an empty
            // string.
            return Convert.ToBase64String((byte[])data, offset, length);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCallingAssembly()
        {
            // Returns the assembly of the method that called this helper. NoInlining keeps this
            // helper as its own frame, so the JIT cannot fold it into its caller and shift the
            // result one frame.
            return Assembly.GetCallingAssembly();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddToList(object list, object item)
        {
            // Returns the index of the new item, which equals the count before the add; duplicates
            // and null are both accepted.
            return ((ArrayList)list).Add(item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEntryAssembly()
        {
            // Can return null when the process was started from unmanaged code rather than a
            // managed entry point.
            return Assembly.GetEntryAssembly();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExecutingAssembly()
        {
            // Returns the assembly that contains this class, whichever assembly makes the call.
            return Assembly.GetExecutingAssembly();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            // Replaces each ordinal match. An empty oldValue throws ArgumentException, and a null
            // newValue deletes the matches, so "a-b-c" with "-" and null becomes "abc".
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetListItem(object list, int index)
        {
            // The index must lie between 0 and the count minus one; otherwise
            // ArgumentOutOfRangeException is thrown.
            return ((ArrayList)list)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceNames(object assembly)
        {
            // Returns an empty array, not null, when the assembly has no embedded resources.
            return ((Assembly)assembly).GetManifestResourceNames();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToUpperText(object text)
        {
            // Uses the current culture's casing rules, so the same input can give different
            // results on machines with different locales, for example with the letter i under
            // Turkish rules.
            return ((string)text).ToUpper();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ReadStream(object stream, object buffer, int offset, int count)
        {
            // May return fewer bytes than count before the end is reached. A result of 0 means the
            // end, so a caller that needs a full buffer has to loop.
            return ((Stream)stream).Read((byte[])buffer, offset, count);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListCount(object list)
        {
            // Returns the number of stored items, not the list's capacity.
            return ((ArrayList)list).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSharedObject()
        {
            return eLY5nRDjH();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBaseDirectory(object domain)
        {
            return ((AppDomain)domain).BaseDirectory;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DirectoryExists(object path)
        {
            // Returns false instead of throwing when the path is null, empty, malformed or not
            // accessible to the caller.
            return Directory.Exists((string)path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IndexInList(object list, object item)
        {
            // Matches with Equals and returns -1 when the item is absent, so 0 means it sits in
            // the first slot.
            return ((ArrayList)list).IndexOf(item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSetupInformation(object domain)
        {
            return ((AppDomain)domain).SetupInformation;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPrivateBinPath(object setup)
        {
            // Is null when the domain was set up without a private path, and can hold several
            // folders separated by semicolons.
            return ((AppDomainSetup)setup).PrivateBinPath;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDomainData(object domain, object name)
        {
            // Returns null when nothing was stored under the name, so a null result does not tell
            // a missing entry apart from a stored null.
            return ((AppDomain)domain).GetData((string)name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFiles(object path, object searchPattern)
        {
            // Returns full paths of matching files in that folder only, not its subfolders. A
            // missing folder throws DirectoryNotFoundException, and no match gives an empty array.
            return Directory.GetFiles((string)path, (string)searchPattern);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentLicenseContext()
        {
            // Returns the context LicenseManager uses at this moment; GetContextUsageMode and the
            // saved-key helpers take it back as object.
            return LicenseManager.CurrentContext;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LicenseUsageMode GetLicenseUsageMode()
        {
            // Reads the global mode, which can differ from the mode of a particular context given
            // to GetContextUsageMode.
            return LicenseManager.UsageMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ProcessBytes(object data)
        {
            epRPlAONIZFQfZxYYG.etT3oYHHo((byte[])data);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentProcess()
        {
            // Each call returns a new Process object, which holds an operating system handle until
            // it is disposed.
            return Process.GetCurrentProcess();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static IntPtr GetMainWindowHandle(object process)
        {
            // Is IntPtr.Zero when the process has no visible main window, as with a console
            // process.
            return ((Process)process).MainWindowHandle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisplayMessage(object message)
        {
            ShowMessage((string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            // Returns local time, which moves with clock or time-zone changes. CompareDates and
            // IsLaterOrEqual compare such values without converting between zones.
            return DateTime.Now;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LicenseLocation GetLicenseLocation(object license)
        {
            // Reads back from the same kind of object the setters in this class write to.
            return ((ejhUewtgZAZcmeZAEp)license).LicenseLocation;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LicenseStatus GetLicenseStatus(object license)
        {
            return ((ejhUewtgZAZcmeZAEp)license).LicenseStatus;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCustomEnabled(object license, bool enabled)
        {
            ((ejhUewtgZAZcmeZAEp)license).Custom_Enabled = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExecutionsEnabled(object license, bool enabled)
        {
            ((ejhUewtgZAZcmeZAEp)license).Executions_Enabled = enabled;
        }

        /// <summary>
        /// The limit and the current count are written by separate helpers, so setting one does not
        /// write the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExecutions(object license, int value)
        {
            ((ejhUewtgZAZcmeZAEp)license).Executions = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentExecutions(object license, int value)
        {
            ((ejhUewtgZAZcmeZAEp)license).Executions_Current = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExpirationDateEnabled(object license, bool enabled)
        {
            ((ejhUewtgZAZcmeZAEp)license).ExpirationDate_Enabled = enabled;
        }

        /// <summary>
        /// Stores the DateTime as given, including its Kind, with no conversion to UTC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExpirationDate(object license, DateTime value)
        {
            ((ejhUewtgZAZcmeZAEp)license).ExpirationDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExpirationDaysEnabled(object license, bool enabled)
        {
            ((ejhUewtgZAZcmeZAEp)license).ExpirationDays_Enabled = enabled;
        }

        /// <summary>
        /// Like the other numeric setters here, it writes the value with no range check, so zero or
        /// negative numbers pass straight through.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetExpirationDays(object license, int value)
        {
            ((ejhUewtgZAZcmeZAEp)license).ExpirationDays = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentExpirationDays(object license, int value)
        {
            ((ejhUewtgZAZcmeZAEp)license).ExpirationDays_Current = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGlobalTimeEnabled(object license, bool enabled)
        {
            ((ejhUewtgZAZcmeZAEp)license).GlobalTime_Enabled = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGlobalTime(object license, int value)
        {
            ((ejhUewtgZAZcmeZAEp)license).GlobalTime = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentGlobalTime(object license, int value)
        {
            ((ejhUewtgZAZcmeZAEp)license).GlobalTime_Current = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInstancesEnabled(object license, bool enabled)
        {
            ((ejhUewtgZAZcmeZAEp)license).Instances_Enabled = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInstances(object license, int value)
        {
            ((ejhUewtgZAZcmeZAEp)license).Instances = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRuntimeEnabled(object license, bool enabled)
        {
            ((ejhUewtgZAZcmeZAEp)license).Runtime_Enabled = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRuntime(object license, int value)
        {
            ((ejhUewtgZAZcmeZAEp)license).Runtime = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLicenseInformation(object license)
        {
            return ((ejhUewtgZAZcmeZAEp)license).LicenseInformation;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearSortedList(object list)
        {
            ((SortedList)list).Clear();
        }

        /// <summary>
        /// Throws ArgumentException if the key is already present, unlike SetSortedListItem. Keys
        /// must be comparable with each other, or the insert throws InvalidOperationException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToSortedList(object list, object key, object value)
        {
            ((SortedList)list).Add(key, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRequireLicenseServerValidation(object license, bool enabled)
        {
            ((ejhUewtgZAZcmeZAEp)license).RequireLicenseServerValidation = enabled;
        }

        /// <summary>
        /// The string cast accepts null, so a null server is stored as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLicenseServer(object license, object server)
        {
            ((ejhUewtgZAZcmeZAEp)license).LicenseServer = (string)server;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHardwareId(object license, object hardwareId)
        {
            ((ejhUewtgZAZcmeZAEp)license).HardwareID = (string)hardwareId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHardwareLockEnabled(object license, bool enabled)
        {
            ((ejhUewtgZAZcmeZAEp)license).HardwareLock_Enabled = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHardwareLockCpu(object license, bool enabled)
        {
            ((ejhUewtgZAZcmeZAEp)license).HardwareLock_CPU = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHardwareLockMac(object license, bool enabled)
        {
            ((ejhUewtgZAZcmeZAEp)license).HardwareLock_MAC = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHardwareLockHdd(object license, bool enabled)
        {
            ((ejhUewtgZAZcmeZAEp)license).HardwareLock_HDD = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHardwareLockMainboard(object license, bool enabled)
        {
            ((ejhUewtgZAZcmeZAEp)license).HardwareLock_Mainboard = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHardwareLockOs(object license, bool enabled)
        {
            ((ejhUewtgZAZcmeZAEp)license).HardwareLock_OS = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHardwareLockBios(object license, bool enabled)
        {
            ((ejhUewtgZAZcmeZAEp)license).HardwareLock_BIOS = enabled;
        }

        /// <summary>
        /// Writes the level as given; nothing here limits its range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHardwareToleranceLevel(object license, int level)
        {
            ((ejhUewtgZAZcmeZAEp)license).HardwareToleranceLevel = level;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTrialRestricted(object license, bool restricted)
        {
            ((ejhUewtgZAZcmeZAEp)license).TrialRestricted = restricted;
        }

        /// <summary>
        /// Each of the four Run helpers casts to a different type and calls that type's
        /// parameterless eyxo08WII, so passing the wrong object throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunFirstCheck(object check)
        {
            ((efdlP7eDDk7QwhP0wf)check).eyxo08WII();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunSecondCheck(object check)
        {
            ((e3xChucW2cX5qHOsIr)check).eyxo08WII();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunThirdCheck(object check)
        {
            ((e26AtnHaAP0KwIhTD3)check).eyxo08WII();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunFourthCheck(object check)
        {
            ((eDATQk26mHTlJsxjsF)check).eyxo08WII();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetProcessName(object process)
        {
            // Returns the name without the file extension, the form that GetProcessesByName
            // expects.
            return ((Process)process).ProcessName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetProcessesByName(object name)
        {
            // Returns an empty array when nothing matches. The current process is included when
            // its name matches, so looking up this process's own name gives at least one entry.
            return Process.GetProcessesByName((string)name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int Absolute(int value)
        {
            // For -5 it returns 5. Math.Abs(int.MinValue) throws OverflowException because
            // 2147483648 does not fit in an int.
            return Math.Abs(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int CompareDates(DateTime first, DateTime second)
        {
            // Returns a negative number if first is earlier, zero if equal and positive if later.
            // It compares ticks only and ignores Kind.
            return DateTime.Compare(first, second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsLaterOrEqual(DateTime first, DateTime second)
        {
            // Also true when both are equal. Kind is ignored, so a UTC value and a local value
            // with the same ticks count as equal.
            return first >= second;
        }

        /// <summary>
        /// Unlike the helpers above it has no NoInlining, so the JIT may inline it.
        /// </summary>
        internal static bool ReturnTrue()
        {
            return true;
        }

        internal static bool ReturnFalse()
        {
            return false;
        }

        /// <summary>
        /// Setting a mode the algorithm does not support throws CryptographicException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCipherMode(object algorithm, CipherMode mode)
        {
            ((SymmetricAlgorithm)algorithm).Mode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateEncryptor(object algorithm, object key, object iv)
        {
            // The encryptor uses the mode in effect at creation, so SetCipherMode must come first.
            // A key or IV of the wrong size throws CryptographicException.
            return ((SymmetricAlgorithm)algorithm).CreateEncryptor((byte[])key, (byte[])iv);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetUnicodeEncoding()
        {
            // Encodes as UTF-16 little endian with 2 bytes per character for common characters, so
            // "ab" becomes 4 bytes.
            return Encoding.Unicode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBytes(object encoding, object text)
        {
            // A null text throws ArgumentNullException.
            return ((Encoding)encoding).GetBytes((string)text);
        }

        /// <summary>
        /// On a CryptoStream, written bytes can stay buffered until a whole block is ready or
        /// FlushFinalBlock runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteStream(object stream, object buffer, int offset, int count)
        {
            ((Stream)stream).Write((byte[])buffer, offset, count);
        }

        /// <summary>
        /// Pads and writes the last block; without this step the backing stream lacks its final
        /// block. A second call throws NotSupportedException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FlushFinalBlock(object stream)
        {
            ((CryptoStream)stream).FlushFinalBlock();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStreamBytes(object stream)
        {
            // Copies the whole content no matter where Position is, and still works after the
            // MemoryStream has been closed.
            return ((MemoryStream)stream).ToArray();
        }

        /// <summary>
        /// Closing a CryptoStream also closes the stream it wraps, unless it was created to leave
        /// that stream open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseStream(object stream)
        {
            ((Stream)stream).Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToBase64(object data)
        {
            // Encodes the whole array, so 5 bytes give 8 characters ending in one '='.
            return Convert.ToBase64String((byte[])data);
        }

        /// <summary>
        /// A constant with no NoInlining, like ReturnTrue, so the JIT may inline it.
        /// </summary>
        internal static bool AlwaysTrue()
        {
            return true;
        }

        internal static bool AlwaysFalse()
        {
            return false;
        }

        internal partial class egsCkXyCWkDtbXjRSF
        {
            /// <summary>
            /// There are 34 static string fields, Text01 through Text34. This class assigns none of
            /// them, so each holds null until it is set, and all instances share them.
            /// </summary>
            internal static string Text01;

            internal static string Text02;

            internal static string Text03;

            internal static string Text04;

            internal static string Text05;

            internal static string Text06;

            internal static string Text07;

            internal static string Text08;

            internal static string Text09;

            internal static string Text10;

            internal static string Text11;

            internal static string Text12;

            internal static string Text13;

            internal static string Text14;

            internal static string Text15;

            internal static string Text16;

            internal static string Text17;

            internal static string Text18;

            internal static string Text19;

            internal static string Text20;

            internal static string Text21;

            internal static string Text22;

            internal static string Text23;

            internal static string Text24;

            internal static string Text25;

            internal static string Text26;

            internal static string Text27;

            internal static string Text28;

            internal static string Text29;

            internal static string Text30;

            internal static string Text31;

            internal static string Text32;

            internal static string Text33;

            internal static string Text34;

            public egsCkXyCWkDtbXjRSF()
            {
                // This is an instance constructor, so the call runs each time an
                // egsCkXyCWkDtbXjRSF is created, not once per type, and it does not reset the
                // static fields.
                e3AR3LYM1ic8BIXoRc.eMTW1EU2a3QelYG45p.SLV0fFIsptsZtjvFft17();
            }
        }
    }
}
