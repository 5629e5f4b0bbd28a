// A stand-in for the Unity engine, which is not rebuilt: objects, scripts, transforms, the frame,
// input fed by the host and saved ints kept in memory, with only the members that are called.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;

		public static implicit operator bool (Object o) {
			return o != null;
		}
	}

	public class GameObject : Object {
		public Transform transform;
		public bool activeSelf = true;
		List<MonoBehaviour> scripts = new List<MonoBehaviour>();

		/// <summary>
		/// ui gives the object a RectTransform in place of its Transform.
		/// </summary>
		public GameObject (string name, bool ui = false) {
			this.name = name;
			transform = ui ? new RectTransform() : new Transform();
		}

		public T AddComponent<T> () where T : MonoBehaviour, new() {
			T script = new T();
			script.name = name;
			script.gameObject = this;
			scripts.Add(script);
			Engine.scripts.Add(script);
			return script;
		}

		public void SetActive (bool value) {
			if (activeSelf && !value) {
				foreach (MonoBehaviour script in scripts)
					Engine.Call(script, "OnDisable");
			}
			activeSelf = value;
		}
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject;
		internal bool started;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public void Invoke (string methodName, float time) {
			Engine.invokes.Add((this, methodName, Time.time + time));
		}
	}

	/// <summary>
	/// A child follows its parent's moves: its position is kept relative to the parent's.
	/// </summary>
	public class Transform : Object {
		Transform parentTransform;
		Vector3 localPosition;
		public Quaternion rotation = Quaternion.identity;

		public Transform parent {
			get { return parentTransform; }
			set { Vector3 p = position; parentTransform = value; position = p; }
		}

		public Vector3 position {
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public Vector3 eulerAngles {
			get { return rotation.eulerAngles; }
		}

		public void Rotate (float x, float y, float z) {
			rotation = rotation * Quaternion.Euler(x, y, z);
		}
	}

	public class RectTransform : Transform {
	}

	/// <summary>
	/// The frame that the engine runs: Start once, before a script's first Update, then Update, then
	/// LateUpdate, for scripts on active objects, then each Invoke whose time has come.
	/// </summary>
	public static class Engine {
		internal static List<MonoBehaviour> scripts = new List<MonoBehaviour>();
		internal static List<(MonoBehaviour script, string method, float time)> invokes = new List<(MonoBehaviour, string, float)>();

		public static void Frame () {
			MonoBehaviour[] now = scripts.ToArray();
			foreach (MonoBehaviour script in now) {
				if (script.gameObject.activeSelf && !script.started) {
					script.started = true;
					Call(script, "Start");
				}
			}
			foreach (string step in new[] { "Update", "LateUpdate" }) {
				foreach (MonoBehaviour script in now) {
					if (script.gameObject.activeSelf && script.started)
						Call(script, step);
				}
			}
			Time.time += Time.deltaTime;
			foreach (var due in invokes.FindAll(i => i.time <= Time.time)) {
				invokes.Remove(due);
				Call(due.script, due.method);
			}
		}

		/// <summary>
		/// Clears objects, saved ints, input, time, quality and scene, so that each run starts clean.
		/// </summary>
		public static void Reset () {
			scripts.Clear();
			invokes.Clear();
			PlayerPrefs.ints.Clear();
			Input.keys.Clear();
			Input.axes.Clear();
			Input.touches.Clear();
			Time.time = 0;
			QualitySettings.SetQualityLevel(0);
			SceneManagement.SceneManager.loaded = null;
		}

		internal static void Call (MonoBehaviour script, string method) {
			MethodInfo m = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			if (m != null)
				m.Invoke(script, null);
		}
	}

	public static class Time {
		public static float deltaTime = 1f / 60;
		internal static float time;
	}

	public struct Touch {
		public Vector2 deltaPosition;
	}

	/// <summary>
	/// Input as the host feeds it: keys held, axis values and touches.
	/// </summary>
	public static class Input {
		public static HashSet<string> keys = new HashSet<string>();
		public static Dictionary<string, float> axes = new Dictionary<string, float>();
		public static List<Touch> touches = new List<Touch>();

		public static int touchCount {
			get { return touches.Count; }
		}

		public static Touch GetTouch (int index) {
			return touches[index];
		}

		public static float GetAxis (string axisName) {
			return axes.TryGetValue(axisName, out float value) ? value : 0;
		}

		public static bool GetKey (string name) {
			return keys.Contains(name);
		}
	}

	public static class PlayerPrefs {
		internal static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt (string key) {
			return ints.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt (string key, int value) {
			ints[key] = value;
		}
	}

	public static class QualitySettings {
		static int level;

		public static void SetQualityLevel (int index) {
			level = index;
		}

		public static int GetQualityLevel () {
			return level;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}

		public static void LogWarning (object message) {
			Console.WriteLine("Warning: " + message);
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class HeaderAttribute : Attribute {
		public HeaderAttribute (string header) {
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute {
	}
}
