/*
 * Polls the level-complete flag once a second after a two-second wait, and destroys its object
 * once the flag is set.
 */
using UnityEngine;

public class DestryOnRaceComplete : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
		InvokeRepeating ("Update_",2.0f,1.0f);
	}
	
	void Update_ () {
		if(LapCountManagerCS.isLevelComplete )
		{
			Destroy (gameObject, 0.0f);
		}
	
	}
	
	
}
