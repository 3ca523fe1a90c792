/*
 * Moves this object to the set Position each time it is enabled.
 */
using UnityEngine;

public class CrashCameraManagerCS : MonoBehaviour {
	public Vector3 Position;
	void OnEnable () {
		transform.position = Position;
	}

}
