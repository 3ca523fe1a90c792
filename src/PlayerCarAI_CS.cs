/*
 * Drives the player's car. From 3.8 s after Start, it steers a current speed toward a ceiling that
 * the push button can raise, and hands that speed to the mover. It also turns swipes into moves
 * between lanes -1, 0 and 1, and into jumps. The stored car choice picks which car model is shown
 * and adds speed bonuses. The failure reason kept in preferences and HorseCollided, which ShakerCS
 * sets while shaking, decide whether the car accelerates, is held at 15 or coasts down.
 */
using UnityEngine;

public class PlayerCarAI_CS : MonoBehaviour {

   public PlayerCarAI_CS instance;

	public SwipeCS Swiper2;
	public SwipeCS_Tutorial SwiperT;


	public int CarLane;
	public LaneChangerCS Lane_Changer;
	public hoMove PlayerCarMover;

	//Player's Cars
	public GameObject PlayerCar1; 
	public GameObject PlayerCar2; 
	public GameObject PlayerCar3; 
	public GameObject PlayerCar4; 
	public GameObject PlayerCar5; 
	public GameObject PlayerCar6; 

	
	public GameObject Player_empty;


	//Speed Related
	public float       MaxSpeed = 50;
	public float       CurrentSpeed = 10.0f;

    public float BoostSpeed_ = 100;

	public bool StartMove = true;

	public CollisionDetectorCS CD;

	public bool Crash_Car;

	public GameObject straightSkidMarks;

	/// <summary>
	/// Static, so all instances share it. It counts lane changes since offSkidFunc last reset it,
	/// 0.35 s after a swipe, so a value of 2 means two quick lane changes.
	/// </summary>
	public static int counter = 0;

	public bool AtTurn;

	public bool HorseCollided;

	bool PUSH;

	public PlayerFuelManagerCS PFMCS;

	float PushSpeed = 50;
	float OrignalMaxSpeed = 50;

	private int player_carNumber;


	bool isStart_race;
	// Use this for initialization

	void Awake() {
		// Keeps the inspector MaxSpeed so Update can bring a boosted MaxSpeed back down to it once
		// the button is released; Start keeps it again once the selected car's bonus is added.
		OrignalMaxSpeed = MaxSpeed;
		get_player_number ();
	}

	/// <summary>
	/// Gives the index that activateAcquiredPlayer uses, plus a push ceiling taken from the
	/// unboosted MaxSpeed. For example, MaxSpeed 50 and car 4 give PushSpeed 65. Values outside 0
	/// to 6 act as car 0.
	/// </summary>
	void get_player_number(){
		int PLAYER_NUMBER = PlayerPrefs.GetInt ("OPPONENT_CAR", 0);
		switch (PLAYER_NUMBER) {
		case 0:
			{
				player_carNumber = 0;
				PushSpeed = MaxSpeed + 3;
			}
			break;
		case 1:
			{
				player_carNumber = 1;
				PushSpeed = MaxSpeed + 3;
			}
			break;
		case 2:
			{
				player_carNumber = 2;
				PushSpeed = MaxSpeed + 6;
			}
			break;
		case 3:
			{
				player_carNumber = 3;
				PushSpeed = MaxSpeed + 10;
			}
			break;
		case 4:
			{
				player_carNumber = 4;
				PushSpeed = MaxSpeed + 15;
			}
			break;
		case 5:
			{
				player_carNumber = 5;
				PushSpeed = MaxSpeed + 18;
			}
			break;
		case 6:
			{
				player_carNumber = 6;
				PushSpeed = MaxSpeed + 20;
			}
			break;
		default:
			{
				player_carNumber = 0;
				PushSpeed = MaxSpeed + 3;
			}
			break;
		
	}
}

	public void NormalSpeed()
	{
		PlayerCarMover.ChangeSpeed (MaxSpeed);
	}

	public void BoostSpeed()
	{
		PlayerCarMover.ChangeSpeed (BoostSpeed_);
	}

    public void OnPushButtonEnter()
    {
        PUSH = true;
    }

    public void OnPushButtonExit()
    {
        PUSH = false;
    }

    void Start () 
	{
        instance = this;

		Invoke ("delaySpeed",3.8f);
		DisableAllPlayerCars ();
		activateAcquiredPlayer ();
		OrignalMaxSpeed = MaxSpeed;
		// Update and the fuel manager read this shared reason; anything other than "No Reason"
		// stops the car accelerating.
		PlayerPrefs.SetString ("LEVEL_FAILED_REASON", "No Reason");

        OffSkidMark();
    }

	void delaySpeed()
	{
		isStart_race = true;
	}

