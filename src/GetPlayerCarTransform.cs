/*
 * Copies the player car's local x, z and rotation onto this object every frame, keeping this
 * object's own height.
 */
using UnityEngine;

public class GetPlayerCarTransform : MonoBehaviour {
	
	public GameObject CarLAnePlayer;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.localPosition = new Vector3(CarLAnePlayer.transform.localPosition.x,transform.localPosition.y,CarLAnePlayer.transform.localPosition.z);
		transform.localEulerAngles = CarLAnePlayer.transform.localEulerAngles;
	}
	
	/// <summary>
	/// Repeating the copy after every Update catches moves the car makes later in the same frame,
	/// because the order of Update calls between scripts is not fixed.
	/// </summary>
	void LateUpdate () {
		
		transform.localPosition = new Vector3(CarLAnePlayer.transform.localPosition.x,transform.localPosition.y,CarLAnePlayer.transform.localPosition.z);
		transform.localEulerAngles = CarLAnePlayer.transform.localEulerAngles;
	}
}
