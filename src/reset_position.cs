/*
 * Returns an object to a stored position after the player hits it. Gravity is switched off, one
 * second later the object is moved and frozen, and three seconds after that it is freed with
 * gravity back on.
 */
using UnityEngine;

public class reset_position : MonoBehaviour {
	public Transform reset_transform;
	Rigidbody barrel_rig;
	// Use this for initialization
	void Start () {
		barrel_rig = GetComponent<Rigidbody> ();
	}
	
	void reset(){
	
		transform.localPosition = reset_transform.localPosition;
		barrel_rig.constraints = RigidbodyConstraints.FreezePosition;
		// The two flags are combined so position and rotation stay frozen together.
		barrel_rig.constraints |= RigidbodyConstraints.FreezeRotation;

		Invoke ("activate_rig", 3f);
	}

	void activate_rig(){
		barrel_rig.useGravity = true;
		barrel_rig.constraints = RigidbodyConstraints.None;
	}

	void OnCollisionEnter(Collision col){

		Debug.Log ("col " + col.gameObject.name);

		if (col.gameObject.tag == "Player") {
			Debug.Log ("collide ");
			barrel_rig.useGravity = false;

			Invoke ("reset", 1f);
		}

	}
}