	void Update ()
	{
		// Returns until delaySpeed runs 3.8 s after Start, so neither speed nor swipes are handled
		// before then.
		if ( !isStart_race) {
			return;
		}


        // Holding push raises the ceiling 0.5 per frame until it reaches PushSpeed. After release,
        // the ceiling and the speed both fall 0.15 per frame back to the value kept in Start. The
        // steps are per frame, not scaled by Time.deltaTime.
        if (PUSH) {
            if (MaxSpeed < PushSpeed) {
                MaxSpeed += 0.5f;
            }
        } else if (!PUSH) {
            if (MaxSpeed > OrignalMaxSpeed) {
                MaxSpeed -= 0.15f;
                CurrentSpeed -= 0.15f;
            }
        }

        // While motion blur or the slow effect is set, the mover is not updated, though
        // CurrentSpeed still changes.
        if (PlayerCarMover.speed != CurrentSpeed && PlayerPrefs.GetInt ("MOTION_BLUR", 0) == 0 && PlayerPrefs.GetInt ("SLOW_EFFECT",0)==0) {
			PlayerCarMover.ChangeSpeed (CurrentSpeed);
		}
        

        //Change Speed If Crashed 
        if (PlayerPrefs.GetString ("LEVEL_FAILED_REASON", "No Reason") == "No Reason") {
			if (true == LapCountManagerCS.isLevelComplete) {
				if (CurrentSpeed >= 0.1f) {
					CurrentSpeed -= 0.1f;
				}
			} else {
				// A shake holds speed to 15 at most. On a turn, speed settles near 80% of MaxSpeed
				// (40 for 50): it drops 0.02 per frame above that and rises 1 below it. On a
				// straight it climbs 1 per frame up to half of MaxSpeed, then 0.1 per frame, so
				// from 10 with MaxSpeed 50 it reaches 25 after 15 frames.
				if (HorseCollided) {
					if (CurrentSpeed > 15) {
						CurrentSpeed = 15;
					}
				} else if (AtTurn) {
					if (CurrentSpeed > MaxSpeed - (MaxSpeed / 5)) {
						CurrentSpeed -= 0.02f;
					} else {
						CurrentSpeed += 1;
					}
				} else if (CurrentSpeed < MaxSpeed) {
					if (CurrentSpeed < (MaxSpeed / 2)) {
						CurrentSpeed += 1;
					} else {
						CurrentSpeed += 0.1f;
					}
				}
			}
		} else if (PlayerPrefs.GetString ("LEVEL_FAILED_REASON", "No Reason") == "Destroyed") {
			if (HorseCollided) {
				if (CurrentSpeed > 15) {
					CurrentSpeed = 15;
				}
			} else {
				if (CurrentSpeed > .1f)
					CurrentSpeed -= 0.1f;
			}
		} else {
			// Any other reason, such as the fuel manager's "Horse Is Tired", only lets the car
			// coast down 0.1 per frame.
			if (CurrentSpeed > .1f)
				CurrentSpeed -= 0.1f;
		}


		// Swiper2 serves every scene but the tutorial, which uses SwiperT. Both flags are cleared
		// so that a swipe acts only once.
		if (Application.loadedLevelName == "Level_Tutorial") { }else{
			if (Swiper2.SwipingRight) {
				Swiper2.SwipingRight = false;
				Swiper2.SwipingLeft = false;


				// CancelInvoke drops all pending Invokes on this component, so each swipe restarts
				// the 0.25 s touch re-arm and the 0.35 s counter reset.
				CancelInvoke ();
				Invoke ("Swiper2WaitForTouch", .25f);
				Invoke ("offSkidFunc", .35f);

				if (CarLane == -1) {
					Lane_Changer.PlayMovingFromLeftToMiddle ();
					CarLane = 0;
					counter++;
				} else if (CarLane == 0) {
					Lane_Changer.PlayMovingFromMiddleToRight ();
					CarLane = 1;
					counter++;
				}

			} else if (Swiper2.SwipingLeft) {
				Swiper2.SwipingRight = false;
				Swiper2.SwipingLeft = false;

				CancelInvoke ();
				Invoke ("Swiper2WaitForTouch",.25f);
				Invoke ("offSkidFunc", .35f);

				if (CarLane == 0) {
					Lane_Changer.PlayMovingFromMiddleToLeft ();
					CarLane = -1;
					counter++;
				} else if (CarLane == 1) {
					Lane_Changer.PlayMovingFromRightToMiddle ();
					CarLane = 0;
					counter++;
				}
			}




			// Jumps need over 10% fuel, and OnJump spends 5%. The zero-delay Invoke clears
			// SwipingUp after this frame, while too little fuel leaves it set.
			if (Swiper2.SwipingUp && PFMCS.FuelPercentage > 10) {
				PFMCS.OnJump ();
				Invoke ("SwipeUpCompleted", 0.0f);

				int PLAYER_NUMBER = PlayerPrefs.GetInt ("OPPONENT_CAR", 0);

				//Play Jump Animation
				switch (PLAYER_NUMBER) {
				case 0:
					{
						PlayerCar1.transform.GetChild (0).GetComponent<PlayerAnimationController> ().PlayJumpAnimation ();
					}
					break;
				case 1:
					{
						PlayerCar1.transform.GetChild (0).GetComponent<PlayerAnimationController> ().PlayJumpAnimation ();
					}
					break;
				case 2:
					{
						PlayerCar2.transform.GetChild (0).GetComponent<PlayerAnimationController> ().PlayJumpAnimation ();

					}
					break;
				case 3:
					{
						PlayerCar3.transform.GetChild (0).GetComponent<PlayerAnimationController> ().PlayJumpAnimation ();

					}
					break;
				case 4:
					{
						PlayerCar4.transform.GetChild (0).GetComponent<PlayerAnimationController> ().PlayJumpAnimation ();

					}
					break;
				case 5:
					{
						PlayerCar5.transform.GetChild (0).GetComponent<PlayerAnimationController> ().PlayJumpAnimation ();

					}
					break;
				case 6:
					{
						PlayerCar6.transform.GetChild (0).GetComponent<PlayerAnimationController> ().PlayJumpAnimation ();
					}
					break;
				}
			}
		}

		if (Application.loadedLevelName == "Level_Tutorial") {
			if (SwiperT.SwipingRight) {
				SwiperT.SwipingRight = false;
				SwiperT.SwipingLeft = false;


				CancelInvoke ();
				Invoke ("Swiper2WaitForTouch", .25f);
				Invoke ("offSkidFunc", .35f);

				if (CarLane == -1) {
					Lane_Changer.PlayMovingFromLeftToMiddle ();
					CarLane = 0;
					counter++;
				} else if (CarLane == 0) {
					Lane_Changer.PlayMovingFromMiddleToRight ();
					CarLane = 1;
					counter++;
				}

			} else if (SwiperT.SwipingLeft) {
				SwiperT.SwipingRight = false;
				SwiperT.SwipingLeft = false;

				CancelInvoke ();
				Invoke ("Swiper2WaitForTouch",.25f);
				Invoke ("offSkidFunc", .35f);

				if (CarLane == 0) {
					Lane_Changer.PlayMovingFromMiddleToLeft ();
					CarLane = -1;
					counter++;
				} else if (CarLane == 1) {
					Lane_Changer.PlayMovingFromRightToMiddle ();
					CarLane = 0;
					counter++;
				}
			}
		}

		// The marks hide at a count of 0 and appear 0.15 s after the count reaches 2; other counts
		// leave them as they are.
		if (counter == 0) {
			OffSkidMark ();
		} else if (counter==2){
			Invoke ("onSkidMarks", .15f);
		}
	}

