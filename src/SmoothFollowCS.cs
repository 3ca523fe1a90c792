using UnityEngine;


public class SmoothFollowCS : MonoBehaviour {

	public Transform target;//Target Transform to follow
	public float distance = 10.0f;//Camera Distance to take from target object along forward vector
	public float height = 5.0f;//Camera Height to take from target object along upward vector
	public float heightDamping = 2.0f ;//Difference between the height damping..
	public float rotationDamping = 3.0f;
	public bool AddRotationOffset = false;//used to increase camera rotation more for magnification
	public float RotationOffsetValue = 5.0f;//Value to add rotation position to..


	private Transform thisTransform;

	// Use this for initialization
	void Start ()
	{
		thisTransform = transform;	
	}
	
	// Update is called once per frame
	void LateUpdate () 
	{
		if (!target)
			return;

		var wantedRotationAngle = target.eulerAngles.y;
		var wantedHeight = target.position.y + height;
		var currentRotationAngle = transform.eulerAngles.y;
		var currentHeight = transform.position.y;

		// The offset is added to the target yaw before damping, so the camera settles
		// RotationOffsetValue degrees off the car's heading.
		if(AddRotationOffset){
			currentRotationAngle = Mathf.LerpAngle 
				(currentRotationAngle, wantedRotationAngle+RotationOffsetValue, rotationDamping * Time.deltaTime);
		}else{
			currentRotationAngle = Mathf.LerpAngle
				(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);

		}
      	currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		//Set every time the position and assign with the new obtained...
		Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
		// Places the camera distance units behind the target along the damped yaw, then overrides
		// only the height with the damped value. The result depends on this order.
		thisTransform.position = target.position;
		thisTransform.position -= currentRotation * Vector3.forward * distance;
		thisTransform.position = new Vector3(thisTransform.position.x,currentHeight, thisTransform.position.z);


		transform.LookAt (target);
	}
}
