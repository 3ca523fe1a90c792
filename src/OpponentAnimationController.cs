/*
 * Picks the opponent's animation from its movement speed. Before start_game runs, it plays only
 * idle; start_game runs 4 seconds after Start outside the Menu scene, or at once in Menu. After
 * that, Update turns OppImove.speed into a ratio of HomoveMaxSpeed and blends to idle, walk, run
 * or jump by that ratio. PlayJumpAnimation opens a 0.8-second jump window.
 */
using UnityEngine;

public class OpponentAnimationController : MonoBehaviour {

	public iMove OppImove;
	private bool start_running=false;
	public float HomoveMaxSpeed=60;
	private float start_run_after = 4;

	public string RunningAnimationName= "Give Running Animation Name";
	public float RunningAnimationSpeed= 1;
			
	public string JumpAnimationName= "Give Jump Animation Name";	
	public string IdleAnimationName= "Give Idle Animation Name";	
	public string WalkAnimationName= "Give Walk Animation Name";	
	
	private Animation this_anim;	
	
	AudioSource as_;	
	
	
	Camera mCam;
	// Use this for initialization	
		
	
	void Start (){
		this_anim = gameObject.GetComponent<Animation>();
						
		// The camera is used only to place the start sound.
		mCam = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>();
		
		if(Application.loadedLevelName != "Menu")
		{
			Invoke("start_game",start_run_after);	
		}
		else
		{
			start_game();		
		}
		
	}
	void start_game()
	{
		start_running=true;
		
		
		// The start sound plays only when SOUND is 1 and a camera was found.
		if(PlayerPrefs.GetInt("SOUND",0)==1)
		{
			if(mCam!=null)
			{
				AudioSource.PlayClipAtPoint(GetComponent<AudioSource>().clip,mCam.transform.position);
			}
		}
	}
	private bool JUMP = false;
	
	public bool TestJump = false;
	
	public void PlayJumpAnimation()
	{
		// Jumps are refused while one is already running or below run speed, so PlayJumpAnimation
		// can be called at any time.
		if(!JUMP && RunningAnimationSpeed>0.3f){
      		JUMP = true;
      		Invoke("StopJumpAnimation",0.8f);
			
		}
	}
	
	public void StopJumpAnimation()
	{		         	
      	JUMP = false;
	}
	
	
	  
	// Update is called once per frame
	void Update () {
			
		
      if(!start_running){
	      	if(!this_anim.IsPlaying(IdleAnimationName))
				this_anim.CrossFade(IdleAnimationName,1f);
			
			return;
      }
      
      // TestJump is a one-shot trigger: it clears itself and takes the same path as
      // PlayJumpAnimation.
      if(TestJump)
      {
      	TestJump = false;
				PlayJumpAnimation();      
      }
      
      
      // With HomoveMaxSpeed 60, a speed of 30 gives 0.5.
      RunningAnimationSpeed = OppImove.speed/HomoveMaxSpeed ;  

      
      // Ratio bands: up to 0.05 is idle, up to 0.3 is walk, and above 0.3 is run or jump.
      if(RunningAnimationSpeed <= 0.05f)
		{						
			if(!this_anim.IsPlaying(IdleAnimationName))
				this_anim.CrossFade(IdleAnimationName,0.1f);			
		}
		else if(RunningAnimationSpeed > 0.05f && RunningAnimationSpeed <= 0.3f)
		{						
			if(!this_anim.IsPlaying(WalkAnimationName))
				this_anim.CrossFade(WalkAnimationName,0.1f);
		}
      else if(RunningAnimationSpeed > 0.3f)
      {    
      	
      	  if(!JUMP)
      	  {	
	      	  // Run playback never drops below 0.6; for example, a ratio of 0.4 plays at 0.6, and
	      	  // 0.9 plays at 0.9.
	      	  if(RunningAnimationSpeed <0.6)
			  this_anim[RunningAnimationName].speed = 0.6f;		
			  else
	      	 this_anim[RunningAnimationName].speed = RunningAnimationSpeed;
	      	 
	      	
	      	 if(!this_anim.IsPlaying(RunningAnimationName))       
	      		this_anim.CrossFade(RunningAnimationName,0.1f);
	      }
	      else if(JUMP)
	      {
	      	// The jump plays at normal speed with a shorter blend than the other animations.
	      	this_anim[JumpAnimationName].speed = 1f;
	      	
	      	if(!this_anim.IsPlaying(JumpAnimationName))       
	      		this_anim.CrossFade(JumpAnimationName,0.05f);
	      
	      }
	      
	      
	      			
						
	  }
      
      
	}
}
