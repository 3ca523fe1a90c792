/*
 * Plays a named clip backwards after a delay; PlayReverseAnimation starts the delay and PA does
 * the playing.
 */
using UnityEngine;

public class PlayAnimationInReverse : MonoBehaviour {

	public float DelayTime;
	public string AnimationName="Enter Animation Name";
	// Use this for initialization
	void Start () 
	{
		
	}
	
	public void PlayReverseAnimation()
	{
		Invoke ("PA", DelayTime);
	}
	
	void PA()
	{
		GetComponent<Animation>()[AnimationName].speed= -1f;
		// Starting at the clip's end with speed -1 makes it run back toward time zero.
		GetComponent<Animation>()[AnimationName].time = GetComponent<Animation>()[AnimationName].length;
		GetComponent<Animation>().Play( AnimationName);
	}
}
