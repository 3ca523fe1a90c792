/*
 * Drives the tutorial scene through three mutually exclusive screens, play, pause and complete.
 * Each is tracked by a bool and a UI object that the Show methods switch together. Each Show
 * method also sets Time.timeScale and writes IS_PAUSED, which StraightSkidManager reads to mute
 * skid sounds. Escape toggles between play and pause and does nothing on the complete screen.
 * Scene loads are polled in Update for a percentage.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class TutorialManagerNew : MonoBehaviour {
	public SwipeCS_Tutorial SCST;
	public GameObject PlayScreenObjects;
	public GameObject PauseScreenObjects;
	public GameObject TutorialCompleteObjects;
	public bool Play_Screen;
	public bool Pause_Screen;
	public bool Tutorial_Complete_Screen;
	private AsyncOperation loading_obj;
	public Text LoadingText;
	public GameObject LoadingObjects;
	// Use this for initialization
	void Start () {
		ShowPlayScreenObjects ();
		if (PlayerPrefs.GetInt ("CAN_SHOW_ADS", 0) == 0) {
			AdsManager.Instance.HideBanner();	
		}
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape)) {
			if (Play_Screen) {
				ShowPauseScreenObjects ();
			} else if (Pause_Screen) {
				ShowPlayScreenObjects ();
			}
		}
		if (loading_obj != null) {
			if (!loading_obj.isDone) {
				LoadingText.text = "" + (int)(loading_obj.progress * 100) + "%";
			} else {
				loading_obj = null;
			}
		}
	}
	public void ShowPlayScreenObjects()
	{
		// The checks run in order. MOTION_BLUR = 1 gives speed 1, otherwise SLOW_EFFECT = 1 gives
		// 0.5, otherwise SCST.HelpNumber from 1 to 3 gives 0. Example: both keys 0 and HelpNumber
		// 2 leave time frozen at 0.
		if (PlayerPrefs.GetInt ("MOTION_BLUR", 0) == 1) {
			Time.timeScale = 1f;
		} else if (PlayerPrefs.GetInt ("SLOW_EFFECT", 0) == 1) {
			Time.timeScale = 0.5f;
		} else if(SCST.HelpNumber == 1 || SCST.HelpNumber == 2 || SCST.HelpNumber == 3){
			Time.timeScale = 0f;
		}else {
			Time.timeScale = 1f;
		}
		// Stored in PlayerPrefs rather than a field, so other scripts such as StraightSkidManager
		// can read it each frame.
		PlayerPrefs.SetInt ("IS_PAUSED", 0);
		Play_Screen = true;
		Pause_Screen = false;
		Tutorial_Complete_Screen = false;
		PlayScreenObjects.SetActive (true);
		PauseScreenObjects.SetActive (false);
		TutorialCompleteObjects.SetActive (false);
	}
	public void ShowPauseScreenObjects()
	{
		Time.timeScale = 0f;
		PlayerPrefs.SetInt ("IS_PAUSED", 1);
		Play_Screen = false;
		Pause_Screen = true;
		Tutorial_Complete_Screen = false;
		PlayScreenObjects.SetActive (false);
		PauseScreenObjects.SetActive (true);
		TutorialCompleteObjects.SetActive (false);
	}
	public void time0()
	{
		Time.timeScale = 0f;
	}
	public void ShowTutorialCompleteObjects()
	{
		// Time is restored to 1, and the zero-delay Invoke sets it back to 0 on a later invoke
		// pass instead of within this call.
		Time.timeScale = 1f;
		Invoke ("time0", 0f);
		PlayerPrefs.SetInt ("IS_PAUSED", 1);
		Play_Screen = false;
		Pause_Screen = false;
		Tutorial_Complete_Screen = true;
		PlayScreenObjects.SetActive (false);
		PauseScreenObjects.SetActive (false);
		TutorialCompleteObjects.SetActive (true);
	}



	public void LoadLevelAsyn(string name)
	{
		loading_obj = Application.LoadLevelAsync (name);
		// The overlay turns on after the load has started; Update then writes its progress each
		// frame.
		LoadingObjects.active = true;
	}

	public void LoadLevelSelectionScene()
	{
		LoadLevelAsyn ("LevelSelection");
	}

	public void LoadTutorialLevel()
	{
		LoadLevelAsyn ("Level_Tutorial");
	}

	public void LoadLevel1()
	{
		LoadLevelAsyn ("Level1");
	}
}
