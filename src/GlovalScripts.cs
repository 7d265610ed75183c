/*
 * Static state shared by the scripts, the host and the tests; it lasts the whole process, so each
 * test sets what it relies on.
 */
using UnityEngine;

public class GlovalScripts : MonoBehaviour {
	public static bool pause_flag, mission_failed_flag, fishing_chaching_flag, stick_feum_flag, ThrowBoolFlag;
	public static bool match_bool_flag, admob_banner_flag, admob_hide_flag, g_admob_flag;
	public static Vector3 fish_Positon;
	public static string now_time;
	public static int level_select;
	public static float match_all_mass_player, match_all_mass_Enemy;
}
