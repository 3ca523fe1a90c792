/*
 * Plays a named clip at a set speed after a delay: PlayAnimation starts the delay, then PA sets
 * the speed and plays.
 */
using UnityEngine;

public class PlayAnimationInForward : MonoBehaviour {

	public float DelayTime;
	public string AnimationName="Enter Animation Name";
	public float AnimationSpeed=1f;
	// Use this for initialization
	void Start () 
	{
	
	}
	
	public void PlayAnimation()
	{
		Invoke ("PA",DelayTime);
	}
	void PA()
	{
		GetComponent<Animation>()[AnimationName].speed=AnimationSpeed;
		GetComponent<Animation>().Play(AnimationName);
	}
}
