/*
 * Moves an opponent along its waypoint mover and jumps it ahead when the player draws one waypoint
 * in front of it, except near the end of the final lap. Update answers the revive preference and
 * slows the car for 5 s when a forward raycast meets another opponent. It then decides whether to
 * shift. ShiftForward stops following and the mover, rewrites the mover's waypoint, restarts it
 * and schedules EnableFollow, which snaps the car back onto the mover and clears both Delay flags.
 */
using UnityEngine;

public class Opponent_AI_NewQuaq : MonoBehaviour {
	
	public iMove Mover;
	public hoMove 				PlayerMover;
	public Transform			MyMoverTransform;
	public int					StartingPoint 		= 20;
	public float				NormalSpeed			= 60f;
	public int 					MaxWayPointNumber 	= 101;
	
	public int 					CarLane=0;
	public Transform	 		MyInnerBody;
	private bool				Delay=false;
	private bool				Delay2=false;
	
	private bool				NormalSpeedDelay=false;
	
	public 	GameObject			raycastObject;
	public int 					ForwardShiftValue = 40;
	
	private float				SlowSpeed;
	private bool				CheckingDelay=false;
	public int 					ShiftingStopThreshold = 40;
	
	
	// Awake is called when the script instance is being loaded
	void Awake() 
	{
		Mover.speed=NormalSpeed;
		Mover.currentPoint = StartingPoint;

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
	
	void Start()
	{
		SlowSpeed=NormalSpeed-10f;
	}
	
	void NormalSpeedBoolFalse()
	{
		NormalSpeedDelay = false;
	}
	
	public void IncreaseShiftValue()
	{
		// Each call widens the jump by one waypoint and lowers the wrap threshold in ShiftForward
		// by one; at 41 the wrap starts for a player past waypoint 60.
		ForwardShiftValue+=1;
	}

	void ShiftForward()
	{
		
		//SHIFT SECTION
			print ("Shifting Forward!");
		
		// Delay stays true until EnableFollow runs 1.5 s later, so Update cannot schedule another
		// shift meanwhile.
		Delay = true;
		
			//Disable the following
			gameObject.GetComponent<ObjectFollowCS> ().enabled = false;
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


		// Example with MaxWayPointNumber 101 and ForwardShiftValue 40: a player on 70 is past 61,
		// so the mover lands on 40 - 31 = 9. A player on 50 with the mover on 49 sends the mover
		// to 89.
		Mover.StartMove ();

		//Enable back the following
			Invoke ("EnableFollow", 1.5f);
		
		//END OF SHIFTING SECTION
		
	}
	
	void RestoreSpeed()
	{
			Mover.ChangeSpeed(NormalSpeed);
			CheckingDelay=false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		//INVOKE ONLY WHEN PLAYER COMPLETE THE REVIVE SEQUENCE
		if(PlayerPrefs.GetInt("REVIVED_NOW",0)==1)
		if(Delay2==false)
		{
			Delay2=true;
			
			Invoke("EnableFollow",0.1f);
		}
		
		
		//IF THE GAME IS NOT PAUSED
		if(Time.timeScale!=0)
		if(CheckingDelay==false)
		
		
		{
			RaycastHit hit;
			
			// This ray starts 2 units up and reaches 10 units, and only other opponents count.
			// CheckingDelay stays set until RestoreSpeed runs.
			if(Physics.Raycast(raycastObject.transform.position  + new Vector3(0,2f,0), raycastObject.transform.forward, out hit,10f))
				{
				
				if(hit.collider.gameObject.tag == "Opponent")
				{
					Mover.ChangeSpeed(SlowSpeed);
					
					CheckingDelay=true;
					
					Invoke("RestoreSpeed",5f);
					
				}
			}
			
			
		}
		
		
		
		//If Final Lap
			if(PlayerPrefs.GetInt("FINAL_LAP",0)==1
			&& PlayerMover.currentPoint >= MaxWayPointNumber - ShiftingStopThreshold)
			{
				// On the final lap, once the player is at or past MaxWayPointNumber -
				// ShiftingStopThreshold (61 with the defaults), no shift is scheduled, so an
				// overtake there is not answered with a jump.
				print ("Stop Shifting");
			}
			else
			
			//SHIFTER SECTION
				if (PlayerMover.currentPoint == Mover.currentPoint + 1 &&
					Delay == false 
					&& PlayerPrefs.GetString("LEVEL_FAILED_REASON", "No Reason") != "Destroyed")
			{
			
				// The shift needs the player exactly one waypoint past the mover and a failure
				// reason other than Destroyed. A player who goes from level to two or more ahead
				// within one frame does not trigger it.
				Invoke("ShiftForward",0f);
			}
	}
	
	void EnableFollow()
	{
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
		
		Delay = false;
		
		Delay2=false;
	}
	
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
