/*
 * Raises LaneChangingSpeed on the sibling LaneChangerCS as laps advance, setting it again every
 * frame from LCM.CurrentLap.
 */
using UnityEngine;

public class LaneChangeAnimSpeedManager : MonoBehaviour {
	
	public LapCountManagerCS LCM;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		// Lap 2 gives 2.40, and each later lap adds 0.1 up to 3.0 at lap 8. Lap 1, laps past 8 and
		// other values leave the speed as it was, so it stays at 3.0 after lap 8.
		if (LCM.CurrentLap == 2)
		{	
			gameObject.GetComponent<LaneChangerCS>().LaneChangingSpeed = 2.40f;
		}
		else if(LCM.CurrentLap == 3)
		{	
			gameObject.GetComponent<LaneChangerCS>().LaneChangingSpeed = 2.5f;
		}
		else if(LCM.CurrentLap == 4)
		{	
			gameObject.GetComponent<LaneChangerCS>().LaneChangingSpeed = 2.6f;
		}
		else if(LCM.CurrentLap == 5)
		{	
			gameObject.GetComponent<LaneChangerCS>().LaneChangingSpeed = 2.7f;
		}
		else if(LCM.CurrentLap == 6)
		{	
			gameObject.GetComponent<LaneChangerCS>().LaneChangingSpeed = 2.8f;
		}		
		else if(LCM.CurrentLap == 7)
		{	
			gameObject.GetComponent<LaneChangerCS>().LaneChangingSpeed = 2.9f;
		}
		else if(LCM.CurrentLap == 8)
		{	
			gameObject.GetComponent<LaneChangerCS>().LaneChangingSpeed = 3.0f;
		}
		
	}
}
