/*
 * Alternates two hand images every DelayBW seconds, starting with the second. ActivateHand1 and
 * ActivateHand2 schedule each other through Invoke, so the loop keeps going after Start.
 */
using UnityEngine;

public class HandimgMang : MonoBehaviour {
	
	public GameObject Hand1Img;
	public GameObject Hand2Img;
	
	public float DelayBW = 1;
	
	// Use this for initialization
	void Start () {
		ActivateHand2 ();
	}
	
	void ActivateHand1 ()
	{
		Hand1Img.SetActive (true);
		Hand2Img.SetActive (false);
		Invoke ("ActivateHand2",DelayBW);
	}
	
	void ActivateHand2 ()
	{
		Hand1Img.SetActive (false);
		Hand2Img.SetActive (true);
		Invoke ("ActivateHand1",DelayBW);
	}
}
