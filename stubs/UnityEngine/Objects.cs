// Stand-in for the Unity engine's objects and components: they hold their state, and nothing is simulated.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	/// <summary>
	/// Here only a null reference converts to false; Unity's conversion also gives false for a
	/// destroyed object.
	/// </summary>
	public class Object {
		public string name;

		public static implicit operator bool (Object exists) {
			return !ReferenceEquals (exists, null);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;
		internal readonly List<int> layoutRows = new List<int> ();
	}

	public class GameObject : Object {
		readonly List<Component> components = new List<Component> ();
		public Transform transform { get; private set; }
		public bool activeSelf { get; private set; }

		public GameObject (string name) {
			this.name = name;
			activeSelf = true;
			transform = AddComponent<Transform> ();
		}

		/// <summary>
		/// In this stub only the flag changes; Unity also sends OnEnable or OnDisable to the
		/// object's scripts.
		/// </summary>
		public void SetActive (bool value) {
			activeSelf = value;
		}

		public Component AddComponent (Type componentType) {
			var component = (Component) Activator.CreateInstance (componentType);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T AddComponent<T> () where T : Component {
			return (T) AddComponent (typeof (T));
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}

		internal IEnumerable<MonoBehaviour> scripts { get { return components.OfType<MonoBehaviour> (); } }
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.Euler (0, 0, 0);
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } }
	}

	public class Rigidbody : Component {
		public bool freezeRotation;
	}

	public class Animator : Behaviour {
		static readonly Dictionary<int, string> names = new Dictionary<int, string> ();
		public float speed = 1;
		// The triggers set, by name, in the order they were set; nothing plays here, so none is consumed.
		public readonly List<string> triggers = new List<string> ();

		public static int StringToHash (string name) {
			int hash = 0;
			foreach (char c in name) {
				hash = hash * 31 + c;
			}
			names[hash] = name;
			return hash;
		}

		public void SetTrigger (int id) {
			if (!triggers.Contains (names[id])) {
				triggers.Add (names[id]);
			}
		}
	}
}
