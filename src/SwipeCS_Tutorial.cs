/*
 * Runs the swipe tutorial as a timed sequence. Each Show step freezes time and shows its hint; the
 * matching swipe calls the Disable step, which resumes time and schedules the next Show with
 * Invoke, ending with the completion text and TMN's dialog. HelpNumber names the awaited gesture
 * (1 sideways, 2 up, 3 down, 5 between steps), and Update reads the first touch with the same
 * thresholds as SwipeCS. Up starts a boost and down starts a slow effect, each only with pickups
 * in stock and no effect running; ResumeGamePlay later undoes them.
 */
using UnityEngine;

public class SwipeCS_Tutorial : MonoBehaviour {
	
	public float swape_distt;
	private Vector2 start_point;
	private Vector2 end_point;
	private Vector2 current_swipe_dir;
	private Vector2 current_swipe_dirY ;
	private bool move;
	private float move_pos;
	
	private bool move_towards;
	public bool wait_for_touch_again;
	public bool SwipingRight;
	public bool SwipingLeft;
	
	private string Status = "No Value";
	
	public MainCamAnimationPlayerCS MCAPCS;
	
	public PlayerCarAI_CS PCAICS;
	
	public GameObject SlowEffectUI;
	public GameObject BoostEffectUI;
	public GameObject BoostSheild;
	public GameObject BoostActivatedSound;
	public GameObject SlowActivatedSound;
	
	public GameObject SlowHand;
	public GameObject BoostHand;
	
	public GameObject NoMoreSlowAudio;
	public GameObject NoMoreBoostAudio;
	
	public GameObject SlowEffect;
	public GameObject BlurrEffect;

	public TutorialManagerNew TMN;

	public GameObject SwipeRLAudio;
	public GameObject SwipeUpAudio;
	public GameObject SwipeDownAudio;
	public GameObject TutorialRightLeftObjects;
	public GameObject TutorialUpObjects;
	public GameObject TutorialDownObjects;
	public GameObject TutorialCompTextObjects;
	
	// Use this for initialization
	void Start () 
	{
		move = false;
		move_pos = 0;

		wait_for_touch_again = false;

		
		PlayerPrefs.SetInt("MOTION_BLUR",0);
		PlayerPrefs.SetInt("SLOW_EFFECT",0);

		PlayerPrefs.SetInt("SLOW_AUDIO_ONCE",0);
		PlayerPrefs.SetInt("BOOST_AUDIO_ONCE",0);
		
		BlurrEffect.SetActive(false);
		SlowEffect.SetActive(false);

		Invoke("ShowRightLeftHelp",3);
	}
	
	/// <summary>
	/// Holds 0 until the first hint. Since Update accepts sideways swipes only when this is not 0,
	/// 2 or 3, sideways moves work at step 1 and between steps, up only at 2, and down only at 3.
	/// </summary>
	public int HelpNumber;
	
	public void ShowRightLeftHelp()
	{
		// Time is frozen while the hint shows, but Update still runs and reads touches; clearing
		// wait_for_touch_again unlocks any swipe that was latched earlier.
		Time.timeScale = 0;
		wait_for_touch_again = false;
		HelpNumber = 1;
		TutorialRightLeftObjects.SetActive(true);
		TutorialUpObjects.SetActive(false);
		TutorialDownObjects.SetActive(false);
		if(PlayerPrefs.GetInt("SOUND",0) == 1)
		{
			SwipeRLAudio.SetActive(true);
		}
	}
	
