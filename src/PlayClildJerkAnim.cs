using UnityEngine;

public class PlayClildJerkAnim : MonoBehaviour {

	public PlayJerkAnim PJA;

	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Each enable schedules the delayed jerk animation on PJA, so PJA must be assigned.
	/// </summary>
	void OnEnable(){
		PJA.PlayJerkAnimm ();
	}
}
