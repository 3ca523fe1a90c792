using UnityEngine;

/// <summary>
/// Logs every object this one hits, with a label for the child cube.
/// </summary>
public class CollisionTEst2 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
	void OnCollisionEnter(Collision obj)
	{		
		print ("ChildCube Collided With : "+ obj.collider.gameObject.name);
	}
	
}