	public void DisableRightLeftHelp()
	{
		Time.timeScale = 1;
		HelpNumber = 5;
		TutorialRightLeftObjects.SetActive(false);
		TutorialUpObjects.SetActive(false);
		TutorialDownObjects.SetActive(false);
		// Invoke counts scaled time, so this delay and the later ones run only because the time
		// scale was set back above zero first.
		Invoke("ShowUpHelp",3);
	}
	public void ShowUpHelp()
	{
		Time.timeScale = 0;
		wait_for_touch_again = false;
		HelpNumber = 2;
		TutorialRightLeftObjects.SetActive(false);
		TutorialUpObjects.SetActive(true);
		TutorialDownObjects.SetActive(false);
		if(PlayerPrefs.GetInt("SOUND",0) == 1)
		{
			SwipeUpAudio.SetActive(true);
		}
	}
	public void DisableUpHelp()
	{
		Time.timeScale = 1;
		HelpNumber = 5;
		TutorialRightLeftObjects.SetActive(false);
		TutorialUpObjects.SetActive(false);
		TutorialDownObjects.SetActive(false);
		Invoke("ShowDownHelp",8);
	}
	public void ShowDownHelp()
	{
		Time.timeScale = 0;
		wait_for_touch_again = false;
		HelpNumber = 3;
		TutorialRightLeftObjects.SetActive(false);
		TutorialUpObjects.SetActive(false);
		TutorialDownObjects.SetActive(true);
		if(PlayerPrefs.GetInt("SOUND",0) == 1)
		{
			SwipeDownAudio.SetActive(true);
		}
	}
	public void DisableDownHelp()
	{
		// Half speed here matches the slow effect just started; the 5 s delay before the finish
		// text is in scaled time, so it takes longer in real time until ResumeGamePlay sets the
		// scale back to 1.
		Time.timeScale = 0.5f;
		HelpNumber = 5;
		TutorialRightLeftObjects.SetActive(false);
		TutorialUpObjects.SetActive(false);
		TutorialDownObjects.SetActive(false);
		Invoke("ShowFinshText",5);
	}
	
	public void ShowFinshText()
	{
		TutorialCompTextObjects.SetActive(true);
		// After 4 more scaled seconds, the text is hidden and TMN shows its completion objects.
		Invoke("ShowDialog",4);
	}
	
