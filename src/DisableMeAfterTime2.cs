/*
 * Hides its object DisableTime seconds after every enable, as OnEnable restarts the timer.
 */
using UnityEngine;

public class DisableMeAfterTime2 : MonoBehaviour {
	
	public float DisableTime = 3f;
	void OnEnable () {
		Invoke ("DisME",DisableTime);
	}
	
	void DisME () {
		gameObject.SetActive (false);
	}
}
