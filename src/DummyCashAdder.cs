/*
 * Adds 10000 to the saved TOTAL_CASH each time AddCash is called; a missing key counts as 0.
 */
using UnityEngine;

public class DummyCashAdder : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	
	public void AddCash ()
	{
		PlayerPrefs.SetInt ("TOTAL_CASH", PlayerPrefs.GetInt ("TOTAL_CASH", 0) +10000);
	}
}