	public void ShowDialog()
	{
		TutorialCompTextObjects.SetActive(false);
		TMN.ShowTutorialCompleteObjects();
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(PlayerPrefs.GetString("LEVEL_FAILED_REASON","No Reason") == "No Reason" && LapCountManagerCS.isLevelComplete == false)
		{
			Touch touch;
			if(Input.touches.Length>0)
			{
				{
					// Only the first touch is read, unlike SwipeCS, which loops over all touches
					// and has a boost strip.
					touch = Input.GetTouch(0);
					if(touch.phase == TouchPhase.Began)
					{
						start_point = new Vector2(touch.position.x,touch.position.y);
						current_swipe_dir = new Vector2(0,0);
					}
					else if(touch.phase == TouchPhase.Moved)
					{
						end_point = new Vector2(touch.position.x,touch.position.y);
						
						current_swipe_dir = end_point - start_point;
						
						// A recognised sideways swipe latches this flag until the next Show step
						// clears it, so one drag gives one move.
						if(wait_for_touch_again == false)
						{
							if(end_point.x - start_point.x > (1.5f * swape_distt))
							{
								Status = "Right";
								// Status is set even when the current step rejects the swipe.
								if(HelpNumber != 0 && HelpNumber != 2 && HelpNumber != 3)
								{
									move_right();
									if(HelpNumber == 1)
									{
										DisableRightLeftHelp();
									}
								}
						
							}
							else if(end_point.x - start_point.x < (1.5f * -swape_distt))
							{
								Status = "Left";
								if(HelpNumber != 0 && HelpNumber != 2 && HelpNumber != 3)
								{
									move_left();
									if(HelpNumber == 1)
									{
										DisableRightLeftHelp();
									}
								}
							
							}
							else if(end_point.y - start_point.y > (2f * swape_distt))
							{
								if(HelpNumber == 2)
								{
									Status = "Up";
									// The boost needs at least one stored pickup, no start-up
									// animation, and neither MOTION_BLUR nor SLOW_EFFECT set, so
									// only one effect runs at a time.
									if(PlayerPrefs.GetInt("BOOST_PICKUP_NUMBERS",0) > 0 
									   && PlayerPrefs.GetInt("Playing_Start_Up_Animation",0) == 0
									   && PlayerPrefs.GetInt("MOTION_BLUR",0) == 0
									   && PlayerPrefs.GetInt("SLOW_EFFECT",0) == 0)
									{
										// MOTION_BLUR marks the boost as active until
										// ResumeGamePlay clears it 6 scaled seconds later.
										PlayerPrefs.SetInt("MOTION_BLUR",1);
										
										MCAPCS.PlayBoostAnim();
										
										BoostEffectUI.SetActive(true);
										
										BoostSheild.SetActive(true);
										
										if(PlayerPrefs.GetInt("SOUND",0) == 1)
										{
											BoostActivatedSound.active = true;
										}
										
										Time.timeScale = 1;
										
										PCAICS.BoostSpeed();
										
										
										BlurrEffect.SetActive(true);
										
										Invoke("ResumeGamePlay",6);
										
										if(HelpNumber == 2)
										{
											DisableUpHelp();
										}
									}
									else
									{
										// With no pickups and nothing running, the hand hint
										// shows, and the warning audio plays only once per scene
										// because Start zeroes BOOST_AUDIO_ONCE.
										if(PlayerPrefs.GetInt("BOOST_PICKUP_NUMBERS",0) <= 0 
										   && PlayerPrefs.GetInt("Playing_Start_Up_Animation",0) == 0
										   && PlayerPrefs.GetInt("MOTION_BLUR",0) == 0
										   && PlayerPrefs.GetInt("SLOW_EFFECT",0) == 0)
										{
											BoostHand.active = true;
											if(PlayerPrefs.GetInt("BOOST_AUDIO_ONCE",0) == 0)
											{
												PlayerPrefs.SetInt("BOOST_AUDIO_ONCE",1);
												if(PlayerPrefs.GetInt("SOUND",0) == 1)
												{
													NoMoreBoostAudio.active = true;
												}
											}
										}
									}
								}
							}
							else if(end_point.y - start_point.y < (2f * -swape_distt) && HelpNumber == 3)
							{
								// The slow effect uses the same gate with SLOW_PICKUP_NUMBERS and
								// halves time, so its 3 scaled seconds before ResumeGamePlay last
								// about 6 real seconds.
								Status = "Down";
								if(PlayerPrefs.GetInt("SLOW_PICKUP_NUMBERS",0) > 0 
								   && PlayerPrefs.GetInt("Playing_Start_Up_Animation",0) == 0
								   && PlayerPrefs.GetInt("MOTION_BLUR",0) == 0
								   && PlayerPrefs.GetInt("SLOW_EFFECT",0) == 0)
								{
									PlayerPrefs.SetInt("SLOW_EFFECT",1);
									
									MCAPCS.PlaySlowAnim();
									
									SlowEffectUI.SetActive(true);
									
									if(PlayerPrefs.GetInt("SOUND",0) == 1)
									{
										SlowActivatedSound.active = true;
									}
									
									Time.timeScale = 0.5f;
									
									
									SlowEffect.SetActive(true);
									
									Invoke("ResumeGamePlay",3);
									
									if(HelpNumber == 3)
									{
										DisableDownHelp();
									}
								}
								else
								{
									if(PlayerPrefs.GetInt("SLOW_PICKUP_NUMBERS",0) <= 0 
									   && PlayerPrefs.GetInt("Playing_Start_Up_Animation",0) == 0
									   && PlayerPrefs.GetInt("MOTION_BLUR",0) == 0
									   && PlayerPrefs.GetInt("SLOW_EFFECT",0) == 0)
									{
										SlowHand.active = true;
										if(PlayerPrefs.GetInt("SLOW_AUDIO_ONCE",0) == 0)
										{
											PlayerPrefs.SetInt("SLOW_AUDIO_ONCE",1);
											if(PlayerPrefs.GetInt("SOUND",0) == 1)
											{
												NoMoreSlowAudio.active = true;
											}
										}
									}
								}
							}
						}
					}
					else if(touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Stationary || touch.phase == TouchPhase.Canceled)
					{
						// Ending, pausing or cancelling a touch clears the direction and Status,
						// but not the latch.
						current_swipe_dir = new Vector2(0,0);
						Status = " ";
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Shared end of both effects: it restores time and speed, clears the effect flags so that
	/// another effect can start, and hides the visuals and sounds.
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
	
	/// <summary>
	/// Unlike in SwipeCS, there is no tutorial-step check here, because Update has already filtered
	/// by HelpNumber.
	/// </summary>
	void move_left()
	{	
		
		SwipingRight = false;
		SwipingLeft = true;
		wait_for_touch_again = true;
		
	}
	void move_right()
	{
		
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
