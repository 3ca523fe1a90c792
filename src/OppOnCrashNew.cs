/*
 * Handles an opponent car's crash reactions with animation clips, physics, and a toggled tyre dirt
 * object. OnPlayerHit plays a clip chosen by ParentAI.CarLane and briefly hides TyreDirt.
 * OnPlayerCrash unfreezes the Rigidbody, pushes it according to the lane, and turns gravity on
 * half a second later. OnCrash and Update share CrashDirection and FirstHitImpact to drift the car
 * for 1.5 seconds, after which HitImpactFalse restores the pose captured in Start. Update polls
 * the REVIVED_NOW PlayerPrefs flag, and through OnReviveOPP calls RestoreCarProperties to freeze
 * the body and restore its collider and dirt.
 */
using UnityEngine;

public class OppOnCrashNew : MonoBehaviour 
{

    //Public Variables 

    public Opponent_AI_New ParentAI;
    public ObjectFollowCS ParentMover;

    //Private Variables 

    public bool FirstHitImpact;  // set ture when play collides with opponent 

    private int CrashDirection; // selected from this variable 
    private Vector3 OrignalPosition;
    private Vector3 OrignalRotation;
    private bool Delay;

    /// <summary>
    /// When true, hits and restores also toggle TyreDirt, which must then be assigned.
    /// </summary>
    public bool DeactivateTyreDirt;
    public GameObject TyreDirt;

    //Private Global Variables 



    private Vector3 CrashPosition1 = new Vector3(7, 2, 10);
    private Vector3 CrashRotation1 = new Vector3(20, 20, 20);

    private Vector3 CrashPosition2 = new Vector3(-7, 2, 10);
    private Vector3 CrashRotation2 = new Vector3(20, 20, 20);

    private Vector3 CrashPosition3 = new Vector3(3, 5, -5);
    private Vector3 CrashRotation3 = new Vector3(-20, 20, 20);

    private Vector3 CrashPosition4 = new Vector3(-3, 5, -5);
    private Vector3 CrashRotation4 = new Vector3(20, 20, 20);

    private Vector3 CrashPosition5 = new Vector3(3, 2, -5);
    private Vector3 CrashRotation5 = new Vector3(40, 10, -40);

    private Vector3 CrashPosition6 = new Vector3(-3, 2, -5);
    private Vector3 CrashRotation6 = new Vector3(40, 10, 40);




    #region Unity Methods

    void Start()
    {
        OrignalPosition = this.transform.localPosition; // set orignal pos 
        OrignalRotation = this.transform.localEulerAngles; // set orignal rot 

        HitImpactFalse(); // reset impact variables 
    }
    void Update()
    {
        // While the flag stays 1, OnReviveOPP runs about every 0.1 seconds, because it clears
        // Delay each time. Each run applies RestoreCarProperties again.
        if (PlayerPrefs.GetInt("REVIVED_NOW", 0) == 1)
        {
            if (Delay == false)
            {
                Delay = true;
                Invoke("OnReviveOPP", 0.1f);
            }
        }




        // Each frame moves the pose by the chosen offset times 3 * deltaTime. At 60 frames a
        // second, CrashPosition2 (-7, 2, 10) adds (-0.35, 0.1, 0.5) per frame. The drift stops
        // when HitImpactFalse clears FirstHitImpact.
        if (FirstHitImpact)
        {
            if (CrashDirection == 1)
            {
                // left 

                this.transform.localPosition = Vector3.Lerp(this.transform.localPosition, this.transform.localPosition + CrashPosition1, 3 * Time.deltaTime);
                this.transform.localEulerAngles = Vector3.Lerp(this.transform.localEulerAngles, this.transform.localEulerAngles + CrashRotation1, 3 * Time.deltaTime);
            }
            else if (CrashDirection == 2)
            {
                // right 

                this.transform.localPosition = Vector3.Lerp(this.transform.localPosition, this.transform.localPosition + CrashPosition2, 3 * Time.deltaTime);
                this.transform.localEulerAngles = Vector3.Lerp(this.transform.localEulerAngles, this.transform.localEulerAngles + CrashRotation2, 3 * Time.deltaTime);
            }
            else if (CrashDirection == 3)
            {
                // center 1

                this.transform.localPosition = Vector3.Lerp(this.transform.localPosition, this.transform.localPosition + CrashPosition3, 3 * Time.deltaTime);
                this.transform.localEulerAngles = Vector3.Lerp(this.transform.localEulerAngles, this.transform.localEulerAngles + CrashRotation3, 3 * Time.deltaTime);

            }
            else if (CrashDirection == 4)
            {
                // center 2

                this.transform.localPosition = Vector3.Lerp(this.transform.localPosition, this.transform.localPosition + CrashPosition4, 3 * Time.deltaTime);
                this.transform.localEulerAngles = Vector3.Lerp(this.transform.localEulerAngles, this.transform.localEulerAngles + CrashRotation4, 3 * Time.deltaTime);
            }
            else if (CrashDirection == 5)
            {
                // center 3

                this.transform.localPosition = Vector3.Lerp(this.transform.localPosition, this.transform.localPosition + CrashPosition5, 3 * Time.deltaTime);
                this.transform.localEulerAngles = Vector3.Lerp(this.transform.localEulerAngles, this.transform.localEulerAngles + CrashRotation5, 3 * Time.deltaTime);
            }
            else if (CrashDirection == 6)
            {
                // center 4

                this.transform.localPosition = Vector3.Lerp(this.transform.localPosition, this.transform.localPosition + CrashPosition6, 3 * Time.deltaTime);
                this.transform.localEulerAngles = Vector3.Lerp(this.transform.localEulerAngles, this.transform.localEulerAngles + CrashRotation6, 3 * Time.deltaTime);
            }
        }
    }

