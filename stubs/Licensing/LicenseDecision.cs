// Stand-in for the licence and protection runtime, written for this project: the one licence decision
// that every provider, gate and status of the stand-in asks.
using System;
using System.ComponentModel;

namespace Licensing
{
	/// <summary>
	/// The licence decision. No key, file, date or setting is read: a licence is granted only in a
	/// design-time licence context (a designer host, or a test that sets
	/// <c>LicenseManager.CurrentContext = new DesigntimeLicenseContext()</c>). At run time nothing is licensed.
	/// </summary>
	public static class LicenseDecision
	{
		/// <summary>True only while the current licence context is a design-time one.</summary>
		public static bool IsGranted
		{
			get
			{
				LicenseContext context = LicenseManager.CurrentContext;
				return context != null && context.UsageMode == LicenseUsageMode.Designtime;
			}
		}

		/// <summary>
		/// The licence for <paramref name="type"/>: a plain licence when granted, otherwise null
		/// (so <c>LicenseManager.Validate</c> throws <see cref="LicenseException"/>).
		/// </summary>
		public static License GetLicense(Type type)
		{
			return IsGranted ? new DesigntimeLicense(type) : null;
		}

		private sealed class DesigntimeLicense : License
		{
			private readonly string key;

			public DesigntimeLicense(Type type)
			{
				key = type == null ? string.Empty : type.FullName;
			}

			public override string LicenseKey
			{
				get { return key; }
			}

			public override void Dispose()
			{
			}
		}
	}

	/// <summary>
	/// A licence provider that asks <see cref="LicenseDecision"/>; every provider of the stand-in derives from it.
	/// </summary>
	public class DecisionLicenseProvider : LicenseProvider
	{
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			return LicenseDecision.GetLicense(type);
		}
	}

	/// <summary>
	/// What the protection runtime's type-handle lookups answer: the hidden type tables are not
	/// decoded, so every id names this type. It is itself guarded by the decision, so validating it
	/// grants only what the decision grants.
	/// </summary>
	[LicenseProvider(typeof(DecisionLicenseProvider))]
	public sealed class HiddenType
	{
		private HiddenType()
		{
		}
	}

	/// <summary>Provider named as <c>Licensing.EvnenoLicenseProvider</c>.</summary>
	public class EvnenoLicenseProvider : DecisionLicenseProvider
	{
	}
}
