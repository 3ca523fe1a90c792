using UnityEngine;

/// <summary>
/// On a traffic car's mesh: raising Test plays the mesh's hit animation once and lowers Test.
/// </summary>
public class OppCarHitAnim : MonoBehaviour {

	public bool Test;

	void Update () {
		if (Test) {
			Test = false;
			GetComponent<Animation>().Play();
		}
	}
}
