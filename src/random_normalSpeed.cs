/*
 * Every 10 seconds, starting after 6, sets the sibling Opponent_AI_New's NormalSpeed to a random
 * value between its starting speed and 44.
 */
using UnityEngine;
using UnityEngine.UI;

public class random_normalSpeed : MonoBehaviour
{
	
	float Random_speed ;
	float opp_normalSpeed ;
	
	void Start ()
	{
		// Read once, so the lower bound stays at the original speed instead of drifting upward.
		opp_normalSpeed = gameObject.GetComponent<Opponent_AI_New>().NormalSpeed;
		InvokeRepeating("Update_",6,10);
	}
	
	void Update_ ()
	{
		Random_speed = Random.Range(opp_normalSpeed,44);
		set_speed ();	
	}
	
	void set_speed ()
	{
		gameObject.GetComponent<Opponent_AI_New>().NormalSpeed = Random_speed;
	}
	
}
