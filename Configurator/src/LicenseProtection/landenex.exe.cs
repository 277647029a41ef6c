/*
 * Validates and unpacks license bytes and provides enums for a preview editor and for license
 * state. VerifyLicense and DecryptLicense both hold the lock on
 * eIINZlL7Zb4vZjnJoZ.e0OrCfjgCdM5NOCGrW.ah and pass the bytes, with the same type handle, to
 * e9F8pcphw. The two calls differ only in their last three flags. DecryptLicense gets its result
 * through the shared static decrypted field rather than the call's return value.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
namespace LicenseProtection
{
	[e0IgI86v1KKunMeHLn.eLPk2Gr1phrFbG67iW(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = true)]
	internal class LicenseHelper
	{
		/// <summary>
		/// Shared output of DecryptLicense; it starts empty in the static constructor and is reset
		/// at the start of each DecryptLicense call.
		/// </summary>
		internal static byte[] decrypted;

		static LicenseHelper()
		{
			e3AR3LYM1ic8BIXoRc.eMTW1EU2a3QelYG45p.SLV0fFIsptsZtjvFft17();
			decrypted = new byte[0];
		}

		public LicenseHelper()
		{
			e3AR3LYM1ic8BIXoRc.eMTW1EU2a3QelYG45p.SLV0fFIsptsZtjvFft17();
		}

		public static bool VerifyLicense(byte[] b)
		{
			// Uses the same lock object as DecryptLicense, so the two calls into e9F8pcphw never
			// overlap.
			lock (eIINZlL7Zb4vZjnJoZ.e0OrCfjgCdM5NOCGrW.ah)
			{
				Type licensedType = Type.GetTypeFromHandle(eO9yodkWkhL6xO5cpi.eQGSR7qxgrERQcPG0Q.e53w34m968awCm9P85taUZe(33554516));
				// Only a non-null result counts as valid; the trailing flags here are false, true,
				// false.
				if (new eIINZlL7Zb4vZjnJoZ.e0OrCfjgCdM5NOCGrW().e9F8pcphw(null, licensedType, null, true, false, false, false, "", "", b, false, true, false) != null)
				{
					return true;
				}
				return false;
			}
		}

		public static byte[] DecryptLicense(byte[] b)
		{
			// The reset keeps an earlier call's bytes from being returned if this call leaves the
			// field unassigned, giving an empty array instead.
			decrypted = new byte[0];
			lock (eIINZlL7Zb4vZjnJoZ.e0OrCfjgCdM5NOCGrW.ah)
			{
				Type licensedType = Type.GetTypeFromHandle(eO9yodkWkhL6xO5cpi.eQGSR7qxgrERQcPG0Q.e53w34m968awCm9P85taUZe(33554516));
				// The return value is ignored; the trailing flags are false, false, true, and any
				// output must arrive through decrypted.
				new eIINZlL7Zb4vZjnJoZ.e0OrCfjgCdM5NOCGrW().e9F8pcphw(null, licensedType, null, true, false, false, false, "", "", b, false, false, true);
			}
			return decrypted;
		}

		public static byte[] GetKeyHash()
		{
			// Returns a 16-byte MD5 digest of the UTF-16 little-endian bytes of the string from
			// e9q3mTaPZ.
			MD5 md = new MD5CryptoServiceProvider();
			return md.ComputeHash(Encoding.Unicode.GetBytes(e6NffdCO9NTJp4MQib.eR5SMU3kWwGedN1KBt.e9q3mTaPZ(124828)));
		}
	}
}
internal class SwitchTables
{
	internal static Dictionary<string, int> Entries;
}
namespace Configurator.Preview
{
	public enum Action_Type
	{
		None,
		Move,
		Copy,
		Resize,
		Modify,
		MoveNew,
		ResizeNew,
		Assign
	}

	public enum ElementsShowMode
	{
		None,
		DistributionBoard,
		Busbars,
		Sections,
		Modules,
		Covers
	}

	public enum Resize_Type
	{
		None,
		Left,
		Right,
		Top,
		Bottom
	}

	public enum Show_Dir
	{
		Front,
		Top,
		Bottom,
		Left
	}

	/// <summary>
	/// None is the last member, so default(Show_Mode) is Install rather than None.
	/// </summary>
	public enum Show_Mode
	{
		Install,
		Busbar,
		Door,
		Blind,
		Module,
		Normal,
		None
	}

	public enum Text_Placeholder
	{
		Project_Name,
		Project_Comment,
		Sheet_Number,
		Sheets_Number,
		Total_Length,
		Total_Hight,
		Current_Date,
		Nr
	}

	public enum Work_Mode
	{
		None,
		Drag,
		BeginDrag,
		Resize,
		Normal,
		Device
	}
}
namespace IntelliLock.Licensing
{
	[e0IgI86v1KKunMeHLn.eLPk2Gr1phrFbG67iW(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = true)]
	internal enum LicenseLocation
	{
		[e0IgI86v1KKunMeHLn.eLPk2Gr1phrFbG67iW(Exclude = true, StripAfterObfuscation = false)]
		Inbuilt,
		[e0IgI86v1KKunMeHLn.eLPk2Gr1phrFbG67iW(Exclude = true, StripAfterObfuscation = false)]
		ExternalAssembly,
		[e0IgI86v1KKunMeHLn.eLPk2Gr1phrFbG67iW(Exclude = true, StripAfterObfuscation = false)]
		HDD
	}

	/// <summary>
	/// NotChecked is value 0, so an unset LicenseStatus reads as not checked.
	/// </summary>
	[e0IgI86v1KKunMeHLn.eLPk2Gr1phrFbG67iW(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = true)]
	internal enum LicenseStatus
	{
		[e0IgI86v1KKunMeHLn.eLPk2Gr1phrFbG67iW(Exclude = true, StripAfterObfuscation = false)]
		NotChecked,
		[e0IgI86v1KKunMeHLn.eLPk2Gr1phrFbG67iW(Exclude = true, StripAfterObfuscation = false)]
		Licensed,
		[e0IgI86v1KKunMeHLn.eLPk2Gr1phrFbG67iW(Exclude = true, StripAfterObfuscation = false)]
		EvaluationMode,
		[e0IgI86v1KKunMeHLn.eLPk2Gr1phrFbG67iW(Exclude = true, StripAfterObfuscation = false)]
		EvaluationExpired,
		[e0IgI86v1KKunMeHLn.eLPk2Gr1phrFbG67iW(Exclude = true, StripAfterObfuscation = false)]
		LicenseFileNotFound,
		[e0IgI86v1KKunMeHLn.eLPk2Gr1phrFbG67iW(Exclude = true, StripAfterObfuscation = false)]
		HardwareNotMatched,
		[e0IgI86v1KKunMeHLn.eLPk2Gr1phrFbG67iW(Exclude = true, StripAfterObfuscation = false)]
		InvalidSignature,
		[e0IgI86v1KKunMeHLn.eLPk2Gr1phrFbG67iW(Exclude = true, StripAfterObfuscation = false)]
		ServerValidationFailed,
		[e0IgI86v1KKunMeHLn.eLPk2Gr1phrFbG67iW(Exclude = true, StripAfterObfuscation = false)]
		Deactivated,
		[e0IgI86v1KKunMeHLn.eLPk2Gr1phrFbG67iW(Exclude = true, StripAfterObfuscation = false)]
		Reactivated,
		[e0IgI86v1KKunMeHLn.eLPk2Gr1phrFbG67iW(Exclude = true, StripAfterObfuscation = false)]
		FloatingLicenseUserExceeded,
		[e0IgI86v1KKunMeHLn.eLPk2Gr1phrFbG67iW(Exclude = true, StripAfterObfuscation = false)]
		FloatingLicenseServerError
	}
}
