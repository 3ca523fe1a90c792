// Stand-ins for the phone-side plug-ins the scripts call: the ad-mediation plug-in (AdsManager), which
// shows no ad and logs each request, and the phone's share sheet (SocialNetworks), which logs what
// would be shared.
using UnityEngine;

public class AdsManager
{
	public static readonly AdsManager Instance = new AdsManager();

	static void Request(string what) => Debug.Log("[ads] " + what + ": no ad");

	public void ShowBannerAtTop() => Request("ShowBannerAtTop");
	public void HideBanner() => Request("HideBanner");
	public void ShowInterstitial() => Request("ShowInterstitial");
	public void ShowUnityAdd() => Request("ShowUnityAdd");
	public void showHezap_elseAplovin() => Request("showHezap_elseAplovin");
	public void ShowUnityAddAndHeyzapp() => Request("ShowUnityAddAndHeyzapp");
	public void ShowUnityApplovin() => Request("ShowUnityApplovin");
	public void ShowUnityHeyzappApplovin() => Request("ShowUnityHeyzappApplovin");
	public void showRewarded_UnityElseApplovin() => Request("showRewarded_UnityElseApplovin");
}

public static class SocialNetworks
{
	public static void ShareURL(string title, string url) => Debug.Log("[share] " + title + " " + url);
}
