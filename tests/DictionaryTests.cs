/*
 * Checks the language table built by the first level: its nine languages, how Awake settles the
 * Index pref, and how Check1 steps the index and reloads MainMenu.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class DictionaryTests : SceneTest
{
	[Fact]
	public void StartFillsNineLanguagesAndLoadsMainMenuKeepingTheTable ()
	{
		Start ();
		Dictionary_Script table = Find<Dictionary_Script> ("Dictionary");
		Assert.Equal (new[] { "english", "french", "german", "Indonesian", "Italian", "russian", "spanish", "thai", "portuguese" }, table.keyList);
		Assert.All (table.keyList, key => Assert.Equal (48, table.degreeDictionary [key].Length));
		Assert.Equal ("MainMenu", Application.loadedLevelName);
		Assert.NotNull (GameObject.Find ("Engine"));
	}

	[Fact]
	public void AwakeStoresTheInspectorIndexOrTakesTheStoredOne ()
	{
		// The object stays inactive until the index is set, so the Awake that SetActive(true) runs
		// sees 3.
		GameObject first = new GameObject ("Dictionary");
		first.SetActive (false);
		first.AddComponent<Dictionary_Script> ().index = 3;
		first.SetActive (true);
		Assert.Equal (3, PlayerPrefs.GetInt ("Index"));

		PlayerPrefs.SetInt ("Index", 6);
		// This object is active, so Awake runs inside AddComponent and takes the stored 6.
		Assert.Equal (6, new GameObject ("Dictionary").AddComponent<Dictionary_Script> ().index);
	}

	[Fact]
	public void Check1StepsToTheNextLanguageWrapsFrom8To0AndReloadsMainMenu ()
	{
		Start ();
		Dictionary_Script table = Find<Dictionary_Script> ("Dictionary");
		PlayerPrefs.SetInt ("Index", 7);
		table.Check1 ();
		Assert.Equal (8, PlayerPrefs.GetInt ("Index"));
		table.Check1 ();
		Assert.Equal (0, PlayerPrefs.GetInt ("Index"));
		// One load comes from Start and one from each Check1 call.
		Assert.Equal (3, Regex.Matches (output.ToString (), "level loaded: MainMenu").Count);
	}
}
