using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

/// <summary>
/// The start: Key=Value saves an int before the scene starts, any other word presses the button
/// of that name. Then one second runs with the map's UP button and the D key held and one finger
/// dragging, and what the scripts left is printed.
/// </summary>
public static class Program {

	public static void Main (string[] args) {
		Scene.Build();
		foreach (string arg in args) {
			string[] pair = arg.Split('=', 2);
			if (pair.Length == 2)
				PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
		}
		Engine.Frame();
		foreach (string arg in args) {
			if (!arg.Contains('=') && !Scene.Press(arg))
				Console.WriteLine("No button calls " + arg);
		}

		CameraMoveMapSect up = Scene.Get<CameraMoveMapSect>("UP");
		up.OnPointerDown(new PointerEventData());
		Input.keys.Add("d");
		Input.touches.Add(new Touch { deltaPosition = new Vector2(45, 6) });
		for (int i = 0; i < 60; i++)
			Engine.Frame();
		up.OnPointerUp(new PointerEventData());

		foreach (GameObject o in Scene.objects)
			Console.WriteLine(o.name + (o.activeSelf ? " active" : " inactive"));
		foreach (string name in new[] { "MapCamera", "GarageCamera", "FollowCamera", "CubeMap", "Canvas" }) {
			Transform t = Scene.Find(name).transform;
			Console.WriteLine(name + " position " + t.position + " rotation " + t.eulerAngles);
		}
		foreach (UnityEngine.UI.Image stage in Scene.Get<MappingManager>("StageMap").stage)
			Console.WriteLine(stage.name + " colour " + stage.color);
		Console.WriteLine("Quality level " + QualitySettings.GetQualityLevel());
		Console.WriteLine("Scene asked for " + (SceneManager.loaded ?? "none"));
		foreach (string key in new[] { "Money", "Purchase 2", "Purchase 3", "Purchase 4", "Purchase 5", "Purchase 6", "Purchase 7", "Purchase 8", "Purchase 9", "Purchase 10", "Previousstage" })
			Console.WriteLine(key + " = " + PlayerPrefs.GetInt(key));
	}
}
