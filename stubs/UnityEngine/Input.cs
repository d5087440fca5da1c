// Stand-in for the Unity engine's screen, scene loading, input and time: the host sets what a device would.
using System.Collections.Generic;

namespace UnityEngine {
	public static class Screen {
		public static int width { get; private set; }
		public static int height { get; private set; }

		public static void SetResolution (int width, int height, bool fullscreen) {
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class Application {
		// No scene is loaded here: the name is kept for the host to read.
		public static string loadedLevelName { get; set; }

		public static void LoadLevel (string name) {
			loadedLevelName = name;
		}
	}

	public enum TouchPhase { Began, Moved, Stationary }

	public struct Touch {
		public TouchPhase phase;
	}

	public static class Input {
		public static Touch[] touches = new Touch[0];
		public static readonly Dictionary<string, float> axes = new Dictionary<string, float> ();
		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch (int index) {
			return touches[index];
		}

		public static float GetAxis (string axisName) {
			float value;
			axes.TryGetValue (axisName, out value);
			return value;
		}
	}

	public static class Time {
		public static float deltaTime { get; set; }
	}
}
