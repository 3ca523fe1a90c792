/*
 * Counts the player's laps by distance from this object's position, shows the count in a text
 * field, and ends the race once the lap after the final one begins. Each frame Update redraws the
 * label, checks for completion, and arms or fires a lap count. A pass within 7 units adds one lap
 * and disarms the counter, and moving beyond 20 units arms it again. Completion runs once, through
 * OnLevelComplete or OnTutorialComplete depending on the loaded scene, and schedules the matching
 * result box 5 seconds later. Race and final-lap state is also written to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class LapCountManagerCS : MonoBehaviour
{
    public Transform PlayerCar;
    public Game_Manager_CS GMCS;
    public PositionCalculator PC;
    public bool Can_Ccheck = false;
    public int CurrentLap = 0;
    public bool CanShowFireWorks = false;
    public GameObject FireWorks;
    public Text LApTExt;
    public bool knock_out = false;
    public MainCamAnimationPlayerCS MCAPCS;
    public GameObject LapCompleteAudio;
    public GameObject FinalLapAudio;
    public TutorialManagerNew TMN;
    private bool once1 = false;
    public byte MinRequiredPosition = 3;
    public int MinHurdlesToCross = 2;
    public int FinalLap = 1;
    public bool CanPlaySound = true;
    /// <summary>
    /// Set in Start. isLevelComplete is static too, so Start resets it, because static values
    /// outlive a scene load.
    /// </summary>
    public static LapCountManagerCS instance = null;
    public static bool isLevelComplete = false;
    // Use this for initialization
    void Start()
    {
        instance = this;
        isLevelComplete = false;
        CCT();
        PlayerPrefs.SetInt("RACE_COMPLETED", 0);   //race is not completed yet
        PlayerPrefs.SetInt("FINAL_LAP", 0);       //not in the final lap
    }

    void CCT()
    {
        Can_Ccheck = true;
    }

    void OnTutorialComplete()
    {
        PlayerPrefs.SetInt("RACE_COMPLETED", 1);   //race is completed
        MCAPCS.PlayRaceCompleteAnim();
        Invoke("ShowTutorialCompleteBox", 5.0f);
    }

    void OnLevelComplete()
    {
        PlayerPrefs.SetInt("RACE_COMPLETED", 1);   //race is completed
        isLevelComplete = true;
         MCAPCS.PlayRaceCompleteAnim();
        
        if (GMCS.HasOpponents)
        {
            Invoke("ShowLevelCompleteBox", 5.0f);
            FireWorks.SetActive(true);
        }
        else if (!GMCS.HasOpponents)
        {
            Invoke("ShowLevelCompleteBox", 5.0f);
            FireWorks.SetActive(true);
        }
    }

    void ShowTutorialCompleteBox()
    {
        TMN.ShowTutorialCompleteObjects();
    }

    void ShowLevelCompleteBox()
    {
        GMCS.ShowLevelCompleteObjects();
    }

    void ShowLevelFailBox()
    {
        GMCS.ShowLevelFailedObjects();
    }

    void PlayFinalLapAudio()
    {
       
        if (PlayerPrefs.GetInt("SOUND", 0) == 1 && CanPlaySound)
        {
            FinalLapAudio.SetActive(true);
        }
    }


    // Update is called once per frame
    void Update()
    {
            // A FinalLap of 100 or more is shown as endless. Otherwise knock_out shows the bare
            // lap count, and a normal race shows count/total clamped, so with FinalLap 3 the label
            // stays 3/3 once CurrentLap reaches 4.
            if (FinalLap >= 100)
            {
                LApTExt.text = "Endless";
            }
            else if (CurrentLap <= FinalLap)
            {
                if (knock_out == false)
                {
                    LApTExt.text = CurrentLap + "/" + FinalLap;
                }
                else
                {
                    LApTExt.text = CurrentLap + "";
                }
            }
             
            else if (knock_out == false)
            {
                LApTExt.text = FinalLap + "/" + FinalLap;
            }
            else
            {
                LApTExt.text = CurrentLap + "";
            }


        // once1 makes completion run a single time. With FinalLap 3, crossings take CurrentLap to
        // 1, 2, 3 and then 4, which equals FinalLap + 1 and ends the race. The static flag on
        // eliminator can end it earlier.
        if (CanShowFireWorks && !once1)
        {
            if (CurrentLap == FinalLap + 1 || eliminator.complete_on_eliminate)
            {
                once1 = true;
                if (Application.loadedLevelName != "Level_Tutorial")
                {
                    Invoke("OnLevelComplete", 0.0f);
                }
                else if (Application.loadedLevelName == "Level_Tutorial")
                {
                    Invoke("OnTutorialComplete", 0.0f);
                }
            }
        }


        if (CurrentLap == FinalLap)
        {
            PlayerPrefs.SetInt("FINAL_LAP", 1);    //final lap
        }

        // The 7 and 20 unit thresholds leave a gap, so staying near the line counts one lap. The
        // first crossing only starts lap 1, which is why the effects skip CurrentLap 1.
        if (Vector3.Distance(transform.position, PlayerCar.position) <= 7)
        {

            if (Can_Ccheck)
            {
                Can_Ccheck = false;
                CurrentLap++;
                if (CurrentLap != 1 && CurrentLap <= FinalLap && PlayerPrefs.GetInt("MOTION_BLUR", 0) == 0 && PlayerPrefs.GetInt("SLOW_EFFECT", 0) == 0)
                {
                    MCAPCS.PlayLapCompleteAnim();
                }
                if (CurrentLap != 1 && CurrentLap <= FinalLap && PlayerPrefs.GetInt("SOUND", 0) == 1 && CanPlaySound)
                {
                    LapCompleteAudio.SetActive(true);
                }
                if (CurrentLap == FinalLap)
                {
                    Invoke("PlayFinalLapAudio", 1.5f);
                }
            }


        }
        else if (Vector3.Distance(transform.position, PlayerCar.position) > 20)
        {
            CCT();
        }
    }
}
