// Stand-in for the licence and protection runtime, written for this project: the MitaTo licence
// manager (its API types, licence-application GUI and providers). The licence manager is a separate
// product that is not installed here; nothing of it grants a licence but Licensing.LicenseDecision.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Licensing;

namespace MitaTo.LicenseManager.Api.Types
{
	/// <summary>The licence manager's application server (no member of it is called in this project).</summary>
	public interface ILicenseManagerApplicationServer
	{
	}

	public enum ApplicationMode
	{
		Network
	}
}

namespace MitaTo.LicenseManager
{
	using MitaTo.LicenseManager.Api.Types;

	/// <summary>The licence-application wizard as the configurator fills it in.</summary>
	public interface ILicenseManagerGUI
	{
		CultureInfo Culture { get; set; }
		string AppCompanyName { get; set; }
		string AppApplicationName { get; set; }
		string AppApplicationFilename { get; set; }
		string AppApplicationVersion { get; set; }
		List<string> AppFeatureList { get; }
		List<string> AppOptionList { get; }
		string UserAccountName { get; set; }
		string UserWorkstationName { get; set; }
		string UserWorkstationId { get; set; }
		ApplicationMode LicApplicationMode { get; set; }
		int LicDaysRemaining { get; set; }
		int LicUsageRemaining { get; set; }
		DateTime LicDateLimit { get; set; }
		string LicApplicationInfo { get; set; }
		string LicApplicationText { get; set; }
		string LicApplicationType { get; set; }
		bool ShowLicenseWizard();
	}

	/// <summary>
	/// Holds what the wizard would be filled with. The licence manager that would show it and send
	/// the application is not installed here, so no wizard opens and no licence is applied for.
	/// </summary>
	public class LicenseManagerGUI : ILicenseManagerGUI
	{
		private readonly List<string> appFeatureList = new List<string>();
		private readonly List<string> appOptionList = new List<string>();

		public CultureInfo Culture { get; set; }
		public string AppCompanyName { get; set; }
		public string AppApplicationName { get; set; }
		public string AppApplicationFilename { get; set; }
		public string AppApplicationVersion { get; set; }
		public List<string> AppFeatureList { get { return appFeatureList; } }
		public List<string> AppOptionList { get { return appOptionList; } }
		public string UserAccountName { get; set; }
		public string UserWorkstationName { get; set; }
		public string UserWorkstationId { get; set; }
		public ApplicationMode LicApplicationMode { get; set; }
		public int LicDaysRemaining { get; set; }
		public int LicUsageRemaining { get; set; }
		public DateTime LicDateLimit { get; set; }
		public string LicApplicationInfo { get; set; }
		public string LicApplicationText { get; set; }
		public string LicApplicationType { get; set; }

		/// <summary>Returns false: no wizard is shown and no licence application is made.</summary>
		public bool ShowLicenseWizard()
		{
			return false;
		}
	}

	/// <summary>The licence manager's tracing; there is nothing to trace to here.</summary>
	public static class Tracer
	{
		public static void Initialize()
		{
		}
	}

	/// <summary>Access object the configurator creates after its licence check; it grants nothing.</summary>
	public class LicenseAccess
	{
	}

	public class Installer : DecisionLicenseProvider
	{
	}

	public class LicenseProviderDongle : DecisionLicenseProvider
	{
	}

	public class LicenseProviderEx : DecisionLicenseProvider
	{
	}

	public class MitaToLicenseProvider : DecisionLicenseProvider
	{
	}
}

namespace MitaTo.Licensing.Authorization
{
	public class AdvanceLicenseProvider : DecisionLicenseProvider
	{
	}
}

namespace mitato.licensemanagement
{
	public class LicenceProvider : DecisionLicenseProvider
	{
	}
}

namespace mitato.LicenseManager
{
	public class ConfiguratorXmlLicenseProvider : DecisionLicenseProvider
	{
	}

	/// <summary>Interval checks of the licence runtime.</summary>
	public static class Core
	{
		public static class License
		{
			/// <summary>Opaque gate: answers the licence decision for every id.</summary>
			public static bool DoIntervalChecking(int id)
			{
				return LicenseDecision.IsGranted;
			}
		}
	}
}
