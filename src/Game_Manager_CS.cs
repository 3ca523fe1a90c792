/*
 * Runs one race scene: the swipe tutorial, which screen is showing, Time.timeScale, opponent horse
 * audio, ads and asynchronous scene loading. Awake picks a traffic pattern and reads the
 * "tutorial" pref to decide whether to start the tutorial, and Start publishes the static
 * instance, resets per-race prefs and schedules dust and the play screen. The tutorial steps chain
 * through Invoke: the left/right prompt, then swipe up, then the push animation; each pauses
 * hoMove until a public disable or stop method resumes it. Each Show method sets one screen flag
 * and its object, stores IS_PAUSED and sets the time scale. LoadLevelAsyn starts a load whose
 * progress Update writes to LoadingText.
 */
using UnityEngine;
using UnityEngine.UI;


public class Game_Manager_CS : MonoBehaviour
{
    /// <summary>
    /// Filled only by ShowLevelCompleteObjects for Level1 to Level4 and cleared in Start, so it is
    /// empty at race start and after completing any other scene.
    /// </summary>
    public static string NextLevel_name = string.Empty;
    /// <summary>
    /// Assigned in Start rather than Awake, so until this object's Start runs it holds null or
    /// whatever an earlier scene left.
    /// </summary>
    public static Game_Manager_CS instance;

    public GameObject PlayScreenObjects;
    public GameObject PauseScreenObjects;
    public GameObject LevelCompleteObjects;
    public GameObject LevelFailedObjects;
    public GameObject ReviveObjects;
    public GameObject swipUp;
    public GameObject swipLeftRight;
    public Animation pushAnim;
    public hoMove hoMove_Obj;
    public GameObject push_hand;
    public GameObject tutorial_complete;

    /// <summary>
    /// Each Show method sets one of these true and the rest false; Update's Escape handling reads
    /// Play_Screen, Pause_Screen and In_App_Screen.
    /// </summary>
    public bool Play_Screen;
    public bool Pause_Screen;
    public bool Level_Complete_Screen;
    public bool Level_Failed_Screen;
    public bool Revive_Screen;
    public bool In_App_Screen;

    /// <summary>
    /// Set by LoadLevelAsyn, polled by Update for the progress text and set back to null once the
    /// load reports done.
    /// </summary>
    AsyncOperation loading_obj;
    public Text LoadingText;
    public GameObject LoadingObjects;

    public bool HasOpponents;
    public AudioSource[] opponent_horses;

    public static bool isNextLevel = false;
    /// <summary>
    /// While true, ShowPauseScreenObjects returns at once; cleared by is_tutorial_ 0.2 seconds
    /// after stop_pushAnim.
    /// </summary>
    public static bool isTutorial;

    public GameObject dust_particles;
    public GameObject[] dust_Enemy;

    /// <summary>
    /// Stored tutorial values: no key means a first run, 1 to 3 means a step was reached but
    /// stop_pushAnim never stored 4, and 4 means finished. A stored 5 matches no branch and leaves
    /// isTutorial with its current static value.
    /// </summary>
    void Awake()
    {
        // The traffic reads its lane and shift tables by one pattern, 1 to 10, picked per race.
        PlayerPrefs.SetInt("CARS_PATTERN", Random.Range(1, 11));
        // First run: store 5 and show the left/right prompt after 6.5 seconds; the step methods
        // overwrite the value as they run.
        if (PlayerPrefs.HasKey("tutorial") == false)
        {
            isTutorial = true;
            Invoke("enable_swipLeftRight", 6.5f);
            PlayerPrefs.SetInt("tutorial", 5);
            PlayerPrefs.Save();
        }
        // Replays the tutorial from the left/right prompt; 4 is stored now but
        // enable_swipLeftRight stores 1 again when it fires.
        if (PlayerPrefs.GetInt("tutorial") == 1 || PlayerPrefs.GetInt("tutorial") == 2 || PlayerPrefs.GetInt("tutorial") == 3)
        {
            isTutorial = true;
            PlayerPrefs.SetInt("tutorial", 4);
            PlayerPrefs.Save();
            Invoke("enable_swipLeftRight", 7.1f);
        }
        else if (PlayerPrefs.GetInt("tutorial") == 4)
        {
            isTutorial = false;
        }
        // PositionCalculator is disabled only when there are no opponents and the scene is not
        // EndlessMode.
        if (HasOpponents)
        {
        }
        else if (Application.loadedLevelName != "EndlessMode")
        {
            GetComponent<PositionCalculator>().enabled = false;
        }
    }

