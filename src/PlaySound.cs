/*
 * Central audio helper for a scene. It sets the static instance, loads the music switch into
 * MyAudioSettings, and on Start starts or pauses the listed music sources. Its effect helpers do
 * nothing unless MyAudioSettings.soundEffects is 1.
 */
using UnityEngine;

public class PlaySound : MonoBehaviour 
{
	public AudioSource[]	awakeAudioSources;
	public AudioClip		buttonClickSound;
	public static PlaySound	instance;


	void Awake ()
	{
		// Each new instance replaces the previous one, so instance points to the last object
		// awakened.
		instance = this;
		//BACKGROUND SOUND PREFS
		if (PlayerPrefs.HasKey ("BackgroundSound")) 
		{
			MyAudioSettings.background = PlayerPrefs.GetInt ("BackgroundSound");
		}
	}

	void Start ()
	{
		BgMusicCheck ();
		// Start puts the listener back at full volume.
		AudioListener.volume = 1;
	}

	public static void PlayEffect (AudioSource audioSrc,AudioClip clip = null, float volume = 1f, bool loop = false)
	{
		if (MyAudioSettings.soundEffects == 1)
		{
			// A looping request plays the source's own clip with Play and ignores clip and volume;
			// loop is not set on the source here.
			if (loop)
			{
				audioSrc.Play();
				return;
			}
			else if (clip)
			{
				audioSrc.PlayOneShot (clip,volume);
			}
			else if (audioSrc.clip)
			{
				// With no clip given, the source's own clip plays; if the source has none either,
				// nothing plays.
				audioSrc.PlayOneShot (audioSrc.clip,volume);
			}
		}
	}

	/// <summary>
	/// Forwards every argument unchanged to PlayEffect.
	/// </summary>
	public static void PlayOneShot (AudioSource audioSrc,AudioClip clip = null, float volume = 1f, bool loop = false)
	{
		PlayEffect (audioSrc, clip, volume, loop);
	}

	public void PlayClipAtPoint (AudioClip clip, Vector3 position, float volume = 1)
	{
		if (MyAudioSettings.soundEffects == 1)
		{
			if (clip)
			{
				AudioSource.PlayClipAtPoint(clip, position, volume);
			}
		}
	}
	
	/// <summary>
	/// Null entries are skipped when playing and when pausing.
	/// </summary>
	public void BgMusicCheck ()
	{
		// Checks only the music switch and can be called again to apply a changed setting.
		if (MyAudioSettings.background == 1)
		{
			for (int i = 0; i < awakeAudioSources.Length; i++) 
			{
				if (awakeAudioSources [i])
				{
					awakeAudioSources [i].Play ();
				}
			}
		}
		else
		{
			for (int i = 0; i < awakeAudioSources.Length; i++) 
			{
				if (awakeAudioSources [i])
					awakeAudioSources [i].Pause ();
			}
		}
	}

	/// <summary>
	/// Pauses whatever the music setting is.
	/// </summary>
	public void PauseBgMusic ()
	{
		for (int i = 0; i < awakeAudioSources.Length; i++) 
		{
			if (awakeAudioSources [ i])
				awakeAudioSources [ i].Pause ();
		}
	}

	public void PlayButtonSound ()
	{
		if (MyAudioSettings.soundEffects == 1)
		{
			if (buttonClickSound)
			{
				// soundEffects is 1 here, so it also serves as full volume.
				AudioSource.PlayClipAtPoint (buttonClickSound,transform.position,MyAudioSettings.soundEffects);
			}
		}
	}

	/// <summary>
	/// Reloads both switches without touching any audio; music changes only when BgMusicCheck runs
	/// next.
	/// </summary>
	public void UpdateValuesFromPrefs ()
	{
		if (PlayerPrefs.HasKey ("BackgroundSound")) 
		{
			MyAudioSettings.background = PlayerPrefs.GetInt ("BackgroundSound");
		}
		if (PlayerPrefs.HasKey ("SFX"))
		{
			MyAudioSettings.soundEffects = PlayerPrefs.GetInt ("SFX");		
		}
	}
}
