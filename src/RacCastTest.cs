using UnityEngine;

public class RacCastTest : MonoBehaviour {
 
	RaycastHit Hit;
	/// <summary>
	/// Layer 2 is Unity's Ignore Raycast layer. Inverting the mask in Start hits every layer but
	/// that one.
	/// </summary>
	int layerMask = 1 << 2;
	// Use this for initialization
	void Start () {
		layerMask = ~layerMask;
	}
	
	// Update is called once per frame
	void Update () {
		// This logs a line on every frame the ray hits something.
		if(Physics.Raycast (transform.position, transform.forward,out Hit, Mathf.Infinity,layerMask))
		{
			 
			Debug.DrawRay (transform.position, transform.forward * Hit.distance,Color.yellow);
			print("RayCast Hitted To "+Hit.transform.gameObject.name);

		}

	}
}
