/*
 * Drives each script by hand, as the host does: Started sends Start, and Frame advances Time by a
 * chosen step, sends Update and returns the position as text for exact asserts. The GlovalScripts
 * statics, Time.time, PlayerPrefs and loadedLevelName outlive each test, so tests set what they
 * read before acting.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
using static GlovalScripts;

// One class: the tests run one at a time over static state.
public class JobTests {
	static T Started<T> (T script) where T : MonoBehaviour {
		script.SendMessage("Start");
		return script;
	}

	static string Frame (MonoBehaviour script, float deltaTime) {
		Time.deltaTime = deltaTime;
		Time.time += deltaTime;
		script.SendMessage("Update");
		return script.transform.position.ToString();
	}

	static GameObject At (float x, float y, float z) {
		GameObject g = new GameObject();
		g.transform.position = new Vector3(x, y, z);
		return g;
	}

	static levelSelect Menu () {
		// Cleared so each test sees only the scene that its own calls load.
		Application.loadedLevelName = null;
		return Started(new levelSelect { wo_coin_label = new UILabel() });
	}

	[Fact]
	public void MenuStartClearsMatchState () {
		match_bool_flag = true;
		match_all_mass_player = match_all_mass_Enemy = 5;
		admob_banner_flag = false;
		Menu();
		Assert.True(!match_bool_flag && match_all_mass_player == 0 && match_all_mass_Enemy == 0 && admob_banner_flag);
	}

	[Fact]
	public void MenuShowsSavedCoins () {
		levelSelect menu = Menu();
		// Wiped after Start so the first Update reads the missing key, for which GetInt gives 0.
		PlayerPrefs.DeleteAll();
		Frame(menu, 0.1f);
		Assert.Equal("0", menu.wo_coin_label.text);
		PlayerPrefs.SetInt("W_Coin", 55);
		Frame(menu, 0.1f);
		Assert.Equal("55", menu.wo_coin_label.text);
	}

	[Theory]
	[InlineData("Level_1_Func", 2)]
	[InlineData("Level_2_Func", 3)]
	[InlineData("Level_3_Func", 4)]
	public void LevelButtonsLoadTheirLevel (string button, int level) {
		admob_hide_flag = g_admob_flag = false;
		Menu().SendMessage(button);
		Assert.True(admob_hide_flag && g_admob_flag && level_select == level);
		Assert.Equal("loading", Application.loadedLevelName);
	}

	[Fact]
	public void MenuExitsToMainMenuAndMatch () {
		Menu().main();
		Assert.Equal("main menu", Application.loadedLevelName);
		Input.keyUp = KeyCode.Escape;
		// Menu() clears loadedLevelName first, so the main menu seen next is not left over from
		// main() above.
		Frame(Menu(), 0.1f);
		// Reset because GetKeyUp here stays true for as long as keyUp holds the key, not just for
		// one frame.
		Input.keyUp = KeyCode.None;
		Assert.Equal("main menu", Application.loadedLevelName);
		admob_hide_flag = g_admob_flag = false;
		Menu().match_select();
		Assert.Equal("match_scene", Application.loadedLevelName);
		Assert.True(g_admob_flag && !admob_hide_flag);
	}

	static fishingStickMove Rod () {
		pause_flag = fishing_chaching_flag = stick_feum_flag = false;
		// Set to true so the assert after Start can show that Start clears it.
		mission_failed_flag = true;
		return Started(new fishingStickMove { btcolor = new UIButtonColor() });
	}

	static float Z (fishingStickMove rod) {
		Frame(rod, 0.05f);
		return rod.transform.eulerAngles.z;
	}

	[Fact]
	public void RodStartsAtItsAnglesAndLiftsWhileHeld () {
		fishingStickMove rod = Rod();
		Assert.Equal("(-12.20, 90.00, 47.58)", rod.transform.eulerAngles.ToString());
		Assert.False(mission_failed_flag);
		rod.btcolor.pressWhat = true;
		float z1 = Z(rod), z2 = Z(rod);
		rod.btcolor.pressWhat = false;
		float z3 = Z(rod);
		// While the button is held, z rises frame by frame but stays under 70; one released frame
		// already drops it below the last held value.
		Assert.True(45 < z1 && z1 < z2 && z2 < 70 && 35 < z3 && z3 < z2);
	}

	[Fact]
	public void RodLeansTowardFishUnlessFixedCaughtOrPaused () {
		fishingStickMove rod = Rod();
		fish_Positon = new Vector3(3, 0, 0);
		Frame(rod, 0.1f);
		stick_feum_flag = true;
		fish_Positon = new Vector3(5, 0, 0);
		Frame(rod, 0.1f);
		fishing_chaching_flag = true;
		Frame(rod, 0.1f);
		fishing_chaching_flag = stick_feum_flag = false;
		pause_flag = true;
		Frame(rod, 0.1f);
		Assert.Equal("(-6.00, 90.00, 80.00)", rod.transform.eulerAngles.ToString());
	}

	[Fact]
	public void CameraFollowsTargetUntilDestroyed () {
		GameObject fish = At(1, 2, 3);
		camerapos cam = Started(new camerapos { ccpos = fish, offsetV = new Vector3(0, 1, -1) });
		// Target plus offset: (1, 2, 3) + (0, 1, -1) = (1, 3, 2).
		Assert.Equal("(1.00, 3.00, 2.00)", Frame(cam, 0.1f));
		// A delay of 0 makes the fish compare equal to null at once, so moving it afterwards must
		// not move the camera.
		UnityEngine.Object.Destroy(fish, 0);
		fish.transform.position = new Vector3(9, 9, 9);
		Assert.Equal("(1.00, 3.00, 2.00)", Frame(cam, 0.1f));
	}

	[Fact]
	public void LookfishFacesFish () {
		lookfish look = Started(new lookfish { fish = At(5, 0, 0).transform });
		Frame(look, 0.1f);
		Assert.Equal(90, look.transform.eulerAngles.y, 3);
	}

	[Fact]
	public void RopeFollowsItsTargets () {
		Assert.Equal("(1.00, 2.00, 3.00)", Frame(Started(new RopPos { Pos = At(1, 2, 3) }), 0.1f));
		RopeTopScript top = Started(new RopeTopScript { RopTopPosGob = At(4, 5, 6) });
		ThrowBoolFlag = false;
		Assert.Equal("(0.00, 0.00, 0.00)", Frame(top, 0.1f));
		ThrowBoolFlag = true;
		Assert.Equal("(4.00, 5.00, 6.00)", Frame(top, 0.1f));
	}

	[Fact]
	public void LightMovesTowardEndAndIsGoneAfterHalfASecond () {
		Time.time = 0;
		LightScript light = Started(new LightScript { Start_Obj = At(1, 0, 0), End_Obj = At(1, 10, 0) });
		// After 0.1 s the light is 0.6 of the way from y 0 to y 10.
		Assert.Equal("(1.00, 0.60, 0.00)", Frame(light, 0.1f));
		Assert.True(light.gameObject != null);
		// Time.time reaches 0.6, past the half second named by the test, so the object now
		// compares equal to null.
		Frame(light, 0.5f);
		Assert.True(light.gameObject == null);
	}

	[Fact]
	public void ScreenReportEndsWithLevel () {
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		Started(new gav_SCript { googleAnalytics = new GoogleAnalyticsV3(), level_num = 7 });
		Assert.EndsWith("_7", log.ToString().Trim());
	}

	[Fact]
	public void ClockSetsNowTime () {
		Frame(Started(new gettime()), 0.1f);
		// The assert holds only if now_time parses as a time within one minute of DateTime.UtcNow.
		Assert.True(Math.Abs((DateTime.Parse(now_time) - DateTime.UtcNow).TotalMinutes) < 1);
	}
}
