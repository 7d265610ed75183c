/*
 * Resets shared match state on start, refreshes the coin label every frame, and routes buttons or
 * Escape to other scenes after setting static flags on GlovalScripts. Level buttons store
 * level_select as 2, 3 or 4 and load "loading".
 */
using UnityEngine;

public class levelSelect : MonoBehaviour {
	public UILabel wo_coin_label;
	// Use this for initialization
	void Start () {
	
		GlovalScripts.match_bool_flag = false; //match終わったら。
		GlovalScripts.match_all_mass_Enemy = 0;
		GlovalScripts.admob_banner_flag = true;
		GlovalScripts.match_all_mass_player = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// The saved "W_Coin" value is reread every frame, so a missing key shows 0.
		wo_coin_label.text = PlayerPrefs.GetInt("W_Coin")+"";
		//back to main menu
		if (Input.GetKeyUp (KeyCode.Escape)) {
						main ();
				}
	}

	//lake
	public void Level_1_Func() 
	{ 
		GlovalScripts.admob_hide_flag = true;
		GlovalScripts.g_admob_flag = true;
		// Static fields outlive the scene load, so the next scene can read this value.
		GlovalScripts.level_select = 2;
		Application.LoadLevel("loading");
	}
	//river
	public void Level_2_Func() 
	{ 
		GlovalScripts.admob_hide_flag = true;
		GlovalScripts.g_admob_flag = true;
		GlovalScripts.level_select = 3;
		Application.LoadLevel("loading");
	}
	//ocean
	public void Level_3_Func() 
	{ 
		GlovalScripts.admob_hide_flag = true;
		GlovalScripts.g_admob_flag = true;
		GlovalScripts.level_select = 4;
		Application.LoadLevel("loading");
	}
	//main
	public void main() 
	{ 
		GlovalScripts.admob_hide_flag = true;
		GlovalScripts.g_admob_flag = true;
		Application.LoadLevel("main menu");

	}
	//match
	public void match_select() 
	{ 
		// Unlike the other handlers, this one leaves admob_hide_flag unchanged.
		GlovalScripts.g_admob_flag = true;
		Application.LoadLevel("match_scene");
	}
}
