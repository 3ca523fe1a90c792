/*
 * Plays the main camera's animation clips on request and runs a timed start-up sequence. Start
 * plays the opening clip and flags Playing_Start_Up_Animation in PlayerPrefs for 3 seconds. With
 * sound on, it also schedules two voice lines.
 */
using UnityEngine;

public class MainCamAnimationPlayerCS : MonoBehaviour
{
    public GameObject GetReadyAudio;
    public GameObject LetsStartAudio;
    // Use this for initialization
    void Start()
    {
        PlayRandomAnimation();
        PlayerPrefs.SetInt("Playing_Start_Up_Animation",1);     //playing start up animation
        Invoke("StartUpAnimComplete", 3.0f);

        // With SOUND set to 1, the get-ready object is active from 2.2 to 3.4 seconds and the
        // lets-start object from 3.3 to 5.0 seconds, so the two overlap by 0.1 seconds.
        if (PlayerPrefs.GetInt("SOUND", 0) == 1)
        {
            Invoke("PlayGetReadyAudio", 2.2f);
            Invoke("DisGetReadyAudio", 3.4f);
        }
        if (PlayerPrefs.GetInt("SOUND", 0) == 1)
        {
            Invoke("PlayLetsStartAudio", 3.3f);
            Invoke("DisLetsStartAudio", 5.0f);
        }
    }

    void DisGetReadyAudio()
    {
        GetReadyAudio.SetActive(false);
    }


    void PlayGetReadyAudio()
    {
        GetReadyAudio.SetActive(true);
    }

    void DisLetsStartAudio()
    {
        LetsStartAudio.SetActive(false);
    }


    void PlayLetsStartAudio()
    {
        LetsStartAudio.SetActive(true);
    }

    void StartUpAnimComplete()
    {
        PlayerPrefs.SetInt("Playing_Start_Up_Animation", 0);    //not playing start up animation
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void PlayBoostAnim()
    {
        // Speed is reset to 1 before the fade, so a speed changed by an earlier play does not
        // carry over. The 0.01 second fade is close to a cut.
        GetComponent<Animation>()["CamAnimation12_BoostNew"].speed = 1.0f;
        GetComponent<Animation>().CrossFade("CamAnimation12_BoostNew", 0.01f);
    }

    public void PlaySlowAnim()
    {
        GetComponent<Animation>().CrossFade("CamAnimation9_Slow", 0.01f);
    }

    public void PlayHurdleHitAnimationAnim()
    {
        GetComponent<Animation>().CrossFade("CamAnimationHurdleHit", 0.01f);
    }

    public void PlayLapCompleteAnim()
    {
    }

    public void PlayRaceCompleteAnim()
    {
        // The integer Random.Range excludes its upper bound, so this yields 1 or 2, and each clip
        // is picked with equal chance.
        switch (Random.Range(1, 3))
        {
            case 1:
                GetComponent<Animation>().CrossFade("CamAnimation17_RaceComplete", 0.01f);
                break;
            case 2:
                GetComponent<Animation>().CrossFade("CamAnimation18_RaceComplete2", 0.01f);
                break;

        }
    }

    public void PlayRandomAnimation()
    {
        // The opening clip is skipped when either MOTION_BLUR or SLOW_EFFECT is nonzero, the same
        // condition LapCountManagerCS uses for its lap animation.
        if (PlayerPrefs.GetInt("MOTION_BLUR", 0) == 0 && PlayerPrefs.GetInt("SLOW_EFFECT", 0) == 0)
        {
            GetComponent<Animation>().CrossFade("HorseStartCamAnimation1", 0.01f);
        }

    }
}