    /// <summary>
    /// Second step: stores 2, hides dust and pauses hoMove until disable_swipUp is called.
    /// </summary>
    void enable_swipUp()
    {
        PlayerPrefs.SetInt("tutorial", 2);
        swipUp.SetActive(true);
        if (dust_particles)
            dust_particles.SetActive(false);
        if (hoMove_Obj)
            hoMove_Obj.Pause();
    }
    /// <summary>
    /// Resumes the horse and schedules the push step 2 seconds later.
    /// </summary>
    public void disable_swipUp()
    {
        swipUp.SetActive(false);
        Invoke("play_pushAnim", 2f);

        if (dust_particles)
            dust_particles.SetActive(true);
        if (hoMove_Obj)
            hoMove_Obj.Resume();
    }

    /// <summary>
    /// First step: stores and saves 1, hides dust and pauses hoMove until disable_swipLeftRight is
    /// called.
    /// </summary>
    void enable_swipLeftRight()
    {
        PlayerPrefs.SetInt("tutorial", 1);
        PlayerPrefs.Save();
        swipLeftRight.SetActive(true);
        if (dust_particles)
            dust_particles.SetActive(false);
        if (hoMove_Obj)
            hoMove_Obj.Pause();
    }
    /// <summary>
    /// Resumes the horse and schedules the swipe-up step 4 seconds later.
    /// </summary>
    public void disable_swipLeftRight()
    {
        swipLeftRight.SetActive(false);
        Invoke("enable_swipUp", 4f);

        if (dust_particles)
            dust_particles.SetActive(true);
        if (hoMove_Obj)
            hoMove_Obj.Resume();
    }
    /// <summary>
    /// Third step: stores 3, plays the push animation and pauses hoMove until stop_pushAnim is
    /// called.
    /// </summary>
    void play_pushAnim()
    {
        PlayerPrefs.SetInt("tutorial", 3);
        PlayerPrefs.Save();

        if (dust_particles)
            dust_particles.SetActive(false);

        pushAnim.Play();
        if (hoMove_Obj)
            hoMove_Obj.Pause();
        if (push_hand)
            push_hand.SetActive(true);

    }
    /// <summary>
    /// Last step: stores 4 so later runs skip the tutorial. Stopped at t=0, pausing stays blocked
    /// until 0.2 s, the completion object shows at 2 s and hides at 4.51 s.
    /// </summary>
    public void stop_pushAnim()
    {
        PlayerPrefs.SetInt("tutorial", 4);
        PlayerPrefs.Save();
        if (dust_particles)
            dust_particles.SetActive(true);

        pushAnim.Stop();
        if (hoMove_Obj)
            hoMove_Obj.Resume();
        Invoke("is_tutorial_", 0.2f);
        if (push_hand)
            push_hand.SetActive(false);
        Invoke("enable_tutorial_com", 2f);
    }
    void is_tutorial_()
    {
        isTutorial = false;
    }
    void enable_tutorial_com()
    {
        if (tutorial_complete)
            tutorial_complete.SetActive(true);
        Invoke("disable_tutorial_com", 2.51f);
    }
    void disable_tutorial_com()
    {

        if (tutorial_complete)
            tutorial_complete.SetActive(false);

    }


    /// <summary>
    /// Escape is ignored until ShowPlayScreenObjects first runs, which Start schedules 5 seconds
    /// in.
    /// </summary>
    bool isGameStarted = false;

