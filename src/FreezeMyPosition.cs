/*
 * Keeps this mesh under an opponent car. While the car's crash manager has once false, the mesh
 * snaps to the x of OAI's lane at a fixed height. After that it follows the car's x, z and yaw.
 * The mesh is drawn only while at least one of the two car renderer objects is active.
 */
using UnityEngine;

public class FreezeMyPosition : MonoBehaviour {
	
	public Opponent_AI OAI;
	public GameObject CarRend1;
	public GameObject CarRend2;
	
	public GameObject Car1;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	if(Car1.transform.GetComponent<OpponentCrashManager>().once == false)	
	{
		
		// Lanes -1, 0 and 1 map to x -14, 0 and 14; any other lane value leaves the position as it
		// was.
		if(OAI.MyLane == -1)
		{
			transform.localPosition = new Vector3(-14.0f,-3.85f,transform.localPosition.z);
		}
		else if(OAI.MyLane == 0)
		{
			transform.localPosition = new Vector3(0.0f,-3.85f,transform.localPosition.z);
		}
		else if(OAI.MyLane == 1)
		{
			transform.localPosition = new Vector3(14.0f,-3.85f,transform.localPosition.z);	
		}	
	}
	else
	{
		
		transform.localPosition = new Vector3(Car1.transform.localPosition.x,-3.85f,Car1.transform.localPosition.z);
		// Only yaw is copied, so the mesh stays flat on the ground.
		transform.localEulerAngles = new Vector3(0f,Car1.transform.localEulerAngles.y,0.0f);
	}
		
		
		if(!CarRend1.activeInHierarchy && !CarRend2.activeInHierarchy)
		{
			gameObject.GetComponent<MeshRenderer>().enabled = false;
		}
		else
		{
			gameObject.GetComponent<MeshRenderer>().enabled = true;
		}
	
	}
}
