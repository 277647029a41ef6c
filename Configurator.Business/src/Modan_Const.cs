/*
 * Defines fixed layout dimensions and colors as public static fields, and exposes the float
 * dimensions through a name-value table so callers can look one up by string. ConFixConsts.Get
 * picks this table or the PrivaRen_Const one by system name. It then scans from the first entry
 * until it reaches an entry with an empty name, which ends this table and stops the scan. Static
 * initializers run in declaration order, so the derived fields and the table see the values
 * written above them. Both classes validate a license when constructed, but the static fields and
 * Get are used without an instance and never go through that check.
 */
using System.Drawing;
using System.ComponentModel;


namespace Configurator.Business
{
	/// <summary>
	/// The license check sits only in the constructor, and every member of the class is static, so
	/// reading the dimensions or the table never runs LicenseManager.
	/// </summary>
	[LicenseProvider(typeof(MyLicenseProvider))]
	public class Modan_Const
	{
		public Modan_Const()
		{
			// LicenseManager.Validate throws a LicenseException when MyLicenseProvider grants no
			// license, so construction fails instead of yielding an object.
			LicenseManager.Validate(typeof(Modan_Const));
		}

		// abmetungen
		static public float const_door_depth = 25;
		static public float const_door_distheigth = 5;
		/// <summary>
		/// const_constr_height feeds the five derived prohibited-area fields below, so changing
		/// this initializer shifts all five of them.
		/// </summary>
		static public float const_constr_height = 50;
		static public float const_constr_comp_height = 50;
		static public float const_busbar_back_depth = 200;
		static public float const_powermod_height = 600;
		static public float const_powermod_height_octopussy = 600;
		static public float const_connect_height_octopussy = 250;
		static public float const_connect_area_back_depth = 200;
		static public float const_SASIL_mod_outside_width = 600;
		static public float const_SASIL_mod_behind_width = 675;
		static public float const_constr_SASIL_height = 200;
		static public float const_base_dist = 90;
		static public float const_rain_shield_dist1 = 60;
		static public float const_rain_shield_dist2 = 50;
		static public float const_rain_shield_hight1 = 50;
		static public float const_rain_shield_hight2 = 10;
		static public float const_connect_area_200 = 200;
		static public float const_connect_area_400 = 400;
		static public float const_connect_area_600 = 600;
		/// <summary>
		/// Derived from const_constr_height, which is declared above: 150 - 50 = 100. The field is
		/// read once at type initialization, so a later assignment to const_constr_height does not
		/// change this value.
		/// </summary>
		static public float const_prohibited_comp_area_top = 150 - const_constr_height;
		static public float const_prohibited_comp_area_top_SSKL = 275 - const_constr_height;
		/// <summary>
		/// Same pattern: 175 - 50 = 125 here, 275 - 50 = 225 for the SSKL field above, and 300 - 50
		/// = 250 and 200 - 50 = 150 for the two SLL fields below.
		/// </summary>
		static public float const_prohibited_comp_area_bottom = 175 - const_constr_height;
		/// <summary>
		/// Unlike its neighbours, this field is a plain value and is not reduced by
		/// const_constr_height.
		/// </summary>
		static public float const_comp_area_SSL_middle = 450;
		static public float const_prohibited_comp_area_SLL_top = 300 - const_constr_height;
		static public float const_prohibited_comp_area_SLL_bottom = 200 - const_constr_height;
		static public float const_busbar_top_pos_y = 150;
		static public float const_busbar_backtop_pos_y = 500;
		static public float const_busbar_backbottom_pos_y = 1500;
		static public float const_busbar_top_dist2_x = 50;
		static public float const_section_top_blind_hight = 50;
		/// <summary>
		/// None of the three Color fields in this class is an entry of consts, so Get cannot return
		/// them and callers must read them directly.
		/// </summary>
		static public Color const_door_color = Color.LightGray;

		static public float const_power_switch_area_dist = 50;
		static public float const_IZM_area_dist = 125;
		static public float const_NZM4_area_dist = 250;
		static public float const_IZM_area_width = 300;
		static public float const_NZM4_area_width = 120;

