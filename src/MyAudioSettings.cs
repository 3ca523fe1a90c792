/*
 * Holds the music and sound-effect switches as static 1/0 values. Awake loads them from
 * PlayerPrefs, and the toggles save the flipped values.
 */
using UnityEngine;

public class MyAudioSettings : MonoBehaviour
{
	public static int			background	= 1;
	public static int			soundEffects= 1;

	void Awake ()
	{
		// Volume is muted while the prefs are read and restored to full afterward.
		AudioListener.volume = 0;
		
		//SOUND EFFECTS PREFS
		if (PlayerPrefs.HasKey ("SFX"))
		{
			soundEffects = PlayerPrefs.GetInt ("SFX");			
		}
		
		//BACKGROUND SOUND PREFS
		if (PlayerPrefs.HasKey ("BackgroundSound")) 
		{
			background = PlayerPrefs.GetInt ("BackgroundSound");
		}

		AudioListener.volume = 1;
	}

	public static int ToggleSaveSoundEffectsSettings ()
	{
		// One minus the value flips 1 and 0. The static field is not changed here, so callers use
		// the returned value.
		PlayerPrefs.SetInt ("SFX", (1-soundEffects));
		PlayerPrefs.Save ();		
		return PlayerPrefs.GetInt ("SFX");
	}
	
	public static int ToggleSaveBackgroundSoundSettings ()
	{
		PlayerPrefs.SetInt ("BackgroundSound", (1-background));
		PlayerPrefs.Save ();		
		return PlayerPrefs.GetInt ("BackgroundSound");
	}
}
