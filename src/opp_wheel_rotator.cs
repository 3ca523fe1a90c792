using UnityEngine;

public class opp_wheel_rotator : MonoBehaviour {
	

	public float TyreSpeed = 5;

	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Wheels stop while paused, and timeScale also scales the spin so slow motion slows them.
		if(PlayerPrefs.GetInt("IS_PAUSED",0) == 0)
		{
			// Fixed rotation per frame, not per second, so on-screen spin speed depends on frame
			// rate.
			transform.Rotate(-TyreSpeed*10 * Time.timeScale,0,0);
		}
	}
}