    #endregion

    #region Local Methods 

    void HitImpactFalse()
    {
        this.transform.localPosition = OrignalPosition; // set orignal pos 
        this.transform.localEulerAngles = OrignalRotation; // set orignal rot 
        FirstHitImpact = false;
    }

    /// <summary>
    /// Invoked half a second after OnPlayerCrash's push; RestoreCarProperties turns gravity off
    /// again.
    /// </summary>
    public void RigidGravity()
    {
        this.GetComponent<Rigidbody>().useGravity = true;
    }

    /// <summary>
    /// Needs a clip of exactly this name on this object's Animation component. Speed 2 halves the
    /// clip's playing time, and CrossFade blends from the current clip over 0.2 seconds.
    /// </summary>
    public void PlayRightLaneCrashAnimation()
    {
        this.GetComponent<Animation>()["RightLaneCrashAnimation"].speed = 2;
        this.GetComponent<Animation>().CrossFade("RightLaneCrashAnimation", 0.2f);
    }

    public void PlayCenterLaneCrashAnimation()
    {
        // Random.Range(1, 3) yields 1 or 2, an even pick between the two centre clips.
        switch (Random.Range(1, 3))
        {
            case 1:
                this.GetComponent<Animation>()["CenterLaneCrashAnimation1"].speed = 2;
                this.GetComponent<Animation>().CrossFade("CenterLaneCrashAnimation1", 0.2f);
                break;

            case 2:
                this.GetComponent<Animation>()["CenterLaneCrashAnimation2"].speed = 2;
                this.GetComponent<Animation>().CrossFade("CenterLaneCrashAnimation2", 0.2f);
                break;
        }

    }

    public void PlayLeftLaneCrashAnimation()
    {
        this.GetComponent<Animation>()["LeftLaneCrashAnimation"].speed = 2;
        this.GetComponent<Animation>().CrossFade("LeftLaneCrashAnimation", 0.2f);
    }

    public void DeactivTyreDirt()
    {
        TyreDirt.SetActive(false);
    }

    public void ActivTyreDirt()
    {
        TyreDirt.SetActive(true);
    }



