/*
 * While shake is above zero, jitters the local rotation randomly each frame and counts shake down
 * by decreaseFactor per second. During that time it keeps PlayerCarAI_CS.HorseCollided set, which
 * caps the car's speed at 15. Pausing ends the shake.
 */
using UnityEngine;

public class ShakerCS : MonoBehaviour {

	public Camera camera;
	public float shake = 1.0f;
	public float shakeAmount = 0.7f;
	public float decreaseFactor = 1.0f;

	public Vector3 LocalPosition;
	public PlayerCarAI_CS PCAI;

	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{
		if (PlayerPrefs.GetInt ("IS_PAUSED", 0) == 1) {

			shake = 0;
		}

		if (shake > 0) {
			transform.localEulerAngles += new Vector3 (Random.Range (-0.5f, 0.5f), Random.Range (-0.5f, 0.5f), Random.Range (-0.5f, 0.5f)) * shakeAmount;
			shake -= Time.deltaTime * decreaseFactor;
			PCAI.HorseCollided = true;
		} else {
			PCAI.HorseCollided = false;
		}
	}
}
