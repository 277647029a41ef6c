// Stand-in for the licence and protection runtime, written for this project: the IntelliLock.Licensing
// licence reader. No licence file is read and no licence is made: every licence reads "not licensed".
using System;
using System.Collections;
using System.Security.Cryptography;
using System.Text;

namespace IntelliLock.Licensing
{
	public enum LicenseStatus
	{
		NotChecked,
		Licensed,
		EvaluationMode,
		EvaluationExpired,
		LicenseFileNotFound,
		HardwareNotMatched,
		InvalidSignature,
		ServerValidationFailed,
		Deactivated,
		Reactivated,
		FloatingLicenseUserExceeded,
		FloatingLicenseServerError,
		NotLicensed
	}

	/// <summary>A licence as the runtime reports it: not licensed, without trial, expiry or licence information.</summary>
	public class License
	{
		private readonly SortedList licenseInformation = new SortedList();

		public LicenseStatus LicenseStatus
		{
			get { return LicenseStatus.NotLicensed; }
		}

		public bool TrialRestricted
		{
			get { return false; }
		}

		public bool ExpirationDays_Enabled
		{
			get { return false; }
		}

		public int ExpirationDays
		{
			get { return 0; }
		}

		public int ExpirationDays_Current
		{
			get { return 0; }
		}

		public bool ExpirationDate_Enabled
		{
			get { return false; }
		}

		public DateTime ExpirationDate
		{
			get { return DateTime.MinValue; }
		}

		/// <summary>The licence's key/value information; empty.</summary>
		public SortedList LicenseInformation
		{
			get { return licenseInformation; }
		}
	}

	/// <summary>Loads licence files and holds the current licence.</summary>
	public static class LicenseLoader
	{
		private static License currentLicense = new License();

		/// <summary>The licence last loaded (not licensed).</summary>
		public static License CurrentLicense
		{
			get { return currentLicense; }
		}

		/// <summary>
		/// Makes the licence of <paramref name="file"/> the current one. The file is not read: no
		/// licence file changes the licence decision, so the licence reads "not licensed".
		/// </summary>
		public static void LoadLicense(string file)
		{
			currentLicense = new License();
		}
	}

	public static class HardwareInformation
	{
		/// <summary>
		/// An identifier of this machine (shown to the user when applying for a licence): an MD5 of
		/// the machine name and operating system in hex groups. The component flags are not read
		/// separately here.
		/// </summary>
		public static string GetUniqueMachineIdentifier(bool cpu, bool mac, bool hdd, bool mainboard, bool os, bool bios)
		{
			string source = Environment.MachineName + "|" + Environment.OSVersion.VersionString;
			byte[] hash;
			using (MD5 md5 = MD5.Create())
				hash = md5.ComputeHash(Encoding.UTF8.GetBytes(source));

			StringBuilder id = new StringBuilder();
			for (int i = 0; i < 8; i++)
			{
				if (i > 0 && i % 2 == 0)
					id.Append('-');
				id.Append(hash[i].ToString("X2"));
			}
			return id.ToString();
		}
	}
}
