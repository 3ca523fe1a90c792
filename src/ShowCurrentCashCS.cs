using UnityEngine;
using UnityEngine.UI;

public class ShowCurrentCashCS : MonoBehaviour {

	public Text CashText;

	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Reread every frame, so cash changes saved elsewhere show up without any notification.
		CashText.text = "" + PlayerPrefs.GetInt ("CURRENT_CASH",0);
	}
}
