/*
 * Plays the game's audio from two PlayerPrefs flags, "MusicKey" and "SoundKey", which default to 1
 * (on) the first time Awake runs. Background tracks go through the AudioSource on this object, and
 * one-shot effects go through AudioSource.PlayClipAtPoint. Looping instances are separate
 * GameObjects that are created, found and destroyed through the name
 * "MusicLoopInstance(<audioName>)". Other scripts reach the component through Static, which stays
 * null until Awake has run.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
	public AudioClip ButtonSound;
	public AudioClip OuterBgSound;
	public AudioClip InnerBgSound;
	public AudioClip[] Ball_Blast_Sound;
	public AudioClip BounceSound;
	public AudioClip BallUnlockSound;
	public AudioClip CharacterSound;
	public AudioClip GameOverNotTapReviveSound;
	public AudioClip GemCollectSound;
	public AudioClip CoinSound;
	public AudioClip LifeReviveSound;
	public AudioClip CoinsAddSound;
	public AudioClip GemsAddSound;
	public AudioClip WordChallengeCompleteSound;
	/// <summary>
	/// Set in Awake, so the last SoundManager to wake replaces any earlier one.
	/// </summary>
	public static SoundManager Static;
	// Use this for initialization
	void Awake ()
	{
		Static = this;
		// Seeding both keys here means the GetInt checks below read 1 on a fresh install, not 0.
		if (!PlayerPrefs.HasKey ("MusicKey")) {
			PlayerPrefs.SetInt ("MusicKey", 1);
		}
		if (!PlayerPrefs.HasKey ("SoundKey")) {
			PlayerPrefs.SetInt ("SoundKey", 1);
		}
		// SoundKey mutes the background source through its volume, not by stopping it.
		if (PlayerPrefs.GetInt ("SoundKey") == 1) {
			GetComponent<AudioSource> ().volume = 1.0f;
		} else {
			GetComponent<AudioSource> ().volume = 0f;
		}
		// Starts the outer track at once, so a scene opens with background audio whatever the
		// flags say.
		OuterBgSoundPlay ();
	}
	public void ButtonSoundPlay ()
	{
		// One-shot effects here and below are gated on MusicKey, while the background tracks use
		// SoundKey.
		if (PlayerPrefs.GetInt ("MusicKey") == 1) {
			if (ButtonSound != null) {
				AudioSource.PlayClipAtPoint (ButtonSound, Vector3.zero);
			}
		}
	}
	public void OuterBgSoundPlay ()
	{
		// Both branches switch to the outer track; the volume set in Awake decides whether it is
		// heard.
		if (PlayerPrefs.GetInt ("SoundKey") == 1) {
			if (OuterBgSound != null) {
				// The clip check keeps a repeated call from restarting a track that is already
				// playing.
				if (GetComponent<AudioSource> ().clip != OuterBgSound) {
					GetComponent<AudioSource> ().clip = OuterBgSound;
					GetComponent<AudioSource> ().Play ();
					GetComponent<AudioSource> ().pitch = 1f;
				}
			}
		} else {
			if (OuterBgSound != null) {
				if (GetComponent<AudioSource> ().clip != OuterBgSound) {
					GetComponent<AudioSource> ().clip = OuterBgSound;
					GetComponent<AudioSource> ().Play ();
					GetComponent<AudioSource> ().pitch = 1f;
				}
			}
		}
	}
	public void InnerBgSoundPlay ()
	{
		// With SoundKey at 0 the current clip stays in place rather than switching.
		if (PlayerPrefs.GetInt ("SoundKey") == 1) {
			if (InnerBgSound != null) {
				if (GetComponent<AudioSource> ().clip != InnerBgSound) {
					GetComponent<AudioSource> ().clip = InnerBgSound;
					GetComponent<AudioSource> ().Play ();
					// The inner track plays at 0.8 pitch, and OuterBgSoundPlay sets it back to 1.
					GetComponent<AudioSource> ().pitch = 0.8f;
				}
			}
		}
	}
	public void Ball_Blast_Sound_Play (int index)
	{
		if (PlayerPrefs.GetInt ("MusicKey") == 1) {
			// index must lie inside Ball_Blast_Sound, or the array access throws before the null
			// check.
			if (Ball_Blast_Sound [index] != null) {
				AudioSource.PlayClipAtPoint (Ball_Blast_Sound [index], Vector3.zero);
			}
		}
	}
	public void BounceSoundPlay ()
	{
		if (PlayerPrefs.GetInt ("MusicKey") == 1) {
			if (BounceSound != null) {
				AudioSource.PlayClipAtPoint (BounceSound, Vector3.zero);
			}
		}
	}
	public void BallUnlockSoundPlay ()
	{
		if (PlayerPrefs.GetInt ("MusicKey") == 1) {
			if (BallUnlockSound != null) {
				AudioSource.PlayClipAtPoint (BallUnlockSound, Vector3.zero);
			}
		}
	}
	public void CharacterSoundPlay ()
	{
		if (PlayerPrefs.GetInt ("MusicKey") == 1) {
			if (CharacterSound != null) {
				AudioSource.PlayClipAtPoint (CharacterSound, Vector3.zero);
			}
		}
	}
	public void GameOverNotTapReviveSoundPlay ()
	{
		if (PlayerPrefs.GetInt ("MusicKey") == 1) {
			if (GameOverNotTapReviveSound != null) {
				AudioSource.PlayClipAtPoint (GameOverNotTapReviveSound, Vector3.zero);
			}
		}
	}
	public void GemCollectSoundPlay ()
	{
		if (PlayerPrefs.GetInt ("MusicKey") == 1) {
			if (GemCollectSound != null) {
				AudioSource.PlayClipAtPoint (GemCollectSound, Vector3.zero);
			}
		}
	}
	public void CoinSoundPlay ()
	{
		if (PlayerPrefs.GetInt ("MusicKey") == 1) {
			if (CoinSound != null) {
				AudioSource.PlayClipAtPoint (CoinSound, Vector3.zero);
			}
		}
	}
	public void LifeReviveSoundPlay ()
	{
		if (PlayerPrefs.GetInt ("MusicKey") == 1) {
			if (LifeReviveSound != null) {
				AudioSource.PlayClipAtPoint (LifeReviveSound, Vector3.zero);
			}
		}
	}
	public void CoinsAddSoundPlay ()
	{
		if (PlayerPrefs.GetInt ("MusicKey") == 1) {
			if (CoinsAddSound != null) {
				AudioSource.PlayClipAtPoint (CoinsAddSound, Vector3.zero);
			}
		}
	}
	public void WordChallengeCompleteSoundPlay ()
	{
		if (PlayerPrefs.GetInt ("MusicKey") == 1) {
			if (WordChallengeCompleteSound != null) {
				AudioSource.PlayClipAtPoint (WordChallengeCompleteSound, Vector3.zero);
			}
		}
	}
	public void GemsAddSoundPlay ()
	{
		if (PlayerPrefs.GetInt ("MusicKey") == 1) {
			if (GemsAddSound != null) {
				AudioSource.PlayClipAtPoint (GemsAddSound, Vector3.zero);
			}
		}
	}
	public void PlayMusicInstance (string audioName, bool loop = true, bool hold = false, float volume = 1f, int index = 0)
	{
		try {
			// The same name scheme is used by PauseMusic, ResumeMusic and StopMusic to find this
			// object.
			string objectName = "MusicLoopInstance(" + audioName + ")";
			GameObject obj = GameObject.Find (objectName);
			// Removing any earlier object of the same name keeps at most one instance for each
			// audioName.
			if (obj != null)
				Destroy (obj);
			obj = new GameObject ();
			obj.name = objectName;
			obj.AddComponent<AudioSource> ();

			obj.audio.volume = volume;
			obj.audio.loop = loop;

			// With hold set, the instance survives scene loads and lives until StopMusic or
			// another call with the same name destroys it.
			if (hold)
				DontDestroyOnLoad (obj);

			// With MusicKey off, the instance is still created but left stopped.
			if (PlayerPrefs.GetInt ("MusicKey") == 1) {
				obj.audio.Play ();
			} else {
				obj.audio.Stop ();
			}
		} catch (System.Collections.Generic.KeyNotFoundException e) {
			
		}
	}

	public static void DPlayMusicInstance (string audioName, bool loop = true, bool hold = false, float volume = 1f, int index = 0)
	{
		try {
			// Looks up the object named "Engine"; if it is missing, the exception is swallowed and
			// nothing plays.
			GameObject.Find ("Engine").GetComponent<SoundManager> ().PlayMusicInstance (audioName, loop, hold, volume, index);
		} catch (System.Exception e) {
			
		}
	}

	public static void PauseMusic (string audioName)
	{
		string objectName = "MusicLoopInstance(" + audioName + ")";
		GameObject obj = GameObject.Find (objectName);

		// Pause, resume and stop do nothing when no instance with that name exists.
		if (obj != null) {
			obj.audio.Pause ();
		}
	}

	public static void ResumeMusic (string audioName)
	{
		string objectName = "MusicLoopInstance(" + audioName + ")";
		GameObject obj = GameObject.Find (objectName);

		if (obj != null) {
			obj.audio.Play ();
		}
	}

	public static void StopMusic (string audioName)
	{
		string objectName = "MusicLoopInstance(" + audioName + ")";
		GameObject obj = GameObject.Find (objectName);
		
		if (obj != null) {
			Destroy (obj);
		}
	}
	
}
