using UnityEngine;

public class EnableOnTimeScale1 : MonoBehaviour {
	
	public GameObject Rod1;
	public GameObject Rod2;
	/// <summary>
	/// A static counter shared across every instance and scene load, so it allows at most five
	/// clicks in total.
	/// </summary>
	public static int ClickNumber = 1;
	
	// Use this for initialization
	void Start () {
		
	}
	
	void HideRods (){
		Rod1.SetActive (false);
		Rod2.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}
	
	
	public void OnAdClicked ()
	{
		if(ClickNumber <= 5){
			ClickNumber++;
			// Turning the rods off and back on makes their OnEnable handlers run again.
			Rod1.SetActive (false);
			Rod2.SetActive (false);
			Rod1.SetActive (true);
			Rod2.SetActive (true);
		}	
	}
}
