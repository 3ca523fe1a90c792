/*
 * Runs an opponent along its waypoint mover without jumping ahead. It counts laps, slows to a stop
 * after the level ends, and reacts to what a forward raycast hits. A hurdle ahead plays the jump
 * animation and turns off collisions on the body for 0.75 s; another opponent ahead drops speed by
 * 10 for 5 s. CheckingDelay pauses the raycast until CheckNow or RestoreSpeed clears it.
 */
using UnityEngine;

public class Opponent_AI_New : MonoBehaviour {
	
	public iMove Mover;
	public int					StartingPoint 		= 20;
	public float				NormalSpeed			= 60f;

	public int 					CarLane=0;
	public Transform	 		MyInnerBody;
	private bool				Delay=false;
	private bool				Delay2=false;
	
	private bool				NormalSpeedDelay=false;
	
	public 	GameObject			raycastObject;
	
	
	private float				SlowSpeed;
	private bool				CheckingDelay=false;
	
	public OpponentAnimationController			MyAnimController;
	
	public byte					MyLap=1;
	private bool				CountDelay=false;
	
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
	
	void CheckNow()
	{
		CheckingDelay=false;
		MyInnerBody.GetComponent<Rigidbody>().detectCollisions=true;
		
	}
	
	void RestoreSpeed()
	{
		Mover.ChangeSpeed(NormalSpeed);
		CheckingDelay=false;
	}
	
	void CanCountNow()
	{
		CountDelay=false;
	}
	
	
	// Update is called once per frame
	void Update () 
	{
		
		if(LapCountManagerCS.isLevelComplete && NormalSpeed>0.1f)
		{
			// Speed falls by 0.1 per frame, so the slowdown depends on frame rate: from 60 at 60
			// frames a second it reaches about 0.1 in roughly ten seconds. A pending RestoreSpeed
			// then restores this reduced value.
			NormalSpeed-=0.1f;
			
			Mover.speed=NormalSpeed;
		}
		
		
		//LAP COUNT SECTION
		if(CountDelay==false)
		if(Mover.currentPoint==100)
		{
			// The mover can sit on waypoint 100 for several frames, so CountDelay blocks further
			// counts for 5 s. MyLap is a byte and wraps to 0 after 255.
			CountDelay=true;
			
			MyLap+=1;
			
			
			Invoke("CanCountNow",5f);
		}
		
		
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
			
			// The ray starts 0.58 units above the ray object and reaches 18 units ahead; only the
			// first collider hit is tested.
			if(Physics.Raycast(raycastObject.transform.position  + new Vector3(0,.58f,0), raycastObject.transform.forward, out hit,18f))
			
			{
				
				//If hurdle
				if(hit.collider.gameObject.tag == "Hurdle")                       
				{
					CheckingDelay=true;
					
					MyAnimController.PlayJumpAnimation();
					
					// Collisions on the body stay off until CheckNow runs 0.75 s later, which also
					// reopens the raycast.
					MyInnerBody.GetComponent<Rigidbody>().detectCollisions=false;
					
					Invoke("CheckNow",0.75f);
				}
				
				if(hit.collider.gameObject.tag == "Opponent") 
				{
					// SlowSpeed is NormalSpeed minus 10 as read in Start, so 50 with the default
					// 60. RestoreSpeed later sets whatever NormalSpeed holds then.
					Mover.ChangeSpeed(SlowSpeed);
					
					CheckingDelay=true;
					
					Invoke("RestoreSpeed",5f);
				}
			}
		}
	}
	

	/// <summary>
	/// After a revive: back onto the mover, in its lane, upright, and following the mover again.
	/// </summary>
	void EnableFollow()
	{
		transform.position = Mover.transform.position;
		
		RepositionOpponent();
		
		MyInnerBody.localEulerAngles = new Vector3(0,0,0);
		
		gameObject.GetComponent<ObjectFollowCS> ().enabled = true;
		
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
