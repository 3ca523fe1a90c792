/*
 * Drives the mission selection screen. The arrow buttons step MissionAtDisplay through missions 1
 * to 6, Update slides the mission strip toward that mission's offset, and the next and play
 * buttons show objectives or load the chosen level. Awake picks the starting mission from
 * Game_Manager_CS.NextLevel_name before Start clears it. Scene loads go through LoadLevelAsyn,
 * which starts an asynchronous load, reveals the loading objects and may show an interstitial ad
 * 0.2 seconds later, while Update writes the load percentage until the operation finishes.
 * OnScroll rescales the scroll view's first five children as it moves.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class LevelSelectionManagerNew : MonoBehaviour
{

    public ScrollRect ScrollView;
    AsyncOperation loading_obj;
    public Text LoadingText;
    public GameObject LoadingObjects;  
    public float MaxObjectSize = 2;
    public float MinObjectSize = 1;
    public ScrollManager SM;
    int fireTouchState;
    /// <summary>
    /// Touch region set in Start: the full screen width, from 10% to 90% of the screen height.
    /// </summary>
    Rect RectFire;
    public Texture TempTex;
    public GameObject TempLoadingBackground;
    public GameObject TempLoadingText;
    public GameObject MissionObjects;
    public float MissionObjectsXpos;
    public AudioClip ButtonClickSound;
    public GameObject NextButton;

    /// <summary>
    /// Current mission, 1 to 6. It chooses the strip offset in Update, the objectives shown on next
    /// and the level loaded on play.
    /// </summary>
    public int MissionAtDisplay = 1;
    public GameObject Mission1ObjectiveImages;
    public GameObject Mission2ObjectiveImages;

    public GameObject Mission3ObjectiveImages;
    public GameObject Mission4ObjectiveImages;
    public GameObject Mission5ObjectiveImages;
    public GameObject Mission6ObjectiveImages;
    public bool ShowingObjectives = false;

    private bool is_start_loading = false;
    void Awake()
    {
        Time.timeScale = 1.0f;

        // Any other name, including an empty one, leaves mission 1. Awake runs before Start, which
        // empties NextLevel_name, so the name must be read here.
        if (Game_Manager_CS.NextLevel_name == "Level2")
        {
            MissionAtDisplay = 2;
        }
        else if (Game_Manager_CS.NextLevel_name == "Level3")
        {
            MissionAtDisplay = 3;
        }
        else if (Game_Manager_CS.NextLevel_name == "Level4")
        {
            MissionAtDisplay = 4;
        }
    }

    void OnDisable()
    {
        PlayerPrefs.SetInt("gameToMenu_admob", 0);
    }

    void disable_loadingObject()
    {
        LoadingObjects.SetActive(false);
    }

    /// <summary>
    /// Clearing ShowingObjectives makes Escape go back to mode selection again instead of closing
    /// objectives.
    /// </summary>
    public void disableAllObjectiveImages()
    {
        Mission1ObjectiveImages.SetActive(false);
        Mission2ObjectiveImages.SetActive(false);
        Mission3ObjectiveImages.SetActive(false);
        Mission4ObjectiveImages.SetActive(false);
        Mission5ObjectiveImages.SetActive(false);
        Mission6ObjectiveImages.SetActive(false);
        ShowingObjectives = false;
    }

    public void onNextButtonClicked()
    {
        // Hiding every set first keeps only the chosen one visible. ShowingObjectives is set after
        // the switch even when MissionAtDisplay matches no case.
        switch (MissionAtDisplay)
        {
            case 1:
                disableAllObjectiveImages();
                Mission1ObjectiveImages.SetActive(true);
                break;
            case 2:
                disableAllObjectiveImages();
                Mission2ObjectiveImages.SetActive(true);
                break;
            case 3:
                disableAllObjectiveImages();
                Mission3ObjectiveImages.SetActive(true);
                break;
            case 4:
                disableAllObjectiveImages();
                Mission4ObjectiveImages.SetActive(true);
                break;
            case 5:
                disableAllObjectiveImages();
                Mission5ObjectiveImages.SetActive(true);
                break;
            case 6:
                disableAllObjectiveImages();
                Mission6ObjectiveImages.SetActive(true);
                break;
        }
        ShowingObjectives = true;
    }
    public void onPlayButtonClicked()
    {
        switch (MissionAtDisplay)
        {
            case 1:
                LoadLevel1();
                break;
            case 2:
                LoadLevel2();
                break;
            case 3:
                LoadLevel3();
                break;
            case 4:
                LoadLevel4();
                break;
            case 5:
                LoadLevel5();
                break;
            case 6:
                LoadLevel6();
                break;
        }
    }
    public void onRightNavigation()
    {
        // For missions 2 and 3 the next button is shown only when the stored lock value is exactly
        // 1. A missing key reads as 0 and hides it, and any other value leaves the button as it
        // was. Missions 4 to 6 always hide it, and mission 6 has no right step.
        switch (MissionAtDisplay)
        {
            case 1:
                MissionAtDisplay = 2;
                if (PlayerPrefs.GetInt("IS_LEVEL2_LOCKED", 0) == 0)
                {
                    NextButton.SetActive(false);
                }
                else if (PlayerPrefs.GetInt("IS_LEVEL2_LOCKED", 0) == 1)
                {
                    NextButton.SetActive(true);
                }
                break;
            case 2:
                MissionAtDisplay = 3;
                if (PlayerPrefs.GetInt("IS_LEVEL3_LOCKED", 0) == 0)
                {
                    NextButton.SetActive(false);
                }
                else if (PlayerPrefs.GetInt("IS_LEVEL3_LOCKED", 0) == 1)
                {
                    NextButton.SetActive(true);
                }
                break;
            case 3:
                MissionAtDisplay = 4;
                NextButton.SetActive(false);
                break;
            case 4:
                MissionAtDisplay = 5;
                NextButton.SetActive(false);
                break;
            case 5:
                MissionAtDisplay = 6;
                    NextButton.SetActive(false);
                break;
        }
    }

    public void onLeftNavigation()
    {
        // Mirrors onRightNavigation. Stepping back to mission 1 always shows the next button, and
        // mission 1 has no left step.
        switch (MissionAtDisplay)
        {
            case 2:
                MissionAtDisplay = 1;
                NextButton.SetActive(true);
                break;
            case 3:
                MissionAtDisplay = 2;
                if (PlayerPrefs.GetInt("IS_LEVEL2_LOCKED", 0) == 0)
                {
                    NextButton.SetActive(false);
                }
                else if (PlayerPrefs.GetInt("IS_LEVEL2_LOCKED", 0) == 1)
                {
                    NextButton.SetActive(true);
                }
                break;
            case 4:
                MissionAtDisplay = 3;
                if (PlayerPrefs.GetInt("IS_LEVEL3_LOCKED", 0) == 0)
                {
                    NextButton.SetActive(false);
                }
                else if (PlayerPrefs.GetInt("IS_LEVEL3_LOCKED", 0) == 1)
                {
                    NextButton.SetActive(true);
                }
                break;
            case 5:
                MissionAtDisplay = 4;
                NextButton.SetActive(false);
                break;
            case 6:
                MissionAtDisplay = 5;
                NextButton.SetActive(false);
                break;
        }
    }

    public void PlayButtonClickSound()
    {
        // SOUND defaults to 0, so the click stays silent until that preference is 1. The clip
        // plays at the main camera's position at volume 0.6.
        if (PlayerPrefs.GetInt("SOUND", 0) == 1)
        {
            AudioSource.PlayClipAtPoint(ButtonClickSound, Camera.main.transform.position, 0.6f);
        }
    }

	// Use this for initialization
	void Start()
	{
        Game_Manager_CS.NextLevel_name = string.Empty;

        // A missing CAN_SHOW_ADS key reads as 0, so the banner shows by default.
        if (PlayerPrefs.GetInt("CAN_SHOW_ADS", 0) == 0)
        {
            AdsManager.Instance.ShowBannerAtTop();
        }
        // A starting velocity of 2600 units per second gives the list an opening fling.
        ScrollView.velocity = new Vector2(2600.0f, 0);
        RectFire = new Rect(0, Screen.height * 0.1f, Screen.width * 1f, Screen.height * 0.8f);
	}

    // Update is called once per frame
    void Update()
    {
        // Eases the strip toward its target by deltaTime * 5 of the remaining gap each frame,
        // about 8% at 60 frames per second. The target is read before the switch below updates it,
        // so a new mission takes effect one frame later.
        MissionObjects.GetComponent<RectTransform>().anchoredPosition = Vector3.Lerp(MissionObjects.GetComponent<RectTransform>().anchoredPosition, new Vector3(0 + MissionObjectsXpos, -159, 0), Time.deltaTime * 5.0f);

        switch (MissionAtDisplay)
        {
            case 1:
                // Offsets step by 1050 per mission for missions 1 to 5. Mission 6 uses -5350.
                MissionObjectsXpos = 0;
                break;
            case 2:
                MissionObjectsXpos = -1050;
                break;
            case 3:
                MissionObjectsXpos = -2100;
                break;
            case 4:
                MissionObjectsXpos = -3150;
                break;
            case 5:
                MissionObjectsXpos = -4200;
                break;
            case 6:
                MissionObjectsXpos = -5350;
                break;
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Escape closes open objectives first and only otherwise leaves for mode selection.
            if (ShowingObjectives)
            {
                disableAllObjectiveImages();
            }
            else
            {
                LoadModeSelectionScene();
            }
        }

		if (loading_obj != null) {
			if (!loading_obj.isDone) {
                // A progress of 0.45 becomes 45%. Once the operation is done the reference is
                // dropped, so the text stops updating.
                LoadingText.text = string.Empty + (int)(loading_obj.progress * 100) + "%";
			}
			else {
                loading_obj = null;
			}
		}

        // Each touch inside RectFire sets fireTouchState: 1 while it is down or moving, and 2 when
        // it ends or is cancelled. The last touch examined in a frame wins.
        int i = 0;
        //Loop over every touch found
        while (i < Input.touchCount)
        {
            if ((Input.touchCount > 0 && Input.GetTouch(i).phase == TouchPhase.Began) || (Input.touchCount > 0 && Input.GetTouch(i).phase == TouchPhase.Moved) || (Input.touchCount > 0 && Input.GetTouch(i).phase == TouchPhase.Stationary))
            {
                if (RectFire.Contains(Input.GetTouch(i).position))
                {
                    fireTouchState = 1;
                }
            }

            else if ((Input.touchCount > 0 && Input.GetTouch(i).phase == TouchPhase.Canceled) || Input.touchCount > 0 && Input.GetTouch(i).phase == TouchPhase.Ended)
            {
                if (RectFire.Contains(Input.GetTouch(i).position))
                {
                    fireTouchState = 2;
                }
            }
            else
            {
                fireTouchState = 3;
            }

            i++;

        }
    }

    public void OnScroll()
    {
        // A horizontalNormalizedPosition of 0 to 1 maps to 0 to 1000. Each band either shrinks one
        // child from MaxObjectSize or grows the next child from MinObjectSize. With the defaults 2
        // and 1, Value 50 sets child 0 to 1.5, and Value 175 sets child 1 to 1.5. The divisors
        // give a change of exactly 1 across each band, so sizes meet MinObjectSize and
        // MaxObjectSize at band edges only when those differ by 1. The content needs at least five
        // children.
        int Value = (int)(ScrollView.horizontalNormalizedPosition * 1000);
        if (Value <= 100)
        {
            // Overscroll past the left edge gives a negative value and changes nothing. Values
            // above 1000 match no band.
            if (Value < 0)
            {
                return;
            }

            ScrollView.content.GetChild(0).localScale = new Vector3
                (MaxObjectSize - ((float)Value) / 100, MaxObjectSize - ((float)Value) / 100, 0);
        }
        else if (Value > 100 && Value <= 250)
        {
            ScrollView.content.GetChild(1).localScale = new Vector3
                (MinObjectSize + ((float)Value - 100) / 150, MinObjectSize + ((float)Value - 100) / 150, 0);
        }

        else if (Value > 250 && Value <= 350)
        {
            ScrollView.content.GetChild(1).localScale = new Vector3
                (MaxObjectSize - ((float)Value - 250) / 100, MaxObjectSize - ((float)Value - 250) / 100, 0);
        }
        else if (Value > 350 && Value <= 500)
        {
            ScrollView.content.GetChild(2).localScale = new Vector3
                (MinObjectSize + ((float)Value - 350) / 150, MinObjectSize + ((float)Value - 350) / 150, 0);
        }

        else if (Value > 500 && Value <= 600)
        {
            ScrollView.content.GetChild(2).localScale = new Vector3
                (MaxObjectSize - ((float)Value - 500) / 100, MaxObjectSize - ((float)Value - 500) / 100, 0);
        }
        else if (Value > 600 && Value <= 750)
        {
            ScrollView.content.GetChild(3).localScale = new Vector3
                (MinObjectSize + ((float)Value - 600) / 150, MinObjectSize + ((float)Value - 600) / 150, 0);
        }

        else if (Value > 750 && Value <= 850)
        {
            ScrollView.content.GetChild(3).localScale = new Vector3
                (MaxObjectSize - ((float)Value - 750) / 100, MaxObjectSize - ((float)Value - 750) / 100, 0);
        }
        else if (Value > 850 && Value <= 1000)
        {
            ScrollView.content.GetChild(4).localScale = new Vector3
                (MinObjectSize + ((float)Value - 850) / 150, MinObjectSize + ((float)Value - 850) / 150, 0);
        }

    }

    public  void LoadLevelAsyn(string name)
    {
        is_start_loading = true;

        // While loading_obj is set, Update writes its percentage into LoadingText.
        loading_obj = Application.LoadLevelAsync(name);
        LoadingObjects.active = true;

        // show_interst runs 0.2 seconds after the load starts.
        Invoke("show_interst", 0.2f);

    }

    void show_interst()
    {
        // Needs both the static isNextLevel flag and ads enabled. Clearing the flag limits this to
        // one interstitial each time the flag is set.
        if (Game_Manager_CS.isNextLevel && PlayerPrefs.GetInt("CAN_SHOW_ADS",0) == 0)
        {
            Game_Manager_CS.isNextLevel = false;
            AdsManager.Instance.ShowInterstitial();
        }

    }

    void OnGUIs()
    {

        GUI.Label(new Rect(Screen.width * 0.25f, Screen.height * 0.4f, 200, 40), "Temp :" + fireTouchState); 

    }

    #region Functions 
    /////////////////////////////Level Functions/////////////////////////////////////
    public void LoadTutorialLevel()
    {
        LoadLevelAsyn("Level_Tutorial");
    }

    public void LoadLevel1()
    {
        // FIRST_TIME_2 is shared with ModeSelectionManager.LoadEndlessMode, so whichever of the
        // two runs first marks it, and the other no longer shows its first-time loading visuals.
        // Both branches load Level1.
        if (PlayerPrefs.GetInt("FIRST_TIME_2", 0) == 0)
        {
            PlayerPrefs.SetInt("FIRST_TIME_2", 1);
            TempLoadingBackground.SetActive(true);
            TempLoadingText.SetActive(true);
            LoadLevelAsyn("Level1");
        }
        else
        {
            LoadLevelAsyn("Level1");
        }
    }

    public void LoadLevel2()
    {
        LoadLevelAsyn("Level2");
    }

    public void LoadLevel3()
    {
        LoadLevelAsyn("Level3");
    }

    public void LoadLevel4()
    {
    }

    public void LoadLevel5()
    {
    }

    public void LoadLevel6()
    {
    }
    ///////////////////Menu Functions //////////////
    public void LoadMenu()
    {
        LoadLevelAsyn("Menu");
    }
    public void LoadStore()
    {
        LoadLevelAsyn("Store");
    }
    public void LoadModeSelectionScene()
    {
        LoadLevelAsyn("ModeSelection");
    }

    #endregion /// Functions
}
