/*
 * Shows or hides the button, both its click handling and its image, once at Start from
 * CAN_SHOW_ADS: shown at 0, hidden at 1, unchanged for other values.
 */
using UnityEngine;

public class DisableInappBt : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetInt("CAN_SHOW_ADS",0) == 0)
		{
			gameObject.GetComponent<UnityEngine.UI.Button>().enabled = true;
			gameObject.GetComponent<UnityEngine.UI.Image>().enabled = true;
		}
		else if(PlayerPrefs.GetInt("CAN_SHOW_ADS",0) == 1)
		{
		gameObject.GetComponent<UnityEngine.UI.Button>().enabled = false;
			gameObject.GetComponent<UnityEngine.UI.Image>().enabled = false;
			
		}
		
	}
}