		static public float const_door_ventilating_dist_x = 45;
		static public float const_door_ventilating_dist_y = 10;
		static public float const_door_ventilating_hight = 100;
		static public float const_door_transparent_dist = 100;
		static public float const_hinge_dist = 150;
		static public float const_hinge_width = 15;
		static public float const_hinge_hight = 30;
		static public float const_logo_dist = 1;
		static public float const_logo_width = 120;
		static public float const_logo_hight = 40;
		static public float const_door_cleft_hihth = 5;
		static public float const_blind_top_height = 50;
		static public float const_blind_bottom_height = 50;
		/// <summary>
		/// Fractional values need the f suffix, because a double literal such as 162.5 cannot be
		/// assigned to a float field.
		/// </summary>
		static public float const_handle_hight = 162.5f;
		static public float const_handle_width = 37.5f;
		static public float const_handle_dist = 25;
		static public float const_lock_octopussy_diam = 25;
		static public Color const_handle_color = Color.Black;

		static public Color const_base_color = Color.LightGray;
		static public float const_base_mounting_hole_diam = 14;
		static public float const_base_mounting_hole_x_dist = 100;
		static public float const_base_mounting_hole_y_dist = 51.5f;

		static public float const_mounting_hole_diam = 14;
		static public float const_mounting_hole_x_dist = 60;
		static public float const_mounting_hole_y_dist = 60;

		static public float const_freespace_x_dist = 80;
		static public float const_freespace_y_dist = 80;

		static public float const_screw_dist = 50;
		static public float const_screw_dist2 = 12;
		static public float const_screw_plinth_dist = 15;
		static public float const_screw_power_dist = 25;
		static public float const_screw_rain_shield_dist = 25;
		static public float const_screw_diam = 8;
		static public float const_screw_power_diam = 14;
		static public float const_blind_SL_max = 150;

		static public float const_blind_Titan_diam = 22;
		static public float const_blind_72_diam = 72;
		static public float const_blind_96_diam = 96;
		static public float const_blind_frame_dist = 5;

		static public float const_blind_handle_y_dist = 15;
		static public float const_blind_handle_x_dist = 15;
		static public float const_blind_handle_height = 95;
		static public float const_blind_handle_width = 25;

		static public float const_blind_pult_x_dist = 10;
		static public float const_blind_pult_height = 95;
		static public float const_blind_pult_width = 200;

		static public float const_blind_pult_drive_x_dist = 10;
		static public float const_blind_pult_drive_y_dist = 10;
		static public float const_blind_pult_drive_width = 75;
		static public float const_blind_pult_drive_height = 75;

		static public float const_SASIL_width = 100;
		static public float const_SASIL_handle_diam = 50;
		static public float const_SASIL_handle_width = 25;
		static public float const_SASIL_handle_length = 150;

		static public float const_SSKL_blind_hight = 50;
		static public float const_SL_handle_dist = 10;

		static public float const_power_switch_dist = 25;
		static public float const_power_switch_dist2 = 25;
		static public float const_power_switch_command_dia = 25;

		static public float const_intermediate_frame_width = 75;
		static public float const_corner_width = 200;

