/*
 * Chooses a character's idle, walk, run or jump clip each frame from a mover's speed. Until
 * start_race fires after start_running_after seconds, only idle plays. start_race also plays the
 * AudioSource clip at the main camera when the SOUND pref is 1. After that, speed divided by
 * HomoveMaxSpeed gives a ratio that picks the clip, and PlayJumpAnimation sets a jump flag for 0.8
 * seconds that takes the place of running.
 */
using UnityEngine;

public class PlayerAnimationController : MonoBehaviour 
{

	public float start_running_after=4f;
	public hoMove PlayerHomove;
	public float HomoveMaxSpeed=60;
	bool start_running;
	public string RunningAnimationName="Give Running Animation Name";
	public string IdleAnimationName="Give Idle Animation Name";
	public string WalkAnimationName="Give Walk Animation Name";
	public float RunningAnimationSpeed=1f;

	public string JumpAnimationName="Give Jump Animation Name";
	bool JUMP;

	Animation thisAnimation;

	public bool TestJump;
	AudioSource audio_s;
	Camera mCam;
	void Start () 
	{
		thisAnimation = GetComponent<Animation>();
		Invoke ("start_race",start_running_after);
		audio_s = GetComponent<AudioSource> ();
		mCam = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>();
	}

	void start_race(){

		start_running = true;

		if (PlayerPrefs.GetInt ("SOUND") == 1 && mCam) {
			AudioSource.PlayClipAtPoint (GetComponent<AudioSource> ().clip, mCam.transform.position);
		}
	
	}

	public void PlayJumpAnimation()
	{
		// A jump is ignored while one is already running, or when the last ratio is at walking
		// pace or slower.
		if(!JUMP && RunningAnimationSpeed > 0.3f)
		{
			JUMP=true;

			Invoke("StopJumpAnimation", 0.8f);
		
		}
	}
	
	public void StopJumpAnimation()
	{
		JUMP=false;
	}

	void Update () 
	{
		// TestJump acts as a one-shot inspector trigger: it resets itself and asks for a jump.
		if (TestJump) {
			TestJump=false;
			PlayJumpAnimation();
				}


		if (!start_running) {
			if (!thisAnimation.IsPlaying (IdleAnimationName)) {
				thisAnimation.CrossFade (IdleAnimationName, 1f);
			}
			return;
		}
		// For example, speed 30 with HomoveMaxSpeed 60 gives 0.5, which falls in the run band.
		RunningAnimationSpeed = PlayerHomove.speed / HomoveMaxSpeed;
		
		if (Game_Manager_CS.isTutorial) {

			// During the tutorial, pref steps 1 to 3 switch the Animation component off, which
			// freezes the pose.
			if(PlayerPrefs.GetInt("tutorial") ==  1 || PlayerPrefs.GetInt("tutorial") == 2 || PlayerPrefs.GetInt("tutorial") == 3) {

				GetComponent<Animation>().enabled = false;

			} else {

				GetComponent<Animation>().enabled = true;
			}

		}


		// The ratio bands are: up to 0.05 idle, above 0.05 up to 0.3 walk, and above 0.3 run or
		// jump.
		if(RunningAnimationSpeed <= 0.05f )
		{
			if (!thisAnimation.IsPlaying (IdleAnimationName)) {
				thisAnimation.CrossFade (IdleAnimationName, 0.1f);
			}
		}
		else if(RunningAnimationSpeed > 0.05f && RunningAnimationSpeed <= 0.3f)
		{
			if (!thisAnimation.IsPlaying (WalkAnimationName)) {
				thisAnimation.CrossFade (WalkAnimationName, 0.1f);
			}
		}
		else if(RunningAnimationSpeed > 0.3f)
		{
			if (!JUMP) {
				// The run clip never plays slower than 0.6, so a ratio of 0.4 still plays at 0.6,
				// while a ratio of 1.2 plays at 1.2.
				if(RunningAnimationSpeed < 0.6)
				{
					thisAnimation [RunningAnimationName].speed = 0.6f;
				}else{
					thisAnimation [RunningAnimationName].speed = RunningAnimationSpeed;
				}

				if(!thisAnimation.IsPlaying(RunningAnimationName)){
					thisAnimation.CrossFade (RunningAnimationName, 0.1f);
				}
			
			} else if (JUMP) {
				thisAnimation [JumpAnimationName].speed = 1f;
				if (!thisAnimation.IsPlaying (JumpAnimationName)) {
					thisAnimation.CrossFade (JumpAnimationName, 0.05f);
				}
			}



		}
		
	}

}
