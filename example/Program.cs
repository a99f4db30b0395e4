// The start: the host's part and no more. It builds the first level as the game's first scene would
// hold it, registers the builder of level MainMenu, then reads commands a line at a time:
//   wait SECONDS               runs the player loop that long
//   show                       prints the scene, PlayerPrefs and the chosen language
//   OBJECT METHOD [ARG ...]    calls a public method of a component on the active object OBJECT
// At the end of input it shows the scene once more.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static void Main ()
	{
		Start ();
		Run (Console.In);
	}

	public static void Start ()
	{
		Application.RegisterLevel ("First", FirstLevel);
		Application.RegisterLevel ("MainMenu", MainMenu);
		Application.LoadLevel ("First");
	}

	static void FirstLevel ()
	{
		Make<Dictionary_Script> ("Dictionary", d => d.Pass_index = d.gameObject);
		Make<StoreManagerScript> ("StoreManager", s => { });
	}

	static void MainMenu ()
	{
		Make<FixedRatio> ("Main Camera", f => {
			f.gameObject.tag = "MainCamera";
			f.gameObject.AddComponent<Camera> ();
		});
		Make<SoundManager> ("Engine", s => {
			s.gameObject.AddComponent<AudioSource> ().loop = true;
			Inspector (s);
			s.Ball_Blast_Sound = new[] { new AudioClip ("Ball_Blast_Sound0"), new AudioClip ("Ball_Blast_Sound1"), new AudioClip ("Ball_Blast_Sound2") };
		});
		Make<AnimateUV> ("Background", a => {
			a.ChangeAlphaBg = a.gameObject.AddComponent<RectTransform> ();
			a.image = a.gameObject.AddComponent<RawImage> ();
			Inspector (a);
		});
		Make<Background_1_Script> ("Background_1", Inspector);
		Make<Background_2_Script> ("Background_2", Inspector);
		Make<Background_3Script> ("Background_3", Inspector);
		Make<Background_4_Script> ("Background_4", Inspector);
		Make<Background_5_Script> ("Background_5", Inspector);
	}

	/// <summary>Fields are filled, as the inspector would, before the script wakes.</summary>
	static void Make<T> (string name, Action<T> fill) where T : MonoBehaviour, new ()
	{
		GameObject obj = new GameObject (name);
		obj.SetActive (false);
		fill (obj.AddComponent<T> ());
		obj.SetActive (true);
	}

	/// <summary>Each GameObject field gets an object and each AudioClip field a blank clip, named after the field.</summary>
	static void Inspector (MonoBehaviour script)
	{
		foreach (FieldInfo f in script.GetType ().GetFields ())
			if (f.FieldType == typeof (GameObject))
				f.SetValue (script, new GameObject (f.Name));
			else if (f.FieldType == typeof (AudioClip))
				f.SetValue (script, new AudioClip (f.Name));
	}

	public static void Run (TextReader input)
	{
		string line;
		float seconds;
		while ((line = input.ReadLine ()) != null) {
			string[] words = line.Split ((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				continue;
			if (words.Length == 2 && words [0] == "wait" && float.TryParse (words [1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
				PlayerLoop.Run (seconds);
			else if (words.Length == 1 && words [0] == "show")
				Show ();
			else
				Call (line, words);
		}
		Show ();
	}

	/// <summary>What a button's click or another script's call does: public methods only.</summary>
	static void Call (string line, string[] words)
	{
		GameObject obj = words.Length > 1 ? GameObject.Find (words [0]) : null;
		int given = words.Length - 2;
		foreach (Component c in obj != null ? obj.components.ToArray () : new Component[0]) {
			MethodInfo method = c.GetType ().GetMethods (BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).FirstOrDefault (m =>
				m.Name == words [1] && !m.IsGenericMethod && m.GetParameters ().Length >= given && m.GetParameters ().Count (p => !p.IsOptional) <= given);
			if (method == null)
				continue;
			try {
				object[] args = method.GetParameters ().Select ((p, i) =>
					i < given ? Convert.ChangeType (words [i + 2], p.ParameterType, CultureInfo.InvariantCulture) : p.DefaultValue).ToArray ();
				method.Invoke (method.IsStatic ? null : c, args);
			} catch (Exception e) {
				e = e is TargetInvocationException ? e.InnerException : e;
				Console.WriteLine (line + ": " + e.GetType ().Name + ": " + e.Message);
			}
			return;
		}
		Console.WriteLine ("can't carry out: " + line + (obj == null ? " (no such object)" : " (no such method)"));
	}

	static void Show ()
	{
		Console.WriteLine ("level: " + Application.loadedLevelName);
		foreach (GameObject obj in GameObject.scene.Where (o => o.activeSelf)) {
			Console.WriteLine (FormattableString.Invariant ($"{obj.name}: x {obj.transform.localPosition.x:0.###}"));
			AudioSource a = obj.GetComponent<AudioSource> ();
			if (a != null)
				Console.WriteLine (FormattableString.Invariant ($"  audio: {(a.clip != null ? a.clip.name : "no clip")}, {(a.isPlaying ? "playing" : a.paused ? "paused" : "stopped")}, volume {a.volume}, pitch {a.pitch}, loop {a.loop}"));
			RawImage image = obj.GetComponent<RawImage> ();
			if (image != null)
				Console.WriteLine ("  image: uvRect " + image.uvRect + ", colour " + image.color);
			Camera camera = obj.GetComponent<Camera> ();
			if (camera != null)
				Console.WriteLine ("  camera projection:\n" + camera.projectionMatrix);
		}
		foreach (var pref in PlayerPrefs.prefs.OrderBy (p => p.Key, StringComparer.Ordinal))
			Console.WriteLine ("pref " + pref.Key + " = " + pref.Value);
		GameObject dictionary = GameObject.Find ("Dictionary");
		Dictionary_Script table = dictionary != null ? dictionary.GetComponent<Dictionary_Script> () : null;
		int index = PlayerPrefs.GetInt ("Index");
		if (table != null && table.keyList != null && index >= 0 && index < table.keyList.Count)
			Console.WriteLine ("language: " + table.keyList [index] + " (" + table.degreeDictionary [table.keyList [index]] [3] + ")");
	}
}
