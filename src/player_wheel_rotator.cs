/*
 * Spins the player's wheel about x each frame, faster as the hoMove speed rises, unless paused by
 * IS_PAUSED or a zero time scale.
 */
using UnityEngine;

public class player_wheel_rotator : MonoBehaviour {
	
	public hoMove PlayerHomove;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		if(PlayerPrefs.GetInt("IS_PAUSED",0) == 0)
		{
			if(Time.timeScale != 0)
			{
				if(PlayerHomove.speed < 0.5f)
				{
					transform.Rotate(0,0,0);
				}
				else if(PlayerHomove.speed >= 0.5f && PlayerHomove.speed <= 50)
				{
					// Degrees per frame are 2^(0.1 * speed * timeScale): speed 20 gives 4 and
					// speed 50 gives 32, while 60 in the next branch gives about 22.6.
					transform.Rotate(Mathf.Pow(2f,(PlayerHomove.speed*0.1f) * Time.timeScale),0,0);
				}
				else if(PlayerHomove.speed > 50)
				{
					transform.Rotate(Mathf.Pow(2f,(PlayerHomove.speed*0.075f) * Time.timeScale),0,0);
				}
			}
		}
	}
}
