/*
 * Writes the player's remaining health each frame as a rounded percentage: with MaxCarHitValue 200
 * and CarHitValue 50, it shows 75%.
 */
using UnityEngine;

public class HealthPercDisp : MonoBehaviour {

	public UnityEngine.UI.Text HealtText;
	public CollisionDetectorCS CDCS;

	float healthLeft, healthPercent, roundedPercent;

	void Start () {
	
	}

	void Update () {

		healthLeft = CDCS.MaxCarHitValue - CDCS.CarHitValue;
		
		healthPercent = (healthLeft / CDCS.MaxCarHitValue) * 100;
		
		roundedPercent = Mathf.RoundToInt(healthPercent);

		HealtText.text = "" + roundedPercent + "%";

	}
}
