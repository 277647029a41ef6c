/*
 * Holds the fixed dimensions and colours of the configurator as public static fields, and
 * republishes the float values as name-and-value entries in consts. The static initializer sets
 * every field once, in declaration order, when the type is first used, and consts is built last
 * from the values at that moment. Reading the fields needs no instance, while creating an instance
 * goes through the licence check in the constructor. The fields are not readonly, so an assignment
 * anywhere changes the value for all code that reads the field afterwards.
 */
using System.Drawing;
using System.ComponentModel;

namespace Configurator.Business
{
	/// <summary>
	/// Systemkonstanten
	/// </summary>
	[LicenseProvider(typeof(PrivaRenLicenseProvider))]
	public class PrivaRen_Const
	{
		/// <summary>Konstruktor der Klasse <c cref="PrivaRen_Const">PrivaRen_Const</c>.</summary>
		public PrivaRen_Const()
		{
			// Throws LicenseException when PrivaRenLicenseProvider grants no valid licence for this
			// type, so construction fails. The check runs only here. The static members can be
			// read without creating an instance, and reading them never triggers it.
			global::System.ComponentModel.LicenseManager.Validate(typeof(PrivaRen_Const));
		}

		/// <summary>
		/// These are static fields rather than const, so their values are set when the type is
		/// initialised, not compiled into callers. Code elsewhere can overwrite them at run time.
		/// Such a change is seen by later readers of the field, but not by the consts entry, which
		/// was given a float value copied from the field during initialisation.
		/// </summary>
		public static float const_door_depth = 25;
		public static float const_door_distheigth = 5;
		public static float const_constr_height = 50;
		public static float const_constr_comp_height = 50;
		/// <summary>
		/// Fields keep their declaration order because the static initializer runs top to bottom.
		/// Any field whose initializer reads another field, such as const_flange_dist2_y below,
		/// must come after the field it reads.
		/// </summary>
		public static float const_busbar_top_height = 350;
		public static float const_busbar_back_depth = 300;
		public static float const_powermod_height = 600;
		public static float const_connect_area_back_depth = 200;
		public static float const_SASIL_mod_outside_width = 600;
		public static float const_SASIL_mod_behind_width = 675;
		public static float const_constr_SASIL_height = 200;
		public static float const_rain_shield_dist1 = 20;
		public static float const_rain_shield_dist2 = 10;
		public static float const_rain_shield_hight1 = 50;
		public static float const_rain_shield_hight2 = 10;
		/// <summary>
		/// The three busbar y positions, 150, 500 and 1500, are independent values. Changing one
		/// does not move the others, so any spacing between them has to be kept by hand.
		/// </summary>
		public static float const_busbar_top_pos_y = 150;
		public static float const_busbar_backtop_pos_y = 500;
		public static float const_busbar_backbottom_pos_y = 1500;
		public static float const_busbar_top_dist2_x = 50;
		public static float const_section_top_blind_hight = 50;
		/// <summary>
		/// Color from System.Drawing is a struct, so each colour field holds its own copy of the
		/// colour. const_door_color and const_base_color are both LightGray, yet assigning one
		/// leaves the other unchanged. None of the colour fields has an entry in consts, where
		/// every entry is given a float.
		/// </summary>
		public static Color const_door_color = Color.LightGray;
		public static float const_power_switch_area_dist = 125;
		public static float const_IZM_area_dist = 125;
		public static float const_NZM4_area_dist = 250;
		public static float const_IZM_area_width = 300;
		public static float const_NZM4_area_width = 120;
		public static float const_door_ventilating_dist_x = 75;
		/// <summary>
		/// The x and y ventilating distances are separate fields that happen to share the value 75.
		/// Adjusting one direction leaves the other as it is.
		/// </summary>
		public static float const_door_ventilating_dist_y = 75;
		public static float const_door_ventilating_hight = 150;
		public static float const_door_transparent_dist = 100;
		public static float const_hinge_dist = 150;
		public static float const_hinge_width = 15;
		public static float const_hinge_hight = 30;
		public static float const_logo_dist = 20;
		public static float const_logo_width = 100;
		public static float const_logo_hight = 25;
		public static float const_door_cleft_hihth = 5;
		public static float const_blind_top_height = 50;
		public static float const_blind_bottom_height = 50;
		public static float const_handle_hight = 150;
		public static float const_handle_width = 25;
		public static float const_handle_dist = 20;
		public static Color const_handle_color = Color.Black;
		public static Color const_base_color = Color.LightGray;
		public static float const_base_dist = 90;
		public static float const_base_dist1 = 40;
		/// <summary>
		/// Fractional literals need the f suffix here and wherever else one appears. A literal such
		/// as 33.7 is a double, and C# will not convert a double to float implicitly. Whole-number
		/// literals such as 90 convert without a suffix.
		/// </summary>
		public static float const_base_dist2 = 33.7f;
		public static float const_base_mounting_hole_diam = 11;
		public static float const_base_mounting_hole_x_dist = 55;
		public static float const_base_mounting_hole_y_dist = 55;
		public static float const_mounting_hole_diam = 13;
		/// <summary>
		/// The mounting-hole x and y distances, 81 and 26, equal the top-plate drill distances
		/// further down. They are defined separately, so changing one pair does not change the
		/// other.
		/// </summary>
		public static float const_mounting_hole_x_dist = 81;
		public static float const_mounting_hole_y_dist = 26;
		public static float const_freespace_x_dist = 80;
		public static float const_freespace_y_dist = 80;
		public static float const_screw_dist = 50;
		public static float const_screw_dist2 = 12;
		public static float const_screw_plinth_dist = 15;
		public static float const_screw_power_dist = 25;
		public static float const_screw_rain_shield_dist = 25;
		public static float const_screw_diam = 8;
		public static float const_screw_power_diam = 12;
		public static float const_blind_SL_max = 150;
		public static float const_blind_Titan_diam = 22;
		public static float const_blind_72_diam = 72;
		public static float const_blind_96_diam = 96;
		public static float const_blind_DIN_height = 45;
		public static float const_measure_cutout_width = 70;
		public static float const_SASIL_width = 100;
		public static float const_SASIL_handle_diam = 50;
		public static float const_SASIL_handle_width = 25;
		public static float const_SASIL_handle_length = 150;
		/// <summary>
		/// For a whole number the suffix makes no difference: 10f and 10 produce the same float
		/// value, just as 25f and 25 do in const_power_switch_command_dia.
		/// </summary>
		public static float const_SL_handle_dist = 10f;
		public static float const_power_switch_dist = 25;
		public static float const_power_switch_dist2 = 25;
		public static float const_power_switch_command_dia = 25f;
		public static float const_intermediate_frame_width = 75;
		public static float const_corner_width = 75;
		public static float const_topplate_screw_dist = 7;
		/// <summary>
		/// These are the same numbers as const_mounting_hole_x_dist and const_mounting_hole_y_dist,
		/// but they have no link to them. Both pairs must be edited together if they are meant to
		/// stay equal.
		/// </summary>
		public static float const_topplate_drill_dist1 = 81;
		public static float const_topplate_drill_dist2 = 26;
		/// <summary>
		/// The x and y top-plate offsets are both 46.5f and are set independently, so either can
		/// change without the other.
		/// </summary>
		public static float const_topplate_dist_y = 46.5f;
		public static float const_topplate_dist_x = 46.5f;
		public static float const_flange_width = 210;
		public static float const_flange_height = 120;
		public static float const_flange_dist1_y = 36;
		/// <summary>
		/// This value is derived once, during type initialisation: 36 + 200 = 236. The result
		/// depends on const_flange_dist1_y being declared above, because the initializer reads it
		/// before this field is set. If this line were moved above const_flange_dist1_y, it would
		/// read the default 0 and give 200. A later run-time assignment to const_flange_dist1_y
		/// does not recompute this field.
		/// </summary>
		public static float const_flange_dist2_y = (const_flange_dist1_y + 200);
		public static float const_flange_dist_x = 40;
		/// <summary>
		/// This is a separate x distance from const_flange_dist_x, 25 instead of 40. The code that
		/// chooses between the two decides which one applies.
		/// </summary>
		public static float const_flange_dist_600_x = 25;
		public static float const_flap_dist = 60;
		public static float const_mulip_dist1_y = 96;
		public static float const_mulip_dist2_y = 136;
		public static float const_mulip_dist1_x = 70;
		public static float const_mulip_dist2_x = 153.5f;
		/// <summary>
		/// The three widths, 150, 300 and 580, have only two matching heights below, 190 and 210.
		/// Each value is an independent field, not an entry in a table indexed by size.
		/// </summary>
		public static float const_mulip_width_small = 150;
		public static float const_mulip_width_medium = 300;
		public static float const_mulip_width_large = 580;
		public static float const_mulip_height_small = 190;
		public static float const_mulip_height_large = 210;
		/// <summary>
		/// The field name is used as it stands, and the same spelling appears in its consts entry.
		/// A lookup by name has to use exactly this text.
		/// </summary>
		public static float const_mountig_bord_width = 25;
		public static float const_DIN_rail_height = 35;
		public static float const_DIN_rail_height_s = 5;
		public static float const_screw_xboard_diam = 28;
		public static float const_xboard_max_one_screw_d = 200;
		/// <summary>
		/// The array is declared after every field it reads, so each entry receives the value
		/// already set above. A field moved below this declaration would be read as 0 here. Each
		/// string repeats the identifier of the field passed beside it, odd spellings included.
		/// Renaming a field leaves the old text in the string, and a new field appears here only if
		/// an entry is added by hand. The last element has an empty name and 0f as its value. It is
		/// counted in consts.Length, so a loop over the whole array meets it last.
		/// </summary>
		public static ConFixConst[] consts = new ConFixConst[]
		{
			new ConFixConst("const_door_depth",const_door_depth),
			new ConFixConst("const_door_distheigth",const_door_distheigth),
			new ConFixConst("const_constr_height",const_constr_height),
			new ConFixConst("const_constr_comp_height",const_constr_comp_height),
			new ConFixConst("const_busbar_back_depth",const_busbar_back_depth),
			new ConFixConst("const_powermod_height",const_powermod_height),
			new ConFixConst("const_connect_area_back_depth",const_connect_area_back_depth),
			new ConFixConst("const_SASIL_mod_outside_width",const_SASIL_mod_outside_width),
			new ConFixConst("const_SASIL_mod_behind_width",const_SASIL_mod_behind_width),
			new ConFixConst("const_constr_SASIL_height",const_constr_SASIL_height),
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
			new ConFixConst("const_base_dist",const_base_dist),
			new ConFixConst("const_base_dist1",const_base_dist1),
			new ConFixConst("const_base_dist2",const_base_dist2),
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
			new ConFixConst("const_blind_DIN_height",const_blind_DIN_height),
			new ConFixConst("const_measure_cutout_width",const_measure_cutout_width),
			new ConFixConst("const_SASIL_width",const_SASIL_width),
			new ConFixConst("const_SASIL_handle_diam",const_SASIL_handle_diam),
			new ConFixConst("const_SASIL_handle_width",const_SASIL_handle_width),
			new ConFixConst("const_SASIL_handle_length",const_SASIL_handle_length),
			new ConFixConst("const_SL_handle_dist",const_SL_handle_dist),
			new ConFixConst("const_power_switch_dist",const_power_switch_dist),
			new ConFixConst("const_power_switch_dist2",const_power_switch_dist2),
			new ConFixConst("const_power_switch_command_dia",const_power_switch_command_dia),
			new ConFixConst("const_intermediate_frame_width",const_intermediate_frame_width),
			new ConFixConst("const_corner_width",const_corner_width),
			new ConFixConst("const_topplate_screw_dist",const_topplate_screw_dist),
			new ConFixConst("const_topplate_drill_dist1",const_topplate_drill_dist1),
			new ConFixConst("const_topplate_drill_dist2",const_topplate_drill_dist2),
			new ConFixConst("const_topplate_dist_y",const_topplate_dist_y),
			new ConFixConst("const_topplate_dist_x",const_topplate_dist_x),
			new ConFixConst("const_flange_width",const_flange_width),
			new ConFixConst("const_flange_height",const_flange_height),
			new ConFixConst("const_flange_dist1_y",const_flange_dist1_y),
			new ConFixConst("const_flange_dist2_y",const_flange_dist2_y),
			new ConFixConst("const_flange_dist_x",const_flange_dist_x),
			new ConFixConst("const_flange_dist_600_x",const_flange_dist_600_x),
			new ConFixConst("const_flap_dist",const_flap_dist),
			new ConFixConst("const_mulip_dist1_y",const_mulip_dist1_y),
			new ConFixConst("const_mulip_dist2_y",const_mulip_dist2_y),
			new ConFixConst("const_mulip_dist1_x",const_mulip_dist1_x),
			new ConFixConst("const_mulip_dist2_x",const_mulip_dist2_x),
			new ConFixConst("const_mulip_width_small",const_mulip_width_small),
			new ConFixConst("const_mulip_width_medium",const_mulip_width_medium),
			new ConFixConst("const_mulip_width_large",const_mulip_width_large),
			new ConFixConst("const_mulip_height_small",const_mulip_height_small),
			new ConFixConst("const_mulip_height_large",const_mulip_height_large),
			new ConFixConst("const_mountig_bord_width",const_mountig_bord_width),
			new ConFixConst("const_DIN_rail_height",const_DIN_rail_height),
			new ConFixConst("const_DIN_rail_height_s",const_DIN_rail_height_s),
			new ConFixConst("const_screw_xboard_diam",const_screw_xboard_diam),
			new ConFixConst("const_xboard_max_one_screw_d",const_xboard_max_one_screw_d),
			new ConFixConst("", 0f)
		};
	}
}