		/// <summary>
		/// Each entry receives the field's float value at type initialization, so reassigning a
		/// static field later leaves the table's value unchanged. Entries are not in declaration
		/// order, which matters only if a name is duplicated. The trailing entry with an empty name
		/// is the terminator that Get's loop relies on. It must stay last, because any entry with
		/// an empty name ends the scan and hides every entry after it.
		/// </summary>
		static public ConFixConst[] consts = new ConFixConst[]{
			new ConFixConst("const_door_depth",const_door_depth),
			new ConFixConst("const_door_distheigth",const_door_distheigth),
			new ConFixConst("const_constr_height",const_constr_height),
			new ConFixConst("const_constr_comp_height",const_constr_comp_height),
			new ConFixConst("const_busbar_back_depth",const_busbar_back_depth),
			new ConFixConst("const_powermod_height",const_powermod_height),
			new ConFixConst("const_powermod_height_octopussy",const_powermod_height_octopussy),
			new ConFixConst("const_connect_height_octopussy",const_connect_height_octopussy),
			new ConFixConst("const_connect_area_back_depth",const_connect_area_back_depth),
			new ConFixConst("const_SASIL_mod_outside_width",const_SASIL_mod_outside_width),
			new ConFixConst("const_SASIL_mod_behind_width",const_SASIL_mod_behind_width),
			new ConFixConst("const_constr_SASIL_height",const_constr_SASIL_height),
			new ConFixConst("const_base_dist",const_base_dist),
			new ConFixConst("const_rain_shield_dist1",const_rain_shield_dist1),
			new ConFixConst("const_rain_shield_dist2",const_rain_shield_dist2),
			new ConFixConst("const_rain_shield_hight1",const_rain_shield_hight1),
			new ConFixConst("const_rain_shield_hight2",const_rain_shield_hight2),
			new ConFixConst("const_busbar_top_pos_y",const_busbar_top_pos_y),
			new ConFixConst("const_busbar_backtop_pos_y",const_busbar_backtop_pos_y),
			new ConFixConst("const_busbar_backbottom_pos_y",const_busbar_backbottom_pos_y),
			new ConFixConst("const_busbar_top_dist2_x",const_busbar_top_dist2_x),
			new ConFixConst("const_section_top_blind_hight",const_section_top_blind_hight),
			new ConFixConst("const_power_switch_area_dist",const_power_switch_area_dist),
			new ConFixConst("const_IZM_area_dist",const_IZM_area_dist),
			new ConFixConst("const_NZM4_area_dist",const_NZM4_area_dist),
			new ConFixConst("const_IZM_area_width",const_IZM_area_width),
			new ConFixConst("const_NZM4_area_width",const_NZM4_area_width),
			new ConFixConst("const_door_ventilating_dist_x",const_door_ventilating_dist_x),
			new ConFixConst("const_door_ventilating_dist_y",const_door_ventilating_dist_y),
			new ConFixConst("const_door_ventilating_hight",const_door_ventilating_hight),
			new ConFixConst("const_door_transparent_dist",const_door_transparent_dist),
			new ConFixConst("const_hinge_dist",const_hinge_dist),
			new ConFixConst("const_hinge_width",const_hinge_width),
			new ConFixConst("const_hinge_hight",const_hinge_hight),
			new ConFixConst("const_logo_dist",const_logo_dist),
			new ConFixConst("const_logo_width",const_logo_width),
			new ConFixConst("const_logo_hight",const_logo_hight),
			new ConFixConst("const_door_cleft_hihth",const_door_cleft_hihth),
			new ConFixConst("const_blind_top_height",const_blind_top_height),
			new ConFixConst("const_blind_bottom_height",const_blind_bottom_height),
			new ConFixConst("const_handle_hight",const_handle_hight),
			new ConFixConst("const_handle_width",const_handle_width),
			new ConFixConst("const_handle_dist",const_handle_dist),
			new ConFixConst("const_lock_octopussy_diam",const_lock_octopussy_diam),
			new ConFixConst("const_base_mounting_hole_diam",const_base_mounting_hole_diam),
			new ConFixConst("const_base_mounting_hole_x_dist",const_base_mounting_hole_x_dist),
			new ConFixConst("const_base_mounting_hole_y_dist",const_base_mounting_hole_y_dist),
			new ConFixConst("const_mounting_hole_diam",const_mounting_hole_diam),
			new ConFixConst("const_mounting_hole_x_dist",const_mounting_hole_x_dist),
			new ConFixConst("const_mounting_hole_y_dist",const_mounting_hole_y_dist),
			new ConFixConst("const_freespace_x_dist",const_freespace_x_dist),
			new ConFixConst("const_freespace_y_dist",const_freespace_y_dist),
			new ConFixConst("const_screw_dist",const_screw_dist),
			new ConFixConst("const_screw_dist2",const_screw_dist2),
			new ConFixConst("const_screw_plinth_dist",const_screw_plinth_dist),
			new ConFixConst("const_screw_power_dist",const_screw_power_dist),
			new ConFixConst("const_screw_rain_shield_dist",const_screw_rain_shield_dist),
			new ConFixConst("const_screw_diam",const_screw_diam),
			new ConFixConst("const_screw_power_diam",const_screw_power_diam),
			new ConFixConst("const_blind_SL_max",const_blind_SL_max),
			new ConFixConst("const_blind_Titan_diam",const_blind_Titan_diam),
			new ConFixConst("const_blind_72_diam",const_blind_72_diam),
			new ConFixConst("const_blind_96_diam",const_blind_96_diam),
			new ConFixConst("const_blind_frame_dist",const_blind_frame_dist),								
			new ConFixConst("const_blind_handle_y_dist",const_blind_handle_y_dist),
			new ConFixConst("const_blind_handle_x_dist",const_blind_handle_x_dist),
			new ConFixConst("const_blind_handle_height",const_blind_handle_height),
			new ConFixConst("const_blind_handle_width",const_blind_handle_width),
			new ConFixConst("const_blind_pult_x_dist",const_blind_pult_x_dist),
			new ConFixConst("const_blind_pult_height",const_blind_pult_height),
			new ConFixConst("const_blind_pult_width",const_blind_pult_width),
			new ConFixConst("const_blind_pult_drive_x_dist",const_blind_pult_drive_x_dist),
			new ConFixConst("const_blind_pult_drive_y_dist",const_blind_pult_drive_y_dist),
			new ConFixConst("const_blind_pult_drive_width",const_blind_pult_drive_width),
			new ConFixConst("const_blind_pult_drive_height",const_blind_pult_drive_height),
			new ConFixConst("const_SASIL_width",const_SASIL_width),
			new ConFixConst("const_SASIL_handle_diam",const_SASIL_handle_diam),
			new ConFixConst("const_SASIL_handle_width",const_SASIL_handle_width),
			new ConFixConst("const_SASIL_handle_length",const_SASIL_handle_length),
			new ConFixConst("const_SSKL_blind_hight",const_SSKL_blind_hight),
			new ConFixConst("const_SL_handle_dist",const_SL_handle_dist),
			new ConFixConst("const_power_switch_dist",const_power_switch_dist),
			new ConFixConst("const_power_switch_dist2",const_power_switch_dist2),
			new ConFixConst("const_power_switch_command_dia",const_power_switch_command_dia),
			new ConFixConst("const_intermediate_frame_width",const_intermediate_frame_width),
			new ConFixConst("const_corner_width",const_corner_width),
			new ConFixConst("const_connect_area_200",const_connect_area_200),
			new ConFixConst("const_connect_area_400",const_connect_area_400),
			new ConFixConst("const_connect_area_600",const_connect_area_600),
			new ConFixConst("const_prohibited_comp_area_top",const_prohibited_comp_area_top),
			new ConFixConst("const_prohibited_comp_area_top_SSKL",const_prohibited_comp_area_top_SSKL),
			new ConFixConst("const_prohibited_comp_area_bottom",const_prohibited_comp_area_bottom),
			new ConFixConst("const_comp_area_SSL_middle",const_comp_area_SSL_middle),
			new ConFixConst("const_prohibited_comp_area_SLL_top",const_prohibited_comp_area_SLL_top),
			new ConFixConst("const_prohibited_comp_area_SLL_bottom",const_prohibited_comp_area_SLL_bottom),
			new ConFixConst("",0)
		};
	}

