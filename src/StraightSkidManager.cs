/*
 * Keeps two skid sound objects in step with the game state. Every frame they are muted while
 * IS_PAUSED is 1 and set to 0.1 volume while it is 0. On enable, when SOUND is 1 and the game is
 * unpaused, both loop and are activated 0.1 seconds apart. On disable, looping stops and they are
 * deactivated at 0.1 and 0.2 seconds.
 */
using UnityEngine;

public class StraightSkidManager : MonoBehaviour {
	public GameObject Sound1;
	public GameObject Sound2;
	void Update () {
		if (PlayerPrefs.GetInt ("IS_PAUSED", 0) == 1) {
			Sound1.GetComponent<AudioSource> ().volume = 0f;
			Sound2.GetComponent<AudioSource> ().volume = 0f;
		} else if (PlayerPrefs.GetInt ("IS_PAUSED", 0) == 0) {
			Sound1.GetComponent<AudioSource> ().volume = 0.1f;
			Sound2.GetComponent<AudioSource> ().volume = 0.1f;
		}
	}
	void OnEnable() {
		if (PlayerPrefs.GetInt ("SOUND", 0) == 1 && PlayerPrefs.GetInt ("IS_PAUSED", 0) == 0) {
			Sound1.GetComponent<AudioSource> ().loop = true;
			Sound2.GetComponent<AudioSource> ().loop = true;
			Invoke ("Sound1Enable", 0f);
			Invoke ("Sound2Enable", 0.1f);
		}
	}
	void OnDisable() {
		Sound1.GetComponent<AudioSource> ().loop = false;
		Sound2.GetComponent<AudioSource> ().loop = false;
		Invoke ("Sound1Disable", 0.1f);
		Invoke ("Sound2Disable", 0.2f);
	}
	void Sound1Enable()
	{
		Sound1.SetActive (true);
	}
	void Sound2Enable()
	{
		Sound2.SetActive (true);
	}
	void Sound1Disable()
	{
		Sound1.SetActive (false);
	}
	void Sound2Disable()
	{
		Sound2.SetActive (false);
	}
}
