/*
 * Runs the mode selection screen. It shows an ad banner and sends Escape to the store. It loads
 * the tutorial, endless mode, level selection, menu or store through LoadLevelAsyn, while Update
 * writes the load percentage. Level selection stays closed until a tutorial key exists in
 * PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ModeSelectionManager : MonoBehaviour
{

    AsyncOperation loading_obj;
    public Text LoadingText;
    public GameObject LoadingObjects;
    bool is_loading;
    public GameObject TempLoadingBackground;
    public GameObject TempLoadingText;
    public Animation endless;
    public GameObject alert_dialogue;

    void Awake()
    {
        // The endless animation plays on every visit until the tutorial key is stored.
        if (!PlayerPrefs.HasKey("tutorial"))
        {
            endless.Play();
        }
    }

    void OnDisable()
    {
        PlayerPrefs.SetInt("gameToMenu_admob", 0);
    }

    // Use this for initialization
    void Start()
    {

        if (PlayerPrefs.GetInt("CAN_SHOW_ADS", 0) == 0)
        {
            AdsManager.Instance.ShowBannerAtTop();
        }
    }

    void disable_LoadingObjects()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape)){
			LoadStore();
		}

        if (loading_obj != null)
        {
            if (!loading_obj.isDone)
            {
                // The percentage is truncated, so a progress of 0.9 gives 90%. The reference is
                // cleared once the load is done.
                LoadingText.text = string.Empty + (int)(loading_obj.progress * 100) + "%";
            }
            else
            {
                loading_obj = null;
            }
        }

    }

    #region Functions


    public void LoadLevelAsyn(string name)
    {
        // One load at a time: a second button or back press while loading is ignored.
        if (is_loading)
            return;
        is_loading = true;
        loading_obj = Application.LoadLevelAsync(name);
        LoadingObjects.active = true;
    }

    void OnGUIs()
    {



    }

    /////////////////////////////Level Functions

    public void LoadTutorialLevel()
    {
        LoadLevelAsyn("Level_Tutorial");
    }

    public void LoadEndlessMode()
    {

        // Shares FIRST_TIME_2 with LevelSelectionManagerNew.LoadLevel1. Only the first run shows
        // the temporary background, and both branches load EndlessMode.
        if (PlayerPrefs.GetInt("FIRST_TIME_2", 0) == 0)
        {
            PlayerPrefs.SetInt("FIRST_TIME_2", 1);
            TempLoadingBackground.SetActive(true);
            LoadLevelAsyn("EndlessMode");
        }
        else
        {
            LoadLevelAsyn("EndlessMode");
        }
    }

    //Menu Functions

    public void LoadMenu()
    {
        LoadLevelAsyn("Menu");
    }
    public void LoadStore()
    {
        LoadLevelAsyn("Store");
    }

    public void disable_alert()
    {
        alert_dialogue.SetActive(false);
    }
    public void LoadLevelSelection()
    {
		// Without the tutorial key, an alert shows for 2 seconds instead of loading.
		if (!PlayerPrefs.HasKey("tutorial")) {
            alert_dialogue.SetActive(true);
            Invoke("disable_alert", 2.0f);

		}else{
        LoadLevelAsyn("LevelSelection");
		}
    }

#endregion /// Functions
}
