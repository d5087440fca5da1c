// Stand-in for the Unity engine's player loop: runs the scripts' Start, Update and OnGUI in Unity's order and
// returns what the frame drew, in place of a renderer.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class PlayerLoop {
		// One frame of the scene; click is a press in GUI coordinates, from the top left.
		public static List<DrawnControl> Frame (GameObject[] scene, Vector3? click) {
			var scripts = scene.SelectMany (gameObject => gameObject.scripts).ToList ();
			foreach (var script in scripts.Where (script => Runs (script) && !script.started)) {
				script.started = true;
				Send (script, "Start");
			}
			foreach (var script in scripts.Where (Runs)) {
				Send (script, "Update");
			}
			GUI.drawn = new List<DrawnControl> ();
			GUI.click = click.GetValueOrDefault ();
			var passes = click.HasValue ? new[] { EventType.Layout, EventType.MouseDown, EventType.Repaint } : new[] { EventType.Layout, EventType.Repaint };
			foreach (var pass in passes) {
				GUI.pass = pass;
				foreach (var script in scripts.Where (Runs)) {
					GUILayout.Begin (script.layoutRows);
					Send (script, "OnGUI");
				}
			}
			return GUI.drawn;
		}

		static bool Runs (MonoBehaviour script) {
			return script.enabled && script.gameObject.activeSelf;
		}

		static void Send (MonoBehaviour script, string message) {
			var method = script.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) {
				method.Invoke (script, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}
	}
}
