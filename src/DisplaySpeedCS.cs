using UnityEngine;
using UnityEngine.UI;

public class DisplaySpeedCS : MonoBehaviour {

	public hoMove ParentIMove;
	public Text MyText;
	float temp;
	float temp_;
	public float Mutiplier = 2.0f;
	// Use this for initialization
	void Start () {
		temp = 150.0f;
	}
	
	// Update is called once per frame
	void Update () {
	
		// Speed is shown as speed times Mutiplier, capped at 380MPH, e.g. speed 100 shows 200MPH.
		// temp_ keeps the capped value, so the text is rebuilt once the speed falls back.
		if (Mutiplier * ParentIMove.speed > 380.0f) {
			MyText.text = "380MPH";
			temp_ = 380.0f;
		} else {
			temp = (int)(Mutiplier * ParentIMove.speed);
			// The text is rebuilt only when the value changes, avoiding a string allocation each
			// frame.
			if(temp_ != temp) {
				temp_ = temp;
				MyText.text = temp +  "MPH";
			}
		}
		
	}
}
