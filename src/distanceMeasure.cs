using UnityEngine;

/// <summary>
/// Sums per-frame movement, giving path length rather than straight-line distance.
/// </summary>
public class distanceMeasure : MonoBehaviour {

	private float distanceTravelled;
	private Vector3 lastPosition;
	// Use this for initialization
	void Start () {
		lastPosition = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		distanceTravelled += Vector3.Distance(transform.position, lastPosition);
		lastPosition = transform.position;
		print("Total Distance... " + distanceTravelled);
	}
}
