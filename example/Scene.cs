using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The engine's part for the scripts in src/: builds what their scenes would hold, wires their
/// fields as the Inspector would and presses the buttons that their On Click names.
/// </summary>
public static class Scene {

	public static List<GameObject> objects = new List<GameObject>();
	static List<MonoBehaviour> scripts = new List<MonoBehaviour>();

	static GameObject Make (string name, bool active = true, bool ui = false) {
		GameObject o = new GameObject(name, ui);
		o.SetActive(active);
		objects.Add(o);
		return o;
	}

	/// <summary>
	/// Puts script T on a new object and wires each of its GameObject fields to an object named
	/// after the field.
	/// </summary>
	static T Add<T> (string name) where T : MonoBehaviour, new() {
		T script = Make(name).AddComponent<T>();
		scripts.Add(script);
		foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
			if (field.FieldType == typeof(GameObject))
				field.SetValue(script, Make(field.Name));
		}
		return script;
	}

	static List<GameObject> Row (string name, int count) {
		List<GameObject> row = new List<GameObject>();
		for (int i = 0; i < count; i++)
			row.Add(Make(name + i));
		return row;
	}

	public static GameObject Find (string name) {
		return objects.Find(o => o.name == name);
	}

	public static T Get<T> (string name) where T : MonoBehaviour {
		return (T)scripts.Find(s => s.name == name);
	}

	/// <summary>
	/// Starts a clean engine and builds every script's scene; nothing runs until the first frame.
	/// </summary>
	public static void Build () {
		Engine.Reset();
		objects.Clear();
		scripts.Clear();

		Add<Batches>("Badges");

		BuyCarSelection shop = Add<BuyCarSelection>("Shop");
		for (int n = 2; n <= 10; n++)
			typeof(BuyCarSelection).GetField("car" + n + "price").SetValue(shop, n * 1000);

		CarSelection browser = Add<CarSelection>("CarBrowser");
		browser.carPanel = Row("carPanel", 10);
		browser.carButton = Row("carButton", 3);

		GameGraphicsQuality graphics = Add<GameGraphicsQuality>("Graphics");
		graphics.Settingpanel.SetActive(false);

		GameRallyChapterTwo race = Add<GameRallyChapterTwo>("Race");
		foreach (FieldInfo field in typeof(GameRallyChapterTwo).GetFields()) {
			if (field.Name.StartsWith("point") || field.Name == "CamRcc")
				((GameObject)field.GetValue(race)).SetActive(false);
		}

		MappingManager map = Add<MappingManager>("StageMap");
		map.canvasposition = (RectTransform)Make("Canvas", true, true).transform;
		map.stageunlockedbutton = Row("stageunlockedbutton", 5).ToArray();
		map.stage = new Image[5];
		for (int i = 0; i < 5; i++) {
			map.stage[i] = Make("stage" + i, true, true).AddComponent<Image>();
			map.stage[i].transform.position = new Vector3(i * 100, 0, 0);
			map.stage[i].transform.parent = map.canvasposition;
		}
		map.numbergoes = 150;

		MapCameraControl mapCamera = Add<MapCameraControl>("MapCamera");
		mapCamera.transform.position = new Vector3(600, 40, 70);
		foreach (CameraMoveMapSect.pressbutton way in System.Enum.GetValues<CameraMoveMapSect.pressbutton>()) {
			CameraMoveMapSect button = Add<CameraMoveMapSect>(way.ToString());
			button.pressbuttonsection = way;
			button.mapp = mapCamera;
			button.cameratrans = mapCamera.transform;
		}

		Transform car = Make("Car").transform;
		car.position = new Vector3(0, 0, 5);
		Add<GarageTouchRotation>("GarageCamera").target = car;
		Add<CameraRotation>("FollowCamera").target = car;
		Add<CubeMapRotation>("CubeMap").speed = 30;
	}

	/// <summary>
	/// Presses the button whose On Click calls the public method of that name, then runs one frame.
	/// Returns false when no script has it.
	/// </summary>
	public static bool Press (string method) {
		foreach (MonoBehaviour script in scripts) {
			MethodInfo m = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, System.Type.EmptyTypes);
			if (m != null) {
				m.Invoke(script, null);
				Engine.Frame();
				return true;
			}
		}
		return false;
	}
}
