using UnityEngine;

/// <summary>
/// Shows remaining health as a percent of MaxCarHitValue.
/// </summary>
public class HealthPercDisp : MonoBehaviour {

	public UnityEngine.UI.Text HealtText;
	public CollisionDetectorCS CDCS;

	float temp, temp2, temp3;

	void Start () {
	
	}

	void Update () {

		temp = CDCS.MaxCarHitValue - CDCS.CarHitValue;
		
		// For example, max 200 with 50 taken gives 75%; a max of 0 divides by zero.
		temp2 = (temp / CDCS.MaxCarHitValue) * 100;
		
		temp3 = Mathf.RoundToInt(temp2);

		HealtText.text = "" + temp3 + "%";

	}
}
