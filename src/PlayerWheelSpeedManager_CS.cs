using UnityEngine;

public class PlayerWheelSpeedManager_CS : MonoBehaviour 
{

	public hoMove PlayerMover;
	float SpeedDivisor = 5f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (Time.timeScale !=0) {
			// Spin per frame is proportional to mover speed and is skipped while time is frozen.
			transform.Rotate (PlayerMover.speed / SpeedDivisor, 0, 0);
		}
	}
}
