// Stand-in for the licence and protection runtime, written for this project: the licence providers,
// gates and hidden-string getters that the configurator's code names without a namespace of their own.
// Every provider and gate asks Licensing.LicenseDecision.
using System;
using System.ComponentModel;
using Licensing;

namespace Configurator.Business
{
	/// <summary>Provider named as <c>Configurator.Business.LicenseProvider</c> (and unqualified in that namespace).</summary>
	public class LicenseProvider : DecisionLicenseProvider
	{
		/// <summary>Throws <see cref="LicenseException"/> unless the licence decision grants.</summary>
		public static void CheckLicense()
		{
			if (!LicenseDecision.IsGranted)
				throw new LicenseException(typeof(LicenseProvider));
		}
	}

	public class ConfiguratorLicenseProvider : DecisionLicenseProvider
	{
	}

	public class XtraLicenseProvider : DecisionLicenseProvider
	{
	}

	public class ProductLicenseProvider : DecisionLicenseProvider
	{
	}

	public class MyLicenseProvider : DecisionLicenseProvider
	{
	}

	public class AssemblyLicenseProvider : DecisionLicenseProvider
	{
	}

	public class AppLicenseProvider : DecisionLicenseProvider
	{
	}

	public class PrivaRenLicenseProvider : DecisionLicenseProvider
	{
	}

	public class ComponentLicenseProvider : DecisionLicenseProvider
	{
	}

	public class BelvefenLicenceProvider : DecisionLicenseProvider
	{
	}

	public class LicenseManagerProvider : DecisionLicenseProvider
	{
	}

	public class RichLicenseProvider : DecisionLicenseProvider
	{
	}

	public class LicenseKeyClassLicenseProvider<T> : DecisionLicenseProvider
	{
	}

	/// <summary>
	/// Provider that is also validated itself (<c>LicenseManager.Validate(typeof(ExplainLicenseHelper))</c>),
	/// so it carries its own provider attribute and that validation asks the decision too.
	/// </summary>
	[LicenseProvider(typeof(ExplainLicenseHelper))]
	public class ExplainLicenseHelper : DecisionLicenseProvider
	{
	}

	/// <summary>Makes the licence that <c>TranslatorLicenseProvider</c> hands back.</summary>
	public static class LicenseProviderFactory
	{
		/// <summary>
		/// The licence decision's answer for <paramref name="type"/>; neither the key nor the usage
		/// mode handed in changes it.
		/// </summary>
		public static License CreateLicense(Type type, string key, LicenseUsageMode usageMode)
		{
			return LicenseDecision.GetLicense(type);
		}
	}

	/// <summary>Hidden strings of the protection runtime: not decoded, every id answers an empty string.</summary>
	public static class StringResources
	{
		public static string Get(int id)
		{
			return string.Empty;
		}

		/// <summary>Every id is answered (with an empty string), so every id is available.</summary>
		public static bool IsAvailable(int id)
		{
			return true;
		}
	}
}

namespace Configurator.Manager
{
	/// <summary>Provider named as <c>Configurator.Manager.LicenseProvider</c>.</summary>
	public class LicenseProvider : DecisionLicenseProvider
	{
		/// <summary>
		/// Would start the licence activation service, which is not part of this project: nothing is
		/// activated and the licence decision is unchanged.
		/// </summary>
		public static void StartActivate()
		{
		}
	}
}

namespace Configurator.Preview
{
	public class _LicenseProvider : DecisionLicenseProvider
	{
		/// <summary>Throws <see cref="LicenseException"/> unless the licence decision grants.</summary>
		public static void Check()
		{
			if (!LicenseDecision.IsGranted)
				throw new LicenseException(typeof(_LicenseProvider));
		}

		/// <summary>Opaque gate: answers the licence decision for every id.</summary>
		public static bool isGood(int id)
		{
			return LicenseDecision.IsGranted;
		}
	}

	public class FilteredLicenseProvider : DecisionLicenseProvider
	{
	}

	public static class NetLicense
	{
		/// <summary>True whenever the licence decision does not grant (always at run time).</summary>
		public static bool LicenseIsExpired
		{
			get { return !LicenseDecision.IsGranted; }
		}
	}

	public static class DebugMethod
	{
		/// <summary>Blocks nothing: every id answers false.</summary>
		public static bool BlockMethod(int id)
		{
			return false;
		}
	}
}
