/*
 * Makes this object trail Object_To_Follow each frame, easing its rotation and its position toward
 * the target's by a fraction of the remaining gap.
 */
using UnityEngine;

public class ObjectFollowCS : MonoBehaviour {

	public GameObject Object_To_Follow;
    public float PositionDeltaTime = 5.0f;
    public float RotationDeltaTime = 5.0f;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () 
    {
        // LerpAngle takes the short way around 360 degrees on each axis, so 350 to 10 passes
        // through 0. At 5 and 60 frames per second the factor is about 0.083, and since the factor
        // is clamped at 1, frames of 0.2 seconds or longer snap to the target.
        transform.eulerAngles = new Vector3(Mathf.LerpAngle(transform.eulerAngles.x, Object_To_Follow.transform.eulerAngles.x, RotationDeltaTime * Time.deltaTime)
        , Mathf.LerpAngle(transform.eulerAngles.y, Object_To_Follow.transform.eulerAngles.y, RotationDeltaTime * Time.deltaTime),
            Mathf.LerpAngle(transform.eulerAngles.z, Object_To_Follow.transform.eulerAngles.z, RotationDeltaTime * Time.deltaTime));

        // Position uses the same clamped factor, driven by PositionDeltaTime.
        transform.position = new Vector3
            (Mathf.Lerp(transform.position.x, Object_To_Follow.transform.position.x,PositionDeltaTime*Time.deltaTime),
            Mathf.Lerp(transform.position.y, Object_To_Follow.transform.position.y, PositionDeltaTime * Time.deltaTime), 
            Mathf.Lerp(transform.position.z, Object_To_Follow.transform.position.z, PositionDeltaTime * Time.deltaTime));
	}
}
