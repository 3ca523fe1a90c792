/*
 * Turns the object about x by TyreSpeed degrees every frame and can restart the TyreRotAnim clip;
 * CanRotate is set true on Awake.
 */
using UnityEngine;

public class WheelRotatorShop : MonoBehaviour {
	public float TyreSpeed = 0;
	
	public bool CanRotate = false;
	
	public void PlayTyreRotatingAnim ()
	{
		// Stopping first makes Play restart the clip from the beginning, even if it is already
		// running.
		GetComponent<Animation>().Stop ();
		GetComponent<Animation>().Play ("TyreRotAnim");
	}
	
	void Awake ()
	{
		CanRot ();
	}
	void Update ()
	{
		transform.Rotate(TyreSpeed,0,0);
	}
	
	void CanRot ()
	{
		CanRotate = true;
	}
	
	void CantRot ()
	{
		CanRotate = false;
	}
	
}
