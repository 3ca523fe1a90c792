/*
 * Hides its object DeactivationTime seconds after each enable, restarting the timer every time.
 */
using UnityEngine;

public class InappHandManager : MonoBehaviour {
	
		
	public float DeactivationTime = 3.0f;
	
	
	void OnEnable () {
		Invoke("DisableMe",DeactivationTime);
	}
	
	void DisableMe ()
	{
		gameObject.SetActive (false);
	}
}
