/*
 * Polls saved flags every frame. While paused with SHOW_BOTH_ADS at 1, it shows a top banner and
 * another ad once. After unpausing, it hides the banner if CAN_SHOW_ADS is 0.
 */
using UnityEngine;

public class AdsDisplll : MonoBehaviour {
	
	bool WaitForNextCall ;
	
	// Use this for initialization
	void Start () {
		WaitForNextCall = false;
	}
	
	// Update is called once per frame
	void Update () {
		if(PlayerPrefs.GetInt ("IS_PAUSED", 0)==1 && PlayerPrefs.GetInt ("SHOW_BOTH_ADS", 0) == 1)
		{
			WaitForNextCall = false;
			// Clearing the flag makes this branch run once per request, not every paused frame.
			PlayerPrefs.SetInt ("SHOW_BOTH_ADS", 0);
			AdsManager.Instance.ShowBannerAtTop ();
			AdsManager.Instance.ShowUnityHeyzappApplovin();
		}
		
		if(PlayerPrefs.GetInt ("IS_PAUSED", 0)==0 && !WaitForNextCall)
		{
			// Setting the guard makes the hide check run once per unpause; it starts false, so the
			// first unpaused frame also runs it.
			WaitForNextCall = true;
			if(PlayerPrefs.GetInt ("CAN_SHOW_ADS", 0)==0)
			{
				AdsManager.Instance.HideBanner ();
			}
		}
	}
}
