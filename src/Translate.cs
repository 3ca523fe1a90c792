/*
 * Applies a constant rotation and translation every frame from the inspector values, but only
 * while time runs at normal speed and IS_PAUSED is 0.
 */
using UnityEngine;

public class Translate : MonoBehaviour {
	public float RotationSpeedX = 0;
	public float RotationSpeedY = 0;
	public float RotationSpeedZ = 0;
	public float TranslationSpeedX = 0;
	public float TranslationSpeedY = 0;
	public float TranslationSpeedZ = 0;
	// Update is called once per frame
	void Update () {
		// Any timeScale other than exactly 1 also stops the motion, not only a full pause.
		if(Time.timeScale == 1 && PlayerPrefs.GetInt("IS_PAUSED") == 0)
		{
		transform.Rotate(RotationSpeedX,RotationSpeedY,RotationSpeedZ);
		transform.Translate(TranslationSpeedX,TranslationSpeedY,TranslationSpeedZ);
		}
	}
}
