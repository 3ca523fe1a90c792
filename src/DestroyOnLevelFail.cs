using UnityEngine;

public class DestroyOnLevelFail : MonoBehaviour {
	
	public Game_Manager_CS GMCS;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	

		// Destroys this object as soon as the game manager flags the failed-level screen.
		if (GMCS.Level_Failed_Screen) {
				Destroy (gameObject);
		}
	}
}
