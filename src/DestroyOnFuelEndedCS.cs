using UnityEngine;

public class DestroyOnFuelEndedCS : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Checked every frame, so the object goes once any script stores this reason.
		if (PlayerPrefs.GetString ("LEVEL_FAILED_REASON", "No Reason") == "Horse Is Tired") {
			
			Destroy (gameObject);
		}
	}
}
