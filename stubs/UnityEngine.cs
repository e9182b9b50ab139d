// Stand-in for the Unity engine: only the members that this project's code calls.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component {
	}

	public class Transform : Component {
		public Transform parent;
		public Vector3 localScale;
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x; this.y = y; this.z = z;
		}
	}

	public class GameObject {
		public static List<GameObject> all = new List<GameObject> ();
		public string name;
		public bool activeSelf = true;
		public Transform transform = new Transform ();
		List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
			transform.gameObject = this;
			all.Add (this);
		}

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// Matches the exact name only; Unity's Find also reads a name containing '/' as a
		/// hierarchy path.
		/// </summary>
		public static GameObject Find (string name) {
			return all.Find (o => o.name == name && o.activeInHierarchy);
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T AddComponent<T> () where T : Component, new () {
			T c = new T ();
			c.gameObject = this;
			components.Add (c);
			return c;
		}
	}

	public static class Screen {
		/// <summary>
		/// Fixed size here; Unity reports the real screen.
		/// </summary>
		public static int width = 1080;
		public static int height = 1920;
	}

	public static class Application {
		public static int targetFrameRate;

		/// <summary>
		/// Only prints the URL; Unity opens it.
		/// </summary>
		public static void OpenURL (string url) {
			System.Console.WriteLine ("OpenURL " + url);
		}
	}

	public static class Time {
		/// <summary>
		/// Settable here; in Unity it is read-only, set by the engine.
		/// </summary>
		public static float deltaTime;
	}

	public static class Random {
		static System.Random random = new System.Random ();

		public static int Range (int min, int max) {
			return random.Next (min, max);
		}
	}

	// key=value lines in PlayerPrefs.txt
	public static class PlayerPrefs {
		const string FILE = "PlayerPrefs.txt";

		static Dictionary<string, int> load () {
			if (!File.Exists (FILE)) return new Dictionary<string, int> ();
			return File.ReadAllLines (FILE).Select (l => l.Split ('=')).ToDictionary (kv => kv[0], kv => int.Parse (kv[1]));
		}

		public static int GetInt (string key, int defaultValue) {
			return load ().TryGetValue (key, out int value) ? value : defaultValue;
		}

		public static void SetInt (string key, int value) {
			Dictionary<string, int> prefs = load ();
			prefs[key] = value;
			File.WriteAllLines (FILE, prefs.Select (kv => kv.Key + "=" + kv.Value));
		}
	}
}

namespace UnityEngine.UI {
	public class Text : Component {
		public string text = "";
	}

	public class Image : Component {
		public bool enabled = true;
	}
}
