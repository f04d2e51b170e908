// Stand-in for the Unity engine, not the engine itself: only the members the scripts call, and a
// plain frame loop (Engine) that runs them as the engine would, at a fixed step of game time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	/// <summary>
	/// The host's side: the scene table (its build settings), the current scene's objects and the
	/// frame loop.
	/// </summary>
	public static class Engine {
		public static Dictionary<string, Action> scenes = new Dictionary<string, Action> ();
		public static List<GameObject> objects = new List<GameObject> ();
		internal static double time;

		// Plays a span of game time, one frame a step.
		public static void Play (float seconds) {
			for (int i = (int) Math.Round (seconds / Time.deltaTime); i > 0; i--) {
				time += Time.deltaTime;
				var all = objects.SelectMany (o => o.components).ToList ();
				foreach (var c in all) {
					if (c.alive && !c.started) {
						c.started = true;
						Call (c, "Start");
					}
					if (c.alive)
						Call (c, "Update");
				}
				foreach (var c in all)
					c.StepCoroutines ();
				foreach (var c in all)
					if (c.alive)
						Call (c, "OnGUI");
			}
		}

		// Calls a method by name, private ones included; false when the component has none.
		internal static bool Call (MonoBehaviour c, string name) {
			MethodInfo m = c.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m == null)
				return false;
			m.Invoke (c, null);
			return true;
		}
	}

	public class MonoBehaviour {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		internal bool started;
		List<KeyValuePair<IEnumerator, double>> coroutines = new List<KeyValuePair<IEnumerator, double>> ();

		// Gone with its scene, or taken off its object.
		internal bool alive { get { return Engine.objects.Contains (gameObject) && gameObject.components.Contains (this); } }

		public void StartCoroutine (IEnumerator routine) {
			Step (routine);
		}
		internal void StepCoroutines () {
			foreach (var c in coroutines.ToList ()) {
				if (!alive)
					return;
				if (c.Value <= Engine.time) {
					coroutines.Remove (c);
					Step (c.Key);
				}
			}
		}
		void Step (IEnumerator routine) {
			if (routine.MoveNext ()) {
				var wait = routine.Current as WaitForSeconds;
				coroutines.Add (new KeyValuePair<IEnumerator, double> (routine, Engine.time + (wait == null ? 0 : wait.seconds)));
			}
		}
	}

	public class GameObject {
		public string name;
		public Transform transform = new Transform ();
		internal List<MonoBehaviour> components = new List<MonoBehaviour> ();

		// A new object belongs to the current scene.
		public GameObject (string name) {
			this.name = name;
			Engine.objects.Add (this);
		}
		public static GameObject Find (string name) {
			return Engine.objects.Find (o => o.name == name);
		}
		public T AddComponent<T> () where T : MonoBehaviour, new () {
			var c = new T { gameObject = this };
			components.Add (c);
			Engine.Call (c, "Awake");
			return c;
		}
		public void SendMessage (string methodName) {
			bool received = false;
			foreach (var c in components.ToList ())
				received |= Engine.Call (c, methodName);
			if (!received)
				Debug.Log ("SendMessage " + methodName + " has no receiver!");
		}
	}

	// There are no parents here, so the local position is the position.
	public class Transform {
		public Vector3 position;
		public Vector3 localPosition { get { return position; } set { position = value; } }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Vector2 {
		public float x, y;
		public static Vector2 zero = new Vector2 ();
		public static implicit operator Vector2 (Vector3 v) {
			return new Vector2 { x = v.x, y = v.y };
		}
	}

	public struct Rect {
	}

	public class GUITexture {
	}

	public static class GUI {
		public static object matrix;
	}

	public static class Time {
		public static readonly float deltaTime = 0.02f;
	}

	public static class Application {
		public static string loadedLevelName;

		// Ends the current scene, its objects and their coroutines, and builds the named one.
		public static void LoadLevel (string name) {
			Engine.objects.Clear ();
			loadedLevelName = name;
			Engine.scenes[name] ();
		}
		public static float GetStreamProgressForLevel (string name) {
			return Engine.scenes.ContainsKey (name) ? 1 : 0;
		}
	}

	// No mouse here.
	public static class Input {
		public static Vector3 mousePosition;
		public static bool GetMouseButtonDown (int button) {
			return false;
		}
	}

	// Kept in memory only; 0 for a missing key.
	public static class PlayerPrefs {
		static Dictionary<string, int> values = new Dictionary<string, int> ();
		public static int GetInt (string key) {
			int value;
			values.TryGetValue (key, out value);
			return value;
		}
		public static void SetInt (string key, int value) {
			values[key] = value;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	public class WaitForSeconds {
		public float seconds;
		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}
}

// Placeholder so that `using UnityEngine.UI;` compiles; no script uses a member of it.
namespace UnityEngine.UI {
	class Placeholder {
	}
}
