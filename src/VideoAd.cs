/*
 * Keeps a single instance that sets up a rewarded video ad. A completed view adds 3000 to
 * TOTAL_CASH, hides the store's rewarded video objects and fetches another ad. The handler methods
 * set flags such as cached, loaded and watched, and PlayUnityVideoAd shows a Unity ad when one is
 * ready.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using Heyzap;
public class VideoAd : MonoBehaviour {

	public bool videoRequested;
	public bool cached;
	public bool loaded;
	public bool watched;
	public bool watching;
	public bool failed;
	public static VideoAd instance;
	public bool show = true;

	// Use this for initialization
	void Start () {

	// A second copy destroys its own object at once, so the first copy to reach Start stays the
	// only instance.
	if (VideoAd.instance != null) {
			DestroyImmediate (gameObject);
			return;
		} else {
			instance = this;
		}

		// Any stored DoneWatching key marks the video as watched, which turns showing off and
		// clears the Restarting key.
		watched = PlayerPrefs.HasKey ("DoneWatching");

		if (watched || (PlayerPrefs.HasKey ("Restarting") && watched)) {
			PlayerPrefs.DeleteKey ("Restarting");
			show = false;
		} else {
		}

		HZIncentivizedAd.Fetch ();

		HZIncentivizedAd.AdDisplayListener listener = (string adState, string adTag) => {
			
			if (adState.Equals("incentivized_result_complete")) {

				PlayerPrefs.SetInt("TOTAL_CASH", PlayerPrefs.GetInt("TOTAL_CASH", 0) + 3000);
				gameObject.GetComponent<StoreManager>().HideRewardedVideoObjects();
					
			} else if (adState.Equals("incentivized_result_incomplete")) {
				
			}
			// Fetching after every result keeps a new ad loading for the next request.
			HZIncentivizedAd.Fetch();
			return;
		};

		HZIncentivizedAd.SetDisplayListener (listener);

				}

	void hideAdmobBanner(){
		AdsManager.Instance.HideBanner();
	}

	public void ShowVideo(){

		if(cached && show){
		}

	}

	void onModuleClosed(string obj){
		watched = true;
	}

	void onModuleCached(string obj){
		cached = true;

		if (videoRequested && show) {
			watching = true;
		}
	}

	void onModuleFailed(string placement, string error, bool cached){
		if (cached) {
		} else {
		}
	}
	
	void onModuleLoaded(string obj){
		loaded = true;
	}

	void onMediaFinished(bool viewCompleted){

		if (viewCompleted == true) {
			// Stores the loaded level index under DoneWatching; at start only the presence of the
			// key is checked.
			PlayerPrefs.SetInt("DoneWatching", Application.loadedLevel);
		}else {
		}
	}

	public void PlayHZMediationVideoAd(){

		HZIncentivizedAd.Show ();
	}
	/// <summary>
	/// Returns false without showing anything when no ad is ready.
	/// </summary>
	public bool PlayUnityVideoAd(){
		if (Advertisement.IsReady()) {
			bool resultBool = true;
			var options = new ShowOptions {
				
				resultCallback = result => { 
					
					switch (result){
						
					case ShowResult.Finished:
						resultBool = true;
						watched = true;
						break;
						
					case ShowResult.Skipped:
						resultBool = false;
						failed = true;
						break;
						
					case ShowResult.Failed:
						resultBool = false;
						failed = true;
						break;
						
						
					}					
				}
			};
			Advertisement.Show (null, options);
			
			// The value is read straight after Show, so it is false only if the callback has
			// already reported a skip or failure.
			return resultBool;
		}

		return false;
	}

}
