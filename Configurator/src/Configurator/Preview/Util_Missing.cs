using System;

namespace Configurator.Preview
{
	/// <summary>
	/// Names of the constants the front view reads: table names of ConFixConsts.Get and the
	/// placement target of the engineering system's margins.
	/// </summary>
	public static class CID
	{
		public const string MarginLeft = "BOVENZIJDE";
		public const string MarginRight = "BOVENZIJDE";
		public const string MarginTop = "BOVENZIJDE";
		public const string MarginLeftExport = "BOVENZIJDE";
		public const string MarginRightExport = "BOVENZIJDE";
		public const string MarginTopExport = "BOVENZIJDE";
		public const string BlindLockDiameter = "const_lock_octopussy_diam";
		public const string ScrewDiameter = "const_screw_diam";
		public const string PowerScrewDiameter = "const_screw_power_diam";
		public const string XBoardScrewDiameter = "const_screw_xboard_diam";
		public const string BlindVentilatingDiff = "const_door_ventilating_dist_x";
		public const string BlindVentilatingHeight = "const_door_ventilating_hight";
		public const string BlindScrewOffsetWidth = "const_screw_dist";
		public const string BlindScrewOffsetHeight = "const_screw_dist2";
		public const string XBoardScrewOffsetWidth = "const_screw_dist";
		public const string XBoardScrewOffsetHeight = "const_screw_dist2";
		public const string XBoardHeight = "const_xboard_max_one_screw_d";
		public const string TopPlateDrillOffsetWidth = "const_topplate_drill_dist1";
		public const string TopPlateDrillOffsetHeight = "const_topplate_drill_dist2";
		public const string TopPlateScrewOffsetWidth = "const_topplate_screw_dist";
		public const string TopPlateScrewOffsetHeight = "const_topplate_dist_y";
		public const string RainShieldScrewOffsetWidth = "const_screw_rain_shield_dist";
		public const string RainShieldScrewOffsetHeight = "const_rain_shield_dist1";
		public const string PowerScrewOffsetWidth = "const_screw_power_dist";
		public const string PowerScrewOffsetHeight = "const_power_switch_dist";
		public const string BlindFrontViewScrewLockDiff = "const_SL_handle_dist";
		public const string SASILScrewOffset = "const_SASIL_width";
		public const string PlinthScrewOffsetWidth = "const_screw_plinth_dist";
		public const string PlinthScrewOffsetHeight = "const_base_dist";
		public const string ToolTipWidth = "W: ";
		public const string ToolTipHeight = "  H: ";
	}

	/// <summary>Names of components the front view draws in their own way.</summary>
	public static class Cpn
	{
		public const string MH20Badge2 = "MH20Badge2";
	}

	public static class Ftools
	{
		/// <summary>Frees the memory of the front-view objects dropped before a new layout.</summary>
		public static void GarbageCollector()
		{
			GC.Collect();
		}
	}

	/// <summary>Settings of the configurator executable.</summary>
	public class ConfiguratorSettings
	{
		private static readonly ConfiguratorSettings defaultInstance = new ConfiguratorSettings();

		public static ConfiguratorSettings Default
		{
			get { return defaultInstance; }
		}

		/// <summary>Folder under the start-up path for temporary files; begins with a separator.</summary>
		public string TempDirName
		{
			get { return System.IO.Path.DirectorySeparatorChar + "Temp"; }
		}
	}
}
