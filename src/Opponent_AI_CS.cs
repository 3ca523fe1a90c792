/*
 * Drives one opponent car along a waypoint mover and jumps it ahead whenever the player passes it.
 * Awake sets the mover's speed, start waypoint and lane offset. Start hides all five car models
 * and a second later shows the one chosen by the OPPONENT_CAR preference. Update compares the
 * player's waypoint with the mover's; when the player gets ahead, following is switched off and
 * the mover is moved ForwardShiftValue waypoints on. EnableFollow later snaps the car back onto
 * the mover, recolours it and clears the Delay and Delay2 flags that gate both the shift and the
 * revive response.
 */
using UnityEngine;

public class Opponent_AI_CS : MonoBehaviour {
	
	public iMove			Mover;
	public hoMove 			PlayerMover;
	public Transform		MyMoverTransform;
	public int 				StartingPoint = 20;
	public float			NormalSpeed = 60f;
	public int 				MaxWayPointNumber = 101;
	public int 				ForwardShiftValue = 40;
	
	public int 				CarLane = 0;
	public Transform	 	MyInnerBody;
	
	/// <summary>
	/// Delay blocks a second shift and Delay2 a second revive response until EnableFollow clears
	/// both.
	/// </summary>
	bool 					Delay = false;
	bool 					Delay2 = false;
	
    bool NormalSpeedDelay;

    public GameObject		OppCar1;
	public GameObject		OppCar2;
	public GameObject		OppCar3;
	public GameObject		OppCar4;
	public GameObject		OppCar5;
	
	public OppCarColorManagerCS		ColManCar1;
	public OppCarColorManagerCS		ColManCar2;
	public OppCarColorManagerCS		ColManCar3;
	public OppCarColorManagerCS		ColManCar4;
	public OppCarColorManagerCS		ColManCar5;
	
	// Awake is called when the script instance is being loaded
	void Awake() 
	{
		Mover.speed=NormalSpeed;
		Mover.currentPoint = StartingPoint;

		switch(CarLane)
		{
			// Lanes -1, 0 and 1 put the body at local x -4.7, 0 or 4.7; any other CarLane leaves
			// the body where it is.
			case -1: MyInnerBody.localPosition = new Vector3(-4.7f,0,0);
			break;
			
			case 0: MyInnerBody.localPosition = new Vector3(0,0,0);
			break;
			
			case 1: MyInnerBody.localPosition = new Vector3(4.7f,0,0);
			break;
		}
	}
	
	void Start()
	{
		DisableAllCars();
		
		// The one-second delay leaves every car model hidden for the first second of play.
		Invoke("ActivateAcquiredCar",1f);
	}
	
	void NormalSpeedBoolFalse()
	{
		NormalSpeedDelay = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		//INVOKE ONLY WHEN PLAYER COMPLETE THE REVIVE SEQUENCE
		if(PlayerPrefs.GetInt("REVIVED_NOW",0)==1)
		if(Delay2==false)
		{
			// Setting Delay2 first stops the following frames from queuing more calls while
			// REVIVED_NOW stays 1. EnableFollow clears it, so if the preference is still 1 then,
			// the car is snapped again.
			Delay2=true;
			
			Invoke("EnableFollow",0.1f);
		}
		
		
		// Delay stays true until EnableFollow runs 1.5 s later, so one overtake triggers one
		// shift. A rival more than half a lap behind by number is ahead across the lap line.
		if (PlayerMover.currentPoint > Mover.currentPoint && PlayerMover.currentPoint - Mover.currentPoint < MaxWayPointNumber / 2 && Delay == false)
		if (PlayerPrefs.GetString("LEVEL_FAILED_REASON", "No Reason") != "Destroyed")
		{
			Delay = true;
			
			//Disable the following
			gameObject.GetComponent<ObjectFollowCS> ().enabled = false;
			// Following is switched off and the mover stopped before its waypoint is rewritten;
			// StartMove then resumes from the new point.
			Mover.Stop ();
			
			
			//MOVE UP

			//If waypoint near the end edge
			if(PlayerMover.currentPoint > MaxWayPointNumber - ForwardShiftValue)
			{
				//restart from zero
				Mover.currentPoint = ForwardShiftValue - (MaxWayPointNumber - PlayerMover.currentPoint);
			}
			else
			{
				//Normal way point shifting
				Mover.currentPoint += ForwardShiftValue;
			}
			
			
			// Example with MaxWayPointNumber 101 and ForwardShiftValue 40: a player on waypoint 80
			// is past 61, so the mover goes to 40 - (101 - 80) = 19, which is 40 ahead of the
			// player across the lap line. A player on 35 with the mover on 30 instead sends the
			// mover to 70, 40 ahead of its own point.
			Mover.StartMove ();

			//Enable back the following
			Invoke ("EnableFollow", 1.5f);
			
		}
	}
	
