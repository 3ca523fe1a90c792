/*
 * Each frame, eases the scrollbar value toward the nearest of 0, 0.25, 0.5, 0.75 and 1, closing
 * about a twelfth of the gap per frame at 60 fps. A value of exactly 0 is left alone.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScrollManager : MonoBehaviour {

	public Scrollbar SB;

	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (SB.value > 0 && SB.value <= 0.125f) {
			SB.value = Mathf.Lerp (SB.value, 0, Time.deltaTime * 5);

		} else if (SB.value > 0.125f && SB.value <= 0.36f) {
			SB.value = Mathf.Lerp (SB.value, 0.25f, Time.deltaTime * 5);

		} else if (SB.value > 0.36f && SB.value <= 0.62f) {
			SB.value = Mathf.Lerp (SB.value, 0.5f, Time.deltaTime * 5);

		} else if (SB.value > 0.62f && SB.value <= 0.865f) {
			SB.value = Mathf.Lerp (SB.value, 0.75f, Time.deltaTime * 5);

		} else if (SB.value > 0.865f && SB.value <= 1f) {

			SB.value = Mathf.Lerp (SB.value, 1, Time.deltaTime * 5);

		}
	}
}
