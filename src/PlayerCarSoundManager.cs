/*
 * Drives the engine AudioSource every frame, setting its volume from PlayerPrefs flags and its
 * pitch linearly from the hoMove speed between CarMinSpeed and CarMaxSpeed. At random 3.5 to 5.5
 * second intervals, DecreasePitch sets val to 1.10, which divides the pitch down; each frame then
 * eases val back toward 1.
 */
using UnityEngine;

public class PlayerCarSoundManager : MonoBehaviour {
 

	public AudioSource CarSound;
	public float MaxVolume=1f; 

	public float CarMinSpeed=100.0f;
	public float CarMaxSpeed=200.0f; 

	public float CarSoundMinPitch=0.5f;
	public float CarSoundMaxPitch=1.5f;  

	public float val;
	
	void Start () {
		CheckAndPlay ();
		Invoke ("DecreasePitch", 5f);
	}

	void DecreasePitch(){
		val = 1.10f;
		switch(Random.Range(1,6))
		{
		case 1:
			Invoke ("DecreasePitch", 5f);
			break;
		case 2:
			Invoke ("DecreasePitch", 4.5f);
			break;
		case 3:
			Invoke ("DecreasePitch", 4f);
			break;
		case 4:
			Invoke ("DecreasePitch", 5.5f);
			break;
		case 5:
			Invoke ("DecreasePitch", 3.5f);
			break;
		}
	}

	void Update () {
		CheckAndPlay ();
		play_engine_sound ();
	}

	void play_engine_sound()
	{
		// For example, a speed of 150 maps to 0.5 + 1.0 × 0.5 = 1.0, which divided by val 1.10
		// gives about 0.91. The pitch is not clamped, so speeds outside the range extrapolate.
		CarSound.pitch=((CarSoundMinPitch + ((CarSoundMaxPitch - CarSoundMinPitch) * ((gameObject.GetComponent<hoMove>().speed-CarMinSpeed) / (CarMaxSpeed - CarMinSpeed))))/val)*1f;
		if(val>1f)
		{
			// At 0.001 per frame, val takes about 100 frames to fall from 1.10 to 1.
			val-=0.001f;
		}
	}
	void CheckAndPlay()
	{
		// With a tutorial showing and time stopped, the engine is muted even when sound is on.
		if(PlayerPrefs.GetInt("SOUND",0)==1&&(PlayerPrefs.GetInt("Showing_TUTORAIL",0)==1)&&Time.timeScale==0){
			CarSound.volume=0f; 
		}else if(PlayerPrefs.GetInt("SOUND",0)==1&&PlayerPrefs.GetInt("IS_PAUSED",0)==0){
			if(PlayerPrefs.GetInt("SLOW_EFFECT",0)==0){ 
				CarSound.volume=MaxVolume; 
			}else if(PlayerPrefs.GetInt("SLOW_EFFECT",0)==1){
				CarSound.volume=MaxVolume/3; 
			}
		}else{
			CarSound.volume=0f;
		}
	}
}