	void DisableAllCars()
	{
		OppCar1.SetActive(false);
		OppCar2.SetActive(false);
		OppCar3.SetActive(false);
		OppCar4.SetActive(false);
		OppCar5.SetActive(false);
	}

    void ActivateAcquiredCar()
    {
        // Values 0 and 1 both show OppCar1, and 2 to 5 show the matching car; any other value
        // leaves all five hidden as Start left them.
        if (PlayerPrefs.GetInt("OPPONENT_CAR", 0) == 0)
        {
            OppCar1.SetActive(true);
            OppCar2.SetActive(false);
            OppCar3.SetActive(false);
            OppCar4.SetActive(false);
            OppCar5.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("OPPONENT_CAR", 0) == 1)
        {
            OppCar1.SetActive(true);
            OppCar2.SetActive(false);
            OppCar3.SetActive(false);
            OppCar4.SetActive(false);
            OppCar5.SetActive(false);

        }
        else
        if (PlayerPrefs.GetInt("OPPONENT_CAR", 0) == 2)
        {
            OppCar1.SetActive(false);
            OppCar2.SetActive(true);
            OppCar3.SetActive(false);
            OppCar4.SetActive(false);
            OppCar5.SetActive(false);

        }
        else
        if (PlayerPrefs.GetInt("OPPONENT_CAR", 0) == 3)
        {
            OppCar1.SetActive(false);
            OppCar2.SetActive(false);
            OppCar3.SetActive(true);
            OppCar4.SetActive(false);
            OppCar5.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("OPPONENT_CAR", 0) == 4)
        {
            OppCar1.SetActive(false);
            OppCar2.SetActive(false);
            OppCar3.SetActive(false);
            OppCar4.SetActive(true);
            OppCar5.SetActive(false);
        }
        else
        if (PlayerPrefs.GetInt("OPPONENT_CAR", 0) == 5)
        {
            OppCar1.SetActive(false);
            OppCar2.SetActive(false);
            OppCar3.SetActive(false);
            OppCar4.SetActive(false);
            OppCar5.SetActive(true);
        }
    }
    void EnableFollow()
	{
		// Only values 1 to 5 recolour, each calling the colour manager of the car
		// ActivateAcquiredCar showed for that value.
		if(PlayerPrefs.GetInt("OPPONENT_CAR",0)==1)
		{
			ColManCar1.ChooseRandomColor();
		}
		else
		if(PlayerPrefs.GetInt("OPPONENT_CAR",0)==2)			
		{	
			ColManCar2.ChooseRandomColor();
		}
		else
		if(PlayerPrefs.GetInt("OPPONENT_CAR",0)==3)			
		{
			ColManCar3.ChooseRandomColor();
		}
		else
		if(PlayerPrefs.GetInt("OPPONENT_CAR",0)==4)			
		{
			ColManCar4.ChooseRandomColor();
		}
		else
		if(PlayerPrefs.GetInt("OPPONENT_CAR",0)==5)			
		{
			ColManCar5.ChooseRandomColor();
		}
		
		
		// Snaps the car root onto the mover's transform, so the car appears wherever the mover now
		// is, including after a shift.
		transform.position = MyMoverTransform.position;
		
		switch(CarLane)
		{
			case -1: MyInnerBody.localPosition = new Vector3(-4.7f,0,0);
			break;
			
			case 0: MyInnerBody.localPosition = new Vector3(0,0,0);
			break;
			
			case 1: MyInnerBody.localPosition = new Vector3(4.7f,0,0);
			break;
		}
		
		MyInnerBody.localEulerAngles = new Vector3(0,0,0);
		
		gameObject.GetComponent<ObjectFollowCS> ().enabled = true;
		
		// Clearing both flags here ends the shift cooldown and lets a later revive be answered
		// again.
		Delay = false;
		
		Delay2=false;
	}
	
	/// <summary>
	/// Repeats only the lane step from Awake and EnableFollow for other scripts; it leaves rotation
	/// and the root position untouched.
	/// </summary>
	public void RepositionOpponent()
	{
		switch(CarLane)
		{
			case -1: MyInnerBody.localPosition = new Vector3(-4.7f,0,0);
			break;
			
			case 0: MyInnerBody.localPosition = new Vector3(0,0,0);
			break;
			
			case 1: MyInnerBody.localPosition = new Vector3(4.7f,0,0);
			break;
		}
	}
}
