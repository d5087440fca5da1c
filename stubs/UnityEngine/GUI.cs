// Stand-in for the Unity engine's immediate-mode GUI: nothing is rendered; each Repaint pass records the controls
// drawn, and a click is answered by the first control that holds it, which uses the event up.
using System.Collections.Generic;

namespace UnityEngine {
	internal enum EventType { Layout, MouseDown, Used, Repaint }

	public record DrawnControl (string kind, Rect rect, string text);

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains (Vector3 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public class GUISkin : Object {
	}

	// Nothing is rendered, so a style made from a name holds nothing.
	public class GUIStyle {
		public static implicit operator GUIStyle (string str) {
			return new GUIStyle ();
		}
	}

	public class GUILayoutOption {
		internal float value;
	}

	public static class GUI {
		internal static EventType pass;
		internal static Vector3 click;
		internal static List<DrawnControl> drawn;
		public static GUISkin skin { get; set; }

		public static bool Button (Rect position, string text) {
			return Control ("Button", position, text);
		}

		public static void Label (Rect position, string text) {
			Draw ("Label", position, text);
		}

		internal static bool Control (string kind, Rect position, string text) {
			Draw (kind, position, text);
			if (pass != EventType.MouseDown || !position.Contains (click)) {
				return false;
			}
			pass = EventType.Used;
			return true;
		}

		static void Draw (string kind, Rect position, string text) {
			if (pass == EventType.Repaint) {
				drawn.Add (new DrawnControl (kind, position, text));
			}
		}
	}

	public static class GUILayout {
		static List<int> rows;
		static int row, column;
		static Rect area;

		// The Layout pass counts each row's controls; the later passes share the area's width among them.
		internal static void Begin (List<int> layoutRows) {
			rows = layoutRows;
			row = -1;
			if (GUI.pass == EventType.Layout) {
				rows.Clear ();
			}
		}

		public static void BeginArea (Rect screenRect) {
			area = screenRect;
		}

		public static void EndArea () {
		}

		public static void BeginHorizontal () {
			if (GUI.pass == EventType.Layout) {
				rows.Add (0);
			}
			row++;
			column = 0;
		}

		public static void EndHorizontal () {
		}

		public static bool Button (string text, params GUILayoutOption[] options) {
			return GUI.Control ("Button", Next (options), text);
		}

		public static bool Toggle (bool value, string text, GUIStyle style, params GUILayoutOption[] options) {
			return GUI.Control ("Toggle", Next (options), text) != value;
		}

		public static GUILayoutOption MinHeight (float minHeight) {
			return new GUILayoutOption { value = minHeight };
		}

		static Rect Next (GUILayoutOption[] options) {
			if (GUI.pass == EventType.Layout) {
				rows[row]++;
				return new Rect ();
			}
			float width = area.width / rows[row];
			return new Rect (area.x + width * column++, area.y, width, options.Length > 0 ? options[0].value : area.height);
		}
	}
}
