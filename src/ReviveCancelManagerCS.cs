/*
 * Runs the revive prompt. When its countdown image's fill reaches zero, the level-failed screen is
 * shown, and a revive button starts a rewarded ad. grant_revive revives the car, keeps REVIVED_NOW
 * at 1 for 0.25 s, spends one stored revive and returns to the play screen.
 */
using UnityEngine;
using UnityEngine.UI;

public class ReviveCancelManagerCS : MonoBehaviour {

	public Game_Manager_CS GMCS;
	public CollisionDetectorCS CDCS;
	public static ReviveCancelManagerCS instance;

	public Image MyImage;
	public Animator MyAnimator;

	string Status = "No Value";
	// Use this for initialization
	void Start () {
		instance = this;
		PlayerPrefs.SetInt ("REVIVED_NOW", 0);
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (MyImage.fillAmount <= 0) {
			CancelRevive ();
		}

		// Unscaled time lets the prompt animate while the game's time scale is 0.
		MyAnimator.updateMode = AnimatorUpdateMode.UnscaledTime;
	}

	public void CancelRevive()
	{
		GMCS.ShowLevelFailedObjects ();
	}

	void OnGUIs()
	{
		GUI.Label (new Rect (Screen.width * 0.25f, Screen.height * 0.3f, 200, 40), "Status :" + Status);
	}



	public void OnReviveButtonClicked()
	{
        AdsManager.Instance.showRewarded_UnityElseApplovin();
    }

	public void grant_revive()
	{
        Status = "On REvive Button Clicked";
		CDCS.OnRevive ();

		PlayerPrefs.SetInt ("REVIVED_NOW", 1);
		Invoke ("DisableRevivePref",0.25f);
		PlayerPrefs.SetInt ("REVIVE_PICKUP_NUMBERS", PlayerPrefs.GetInt ("REVIVE_PICKUP_NUMBERS",0)-1);

        GMCS.ShowPlayScreenObjects();
	}

	void DisableRevivePref()
	{
		
		PlayerPrefs.SetInt ("REVIVED_NOW", 0);
	}

	public void EnableRevInappdialog()
	{
	}

	public void DisableRevInappdialog()
	{
	}
}
