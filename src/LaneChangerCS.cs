/*
 * Plays the player car's lane-change animation clips, each crossfaded in over 0.2 seconds at a
 * shared playback speed.
 */
using UnityEngine;

public class LaneChangerCS : MonoBehaviour {

	public float LaneChangingSpeed = 1.75f;

	// Use this for initialization
	void Start () {

	}

	public void IncreaseLaneChangingSpeed()
	{
		// Each call adds 0.25, so two calls take the speed from 1.75 to 2.25; the change applies
		// to the next clip started.
		LaneChangingSpeed = LaneChangingSpeed + 0.25f;
	}
	
	public void PlayMovingFromMiddleToRight()
	{
		// Setting the clip's speed before the crossfade makes it play at the current rate.
		GetComponent<Animation>()["PlayerCarMovingRightFromMiddle"].speed = LaneChangingSpeed;
		GetComponent<Animation>().CrossFade("PlayerCarMovingRightFromMiddle", 0.2f);
	}
	public void PlayMovingFromMiddleToLeft()
	{
		GetComponent<Animation>()["PlayerCarMovingLeftFromMiddle"].speed = LaneChangingSpeed;
		GetComponent<Animation>().CrossFade("PlayerCarMovingLeftFromMiddle", 0.2f);
	}
	public void PlayMovingFromRightToMiddle()
	{
		GetComponent<Animation>()["PlayerCarMovingMiddleFromRight"].speed = LaneChangingSpeed;
		GetComponent<Animation>().CrossFade("PlayerCarMovingMiddleFromRight", 0.2f);
	}
	public void PlayMovingFromLeftToMiddle()
	{
		GetComponent<Animation>()["PlayerCarMovingMiddleFromLeft"].speed = LaneChangingSpeed;
		GetComponent<Animation>().CrossFade("PlayerCarMovingMiddleFromLeft", 0.2f);
	}
}
