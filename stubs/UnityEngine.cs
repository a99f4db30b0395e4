// Stand-in for the Unity engine (UnityEngine), which is a host and is not rebuilt here: only the
// members that src/, the other stand-ins and the start call, with Unity's behaviour for them, plus a
// player loop (PlayerLoop) that the start runs in fixed frames. Sound is not played: AudioSource
// prints what the player would hear.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		/// <summary>The object leaves the scene at once; its components get no more calls.</summary>
		public static void Destroy (Object obj)
		{
			GameObject go = obj as GameObject;
			if (go != null) {
				go.destroyed = true;
				GameObject.scene.Remove (go);
			}
		}

		public static void DontDestroyOnLoad (Object obj)
		{
			((GameObject)obj).kept = true;
		}
	}

	public sealed class GameObject : Object
	{
		internal static readonly List<GameObject> scene = new List<GameObject> ();
		internal readonly List<Component> components = new List<Component> ();
		internal bool kept;
		public string tag = "Untagged";
		public bool activeSelf { get; private set; }
		public Transform transform { get; private set; }
		public AudioSource audio { get { return GetComponent<AudioSource> (); } }

		public GameObject () : this ("New Game Object")
		{
		}

		public GameObject (string name)
		{
			this.name = name;
			activeSelf = true;
			scene.Add (this);
			transform = AddComponent<Transform> ();
		}

		public static GameObject Find (string name)
		{
			return scene.Find (o => o.activeSelf && o.name == name);
		}

		/// <summary>On an active object Awake and OnEnable run at once; else they wait for SetActive(true).</summary>
		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T ();
			component.gameObject = this;
			Transform t = component as Transform;
			if (t != null) {
				// A RectTransform takes the place of the plain Transform, as on a UI object.
				if (transform != null) {
					t.localPosition = transform.localPosition;
					components.Remove (transform);
				}
				transform = t;
			}
			components.Add (component);
			if (activeSelf)
				component.Enable ();
			return component;
		}

		public T GetComponent<T> () where T : class
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public void SetActive (bool value)
		{
			if (value == activeSelf)
				return;
			activeSelf = value;
			if (value) {
				foreach (Component c in components.ToArray ())
					if (!destroyed)
						c.Enable ();
			} else {
				foreach (MonoBehaviour b in components.OfType<MonoBehaviour> ().ToArray ())
					b.Call ("OnDisable");
			}
		}

		/// <summary>Calls the method, private ones too, on each component that has it.</summary>
		public void SendMessage (string methodName, object value = null)
		{
			foreach (Component c in components.ToArray ()) {
				MethodInfo m = c.GetType ().GetMethod (methodName, MonoBehaviour.AnyInstance);
				if (m != null && !destroyed)
					m.Invoke (c, BindingFlags.DoNotWrapExceptions, null, m.GetParameters ().Length == 0 ? null : new[] { value }, null);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Camera camera { get { return GetComponent<Camera> (); } }

		public T GetComponent<T> () where T : class
		{
			return gameObject.GetComponent<T> ();
		}

		internal virtual void Enable ()
		{
		}
	}

	public class MonoBehaviour : Component
	{
		internal const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		bool awoken;
		internal bool started;

		internal bool live { get { return !gameObject.destroyed && gameObject.activeSelf; } }

		internal override void Enable ()
		{
			if (!awoken) {
				awoken = true;
				Call ("Awake");
			}
			Call ("OnEnable");
		}

		/// <summary>Runs a life-cycle method of this script, found by name, private ones too.</summary>
		internal object Call (string method)
		{
			MethodInfo m = GetType ().GetMethod (method, AnyInstance, null, Type.EmptyTypes, null);
			return m != null ? m.Invoke (this, BindingFlags.DoNotWrapExceptions, null, null, null) : null;
		}

		/// <summary>Runs the named IEnumerator method at once up to its first yield.</summary>
		public void StartCoroutine (string methodName)
		{
			PlayerLoop.Step (new PlayerLoop.Routine { owner = this, body = (IEnumerator)Call (methodName) });
		}
	}

	/// <summary>
	/// The host's player loop: fixed frames of game time, so that runs repeat exactly. Each frame runs
	/// the pending Starts, Update, the coroutines that are due, then LateUpdate.
	/// </summary>
	public static class PlayerLoop
	{
		public const float frameLength = 0.02f;
		static int frame;
		static readonly List<Routine> routines = new List<Routine> ();

		internal class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public int frame;
			public float resumeAt;
		}

		public static void Run (float seconds)
		{
			for (int n = (int)Math.Round (seconds / frameLength); n > 0; n--) {
				frame++;
				Time.time = (float)(frame * (double)frameLength);
				foreach (MonoBehaviour b in Behaviours ())
					if (b.live && !b.started) {
						b.started = true;
						b.Call ("Start");
					}
				foreach (MonoBehaviour b in Behaviours ())
					if (b.live && b.started)
						b.Call ("Update");
				foreach (Routine r in routines.ToArray ())
					if (r.frame < frame && Time.time >= r.resumeAt)
						Step (r);
				foreach (MonoBehaviour b in Behaviours ())
					if (b.live && b.started)
						b.Call ("LateUpdate");
			}
		}

		/// <summary>Empties the scene, PlayerPrefs, the levels and the clock: a clean start.</summary>
		public static void Reset ()
		{
			foreach (GameObject g in GameObject.scene.ToArray ())
				Object.Destroy (g);
			routines.Clear ();
			frame = 0;
			Time.time = 0;
			PlayerPrefs.DeleteAll ();
			Application.levels.Clear ();
			Application.loadedLevelName = "";
		}

		static MonoBehaviour[] Behaviours ()
		{
			return GameObject.scene.SelectMany (g => g.components.OfType<MonoBehaviour> ()).ToArray ();
		}

		internal static void Step (Routine r)
		{
			routines.Remove (r);
			if (!r.owner.live || !r.body.MoveNext ())
				return;
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.frame = frame;
			r.resumeAt = Time.time + (wait != null ? wait.seconds : 0);
			routines.Add (r);
		}
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get { return PlayerLoop.frameLength; } }
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Application
	{
		internal static readonly Dictionary<string, Action> levels = new Dictionary<string, Action> ();
		public static string loadedLevelName { get; internal set; } = "";

		/// <summary>The host's part: the builder that makes a level's objects (no scene files here).</summary>
		public static void RegisterLevel (string name, Action build)
		{
			levels [name] = build;
		}

		public static void LoadLevel (string name)
		{
			Action build;
			if (!levels.TryGetValue (name, out build)) {
				Console.WriteLine ("level " + name + " is not in the build");
				return;
			}
			foreach (GameObject g in GameObject.scene.ToArray ())
				if (!g.kept)
					Object.Destroy (g);
			loadedLevelName = name;
			build ();
			Console.WriteLine ("level loaded: " + name);
		}
	}

	/// <summary>Kept in memory for the run only.</summary>
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> prefs = new Dictionary<string, object> ();

		public static bool HasKey (string key) { return prefs.ContainsKey (key); }
		public static int GetInt (string key) { object v; return prefs.TryGetValue (key, out v) && v is int ? (int)v : 0; }
		public static void SetInt (string key, int value) { prefs [key] = value; }
		public static string GetString (string key) { object v; return prefs.TryGetValue (key, out v) && v is string ? (string)v : ""; }
		public static void SetString (string key, string value) { prefs [key] = value; }
		public static void DeleteKey (string key) { prefs.Remove (key); }
		public static void DeleteAll () { prefs.Clear (); }
	}

	public class Transform : Component
	{
		public Vector3 localPosition;
	}

	public class RectTransform : Transform
	{
	}

	/// <summary>A named clip with no samples: the blank placeholder for a missing sound file.</summary>
	public class AudioClip : Object
	{
		public AudioClip (string name)
		{
			this.name = name;
		}
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public float volume = 1f;
		public float pitch = 1f;
		public bool loop;
		public bool isPlaying { get; private set; }
		internal bool paused;

		/// <summary>Starts the clip, or resumes it after Pause.</summary>
		public void Play ()
		{
			isPlaying = true;
			paused = false;
			Console.WriteLine (gameObject.name + " plays " + (clip != null ? clip.name : "no clip"));
		}

		public void Pause ()
		{
			paused = isPlaying;
			isPlaying = false;
		}

		public void Stop ()
		{
			isPlaying = paused = false;
		}

		public static void PlayClipAtPoint (AudioClip clip, Vector3 position)
		{
			Console.WriteLine ("plays " + clip.name + " once");
		}
	}

	public class Camera : Component
	{
		public float nearClipPlane = 0.3f;
		public float farClipPlane = 1000f;
		public Matrix4x4 projectionMatrix;

		/// <summary>The camera on the active object tagged "MainCamera".</summary>
		public static Camera main {
			get {
				GameObject g = GameObject.scene.Find (o => o.activeSelf && o.tag == "MainCamera" && o.GetComponent<Camera> () != null);
				return g != null ? g.GetComponent<Camera> () : null;
			}
		}
	}

	public struct Matrix4x4
	{
		public float m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33;

		public static Matrix4x4 Ortho (float left, float right, float bottom, float top, float zNear, float zFar)
		{
			Matrix4x4 m = new Matrix4x4 ();
			m.m00 = 2f / (right - left);
			m.m11 = 2f / (top - bottom);
			m.m22 = -2f / (zFar - zNear);
			m.m03 = -(right + left) / (right - left);
			m.m13 = -(top + bottom) / (top - bottom);
			m.m23 = -(zFar + zNear) / (zFar - zNear);
			m.m33 = 1f;
			return m;
		}

		public override string ToString ()
		{
			return string.Format (CultureInfo.InvariantCulture,
				"{0:F5}\t{1:F5}\t{2:F5}\t{3:F5}\n{4:F5}\t{5:F5}\t{6:F5}\t{7:F5}\n{8:F5}\t{9:F5}\t{10:F5}\t{11:F5}\n{12:F5}\t{13:F5}\t{14:F5}\t{15:F5}",
				m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33);
		}
	}

	public static class Mathf
	{
		public static float Repeat (float t, float length)
		{
			return Math.Clamp (t - (float)Math.Floor (t / length) * length, 0f, length);
		}
	}

	public struct Vector3
	{
		public float x, y, z;
		public static readonly Vector3 zero = new Vector3 (0, 0, 0);

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public override string ToString ()
		{
			return string.Format (CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString ()
		{
			return string.Format (CultureInfo.InvariantCulture, "(x:{0:F2}, y:{1:F2}, width:{2:F2}, height:{3:F2})", x, y, width, height);
		}
	}

	/// <summary>
	/// Stand-in for a Java object on the Android side, here the sign-in host. There is no Java here:
	/// each call prints CLASS.member and answers default(T), so isLogin answers false.
	/// </summary>
	public class AndroidJavaObject : IDisposable
	{
		readonly string className;

		internal AndroidJavaObject (string className)
		{
			this.className = className;
		}

		public T GetStatic<T> (string fieldName)
		{
			Console.WriteLine (className + "." + fieldName);
			return typeof (T) == typeof (AndroidJavaObject) ? (T)(object)new AndroidJavaObject (className) : default (T);
		}

		public void Call (string methodName, params object[] args)
		{
			Console.WriteLine (className + "." + methodName);
		}

		public T Call<T> (string methodName, params object[] args)
		{
			Console.WriteLine (className + "." + methodName);
			return default (T);
		}

		public void Dispose ()
		{
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass (string className) : base (className)
		{
		}
	}
}

namespace UnityEngine.UI
{
	public class RawImage : Component
	{
		public Rect uvRect = new Rect (0, 0, 1, 1);
		public Color color = new Color (1, 1, 1, 1);
	}
}