    /// <summary>
    /// Time.timeScale is global and outlives scene loads, so it is reset here after a previous
    /// scene froze it on a pause, complete or revive screen.
    /// </summary>
    void Start()
    {
        instance = this;

        Time.timeScale = 1f;
        isNextLevel = false;
        NextLevel_name = string.Empty;
        // Dust appears at 4 seconds and the play screen at 5 seconds; the play screen stays hidden
        // until then.
        Invoke("enable_dustParticles", 4f);
        PlayScreenObjects.SetActive(false);

        Invoke("ShowPlayScreenObjects", 5f);
        PlayerPrefs.SetInt("CURRENT_CASH", 0);
        PlayerPrefs.SetInt("HurdlesCrossed", 0);
        mute_oppo_audios(false);
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }
    /// <summary>
    /// Logs an error for the player dust and for each missing enemy dust entry instead of throwing.
    /// </summary>
    void enable_dustParticles()
    {

        if (dust_particles)
            dust_particles.SetActive(true);
        else
            Debug.LogError("dust particle not found");

        for (int i = 0; i < dust_Enemy.Length; i++)
        {
            if (dust_Enemy[i])
                dust_Enemy[i].SetActive(true);
            else
                Debug.LogError("enemy dust particle missing");
        }

    }
    /// <summary>
    /// true pauses and false plays every opponent source; null entries are skipped.
    /// </summary>
    void mute_oppo_audios(bool status)
    {
        if (opponent_horses.Length == 0)
            return;

        for (int i = 0; i < opponent_horses.Length; i++)
        {
            if (status == true && opponent_horses[i])
            {
                opponent_horses[i].Pause();
            }
            else if (status == false && opponent_horses[i])
            {
                opponent_horses[i].Play();
            }
        }
    }
    /// <summary>
    /// Escape pauses from the play screen and returns to play from the pause or in-app screen;
    /// other screens ignore it.
    /// </summary>
    void Update()
    {

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (isGameStarted)
            {
                if (Play_Screen)
                {
                    ShowPauseScreenObjects();
                }
                else if (Pause_Screen)
                {
                    ShowPlayScreenObjects();
                }
                else if (In_App_Screen)
                {
                    ShowPlayScreenObjects();
                }

            }
        }

