/*
 * Hides its object once, DisableTime seconds after Start; enabling it again does not restart the
 * timer.
 */
using UnityEngine;

public class DisableMeAfterTime : MonoBehaviour {

	public float DisableTime = 3.0f;
	// Use this for initialization
	void Start () {
		Invoke ("DisME",DisableTime);
	}
	
	void DisME () {
		gameObject.SetActive (false);
	}
}
