using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static: tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Each test starts from a clean scene and empty PlayerPrefs, with what is printed kept.</summary>
public abstract class SceneTest
{
	protected readonly StringWriter output = new StringWriter ();

	protected SceneTest ()
	{
		PlayerLoop.Reset ();
		GoogleIAB.owned.Clear ();
		Console.SetOut (output);
	}

	/// <summary>The start's scene: the first level, then MainMenu on the first frame.</summary>
	protected static void Start ()
	{
		Program.Start ();
		PlayerLoop.Run (PlayerLoop.frameLength);
	}

	protected static T Find<T> (string name) where T : class
	{
		return GameObject.Find (name).GetComponent<T> ();
	}
}