	void LateUpdate()
	{
	}

	void SwipeUpCompleted()
	{ 
		Swiper2.SwipingUp = false;
	}

    void onSkidMarks()
	{
		ShowSkidMark ();
	}

	void ShowSkidMark()
	{
		straightSkidMarks.SetActive (true);
    }

	void OffSkidMark()
	{
		straightSkidMarks.SetActive (false);
	}

	void offSkidFunc()
	{
		counter = 0;
	}


    void DisableAllPlayerCars()
    {
        // Unassigned slots are skipped, as activateAcquiredPlayer maps them to Player_empty.
        if (PlayerCar1 != null) PlayerCar1.SetActive(false);
        if (PlayerCar2 != null) PlayerCar2.SetActive(false);
        if (PlayerCar3 != null) PlayerCar3.SetActive(false);
        if (PlayerCar4 != null) PlayerCar4.SetActive(false);
        if (PlayerCar5 != null) PlayerCar5.SetActive(false);
        if (PlayerCar6 != null) PlayerCar6.SetActive(false);

    }

	/// <summary>
	/// Slots 0 and 1 both hold PlayerCar1, and empty slots share Player_empty. Comparing by
	/// reference gives a repeated object the same answer each time, so no later duplicate switches
	/// the chosen car off.
	/// </summary>
	void activateAcquiredPlayer()
	{
		GameObject[] CarList = new GameObject[7]{PlayerCar1!=null? PlayerCar1:Player_empty,
			PlayerCar1!=null? PlayerCar1:Player_empty,
			PlayerCar2 != null ?PlayerCar2:Player_empty,
			PlayerCar3 != null ?PlayerCar3:Player_empty,
			PlayerCar4 != null ?PlayerCar4:Player_empty,
			PlayerCar5 != null ?PlayerCar5:Player_empty,
			PlayerCar6 != null ?PlayerCar6:Player_empty
		};

		foreach (GameObject car in CarList) {

			if (car == CarList [player_carNumber]) {
				
				car.SetActive (true);
			} else {
				car.SetActive (false);
			}
		}
		// CurrentSpeed gains 2 per index step (car 4: +8). Cars 2 and 3 add index / 1.5 to
		// MaxSpeed (about 1.33 and 2). Other cars add index / 2 in integer division: 0 for cars 0
		// and 1, 2 for cars 4 and 5, and 3 for car 6.
		CurrentSpeed = CurrentSpeed + (player_carNumber * 2);
		if (player_carNumber > 1 && player_carNumber <= 3)
			MaxSpeed = MaxSpeed + ((float)player_carNumber / 1.5f);
		else
			MaxSpeed = MaxSpeed + (player_carNumber / 2);
	}


	void Swiper2WaitForTouch()
	{
		if (Application.loadedLevelName != "Level_Tutorial") {
			Swiper2.wait_for_touch_again = false;
		} else if(Application.loadedLevelName == "Level_Tutorial"){
			SwiperT.wait_for_touch_again = false;
		}
	}
}
