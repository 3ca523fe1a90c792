/*
 * Each frame, keeps the engine sound's volume in line with the sound, pause, tutorial and
 * slow-effect preferences, and sets its pitch from the hoMove speed on the same object.
 * DecreasePitch first runs 5 s after Start and then reschedules itself every 3.5 to 5.5 s. It sets
 * a divisor to 1.1, which play_engine_sound lowers by 0.001 per frame back to 1, giving short
 * periodic pitch dips.
 */
using UnityEngine;

public class PlayerCarSoundManagerCS : MonoBehaviour
{


	public AudioSource CarSound; 
	public float val;
	public float MaxVolume = 1;

	public float CarMinSpeed = 100;
	public float CarMaxSpeed = 200;
	public float CarSoundMinPitch = 0.5f;
	public float CarSoundMaxPitch = 1.5f;

	// Use this for initialization
	void Start ()
	{
		Invoke ("unMute_sound", 4.0f);
		CheckAndPlay ();
		
		Invoke ("DecreasePitch", 5.0f);
	}
	void unMute_sound ()
	{
		CarSound.mute = false ;
	}

	// Update is called once per frame
	void Update ()
	{
		CheckAndPlay ();
		play_engine_sound ();
		
	}

	void DecreasePitch ()
	{
		val = 1.1f;
        // Range with integer bounds excludes 6, so one of the five cases always matches and the
        // chain keeps going.
        switch (UnityEngine.Random.Range(1, 6))
        {
            case 1:
                {
                    Invoke("DecreasePitch", 5.0f);
                }
                break;
            case 2:
                {
                    Invoke("DecreasePitch", 4.5f);
                }
                break;
            case 3:
                {
                    Invoke("DecreasePitch", 4.0f);
                }
                break;
            case 4:
                {
                    Invoke("DecreasePitch", 5.5f);
                }
                break;
            case 5:
                {
                    Invoke("DecreasePitch", 3.5f);
                }
                break;
        }
    }


	void play_engine_sound ()
	{

		// A linear, unclamped map from speed to pitch: with the defaults, a speed of 150 gives
		// 1.0, and 100 or below gives 0.5 or less.
		float Pitch1 = CarSoundMinPitch + (CarSoundMaxPitch - CarSoundMinPitch) * ((GetComponent<hoMove> ().speed - CarMinSpeed) / (CarMaxSpeed - CarMinSpeed));



		CarSound.pitch = (Pitch1 / val) / 1f;

		if (val > 1f) {
			val -= 0.001f;
		}
	}

	void CheckAndPlay ()
	{


		// Pause Checking and Tutorial game window pauses the game on tutorial level.
		if (Application.loadedLevelName == "Level_Tutorial" && Time.timeScale == 0) {
			CarSound.volume = 0;
		} else if (Application.loadedLevelName == "Level_Tutorial" && PlayerPrefs.GetInt ("IS_PAUSED", 0) == 1) {
			CarSound.volume = 0;
		} else if (PlayerPrefs.GetInt ("SOUND", 0) == 1 && PlayerPrefs.GetInt ("Showing_TUTORAIL", 0) == 1 && Time.timeScale == 0) {
			CarSound.volume = 0;
		}
            
        // Play if all check are false (Check is game paused | Check is sound open)
        else if (PlayerPrefs.GetInt("SOUND", 0) == 1 && PlayerPrefs.GetInt("IS_PAUSED", 0) == 0) {
            // SLOW_EFFECT 1 plays at a third of MaxVolume; other values leave the volume
            // unchanged.
            if (PlayerPrefs.GetInt("SLOW_EFFECT", 0) == 0)
            {
                CarSound.volume = MaxVolume;
            }
            else if (PlayerPrefs.GetInt("SLOW_EFFECT", 0) == 1)
            {
                CarSound.volume = MaxVolume/3;
            }
		}

        else {
            CarSound.volume = 0;
		}
	}
}
