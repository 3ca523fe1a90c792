/*
 * Turns touches, and arrow keys in computer_control, into lane and jump flags that other
 * components read. While the level is neither failed nor complete, Update passes touches to
 * toch_inputs. Touches in the lower boost strip drive the push button and fuel, and all other
 * touches are measured as swipes by jump_direction. During the tutorial, each gesture is accepted
 * only at the step held in the "tutorial" preference, which the gesture then sets to 4.
 */
using UnityEngine;

public class SwipeCS : MonoBehaviour {
	
	/// <summary>
	/// Base swipe length in screen pixels; jump_direction needs 1.5 times it sideways and 2 times
	/// it vertically.
	/// </summary>
	public float swape_distt;
	private Vector2 start_point;
	private Vector2 end_point;
	private Vector2 current_swipe_dir;
	private Vector2 current_swipe_dirY ;
	private bool move;
	private float move_pos;
	
	private bool move_towards;
	/// <summary>
	/// Latches after a recognised swipe so that one drag moves only once; after Start, only
	/// CanTouchNow, which is scheduled after a jump, clears it in this class.
	/// </summary>
	public bool wait_for_touch_again;
	public bool SwipingRight;
	public bool SwipingLeft;
	public bool SwipingUp;
	
	private string Status = "No Value";
	
	public MainCamAnimationPlayerCS MCAPCS;
	
	public PlayerCarAI_CS PCAICS;
	
	public GameObject SlowEffectUI;
	public GameObject BoostEffectUI;
	public GameObject BoostSheild;
	public GameObject BoostActivatedSound;
	public GameObject SlowActivatedSound;
	
	public Game_Manager_CS GMCS;
	
	public GameObject SlowHand;
	public GameObject BoostHand;
	
	Rect boost_rect;
	Rect boost_rect_texture;
	
	public GameObject NoMoreSlowAudio;
	public GameObject NoMoreBoostAudio;
	
	public Texture boost_texture;
	
	public GameObject SlowEffect;
	public GameObject BlurrEffect;
	
	
	public bool JumpDelay;
	

	public hoMove ParentIMove;

	/// <summary>
	/// Up swipes are ignored while ParentIMove.currentPoint lies between these values inclusive;
	/// with both at 1000, only point 1000 blocks a jump.
	/// </summary>
	public int BridgeStartingPoint1 = 1000;
	public int BridgeStartingPoint2 = 1000;
	 
	// Use this for initialization
	void  Start ()
	{
		
		// Rects are in pixels measured from the bottom-left, like Touch.position: on 1920x1080 the
		// boost strip spans x 384 to 1056 and y 0 to 216.
		boost_rect = new Rect(Screen.width * 0.20f, Screen.height * 0f, Screen.width * 0.35f, Screen.height * 0.2f);

		swipe_rect = new Rect(Screen.width * 0f, Screen.height * 0.22f, Screen.width * 0.65f, Screen.height * 0.7f);
		
		move = false;
		move_pos = 0;
		
		wait_for_touch_again = false;

		PlayerPrefs.SetInt("MOTION_BLUR",0);
		PlayerPrefs.SetInt("SLOW_EFFECT",0);
		
		PlayerPrefs.SetInt("SLOW_AUDIO_ONCE",0);
		PlayerPrefs.SetInt("BOOST_AUDIO_ONCE",0);

		BlurrEffect.SetActive(false);
		SlowEffect.SetActive(false);

		mCamera = MCAPCS.GetComponent<Camera>();
	}
	
	private Rect swipe_rect;
	
	private Camera mCamera;
	public Camera jumpCamera;

	void switch_JumpCamera()
	{
		if(mCamera && jumpCamera)
		{
			// Both calls switch back to the main camera, so the jump view lasts about one second
			// of scaled time.
			Invoke("switch_mCamera", 1f);
			Invoke("switch_mCamera", 1.2f);
			mCamera.enabled = false;
			jumpCamera.enabled = true;
		}
		else
		{
			Debug.LogError("main cam or jump cam not found");	
		}
	}

	void switch_mCamera()
	{
		if(mCamera && jumpCamera)
		{
			mCamera.enabled = true;
			jumpCamera.enabled = false;
		}
	}

	private void CanJumpNow()
	{
		JumpDelay = false;
	}

	void booost()
	{
		if(Game_Manager_CS.isTutorial && PlayerPrefs.GetInt("tutorial") == 3)
		{
			PlayerPrefs.SetInt("tutorial",4);
			Game_Manager_CS.instance.stop_pushAnim();
		}
	}

