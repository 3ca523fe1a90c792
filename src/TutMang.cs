/*
 * Start hides the ad banner and the three slides, then schedules each slide and the final load
 * through Invoke. LoadLevelAsyn keeps the load operation, which Update polls to show a percentage.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Tutorial slideshow: three images at 4-second intervals, then Level1 loads at 12 seconds.
/// </summary>
public class TutMang : MonoBehaviour {
	public GameObject Img2;
	public GameObject Img3;
	public GameObject Img4;
	private AsyncOperation loading_obj;
	public Text LoadingText;
	public GameObject LoadingObjects;
	void Actim2() {
		Img2.SetActive (true);
		Img3.SetActive (false);
		Img4.SetActive (false);
	}
	void Actim3() {
		Img2.SetActive (false);
		Img3.SetActive (true);
		Img4.SetActive (false);
	}
	void Actim4() {
		Img2.SetActive (false);
		Img3.SetActive (false);
		Img4.SetActive (true);
	}
	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetInt ("CAN_SHOW_ADS", 0) == 0) {
			// With CAN_SHOW_ADS at its default of 0 the banner is hidden; any other value leaves
			// it as it was.
			AdsManager.Instance.HideBanner();	
		}
		Img2.SetActive (false);
		Img3.SetActive (false);
		Img4.SetActive (false);
		Invoke ("Actim2", 0f);
		Invoke ("Actim3", 4f);
		Invoke ("Actim4", 8f);
		Invoke ("LoadScene1", 12f);
		// The loading overlay stays hidden until LoadLevelAsyn turns it on at the 12-second mark.
		LoadingObjects.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
		if (loading_obj != null) {
			if (!loading_obj.isDone) {
				// Progress from 0 to 1 is shown as a whole percent, e.g. 0.5 becomes "50%".
				LoadingText.text = "" + (int)(loading_obj.progress * 100) + "%";
			} else {
				// Clearing the reference stops polling once the load reports done.
				loading_obj = null;
			}
		}
	}
	void LoadScene1() {
		LoadLevelAsyn ("Level1");
	}
	void LoadLevelAsyn(string name)
	{
		loading_obj = Application.LoadLevelAsync (name);
		LoadingObjects.SetActive (true);
	}
}
