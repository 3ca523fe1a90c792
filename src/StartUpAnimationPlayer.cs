/*
 * Runs the opening camera sequence. Start plays one random camera animation and, when sound is on,
 * schedules two voice-over objects to switch on and off. It also flags in PlayerPrefs that the
 * intro is playing, and a timer clears that flag four seconds later. The audio methods are reached
 * only through the string-named Invoke calls, so their names must match those strings exactly.
 */
using UnityEngine;

public class StartUpAnimationPlayer : MonoBehaviour {
	
	public GameObject GetReadyAudio ;
	public GameObject LetsStartAudio ;
	
	void DisGetReadyAudio ()
	{
		GetReadyAudio.SetActive(false);
	}
	void PlayGetReadyAudio ()
	{
		GetReadyAudio.SetActive(true);
	}
	
	void DisLetsStartAudio ()
	{
		LetsStartAudio.SetActive(false);
	}
	void PlayLetsStartAudio ()
	{
		LetsStartAudio.SetActive(true);
	}
	
	void StartUpAnimComplete ()
	{
		PlayerPrefs.SetInt("Playing_Start_Up_Animation", 0);
	
	}
	
	void Start () {
			// With SOUND at 1, the first clip is active from 0.3 s to 2.5 s and the second from
			// 2.3 s to 5.0 s, so they overlap by 0.2 s.
			if(PlayerPrefs.GetInt("SOUND") == 1)
			{
			Invoke("PlayGetReadyAudio", 0.3f);
			Invoke("DisGetReadyAudio", 2.5f);
			}
			
        	if(PlayerPrefs.GetInt("SOUND") == 1)
			{
			Invoke("PlayLetsStartAudio", 2.3f);
			Invoke("DisLetsStartAudio", 5.0f);
			}
		
		
			PlayRandomAnimation ();
			// The key stays 1 until StartUpAnimComplete resets it to 0 four seconds later.
			PlayerPrefs.SetInt("Playing_Start_Up_Animation", 1);	
			Invoke("StartUpAnimComplete",4.0f);
	}
	
	void PlayRandomAnimation ()
	{
		// Range(3, 10) gives 3 to 9, which picks one of seven clips; the case values do not match
		// the clip numbers.
		switch (Random.Range(3, 10))
		{
			
			case 3:
				GetComponent<Animation>().CrossFade ("StartCamAnim3", 0.01f);
			break;
			
			case 4:
				GetComponent<Animation>().CrossFade ("StartCamAnim9", 0.01f);
			break;
			
			case 5:
				GetComponent<Animation>().CrossFade ("StartCamAnim10", 0.01f);
			break;
			
			case 6:
				GetComponent<Animation>().CrossFade ("StartCamAnim11", 0.01f);
			break;
			
			case 7:
				GetComponent<Animation>().CrossFade ("StartCamAnim12", 0.01f);
			break;
			
			case 8:
				GetComponent<Animation>().CrossFade ("StartCamAnim13", 0.01f);
			break;
			
			case 9:
				GetComponent<Animation>().CrossFade ("StartCamAnim15", 0.01f);
			break;
			
			
			
		}
	}
}