	/// <summary>
	/// Provides only a static lookup over the constant tables. The class has no instance fields, so
	/// its constructor serves only the license check.
	/// </summary>
	[LicenseProvider(typeof(MyLicenseProvider))]
	public class ConFixConsts
	{
		public ConFixConsts()
		{
			LicenseManager.Validate(typeof(ConFixConsts));
		}

		/// <summary>
		/// The system name is compared case-sensitively. Any value other than "Modan", including
		/// null, selects the PrivaRen_Const table. A name that is not found returns 0, so a misspelt
		/// name silently gives a zero dimension instead of an error. If a name appears twice in a
		/// table, the first entry wins.
		/// </summary>
		static public float Get(string system, string name)
		{
			// Holds a reference to one of the shared static arrays, not a copy.
			ConFixConst[] consts;

			// Stays 0 unless a match is found, and is returned only when the scan reaches the
			// terminator.
			float const_value = 0;

			// Example: Get("Modan", "const_IZM_area_dist") scans the table above and returns 125,
			// and Get("Modan", "const_prohibited_comp_area_top") returns the derived 100.
			if (system == "Modan")
				consts = Modan_Const.consts;
			else
				consts = PrivaRen_Const.consts;

			// The condition reads consts[i] before any name test, so a table without an
			// empty-named terminator would index past its end and throw IndexOutOfRangeException.
			// Looking up the empty string itself returns 0, since the loop stops before comparing
			// the terminator.
			for (int i = 0; consts[i].const_name != string.Empty; i++)
			{
				// String equality here is ordinal, so a null name matches no entry whose name is
				// non-null.
				if (consts[i].const_name == name)
					return consts[i].const_value;
			}

			return const_value;
		}
	}

}
