/*
 * Runs an animal's looping idle behaviour. model_no picks one of five chains of states, and each
 * state cross-fades a named clip and schedules the next state through a string-named Invoke, so
 * the cycle keeps itself going. Some transitions are chosen at random. Barks also play a sound at
 * the main camera when sound is on. A model_no outside 1 to 5 matches no branch and plays nothing.
 */
using UnityEngine;

public class model_anim : MonoBehaviour
{
	Animation modl_anim; 

	
	
	public string simpleIdleAnimation_name;
	public string idleAnimation_name;
	public string eatingAnimation_name;
	public string getupAnimation_name;
	public string barkAnimation_name;
	public string digAnimation_name;
	public string attackAnimation_name;

	public float barkAnimation_time;
	public AudioClip barking_sound;
	
	AudioSource aS;
	public Camera mainCam;
	
	
	public int model_no = 1;
	
	void Start ()
	{
		modl_anim = GetComponent<Animation>();
		
		
		
		//for tiger
		if(model_no == 1)
		{
			modl_anim.Play(simpleIdleAnimation_name);
			Invoke("play_idled",8.2f);
		}
		
		
		
		//for rhino
		if(model_no == 2)
		{
			modl_anim.Play(idleAnimation_name);
			Invoke("play_eating",3f);
		}
		
		//for elephant
		if(model_no == 3)
		{
			modl_anim.Play(idleAnimation_name);
			Invoke("play_eating",6f);
		}
		
		//for monkey
		if(model_no == 4)
		{
			modl_anim.Play(simpleIdleAnimation_name);
			Invoke("play_idled",6f);
		}
		
		//for wild bob
		if(model_no == 5)
		{
			modl_anim.Play(simpleIdleAnimation_name);
			Invoke("diging_anim",6f);
		}
		aS = GetComponent<AudioSource>();
	}
	
	/// <summary>
	/// Each state checks model_no separately, and a state with no branch for the current model
	/// schedules nothing, which ends the chain.
	/// </summary>
	void play_idled ()
	{
		//for tiger
		if(model_no == 1)
		{
			modl_anim.CrossFade(idleAnimation_name);	
			Invoke("play_eating",4.12f);
		}
		//for rhino
		if(model_no == 2)
		{
			modl_anim.CrossFade(idleAnimation_name);	
			Invoke("play_eating",6f);
		}
		
		//for elephant
		if(model_no == 3)
		{
			modl_anim.CrossFade(idleAnimation_name);	
			Invoke("play_eating",6f);
		}
		
		//for monkey
		if(model_no == 4)
		{
			modl_anim.CrossFade(getupAnimation_name);	
			Invoke("play_eating",6f);
		}
		
		if(model_no == 5)
		{
			modl_anim.CrossFade(idleAnimation_name);	
			Invoke("diging_anim",6f);
		}
	}
	
	void play_eating ()
	{
		//for tiger	
		if(model_no == 1)
		{
			modl_anim.CrossFade(eatingAnimation_name);
			
			// Integer Range(1,5) yields 1 to 4, so only 1 and 2 pass: there is a 50% chance to
			// return to idle after 12.5 s, otherwise the animal barks at once.
			if(Random.Range(1,5) <= 2.2f)
			{
			  Invoke("play_idled",12.5f);
			}
			
			else
			{
			play_barkingAnim ();
			}
		}
		
		//for rhino;
		if(model_no == 2)
		{
			modl_anim.CrossFade(eatingAnimation_name);
			
			if(Random.Range(1,5) <= 2.2f)
			{
			  Invoke("play_idled",12.5f);
			}
			
			else
			{
			play_barkingAnim ();
			}
		}
		
			//for elephant
		if(model_no == 3)
		{
			modl_anim.CrossFade(eatingAnimation_name);
			
			if(Random.Range(1,5) <= 2.2f)
			{
			  Invoke("play_idled",12.5f);
			}
			
			else
			{
			play_barkingAnim ();
			}
		}
		//for monkey
		if(model_no == 4)
		{
			// The monkey cross-fades its idle clip here and comes back to eating after 10 s, so
			// after getting up it stays in the eating and barking loop.
			modl_anim.CrossFade(idleAnimation_name);
			
			if(Random.Range(1,5) <= 2.2f)
			{
			  Invoke("play_eating",10f);
			}
			
			else
			{
			play_barkingAnim ();
			}
		}
		
		//for wild bob
		if(model_no == 5)
		{
			modl_anim.CrossFade(eatingAnimation_name);
			
			// Range(1,4) yields 1 to 3 and only 1 passes, so one time in three the wild bob
			// attacks; otherwise it idles, and both happen after 4.167 s.
			if(Random.Range(1,4) < 2.1f)
			{
			  Invoke("attack_anim",4.167f);
			}
			
			else
			{
			Invoke("play_idled",4.167f);
			}
		
		}
	}
	
	void play_barkingAnim ()
	{
		// for tiger
		if(model_no == 1)
		{
			modl_anim.CrossFade(barkAnimation_name);
			play_audio ();
			// Tiger, rhino and elephant return to idle 2 s after barking; the monkey plays no
			// sound and goes back to eating.
			Invoke("play_idled",2f);
		}
		
		//for rhino
		if(model_no == 2)
		{
			modl_anim.CrossFade(barkAnimation_name);
			play_audio ();
			Invoke("play_idled",2f);
		}
		
		//for elephant
		if(model_no == 3)
		{
			modl_anim.CrossFade(barkAnimation_name);
			play_audio ();
			Invoke("play_idled",2f);
		}
		
		//for monkey
		if(model_no == 4)
		{
			modl_anim.CrossFade(barkAnimation_name);
			Invoke("play_eating",2.75f);
			
		}
		
	}
	
	void diging_anim ()
	{
		if(model_no == 5)
		{
			modl_anim.CrossFade(digAnimation_name);
			Invoke("play_eating",4.5f);
		}
	}
	
	void attack_anim ()
	{
		if(model_no == 5)
		{
			modl_anim.CrossFade(attackAnimation_name);
			Invoke("play_idled",0.958f);
		}
	}
	
	void play_audio ()
	{
		if(PlayerPrefs.GetInt("SOUND") == 1)
		{
		// A clip and a camera are both required; if either is missing, an error is logged instead.
		if(barking_sound && mainCam)
		{
			AudioSource.PlayClipAtPoint(barking_sound, mainCam.transform.position);
		}
		else
		{
			Debug.LogError("sound or camera missing");
		}
		}
	}
	  
}
