/*
 * Resets both skid trails to 0.1 seconds on enable, then every 0.2 seconds adds one second to each
 * trail's lifetime up to about MaxSkidTime.
 */
using UnityEngine;

public class SkidTimeManager : MonoBehaviour {
	public TrailRenderer Trail1;
	public TrailRenderer Trail2;
	public float MaxSkidTime = 10f;

	void IncreaseTrailTime() {
		if (Trail1.time <= MaxSkidTime) {
			Trail1.time += 1f;
		}
		if (Trail2.time <= MaxSkidTime) {
			Trail2.time += 1f;
			// Only Trail2 reschedules the step: from 0.1 it reaches 10.1 after ten steps, then
			// stops.
			Invoke ("IncreaseTrailTime",0.2f);
		}
	}

	void OnEnable () {
		Trail1.time = 0.1f;
		Trail2.time = 0.1f;
		Invoke ("IncreaseTrailTime",0.2f);
	}
}
