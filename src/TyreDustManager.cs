/*
 * Each frame, ties the tyre dust particles' forward velocity to the player's speed while keeping
 * their x and y velocity.
 */
using UnityEngine;

public class TyreDustManager : MonoBehaviour 
{
	
	float TyreDustZVelocity;
	
	public hoMove PlayerHomove;
	
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// z = 0.7 * speed - 5, so a speed of 20 gives 9, and below about 7.14 the dust moves
		// backwards.
		TyreDustZVelocity = (0.7f * PlayerHomove.speed )-5;
		
		gameObject.GetComponent<ParticleEmitter>().localVelocity = new Vector3(gameObject.GetComponent<ParticleEmitter>().localVelocity.x,
																					gameObject.GetComponent<ParticleEmitter>().localVelocity.y,
																								   TyreDustZVelocity
																					);
	}
}
