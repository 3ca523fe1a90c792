/*
 * Sets a particle emitter's rate from a mover's speed, checking once a second: below the car's top
 * speed there is no emission, and above it emission grows with the excess speed.
 */
using UnityEngine;

public class ParticleEmissionController : MonoBehaviour {

	public hoMove ParentMover;
	public float MaxSpeed;
	public float MaxEmission=20;

	void Start () 
	{
		MaxSpeed = gameObject.transform.root.GetComponent<PlayerCarAI_CS> ().MaxSpeed;
		emissionController ();	
	}

	void emissionController()
	{
		// Rescheduling first keeps the one-second loop going. For example, speed 75 with MaxSpeed
		// 60 gives maxEmission 15 and minEmission 12.
		Invoke ("emissionController",1f);

				   if (ParentMover.speed >= MaxSpeed) {
					MaxEmission = ParentMover.speed - MaxSpeed;

						gameObject.GetComponent<ParticleEmitter> ().minEmission = MaxEmission / 1.25f;
						gameObject.GetComponent<ParticleEmitter> ().maxEmission = MaxEmission;
					} else if (ParentMover.speed < MaxSpeed) {
					MaxEmission = 0;

						gameObject.GetComponent<ParticleEmitter> ().minEmission = 0;
						gameObject.GetComponent<ParticleEmitter> ().maxEmission = 0;
					}
		
	}
	
}
