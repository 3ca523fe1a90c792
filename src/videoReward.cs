/*
 * Shows a Unity ad and grants a reward only when the ad finishes. In the Store scene the reward is
 * 3000 added to TOTAL_CASH plus hiding the rewarded video objects; in any other scene it is a
 * revive.
 */
using UnityEngine;

public class videoReward : MonoBehaviour {


	public void grant_Reward(){

		if (Application.loadedLevelName == "Store") {
			
			PlayerPrefs.SetInt ("TOTAL_CASH", PlayerPrefs.GetInt ("TOTAL_CASH", 0) + 3000); 
			// Saving right away keeps the cash even if the app closes before the next save.
			PlayerPrefs.Save ();
			gameObject.GetComponent<StoreManager> ().HideRewardedVideoObjects ();

		} else {

			gameObject.GetComponent<ReviveCancelManagerCS>().grant_revive();
		}
	}

	public void ShowAd(string zone = "")
	{
		
		// An empty zone is turned into null so the ad system falls back to its default placement.
		if (string.Equals (zone, string.Empty)) {
			zone = null;
		}
		
		var options = new UnityEngine.Advertisements.ShowOptions {
			
			resultCallback = AdCallbackhandler
		};
		
		// When no ad is ready, nothing is shown and the callback never runs.
		if (UnityEngine.Advertisements.Advertisement.IsReady(zone))
		{
			UnityEngine.Advertisements.Advertisement.Show(zone, options);
		}
		
	}
	
	void AdCallbackhandler (UnityEngine.Advertisements.ShowResult result)
	{
		
		switch (result) {
			
		case UnityEngine.Advertisements.ShowResult.Finished:
			
			grant_Reward ();
			
			break;
			
		case UnityEngine.Advertisements.ShowResult.Skipped:
			
			Debug.Log ("Ad skipped.");
			
			break;
			
		case UnityEngine.Advertisements.ShowResult.Failed:
			
			Debug.Log ("Ad Failed");
			
			break;
		}
	}

}
