/*
 * Each test rebuilds the example scene with Scene.Build and sets saved ints, keys, touches or the
 * quality level before its first Engine.Frame, because that frame runs every Start. It then
 * presses buttons or runs more frames and checks which objects are active, the saved ints, the
 * scene asked for, and transform positions and angles. Engine, Scene and PlayerPrefs keep their
 * state in static fields, so every test starts with its own Build. Near compares vectors to a
 * thousandth where float steps add up over frames.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One test for each thing that the scripts do, each on the scene that the example builds, then
/// the rules and branches that they rest on.
/// </summary>
public class GameTests {

	/// <summary>
	/// Scene.Find gives null for an unknown name, so a mistyped name throws a
	/// NullReferenceException here instead of returning false.
	/// </summary>
	static bool Active (string name) {
		return Scene.Find(name).activeSelf;
	}

	static void Frames (int count) {
		for (int i = 0; i < count; i++)
			Engine.Frame();
	}

	[Fact]
	public void BadgesHideTheSavedCount () {
		Scene.Build();
		// The count is saved before the first frame so that Start reads it. A count of 5 should
		// hide batches1 to batches5 and leave batches6 to batches23 active.
		PlayerPrefs.SetInt("Batches", 5);
		Engine.Frame();
		for (int n = 1; n <= 23; n++)
			Assert.Equal(n > 5, Active("batches" + n));
	}

	[Fact]
	public void BadgeCountAbove23HidesNone () {
		Scene.Build();
		// 24 is one past the last badge, and the test expects every badge to stay shown.
		PlayerPrefs.SetInt("Batches", 24);
		Engine.Frame();
		for (int n = 1; n <= 23; n++)
			Assert.True(Active("batches" + n));
	}

	[Fact]
	public void ShopBuysACarAndHidesItOnTheNextFrame () {
		Scene.Build();
		PlayerPrefs.SetInt("Money", 5000);
		// Purchase 5 is saved before Start, so the test expects car5buybutton to be hidden from
		// the first frame.
		PlayerPrefs.SetInt("Purchase 5", 5);
		Engine.Frame();
		Assert.False(Active("car5buybutton"));
		// Build priced car n at n × 1000, so car 3 costs 3000 and 5000 should leave 2000. Press
		// runs a frame after the call, so the buttons are already hidden when the asserts run.
		Assert.True(Scene.Press("Car3"));
		Assert.Equal(2000, PlayerPrefs.GetInt("Money"));
		Assert.Equal(3, PlayerPrefs.GetInt("Purchase 3"));
		Assert.False(Active("car3buybutton") || Active("car3lockbutton") || Active("text3car"));
		Assert.True(Active("car4buybutton"));
	}

	/// <summary>
	/// 2999 is one short of car3price, so nothing should change. 3000 is an exact match and should
	/// be taken, leaving 0.
	/// </summary>
	[Theory]
	[InlineData(2999, 2999, true)]
	[InlineData(3000, 0, false)]
	public void ShopTakesAnExactBalanceAndRefusesAShortfall (int money, int left, bool shown) {
		Scene.Build();
		PlayerPrefs.SetInt("Money", money);
		Engine.Frame();
		Scene.Press("Car3");
		Assert.Equal(left, PlayerPrefs.GetInt("Money"));
		Assert.Equal(shown ? 0 : 3, PlayerPrefs.GetInt("Purchase 3"));
		Assert.Equal(shown, Active("car3buybutton"));
	}

	[Fact]
	public void CarBrowserStepsThroughThePanels () {
		Scene.Build();
		Engine.Frame();
		// The second Build clears objects and saved ints but not the static
		// CarSelection.carPanelNo, which the two presses moved. The asserts after it expect a new
		// scene to start again at panel 0.
		Scene.Press("RightButton");
		Scene.Press("RightButton");
		Scene.Build();
		Engine.Frame();
		Assert.False(Active("leftButton"));
		Assert.True(Active("rightButton"));
		Assert.False(Active("carButton0") || Active("carButton2"));
		Scene.Press("RightButton");
		Assert.True(Active("leftButton") && Active("rightButton") && Active("carPanel1"));
		Assert.False(Active("carPanel0"));
		Scene.Press("LeftButtonFunction");
		Assert.True(Active("carPanel0") && !Active("carPanel1") && !Active("leftButton"));
	}

	[Fact]
	public void CarBrowserHidesTheRightArrowAtTheLastPanel () {
		Scene.Build();
		Engine.Frame();
		// Nine presses from panel 0 reach panel 9, the last of the ten panels that Build makes.
		for (int i = 0; i < 9; i++)
			Scene.Press("RightButton");
		Assert.Equal(9, CarSelection.carPanelNo);
		Assert.True(Active("carPanel9") && Active("leftButton"));
		Assert.False(Active("carPanel8") || Active("rightButton"));
	}

	[Theory]
	[InlineData("Lowquality", 0)]
	[InlineData("MediumQuality", 2)]
	[InlineData("HighQuality", 4)]
	[InlineData("UltraQuality", 5)]
	public void GraphicsQualitySetsTheLevelAndReturnsToSettings (string button, int level) {
		Scene.Build();
		// Starting at level 1 makes the expected 0 from Lowquality differ from the level the scene
		// began with.
		QualitySettings.SetQualityLevel(1);
		Engine.Frame();
		Scene.Press(button);
		Assert.Equal(level, QualitySettings.GetQualityLevel());
		Assert.True(Active("Settingpanel"));
		Assert.False(Active("graphic"));
	}

	[Fact]
	public void RaceStartsAtTheSavedPointAndSwapsCameraAfterAFifthOfASecond () {
		Scene.Build();
		PlayerPrefs.SetInt("spawnpoint", 18);
		// Time.time rises by 1/60 per frame, and due Invokes run after that rise. After 11 frames
		// it is about 0.183 s and after 13 about 0.217 s, on either side of a fifth of a second.
		// Frame 12 lands at 0.2, where a float sum may fall on either side.
		Frames(11);
		// A saved spawnpoint of 18 should leave only point3 active.
		for (int n = 1; n <= 8; n++)
			Assert.Equal(n == 3, Active("point" + n));
		Assert.True(Active("Camera2"));
		Assert.False(Active("CamRcc"));
		Frames(2);
		Assert.False(Active("Camera2"));
		Assert.True(Active("CamRcc"));
	}

	[Fact]
	public void RaceSpawnAbove23ActivatesNoPoint () {
		Scene.Build();
		PlayerPrefs.SetInt("spawnpoint", 24);
		Engine.Frame();
		for (int n = 1; n <= 8; n++)
			Assert.False(Active("point" + n));
	}

	[Fact]
	public void RaceMenuLoadsTheScenes () {
		Scene.Build();
		Engine.Frame();
		// LoadScene in this engine only records the name, so SceneManager.loaded holds the last
		// scene asked for.
		Scene.Press("RestartGameManager");
		Assert.Equal("Race 02", SceneManager.loaded);
		Scene.Press("Mainmenu");
		Assert.Equal("mainmenu", SceneManager.loaded);
	}

	static void Map (int unlocked, int previous) {
		Scene.Build();
		// Both ints are saved before the first frame, where MappingManager's Start reads them.
		PlayerPrefs.SetInt("Unlocked", unlocked);
		PlayerPrefs.SetInt("Previousstage", previous);
		Engine.Frame();
	}

	static bool Red (int stage) {
		// Color has no equality of its own, so Equals compares all four fields exactly with red
		// (1, 0, 0, 1).
		return Scene.Get<MappingManager>("StageMap").stage[stage].color.Equals(Color.red);
	}

	[Fact]
	public void StageMapMarksANewlyUnlockedStage () {
		// Unlocked 4 against previous 3 should show buttons 3 and 4, colour stage 2 red, save 4 as
		// Previousstage and leave the Canvas at x 0.
		Map(4, 3);
		for (int i = 0; i < 5; i++)
			Assert.Equal(i > 2, Active("stageunlockedbutton" + i));
		Assert.True(Red(2));
		Assert.False(Red(1) || Red(3));
		Assert.Equal(4, PlayerPrefs.GetInt("Previousstage"));
		Assert.Equal(0, Scene.Find("Canvas").transform.position.x);
	}

	[Fact]
	public void StageMapPreviewScrollsToThePreviousStage () {
		// stage1 is a child of the Canvas at local x 100. The Canvas is expected at 50, so stage1
		// lands at 50 + 100 = 150, which is numbergoes.
		Map(2, 3);
		for (int i = 0; i < 5; i++)
			Assert.Equal(i > 1, Active("stageunlockedbutton" + i));
		Assert.True(Red(1));
		Assert.False(Red(2));
		Assert.Equal(3, PlayerPrefs.GetInt("Previousstage"));
		Assert.Equal(150, Scene.Find("stage1").transform.position.x);
		Assert.Equal(50, Scene.Find("Canvas").transform.position.x);
	}

	[Fact]
	public void StageMapBelowStageTwoHidesAndColoursNothing () {
		// Unlocked 1 should hide no button and colour no stage, while Previousstage still becomes
		// 1.
		Map(1, 0);
		for (int i = 0; i < 5; i++)
			Assert.True(Active("stageunlockedbutton" + i) && !Red(i));
		Assert.Equal(1, PlayerPrefs.GetInt("Previousstage"));
	}

	[Fact]
	public void MapKeysPanTheCamera () {
		Scene.Build();
		Transform camera = Scene.Find("MapCamera").transform;
		Input.keys.Add("w");
		Input.keys.Add("d");
		Engine.Frame();
		Assert.Equal(new Vector3(600 + 20 * Time.deltaTime, 40, 70 + 20 * Time.deltaTime), camera.position, new Near());
		Input.keys.Clear();
		Input.keys.Add("s");
		Input.keys.Add("a");
		// The first frame moved the camera +20·deltaTime on x and z. Two frames of s and a take
		// 20·deltaTime off each, which ends at 600 − 20·deltaTime and 70 − 20·deltaTime.
		Frames(2);
		Assert.Equal(new Vector3(600 - 20 * Time.deltaTime, 40, 70 - 20 * Time.deltaTime), camera.position, new Near());
	}

	[Fact]
	public void MapButtonPansWhileHeldAndStopsOnRelease () {
		Scene.Build();
		Transform camera = Scene.Find("MapCamera").transform;
		CameraMoveMapSect right = Scene.Get<CameraMoveMapSect>("RIGHT");
		Engine.Frame();
		right.OnPointerDown(new PointerEventData());
		Frames(3);
		right.OnPointerUp(new PointerEventData());
		Frames(2);
		// Only the three frames between down and up should move the camera. The two frames after
		// release add nothing, and z stays at 70.
		Assert.Equal(600 + 3 * 20 * Time.deltaTime, camera.position.x, 3);
		Assert.Equal(70, camera.position.z);
	}

	[Fact]
	public void MapButtonStopsAtItsBoundAndWhenDisabled () {
		Scene.Build();
		Transform camera = Scene.Find("MapCamera").transform;
		camera.position = new Vector3(600, 40, 89.9f);
		CameraMoveMapSect up = Scene.Get<CameraMoveMapSect>("UP");
		up.OnPointerDown(new PointerEventData());
		Frames(3);
		// One step takes z from 89.9 to about 90.23. The assert expects only the first of the
		// three frames to move the camera.
		Assert.Equal(89.9f + 20 * Time.deltaTime, camera.position.z, 3);
		CameraMoveMapSect left = Scene.Get<CameraMoveMapSect>("LEFT");
		left.OnPointerDown(new PointerEventData());
		// In this engine, deactivating an object calls OnDisable on its scripts. The held LEFT
		// press is expected to end there, so x stays at 600.
		left.gameObject.SetActive(false);
		left.gameObject.SetActive(true);
		Frames(2);
		Assert.Equal(600, camera.position.x);
	}

	[Fact]
	public void GarageDragTurnsTheCameraRoundItsTarget () {
		Scene.Build();
		Transform camera = Scene.Find("GarageCamera").transform;
		Engine.Frame();
		// A drag of 45 / deltaTime is 2700 at 60 frames a second. The camera is expected 10 units
		// out on −x from the car at (0, 0, 5), turned to yaw 90.
		Input.touches.Add(new Touch { deltaPosition = new Vector2(45 / Time.deltaTime, 0) });
		Engine.Frame();
		Assert.Equal(new Vector3(-10, 0, 5), camera.position, new Near());
		Assert.Equal(new Vector3(0, 90, 0), camera.eulerAngles, new Near());
	}

	[Fact]
	public void GaragePitchIsClampedAndTwoFingersDoNothing () {
		Scene.Build();
		Transform camera = Scene.Find("GarageCamera").transform;
		// A vertical drag of 6000 should clamp the pitch at 80.
		Input.touches.Add(new Touch { deltaPosition = new Vector2(0, 100 / Time.deltaTime) });
		Engine.Frame();
		Assert.Equal(new Vector3(80, 0, 0), camera.eulerAngles, new Near());
		// A second touch makes the count two, and the horizontal drag should leave the angles as
		// they were.
		Input.touches.Add(new Touch { deltaPosition = new Vector2(45 / Time.deltaTime, 0) });
		Engine.Frame();
		Assert.Equal(new Vector3(80, 0, 0), camera.eulerAngles, new Near());
	}

	[Fact]
	public void FollowCameraStandsJustBehindItsTargetWithoutTurning () {
		Scene.Build();
		Transform camera = Scene.Find("FollowCamera").transform;
		Input.axes["Mouse X"] = 5;
		Input.touches.Add(new Touch { deltaPosition = new Vector2(300, 300) });
		Frames(2);
		// Mouse X and the touch are fed but ignored. After two frames the camera should sit at z
		// 5.05 with no turn.
		Assert.Equal(new Vector3(0, 0, 5 + 3 * Time.deltaTime), camera.position);
		Assert.Equal(Quaternion.identity, camera.rotation);
	}

	[Fact]
	public void CubeMapTurnsAboutItsZAxis () {
		Scene.Build();
		Transform cube = Scene.Find("CubeMap").transform;
		cube.rotation = Quaternion.Euler(30, 0, 0);
		Frames(60);
		// At speed 30, sixty frames of 1/60 s make 30 degrees about the cube's own z, added after
		// its 30-degree pitch. Rotating (1, 0, 0) compares the turns themselves rather than
		// quaternion signs.
		Assert.Equal(Quaternion.Euler(30, 0, 30) * new Vector3(1, 0, 0), cube.rotation * new Vector3(1, 0, 0), new Near());
	}
}

/// <summary>
/// Vectors equal to a thousandth, for positions and angles built up over frames.
/// </summary>
class Near : System.Collections.Generic.IEqualityComparer<Vector3> {
	public bool Equals (Vector3 a, Vector3 b) {
		return System.Math.Abs(a.x - b.x) < 1e-3 && System.Math.Abs(a.y - b.y) < 1e-3 && System.Math.Abs(a.z - b.z) < 1e-3;
	}

	public int GetHashCode (Vector3 v) {
		// A constant hash means vectors that Equals finds near never hash apart.
		return 0;
	}
}