    /// <summary>
    /// Plays the clip that matches ParentAI.CarLane: -1 plays the left clip, 0 the centre clip and
    /// 1 the right clip. Any other value does nothing. With DeactivateTyreDirt set, TyreDirt hides
    /// after 0.1 seconds. It returns at 2 seconds for the left lane and at 0.75 seconds for the
    /// others.
    /// </summary>
    public void OnPlayerHit()
    {
        switch (ParentAI.CarLane)
        {
            case -1:
                PlayLeftLaneCrashAnimation();
                if (DeactivateTyreDirt == true)
                {
                    Invoke("DeactivTyreDirt", 0.1f);
                    Invoke("ActivTyreDirt", 2);
                }
                break;
            case 0:
                PlayCenterLaneCrashAnimation();
                if (DeactivateTyreDirt == true)
                {
                    Invoke("DeactivTyreDirt", 0.1f);
                    Invoke("ActivTyreDirt", 0.75f);
                }
                break;
            case 1:
                PlayRightLaneCrashAnimation();
                if (DeactivateTyreDirt == true)
                {
                    Invoke("DeactivTyreDirt", 0.1f);
                    Invoke("ActivTyreDirt", 0.75f);
                }
                break;
        }

    }


    /// <summary>
    /// Returns the car to its frozen state: the body is fully constrained, its mass is tiny,
    /// gravity is off, and the collider is solid again rather than a trigger. OnReviveOPP calls
    /// this.
    /// </summary>
    public void RestoreCarProperties()
    {
        this.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
        this.GetComponent<Rigidbody>().mass = 0.000001f;
        this.GetComponent<Rigidbody>().useGravity = false;
        this.gameObject.GetComponent<BoxCollider>().isTrigger = false;
        if (DeactivateTyreDirt == true)
        {
            TyreDirt.SetActive(true);
        }
    }


    /// <summary>
    /// Hands the car to physics and pushes it out of its lane; the second constraints line replaces
    /// the first, leaving only Y position frozen. At mass 10, lanes -1 and 1 get 500 units per
    /// second squared forward and 1000 sideways for that physics step. Lane -1 is pushed toward
    /// -right and lane 1 toward right. Lane 0 gets 1000 straight ahead. Any other lane gets no
    /// push, though the body is still unfrozen.
    /// </summary>
    public void OnPlayerCrash()
    {

        this.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
        this.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionY;
        this.GetComponent<Rigidbody>().mass = 10;


        switch (ParentAI.CarLane)
        {
            case -1: this.GetComponent<Rigidbody>().AddForce(this.transform.forward * 5000);
                this.GetComponent<Rigidbody>().AddForce(-this.transform.right * 10000);
                break;

            case 0: this.GetComponent<Rigidbody>().AddForce(this.transform.forward * 10000);
                break;

            case 1: this.GetComponent<Rigidbody>().AddForce(this.transform.forward * 5000);
                this.GetComponent<Rigidbody>().AddForce(this.transform.right * 10000);
                break;

            default:
                break;
        }

        Invoke("RigidGravity", 0.5f);

    }

    /// <summary>
    /// Re-enables ParentMover and freezes the body at mass 0.01, but leaves gravity, the collider
    /// and TyreDirt as they are. Update schedules OnReviveOPP, not this method.
    /// </summary>
    public void OnReviveOPPold()
    {
        Delay = false;
        ParentMover.enabled = true;
        this.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
        this.GetComponent<Rigidbody>().mass = 0.01f;
    }

    public void OnReviveOPP()
    {
        Delay = false;
        RestoreCarProperties();
    }

    /// <summary>
    /// Lane -1 uses direction 2 and lane 1 uses direction 1. Lane 0 draws 3 to 6 through
    /// Random.Range(1, 5). Any other lane keeps the previous CrashDirection.
    /// </summary>
    public void OnCrash()
    {
        if (ParentAI.CarLane == -1)
        {
            CrashDirection = 2;
        }

        else if (ParentAI.CarLane == 0)
        {
            switch (Random.Range(1, 5))
            {
                case 1:
                    CrashDirection = 3;
                    break;
                case 2:
                    CrashDirection = 4;
                    break;
                case 3:
                    CrashDirection = 5;
                    break;
                case 4:
                    CrashDirection = 6;
                    break;
            }
        }


        else if (ParentAI.CarLane == 1)
        {
            CrashDirection = 1;
        }
        FirstHitImpact = true;
        // The car snaps back after 1.5 seconds. Overlapping crashes leave several resets pending,
        // and the earliest one cuts later drifts short.
        Invoke("HitImpactFalse", 1.5f);
       
    }


    private void ApplyForce(Rigidbody body)
    {
        Vector3 dir = body.transform.position - this.transform.position;
        body.AddForceAtPosition(dir.normalized, transform.position);
    }

    #endregion




}
