/*
 * Turns on the assigned object once, TimeDelay seconds after Start, through a delayed Invoke.
 */
using UnityEngine;

public class ActivateMeTimed : MonoBehaviour {
	
	public GameObject ObjectToActivate;
	
	public float TimeDelay = 0.1f;
	
	// Use this for initialization
	void Start () {
		Invoke("ACTIVATE",TimeDelay);		
	}
	
	void ACTIVATE () 
	{
		// An unassigned object is skipped.
		if(ObjectToActivate != null){
			ObjectToActivate.SetActive(true);
		}		
	}
}
