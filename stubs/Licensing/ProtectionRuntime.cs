// Stand-in for the licence and protection runtime, written for this project: the obfuscator's support
// classes (hidden-string tables, type-handle tables, initialisation calls, opaque gates) and the
// providers named in its namespaces. Hidden strings are not decoded: every id answers an empty string.
// Hidden types are not decoded: every id answers Licensing.HiddenType. Gates answer the licence decision.
using System;
using System.Reflection;
using Licensing;

/// <summary>Hidden strings (<c>StringTable.Get</c>, <c>StringTable.Decoder.GetString</c>).</summary>
public static class StringTable
{
	public static string Get(int id)
	{
		return string.Empty;
	}

	public static class Decoder
	{
		public static string GetString(int id)
		{
			return string.Empty;
		}

		/// <summary>The file the assembly was loaded from.</summary>
		public static string GetAssemblyLocation(Assembly assembly)
		{
			return assembly.Location;
		}
	}
}

/// <summary>Hidden strings (<c>EncryptedStrings.Get</c>).</summary>
public static class EncryptedStrings
{
	public static string Get(int id)
	{
		return string.Empty;
	}
}

/// <summary>Hidden type handles (<c>TypeHandles.Resolver.GetTypeHandle</c>).</summary>
public static class TypeHandles
{
	public static class Resolver
	{
		public static RuntimeTypeHandle GetTypeHandle(int id)
		{
			return typeof(HiddenType).TypeHandle;
		}
	}
}

/// <summary>Start-up of the protection runtime; there is nothing to start here.</summary>
public static class RuntimeGuard
{
	public static void Initialize()
	{
	}

	public static class Initializer
	{
		public static void EnsureInitialized()
		{
		}
	}
}

public static class LicenseGuard
{
	/// <summary>Start-up of the guard; there is nothing to start here.</summary>
	public static void Initialize()
	{
	}

	/// <summary>Throws <see cref="System.ComponentModel.LicenseException"/> unless the licence decision grants.</summary>
	public static void Verify()
	{
		if (!LicenseDecision.IsGranted)
			throw new System.ComponentModel.LicenseException(typeof(LicenseGuard));
	}
}

namespace Validations
{
	public static class ValidationManager
	{
		/// <summary>Start-up hook of the protection runtime; there is nothing to start here.</summary>
		public static void OnAssemblyLoading()
		{
		}
	}
}

namespace StringResources
{
	/// <summary>Hidden strings (<c>StringResources.StringTable.esMf7wiKr</c>).</summary>
	public static class StringTable
	{
		public static string esMf7wiKr(int id)
		{
			return string.Empty;
		}
	}
}

namespace TypeHandleSource
{
	/// <summary>Hidden type handles.</summary>
	public static class TypeHandleSource
	{
		public static RuntimeTypeHandle e53w34m968awCm9P85taUZe(int id)
		{
			return typeof(HiddenType).TypeHandle;
		}
	}
}

namespace enAkQMNOeibTindkDj
{
	public static class eNIdU1fskLnTOdi2eq
	{
		/// <summary>Hidden string: empty for every id.</summary>
		public static string esMf7wiKr(int id)
		{
			return string.Empty;
		}

		/// <summary>Opaque gate: answers the licence decision for every id.</summary>
		public static bool ePJqWlG9o(int id)
		{
			return LicenseDecision.IsGranted;
		}
	}
}

namespace e6NffdCO9NTJp4MQib
{
	public static class eR5SMU3kWwGedN1KBt
	{
		/// <summary>Hidden string: empty for every id.</summary>
		public static string e9q3mTaPZ(int id)
		{
			return string.Empty;
		}

		/// <summary>Opaque gate: answers the licence decision for every id.</summary>
		public static bool eyxo08WII(int id)
		{
			return LicenseDecision.IsGranted;
		}
	}
}

namespace eO9yodkWkhL6xO5cpi
{
	public static class eQGSR7qxgrERQcPG0Q
	{
		/// <summary>Hidden type handle: <see cref="HiddenType"/> for every id.</summary>
		public static RuntimeTypeHandle e53w34m968awCm9P85taUZe(int id)
		{
			return typeof(HiddenType).TypeHandle;
		}
	}
}

namespace e5gvHIw9TOkkHwPlNJ
{
	public static class eZ5a3BvLr5NYJlgsMm
	{
		/// <summary>Hidden type handle: <see cref="HiddenType"/> for every id.</summary>
		public static RuntimeTypeHandle e53w34m968awCm9P85taUZe(int id)
		{
			return typeof(HiddenType).TypeHandle;
		}
	}
}

namespace eD5d9lVdeWGLvIEgrL
{
	public static class eZxxRt2FfSPJ0QYxNb
	{
		/// <summary>Start-up call of the protection runtime; there is nothing to start here.</summary>
		public static void SLV0fFIsptsZtjvFft17()
		{
		}
	}
}

namespace e3AR3LYM1ic8BIXoRc
{
	public static class eMTW1EU2a3QelYG45p
	{
		/// <summary>Start-up call of the protection runtime; there is nothing to start here.</summary>
		public static void SLV0fFIsptsZtjvFft17()
		{
		}
	}
}

namespace e0IgI86v1KKunMeHLn
{
	/// <summary>Marks what the obfuscator leaves alone; it has no effect here.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
	public sealed class eLPk2Gr1phrFbG67iW : Attribute
	{
		public bool Exclude { get; set; }
		public bool ApplyToMembers { get; set; }
		public bool StripAfterObfuscation { get; set; }
	}
}

namespace eQJhL4Z52QrpiT6oTu
{
	/// <summary>Licence-data transform of the protection runtime: no licence data is decrypted, so it yields no bytes.</summary>
	public class e0ibLbsNe3OljlLYOV
	{
		public byte[] eyxo08WII(byte[] data)
		{
			return new byte[0];
		}
	}

	public static class epRPlAONIZFQfZxYYG
	{
		/// <summary>Byte hook of the protection runtime; it leaves the bytes as they are.</summary>
		public static void etT3oYHHo(byte[] data)
		{
		}
	}
}

namespace e6qS6nFhthyTRtoWDR
{
	// Integrity checks of the protection runtime (tampering, debugging). They are no licence checks
	// and find nothing here.

	public class efdlP7eDDk7QwhP0wf
	{
		public void eyxo08WII()
		{
		}
	}

	public class e3xChucW2cX5qHOsIr
	{
		public void eyxo08WII()
		{
		}
	}

	public class e26AtnHaAP0KwIhTD3
	{
		public void eyxo08WII()
		{
		}
	}

	public class eDATQk26mHTlJsxjsF
	{
		public void eyxo08WII()
		{
		}
	}
}

namespace enBrpmBbv7U5gw30f4
{
	public class edqtHdpeSS3Us4b4wa : DecisionLicenseProvider
	{
	}
}

namespace RemoteLicenseProvider
{
	public class RemoteLicenseProvider : DecisionLicenseProvider
	{
	}
}

namespace rnl
{
	public class XPLicenseProvider : DecisionLicenseProvider
	{
	}
}

namespace Man07l7JKpUuqQaCVgo89.eM0KvqzqAwvH5hIm9H0CpV
{
	// The configurator imports this namespace of the protection runtime but uses none of its types;
	// this marker only lets the import resolve.
	internal static class NamespaceMarker
	{
	}
}
