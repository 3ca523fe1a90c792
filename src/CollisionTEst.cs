using UnityEngine;

/// <summary>
/// Logs the object this one hits and the collider on this side of each contact point.
/// </summary>
public class CollisionTEst : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
	void OnCollisionEnter(Collision obj)
	{		
		print ("ParentCube Collided With : "+ obj.collider.gameObject.name);
		
		// When child colliders are present, thisCollider shows which of them made the contact.
		foreach(ContactPoint cp in obj.contacts)
		{
			Debug.Log(cp.thisCollider.name);
		}
	}
	
	
}
