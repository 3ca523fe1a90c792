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
	
		// Speed is shown as speed times Mutiplier; above 380 raw the text is fixed at 380MPH, e.g.
		// speed 100 shows 200MPH.
		if (ParentIMove.speed > 380.0f) {
			MyText.text = "380MPH";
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
