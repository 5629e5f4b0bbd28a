// A stand-in for the Unity engine, which is not rebuilt: the UI image, the pointer events and the
// scene manager, with only the members that are called.
using System;

namespace UnityEngine.UI {

	public class Image : MonoBehaviour {
		public Color color = new Color(1, 1, 1, 1);

		public RectTransform rectTransform {
			get { return (RectTransform)transform; }
		}
	}
}

namespace UnityEngine.EventSystems {

	public interface IPointerDownHandler {
		void OnPointerDown (PointerEventData eventData);
	}

	public interface IPointerUpHandler {
		void OnPointerUp (PointerEventData eventData);
	}

	public class PointerEventData {
	}
}

namespace UnityEngine.SceneManagement {

	/// <summary>
	/// No scene is loaded: the name last asked for is kept for the host and printed.
	/// </summary>
	public static class SceneManager {
		public static string loaded;

		public static void LoadScene (string sceneName) {
			loaded = sceneName;
			Console.WriteLine("LoadScene " + sceneName);
		}
	}
}
