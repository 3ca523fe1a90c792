/*
 * Runs the purchase screen. On Start it resets time scale, shows a top banner when CAN_SHOW_ADS is
 * 0, and hides the continue button when From_Menu is 1. The back key and onBackPresed go to Menu,
 * clearing From_Menu, or otherwise to Store. Scene loads go through LoadLevelAsyn, and Update
 * writes their progress into LoadingText.
 */
using UnityEngine;

public class InAppSceneManager : MonoBehaviour {
	#region Private variables and published editor properties
	private AsyncOperation loading_obj ;
	
	public UnityEngine.UI.Text LoadingText;
	public GameObject LoadingObjects;
	public GameObject ContinueButton;
	#endregion
	#region Unity methods
	void Start () {
		// Time scale is global and persists across scenes, so a pause set earlier would otherwise
		// still apply here.
		Time.timeScale = 1.0f;
		if(PlayerPrefs.GetInt("CAN_SHOW_ADS",0) == 0)
		{
			AdsManager.Instance.ShowBannerAtTop();
		}
	
		if(PlayerPrefs.GetInt("From_Menu",0) == 1)
		{
			ContinueButton.SetActive (false);
		}	
	
	}
	
	void Update() {
        if (Input.GetKeyDown(KeyCode.Escape)) 
		{	
			// From_Menu values other than 0 or 1 make the back key do nothing.
			if(PlayerPrefs.GetInt("From_Menu",0) == 1)
			{
				PlayerPrefs.SetInt("From_Menu",0);
				LoadMenuScene();
			}
			else
			if(PlayerPrefs.GetInt("From_Menu",0) == 0)
			{
				LoadShopScene();
			}			
  		}

        if (loading_obj != null) {
            if (!loading_obj.isDone) {
                // Progress shows as a whole percent; for example, 0.456 becomes 45%.
                LoadingText.text = "" + (int)(loading_obj.progress * 100f) + "%";
            } else {
                // Dropping the handle stops the progress updates once loading ends.
                loading_obj = null;
            }
        }
	}

	#endregion
	#region Public methods 
	public void LoadLevelAsyn(string name) {
		loading_obj = Application.LoadLevelAsync(name);
		// The loading overlay appears right after the load begins.
		LoadingObjects.active = true;
	}


	public void LoadShopScene() {
		LoadLevelAsyn("Store");
	}

	public void onBackPresed() {
		if(PlayerPrefs.GetInt("From_Menu",0) == 1)
		{
			PlayerPrefs.SetInt("From_Menu",0);
			LoadMenuScene();
		}
		else
		if(PlayerPrefs.GetInt("From_Menu",0) == 0)
		{
			LoadShopScene();
		}	
	}
	
	public void LoadLevelSelectionScene() {
		LoadLevelAsyn("LevelSelection");
	}

	public void LoadMenuScene() {
		LoadLevelAsyn("Menu");
	}
	


	#endregion
}
