/*
 * Hides its object DeactivationTime seconds after each enable, since OnEnable starts the timer
 * again.
 */
using UnityEngine;

public class DeactivateMeAfter : MonoBehaviour {
	
	public float DeactivationTime = 3.0f;
	
	
	void OnEnable () {
		Invoke("DeactMe",DeactivationTime);
	}
	
	void DeactMe ()
	{
		gameObject.SetActive (false);
	}
}