        // Progress is truncated to a whole percent, for example 0.456 becomes "45%".
        if (loading_obj != null)
        {
            if (loading_obj.isDone == false)
            {
                LoadingText.text = string.Empty + (int)(loading_obj.progress * 100f) + "%";
            }
            else
            {
                loading_obj = null;
            }

        }
    }

    /// <summary>
    /// MOTION_BLUR is checked first, so when both it and SLOW_EFFECT are 1 time runs at full speed;
    /// only SLOW_EFFECT alone leaves it at 0.5.
    /// </summary>
    public void ShowPlayScreenObjects()
    {
        isGameStarted = true;
        if (PlayerPrefs.GetInt("MOTION_BLUR", 0) == 1)
        {
            Time.timeScale = 1f;
            Invoke("time1", 0.1f);
        }
        else if (PlayerPrefs.GetInt("SLOW_EFFECT", 0) == 1)
        {
            Time.timeScale = 0.5f;
        }
        else
        {
            Time.timeScale = 1f;
            Invoke("time1", 0.1f);
        }
        PlayerPrefs.SetInt("IS_PAUSED", 0);
        Play_Screen = true;
        Pause_Screen = false;
        Level_Complete_Screen = false;
        Level_Failed_Screen = false;
        Revive_Screen = false;
        In_App_Screen = false;
        // Only PlayScreenObjects is null-checked; the other screen objects must be assigned.
        if (PlayScreenObjects)
            PlayScreenObjects.SetActive(true);
        PauseScreenObjects.SetActive(false);
        LevelCompleteObjects.SetActive(false);
        LevelFailedObjects.SetActive(false);
        ReviveObjects.SetActive(false);
        mute_oppo_audios(false);
        // Hides the banner on returning to play.
        hide_adbanner();
        hide_adIntestitial();
        hide_mediation();
    }

    /// <summary>
    /// A CAN_SHOW_ADS of 0, or no key, allows ads; any other value skips them.
    /// </summary>
    void show_adbanner()
    {
        if (PlayerPrefs.GetInt("CAN_SHOW_ADS", 0) == 0)
        {
            AdsManager.Instance.ShowBannerAtTop();
        }
    }
    void hide_adbanner()
    {
        AdsManager.Instance.HideBanner();
    }
    void show_adIntestitial()
    {
        if (PlayerPrefs.GetInt("CAN_SHOW_ADS", 0) == 0)
        {
            AdsManager.Instance.ShowInterstitial();
        }
    }
    void hide_adIntestitial()
    {
    }

    void show_mediation()
    {
        if (PlayerPrefs.GetInt("CAN_SHOW_ADS", 0) == 0)
        {
            AdsManager.Instance.showHezap_elseAplovin();
        }
    }
    void hide_mediation()
    {
    }

    void show_adunity()
    {
        if (PlayerPrefs.GetInt("CAN_SHOW_ADS", 0) == 0)
        {
            AdsManager.Instance.ShowUnityAddAndHeyzapp();
        }
    }
    void show_adunity_applovin()
    {
        if (PlayerPrefs.GetInt("CAN_SHOW_ADS", 0) == 0)
        {
            AdsManager.Instance.ShowUnityApplovin();
        }
    }

    /// <summary>
    /// Has no effect during the tutorial. Time stops through time0 after 0.1 seconds, and because
    /// Invoke counts scaled time, nothing invoked later fires until the scale is raised again.
    /// </summary>
    public void ShowPauseScreenObjects()
    {
        if (isTutorial)
            return;
        mute_oppo_audios(true);
        PlayerPrefs.SetInt("IS_PAUSED", 1);
        Play_Screen = false;
        Pause_Screen = true;
        Level_Complete_Screen = false;
        Level_Failed_Screen = false;
        Revive_Screen = false;
        In_App_Screen = false;
        PlayScreenObjects.SetActive(false);
        PauseScreenObjects.SetActive(true);
        LevelCompleteObjects.SetActive(false);
        LevelFailedObjects.SetActive(false);
        ReviveObjects.SetActive(false);
        Invoke("time0", 0.1f);

        show_adbanner();
        show_adIntestitial();

    }
    void time0()
    {
        Time.timeScale = 0f;
    }
    void time1()
    {
        Time.timeScale = 1f;
    }
    /// <summary>
    /// Time runs 3 more seconds before freezing. The next level's name and its IS_LEVELn_LOCKED
    /// value of 1 are stored only for Level1 to Level4.
    /// </summary>
    public void ShowLevelCompleteObjects()
    {
        Time.timeScale = 1f;
        Invoke("time0", 3f);
        mute_oppo_audios(true);
        PlayerPrefs.SetInt("IS_PAUSED", 1);
        Play_Screen = false;
        Pause_Screen = false;
        Level_Complete_Screen = true;
        Level_Failed_Screen = false;
        Revive_Screen = false;
        In_App_Screen = false;
        PlayScreenObjects.SetActive(false);
        PauseScreenObjects.SetActive(false);
        LevelCompleteObjects.SetActive(true);
        LevelFailedObjects.SetActive(false);
        ReviveObjects.SetActive(false);
        isNextLevel = true;


        if (Application.loadedLevelName == "Level1")
        {
            NextLevel_name = "Level2";
            PlayerPrefs.SetInt("IS_LEVEL2_LOCKED", 1);
        }
        else if (Application.loadedLevelName == "Level2")
        {
            NextLevel_name = "Level3";
            PlayerPrefs.SetInt("IS_LEVEL3_LOCKED", 1);
        }
        else if (Application.loadedLevelName == "Level3")
        {
            NextLevel_name = "Level4";
            PlayerPrefs.SetInt("IS_LEVEL4_LOCKED", 1);
        }
        else if (Application.loadedLevelName == "Level4")
        {
            NextLevel_name = "Level5";
            PlayerPrefs.SetInt("IS_LEVEL5_LOCKED", 1);
        }
        // Stores 1 if the key is absent or 0; LoadLevel2 to LoadLevel5 set it back to 0.
        if (!PlayerPrefs.HasKey("gameToMenu_admob") || PlayerPrefs.GetInt("gameToMenu_admob") == 0)
        {
            PlayerPrefs.SetInt("gameToMenu_admob", 1);
        }

        show_adbanner();
        show_adIntestitial();
    }
    void opp0_audio()
    {
        mute_oppo_audios(true);
    }
    /// <summary>
    /// Time runs 5 seconds before freezing, and opponent sounds are paused at 4.8 seconds.
    /// </summary>
    public void ShowLevelFailedObjects()
    {
        Time.timeScale = 1f;
        Invoke("time0", 5f);
        Invoke("opp0_audio", 4.8f);
        PlayerPrefs.SetInt("IS_PAUSED", 1);
        Play_Screen = false;
        Pause_Screen = false;
        Level_Complete_Screen = false;
        Level_Failed_Screen = true;
        Revive_Screen = false;
        In_App_Screen = false;
        PlayScreenObjects.SetActive(false);
        PauseScreenObjects.SetActive(false);
        LevelCompleteObjects.SetActive(false);
        LevelFailedObjects.SetActive(true);
        ReviveObjects.SetActive(false);

        show_adbanner();
        show_adIntestitial();

    }

    /// <summary>
    /// Unlike the complete and failed screens, this freezes time immediately.
    /// </summary>
    public void ShowReviveObjects()
    {
        mute_oppo_audios(true);
        PlayerPrefs.SetInt("IS_PAUSED", 1);
        Play_Screen = false;
        Pause_Screen = false;
        Level_Complete_Screen = false;
        Level_Failed_Screen = false;
        Revive_Screen = true;
        In_App_Screen = false;
        PlayScreenObjects.SetActive(false);
        PauseScreenObjects.SetActive(false);
        LevelCompleteObjects.SetActive(false);
        LevelFailedObjects.SetActive(false);
        ReviveObjects.SetActive(true);
        Time.timeScale = 0f;

    }

    /// <summary>
    /// Opens only when the startup animation, motion blur, slow effect and pause prefs are all 0;
    /// absent keys count as 0.
    /// </summary>
    public void OpenInAppInGamePlay()
    {

        if (PlayerPrefs.GetInt("Playing_Start_Up_Animation", 0) == 0 && PlayerPrefs.GetInt("MOTION_BLUR", 0) == 0 && PlayerPrefs.GetInt("SLOW_EFFECT", 0) == 0 && PlayerPrefs.GetInt("IS_PAUSED", 0) == 0)
        {
            ShowInAppObjects();
        }

    }
    /// <summary>
    /// Freezes time at once; Escape returns to play through ShowPlayScreenObjects. The banner is
    /// hidden only when ads are allowed.
    /// </summary>
    public void ShowInAppObjects()
    {

        Time.timeScale = 0f;

        PlayerPrefs.SetInt("IS_PAUSED", 1);
        Play_Screen = false;
        Pause_Screen = false;
        Level_Complete_Screen = false;
        Level_Failed_Screen = false;
        Revive_Screen = false;
        In_App_Screen = true;
        PlayScreenObjects.SetActive(false);
        PauseScreenObjects.SetActive(false);
        LevelCompleteObjects.SetActive(false);
        LevelFailedObjects.SetActive(false);
        ReviveObjects.SetActive(false);

        if (PlayerPrefs.GetInt("CAN_SHOW_ADS", 0) == 0)
        {
            AdsManager.Instance.HideBanner();
        }


    }


    /// <summary>
    /// The scene switches by itself when loading finishes; until then LoadingObjects stays visible
    /// and Update writes the percentage.
    /// </summary>
    public void LoadLevelAsyn(string name)
    {
        loading_obj = Application.LoadLevelAsync(name);
        LoadingObjects.active = true;

    }

    public void LoadLevelSelectionScene(bool isAd)
    {
        LoadLevelAsyn("LevelSelection");
    }

    public void LoadModeScene(bool isAd)
    {
        LoadLevelAsyn("ModeSelection");
    }

    public void LoadMenuScene()
    {
        LoadLevelAsyn("Menu");
    }
    /// <summary>
    /// Reloads the current scene by name, so Awake and Start run again and reset the race prefs.
    /// </summary>
    public void restart_level()
    {
        LoadLevelAsyn(Application.loadedLevelName);
    }

    public void LoadHorseLevel1()
    {
        LoadLevelAsyn("Level1");
    }

    public void LoadLevel1()
    {
        LoadLevelAsyn("Level1");
    }
    /// <summary>
    /// LoadLevel2 to LoadLevel5 all return to LevelSelection and reset gameToMenu_admob; only
    /// LoadLevel3 to LoadLevel5 call PlayerPrefs.Save.
    /// </summary>
    public void LoadLevel2()
    {
        LoadLevelAsyn("LevelSelection");
        PlayerPrefs.SetInt("gameToMenu_admob", 0);
    }
    public void LoadLevel3()
    {
        LoadLevelAsyn("LevelSelection");
        PlayerPrefs.SetInt("gameToMenu_admob", 0);
        PlayerPrefs.Save();
    }
    public void LoadLevel4()
    {
        LoadLevelAsyn("LevelSelection");
        PlayerPrefs.SetInt("gameToMenu_admob", 0);
        PlayerPrefs.Save();
    }
    public void LoadLevel5()
    {
        LoadLevelAsyn("LevelSelection");
        PlayerPrefs.SetInt("gameToMenu_admob", 0);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// In EndlessMode, Awake keeps PositionCalculator enabled even without opponents.
    /// </summary>
    public void LoadEndlessMode()
    {
        LoadLevelAsyn("EndlessMode");
    }
}
