using System;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class SoundTests : SceneTest
{
	int Count (string text)
	{
		// Counts literal occurrences of the text in everything printed since the test began.
		return Regex.Matches (output.ToString (), Regex.Escape (text)).Count;
	}

	[Fact]
	public void MenuTrackPlaysAtPitch1AndTheInGameTrackAt08WithoutRestarts ()
	{
		Start ();
		SoundManager sound = Find<SoundManager> ("Engine");
		AudioSource music = Find<AudioSource> ("Engine");
		// Program's Inspector names each clip after its field, so Play prints the field name.
		sound.OuterBgSoundPlay ();
		Assert.Equal (1, Count ("plays OuterBgSound"));
		Assert.True (music.isPlaying);
		Assert.Equal ((1f, 1f), (music.volume, music.pitch));
		sound.InnerBgSoundPlay ();
		// A second call while the track already plays must not print another play line.
		sound.InnerBgSoundPlay ();
		Assert.Equal ((sound.InnerBgSound, 0.8f, 1), (music.clip, music.pitch, Count ("plays InnerBgSound")));
		sound.OuterBgSoundPlay ();
		Assert.Equal ((sound.OuterBgSound, 1f), (music.clip, music.pitch));
	}

	[Fact]
	public void SoundKeyOffMutesTheMusicAndKeepsTheMenuTrack ()
	{
		PlayerPrefs.SetInt ("SoundKey", 0);
		Start ();
		Find<SoundManager> ("Engine").InnerBgSoundPlay ();
		AudioSource music = Find<AudioSource> ("Engine");
		Assert.Equal (("OuterBgSound", 0f), (music.clip.name, music.volume));
		// PlayerPrefs start empty in each test, so this 1 was written by the script.
		Assert.Equal (1, PlayerPrefs.GetInt ("MusicKey"));
	}

	[Fact]
	public void EffectsPlayOnceWhileMusicKeyIs1 ()
	{
		Start ();
		SoundManager sound = Find<SoundManager> ("Engine");
		sound.ButtonSoundPlay ();
		// The array holds three clips named Ball_Blast_Sound0 to Ball_Blast_Sound2, so index 1
		// prints Ball_Blast_Sound1 and index 3 throws.
		sound.Ball_Blast_Sound_Play (1);
		Assert.Equal ((1, 1), (Count ("plays ButtonSound once"), Count ("plays Ball_Blast_Sound1 once")));
	}

	[Fact]
	public void EffectsAreSilentWithMusicKeyOffOrNoClipAndABadIndexThrows ()
	{
		Start ();
		SoundManager sound = Find<SoundManager> ("Engine");
		sound.CoinSound = null;
		sound.CoinSoundPlay ();
		Assert.Throws<IndexOutOfRangeException> (() => sound.Ball_Blast_Sound_Play (3));
		PlayerPrefs.SetInt ("MusicKey", 0);
		sound.GemCollectSoundPlay ();
		// No effect line at all: the null clip, the throwing call and the call made with MusicKey
		// off each printed nothing.
		Assert.Equal (0, Count ("once"));
	}

	[Fact]
	public void NamedLoopPlaysPausesResumesAndStopsByName ()
	{
		Start ();
		SoundManager.DPlayMusicInstance ("boss", true, false, 0.5f);
		AudioSource loop = GameObject.Find ("MusicLoopInstance(boss)").audio;
		Assert.Equal ((true, true, 0.5f), (loop.isPlaying, loop.loop, loop.volume));
		SoundManager.PauseMusic ("boss");
		Assert.False (loop.isPlaying);
		SoundManager.ResumeMusic ("boss");
		Assert.True (loop.isPlaying);
		SoundManager.StopMusic ("boss");
		SoundManager.StopMusic ("boss");
		Assert.Null (GameObject.Find ("MusicLoopInstance(boss)"));
	}

	[Fact]
	public void NamedLoopIsReplacedByNameHeldOverALoadAndSilentWithMusicKeyOff ()
	{
		Start ();
		SoundManager sound = Find<SoundManager> ("Engine");
		sound.PlayMusicInstance ("held", true, true);
		GameObject first = GameObject.Find ("MusicLoopInstance(held)");
		sound.PlayMusicInstance ("held", false, true);
		sound.PlayMusicInstance ("loose");
		Assert.NotSame (first, GameObject.Find ("MusicLoopInstance(held)"));
		// Check1 reloads MainMenu. The replacement made with (false, true) survives it with loop
		// off, while "loose", made with defaults, is destroyed.
		Find<Dictionary_Script> ("Dictionary").Check1 ();
		Assert.False (GameObject.Find ("MusicLoopInstance(held)").audio.loop);
		Assert.Null (GameObject.Find ("MusicLoopInstance(loose)"));
		PlayerPrefs.SetInt ("MusicKey", 0);
		SoundManager.DPlayMusicInstance ("quiet");
		Assert.False (GameObject.Find ("MusicLoopInstance(quiet)").audio.isPlaying);
		UnityEngine.Object.Destroy (GameObject.Find ("Engine"));
		// With Engine gone, the static call makes no object.
		SoundManager.DPlayMusicInstance ("none");
		Assert.Null (GameObject.Find ("MusicLoopInstance(none)"));
	}
}
