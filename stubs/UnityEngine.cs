// Stand-in for the Unity engine, the host that these scripts run in; not Unity itself. It holds only
// the members that the scripts, the example and the tests call, and a player loop that runs one
// frame at a time. No physics, rendering, audio or scene loading: the host sends trigger messages.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// A destroyed GameObject leaves play: no more Start, Update, Invoke or messages.
		/// </summary>
		public static void Destroy (Object obj)
		{
			GameObject.InPlay.Remove (obj as GameObject);
		}
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> InPlay = new List<GameObject> ();
		internal readonly List<Component> components = new List<Component> ();
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; }

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			InPlay.Add (this);
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			return components.Find (component => component is T) as T;
		}

		/// <summary>
		/// Calls the named method, private or public, on each of this object's behaviours.
		/// </summary>
		public void SendMessage (string methodName, object value)
		{
			foreach (Component component in components.ToArray ()) {
				(component as MonoBehaviour)?.Call (methodName, value);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
	}

	public class Transform : Component
	{
		Vector3 angles;
		public Vector3 position;
		public Transform parent;

		/// <summary>
		/// Read back in 0..360, as the engine does.
		/// </summary>
		public Vector3 eulerAngles {
			get { return angles; }
			set { angles = new Vector3 (Wrap (value.x), Wrap (value.y), Wrap (value.z)); }
		}

		public void Rotate (Vector3 eulers)
		{
			eulerAngles = new Vector3 (angles.x + eulers.x, angles.y + eulers.y, angles.z + eulers.z);
		}

		static float Wrap (float degrees)
		{
			degrees %= 360;
			return degrees < 0 ? degrees + 360 : degrees;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public static void print (object message)
		{
			Debug.Log (message);
		}

		public void Invoke (string methodName, float time)
		{
			PlayerLoop.Invokes.Add ((this, methodName, PlayerLoop.Now + time));
		}

		internal void Call (string methodName, params object[] args)
		{
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null && GameObject.InPlay.Contains (gameObject)) {
				method.Invoke (this, BindingFlags.DoNotWrapExceptions, null, method.GetParameters ().Length == 0 ? null : args, null);
			}
		}
	}

	/// <summary>
	/// Not Unity's API: the host's part, one frame of the engine's player loop.
	/// </summary>
	public static class PlayerLoop
	{
		internal static readonly List<(MonoBehaviour behaviour, string methodName, double due)> Invokes = new List<(MonoBehaviour, string, double)> ();
		internal static double Now;

		/// <summary>
		/// Starts each active, enabled behaviour that has not started, updates them, advances the
		/// time and calls each Invoke that has come due.
		/// </summary>
		public static void RunFrame (float seconds)
		{
			Time.deltaTime = seconds;
			List<MonoBehaviour> running = new List<MonoBehaviour> ();
			foreach (GameObject gameObject in GameObject.InPlay) {
				foreach (Component component in gameObject.components) {
					if (gameObject.activeSelf && component is MonoBehaviour behaviour && behaviour.enabled) {
						running.Add (behaviour);
					}
				}
			}
			foreach (MonoBehaviour behaviour in running.FindAll (behaviour => !behaviour.started)) {
				behaviour.started = true;
				behaviour.Call ("Start");
			}
			foreach (MonoBehaviour behaviour in running) {
				behaviour.Call ("Update");
			}
			Now += seconds;
			foreach (var invoke in Invokes.FindAll (invoke => invoke.due <= Now)) {
				Invokes.Remove (invoke);
				invoke.behaviour.Call (invoke.methodName);
			}
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider
	{
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
	}

	/// <summary>
	/// No audio device here: playing is silent.
	/// </summary>
	public class AudioSource : Behaviour
	{
		public void Play ()
		{
		}
	}

	/// <summary>
	/// Kept in memory for the run.
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> Ints = new Dictionary<string, int> ();

		public static int GetInt (string key, int defaultValue)
		{
			return Ints.TryGetValue (key, out int value) ? value : defaultValue;
		}

		public static void SetInt (string key, int value)
		{
			Ints[key] = value;
		}
	}

	/// <summary>
	/// The device profile, set by the host.
	/// </summary>
	public static class SystemInfo
	{
		public static int systemMemorySize, graphicsMemorySize, graphicsDeviceID;
		public static string graphicsDeviceName, graphicsDeviceVendor, graphicsDeviceVersion;
	}

	public static class QualitySettings
	{
		static int level;

		public static void SetQualityLevel (int index)
		{
			level = index;
		}

		public static int GetQualityLevel ()
		{
			return level;
		}
	}

	/// <summary>
	/// No browser here: an opened address is printed.
	/// </summary>
	public static class Application
	{
		public static void OpenURL (string url)
		{
			Debug.Log ("Open URL " + url);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}

	public class Image : Component
	{
		float fill;

		/// <summary>
		/// Clamped to 0..1, as the engine does.
		/// </summary>
		public float fillAmount {
			get { return fill; }
			set { fill = Math.Clamp (value, 0, 1); }
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name;
	}

	/// <summary>
	/// Scene files are not written: loading a scene prints its name and keeps it as the active scene.
	/// </summary>
	public static class SceneManager
	{
		static Scene active;

		public static void LoadScene (string sceneName)
		{
			Debug.Log ("Load scene " + sceneName);
			active.name = sceneName;
		}

		public static Scene GetActiveScene ()
		{
			return active;
		}
	}
}
