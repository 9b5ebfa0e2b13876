// Stand-in for the Unity engine: it is not rebuilt here. It holds only what the scripts in src/
// call, and the little that the start in example/ needs to build a scene.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Object {
		public string name { get; set; }
	}

	// Sprite and AudioClip are blank placeholders: a name and no art or sound.
	public class Sprite : Object {
	}

	public class AudioClip : Object {
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public class GameObject : Object {
		readonly List<Component> components = new List<Component> ();

		// Every object has a Transform, as in the engine.
		public GameObject (string name) {
			this.name = name;
			AddComponent<Transform> ();
		}

		public Component AddComponent (Type type) {
			var component = (Component) Activator.CreateInstance (type);
			component.owner = this;
			components.Add (component);
			return component;
		}

		public T AddComponent<T> () where T : Component {
			return (T) AddComponent (typeof (T));
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T[] GetComponents<T> () {
			return components.OfType<T> ().ToArray ();
		}
	}

	public class Component : Object {
		internal GameObject owner;

		public T GetComponent<T> () {
			return owner.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Transform : Component {
		public Vector3 localScale { get; set; } = new Vector3 (1f, 1f, 1f);
	}

	public class SpriteRenderer : Component {
		public Sprite sprite { get; set; }
	}

	// There is no sound device: Play only records that the source now plays its clip.
	public class AudioSource : Component {
		public AudioClip clip { get; set; }
		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = clip != null;
		}
	}

	// Ints by key, kept for the run; a key never set reads as 0.
	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key) {
			int value;
			return ints.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value) {
			ints[key] = value;
		}
	}
}
