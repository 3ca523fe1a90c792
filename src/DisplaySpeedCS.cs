using UnityEngine;
using UnityEngine.UI;

public class DisplaySpeedCS : MonoBehaviour {

	public hoMove ParentIMove;
	public Text MyText;
	float shownSpeed;
	float lastShownSpeed;
	public float Mutiplier = 2.0f;
	// Use this for initialization
	void Start () {
		shownSpeed = 150.0f;
	}
	
	// Update is called once per frame
	void Update () {
	
		// Speed is shown as speed times Mutiplier, capped at 380MPH, e.g. speed 100 shows 200MPH.
		// lastShownSpeed keeps the capped value, so the text is rebuilt once the speed falls back.
		if (Mutiplier * ParentIMove.speed > 380.0f) {
			MyText.text = "380MPH";
			lastShownSpeed = 380.0f;
		} else {
			shownSpeed = (int)(Mutiplier * ParentIMove.speed);
			// The text is rebuilt only when the value changes, avoiding a string allocation each
			// frame.
			if(lastShownSpeed != shownSpeed) {
				lastShownSpeed = shownSpeed;
				MyText.text = shownSpeed +  "MPH";
			}
		}
		
	}
}