	void push_tutorial()
	{
		if(Game_Manager_CS.isTutorial && PlayerPrefs.GetInt("tutorial") == 3)
		{
			PlayerPrefs.SetInt("tutorial",4);
			Game_Manager_CS.instance.stop_pushAnim();
		}
	}

	void computer_control()
	{
		if(Input.GetKeyDown(KeyCode.P))
		{
			push_tutorial();
		}
		
		if(Input.GetKeyDown("right"))
		{ 
			if(Game_Manager_CS.isTutorial)
			{
				// In the tutorial, horizontal moves count only at step 1; at any other step the
				// key is ignored.
				if(PlayerPrefs.GetInt("tutorial") == 1)
				{
					Game_Manager_CS.instance.disable_swipLeftRight();
					PlayerPrefs.SetInt("tutorial",4);
				}
				else
				{
					return;
				}
			}
			SwipingRight = true;
			SwipingLeft = false;
			Status = "Right";
		}
		else if(Input.GetKeyDown("left"))
		{
			if(Game_Manager_CS.isTutorial)
			{
				if(PlayerPrefs.GetInt("tutorial") == 1)
				{
					Game_Manager_CS.instance.disable_swipLeftRight();
					PlayerPrefs.SetInt("tutorial",4);
				}
				else
				{
					return;
				}
			}
			SwipingRight = false;
			SwipingLeft = true;
			Status = "Left";
		}
		else if(Input.GetKeyDown("up") && (!(ParentIMove.currentPoint >= BridgeStartingPoint1) || !(ParentIMove.currentPoint <= BridgeStartingPoint2)))
		{
			if(Game_Manager_CS.isTutorial)
			{
				if(PlayerPrefs.GetInt("tutorial") == 2)
				{
				//pass
				}
				else
				{
					return;
				}
			}
			
			// Random.Range with int bounds excludes 3, so about half of all jumps use the jump
			// camera; the camera is picked before the JumpDelay check.
			if(Random.Range(1,3) == 1)
			{
				switch_JumpCamera();
			}

			Status = "Up";
			// SwipingUp is only ever set in this class, so once it is set it blocks further jumps
			// until it is false again.
			if(PlayerPrefs.GetInt("Playing_Start_Up_Animation",0) == 0 && SwipingUp == false && JumpDelay == false)
			{
				SwipingUp = true;
				JumpDelay = true;
				if(Game_Manager_CS.isTutorial)
				{
					if(PlayerPrefs.GetInt("tutorial") == 2)
					{
						PlayerPrefs.SetInt("tutorial",4);
						Game_Manager_CS.instance.disable_swipUp();
					}
				}
				Invoke("CanJumpNow",1);
			}
		}
		else if(Input.GetKeyDown("down"))
		{
			Status = "Down";
		}
		else
		{
			SwipingRight = false;
			SwipingLeft = false;
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Input stops once any failure reason other than "No Reason" is stored, or once the lap
		// manager reports completion.
		if(PlayerPrefs.GetString("LEVEL_FAILED_REASON","No Reason") == "No Reason" && LapCountManagerCS.isLevelComplete == false)
		{
			toch_inputs();
		}
	}
	
	void toch_inputs()
	{
		Touch[] touches = null;
		int  count = 0;
		Touch touch;
		
		touches = Input.touches;
		// All touches share start_point and end_point, so with several fingers the latest Began
		// sets the start that each Moved is measured from.
		if(Input.touches.Length>0)
		{
			for(count=0; count<touches.Length; count++)
			{
				touch = touches[count];
				
				if(boost_rect.Contains(touch.position) == true)
				{
					if(Game_Manager_CS.isTutorial)
					{
						if(PlayerPrefs.GetInt("tutorial") != 3)
						{
							// This return leaves the whole method, so later touches in this frame
							// are not read either.
							return;
						}
					}
					
					// Moved and Stationary touches inside the strip do nothing, and continue keeps
					// them out of swipe detection.
					if(touch.phase == TouchPhase.Began)
					{
						PCAICS.instance.OnPushButtonEnter();
						
						PlayerFuelManagerCS.instance.Pusing();
						
						push_tutorial();
					}
					else if(touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
					{
						PCAICS.instance.OnPushButtonExit();
						
						PlayerFuelManagerCS.instance.StopPusing();
					}
					
					continue;
				}
				else if(touch.phase == TouchPhase.Began) //not in boost area and can be swipe area
				{
					start_point = new Vector2(touch.position.x,touch.position.y);
					current_swipe_dir = new Vector2(0,0);
				}
				else if(touch.phase == TouchPhase.Moved)
				{
					end_point = new Vector2(touch.position.x,touch.position.y);
					
					current_swipe_dir = end_point - start_point;
					
					jump_direction();
				}
				else if(touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Stationary || touch.phase == TouchPhase.Canceled)
				{
					reset_touch_value();
				}
			}
		}
		
	}
	
	void jump_direction() 
	{
		// Horizontal wins over vertical: with swape_distt 50, a drag of (+80, +120) moves right
		// since 80 > 75, while (+60, +120) jumps since 120 > 100.
		if(wait_for_touch_again == false)
		{
			if(end_point.x - start_point.x > (1.5f * swape_distt))
			{
				move_right();
			}
			else if(end_point.x - start_point.x < (1.5f * -swape_distt))
			{
				move_left();
			}
			else if(end_point.y - start_point.y > (2f * swape_distt))
			{
				if( !(ParentIMove.currentPoint >= BridgeStartingPoint1 && ParentIMove.currentPoint <= BridgeStartingPoint2) )
				{
					if(Game_Manager_CS.isTutorial)
					{
						if(PlayerPrefs.GetInt("tutorial") == 2)
						{
							PlayerPrefs.SetInt("tutorial",4);
							Game_Manager_CS.instance.disable_swipUp();
						}
						else
						{
							return;
						}
					}

					Status = "Up";
					if(PlayerPrefs.GetInt("Playing_Start_Up_Animation",0) == 0 && SwipingUp == false && JumpDelay == false)
					{
						// Invoke uses scaled time, so these 0.5 s and 1 s locks stretch when
						// Time.timeScale is below 1.
						wait_for_touch_again = true;
						
						Invoke("CanTouchNow",0.5f);

						SwipingUp = true;
						JumpDelay = true;
						Invoke("CanJumpNow",1);

						if(UnityEngine.Random.Range(1,3) == 1)
						{
							switch_JumpCamera();
						}
					}
				}
			}
			else if(end_point.y - start_point.y < (2f * -swape_distt))
			{
				Status = "Down";
			}
		}
	}
	
	
	/// <summary>
	/// wait_for_touch_again keeps its value, so lifting the finger does not unlock the next swipe.
	/// </summary>
	void reset_touch_value()
	{
		current_swipe_dir = new Vector2(0,0);
		Status = " ";
	}
	
	/// <summary>
	/// Undoes any running boost or slow effect: time and speed return to normal, both flags are
	/// cleared, and the visuals and sounds are turned off.
	/// </summary>
	public void ResumeGamePlay()
	{
		Time.timeScale = 1;
		
		PCAICS.NormalSpeed();
				
		PlayerPrefs.SetInt("MOTION_BLUR",0);
		
		PlayerPrefs.SetInt("SLOW_EFFECT",0);
		
		BoostActivatedSound.active = false;
		SlowActivatedSound.active = false;
		
		BlurrEffect.SetActive(false);
		SlowEffect.SetActive(false);

	}
	
	private void CanTouchNow()
	{
		wait_for_touch_again = false;
	}
	
	void move_left()
	{	
		if(Game_Manager_CS.isTutorial)
		{
			if(PlayerPrefs.GetInt("tutorial") == 1)
			{
				Game_Manager_CS.instance.disable_swipLeftRight();
				PlayerPrefs.SetInt("tutorial",4);
			}
			else
			{
				return;
			}
		}
		Status = "Left";
		SwipingRight = false;
		SwipingLeft = true;
		wait_for_touch_again = true;
					
	}
	void move_right()
	{
		if(Game_Manager_CS.isTutorial)
		{
			if(PlayerPrefs.GetInt("tutorial") == 1)
			{
				Game_Manager_CS.instance.disable_swipLeftRight();
				PlayerPrefs.SetInt("tutorial",4);
			}
			else
			{
				return;
			}
		}
		Status = "Right";
		SwipingRight = true;
		SwipingLeft = false;
		wait_for_touch_again = true;
	}
	
	void OnGUIs() 
	{	
		GUI.Label (new Rect (Screen.width * 0.25f ,Screen.height*0.3f,200,40),
	    "Status :" + Status );
		GUI.Label (new Rect (Screen.width * 0.25f ,Screen.height*0.4f,200,40),
		"wAITfORtOUCH :" + wait_for_touch_again );

	}
}
