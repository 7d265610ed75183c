// The engine's part: makes the scripts, wires them as a scene would, calls Start, then Update each frame.
using System;
using UnityEngine;
using static GlovalScripts;

class Program {
	/// <summary>
	/// Each Load replaces this array, so after the second Load the menu gets no more Updates.
	/// </summary>
	static MonoBehaviour[] scene;

	static void Load (params MonoBehaviour[] scripts) {
		scene = scripts;
		foreach (MonoBehaviour s in scene) s.SendMessage("Start");
	}

	static void Frame () {
		// A fixed 0.05 s step: the menu frame brings Time.time to 0.05, and the 20 loop frames
		// bring it to 1.05.
		Time.deltaTime = 0.05f;
		Time.time += Time.deltaTime;
		// A script whose object was destroyed, and whose delay has run out, compares equal to null
		// and is skipped.
		foreach (MonoBehaviour s in scene)
			if (s.gameObject != null) s.SendMessage("Update");
	}

	static void Main () {
		PlayerPrefs.SetInt("W_Coin", 120);
		// The label must exist before Load, because Update writes the saved W_Coin count, 120
		// here, into it.
		levelSelect menu = new levelSelect { wo_coin_label = new UILabel() };
		Load(menu);
		Frame();
		Console.WriteLine("Coins: " + menu.wo_coin_label.text);
		menu.Level_2_Func();
		Console.WriteLine("level_select: " + level_select + ", scene: " + Application.loadedLevelName);

		GameObject fish = new GameObject();
		fishingStickMove rod = new fishingStickMove { btcolor = new UIButtonColor() };
		camerapos cam = new camerapos { ccpos = fish, offsetV = new Vector3(0, 2, -5) };
		lookfish look = new lookfish { fish = fish.transform };
		RopeTopScript ropeTop = new RopeTopScript { RopTopPosGob = fish };
		RopPos rope = new RopPos { Pos = ropeTop.gameObject };
		LightScript light = new LightScript { Start_Obj = new GameObject(), End_Obj = fish };
		ThrowBoolFlag = true;
		Load(rod, cam, look, ropeTop, rope, light, new gav_SCript { googleAnalytics = new GoogleAnalyticsV3(), level_num = 3 }, new gettime());
		for (int i = 0; i < 20; i++) {
			// The button is held for i 0 to 7, so the print at i == 7 shows the held rod and the
			// print after the loop shows the released one.
			rod.btcolor.pressWhat = i < 8;
			// The fish and the shared fish_Positon move together, reaching (4, 0, 10) after the 20
			// steps.
			fish.transform.position = fish_Positon = fish_Positon + new Vector3(0.2f, 0, 0.5f);
			Frame();
			if (i == 7) Console.WriteLine("Rod held: " + rod.transform.eulerAngles + ", light: " + light.transform.position);
		}
		Console.WriteLine("Rod released: " + rod.transform.eulerAngles + ", camera: " + cam.transform.position);
		Console.WriteLine("lookfish: " + look.transform.eulerAngles + ", rope: " + rope.transform.position);
		Console.WriteLine("Light gone: " + (light.gameObject == null) + ", now_time: " + now_time);
	}
}
