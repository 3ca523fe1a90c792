/*
 * Plays an opponent car's reaction to two kinds of crash and puts it back on revive. OnCrash picks
 * a knock-back direction from ParentAI's lane and sets FirstHitImpact. That flag makes Update push
 * the car's local pose every frame until HitImpactFalse snaps it back 1.5 seconds later.
 * OnPlayerCrash instead hands the car to physics: it stops ParentMover, unfreezes the Rigidbody
 * and shoves the car. Update also polls the REVIVED_NOW PlayerPrefs flag and schedules
 * OnReviveOPP, which freezes the body again and re-enables ParentMover.
 */
using UnityEngine;

public class OppOnCrashCS : MonoBehaviour {


    //Public Variables 

    public Opponent_AI_CS ParentAI;
    public ObjectFollowCS ParentMover;

    //Private Variables 

    public bool FirstHitImpact;  // set ture when play collides with opponent 

    /// <summary>
    /// Holds 1 to 6 as chosen by OnCrash. At 0, Update moves nothing even while FirstHitImpact is
    /// set.
    /// </summary>
    private int CrashDirection; // selected from this variable 
    /// <summary>
    /// Local pose captured once in Start; HitImpactFalse returns the car to it after every drift.
    /// </summary>
    private Vector3 OrignalPosition;
    private Vector3 OrignalRotation;
    /// <summary>
    /// Keeps OnReviveOPP from being scheduled again while a call is pending; OnReviveOPP clears it.
    /// </summary>
    private bool Delay;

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
        // The flag is read every frame and never cleared here. While it stays 1, OnReviveOPP is
        // scheduled again about every 0.1 seconds, because each call clears Delay.
        if (PlayerPrefs.GetInt("REVIVED_NOW", 0) == 1)
        {
            if (Delay == false)
            {
                print("Revived");
                Delay = true;
                Invoke("OnReviveOPP", 0.1f);
            }
        }




        // Lerp from a point to that point plus an offset moves by offset times 3 * deltaTime, so
        // the drift is steady rather than easing out. At 60 frames a second t is 0.05, so
        // CrashPosition1 (7, 2, 10) adds (0.35, 0.1, 0.5) per frame, or about (31.5, 9, 45) over
        // 1.5 seconds. Lerp clamps t at 1.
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
    /// Switches the car from scripted motion to physics; with ParentMover disabled, only Rigidbody
    /// forces move it.
    /// </summary>
    public void OnPlayerCrash()
    {
        print("Play Player Crash Anim");

        ParentMover.enabled = false;
        this.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
        // This replaces the line above, so only Y position stays frozen: the body can slide in X
        // and Z and rotate freely.
        this.GetComponent<Rigidbody>().constraints =  RigidbodyConstraints.FreezePositionY;
        this.GetComponent<Rigidbody>().mass = 200;
        // Random.Range(1, 3) yields 1 or 2, an even choice between a push right and a push left.
        // At mass 200 the forward force gives 500 units per second squared for that physics step,
        // and the side force gives 250.
        switch (Random.Range(1, 3))
        {
            case 1:
                this.GetComponent<Rigidbody>().AddForce(this.transform.forward * 100000);
                this.GetComponent<Rigidbody>().AddForce(this.transform.right * 50000);
                break;
            case 2:
                this.GetComponent<Rigidbody>().AddForce(this.transform.forward * 100000);
                this.GetComponent<Rigidbody>().AddForce(-this.transform.right * 50000);
                break;
        }
    }

    /// <summary>
    /// Reverses OnPlayerCrash: FreezeAll stops physics from moving the car, and ParentMover
    /// resumes.
    /// </summary>
    public void OnReviveOPP()
    {
        Delay = false;
        ParentMover.enabled = true;
        this.GetComponent<Rigidbody>().constraints =  RigidbodyConstraints.FreezeAll;
        this.GetComponent<Rigidbody>().mass = 0.01f;
    }

    public void OnCrash()
    {
        // The car is knocked away from its lane: lane -1 uses CrashDirection 2, lane 1 uses
        // CrashDirection 1, and the centre picks one of four. Any other lane value keeps the
        // previous CrashDirection.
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
        // Invoke calls the method by name, so renaming HitImpactFalse breaks this without a
        // compile error. Two crashes within 1.5 seconds leave two resets pending, and the earlier
        // reset ends the later drift early.
        Invoke("HitImpactFalse", 1.5f);
       
    }


    private void ApplyForce(Rigidbody body)
    {
        Vector3 dir = body.transform.position - this.transform.position;
        body.AddForceAtPosition(dir.normalized, transform.position);
    }

    #endregion




}
