/*
 * Loops a character through idle clips. The base clip Idle03 plays, then after a random pause of 1
 * to 2 seconds one of two other idle clips plays, and after that clip's fixed delay the base clip
 * returns. The two methods keep the loop going by scheduling each other with Invoke.
 */
using UnityEngine;

public class PlayRandomIdleAnimation : MonoBehaviour {

	Animation this_object;
	// Use this for initialization
	void Start () {
		this_object = gameObject.GetComponent<Animation>();

		Invoke ("PlaySimpleIdleAnimationn", 0f);
	}

	void PlayRandomIdleAnimationn(){

		// Random.Range with ints leaves out the upper bound, so this picks 1, 2 or 3, and two of
		// the three cases choose Idle02.
		switch (Random.Range(1,4))
		{
			
		case  1:
			GetComponent<Animation>().CrossFade("Idle02", 0.1f);
			Invoke ("PlaySimpleIdleAnimationn", 2.875f);
			break;
		case 2:
			GetComponent<Animation>().CrossFade("Idle01", 0.1f);
			Invoke ("PlaySimpleIdleAnimationn", 2.042f);
			break;
		case 3:
			GetComponent<Animation>().CrossFade("Idle02", 0.1f);
			Invoke ("PlaySimpleIdleAnimationn", 2.875f);
			break;
			
		}

	}	

	void PlaySimpleIdleAnimationn(){
		
		GetComponent<Animation>().CrossFade("Idle03", 0.2f);

			// Picks 1 to 6, which gives pauses from 1 to 2 seconds in 0.2 second steps.
			switch (Random.Range(1,7))
			{
				
			case  1:
			Invoke ("PlayRandomIdleAnimationn", 1f);
				break;
			case 2:
			Invoke ("PlayRandomIdleAnimationn", 1.2f);
				break;
			case 3:
			Invoke ("PlayRandomIdleAnimationn", 1.4f);
				break;
			case 4:
			Invoke ("PlayRandomIdleAnimationn", 1.6f);
				break;
			case 5:
			Invoke ("PlayRandomIdleAnimationn", 1.8f);
				break;
			case 6:
			Invoke ("PlayRandomIdleAnimationn", 2f);
				break;
				
			}
	}
}
