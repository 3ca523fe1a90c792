/*
 * Moves the object back and forth along x between -5 and 5, stepping a fixed distance every frame
 * and reversing at each bound.
 */
using UnityEngine;

public class ToAndFroMotion : MonoBehaviour {

	public bool MoveLeft = false;
	public bool MoveRight = true;
	public float Speed = 0.05f;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The bounds are checked before the move, so the object can pass a bound by up to one
		// Speed step before it turns.
		if(transform.position.x <= -5 && MoveRight == false)
		{
			MoveRight = true;
			MoveLeft = false;
		}
		
		else
		if(transform.position.x >= 5	 && !MoveLeft)
		{
			MoveRight = false;
			MoveLeft = true;
				
		}
		
		
		if(MoveRight)
		{
			transform.Translate(Speed,0,0);
		}
		else
		if(MoveLeft)
		{
			transform.Translate(-Speed,0,0);
		}
	}
}
