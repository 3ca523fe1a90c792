/*
 * Shows three help panels in turn, setting CurrentHelp to 1, 2 and 3, at 4-second steps through
 * chained Invoke calls. It then deactivates its own GameObject; Update only logs swipes read from
 * SS.
 */
using UnityEngine;

public class TutorialManager : MonoBehaviour {
	public GameObject RightLeftHelpObjects;
	public GameObject UpHelpObjects;
	public GameObject DownHelpObjects;
	public int CurrentHelp;
	public SwipeCS SS;
	// Use this for initialization
	void Start () {
		ShowRLHelp ();
		Invoke ("ShowUpHelp", 4f);
	}
	void Update () {
		if (SS.SwipingRight) {
			print ("RightSwipe");
		} else if (SS.SwipingLeft) {
			print ("LeftSwipe");
		}
	}
	void ShowRLHelp()
	{
		CurrentHelp = 1;
		RightLeftHelpObjects.SetActive (true);
		UpHelpObjects.SetActive (false);
		DownHelpObjects.SetActive (false);
	}

	void ShowUpHelp()
	{
		CurrentHelp = 2;
		RightLeftHelpObjects.SetActive (false);
		UpHelpObjects.SetActive (true);
		DownHelpObjects.SetActive (false);
		Invoke ("ShowDownHelp", 4f);
	}
	void ShowDownHelp()
	{
		CurrentHelp = 3;
		RightLeftHelpObjects.SetActive (false);
		UpHelpObjects.SetActive (false);
		DownHelpObjects.SetActive (true);
		Invoke ("FinishTutorial", 4f);
	}
	void FinishTutorial()
	{
		// Deactivating the GameObject also stops Update and the swipe logging.
		gameObject.SetActive (false);
	}
}
